/*
 * Tests BookmarkManager persistence and BookmarkListViewItemComparer ordering. xUnit builds a new
 * instance for each test, so every test gets its own empty random folder under the temp path,
 * created in the constructor and deleted with its contents in Dispose. The assembly attribute
 * makes the tests run one at a time. The cases check that add, update and delete reach
 * bookmarks.lst as they happen, that a description containing the '#' field separator survives
 * SaveBookmarks and LoadBookmarks, that a non-numeric page field makes loading throw, and how each
 * column sorts.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using org.cydeno.NatGeoNavigator;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace org.cydeno.Tests
{
    public class BookmarkTests : IDisposable
    {
        private readonly string _folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public BookmarkTests()
        {
            Directory.CreateDirectory(_folder);
        }

        public void Dispose()
        {
            Directory.Delete(_folder, true);
        }

        [Fact]
        public void ChangesAreSavedAtOnceAndReadByTheNextManager()
        {
            BookmarkManager manager = new BookmarkManager(_folder);
            manager.AddBookmark("290D", 12, "p12", "Rainforests");
            manager.AddBookmark("290D", 30, "p30", "Deserts");
            manager.AddBookmark("185A", 3, "p3", "Maps");
            manager.UpdateBookmark("290D", 12, "Rainforests of Brazil");
            manager.DeleteBookmark("185A", 3);

            // No save is called before this second manager reads the folder, so these asserts pass
            // only if each change was written to disk when made.
            BookmarkManager reread = new BookmarkManager(_folder);
            Assert.Equal(2, reread.GetAllBookmarks().Length);
            Assert.True(reread.HasBookmark("290D", 30));
            Assert.False(reread.HasBookmark("185A", 3));
            Assert.Equal("Rainforests of Brazil", reread.GetBookmarkDescription("290D", 12));
            // A bookmark that is not there yields an empty string rather than null or an
            // exception.
            Assert.Equal("", reread.GetBookmarkDescription("185A", 3));
        }

        [Fact]
        public void ADescriptionHoldingHashesSurvivesASaveAndALoad()
        {
            string other = Path.Combine(_folder, "other.lst");
            BookmarkManager manager = new BookmarkManager(_folder);
            manager.AddBookmark("290D", 12, "p12", "Issue #4 # colour plates");
            manager.SaveBookmarks(other);

            // Removing the default file means the fresh manager starts empty, so Assert.Single
            // proves LoadBookmarks read exactly the one entry from other.lst.
            File.Delete(Path.Combine(_folder, "bookmarks.lst"));
            BookmarkManager fresh = new BookmarkManager(_folder);
            fresh.LoadBookmarks(other);
            Assert.Equal("Issue #4 # colour plates", fresh.GetBookmarkDescription("290D", 12));
            Assert.Single(fresh.GetAllBookmarks());
        }

        [Fact]
        public void AMalformedLineMakesLoadingThrow()
        {
            string bad = Path.Combine(_folder, "bad.lst");
            // The page field holds "twelve", which is not a number.
            File.WriteAllText(bad, "290D#twelve#p12#Rainforests\n");
            // Assert.Throws needs the exact type Exception, so a more specific exception type
            // would fail this test.
            Exception ex = Assert.Throws<Exception>(() => new BookmarkManager(_folder).LoadBookmarks(bad));
            // StartsWith checks the message prefix, including the file path, while leaving later
            // text free to vary.
            Assert.StartsWith("An error occured while trying to load the bookmark file " + bad, ex.Message);
        }

        [Fact]
        public void ColumnZeroSortsByTheTagsIssueIdAndOtherColumnsByTheirText()
        {
            ListView list = new ListView();
            list.CreateControl();
            // The rows are chosen so text order and IssueID order differ: sorting the date text
            // would give April 1990, January 1885, January 1990, but IssueIDs 185A, 290A, 290D
            // give the expected order.
            list.Items.Add(Row("290D", "April 1990", "12", "b"));
            list.Items.Add(Row("185A", "January 1885", "3", "c"));
            list.Items.Add(Row("290A", "January 1990", "7", "a"));

            list.ListViewItemSorter = new BookmarkListViewItemComparer(0);
            Assert.Equal(new[] { "January 1885", "January 1990", "April 1990" }, Column(list, 0));
            list.ListViewItemSorter = new BookmarkListViewItemComparer(1);
            // Page numbers are compared as text, so "12" sorts before "3".
            Assert.Equal(new[] { "12", "3", "7" }, Column(list, 1));
            list.ListViewItemSorter = new BookmarkListViewItemComparer(2);
            Assert.Equal(new[] { "a", "b", "c" }, Column(list, 2));
            // Column 3 is past the three subitems, and the comparer reports the rows as equal
            // instead of throwing.
            Assert.Equal(0, new BookmarkListViewItemComparer(3).Compare(list.Items[0], list.Items[2]));
        }

        /// <summary>
        /// Only IssueID is set on the Tag's Bookmark, which is the one field the column-0 sort is
        /// tested against.
        /// </summary>
        private static ListViewItem Row(string issueID, params string[] texts)
        {
            ListViewItem item = new ListViewItem(texts);
            item.Tag = new Bookmark { IssueID = issueID };
            return item;
        }

        private static string[] Column(ListView list, int column)
        {
            // Reads the given column in the list's current display order.
            return list.Items.Cast<ListViewItem>().Select(item => item.SubItems[column].Text).ToArray();
        }
    }
}
