using FoxAnalysis;
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Security.Tests
{
    public class ImportTests
    {
        [Fact]
        public void ImportSourceReadsEachDatabaseAsStored()
        {
            var source = new ImportSource(TestProfile.Write());

            WebsiteHistory history = source.ReadWebsiteHistory()[0];
            Assert.Equal("www.example.com", history.Host);
            Assert.Equal(string.Empty, history.Title);
            Assert.Equal(TestProfile.Summer, history.DateVisited);
            Assert.Equal(VisitType.Link, history.VisitType);
            // The folder row (type 2) is not a bookmark.
            Assert.Equal(new[] { "ex", "" }, source.ReadBookmarks().ConvertAll(bookmark => bookmark.KeywordName));
            Assert.Equal("http://www.example.com/", source.ReadBookmarks()[0].KeywordURL);
            // Cookie expiry is stored in seconds.
            Assert.Equal(new DateTime(2010, 1, 1), source.ReadCookies()[0].Expiry);
            Assert.Equal(TestProfile.Winter, source.ReadCookies()[1].LastAccessed);
            Download download = source.ReadDownloads()[1];
            Assert.Equal(DownloadState.Cancelled, download.State);
            Assert.Null(download.EndTime);
            FormHistory form = source.ReadFormHistory()[1];
            Assert.Equal(DataExtract.FirefoxVersion.Version35, form.Version);
            Assert.Equal(TestProfile.Winter, form.FirstUsed.Timestamp);
            Assert.True(form.LastUsed.NoData);
            Login login = source.ReadLogins()[0];
            Assert.Equal("MDIEEA", login.Username);
            Assert.Equal("http://www.example.com/login", login.FormSubmitUrl);
        }

        [Fact]
        public void AbsentDatabaseGivesNoRecordsAndIsNotCreated()
        {
            string folder = TestProfile.Write();
            File.Delete(Path.Combine(folder, "signons.sqlite"));

            Assert.Empty(new ImportSource(folder).ReadLogins());
            Assert.False(File.Exists(Path.Combine(folder, "signons.sqlite")));
        }

        [Fact]
        public void FormHistoryWithoutDatesIsVersion30WithNoData()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            TestProfile.Run(folder, "formhistory.sqlite",
                "CREATE TABLE moz_formhistory(id, fieldname, value); INSERT INTO moz_formhistory VALUES(1, 'q', 'x');");

            FormHistory form = Assert.Single(new ImportSource(folder).ReadFormHistory());
            Assert.Equal(DataExtract.FirefoxVersion.Version30, form.Version);
            Assert.True(form.FirstUsed.NoData);
            Assert.Null(form.LastUsed.Timestamp);
        }

        [Fact]
        public void ImportFormOkAddsCheckedKindsShiftedIntoTheCaseTimeZone()
        {
            Case current = TestProfile.NewCase(120);
            int sent = 0;
            Action<int> onSent = tab => sent++;
            Case.FilteredListSent += onSent;
            using (var form = new ImportForm(new ImportSource(TestProfile.Write())))
            {
                TestProfile.Control<CheckBox>(form, "_cookiesCheckBox").Checked = false;
                form.Show();
                TestProfile.Control<Button>(form, "_okButton").PerformClick();
            }
            Case.FilteredListSent -= onSent;

            Assert.Equal(5, sent);
            Assert.Equal(TestProfile.Summer.AddHours(2), current.GetFilteredWebsiteHistory()[0].DateVisited);
            Assert.Equal(TestProfile.Summer.AddHours(2), current.GetFilteredBookmarks()[0].DateAdded);
            Assert.Equal(TestProfile.Summer.AddHours(2), current.GetFilteredDownloads()[0].EndTime);
            Assert.Equal(TestProfile.Winter.AddHours(2), current.GetFilteredFormHistory()[1].FirstUsed.Timestamp);
            Assert.Equal(DataExtract.FirefoxVersion.Version35, current.GetFormHistory()[0].Version);
            Assert.Equal(2, current.GetFilteredLogins().Count);
            Assert.Empty(current.GetCookies());
        }

        [Fact]
        public void ImportFormCancelImportsNothing()
        {
            Case current = TestProfile.NewCase(0);
            using (var form = new ImportForm(new ImportSource(TestProfile.Write())))
            {
                form.Show();
                TestProfile.Control<Button>(form, "_cancelButton").PerformClick();
            }

            Assert.Empty(current.GetWebsiteHistory());
        }
    }
}
