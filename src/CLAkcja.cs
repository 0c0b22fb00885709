/*
 * Answers whether the user in CLUzytkownik.Uzytkownik holds a right code, true when
 * prawa_uzytkownikow has at least one matching row.
 */
using Npgsql;
using SelroTro.ObiektyDanych;

namespace SelroTro.Ogolne
{
    public static class CLAkcja
    {
        public static bool SprawdzPrawo(string kod)
        {
            // Uzytkownik must be set before the call, since its Uzyt_id is read here.
            return CLBaza.ZwrocTabele("SELECT 1 FROM prawa_uzytkownikow WHERE uzyt_id = :uzyt_id AND kod = :kod",
                new NpgsqlParameter("uzyt_id", CLUzytkownik.Uzytkownik.Uzyt_id), new NpgsqlParameter("kod", kod)).Rows.Count > 0;
        }
    }
}
