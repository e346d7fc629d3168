/*
 * Sorts a ListView by the clicked column. ListViewSorter keeps a map from column index to
 * comparison delegate. Each header click builds a ListViewItemComparer around that same map and
 * assigns it as the view's item sorter. A new column sorts ascending and a repeat click on the
 * same column flips the order. Columns with no entry compare by text, and a null entry switches
 * sorting off for that column. The numeric and degree-minute-second comparers put parsable values
 * ahead of unparsable ones.
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

using TalviRen.Maths;

namespace AltaNix
{
    public class ListViewSorter
    {
        public ListViewSorter()
        {
        }

        /// <summary>
        /// Passed by reference into each comparer this class creates, so entries set after a click
        /// take effect in later comparisons.
        /// </summary>
        Dictionary<int, ListViewColumnComparer> _columnComparers = new Dictionary<int, ListViewColumnComparer>();

        // Set a column-specific comparer.
        public void SetColumnSorter(int columnIndex, ListViewColumnComparer comparer)
        {
            _columnComparers[columnIndex] = comparer;
        }

        // Disable sorting for a column.
        public void DisableSortingForColumn(int columnIndex)
        {
            // A null entry, as opposed to a missing key, is what ListView_ColumnClick treats as
            // sorting disabled.
            SetColumnSorter(columnIndex, null);

        }

        // helper function to sort/reverse sort columns
        public void MakeSortable(ListView lv)
        {
            // note: clicked items don't visually sort until an item is added/removed.
            lv.ColumnClick += new ColumnClickEventHandler(ListView_ColumnClick);
        }

        // Helper function to make every column text sortable (and reverse sortable)
        public static void MakeSortableByText(ListView lv)
        {
            // With no comparers registered, every column sorts as text; the click handler
            // subscription keeps this instance reachable.
            ListViewSorter lvSorted = new ListViewSorter();
            lvSorted.MakeSortable(lv);

        }

        // Several built-in comparison functionss
        public static int TextColumnComparer(ListViewItem lvi1, ListViewItem lvi2, int columnIndex)
        {
            // Culture-sensitive string comparison, so "10" sorts before "9".
            return string.Compare(lvi1.SubItems[columnIndex].Text, lvi2.SubItems[columnIndex].Text);
        }

        public static int NumericColumnComparer(ListViewItem lvi1, ListViewItem lvi2, int columnIndex)
        {
            double val1;
            double val2;

            // Parses with the current culture. Numbers sort by value, so "9" precedes "10". A
            // number sorts before any text that does not parse, and two unparsable cells fall back
            // to text order.
            bool val1Valid = double.TryParse(lvi1.SubItems[columnIndex].Text, out val1);
            bool val2Valid = double.TryParse(lvi2.SubItems[columnIndex].Text, out val2);
            if (val1Valid && val2Valid)
            {
                if (val1 < val2)
                {
                    return -1;
                }
                else if (val1 > val2)
                {
                    return 1;
                }
                else
                {
                    return 0;
                }
            }
            else if (val1Valid)
            {
                return -1;
            }
            else if (val2Valid)
            {
                return 1;
            }
            else
            {
                return TextColumnComparer(lvi1, lvi2, columnIndex);
            }

        }

        public static int SexagesimalColumnComparer(ListViewItem lvi1, ListViewItem lvi2, int columnIndex)
        {
            Angle ang1 = Angle.Zero; 
            Angle ang2 = Angle.Zero;

            // Any exception from Angle.FromDms marks that cell unparsable. Ordering then follows
            // the same rules as the numeric comparer.
            bool ang1Valid = false; var ang2Valid = false;
            try
            {
                ang1 = Angle.FromDms(lvi1.SubItems[columnIndex].Text);
                ang1Valid = true;
            }
            catch
            {

            }
            try
            {
                ang2 = Angle.FromDms(lvi2.SubItems[columnIndex].Text);
                ang2Valid = true;
            }
            catch
            {

            }            
            if (ang1Valid && ang2Valid)
            {
                if (ang1 < ang2)
                {
                    return -1;
                }
                else if (ang1 > ang2)
                {
                    return 1;
                }
                else
                {
                    return 0;
                }
            }
            else if (ang1Valid)
            {
                return -1;
            }
            else if (ang2Valid)
            {
                return 1;
            }
            else
            {
                return TextColumnComparer(lvi1, lvi2, columnIndex);
            }

        }

        private void ListView_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            if (_columnComparers.ContainsKey(e.Column) && _columnComparers[e.Column] == null)
            {
                // Column sorting was explicitly disabled for this column
                return;
            }
            // Get the new sorting column.
            ListView listView = (ListView)sender;
            // Figure out the new sorting order.
            int lastColumn = -1;
            SortOrder lastOrder = SortOrder.None;
            // A sorter of another type, or none, casts to null and leaves lastColumn at -1, so the
            // first click always sorts ascending.
            var comparer = listView.ListViewItemSorter as ListViewItemComparer;
            if (comparer != null)
            {
                lastColumn = comparer.SortColumnIndex;
                lastOrder = comparer.SortOrder;
            }
            SortOrder sortOrder;
            // Example: clicking column 2 while sorted on column 0 gives ascending; clicking 2
            // again gives descending, and a third click gives ascending again.
            if (e.Column != lastColumn)
            {
                // New column; sort ascending.
                sortOrder = SortOrder.Ascending;
            }
            else
            {
                // Same column. Switch the sort order.
                if (lastOrder == SortOrder.Ascending)
                {
                    sortOrder = SortOrder.Descending;
                }
                else
                {
                    sortOrder = SortOrder.Ascending;
                }
            }
            // A fresh comparer is assigned on every click, carrying the chosen column and order.
            listView.ListViewItemSorter = new ListViewItemComparer(e.Column, sortOrder, _columnComparers);
        }

    }

    /// <summary>
    /// Provides the custom call to the Comparer interface.
    /// </summary>
    public class ListViewItemComparer : IComparer
    {
        public int SortColumnIndex = 0;
        public SortOrder SortOrder = SortOrder.Ascending;
        Dictionary<int, ListViewColumnComparer> _columnComparers;

        /// <summary>
        /// Defaults to column 0 ascending with no column comparers, so items order by the text of
        /// their first subitem.
        /// </summary>
        public ListViewItemComparer()
        {
            SortColumnIndex = 0;
            SortOrder = SortOrder.Ascending;
            _columnComparers = new Dictionary<int, ListViewColumnComparer>();
        }

        public ListViewItemComparer(int column, SortOrder order)
        {
            SortColumnIndex = column;
            SortOrder = order;
            _columnComparers = new Dictionary<int, ListViewColumnComparer>();
        }

        public ListViewItemComparer(int column, SortOrder order, Dictionary<int, ListViewColumnComparer> columnComparers)
        {
            SortColumnIndex = column;
            SortOrder = order;
            _columnComparers = columnComparers;
        }

        // Compare the items in the corresponding subitems.
        public int Compare(object x, object y)
        {
            ListViewItem lvi1 = (ListViewItem)x;
            ListViewItem lvi2 = (ListViewItem)y;

            int ret;
            if (_columnComparers.ContainsKey(SortColumnIndex))
            {
                // Entries are delegates called with both items and the column index; they return
                // negative, zero or positive like any comparer.
                ret = _columnComparers[SortColumnIndex](lvi1, lvi2, SortColumnIndex);
            }
            else
            {
                ret = ListViewSorter.TextColumnComparer(lvi1, lvi2, SortColumnIndex);
            }

            // Descending simply negates the column result, e.g. 1 becomes -1.
            if (SortOrder == SortOrder.Descending)
            {
                ret = -ret;
            }
            return ret;
        }

    }

}
