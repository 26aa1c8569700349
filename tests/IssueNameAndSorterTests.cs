/*
 * Checks that IssueNameUtils converts between issue IDs, month-year names, year search patterns
 * and month names. It also checks that inputs missing from its lookups throw KeyNotFoundException,
 * and that IniCacheSorter orders strings without regard to case.
 */
using System.Collections.Generic;
using org.cydeno.config;
using org.cydeno.NatGeoNavigator;
using Xunit;

namespace org.cydeno.Tests
{
    public class IssueNameAndSorterTests
    {
        [Fact]
        public void IssueIDsAndMonthYearNamesConvertBothWays()
        {
            Assert.Equal("April 1990", IssueNameUtils.IssueIDToDate("290D"));
            Assert.Equal("Special Edition 1885", IssueNameUtils.IssueIDToDate("185M"));
            Assert.Equal("290*", IssueNameUtils.YearToIssueSearchString("1990"));
            Assert.Equal("290D", IssueNameUtils.SearchResultToIssueID("1990", "April"));
            // The abbreviated month name "Sept" is an accepted key.
            Assert.Equal("290I", IssueNameUtils.SearchResultToIssueID("1990", "Sept"));
        }

        [Fact]
        public void UnknownKeysThrow()
        {
            Assert.Throws<KeyNotFoundException>(() => IssueNameUtils.IssueIDToDate("390D"));
            Assert.Throws<KeyNotFoundException>(() => IssueNameUtils.YearToIssueSearchString("2001"));
            // "April" works above but "april" throws, so month lookup is case-sensitive.
            Assert.Throws<KeyNotFoundException>(() => IssueNameUtils.SearchResultToIssueID("1990", "april"));
        }

        [Fact]
        public void IniCacheSorterIgnoresCase()
        {
            List<string> list = new List<string> { "beta", "Alpha", "GAMMA", "alpha2" };
            list.Sort(new IniCacheSorter<string>());
            // An ordinal sort would put "GAMMA" before the lowercase entries; ignoring case moves
            // it last and puts "Alpha" before its longer "alpha2".
            Assert.Equal(new[] { "Alpha", "alpha2", "beta", "GAMMA" }, list);
        }
    }
}
