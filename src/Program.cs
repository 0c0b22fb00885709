/*
 * Reads the session's user and branch ids from the application settings, then runs the
 * print-control form as the application's main window.
 */
using System;
using System.Configuration;
using System.Windows.Forms;
using SelroTro.ObiektyDanych;
using SelroTro.Ogolne;

namespace SelroTro.KontrolaWydrukow
{
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            // Runs before the form is constructed, so the user and branch are already set when the
            // form starts.
            UstawSesje();
            Application.Run(new FmKontrolaWydruku(null));
        }

        // Stand-in for the product's sign-in: the user and the branch come from the settings.
        public static void UstawSesje()
        {
            CLUzytkownik.Uzytkownik = new CLUzytkownik();
            // A missing key gives null, which Convert.ToInt32 turns into 0. A non-numeric value
            // throws FormatException before the form opens.
            CLUzytkownik.Uzytkownik.Uzyt_id = Convert.ToInt32(ConfigurationManager.AppSettings["UzytId"]);
            CLOgolne.AktualnieWybranaFilia = Convert.ToInt32(ConfigurationManager.AppSettings["FiliaId"]);
        }
    }
}
