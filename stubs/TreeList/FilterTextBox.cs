// Stand-in for the maker's TreeList component library (SelroTro.Komponenty.TreeList), which can't be had:
// the filter box of the stand-in list; the list it is given to filters its rows by its text.
using System.Windows.Forms;

namespace SelroTro.Komponenty.TreeList
{
    public class FilterTextBox : TextBox
    {
        public string ToolTipEraseText { get; set; }
    }
}
