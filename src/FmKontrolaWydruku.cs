/*
 * Shows print logs and the print queue on two tabs, and lets a user re-queue, reprint or delete
 * entries through ZWKontrolaWydruku. The logs tab loads on a low-priority worker thread that walks
 * the ID range downwards in blocks of 100 and hands each block to MetOdswiezGrid through Invoke.
 * The shared field aktWatek names the only thread whose blocks are accepted, so a new load, or
 * setting it to null, stops an older one. Each log row keeps a hidden SQL value tuple that
 * reprinting sends back. Queue rows are filtered by status checkboxes and handled by DRUK_ID.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using SelroTro.Komponenty.TreeList;
using System.Data;
using System.Threading;
using SelroTro.ObiektyDanych;
using SelroTro.Ogolne;
using System;
using SelroTro.ModulBazowy;
using SelroTro.Zwrotnica;

namespace SelroTro.KontrolaWydrukow
{
    public class FmKontrolaWydruku : FmModulBazowy
    {
        /// <summary>
        /// Builds the module without calling InitializeComponent, so only the module properties and
        /// the fragment delegate are set; the designer controls are not created on this instance.
        /// </summary>
        public FmKontrolaWydruku()
        {
            KonstruktorModulu();
        }

        /// <summary>
        /// The argument is not read; this constructor creates the controls first and then runs the
        /// same module setup as the parameterless one.
        /// </summary>
        public FmKontrolaWydruku(Object o)
        {
            KonstruktorGlowny();
        }

        /// <summary>
        /// Fills the module's descriptive properties (name and description from text ids 806 and
        /// 807, the Raport icon) and creates OdswiezFragment. Both constructors run this, so the
        /// delegate exists before any block loader can call Invoke with it.
        /// </summary>
        private void KonstruktorModulu()
        {
            Nazwa = Teksty.ZwrocTekst(806);
            Opis = Teksty.ZwrocTekst(807);
            Wersja = "1.0";
            Instalacja = true;
            TypModulu = "Inne";
            Kod = "ALL";
            Ikona = ListaIkon["Raport"];

            OdswiezFragment = new DelegOdswiezFragment(MetOdswiezGrid);
        }

        private void KonstruktorGlowny()
        {
            InitializeComponent();
            KonstruktorModulu();
        }

        /// <summary>
        /// Branch id passed to the block queries and to ZwrocBledyWydruku; it is 0 when the branch
        /// box is unticked. Both refresh buttons write it, so the two tabs share whichever value
        /// was set last.
        /// </summary>
        int nrFilii;

        /// <summary>
        /// The one loader thread whose blocks are accepted. It is written on the UI thread and read
        /// by workers; giving it a new value or null makes older loaders stop at their next loop
        /// check and their pending blocks get discarded.
        /// </summary>
        private Thread aktWatek;

        /// <summary>
        /// Signature used to run MetOdswiezGrid through Control.Invoke with one block of rows and
        /// the thread that loaded it.
        /// </summary>
        private delegate void DelegOdswiezFragment(DataTable FragTabLogi, Thread watek);

        private DelegOdswiezFragment OdswiezFragment;

        /// <summary>
        /// Runs on the UI thread. It clears the list and sets aktWatek to null first, so a previous
        /// loader fails its loop check and any block it already sent is dropped by MetOdswiezGrid.
        /// ZwrocMinMaxID gives the ID bounds for the date range, and these are packed with the
        /// dates and nrFilii in the order PobierzFragment unpacks them.
        /// </summary>
        private void AktualizujLogiFragment(DateTime dataOd, DateTime dataDo)
        {
            ZWKontrolaWydruku zw = new ZWKontrolaWydruku();
            lvLogi.Items.Clear();
            aktWatek = null;

            int MinID, MaxID;
            zw.ZwrocMinMaxID(dataOd, dataDo, out MinID, out MaxID);

            // When both bounds come back as 0 the sum is 0 and no thread starts, leaving the list
            // empty and aktWatek null.
            if (MinID + MaxID == 0) return;

            object[] Param = new object[] { MinID, MaxID, dataOd, dataDo, nrFilii };
            aktWatek = new Thread(PobierzFragment);
            aktWatek.Priority = ThreadPriority.Lowest;
            aktWatek.Start(Param);
        }

        /// <summary>
        /// Worker body. Blocks run from the top of the range downwards: with MinId 1050 and MaxId
        /// 1320 it requests (1220, 1320), (1120, 1220) and (1020, 1120), after which maxWart is
        /// 1020, below MinId, and the loop ends. It also stops once aktWatek no longer refers to
        /// this thread, and on any exception from the query or from Invoke, without reporting it.
        /// </summary>
        private void PobierzFragment(object Param)
        {
            ZWKontrolaWydruku zw = new ZWKontrolaWydruku();
            // Parm is reused for every block; slot 0 takes the block and slot 1 carries this
            // thread so the UI side can tell whether the block is still wanted.
            object[] Parm = new object[] { null, Thread.CurrentThread };
            DataTable FragTabLogi = new DataTable();
            object[] TabParam = (object[])Param;
            int MinId = (int)TabParam[0];
            int MaxId = (int)TabParam[1];
            DateTime DataOd = (DateTime)TabParam[2];
            DateTime DataDo = (DateTime)TabParam[3];
            int NrFilii = (int)TabParam[4];
            int step = 100;

            int maxWart = MaxId;
            int minWart = maxWart - step;

            // The rights list is built once per load, on this worker thread, and passed into every
            // block query.
            string prawoDoPodgladu = PobierzPrawaDoPodgladu();

            do
            {
                try
                {
                    // Empties the table already shown on the previous pass before the next block
                    // replaces it.
                    FragTabLogi.Clear();
                    FragTabLogi = zw.PobierzDaneFragment(minWart, maxWart, prawoDoPodgladu, DataOd, DataDo, NrFilii);

                    Parm[0] = FragTabLogi;
                    // Control.Invoke waits until MetOdswiezGrid has finished on the UI thread,
                    // which is why overwriting Parm on the next pass is harmless; if the form has
                    // been disposed the call throws and the catch ends the loader.
                    this.lvLogi.Invoke(OdswiezFragment, Parm);

                    // Both bounds move down together, keeping every block 100 IDs wide.
                    maxWart -= step;
                    minWart -= step;

                }
                catch
                {
                    return;
                }

                Thread.Sleep(10);

            } while (maxWart >= MinId && Thread.CurrentThread == aktWatek);
        }

        /// <summary>
        /// Runs on the UI thread through Invoke. A block is dropped when the table is null or watek
        /// is not the current aktWatek, meaning its load has been superseded. Rows of one block are
        /// ordered by data_wydruku descending and appended after rows already shown; unlike
        /// AktualizujLogi, the whole list is not re-sorted here. Sub-items are added in the same
        /// order as in AktualizujLogi, and btDrukujZLogow reads them back by position.
        /// </summary>
        private void MetOdswiezGrid(DataTable FragTabLogi, Thread watek)
        {
            DataRow[] wiersze;
            
            if (FragTabLogi != null && watek == aktWatek) wiersze = FragTabLogi.Select("", "data_wydruku DESC");
            else return;

            foreach (DataRow row in wiersze)
            {
                // Both states default to the not-printed label; only the codes O and K map to
                // original and copy.
                string statusDruku = "Niewydrukowany";
                string statusKopia = "Niewydrukowany";

                if (row["STAN_PRZED"].ToString() == "O")
                {
                    statusDruku = "Oryginał";
                }
                else if (row["STAN_PRZED"].ToString() == "K")
                {
                    statusDruku = "Kopia";
                }

                if (row["STAN_PO"].ToString() == "O")
                {
                    statusKopia = "Oryginał";
                }
                else if (row["STAN_PO"].ToString() == "K")
                {
                    statusKopia = "Kopia";
                }

                // Becomes the bare SQL word null when filia_skrot is empty or reading it throws.
                // When the row has any branch abbreviation, the currently selected branch from
                // CLOgolne goes into the tuple instead of the row's own value.
                string filia = "null";
                try
                {
                    filia = row["filia_skrot"].ToString();
                    if(filia.Length>= 1){
                        filia = CLOgolne.AktualnieWybranaFilia.ToString();
                    }else{
                        filia = "null";
                    }
                }catch{
                }
                
                string nr_zam_hand = "null";
                // Quoted with apostrophes doubled, so AB'1 becomes 'AB''1'; a database null stays
                // the bare word null in the tuple.
                if (!row.IsNull("znacznik")) { nr_zam_hand = "'" + row["znacznik"].ToString().Replace("'", "''") + "'"; }

                //tworze wiersz z dnaymi
                ContainerListViewItem item = new ContainerListViewItem(row["NAZWA_DOKUMENTU"].ToString());
                
                ContainerListViewSubItem pozycjaDlaDaty = new ContainerListViewSubItem(0);
                pozycjaDlaDaty.Text = row["DATA_WYDRUKU"].ToString();

                ContainerListViewSubItem pozycjaDlaDrukarki = new ContainerListViewSubItem(1);
                pozycjaDlaDrukarki.Text = row["PC_ID"].ToString();

                ContainerListViewSubItem pozycjaDlaTypu = new ContainerListViewSubItem(2);
                pozycjaDlaTypu.Text = (row["RODZAJ_WYDRUKU"].ToString() == "F" ? "Fiskalny" : "Zwykły");

                ContainerListViewSubItem pozycjaDlaOpisuStare = new ContainerListViewSubItem(3);
                pozycjaDlaOpisuStare.Text = statusDruku;

                ContainerListViewSubItem pozycjaDlaOpisuNowe = new ContainerListViewSubItem(4);
                pozycjaDlaOpisuNowe.Text = statusKopia;

                ContainerListViewSubItem pozycjaDlaUzytkownika = new ContainerListViewSubItem(5);
                pozycjaDlaUzytkownika.Text = row["NAZWISKO_IMIE"].ToString();
                // Hidden column holding a parenthesised SQL value list that btDrukujZLogow passes
                // to PrzeniesDoDruku. :druk_id and :uzyt_id stay as named placeholders and
                // current_timestamp as an SQL expression; text fields go through TekstSql, while
                // DOK_ID, nr_zam_hand and filia go in as they are. DOK_ID 57, document type W,
                // PC_ID KASA1, states O and K, print type F and null znacznik and filia give
                // (:druk_id, 57,'W','KASA1','O','K',:uzyt_id,
                // current_timestamp,'F','N',NULL,1,null,null).
                ContainerListViewSubItem pozycjaDlaDrukID = new ContainerListViewSubItem(6);
                pozycjaDlaDrukID.Text = "(:druk_id, " + row["DOK_ID"].ToString() + ",'" + TekstSql(row["RODZAJ_DOKUMENTU"]) + "','" + TekstSql(row["PC_ID"]) + "','" + TekstSql(row["STAN_PRZED"]) + "','" + TekstSql(row["STAN_PO"]) + "',:uzyt_id, current_timestamp,'" + TekstSql(row["RODZAJ_WYDRUKU"]) + "','N',NULL,1,"+nr_zam_hand+","+filia+")";

                ContainerListViewSubItem pozycjaDlaZnacznika = new ContainerListViewSubItem(7);
                pozycjaDlaZnacznika.Text = row["ZNACZNIK"].ToString();
                ContainerListViewSubItem pozycjaDlaOpisu = new ContainerListViewSubItem(9);
                pozycjaDlaOpisu.Text = "";
                ContainerListViewSubItem pozycjaDlaFilia = new ContainerListViewSubItem(8);
                pozycjaDlaFilia.Text = row["filia_skrot"].ToString();
                //dodanie do wiersza
                item.SubItems.Add(pozycjaDlaDaty);
                item.SubItems.Add(pozycjaDlaDrukarki);
                item.SubItems.Add(pozycjaDlaTypu);
                item.SubItems.Add(pozycjaDlaOpisuStare);
                item.SubItems.Add(pozycjaDlaOpisuNowe);
                item.SubItems.Add(pozycjaDlaUzytkownika);
                item.SubItems.Add(pozycjaDlaDrukID);
                item.SubItems.Add(pozycjaDlaZnacznika);
                item.SubItems.Add(pozycjaDlaOpisu);
                item.SubItems.Add(pozycjaDlaFilia);

                lvLogi.Items.Add(item);
            }
        }

        /// <summary>
        /// Doubles every apostrophe so the value fits inside a quoted SQL literal: O'Neil becomes
        /// O''Neil, and a DBNull value gives an empty string. btDrukujZLogow escapes the old
        /// printer name the same way, so its search text matches what was embedded here.
        /// </summary>
        private static string TekstSql(object wartosc)
        {
            return wartosc.ToString().Replace("'", "''");
        }

        /// <summary>
        /// Builds an SQL IN list of the document-type codes the current user may view, adding one
        /// group for each right that CLAkcja.SprawdzPrawo grants. Each group ends with a comma and
        /// space, and the last two characters are cut before the closing bracket: with only KFP
        /// granted, ('K', becomes ('K'). With no right granted the result is (NULL). FAP is checked
        /// twice, and when it is granted both of its groups are included.
        /// </summary>
        private string PobierzPrawaDoPodgladu()
        {
            string pozycje = "(";

            if (CLAkcja.SprawdzPrawo("WZP")) { pozycje += "'W', 'WB', 'WD', 'WR', 'C', 'V', "; }
            if (CLAkcja.SprawdzPrawo("PZP")) { pozycje += "'P', 'A', 'B', 'D', "; }
            if (CLAkcja.SprawdzPrawo("FAP")) { pozycje += "'F', 'FP', '[4', "; }
            if (CLAkcja.SprawdzPrawo("KFP")) { pozycje += "'K', "; }
            if (CLAkcja.SprawdzPrawo("FPP")) { pozycje += "'6', "; }
            if (CLAkcja.SprawdzPrawo("PAP")) { pozycje += "'G', "; }
            if (CLAkcja.SprawdzPrawo("KPP")) { pozycje += "'T', "; }
            if (CLAkcja.SprawdzPrawo("MMP")) { pozycje += "'M', "; }
            if (CLAkcja.SprawdzPrawo("ZDP")) { pozycje += "'Z', "; }
            if (CLAkcja.SprawdzPrawo("RWP")) { pozycje += "'R', "; }
            if (CLAkcja.SprawdzPrawo("REP")) { pozycje += "'N', 'Y', "; }
            if (CLAkcja.SprawdzPrawo("KDP")) { pozycje += "'H', 'Q', "; }
            if (CLAkcja.SprawdzPrawo("ZWZ")) { pozycje += "'0Z', '0K', '1', '2', "; }
            if (CLAkcja.SprawdzPrawo("ZWE")) { pozycje += "'7', '8', "; }
            if (CLAkcja.SprawdzPrawo("ZWB")) { pozycje += "'9', 'S1', "; }
            if (CLAkcja.SprawdzPrawo("FAP")) { pozycje += "'FK', 'FW', "; }
            if (CLAkcja.SprawdzPrawo("FEP")) { pozycje += "'FE', 'FF', "; }

            if (pozycje == "(") { pozycje += "NULL, "; }

            pozycje = pozycje.Substring(0, pozycje.Length - 2);
            pozycje += ")";

            return pozycje;
        }

        /// <summary>
        /// Synchronous loader used by Ctrl+R: one ZwrocLogiWydruku call reads the whole date range,
        /// without the rights list or nrFilii. Setting aktWatek to null stops a running block
        /// loader, and MetOdswiezGrid discards its pending blocks, so they cannot mix with these
        /// rows. The list is sorted once, at the end.
        /// </summary>
        private void AktualizujLogi(DateTime dataOd, DateTime dataDo)
        {
            ZWKontrolaWydruku zWKontrolaWydruku = new ZWKontrolaWydruku();
            lvLogi.Items.Clear();
            aktWatek = null;

            DataTable tabela = zWKontrolaWydruku.ZwrocLogiWydruku(dataOd, dataDo);

            foreach (DataRow row in tabela.Select())
            {
                string statusDruku = "Niewydrukowany";
                string statusKopia = "Niewydrukowany";

                if (row["STAN_PRZED"].ToString() == "O")
                {
                    statusDruku = "Oryginał";
                }
                else if (row["STAN_PRZED"].ToString() == "K")
                {
                    statusDruku = "Kopia";
                }

                if (row["STAN_PO"].ToString() == "O")
                {
                    statusKopia = "Oryginał";
                }
                else if (row["STAN_PO"].ToString() == "K")
                {
                    statusKopia = "Kopia";
                }

                // Here the tuple's branch is always the currently selected branch, whatever the
                // row holds.
                string filia = CLOgolne.AktualnieWybranaFilia.ToString();

                string nr_zam_hand = "null";
                if (!row.IsNull("znacznik")) { nr_zam_hand = "'" + row["znacznik"].ToString().Replace("'", "''") + "'"; }

                //tworze wiersz z dnaymi
                ContainerListViewItem item = new ContainerListViewItem(row["NAZWA_DOKUMENTU"].ToString());
                
                ContainerListViewSubItem pozycjaDlaDaty = new ContainerListViewSubItem(0);
                pozycjaDlaDaty.Text = row["DATA_WYDRUKU"].ToString();

                ContainerListViewSubItem pozycjaDlaDrukarki = new ContainerListViewSubItem(1);
                pozycjaDlaDrukarki.Text = row["PC_ID"].ToString();

                ContainerListViewSubItem pozycjaDlaTypu = new ContainerListViewSubItem(2);
                pozycjaDlaTypu.Text = (row["RODZAJ_WYDRUKU"].ToString() == "F" ? "Fiskalny" : "Zwykły");

                ContainerListViewSubItem pozycjaDlaOpisuStare = new ContainerListViewSubItem(3);
                pozycjaDlaOpisuStare.Text = statusDruku;

                ContainerListViewSubItem pozycjaDlaOpisuNowe = new ContainerListViewSubItem(4);
                pozycjaDlaOpisuNowe.Text = statusKopia;

                ContainerListViewSubItem pozycjaDlaUzytkownika = new ContainerListViewSubItem(5);
                pozycjaDlaUzytkownika.Text = row["NAZWISKO_IMIE"].ToString();
                ContainerListViewSubItem pozycjaDlaDrukID = new ContainerListViewSubItem(6);
                pozycjaDlaDrukID.Text = "(:druk_id, " + row["DOK_ID"].ToString() + ",'" + TekstSql(row["RODZAJ_DOKUMENTU"]) + "','" + TekstSql(row["PC_ID"]) + "','" + TekstSql(row["STAN_PRZED"]) + "','" + TekstSql(row["STAN_PO"]) + "',:uzyt_id, current_timestamp,'" + TekstSql(row["RODZAJ_WYDRUKU"]) + "','N',NULL,1," + nr_zam_hand + "," + filia + ")";

                ContainerListViewSubItem pozycjaDlaZnacznika = new ContainerListViewSubItem(7);
                pozycjaDlaZnacznika.Text = row["ZNACZNIK"].ToString();

                ContainerListViewSubItem pozycjaDlaOpisu = new ContainerListViewSubItem(8);
                pozycjaDlaOpisu.Text = "";

                ContainerListViewSubItem pozycjaDlaFilia = new ContainerListViewSubItem(9);
                pozycjaDlaFilia.Text = row["filia_skrot"].ToString();

                //dodanie do wiersza
                item.SubItems.Add(pozycjaDlaDaty);
                item.SubItems.Add(pozycjaDlaDrukarki);
                item.SubItems.Add(pozycjaDlaTypu);
                item.SubItems.Add(pozycjaDlaOpisuStare);
                item.SubItems.Add(pozycjaDlaOpisuNowe);
                item.SubItems.Add(pozycjaDlaUzytkownika);
                item.SubItems.Add(pozycjaDlaDrukID);
                item.SubItems.Add(pozycjaDlaZnacznika);
                item.SubItems.Add(pozycjaDlaOpisu);
                item.SubItems.Add(pozycjaDlaFilia);

                lvLogi.Items.Add(item);
            }

            lvLogi.Sort(true);
        }

        /// <summary>
        /// Reloads the queue list. Each ticked box adds a quoted status (B for errors, P for Pokaż
        /// pobrane, N for not fetched), and these are joined into an SQL IN list, so with the first
        /// and third ticked the filter is ('B','N'). With nothing ticked the list is cleared and no
        /// query runs. nrFilii is whatever either tab's refresh button set last.
        /// </summary>
        private void AktualizujBledy(DateTime dataOd, DateTime dataDo)
        {
            ZWKontrolaWydruku zWKontrolaWydruku = new ZWKontrolaWydruku();

            List<string> wybraneStatusy = new List<string>();

            if(cbblad.Checked)
                wybraneStatusy.Add("'B'");

            if(checkLoguj.Checked)
                wybraneStatusy.Add("'P'");

            if(cbNiepobrane.Checked)
                wybraneStatusy.Add("'N'");

            lvBledy.Items.Clear();

            if(wybraneStatusy.Count == 0)
                return;

            string status = "";

            foreach (string element in wybraneStatusy)
            {
                status += element + ",";
            }

            status = "(" + status.Substring(0,status.Length- 1) + ")";
            
            DataTable tabela = zWKontrolaWydruku.ZwrocBledyWydruku(dataOd, dataDo, status, nrFilii);

            foreach (DataRow row in tabela.Select())
            {
                string statusDruku = "Niewydrukowany";
                string statusKopia = "Niewydrukowany";

                // The P label is set first and then overwritten whenever STAN_PRZED is O or K, so
                // it appears only on rows with no before-state code.
                if (row["STATUS"].ToString() == "P") { statusDruku = "Nie przeniesiony do logu"; }

                if (row["STAN_PRZED"].ToString() == "O") { statusDruku = "Oryginał"; }
                else if (row["STAN_PRZED"].ToString() == "K") { statusDruku = "Kopia"; }

                if (row["STAN_PO"].ToString() == "O") { statusKopia = "Oryginał"; }
                else if (row["STAN_PO"].ToString() == "K") { statusKopia = "Kopia"; }
                
                ContainerListViewItem item = new ContainerListViewItem(row["NAZWA_DOKUMENTU"].ToString());
                
                ContainerListViewSubItem pozycjaDlaBledu = new ContainerListViewSubItem(0);
                string bledStatus = row["STATUS"].ToString();
                // Any other STATUS leaves this cell empty; btDrukujZBledow compares this text with
                // Niepobrany.
                if(bledStatus == "P") pozycjaDlaBledu.Text = "Pobrany";
                else if(bledStatus == "B")pozycjaDlaBledu.Text = "Błąd";
                else if(bledStatus == "N") pozycjaDlaBledu.Text = "Niepobrany";

                ContainerListViewSubItem pozycjaDlaDaty = new ContainerListViewSubItem(1);
                pozycjaDlaDaty.Text = row["DATA_WPROWADZENIA"].ToString();

                ContainerListViewSubItem pozycjaDlaDrukarki = new ContainerListViewSubItem(2);
                pozycjaDlaDrukarki.Text = row["PC_ID"].ToString();

                ContainerListViewSubItem pozycjaDlaTypu = new ContainerListViewSubItem(3);
                pozycjaDlaTypu.Text = (row["RODZAJ_WYDRUKU"].ToString() == "F" ? "Fiskalny" : "Zwykły");

                ContainerListViewSubItem pozycjaDlaOpisuStare = new ContainerListViewSubItem(4);
                pozycjaDlaOpisuStare.Text = statusDruku;

                ContainerListViewSubItem pozycjaDlaOpisuNowe = new ContainerListViewSubItem(5);
                pozycjaDlaOpisuNowe.Text = statusKopia;

                ContainerListViewSubItem pozycjaDlaOpisu = new ContainerListViewSubItem(6);
                // The description is filled only while Pokaż pobrane is unticked: error rows show
                // their OPIS and fetched rows a fixed message. Otherwise it stays blank.
                if(!checkLoguj.Checked){
                    if(row["STATUS"].ToString() == "B"){
                        pozycjaDlaOpisu.Text = (row["OPIS"].ToString());
                    }else if(row["STATUS"].ToString() == "P"){
                        pozycjaDlaOpisu.Text = "Pobrano do druku i nie przeniesiono do logu.";
                    }
                }

                ContainerListViewSubItem pozycjaDlaUzytkownika = new ContainerListViewSubItem(7);
                pozycjaDlaUzytkownika.Text = (row["NAZWISKO_IMIE"].ToString());
                // DRUK_ID ends up at index 9, where btDrukujZBledow and btOdrzuc read it and
                // convert it with Convert.ToInt32.
                ContainerListViewSubItem pozycjaDlaDrukId = new ContainerListViewSubItem(8);
                pozycjaDlaDrukId.Text = (row["DRUK_ID"].ToString());
                ContainerListViewSubItem pozycjaDlaZnacznik = new ContainerListViewSubItem(9);
                pozycjaDlaZnacznik.Text = (row["ZNACZNIK"].ToString());
                ContainerListViewSubItem pozycjaDlaFilii = new ContainerListViewSubItem(10);
                pozycjaDlaFilii.Text = (row["filia_skrot"].ToString());
                //dodanie do wiersza
                item.SubItems.Add(pozycjaDlaBledu);
                item.SubItems.Add(pozycjaDlaDaty);
                item.SubItems.Add(pozycjaDlaDrukarki);
                item.SubItems.Add(pozycjaDlaTypu);
                item.SubItems.Add(pozycjaDlaOpisuStare);
                item.SubItems.Add(pozycjaDlaOpisuNowe);
                item.SubItems.Add(pozycjaDlaOpisu);
                item.SubItems.Add(pozycjaDlaUzytkownika);
                item.SubItems.Add(pozycjaDlaDrukId);
                item.SubItems.Add(pozycjaDlaZnacznik);
                item.SubItems.Add(pozycjaDlaFilii);

                lvBledy.Items.Add(item);
            }

            lvBledy.Sort(true);
        }

        /// <summary>
        /// Maps one document-type code to a group abbreviation by exact lookup in each array. No
        /// code appears in two arrays, so the order of the checks does not change the result. Q
        /// gives KAS and 3 gives MAG; multi-character codes such as FP, like any unknown code, give
        /// an empty string.
        /// </summary>
        private string ZwrocTypDokumentu(string rodzaj)
        {
            string[] Dokumenty = new string[] { "F", "K", "G", "T", "M", "R", "Z", "N", "L", "D", "5", "6", "@", "#", "$", "+", "-" };
            string[] Magazyn = new string[] { "P", "A", "B", "E", "W", "O", "X", "V", "C", "I", "3", "4", "Y" };
            string[] Raport = new string[] { "U" };
            string[] Kasa = new string[] { "Q", "H" };
            string[] Sprzedaz = new string[] { "0", "9", "7", "8", "S" };
            string[] Kontrahent = new string[] { "1", "2" };
            string[] Tfr = new string[] { "[" };

            if (Array.IndexOf(Dokumenty, rodzaj) != -1) { return "SP"; }
            else if (Array.IndexOf(Magazyn, rodzaj) != -1) { return "MAG"; }
            else if (Array.IndexOf(Raport, rodzaj) != -1) { return "RAP"; }
            else if (Array.IndexOf(Kasa, rodzaj) != -1) { return "KAS"; }
            else if (Array.IndexOf(Sprzedaz, rodzaj) != -1) { return "ZB"; }
            else if (Array.IndexOf(Kontrahent, rodzaj) != -1) { return "KONTR"; }
            else if (Array.IndexOf(Tfr, rodzaj) != -1) { return "TFR"; }

            return "";
        }

        /// <summary>
        /// nrFilii is 0 unless the branch box is ticked. In that case the combo's Key, a branch id,
        /// is unboxed as Int32, so an entry must be selected. The value is shared with the queue
        /// tab.
        /// </summary>
        private void btPokaz_Click(object sender, EventArgs e)
        {
            nrFilii = 0;
            if (chBFilia.Checked)
            {
                nrFilii = (Int32)cbFilia.SelectedValue;
            }
            AktualizujLogiFragment(dtDataOd.Value, dtDataDo.Value);
        }

        /// <summary>
        /// Re-queues the selected log row. The indexes read here are one above the order in which
        /// the refresh methods added the sub-items: 3 is the print type, 2 the PC_ID, 7 the hidden
        /// SQL tuple and 9 the description. Fiscal prints need a second confirmation first.
        /// </summary>
        private void btDrukujZLogow_Click(object sender, EventArgs e)
        {
            ZWKontrolaWydruku zWKontrolaWydruku = new ZWKontrolaWydruku();

            if (lvLogi.SelectedItems.Count == 0)
            {
                MessageBox.Show("Nie wybrano dokumentu do ponownego wydruku.", "Błąd",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            ContainerListViewItem item = lvLogi.SelectedItems[0];

            if (item.SubItems[3].Text == "Fiskalny")
            {
                if (MessageBox.Show("Czy na pewno po raz drugi wydrukować paragon?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                { return; }
            }


            //modyfikuj polecenie do druku 

            string polecenie = item.SubItems[7].Text;
            // When a printer is typed, every quoted occurrence of the old PC_ID in the tuple is
            // replaced; with KASA1 and KASA2, 'KASA1' becomes 'KASA2'. Both names are escaped as
            // TekstSql did, so a name with an apostrophe still matches the embedded text.
            string nowaDrukarka = edDrukarkaLogi.Text.Trim().Replace("'", "''");
            string staraDrukarka = item.SubItems[2].Text.Replace("'", "''");

            if (nowaDrukarka != "")
                polecenie = polecenie.Replace("'" + staraDrukarka + "'", "'" + nowaDrukarka + "'");

            // The tuple goes to the database with the current user's id; afterwards the row's
            // description cell marks it and the printer box is cleared.
            zWKontrolaWydruku.PrzeniesDoDruku(polecenie, CLUzytkownik.Uzytkownik.Uzyt_id);
            lvLogi.SelectedItems[0].SubItems[9].Text = "Ponownie wydrukowany";
            edDrukarkaLogi.Text = "";
        }

        /// <summary>
        /// Reloads the queue whenever the tab gains focus, using the chosen dates and statuses.
        /// </summary>
        private void pageBledy_Enter(object sender, EventArgs e)
        {
            AktualizujBledy(dtDataOdBledy.Value, dtDataDoBledy.Value);
        }

        /// <summary>
        /// Rows labelled Niepobrany are refused. For other rows, PonownieDrukuj gets the DRUK_ID,
        /// the status label, the Pokaż pobrane state and the trimmed printer override, and the list
        /// is then reloaded so the row shows its new status.
        /// </summary>
        private void btDrukujZBledow_Click(object sender, EventArgs e)
        {
            ZWKontrolaWydruku zWKontrolaWydruku = new ZWKontrolaWydruku();

            if (lvBledy.SelectedItems.Count == 0)
            {
                MessageBox.Show("Nie wybrano dokumentu do ponownego wydruku.", "Błąd",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (lvBledy.SelectedItems[0].SubItems[1].Text == "Niepobrany")
            {
                MessageBox.Show("Nie można wydrukować tego dokumentu ponownie.", "Informacja",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return; 
            }

            ContainerListViewItem item = lvBledy.SelectedItems[0];

            zWKontrolaWydruku.PonownieDrukuj(Convert.ToInt32(item.SubItems[9].Text), CLUzytkownik.Uzytkownik.Uzyt_id, item.SubItems[1].Text, checkLoguj.Checked, edDrukarkaBledy.Text.Trim());
            edDrukarkaBledy.Text = "";
            AktualizujBledy(dtDataOdBledy.Value, dtDataDoBledy.Value);
        }

        /// <summary>
        /// After confirmation, removes the selected entry from the queue by its DRUK_ID with the
        /// current user's id, then reloads the list.
        /// </summary>
        private void btOdrzuc_Click(object sender, EventArgs e)
        {
            ZWKontrolaWydruku zWKontrolaWydruku = new ZWKontrolaWydruku();

            if (lvBledy.SelectedItems.Count == 0)
            {
                MessageBox.Show("Nie wybrano dokumentu do usunięcia.", "Błąd",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (MessageBox.Show("Czy na pewno chcesz usunąć dokument z kolejki wydruku ?", "Ostrzeżenie",
                MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {

                ContainerListViewItem item = lvBledy.SelectedItems[0];
                zWKontrolaWydruku.UsunZKolejki(Convert.ToInt32(item.SubItems[9].Text), CLUzytkownik.Uzytkownik.Uzyt_id);
                AktualizujBledy(dtDataOdBledy.Value, dtDataDoBledy.Value);
            }
        }

        /// <summary>
        /// Escape closes the form. Ctrl+R reloads both lists for today only: the logs through the
        /// synchronous AktualizujLogi with no branch or rights filter, the queue with the current
        /// nrFilii and checkboxes. The pickers are set to today afterwards, so the next manual
        /// refresh uses the same range.
        /// </summary>
        private void FmKontrolaWydruku_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) this.Close();

            if (e.Control && e.KeyCode == Keys.R)
            {
                AktualizujBledy(DateTime.Today, DateTime.Today);
                AktualizujLogi(DateTime.Today, DateTime.Today);
                dtDataOd.Value = DateTime.Today;
                dtDataDo.Value = DateTime.Today;
                dtDataOdBledy.Value = DateTime.Today;
                dtDataDoBledy.Value = DateTime.Today;
            }
        }

        private void btZamknij_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btZamknij1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Same branch rule as btPokaz_Click, using the queue tab's own checkbox and combo; the
        /// result overwrites the shared nrFilii.
        /// </summary>
        private void btPokazBledy_Click(object sender, EventArgs e)
        {
            nrFilii = 0;
            if (chBFiliaKwyd.Checked)
            {
                nrFilii = (Int32)cbFiliaKw.SelectedValue;
            }

            AktualizujBledy(dtDataOdBledy.Value, dtDataDoBledy.Value);
        }

        private bool mozna_enter = true;

        /// <summary>
        /// One-shot tick: the 200 ms timer stops itself and sets mozna_enter back to true.
        /// </summary>
        private void timKlawisz_Tick(object sender, EventArgs e)
        {
            timKlawisz.Stop();
            mozna_enter = true;
        }

        /// <summary>
        /// Sorts both lists newest first when the tab control gets focus: column 2 of lvBledy is
        /// the entry date and column 1 of lvLogi is the print date.
        /// </summary>
        private void tabControlWydruki_Enter(object sender, EventArgs e)
        {
            lvBledy.Sort(2, SortOrder.Descending, false);
            lvLogi.Sort(1, SortOrder.Descending, false);
        }

        private void tabControlWydruki_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void panel3_Paint(object sender, PaintEventArgs e)
        {

        }

        private void lvLogi_SelectedItemsChanged(object sender, EventArgs e)
        {

        }

        private void panel4_Paint(object sender, PaintEventArgs e)
        {

        }

        private void panel5_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Binds both branch combos to the dictionary of branch ids and abbreviations, showing the
        /// abbreviation and returning the id as SelectedValue. Each combo gets its own
        /// BindingSource, so their selections change independently.
        /// </summary>
        private void FmKontrolaWydruku_Load(object sender, EventArgs e)
        {
            cbFilia.DataSource = new BindingSource(CLListaFilii.ZwrocSlownikIdSkrot(), null);
            cbFilia.DisplayMember = "Value";
            cbFilia.ValueMember = "Key";

            cbFiliaKw.DataSource = new BindingSource(CLListaFilii.ZwrocSlownikIdSkrot(), null);
            cbFiliaKw.DisplayMember = "Value";
            cbFiliaKw.ValueMember = "Key";
        }

        /// <summary>
        /// The combos start disabled in the designer. Each checkbox enables its own combo, and the
        /// refresh buttons read a combo only while its box is ticked.
        /// </summary>
        private void chBFilia_CheckedChanged(object sender, EventArgs e)
        {
            cbFilia.Enabled = chBFilia.Checked;
        }

        private void chBFiliaKwyd_CheckedChanged(object sender, EventArgs e)
        {
            cbFiliaKw.Enabled = chBFiliaKwyd.Checked;
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container, which holds timKlawisz, before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the logs tab comes first and is selected, the queue tab second. The 11
        /// columns of lvLogi and the 12 of lvBledy follow the sub-item order of the refresh
        /// methods, with the tuple column of lvLogi and the DrukID column of lvBledy hidden. Each
        /// list is linked to its FilterTextBox and has RozmiarStrony set to 50.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.containerListViewColumnHeader1 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader2 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader4 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader3 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader5 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader6 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader7 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader8 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader10 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader9 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader12 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.columnNumer = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.columnStatus = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.columnDataWydruku = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.columnDrukarka = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.columnRodzajWydruku = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.columnStanPrzed = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.columnStanPo = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.columnOpis = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.columnUzytkownik = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.columnDrukID = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.columnZnacznik = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader11 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.timKlawisz = new System.Windows.Forms.Timer(this.components);
            this.containerListViewColumnHeader13 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader14 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader15 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader16 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader17 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader18 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader19 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader20 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader21 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader22 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader23 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.pageBledy = new System.Windows.Forms.TabPage();
            this.lvBledy = new SelroTro.Komponenty.TreeList.ContainerListView();
            this.ftbBledyWydr = new SelroTro.Komponenty.TreeList.FilterTextBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.cbblad = new System.Windows.Forms.CheckBox();
            this.cbNiepobrane = new System.Windows.Forms.CheckBox();
            this.btPokazBledy = new System.Windows.Forms.Button();
            this.checkLoguj = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.dtDataDoBledy = new System.Windows.Forms.DateTimePicker();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.dtDataOdBledy = new System.Windows.Forms.DateTimePicker();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.edDrukarkaBledy = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.btZamknij = new System.Windows.Forms.Button();
            this.btOdrzuc = new System.Windows.Forms.Button();
            this.btDrukujZBledow = new System.Windows.Forms.Button();
            this.pageLogi = new System.Windows.Forms.TabPage();
            this.lvLogi = new SelroTro.Komponenty.TreeList.ContainerListView();
            this.ftbLogiWydr = new SelroTro.Komponenty.TreeList.FilterTextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.cbFilia = new System.Windows.Forms.ComboBox();
            this.chBFilia = new System.Windows.Forms.CheckBox();
            this.edDrukarkaLogi = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btZamknij1 = new System.Windows.Forms.Button();
            this.btDrukujZLogow = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btPokaz = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.dtDataDo = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dtDataOd = new System.Windows.Forms.DateTimePicker();
            this.tabControlWydruki = new System.Windows.Forms.TabControl();
            this.cbFiliaKw = new System.Windows.Forms.ComboBox();
            this.chBFiliaKwyd = new System.Windows.Forms.CheckBox();
            this.pageBledy.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pageLogi.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabControlWydruki.SuspendLayout();
            this.SuspendLayout();
            // 
            // containerListViewColumnHeader1
            // 
            this.containerListViewColumnHeader1.CustomSortTag = null;
            this.containerListViewColumnHeader1.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.containerListViewColumnHeader1.OmitDefaultSortColumnClick = false;
            this.containerListViewColumnHeader1.OmitFixedSortColumn = false;
            this.containerListViewColumnHeader1.SortDataType = SelroTro.Komponenty.TreeList.SortDataType.String;
            this.containerListViewColumnHeader1.Tag = null;
            this.containerListViewColumnHeader1.Text = "Numer dokumentu";
            this.containerListViewColumnHeader1.Width = 120;
            // 
            // containerListViewColumnHeader2
            // 
            this.containerListViewColumnHeader2.CustomSortTag = null;
            this.containerListViewColumnHeader2.DisplayIndex = 1;
            this.containerListViewColumnHeader2.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.containerListViewColumnHeader2.OmitDefaultSortColumnClick = false;
            this.containerListViewColumnHeader2.OmitFixedSortColumn = false;
            this.containerListViewColumnHeader2.SortDataType = SelroTro.Komponenty.TreeList.SortDataType.Date;
            this.containerListViewColumnHeader2.Tag = null;
            this.containerListViewColumnHeader2.Text = "Data wydruku";
            this.containerListViewColumnHeader2.Width = 120;
            // 
            // containerListViewColumnHeader4
            // 
            this.containerListViewColumnHeader4.CustomSortTag = null;
            this.containerListViewColumnHeader4.DisplayIndex = 2;
            this.containerListViewColumnHeader4.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.containerListViewColumnHeader4.OmitDefaultSortColumnClick = false;
            this.containerListViewColumnHeader4.OmitFixedSortColumn = false;
            this.containerListViewColumnHeader4.SortDataType = SelroTro.Komponenty.TreeList.SortDataType.String;
            this.containerListViewColumnHeader4.Tag = null;
            this.containerListViewColumnHeader4.Text = "Identyfikator";
            // 
            // containerListViewColumnHeader3
            // 
            this.containerListViewColumnHeader3.CustomSortTag = null;
            this.containerListViewColumnHeader3.DisplayIndex = 3;
            this.containerListViewColumnHeader3.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.containerListViewColumnHeader3.OmitDefaultSortColumnClick = false;
            this.containerListViewColumnHeader3.OmitFixedSortColumn = false;
            this.containerListViewColumnHeader3.SortDataType = SelroTro.Komponenty.TreeList.SortDataType.String;
            this.containerListViewColumnHeader3.Tag = null;
            this.containerListViewColumnHeader3.Text = "Rodzaj wydruku";
            this.containerListViewColumnHeader3.Width = 105;
            // 
            // containerListViewColumnHeader5
            // 
            this.containerListViewColumnHeader5.CustomSortTag = null;
            this.containerListViewColumnHeader5.DisplayIndex = 4;
            this.containerListViewColumnHeader5.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.containerListViewColumnHeader5.OmitDefaultSortColumnClick = false;
            this.containerListViewColumnHeader5.OmitFixedSortColumn = false;
            this.containerListViewColumnHeader5.SortDataType = SelroTro.Komponenty.TreeList.SortDataType.String;
            this.containerListViewColumnHeader5.Tag = null;
            this.containerListViewColumnHeader5.Text = "Stan przed";
            // 
            // containerListViewColumnHeader6
            // 
            this.containerListViewColumnHeader6.CustomSortTag = null;
            this.containerListViewColumnHeader6.DisplayIndex = 5;
            this.containerListViewColumnHeader6.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.containerListViewColumnHeader6.OmitDefaultSortColumnClick = false;
            this.containerListViewColumnHeader6.OmitFixedSortColumn = false;
            this.containerListViewColumnHeader6.SortDataType = SelroTro.Komponenty.TreeList.SortDataType.String;
            this.containerListViewColumnHeader6.Tag = null;
            this.containerListViewColumnHeader6.Text = "Stan po";
            // 
            // containerListViewColumnHeader7
            // 
            this.containerListViewColumnHeader7.CustomSortTag = null;
            this.containerListViewColumnHeader7.DisplayIndex = 6;
            this.containerListViewColumnHeader7.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.containerListViewColumnHeader7.OmitDefaultSortColumnClick = false;
            this.containerListViewColumnHeader7.OmitFixedSortColumn = false;
            this.containerListViewColumnHeader7.SortDataType = SelroTro.Komponenty.TreeList.SortDataType.String;
            this.containerListViewColumnHeader7.Tag = null;
            this.containerListViewColumnHeader7.Text = "Użytkownik";
            this.containerListViewColumnHeader7.Width = 110;
            // 
            // containerListViewColumnHeader8
            // 
            this.containerListViewColumnHeader8.CustomSortTag = null;
            this.containerListViewColumnHeader8.DisplayIndex = 7;
            this.containerListViewColumnHeader8.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.containerListViewColumnHeader8.OmitDefaultSortColumnClick = false;
            this.containerListViewColumnHeader8.OmitFixedSortColumn = false;
            this.containerListViewColumnHeader8.Tag = null;
            this.containerListViewColumnHeader8.Text = "containerListViewColumnHeader8";
            this.containerListViewColumnHeader8.Visible = false;
            // 
            // containerListViewColumnHeader10
            // 
            this.containerListViewColumnHeader10.CustomSortTag = null;
            this.containerListViewColumnHeader10.DisplayIndex = 8;
            this.containerListViewColumnHeader10.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.containerListViewColumnHeader10.OmitDefaultSortColumnClick = false;
            this.containerListViewColumnHeader10.OmitFixedSortColumn = false;
            this.containerListViewColumnHeader10.Tag = null;
            this.containerListViewColumnHeader10.Text = "Znacznik";
            // 
            // containerListViewColumnHeader9
            // 
            this.containerListViewColumnHeader9.CustomSortTag = null;
            this.containerListViewColumnHeader9.DisplayIndex = 9;
            this.containerListViewColumnHeader9.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.containerListViewColumnHeader9.OmitDefaultSortColumnClick = false;
            this.containerListViewColumnHeader9.OmitFixedSortColumn = false;
            this.containerListViewColumnHeader9.SortDataType = SelroTro.Komponenty.TreeList.SortDataType.String;
            this.containerListViewColumnHeader9.Tag = null;
            this.containerListViewColumnHeader9.Text = "Opis";
            this.containerListViewColumnHeader9.Width = 130;
            // 
            // containerListViewColumnHeader12
            // 
            this.containerListViewColumnHeader12.CustomSortTag = null;
            this.containerListViewColumnHeader12.DisplayIndex = 10;
            this.containerListViewColumnHeader12.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.containerListViewColumnHeader12.OmitDefaultSortColumnClick = false;
            this.containerListViewColumnHeader12.OmitFixedSortColumn = false;
            this.containerListViewColumnHeader12.Tag = null;
            this.containerListViewColumnHeader12.Text = "Filia";
            // 
            // columnNumer
            // 
            this.columnNumer.CustomSortTag = null;
            this.columnNumer.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.columnNumer.OmitDefaultSortColumnClick = false;
            this.columnNumer.OmitFixedSortColumn = false;
            this.columnNumer.SortDataType = SelroTro.Komponenty.TreeList.SortDataType.String;
            this.columnNumer.Tag = null;
            this.columnNumer.Text = "Numer dokumentu";
            this.columnNumer.Width = 120;
            // 
            // columnStatus
            // 
            this.columnStatus.CustomSortTag = null;
            this.columnStatus.DisplayIndex = 1;
            this.columnStatus.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.columnStatus.OmitDefaultSortColumnClick = false;
            this.columnStatus.OmitFixedSortColumn = false;
            this.columnStatus.SortDataType = SelroTro.Komponenty.TreeList.SortDataType.String;
            this.columnStatus.Tag = null;
            this.columnStatus.Text = "Status wydruku";
            // 
            // columnDataWydruku
            // 
            this.columnDataWydruku.CustomSortTag = null;
            this.columnDataWydruku.DefaultSortOrder = System.Windows.Forms.SortOrder.Descending;
            this.columnDataWydruku.DisplayIndex = 2;
            this.columnDataWydruku.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.columnDataWydruku.OmitDefaultSortColumnClick = false;
            this.columnDataWydruku.OmitFixedSortColumn = false;
            this.columnDataWydruku.SortDataType = SelroTro.Komponenty.TreeList.SortDataType.Date;
            this.columnDataWydruku.Tag = null;
            this.columnDataWydruku.Text = "Data wprowadzenia";
            this.columnDataWydruku.Width = 120;
            // 
            // columnDrukarka
            // 
            this.columnDrukarka.CustomSortTag = null;
            this.columnDrukarka.DisplayIndex = 3;
            this.columnDrukarka.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.columnDrukarka.OmitDefaultSortColumnClick = false;
            this.columnDrukarka.OmitFixedSortColumn = false;
            this.columnDrukarka.SortDataType = SelroTro.Komponenty.TreeList.SortDataType.String;
            this.columnDrukarka.Tag = null;
            this.columnDrukarka.Text = "Identyfikator";
            // 
            // columnRodzajWydruku
            // 
            this.columnRodzajWydruku.CustomSortTag = null;
            this.columnRodzajWydruku.DisplayIndex = 4;
            this.columnRodzajWydruku.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.columnRodzajWydruku.OmitDefaultSortColumnClick = false;
            this.columnRodzajWydruku.OmitFixedSortColumn = false;
            this.columnRodzajWydruku.SortDataType = SelroTro.Komponenty.TreeList.SortDataType.String;
            this.columnRodzajWydruku.Tag = null;
            this.columnRodzajWydruku.Text = "Rodzaj wydruku";
            this.columnRodzajWydruku.Width = 105;
            // 
            // columnStanPrzed
            // 
            this.columnStanPrzed.CustomSortTag = null;
            this.columnStanPrzed.DisplayIndex = 5;
            this.columnStanPrzed.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.columnStanPrzed.OmitDefaultSortColumnClick = false;
            this.columnStanPrzed.OmitFixedSortColumn = false;
            this.columnStanPrzed.SortDataType = SelroTro.Komponenty.TreeList.SortDataType.String;
            this.columnStanPrzed.Tag = null;
            this.columnStanPrzed.Text = "Stan przed";
            // 
            // columnStanPo
            // 
            this.columnStanPo.CustomSortTag = null;
            this.columnStanPo.DisplayIndex = 6;
            this.columnStanPo.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.columnStanPo.OmitDefaultSortColumnClick = false;
            this.columnStanPo.OmitFixedSortColumn = false;
            this.columnStanPo.SortDataType = SelroTro.Komponenty.TreeList.SortDataType.String;
            this.columnStanPo.Tag = null;
            this.columnStanPo.Text = "Stan Po";
            // 
            // columnOpis
            // 
            this.columnOpis.CustomSortTag = null;
            this.columnOpis.DisplayIndex = 7;
            this.columnOpis.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.columnOpis.OmitDefaultSortColumnClick = false;
            this.columnOpis.OmitFixedSortColumn = false;
            this.columnOpis.SortDataType = SelroTro.Komponenty.TreeList.SortDataType.String;
            this.columnOpis.Tag = null;
            this.columnOpis.Text = "Opis";
            this.columnOpis.Width = 200;
            // 
            // columnUzytkownik
            // 
            this.columnUzytkownik.CustomSortTag = null;
            this.columnUzytkownik.DisplayIndex = 8;
            this.columnUzytkownik.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.columnUzytkownik.OmitDefaultSortColumnClick = false;
            this.columnUzytkownik.OmitFixedSortColumn = false;
            this.columnUzytkownik.SortDataType = SelroTro.Komponenty.TreeList.SortDataType.String;
            this.columnUzytkownik.Tag = null;
            this.columnUzytkownik.Text = "Użytkownik";
            this.columnUzytkownik.Width = 110;
            // 
            // columnDrukID
            // 
            this.columnDrukID.CustomSortTag = null;
            this.columnDrukID.DisplayIndex = 9;
            this.columnDrukID.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.columnDrukID.OmitDefaultSortColumnClick = false;
            this.columnDrukID.OmitFixedSortColumn = false;
            this.columnDrukID.Tag = null;
            this.columnDrukID.Text = "DrukID";
            this.columnDrukID.Visible = false;
            // 
            // columnZnacznik
            // 
            this.columnZnacznik.CustomSortTag = null;
            this.columnZnacznik.DisplayIndex = 10;
            this.columnZnacznik.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.columnZnacznik.OmitDefaultSortColumnClick = false;
            this.columnZnacznik.OmitFixedSortColumn = false;
            this.columnZnacznik.Tag = null;
            this.columnZnacznik.Text = "Znacznik";
            // 
            // containerListViewColumnHeader11
            // 
            this.containerListViewColumnHeader11.CustomSortTag = null;
            this.containerListViewColumnHeader11.DisplayIndex = 11;
            this.containerListViewColumnHeader11.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.containerListViewColumnHeader11.OmitDefaultSortColumnClick = false;
            this.containerListViewColumnHeader11.OmitFixedSortColumn = false;
            this.containerListViewColumnHeader11.Tag = null;
            this.containerListViewColumnHeader11.Text = "Filia";
            // 
            // timKlawisz
            // 
            this.timKlawisz.Interval = 200;
            this.timKlawisz.Tick += new System.EventHandler(this.timKlawisz_Tick);
            // 
            // containerListViewColumnHeader13
            // 
            this.containerListViewColumnHeader13.CustomSortTag = null;
            this.containerListViewColumnHeader13.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.containerListViewColumnHeader13.OmitDefaultSortColumnClick = false;
            this.containerListViewColumnHeader13.OmitFixedSortColumn = false;
            this.containerListViewColumnHeader13.SortDataType = SelroTro.Komponenty.TreeList.SortDataType.String;
            this.containerListViewColumnHeader13.Tag = null;
            this.containerListViewColumnHeader13.Text = "Numer dokumentu";
            this.containerListViewColumnHeader13.Width = 120;
            // 
            // containerListViewColumnHeader14
            // 
            this.containerListViewColumnHeader14.CustomSortTag = null;
            this.containerListViewColumnHeader14.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.containerListViewColumnHeader14.OmitDefaultSortColumnClick = false;
            this.containerListViewColumnHeader14.OmitFixedSortColumn = false;
            this.containerListViewColumnHeader14.SortDataType = SelroTro.Komponenty.TreeList.SortDataType.Date;
            this.containerListViewColumnHeader14.Tag = null;
            this.containerListViewColumnHeader14.Text = "Data wydruku";
            this.containerListViewColumnHeader14.Width = 120;
            // 
            // containerListViewColumnHeader15
            // 
            this.containerListViewColumnHeader15.CustomSortTag = null;
            this.containerListViewColumnHeader15.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.containerListViewColumnHeader15.OmitDefaultSortColumnClick = false;
            this.containerListViewColumnHeader15.OmitFixedSortColumn = false;
            this.containerListViewColumnHeader15.SortDataType = SelroTro.Komponenty.TreeList.SortDataType.String;
            this.containerListViewColumnHeader15.Tag = null;
            this.containerListViewColumnHeader15.Text = "Identyfikator";
            // 
            // containerListViewColumnHeader16
            // 
            this.containerListViewColumnHeader16.CustomSortTag = null;
            this.containerListViewColumnHeader16.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.containerListViewColumnHeader16.OmitDefaultSortColumnClick = false;
            this.containerListViewColumnHeader16.OmitFixedSortColumn = false;
            this.containerListViewColumnHeader16.SortDataType = SelroTro.Komponenty.TreeList.SortDataType.String;
            this.containerListViewColumnHeader16.Tag = null;
            this.containerListViewColumnHeader16.Text = "Rodzaj wydruku";
            this.containerListViewColumnHeader16.Width = 105;
            // 
            // containerListViewColumnHeader17
            // 
            this.containerListViewColumnHeader17.CustomSortTag = null;
            this.containerListViewColumnHeader17.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.containerListViewColumnHeader17.OmitDefaultSortColumnClick = false;
            this.containerListViewColumnHeader17.OmitFixedSortColumn = false;
            this.containerListViewColumnHeader17.SortDataType = SelroTro.Komponenty.TreeList.SortDataType.String;
            this.containerListViewColumnHeader17.Tag = null;
            this.containerListViewColumnHeader17.Text = "Stan przed";
            // 
            // containerListViewColumnHeader18
            // 
            this.containerListViewColumnHeader18.CustomSortTag = null;
            this.containerListViewColumnHeader18.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.containerListViewColumnHeader18.OmitDefaultSortColumnClick = false;
            this.containerListViewColumnHeader18.OmitFixedSortColumn = false;
            this.containerListViewColumnHeader18.SortDataType = SelroTro.Komponenty.TreeList.SortDataType.String;
            this.containerListViewColumnHeader18.Tag = null;
            this.containerListViewColumnHeader18.Text = "Stan po";
            // 
            // containerListViewColumnHeader19
            // 
            this.containerListViewColumnHeader19.CustomSortTag = null;
            this.containerListViewColumnHeader19.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.containerListViewColumnHeader19.OmitDefaultSortColumnClick = false;
            this.containerListViewColumnHeader19.OmitFixedSortColumn = false;
            this.containerListViewColumnHeader19.SortDataType = SelroTro.Komponenty.TreeList.SortDataType.String;
            this.containerListViewColumnHeader19.Tag = null;
            this.containerListViewColumnHeader19.Text = "Użytkownik";
            this.containerListViewColumnHeader19.Width = 110;
            // 
            // containerListViewColumnHeader20
            // 
            this.containerListViewColumnHeader20.CustomSortTag = null;
            this.containerListViewColumnHeader20.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.containerListViewColumnHeader20.OmitDefaultSortColumnClick = false;
            this.containerListViewColumnHeader20.OmitFixedSortColumn = false;
            this.containerListViewColumnHeader20.Tag = null;
            this.containerListViewColumnHeader20.Text = "containerListViewColumnHeader8";
            this.containerListViewColumnHeader20.Visible = false;
            // 
            // containerListViewColumnHeader21
            // 
            this.containerListViewColumnHeader21.CustomSortTag = null;
            this.containerListViewColumnHeader21.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.containerListViewColumnHeader21.OmitDefaultSortColumnClick = false;
            this.containerListViewColumnHeader21.OmitFixedSortColumn = false;
            this.containerListViewColumnHeader21.Tag = null;
            this.containerListViewColumnHeader21.Text = "Znacznik";
            // 
            // containerListViewColumnHeader22
            // 
            this.containerListViewColumnHeader22.CustomSortTag = null;
            this.containerListViewColumnHeader22.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.containerListViewColumnHeader22.OmitDefaultSortColumnClick = false;
            this.containerListViewColumnHeader22.OmitFixedSortColumn = false;
            this.containerListViewColumnHeader22.SortDataType = SelroTro.Komponenty.TreeList.SortDataType.String;
            this.containerListViewColumnHeader22.Tag = null;
            this.containerListViewColumnHeader22.Text = "Opis";
            this.containerListViewColumnHeader22.Width = 130;
            // 
            // containerListViewColumnHeader23
            // 
            this.containerListViewColumnHeader23.CustomSortTag = null;
            this.containerListViewColumnHeader23.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.containerListViewColumnHeader23.OmitDefaultSortColumnClick = false;
            this.containerListViewColumnHeader23.OmitFixedSortColumn = false;
            this.containerListViewColumnHeader23.Tag = null;
            this.containerListViewColumnHeader23.Text = "Filia";
            // 
            // pageBledy
            // 
            this.pageBledy.Controls.Add(this.lvBledy);
            this.pageBledy.Controls.Add(this.panel6);
            this.pageBledy.Controls.Add(this.panel1);
            this.pageBledy.Location = new System.Drawing.Point(4, 22);
            this.pageBledy.Name = "pageBledy";
            this.pageBledy.Padding = new System.Windows.Forms.Padding(3);
            this.pageBledy.Size = new System.Drawing.Size(1345, 455);
            this.pageBledy.TabIndex = 0;
            this.pageBledy.Text = "Kolejka wydruku";
            this.pageBledy.UseVisualStyleBackColor = true;
            this.pageBledy.Enter += new System.EventHandler(this.pageBledy_Enter);
            // 
            // lvBledy
            // 
            this.lvBledy.BackColorAlternating = System.Drawing.Color.AliceBlue;
            this.lvBledy.Columns.AddRange(new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader[] {
            this.columnNumer,
            this.columnStatus,
            this.columnDataWydruku,
            this.columnDrukarka,
            this.columnRodzajWydruku,
            this.columnStanPrzed,
            this.columnStanPo,
            this.columnOpis,
            this.columnUzytkownik,
            this.columnDrukID,
            this.columnZnacznik,
            this.containerListViewColumnHeader11});
            this.lvBledy.DefaultItemHeight = 20;
            this.lvBledy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvBledy.FilterStronicowanieObslugaWewnetrzna = false;
            this.lvBledy.FilterTextBox = this.ftbBledyWydr;
            this.lvBledy.GridLines = SelroTro.Komponenty.TreeList.GridLines.Both;
            this.lvBledy.InactiveColors = false;
            this.lvBledy.Location = new System.Drawing.Point(3, 32);
            this.lvBledy.Name = "lvBledy";
            this.lvBledy.RozmiarStrony = 50;
            this.lvBledy.Size = new System.Drawing.Size(1339, 392);
            this.lvBledy.TabIndex = 1;
            this.lvBledy.ToolTipNaCalejKolumnie = false;
            this.lvBledy.VScrollBarValue = 0;
            // 
            // ftbBledyWydr
            // 
            this.ftbBledyWydr.Location = new System.Drawing.Point(372, 3);
            this.ftbBledyWydr.Name = "ftbBledyWydr";
            this.ftbBledyWydr.SelectionStart = 0;
            this.ftbBledyWydr.Size = new System.Drawing.Size(179, 20);
            this.ftbBledyWydr.TabIndex = 7;
            this.ftbBledyWydr.ToolTipEraseText = null;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.cbblad);
            this.panel6.Controls.Add(this.cbNiepobrane);
            this.panel6.Controls.Add(this.ftbBledyWydr);
            this.panel6.Controls.Add(this.btPokazBledy);
            this.panel6.Controls.Add(this.checkLoguj);
            this.panel6.Controls.Add(this.label6);
            this.panel6.Controls.Add(this.dtDataDoBledy);
            this.panel6.Controls.Add(this.label7);
            this.panel6.Controls.Add(this.label8);
            this.panel6.Controls.Add(this.dtDataOdBledy);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(3, 3);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(1339, 29);
            this.panel6.TabIndex = 2;
            // 
            // cbblad
            // 
            this.cbblad.AutoSize = true;
            this.cbblad.Location = new System.Drawing.Point(557, 4);
            this.cbblad.Name = "cbblad";
            this.cbblad.Size = new System.Drawing.Size(103, 17);
            this.cbblad.TabIndex = 9;
            this.cbblad.Text = "Pokaż z błędem";
            this.cbblad.UseVisualStyleBackColor = true;
            // 
            // cbNiepobrane
            // 
            this.cbNiepobrane.AutoSize = true;
            this.cbNiepobrane.Location = new System.Drawing.Point(792, 4);
            this.cbNiepobrane.Name = "cbNiepobrane";
            this.cbNiepobrane.Size = new System.Drawing.Size(112, 17);
            this.cbNiepobrane.TabIndex = 8;
            this.cbNiepobrane.Text = "Pokaż niepobrane";
            this.cbNiepobrane.UseVisualStyleBackColor = true;
            // 
            // btPokazBledy
            // 
            this.btPokazBledy.Location = new System.Drawing.Point(959, 1);
            this.btPokazBledy.Name = "btPokazBledy";
            this.btPokazBledy.Size = new System.Drawing.Size(75, 23);
            this.btPokazBledy.TabIndex = 6;
            this.btPokazBledy.Text = "Odśwież";
            this.btPokazBledy.UseVisualStyleBackColor = true;
            this.btPokazBledy.Click += new System.EventHandler(this.btPokazBledy_Click);
            // 
            // checkLoguj
            // 
            this.checkLoguj.AutoSize = true;
            this.checkLoguj.Location = new System.Drawing.Point(679, 4);
            this.checkLoguj.Name = "checkLoguj";
            this.checkLoguj.Size = new System.Drawing.Size(98, 17);
            this.checkLoguj.TabIndex = 2;
            this.checkLoguj.Text = "Pokaż pobrane";
            this.checkLoguj.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(340, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(26, 13);
            this.label6.TabIndex = 4;
            this.label6.Text = "Filtr:";
            // 
            // dtDataDoBledy
            // 
            this.dtDataDoBledy.Location = new System.Drawing.Point(195, 4);
            this.dtDataDoBledy.Name = "dtDataDoBledy";
            this.dtDataDoBledy.Size = new System.Drawing.Size(134, 20);
            this.dtDataDoBledy.TabIndex = 3;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(165, 8);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(24, 13);
            this.label7.TabIndex = 2;
            this.label7.Text = "Do:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(5, 8);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(24, 13);
            this.label8.TabIndex = 1;
            this.label8.Text = "Od:";
            // 
            // dtDataOdBledy
            // 
            this.dtDataOdBledy.Location = new System.Drawing.Point(35, 4);
            this.dtDataOdBledy.Name = "dtDataOdBledy";
            this.dtDataOdBledy.Size = new System.Drawing.Size(126, 20);
            this.dtDataOdBledy.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cbFiliaKw);
            this.panel1.Controls.Add(this.chBFiliaKwyd);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(3, 424);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1339, 28);
            this.panel1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.edDrukarkaBledy);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.btZamknij);
            this.panel2.Controls.Add(this.btOdrzuc);
            this.panel2.Controls.Add(this.btDrukujZBledow);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(771, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(568, 28);
            this.panel2.TabIndex = 3;
            // 
            // edDrukarkaBledy
            // 
            this.edDrukarkaBledy.Location = new System.Drawing.Point(74, 5);
            this.edDrukarkaBledy.Name = "edDrukarkaBledy";
            this.edDrukarkaBledy.Size = new System.Drawing.Size(105, 20);
            this.edDrukarkaBledy.TabIndex = 6;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(14, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(54, 13);
            this.label5.TabIndex = 5;
            this.label5.Text = "Drukarka:";
            // 
            // btZamknij
            // 
            this.btZamknij.Location = new System.Drawing.Point(452, 3);
            this.btZamknij.Name = "btZamknij";
            this.btZamknij.Size = new System.Drawing.Size(111, 23);
            this.btZamknij.TabIndex = 4;
            this.btZamknij.Text = "Zamknij";
            this.btZamknij.UseVisualStyleBackColor = true;
            this.btZamknij.Click += new System.EventHandler(this.btZamknij_Click);
            // 
            // btOdrzuc
            // 
            this.btOdrzuc.Location = new System.Drawing.Point(204, 3);
            this.btOdrzuc.Name = "btOdrzuc";
            this.btOdrzuc.Size = new System.Drawing.Size(111, 23);
            this.btOdrzuc.TabIndex = 3;
            this.btOdrzuc.Text = "Usuń";
            this.btOdrzuc.UseVisualStyleBackColor = true;
            this.btOdrzuc.Click += new System.EventHandler(this.btOdrzuc_Click);
            // 
            // btDrukujZBledow
            // 
            this.btDrukujZBledow.Location = new System.Drawing.Point(321, 3);
            this.btDrukujZBledow.Name = "btDrukujZBledow";
            this.btDrukujZBledow.Size = new System.Drawing.Size(125, 23);
            this.btDrukujZBledow.TabIndex = 2;
            this.btDrukujZBledow.Text = "Wydrukuj ponownie";
            this.btDrukujZBledow.UseVisualStyleBackColor = true;
            this.btDrukujZBledow.Click += new System.EventHandler(this.btDrukujZBledow_Click);
            // 
            // pageLogi
            // 
            this.pageLogi.Controls.Add(this.lvLogi);
            this.pageLogi.Controls.Add(this.panel4);
            this.pageLogi.Controls.Add(this.panel3);
            this.pageLogi.Location = new System.Drawing.Point(4, 22);
            this.pageLogi.Name = "pageLogi";
            this.pageLogi.Padding = new System.Windows.Forms.Padding(3);
            this.pageLogi.Size = new System.Drawing.Size(1345, 455);
            this.pageLogi.TabIndex = 1;
            this.pageLogi.Text = "Logi wydruku";
            this.pageLogi.UseVisualStyleBackColor = true;
            // 
            // lvLogi
            // 
            this.lvLogi.BackColorAlternating = System.Drawing.Color.AliceBlue;
            this.lvLogi.Columns.AddRange(new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader[] {
            this.containerListViewColumnHeader1,
            this.containerListViewColumnHeader2,
            this.containerListViewColumnHeader4,
            this.containerListViewColumnHeader3,
            this.containerListViewColumnHeader5,
            this.containerListViewColumnHeader6,
            this.containerListViewColumnHeader7,
            this.containerListViewColumnHeader8,
            this.containerListViewColumnHeader10,
            this.containerListViewColumnHeader9,
            this.containerListViewColumnHeader12});
            this.lvLogi.DefaultItemHeight = 20;
            this.lvLogi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvLogi.FilterStronicowanieObslugaWewnetrzna = false;
            this.lvLogi.FilterTextBox = this.ftbLogiWydr;
            this.lvLogi.GridLines = SelroTro.Komponenty.TreeList.GridLines.Both;
            this.lvLogi.InactiveColors = false;
            this.lvLogi.Location = new System.Drawing.Point(3, 32);
            this.lvLogi.Name = "lvLogi";
            this.lvLogi.RozmiarStrony = 50;
            this.lvLogi.Size = new System.Drawing.Size(1339, 392);
            this.lvLogi.TabIndex = 2;
            this.lvLogi.ToolTipNaCalejKolumnie = false;
            this.lvLogi.VScrollBarValue = 0;
            this.lvLogi.SelectedItemsChanged += new System.EventHandler(this.lvLogi_SelectedItemsChanged);
            // 
            // ftbLogiWydr
            // 
            this.ftbLogiWydr.Location = new System.Drawing.Point(370, 4);
            this.ftbLogiWydr.Name = "ftbLogiWydr";
            this.ftbLogiWydr.SelectionStart = 0;
            this.ftbLogiWydr.Size = new System.Drawing.Size(181, 20);
            this.ftbLogiWydr.TabIndex = 7;
            this.ftbLogiWydr.ToolTipEraseText = null;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.panel5);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(3, 424);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1339, 28);
            this.panel4.TabIndex = 1;
            this.panel4.Paint += new System.Windows.Forms.PaintEventHandler(this.panel4_Paint);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.cbFilia);
            this.panel5.Controls.Add(this.chBFilia);
            this.panel5.Controls.Add(this.edDrukarkaLogi);
            this.panel5.Controls.Add(this.label4);
            this.panel5.Controls.Add(this.btZamknij1);
            this.panel5.Controls.Add(this.btDrukujZLogow);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel5.Location = new System.Drawing.Point(565, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(774, 28);
            this.panel5.TabIndex = 0;
            this.panel5.Paint += new System.Windows.Forms.PaintEventHandler(this.panel5_Paint);
            // 
            // cbFilia
            // 
            this.cbFilia.Enabled = false;
            this.cbFilia.FormattingEnabled = true;
            this.cbFilia.Location = new System.Drawing.Point(92, 4);
            this.cbFilia.Name = "cbFilia";
            this.cbFilia.Size = new System.Drawing.Size(154, 21);
            this.cbFilia.TabIndex = 26;
            // 
            // chBFilia
            // 
            this.chBFilia.AutoSize = true;
            this.chBFilia.Location = new System.Drawing.Point(23, 6);
            this.chBFilia.Name = "chBFilia";
            this.chBFilia.Size = new System.Drawing.Size(44, 17);
            this.chBFilia.TabIndex = 27;
            this.chBFilia.Text = "Filia";
            this.chBFilia.UseVisualStyleBackColor = true;
            this.chBFilia.CheckedChanged += new System.EventHandler(this.chBFilia_CheckedChanged);
            // 
            // edDrukarkaLogi
            // 
            this.edDrukarkaLogi.AcceptsReturn = true;
            this.edDrukarkaLogi.Location = new System.Drawing.Point(333, 5);
            this.edDrukarkaLogi.Name = "edDrukarkaLogi";
            this.edDrukarkaLogi.Size = new System.Drawing.Size(105, 20);
            this.edDrukarkaLogi.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(273, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(54, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "Drukarka:";
            // 
            // btZamknij1
            // 
            this.btZamknij1.Location = new System.Drawing.Point(637, 3);
            this.btZamknij1.Name = "btZamknij1";
            this.btZamknij1.Size = new System.Drawing.Size(123, 23);
            this.btZamknij1.TabIndex = 1;
            this.btZamknij1.Text = "Zamknij";
            this.btZamknij1.UseVisualStyleBackColor = true;
            this.btZamknij1.Click += new System.EventHandler(this.btZamknij1_Click);
            // 
            // btDrukujZLogow
            // 
            this.btDrukujZLogow.Location = new System.Drawing.Point(495, 3);
            this.btDrukujZLogow.Name = "btDrukujZLogow";
            this.btDrukujZLogow.Size = new System.Drawing.Size(123, 23);
            this.btDrukujZLogow.TabIndex = 0;
            this.btDrukujZLogow.Text = "Wydrukuj ponownie";
            this.btDrukujZLogow.UseVisualStyleBackColor = true;
            this.btDrukujZLogow.Click += new System.EventHandler(this.btDrukujZLogow_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.ftbLogiWydr);
            this.panel3.Controls.Add(this.btPokaz);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.dtDataDo);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.dtDataOd);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(3, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1339, 29);
            this.panel3.TabIndex = 0;
            this.panel3.Paint += new System.Windows.Forms.PaintEventHandler(this.panel3_Paint);
            // 
            // btPokaz
            // 
            this.btPokaz.Location = new System.Drawing.Point(557, 4);
            this.btPokaz.Name = "btPokaz";
            this.btPokaz.Size = new System.Drawing.Size(75, 23);
            this.btPokaz.TabIndex = 6;
            this.btPokaz.Text = "Odśwież";
            this.btPokaz.UseVisualStyleBackColor = true;
            this.btPokaz.Click += new System.EventHandler(this.btPokaz_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(340, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(26, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Filtr:";
            // 
            // dtDataDo
            // 
            this.dtDataDo.Location = new System.Drawing.Point(195, 4);
            this.dtDataDo.Name = "dtDataDo";
            this.dtDataDo.Size = new System.Drawing.Size(134, 20);
            this.dtDataDo.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(165, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(24, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Do:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(24, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Od:";
            // 
            // dtDataOd
            // 
            this.dtDataOd.Location = new System.Drawing.Point(35, 4);
            this.dtDataOd.Name = "dtDataOd";
            this.dtDataOd.Size = new System.Drawing.Size(126, 20);
            this.dtDataOd.TabIndex = 0;
            // 
            // tabControlWydruki
            // 
            this.tabControlWydruki.Controls.Add(this.pageLogi);
            this.tabControlWydruki.Controls.Add(this.pageBledy);
            this.tabControlWydruki.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlWydruki.Location = new System.Drawing.Point(0, 0);
            this.tabControlWydruki.Name = "tabControlWydruki";
            this.tabControlWydruki.SelectedIndex = 0;
            this.tabControlWydruki.Size = new System.Drawing.Size(1353, 481);
            this.tabControlWydruki.TabIndex = 0;
            this.tabControlWydruki.SelectedIndexChanged += new System.EventHandler(this.tabControlWydruki_SelectedIndexChanged);
            this.tabControlWydruki.Enter += new System.EventHandler(this.tabControlWydruki_Enter);
            // 
            // cbFiliaKw
            // 
            this.cbFiliaKw.Enabled = false;
            this.cbFiliaKw.FormattingEnabled = true;
            this.cbFiliaKw.Location = new System.Drawing.Point(611, 4);
            this.cbFiliaKw.Name = "cbFiliaKw";
            this.cbFiliaKw.Size = new System.Drawing.Size(154, 21);
            this.cbFiliaKw.TabIndex = 28;
            // 
            // chBFiliaKwyd
            // 
            this.chBFiliaKwyd.AutoSize = true;
            this.chBFiliaKwyd.Location = new System.Drawing.Point(542, 6);
            this.chBFiliaKwyd.Name = "chBFiliaKwyd";
            this.chBFiliaKwyd.Size = new System.Drawing.Size(44, 17);
            this.chBFiliaKwyd.TabIndex = 29;
            this.chBFiliaKwyd.Text = "Filia";
            this.chBFiliaKwyd.UseVisualStyleBackColor = true;
            this.chBFiliaKwyd.CheckedChanged += new System.EventHandler(this.chBFiliaKwyd_CheckedChanged);
            // 
            // FmKontrolaWydruku
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1353, 481);
            this.Controls.Add(this.tabControlWydruki);
            this.Name = "FmKontrolaWydruku";
            this.ShowIcon = false;
            this.Text = "Kontrola Wydruku";
            this.Load += new System.EventHandler(this.FmKontrolaWydruku_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FmKontrolaWydruku_KeyDown);
            this.pageBledy.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pageLogi.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tabControlWydruki.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader columnNumer;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader columnDataWydruku;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader columnUzytkownik;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader columnDrukarka;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader columnRodzajWydruku;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader columnStanPrzed;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader columnStanPo;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader1;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader2;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader3;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader4;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader5;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader6;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader7;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader8;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader columnOpis;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader columnStatus;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader columnDrukID;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader9;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader columnZnacznik;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader10;
        private System.Windows.Forms.Timer timKlawisz;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader11;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader12;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader13;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader14;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader15;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader16;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader17;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader18;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader19;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader20;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader21;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader22;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader23;
        private System.Windows.Forms.TabPage pageBledy;
        private SelroTro.Komponenty.TreeList.ContainerListView lvBledy;
        private SelroTro.Komponenty.TreeList.FilterTextBox ftbBledyWydr;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Button btPokazBledy;
        /// <summary>
        /// checkLoguj is the Pokaż pobrane box: besides adding status P, it blanks the description
        /// column and is passed to PonownieDrukuj.
        /// </summary>
        private System.Windows.Forms.CheckBox checkLoguj;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DateTimePicker dtDataDoBledy;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DateTimePicker dtDataOdBledy;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox edDrukarkaBledy;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btZamknij;
        private System.Windows.Forms.Button btOdrzuc;
        private System.Windows.Forms.Button btDrukujZBledow;
        private System.Windows.Forms.TabPage pageLogi;
        private SelroTro.Komponenty.TreeList.ContainerListView lvLogi;
        private SelroTro.Komponenty.TreeList.FilterTextBox ftbLogiWydr;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.TextBox edDrukarkaLogi;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btZamknij1;
        private System.Windows.Forms.Button btDrukujZLogow;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button btPokaz;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dtDataDo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtDataOd;
        private System.Windows.Forms.TabControl tabControlWydruki;
        private System.Windows.Forms.CheckBox cbblad;
        private System.Windows.Forms.CheckBox cbNiepobrane;
        /// <summary>
        /// cbFilia and chBFilia serve the logs tab; cbFiliaKw and chBFiliaKwyd serve the queue tab.
        /// </summary>
        private System.Windows.Forms.ComboBox cbFilia;
        private System.Windows.Forms.CheckBox chBFilia;
        private System.Windows.Forms.ComboBox cbFiliaKw;
        private System.Windows.Forms.CheckBox chBFiliaKwyd;
    }
}
