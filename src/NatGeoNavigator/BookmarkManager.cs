/*
 * Keeps page bookmarks in memory, keyed first by issue ID and then by page index. At construction
 * it loads them from "bookmarks.lst" in the config folder, if that file exists. Each line of the
 * file is issue#index#pageID#description. Adding, updating or deleting a bookmark rewrites the
 * whole file at once. Loading merges into the current map rather than replacing it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace org.cydeno.NatGeoNavigator {
    public class Bookmark : IEquatable<Bookmark>
    {
        public string IssueID;
        public int PageIndex;
        public string PageID;
        public string Description;

        /// <summary>
        /// Only the issue and page index are compared, the same pair that keys the nested
        /// dictionaries. Page ID and description are ignored.
        /// </summary>
        public bool Equals(Bookmark other)
        {
            if (IssueID == other.IssueID && PageIndex == other.PageIndex)
                return true;
            else
                return false;
        }
    }

    public class BookmarkManager
    {
        /// <summary>
        /// Because of the two-level keys, there is at most one bookmark for each issue and page
        /// pair.
        /// </summary>
        private Dictionary<string, Dictionary<int, Bookmark>> _bookmarks = new Dictionary<string, Dictionary<int, Bookmark>>();
        private string _localConfigPath;
        private string _bookmarkFile;

        public BookmarkManager(string localConfigPath)
        {
            _localConfigPath = localConfigPath;
            _bookmarkFile = Path.Combine(_localConfigPath, "bookmarks.lst");
            // A missing file leaves the set empty. The file is first created by the next save.
            if (File.Exists(_bookmarkFile))
                LoadBookmarks(_bookmarkFile);
        }

        public void LoadBookmarks(string fileToLoad)
        {
            try
            {
                using (StreamReader sr = new StreamReader(fileToLoad))
                {
                    string line;

                    while ((line = sr.ReadLine()) != null)
                    {
                        // Example: "A#5#p5#x#y" splits into five tokens, and the loop joins them
                        // back into the description "x#y". A line with fewer than four tokens, or
                        // a page index that is not a number, throws. Bookmarks read before that
                        // line stay loaded.
                        String[] tokens = line.Split('#');
                        // case when description has a '#' inside
                        if (tokens.Length > 4)
                        {
                            for (int i = 4; i < tokens.Length; i++)
                            {
                                tokens[3] += "#" + tokens[i];
                            }
                        }
                        DoAddBookmark(tokens[0], Convert.ToInt32(tokens[1]), tokens[2], tokens[3]);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a plain Exception that names the file. Only the
                // original message is kept.
                throw new Exception("An error occured while trying to load the bookmark file " + fileToLoad +
                ": " + ex.Message);
            }
        }

        public void SaveBookmarks()
        {
            SaveBookmarks(_bookmarkFile);
        }

        public void SaveBookmarks(string fileToSave)
        {
            Bookmark[] bms = this.GetAllBookmarks();
            // The file is deleted and written again from the full in-memory set. Line order
            // follows dictionary enumeration.
            if (File.Exists(fileToSave))
                File.Delete(fileToSave);
            using (StreamWriter sw = new StreamWriter(fileToSave))
            {
                foreach (Bookmark bm in bms)
                {
                    string bookmarkLine = string.Format("{0}#{1}#{2}#{3}", bm.IssueID, bm.PageIndex, bm.PageID, bm.Description);
                    sw.WriteLine(bookmarkLine);
                }
            }
        }


        /// <summary>
        /// A missing issue or page is ignored, but the file is still rewritten. An issue whose last
        /// page is removed keeps an empty inner dictionary, which contributes nothing to
        /// GetAllBookmarks.
        /// </summary>
        public void DeleteBookmark(string issueID, int pageIndex)
        {
            if (_bookmarks.ContainsKey(issueID))
                if (_bookmarks[issueID].ContainsKey(pageIndex))
                    _bookmarks[issueID].Remove(pageIndex);
            SaveBookmarks(_bookmarkFile);
        }

        public void UpdateBookmark(string issueID, int pageIndex, string description)
        {
            if (_bookmarks.ContainsKey(issueID))
                if (_bookmarks[issueID].ContainsKey(pageIndex))
                    _bookmarks[issueID][pageIndex].Description = description;
            SaveBookmarks(_bookmarkFile);
        }

        public void AddBookmark(string issueID, int pageIndex, string pageID, string description)
        {
            DoAddBookmark(issueID, pageIndex, pageID, description);
            SaveBookmarks(_bookmarkFile);
        }

        /// <summary>
        /// If the page is already bookmarked, its PageID is kept and only the description changes.
        /// So adding an existing page acts as an update, and a duplicate line in the file leaves
        /// the last description.
        /// </summary>
        private void DoAddBookmark(string issueID, int pageIndex, string pageID, string description)
        {
            if (!_bookmarks.ContainsKey(issueID))
                _bookmarks[issueID] = new Dictionary<int, Bookmark>();
            if (!_bookmarks[issueID].ContainsKey(pageIndex)) {
                _bookmarks[issueID].Add(pageIndex, new Bookmark());
                _bookmarks[issueID][pageIndex].IssueID = issueID;
                _bookmarks[issueID][pageIndex].PageIndex = pageIndex;
                _bookmarks[issueID][pageIndex].PageID = pageID;
            }
            _bookmarks[issueID][pageIndex].Description = description;
        }

        /// <summary>
        /// The returned array is new, but it holds the manager's own Bookmark objects. Editing one
        /// changes the stored bookmark too, though not the file until the next save.
        /// </summary>
        public Bookmark[] GetAllBookmarks()
        {
            List<Bookmark> bookmarks = new List<Bookmark>();
            foreach (KeyValuePair<string, Dictionary<int, Bookmark>> issueEntry in _bookmarks)
            {
                foreach (KeyValuePair<int, Bookmark> pageEntry in issueEntry.Value)
                {
                    bookmarks.Add(pageEntry.Value);
                }
            }
            return bookmarks.ToArray();
        }

        public bool HasBookmark(string issueID, int pageIndex)
        {
            if (_bookmarks.ContainsKey(issueID))
                if (_bookmarks[issueID].ContainsKey(pageIndex))
                    return true;
            return false;
        }

        public string GetBookmarkDescription(string issueID, int pageIndex)
        {
            // When there is no bookmark, this returns an empty string rather than null.
            if (!HasBookmark(issueID, pageIndex))
                return "";
            return _bookmarks[issueID][pageIndex].Description;
        }

    }
}
