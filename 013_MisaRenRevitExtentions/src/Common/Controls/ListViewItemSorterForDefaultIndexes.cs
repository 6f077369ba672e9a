/*
 * Orders field rows by ascending default index, restoring their default order when sorted.
 */
using System;
using System.Collections.Generic;

namespace MisaRen.Revit.Extentions.Common.Controls;

public class ListViewItemSorterForDefaultIndexes : IComparer<ListViewFieldsOrderListClass>
{
    public int Compare(ListViewFieldsOrderListClass row1, ListViewFieldsOrderListClass row2)
    {
        // Both rows must be non-null.
        return row1.defaultIndex.CompareTo(row2.defaultIndex);
    }
}
