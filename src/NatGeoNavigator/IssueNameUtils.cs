/*
 * Converts four-character issue IDs to "Month Year" labels and back. An ID is a century code ("1"
 * for 18, "2" for 19), two year digits, then a month letter A–L, or M for a special edition. All
 * three methods share the two lookup maps. A key missing from them throws KeyNotFoundException,
 * and strings too short for the Substring calls throw ArgumentOutOfRangeException.
 */
using System.Collections.Generic;

namespace org.cydeno.NatGeoNavigator
{
    public static class IssueNameUtils
    {
        private static Dictionary<string, string> IDPartToNameMap = new Dictionary<string, string>
        {
            {"A", "January"},
             {"B", "February"},
             {"C", "March"},
             {"D", "April"},
             {"E", "May"},
             {"F", "June"},
             {"G", "July"},
             {"H", "August"},
             {"I", "September"},
             {"J", "October"},
             {"K", "November"},
             {"L", "December"},
             {"M", "Special Edition"},
             {"1", "18"},
             {"2", "19"}
        };

        /// <summary>
        /// Also accepts short month names, so "Sept" and "September" both map to "I"; lookups are
        /// case-sensitive.
        /// </summary>
        private static Dictionary<string, string> NameToIDPartMap = new Dictionary<string, string>
        {
            {"January", "A"},
             {"February", "B"},
             {"March", "C"},
             {"April", "D"},
             {"May", "E"},
             {"June", "F"},
             {"July", "G"},
             {"August", "H"},
             {"September", "I"},
             {"October", "J"},
             {"November", "K"},
             {"December", "L"},
             {"Special Edition", "M"},

             {"18", "1"},
             {"19", "2"},

             {"Jan", "A"},
             {"Feb", "B"},
             {"Mar", "C"},
             {"Apr", "D"},
             {"Aug", "H"},
             {"Sept", "I"},
             {"Oct", "J"},
             {"Nov", "K"},
             {"Dec", "L"}
        };


        public static string IssueIDToDate(string issueID)
        {
            // For "290D", "2" maps to "19" and "90" is appended, giving "1990"; month "D" gives
            // "April 1990".
            string year = IDPartToNameMap[issueID.Substring(0, 1)] + issueID.Substring(1, 2);
            string month = IDPartToNameMap[issueID.Substring(3, 1)];

            return month + " " + year;
        }

        public static string YearToIssueSearchString(string year)
        {
            // For "1990", "19" maps to "2", giving the wildcard pattern "290*" that matches every
            // issue from that year.
            return NameToIDPartMap[year.Substring(0, 2)] + year.Substring(2, 2) + "*";
        }

        public static string SearchResultToIssueID(string year, string month)
        {
            string yearPart = NameToIDPartMap[year.Substring(0, 2)] + year.Substring(2, 2);
            string monthPart = NameToIDPartMap[month];

            return yearPart + monthPart;
        }
    }
}
