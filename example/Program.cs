/*
 * Opens a window listing every bookmark that BookmarkManager returns for the folder given as the
 * first command-line argument, one row per bookmark showing issue date, page index and
 * description, with the Bookmark itself kept in the row's Tag. Clicking a column header installs a
 * new comparer for that column, and the ListView re-sorts at once. The menu opens a go-to-page
 * dialog, whose accepted page is shown in the title, and an about box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using org.cydeno.AboutBox;
using org.cydeno.NatGeoNavigator;

namespace org.cydeno.BookmarkExample
{
    public class Program : Form
    {
        private ListView lvBookmarks = new ListView();

        //Lists the bookmarks kept in configFolder/bookmarks.lst
        public Program(string configFolder)
        {
            Text = "Bookmarks";
            ClientSize = new Size(660, 300);
            lvBookmarks.Dock = DockStyle.Fill;
            lvBookmarks.View = View.Details;
            lvBookmarks.FullRowSelect = true;
            lvBookmarks.Columns.Add("Issue", 150);
            lvBookmarks.Columns.Add("Page", 60);
            lvBookmarks.Columns.Add("Description", 420);
            // A new comparer is built on each click because it holds the column index; assigning
            // ListViewItemSorter is what triggers the re-sort.
            lvBookmarks.ColumnClick += (sender, e) => lvBookmarks.ListViewItemSorter = new BookmarkListViewItemComparer(e.Column);
            foreach (Bookmark bm in new BookmarkManager(configFolder).GetAllBookmarks())
            {
                ListViewItem item = new ListViewItem(new string[] { IssueNameUtils.IssueIDToDate(bm.IssueID), bm.PageIndex.ToString(), bm.Description });
                // The comparer for column 0 sorts by the Tag's IssueID rather than the shown date
                // text, so every row needs its Bookmark here.
                item.Tag = bm;
                lvBookmarks.Items.Add(item);
            }

            MenuStrip menu = new MenuStrip();
            menu.Items.Add("Go To Page...", null, GoToPageClick);
            menu.Items.Add("About", null, AboutClick);
            // The list is added before the menu so that in docking the menu claims the top edge
            // first and the filled list is laid out below it rather than under it.
            Controls.Add(lvBookmarks);
            Controls.Add(menu);
            MainMenuStrip = menu;
        }

        private void GoToPageClick(object sender, EventArgs e)
        {
            using (GoToPageDialog dialog = new GoToPageDialog())
            {
                // The title changes only when the dialog ends with OK; page then holds the digits
                // typed.
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    Text = "Bookmarks - page " + dialog.page;
            }
        }

        private void AboutClick(object sender, EventArgs e)
        {
            using (CydenoAboutBox box = new CydenoAboutBox("Bookmark Example", 2013, "Sam Carter", "Browse the bookmarks kept for every issue"))
            {
                box.ShowDialog(this);
            }
        }

        [STAThread]
        public static void Main(string[] args)
        {
            // The program needs the configuration folder as its first argument.
            Application.Run(new Program(args[0]));
        }
    }
}
