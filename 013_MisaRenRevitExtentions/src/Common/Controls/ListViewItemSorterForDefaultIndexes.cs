using System;
using System.Collections.Generic;

namespace MisaRen.Revit.Extentions.Common.Controls;

public class ListViewItemSorterForDefaultIndexes : System.Collections.Generic.IComparer<ListViewFieldsOrderListClass>
{
    /// <summary>
    /// Sorts ascending by defaultIndex; a null row throws, and equal indexes compare equal.
    /// </summary>
    public int Compare(ListViewFieldsOrderListClass index1, ListViewFieldsOrderListClass index2)
    {
        return index1.defaultIndex.CompareTo(index2.defaultIndex);
    }
}
