using FoxAnalysis;
using System;
using Xunit;

namespace Security.Tests
{
    public class FilterTests
    {
        private static void Apply(int tab, string keywords, DateTime start, DateTime end, int visitType, int downloadState)
        {
            Case.GetInstance().GetFilter(tab).ApplyFilter(keywords, start, end, visitType, downloadState, true, false);
        }

        [Fact]
        public void KeywordsNarrowEachTabsOwnList()
        {
            Case current = TestProfile.CaseWithRecords();

            for (int tab = 0; tab < 6; tab++)
            {
                Apply(tab, "nothing,example", DateTime.MinValue, DateTime.MinValue, -2, -2);
            }

            for (int tab = 0; tab < 6; tab++)
            {
                Assert.Single(current.GetList(tab, true));
                Assert.Equal(2, current.GetList(tab, false).Count);
            }
            // Keywords match the text of a form entry's dates.
            Apply(4, TestProfile.Winter.ToString(), DateTime.MinValue, DateTime.MinValue, -2, -2);
            Assert.Equal("news", Assert.Single(current.GetFilteredFormHistory()).Value);
            // Bookmarks match keywords in any case.
            Apply(1, "EXAMPLE", DateTime.MinValue, DateTime.MinValue, -2, -2);
            Assert.Single(current.GetFilteredBookmarks());
        }

        [Fact]
        public void DateRangeKeepsRecordsInsideItsInclusiveEnds()
        {
            Case current = TestProfile.CaseWithRecords();

            Apply(0, string.Empty, TestProfile.Summer.AddDays(-1), TestProfile.Summer, -2, -2);
            // A form entry is kept when either of its dates is in the range.
            Apply(4, string.Empty, TestProfile.Winter, TestProfile.Winter, -2, -2);

            Assert.Equal(TestProfile.Summer, Assert.Single(current.GetFilteredWebsiteHistory()).DateVisited);
            Assert.Equal("news", Assert.Single(current.GetFilteredFormHistory()).Value);
        }

        [Fact]
        public void DownloadStateAndVisitTypeNarrowTheirTabs()
        {
            Case current = TestProfile.CaseWithRecords();

            Apply(3, string.Empty, DateTime.MinValue, DateTime.MinValue, -2, (int) DownloadState.Finished);
            Apply(0, string.Empty, DateTime.MinValue, DateTime.MinValue, (int) VisitType.Typed, -2);

            Assert.Equal("file.zip", Assert.Single(current.GetFilteredDownloads()).Name);
            Assert.Equal("News", Assert.Single(current.GetFilteredWebsiteHistory()).Title);
        }

        [Fact]
        public void ResetShowsAllRecordsAgain()
        {
            Case current = TestProfile.CaseWithRecords();
            Apply(2, "example", DateTime.MinValue, DateTime.MinValue, -2, -2);
            int sentTab = -1;
            Action<int> onSent = tab => sentTab = tab;
            Case.FilteredListSent += onSent;

            current.GetCookieFilter().Reset();
            Case.FilteredListSent -= onSent;

            Assert.Equal(2, current.GetFilteredCookies().Count);
            Assert.Equal(string.Empty, current.GetCookieFilter().FilterString);
            Assert.Equal(2, sentTab);
        }
    }
}
