// Stand-in for the maker's TreeList component library (SelroTro.Komponenty.TreeList), which can't be had:
// a column of the stand-in list, with only the members that the form sets.
using System.Windows.Forms;

namespace SelroTro.Komponenty.TreeList
{
    public enum SortDataType
    {
        String,
        Date
    }

    public class ContainerListViewColumnHeader : ColumnHeader
    {
        private bool widoczna = true;

        public object CustomSortTag { get; set; }

        public SortOrder InternalSortOrder { get; set; }

        public bool OmitDefaultSortColumnClick { get; set; }

        public bool OmitFixedSortColumn { get; set; }

        public SortDataType SortDataType { get; set; }

        public SortOrder DefaultSortOrder { get; set; }

        // A hidden column keeps its cells but shows nothing.
        public bool Visible
        {
            get { return widoczna; }
            set
            {
                widoczna = value;
                if (!value)
                {
                    Width = 0;
                }
            }
        }
    }
}
