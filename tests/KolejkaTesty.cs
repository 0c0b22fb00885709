/*
 * Tests the queue tab of the print-control window: listing error entries, reprinting one on a
 * typed printer, deleting one after confirmation, and refusing these actions without a usable row.
 * Each test seeds kolejka_wydruku, switches to the queue tab and presses buttons by field name,
 * checking the message box captions that Kliknij returns.
 */
using System.Linq;
using System.Windows.Forms;
using SelroTro.Komponenty.TreeList;
using Xunit;

namespace SelroTro.KontrolaWydrukow.Testy
{
    public class KolejkaTesty : TestOkna
    {
        [Fact]
        public void OdswiezZBledemPokazujeTylkoBledy()
        {
            Kolejka(1, "B", "Brak papieru");
            Kolejka(2, "N", null);
            Kolejka(3, "P", null);
            PokazKolejke();
            Pole<CheckBox>("cbblad").Checked = true;

            Kliknij("btPokazBledy");

            string[] wiersz = Wiersze("lvBledy").Single();
            // Cell 0 is the document name that Kolejka builds as "F " and the id; status B shows
            // as Błąd, and cell 7 holds the description.
            Assert.Equal(new[] { "F 1", "Błąd" }, wiersz.Take(2));
            Assert.Equal("Brak papieru", wiersz[7]);
        }

        [Fact]
        public void WydrukujPonowniePrzywracaWpisNaWpisanaDrukarke()
        {
            int drukId = Kolejka(1, "B", "Brak papieru");
            PokazKolejke();
            Pole<CheckBox>("cbblad").Checked = true;
            Kliknij("btPokazBledy");

            Zaznacz("lvBledy", 0);
            // Focus moves from the list to the printer box before typing, yet the reprint must
            // still find the selected row and show no message box.
            Pole<ContainerListView>("lvBledy").Focus();
            Pole<TextBox>("edDrukarkaBledy").Focus();
            Pole<TextBox>("edDrukarkaBledy").Text = "PC7";
            Assert.Empty(Kliknij("btDrukujZBledow"));

            // Status N, pc_id PC7 and an empty description show that opis was cleared.
            Assert.Equal("N PC7 ", Wartosc("SELECT status || ' ' || pc_id || ' ' || coalesce(opis, '') FROM kolejka_wydruku WHERE druk_id = " + drukId));
            Assert.Empty(Wiersze("lvBledy"));
        }

        [Fact]
        public void UsunPoPotwierdzeniuUsuwaZKolejki()
        {
            Kolejka(1, "B", "Brak papieru");
            PokazKolejke();
            Pole<CheckBox>("cbblad").Checked = true;
            Kliknij("btPokazBledy");
            Zaznacz("lvBledy", 0);

            // Answering No keeps the entry; Yes deletes it after one box captioned Ostrzeżenie.
            Kliknij("btOdrzuc", DialogResult.No);
            Assert.Equal(1L, Wartosc("SELECT count(*) FROM kolejka_wydruku"));

            Assert.Equal(new[] { "Ostrzeżenie" }, Kliknij("btOdrzuc", DialogResult.Yes));
            Assert.Equal(0L, Wartosc("SELECT count(*) FROM kolejka_wydruku"));
            Assert.Empty(Wiersze("lvBledy"));
        }

        [Fact]
        public void BezWybranegoLubNiepobranegoWierszaNicSieNieZmienia()
        {
            Log(1, "F", 1, "current_timestamp");
            Kolejka(2, "N", null);
            Kliknij("btPokaz");
            Czekaj(() => Wiersze("lvLogi").Count == 1);
            // No log row is selected, so reprinting from the log must give an error box.
            Assert.Equal(new[] { "Błąd" }, Kliknij("btDrukujZLogow"));

            PokazKolejke();
            Pole<CheckBox>("cbNiepobrane").Checked = true;
            Kliknij("btPokazBledy");
            // With cbNiepobrane ticked and nothing selected, reprint and delete both give Błąd;
            // after the row is selected, reprint gives Informacja.
            Assert.Equal(new[] { "Błąd" }, Kliknij("btDrukujZBledow"));
            Assert.Equal(new[] { "Błąd" }, Kliknij("btOdrzuc"));

            Zaznacz("lvBledy", 0);
            Pole<TextBox>("edDrukarkaBledy").Text = "PC7";
            Assert.Equal(new[] { "Informacja" }, Kliknij("btDrukujZBledow"));

            // There is still one entry, at status N on PC1, so the typed PC7 was not applied.
            Assert.Equal("1 N PC1", Wartosc("SELECT count(*) || ' ' || min(status) || ' ' || min(pc_id) FROM kolejka_wydruku"));
            Assert.Equal("", Wiersze("lvLogi")[0][9]);
        }
    }
}
