using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Localization;

namespace SiteMonitor
{
    /// <summary>
    /// Orders the items of the site list by current status (column 1) or by URL (column 2).
    /// Items with equal keys keep the order of their sites in the data set, so the sort is stable.
    /// </summary>
    public class ListItemComparer : IComparer
    {
        private readonly int column;
        private readonly DataSet dataSet;
        private readonly bool ascending;

        public ListItemComparer(int column, DataSet dataSet, bool ascending)
        {
            this.column = column;
            this.dataSet = dataSet;
            this.ascending = ascending;
        }

        /// <summary>
        /// Only the key comparison is reversed for a descending sort; ties always follow the data
        /// set order.
        /// </summary>
        public int Compare(object x, object y)
        {
            var a = (ListViewItem)x;
            var b = (ListViewItem)y;
            var result = string.Compare(GetKey(a), GetKey(b), StringComparison.OrdinalIgnoreCase);
            if (!ascending)
            {
                result = -result;
            }
            if (result == 0)
            {
                result = GetRowIndex(a).CompareTo(GetRowIndex(b));
            }
            return result;
        }

        /// <summary>
        /// Column 1 is the status text (SubItems[0]), column 2 the URL (SubItems[2]).
        /// </summary>
        private string GetKey(ListViewItem item)
        {
            return column == 1 ? item.SubItems[0].Text : item.SubItems[2].Text;
        }

        /// <summary>
        /// Index of the row whose URL equals the item's Tag, or -1 when there is none.
        /// </summary>
        private int GetRowIndex(ListViewItem item)
        {
            var rows = dataSet.Tables[0].Rows;
            for (var i = 0; i < rows.Count; i++)
            {
                if (SiteMonitorWindow.GetFieldText(rows[i], StringTable.GetString38()) == (string)item.Tag)
                {
                    return i;
                }
            }
            return -1;
        }
    }
}
