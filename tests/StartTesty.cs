/*
 * Tests the window as it opens: its title, module name, two tabs and branch lists, closing on
 * Escape, the Ctrl+R refresh, and the right check in CLAkcja.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SelroTro.Ogolne;
using Xunit;

namespace SelroTro.KontrolaWydrukow.Testy
{
    public class StartTesty : TestOkna
    {
        [Fact]
        public void OknoMaObieZakladkiIFilieZBazy()
        {
            Assert.Equal("Kontrola Wydruku", okno.Text);
            Assert.Equal("Kontrola wydruków", okno.Nazwa);
            Assert.Equal(new[] { "Logi wydruku", "Kolejka wydruku" },
                Pole<TabControl>("tabControlWydruki").TabPages.Cast<TabPage>().Select(zakladka => zakladka.Text));
            foreach (string lista in new[] { "cbFilia", "cbFiliaKw" })
            {
                ComboBox filie = Pole<ComboBox>(lista);
                // Both branch combos list the filie names and stay disabled until their checkbox
                // is ticked.
                Assert.Equal(new[] { "CENTRALA", "FILIA 2" }, filie.Items.Cast<object>().Select(filie.GetItemText));
                Assert.False(filie.Enabled);
            }
            Pole<CheckBox>("chBFilia").Checked = true;
            Pole<CheckBox>("chBFiliaKwyd").Checked = true;
            Assert.True(Pole<ComboBox>("cbFilia").Enabled);
            Assert.True(Pole<ComboBox>("cbFiliaKw").Enabled);
        }

        [Fact]
        public void EscapeWPoluZamykaOkno()
        {
            TextBox pole = Pole<TextBox>("edDrukarkaLogi");
            pole.Focus();
            // 0x100 is WM_KEYDOWN; passing it through the text box's key processing lets the
            // form's key preview see Escape.
            Message klawisz = Message.Create(pole.Handle, 0x100, (IntPtr)Keys.Escape, IntPtr.Zero);
            object[] argumenty = { klawisz };
            typeof(Control).GetMethod("ProcessKeyMessage", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pole, argumenty);
            Application.DoEvents();

            // After the message pump runs, the window must be hidden.
            Assert.False(okno.Visible);
        }

        [Fact]
        public void CtrlROdswiezaObieListyNaDzis()
        {
            Log(1, "F", 1, "current_timestamp");
            Log(2, "F", 1, "current_timestamp - interval '2 days'");
            Kolejka(3, "B", "Brak papieru");
            Pole<CheckBox>("cbblad").Checked = true;
            // The from-date is five days back and errors are ticked, so Ctrl+R must reset the
            // range to today: only F 1 remains, and queue entry F 3 appears.
            Pole<DateTimePicker>("dtDataOd").Value = DateTime.Today.AddDays(-5);

            // The KeyDown handler is private, so reflection calls it with Ctrl+R.
            typeof(FmKontrolaWydruku).GetMethod("FmKontrolaWydruku_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(okno, new object[] { okno, new KeyEventArgs(Keys.Control | Keys.R) });

            Assert.Equal(new[] { "F 1" }, Wiersze("lvLogi").Select(wiersz => wiersz[0]));
            Assert.Equal(new[] { "F 3" }, Wiersze("lvBledy").Select(wiersz => wiersz[0]));
            Assert.Equal(DateTime.Today, Pole<DateTimePicker>("dtDataOd").Value);
        }

        [Fact]
        public void PrawoZBazyTylkoDlaZalogowanego()
        {
            // TST is granted only to user 2, so the check must be false for the current user, who
            // holds WZP.
            CLBaza.Wykonaj("INSERT INTO uzytkownicy VALUES (2, 'Nowak Anna'); INSERT INTO prawa_uzytkownikow VALUES (2, 'TST')");

            Assert.True(CLAkcja.SprawdzPrawo("WZP"));
            Assert.False(CLAkcja.SprawdzPrawo("TST"));
        }
    }
}
