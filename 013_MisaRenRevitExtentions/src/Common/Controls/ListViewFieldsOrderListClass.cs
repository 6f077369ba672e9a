/*
 * Holds one list-view row's state for field reordering: its item, current and default positions,
 * and check state.
 */
using System.Windows.Forms;

namespace MisaRen.Revit.Extentions.Common.Controls;

public class ListViewFieldsOrderListClass
{
    /// <summary>
    /// Row item kept alongside its positions.
    /// </summary>
    public ListViewItem clone;

    public int currentIndex;

    public int defaultIndex;

    public bool check;

    public ListViewFieldsOrderListClass(ListViewItem clone, int currentIndex, int defaultIndex, bool check)
    {
        this.clone = clone;
        this.currentIndex = currentIndex;
        this.defaultIndex = defaultIndex;
        this.check = check;
    }
}
