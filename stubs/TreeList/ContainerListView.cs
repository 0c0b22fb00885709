// Stand-in for the maker's TreeList component library (SelroTro.Komponenty.TreeList), which can't be had:
// a small working list on WinForms' ListView in Details view, with only the members that the form uses.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SelroTro.Komponenty.TreeList
{
    public enum GridLines
    {
        None,
        Both
    }

    public class ContainerListView : ListView
    {
        private readonly List<ContainerListViewItem> wszystkie = new List<ContainerListViewItem>();
        private FilterTextBox filtr;
        private int kolumnaSortowania = -1;
        private SortOrder kolejnoscSortowania = SortOrder.None;
        private string[] wybranyWiersz;

        public ContainerListView()
        {
            View = View.Details;
            FullRowSelect = true;
            MultiSelect = false;
            HideSelection = false;
            Items = new ContainerListViewItemCollection(this);
        }

        public event EventHandler SelectedItemsChanged;

        public new ContainerListViewItemCollection Items { get; private set; }

        public new List<ContainerListViewItem> SelectedItems
        {
            get { return base.SelectedItems.Cast<ContainerListViewItem>().ToList(); }
        }

        public new GridLines GridLines
        {
            get { return base.GridLines ? GridLines.Both : GridLines.None; }
            set { base.GridLines = value == GridLines.Both; }
        }

        public Color BackColorAlternating { get; set; }

        public int DefaultItemHeight { get; set; }

        public bool FilterStronicowanieObslugaWewnetrzna { get; set; }

        public bool InactiveColors { get; set; }

        public int RozmiarStrony { get; set; }

        public bool ToolTipNaCalejKolumnie { get; set; }

        public int VScrollBarValue { get; set; }

        public FilterTextBox FilterTextBox
        {
            get { return filtr; }
            set
            {
                filtr = value;
                filtr.TextChanged += delegate { Pokaz(); };
            }
        }

        public void Sort(bool odswiez)
        {
            if (kolumnaSortowania >= 0 && kolumnaSortowania < Columns.Count)
            {
                List<ContainerListViewItem> posortowane = wszystkie.OrderBy(item => item, Comparer<ContainerListViewItem>.Create(Porownaj)).ToList();
                wszystkie.Clear();
                wszystkie.AddRange(posortowane);
            }
            Pokaz();
        }

        public void Sort(int kolumna, SortOrder kolejnosc, bool odswiez)
        {
            kolumnaSortowania = kolumna;
            kolejnoscSortowania = kolejnosc;
            Sort(odswiez);
        }

        protected override void OnColumnClick(ColumnClickEventArgs e)
        {
            base.OnColumnClick(e);
            SortOrder kolejnosc = ((ContainerListViewColumnHeader)Columns[e.Column]).DefaultSortOrder;
            if (e.Column == kolumnaSortowania)
            {
                kolejnosc = kolejnoscSortowania == SortOrder.Ascending ? SortOrder.Descending : SortOrder.Ascending;
            }
            else if (kolejnosc == SortOrder.None)
            {
                kolejnosc = SortOrder.Ascending;
            }
            Sort(e.Column, kolejnosc, true);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (SelectedItemsChanged != null)
            {
                SelectedItemsChanged(this, e);
            }
        }

        internal void Dodaj(ContainerListViewItem item)
        {
            wszystkie.Add(item);
            if (Pasuje(item))
            {
                Wyswietl(item);
            }
        }

        internal void Wyczysc()
        {
            ZapamietajWybrany();
            wszystkie.Clear();
            base.Items.Clear();
        }

        private void Pokaz()
        {
            ZapamietajWybrany();
            BeginUpdate();
            base.Items.Clear();
            foreach (ContainerListViewItem item in wszystkie)
            {
                if (Pasuje(item))
                {
                    Wyswietl(item);
                }
            }
            EndUpdate();
        }

        // Under Mono the page that holds both ends of a move of the focus is entered again, and the form then fills
        // its list anew: a row that comes back with the same cells as the selected one stays selected.
        private void ZapamietajWybrany()
        {
            wybranyWiersz = base.SelectedItems.Count == 0 ? null : Komorki(base.SelectedItems[0]);
        }

        private void Wyswietl(ContainerListViewItem item)
        {
            item.BackColor = base.Items.Count % 2 == 1 ? BackColorAlternating : BackColor;
            base.Items.Add(item);
            if (wybranyWiersz != null && Komorki(item).SequenceEqual(wybranyWiersz))
            {
                item.Selected = true;
            }
        }

        private static string[] Komorki(ListViewItem item)
        {
            return item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(komorka => komorka.Text).ToArray();
        }

        // A row passes when one of its visible cells holds the filter's text, case aside.
        private bool Pasuje(ContainerListViewItem item)
        {
            if (filtr == null || filtr.Text == "")
            {
                return true;
            }
            for (int i = 0; i < item.SubItems.Count && i < Columns.Count; i++)
            {
                if (((ContainerListViewColumnHeader)Columns[i]).Visible
                    && item.SubItems[i].Text.IndexOf(filtr.Text, StringComparison.CurrentCultureIgnoreCase) >= 0)
                {
                    return true;
                }
            }
            return false;
        }

        private int Porownaj(ContainerListViewItem a, ContainerListViewItem b)
        {
            string tekstA = a.SubItems.Count > kolumnaSortowania ? a.SubItems[kolumnaSortowania].Text : "";
            string tekstB = b.SubItems.Count > kolumnaSortowania ? b.SubItems[kolumnaSortowania].Text : "";
            DateTime dataA, dataB;
            int wynik;
            if (((ContainerListViewColumnHeader)Columns[kolumnaSortowania]).SortDataType == SortDataType.Date
                && DateTime.TryParse(tekstA, out dataA) && DateTime.TryParse(tekstB, out dataB))
            {
                wynik = dataA.CompareTo(dataB);
            }
            else
            {
                wynik = string.Compare(tekstA, tekstB, StringComparison.CurrentCulture);
            }
            return kolejnoscSortowania == SortOrder.Descending ? -wynik : wynik;
        }
    }

    public class ContainerListViewItemCollection
    {
        private readonly ContainerListView lista;

        internal ContainerListViewItemCollection(ContainerListView lista)
        {
            this.lista = lista;
        }

        public void Add(ContainerListViewItem item)
        {
            lista.Dodaj(item);
        }

        public void Clear()
        {
            lista.Wyczysc();
        }
    }

    public class ContainerListViewItem : ListViewItem
    {
        public ContainerListViewItem(string tekst) : base(tekst)
        {
        }
    }

    public class ContainerListViewSubItem : ListViewItem.ListViewSubItem
    {
        // The cells follow in the order they are added to the row; the number is not used here.
        public ContainerListViewSubItem(int indeks)
        {
        }
    }
}
