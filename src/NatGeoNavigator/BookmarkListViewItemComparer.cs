/*
 * Orders ListView rows by one chosen column, using a culture-sensitive comparison that respects
 * case.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;

namespace org.cydeno.NatGeoNavigator
{
    public class BookmarkListViewItemComparer : IComparer
    {
        private int _column;
        public BookmarkListViewItemComparer()
        {
            _column = 0;
        }
        public BookmarkListViewItemComparer(int column)
        {
            _column = column;
        }
        public int Compare(object x, object y)
        {
            string xStr = "";
            string yStr = "";

            // Column 0 compares the issue ID of the Bookmark held in Tag, not the displayed text;
            // columns 1 and 2 compare subitem text. Any other column leaves both strings empty, so
            // every pair compares equal.
            switch(_column)
            {
                case 0: 
                    xStr = ((Bookmark)((ListViewItem)x).Tag).IssueID;
                    yStr = ((Bookmark)((ListViewItem)y).Tag).IssueID;
                    break;
                case 1:
                    xStr = ((ListViewItem)x).SubItems[_column].Text;
                    yStr = ((ListViewItem)y).SubItems[_column].Text;
                    break;
                case 2:
                    xStr = ((ListViewItem)x).SubItems[_column].Text;
                    yStr = ((ListViewItem)y).SubItems[_column].Text;
                    break;
            }

            // A null issue ID sorts before any other value.
            return String.Compare(xStr, yStr);
        }
    }
}
