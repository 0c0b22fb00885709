/*
 * Tests how the log tab fetches rows: only the document kinds the user may see and the chosen
 * branch, a second fetch started while one is loading, reprinting a logged row on another printer,
 * and a load of 101 rows. Tests wait for a row count or for the window's aktWatek thread to end.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using SelroTro.ObiektyDanych;
using SelroTro.Ogolne;
using Xunit;

namespace SelroTro.KontrolaWydrukow.Testy
{
    public class LogiTesty : TestOkna
    {
        [Fact]
        public void OdswiezPokazujeDozwoloneRodzajeIWybranaFilie()
        {
            Log(1, "F", 1, "current_timestamp");
            Log(2, "F", 2, "current_timestamp");
            Log(3, "U", 1, "current_timestamp");
            // Kind F rows at both branches from today are expected; the U row and the row from two
            // days ago are not.
            Log(4, "F", 1, "current_timestamp - interval '2 days'");

            Kliknij("btPokaz");
            Czekaj(() => Wiersze("lvLogi").Count >= 2);
            Assert.Equal(new[] { "F 1", "F 2" }, Wiersze("lvLogi").Select(wiersz => wiersz[0]).OrderBy(nazwa => nazwa));

            Pole<CheckBox>("chBFilia").Checked = true;
            Pole<ComboBox>("cbFilia").SelectedValue = 2;
            Kliknij("btPokaz");
            Czekaj(() => Wiersze("lvLogi").Count >= 1);
            Assert.Equal(new[] { "F 2" }, Wiersze("lvLogi").Select(wiersz => wiersz[0]));

            // TestOkna removes every right of users other than 1, so as user 2 the fetch must show
            // no rows.
            CLUzytkownik.Uzytkownik.Uzyt_id = 2;
            Kliknij("btPokaz");
            // An empty list can't show that loading is over, so the test waits for the thread to
            // end.
            Czekaj(() => !Pole<Thread>("aktWatek").IsAlive);
            Assert.Empty(Wiersze("lvLogi"));
        }

        [Fact]
        public void OdswiezenieWTrakcieLadowaniaNieMieszaWierszy()
        {
            Logi(300);
            Pole<CheckBox>("chBFilia").Checked = true;
            Pole<ComboBox>("cbFilia").SelectedValue = 2;
            Pole<CheckBox>("chBFiliaKwyd").Checked = true;
            // Logi puts odd ids in branch 2, so 150 of the 300 rows match; the queue tab's branch
            // is set to 1 to tell the two filters apart.
            Pole<ComboBox>("cbFiliaKw").SelectedValue = 1;

            Kliknij("btPokaz");
            // The second click starts a load while the first may still run, and the list must end
            // with 150 rows, none repeated.
            Kliknij("btPokaz");
            Czekaj(() => !Pole<Thread>("aktWatek").IsAlive);
            Assert.Equal(150, Wiersze("lvLogi").Select(wiersz => wiersz[0]).Distinct().Count());
            Assert.Equal(150, Wiersze("lvLogi").Count);

            Pole<Button>("btPokaz").PerformClick();
            typeof(FmKontrolaWydruku).GetMethod("btPokazBledy_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(okno, new object[] { okno, EventArgs.Empty });
            Czekaj(() => !Pole<Thread>("aktWatek").IsAlive);
            // After a log fetch followed at once by the queue fetch, column 10 must show only
            // FILIA 2, for 150 rows.
            Assert.Equal(new[] { "FILIA 2" }, Wiersze("lvLogi").Select(wiersz => wiersz[10]).Distinct());
            Assert.Equal(150, Wiersze("lvLogi").Count);
        }

        [Fact]
        public void WydrukujPonownieNaInnejDrukarceDodajeDoKolejki()
        {
            Log(7, "F", 1, "current_timestamp");
            Kliknij("btPokaz");
            Czekaj(() => Wiersze("lvLogi").Count == 1);

            Zaznacz("lvLogi", 0);
            Pole<TextBox>("edDrukarkaLogi").Text = "PC9";
            Kliknij("btDrukujZLogow");

            // The new queue entry carries document 7, kind F, printer PC9, status N, user 1 and
            // branch 1.
            Assert.Equal("7 F PC9 N 1 1", Wartosc("SELECT concat_ws(' ', dok_id, rodzaj_dokumentu, pc_id, status, uzyt_id, filia_id) FROM kolejka_wydruku"));
            Assert.Equal("Ponownie wydrukowany", Wiersze("lvLogi")[0][9]);
        }

        [Fact]
        public void FragmentyPoStuNieGubiaINiePowtarzajaWierszy()
        {
            // 101 rows cross a hundred-row boundary; each of F 1 to F 101 must appear exactly
            // once.
            Logi(101);

            Kliknij("btPokaz");
            Czekaj(() => Wiersze("lvLogi").Count >= 101);

            Assert.Equal(Enumerable.Range(1, 101).Select(n => "F " + n).OrderBy(nazwa => nazwa),
                Wiersze("lvLogi").Select(wiersz => wiersz[0]).OrderBy(nazwa => nazwa));
        }
    }
}
