/*
 * Base class for the window tests. The constructor empties the queue, log and documents, drops
 * every user and right except user 1's, sets up the session and shows a new FmKontrolaWydruku,
 * which Dispose closes. Helpers reach the window's private fields by name, press buttons while
 * answering message boxes, read list rows as cell texts, wait for loads, and seed the log and
 * queue with SQL. Tests run one at a time because they share one database and static state.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Npgsql;
using SelroTro.Komponenty.TreeList;
using SelroTro.Ogolne;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SelroTro.KontrolaWydrukow.Testy
{
    // Opens the window as the start does, on an empty print log and queue that the test fills.
    public abstract class TestOkna : IDisposable
    {
        protected readonly FmKontrolaWydruku okno;

        protected TestOkna()
        {
            // User 1 and its rights are kept, so every test starts with that user's rights only.
            CLBaza.Wykonaj("DELETE FROM kolejka_wydruku; DELETE FROM log_wydruku; DELETE FROM dokumenty;"
                + " DELETE FROM prawa_uzytkownikow WHERE uzyt_id <> 1; DELETE FROM uzytkownicy WHERE uzyt_id <> 1");
            Program.UstawSesje();
            okno = new FmKontrolaWydruku(null);
            okno.Show();
            // DoEvents lets the shown window handle its pending messages before the test touches
            // it.
            Application.DoEvents();
        }

        public void Dispose()
        {
            okno.Dispose();
        }

        protected T Pole<T>(string nazwa)
        {
            // GetField returns null when no private instance field has that name, and the call
            // then throws NullReferenceException.
            return (T)typeof(FmKontrolaWydruku).GetField(nazwa, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(okno);
        }

        // Clicks the button and answers every message box that it shows; returns their captions.
        protected List<string> Kliknij(string przycisk, DialogResult odpowiedz = DialogResult.OK)
        {
            List<string> tytuly = new List<string>();
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer())
            {
                timer.Interval = 50;
                // PerformClick blocks while a modal box is open; the timer still ticks inside that
                // box's message loop every 50 ms, records the caption of each modal form and
                // closes it by setting DialogResult.
                timer.Tick += delegate
                {
                    foreach (Form okienko in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        tytuly.Add(okienko.Text);
                        okienko.DialogResult = odpowiedz;
                    }
                };
                timer.Start();
                Pole<Button>(przycisk).PerformClick();
            }
            // Handles messages the click left queued before the caller reads the window.
            Application.DoEvents();
            return tytuly;
        }

        protected void PokazKolejke()
        {
            Pole<TabControl>("tabControlWydruki").SelectedTab = Pole<TabPage>("pageBledy");
            Application.DoEvents();
        }

        // The rows that the list shows, as the texts of their cells.
        protected List<string[]> Wiersze(string lista)
        {
            // The cast to ListView reads the rows actually displayed, which after filtering can be
            // fewer than those added.
            return ((ListView)Pole<ContainerListView>(lista)).Items.Cast<ListViewItem>()
                .Select(item => item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(komorka => komorka.Text).ToArray()).ToList();
        }

        protected void Zaznacz(string lista, int wiersz)
        {
            ((ListView)Pole<ContainerListView>(lista)).Items[wiersz].Selected = true;
            Application.DoEvents();
        }

        // Pumps the window's messages until the condition holds, for ten seconds at most.
        protected static void Czekaj(Func<bool> warunek)
        {
            Stopwatch zegar = Stopwatch.StartNew();
            while (!warunek() && zegar.ElapsedMilliseconds < 10000)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            // When the condition holds or ten seconds pass, it sleeps 100 ms and pumps once more
            // so the last rows are shown; a timeout doesn't throw, so the following assertion
            // reports it.
            Thread.Sleep(100);
            Application.DoEvents();
        }

        protected static void Log(int dokId, string rodzaj, int filia, string data)
        {
            // ON CONFLICT DO NOTHING lets several logs share one document. data is pasted in as
            // SQL text, such as current_timestamp or a quoted literal, and the document name is
            // the kind, a space and the id, for example F 1.
            CLBaza.Wykonaj("INSERT INTO dokumenty VALUES (:dok_id, :rodzaj, :rodzaj || ' ' || :dok_id) ON CONFLICT DO NOTHING;"
                + " INSERT INTO log_wydruku (dok_id, rodzaj_dokumentu, pc_id, stan_przed, stan_po, uzyt_id, data_wydruku, rodzaj_wydruku, filia_id)"
                + " VALUES (:dok_id, :rodzaj, 'PC1', 'O', 'K', 1, " + data + ", 'Z', :filia)",
                new NpgsqlParameter("dok_id", dokId), new NpgsqlParameter("rodzaj", rodzaj), new NpgsqlParameter("filia", filia));
        }

        // Logs the documents F 1 to F ile as printed now, by turns of branch 2 and branch 1.
        protected static void Logi(int ile)
        {
            // n % 2 + 1 gives branch 2 for odd n and branch 1 for even n, so Logi(300) puts 150
            // rows in each.
            CLBaza.Wykonaj("INSERT INTO dokumenty SELECT n, 'F', 'F ' || n FROM generate_series(1, :ile) n;"
                + " INSERT INTO log_wydruku (dok_id, rodzaj_dokumentu, pc_id, uzyt_id, rodzaj_wydruku, filia_id)"
                + " SELECT n, 'F', 'PC1', 1, 'Z', n % 2 + 1 FROM generate_series(1, :ile) n", new NpgsqlParameter("ile", ile));
        }

        protected static int Kolejka(int dokId, string status, string opis)
        {
            // Returns the druk_id from RETURNING; a null opis is sent as DBNull so that the column
            // gets NULL.
            return Convert.ToInt32(CLBaza.ZwrocTabele("INSERT INTO dokumenty VALUES (:dok_id, 'F', 'F ' || :dok_id);"
                + " INSERT INTO kolejka_wydruku (dok_id, rodzaj_dokumentu, pc_id, stan_przed, stan_po, uzyt_id, rodzaj_wydruku, status, opis, filia_id)"
                + " VALUES (:dok_id, 'F', 'PC1', 'O', 'K', 1, 'Z', :status, :opis, 1) RETURNING druk_id",
                new NpgsqlParameter("dok_id", dokId), new NpgsqlParameter("status", status), new NpgsqlParameter("opis", (object)opis ?? DBNull.Value)).Rows[0][0]);
        }

        protected static object Wartosc(string sql)
        {
            // Returns the first cell of the first row; count(*) comes back as a long, which is why
            // tests compare it with 1L.
            return CLBaza.ZwrocTabele(sql).Rows[0][0];
        }
    }
}
