/*
 * Tests the log list's filter box and its sorting on a column header click. Rows are seeded with
 * Log, fetched with btPokaz and read back as cell texts.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SelroTro.Komponenty.TreeList;
using Xunit;

namespace SelroTro.KontrolaWydrukow.Testy
{
    public class ListaTesty : TestOkna
    {
        [Fact]
        public void FiltrZawezaIPrzywracaWiersze()
        {
            Log(1, "F", 1, "current_timestamp");
            Log(2, "W", 2, "current_timestamp");
            FilterTextBox filtr = Pole<FilterTextBox>("ftbLogiWydr");
            // The filter matches visible cells regardless of case, so "filia 2" keeps only the row
            // of branch FILIA 2.
            filtr.Text = "filia 2";
            Kliknij("btPokaz");
            Czekaj(() => Wiersze("lvLogi").Count >= 1);
            Assert.Equal(new[] { "W 2" }, Wiersze("lvLogi").Select(wiersz => wiersz[0]));

            // A text that no cell holds empties the list without another fetch, and clearing it
            // brings both rows back.
            filtr.Text = ":druk_id";
            Assert.Empty(Wiersze("lvLogi"));

            filtr.Text = "";
            Assert.Equal(2, Wiersze("lvLogi").Count);
        }

        [Fact]
        public void KlikniecieDatyWydrukuSortujePoDacie()
        {
            Log(1, "F", 1, "'2026-02-01 10:00'");
            Log(2, "F", 1, "'2025-12-14 10:00'");
            Log(3, "F", 1, "'2026-01-20 10:00'");
            // The from-date is moved back so all three print dates fall in the range.
            Pole<DateTimePicker>("dtDataOd").Value = new DateTime(2025, 12, 1);
            Kliknij("btPokaz");
            Czekaj(() => Wiersze("lvLogi").Count == 3);

            // OnColumnClick is protected, so reflection raises it as a click on column 1, the
            // print date.
            MethodInfo klikniecie = typeof(ListView).GetMethod("OnColumnClick", BindingFlags.NonPublic | BindingFlags.Instance);
            klikniecie.Invoke(Pole<ContainerListView>("lvLogi"), new object[] { new ColumnClickEventArgs(1) });
            // The first click sorts by date ascending, so the earliest print, F 2, comes first; a
            // second click on the same column reverses the order.
            Assert.Equal(new[] { "F 2", "F 3", "F 1" }, Wiersze("lvLogi").Select(wiersz => wiersz[0]));

            klikniecie.Invoke(Pole<ContainerListView>("lvLogi"), new object[] { new ColumnClickEventArgs(1) });
            Assert.Equal(new[] { "F 1", "F 3", "F 2" }, Wiersze("lvLogi").Select(wiersz => wiersz[0]));
        }
    }
}
