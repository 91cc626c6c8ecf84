using FoxAnalysis;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Security.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void GridShowsTheListTheCaseSends()
        {
            Case current = TestProfile.CaseWithRecords();
            using (var form = new MainForm())
            {
                DataGridView grid = TestProfile.Control<DataGridView[]>(form, "_grids")[3];

                current.GetDownloadFilter().ApplyFilter("news", DateTime.MinValue, DateTime.MinValue, -2, -2, true, false);
                Assert.Equal("news.iso", Assert.Single(grid.Rows.Cast<DataGridViewRow>()).Cells["Name"].Value);

                TestProfile.NewCase(0).SendFilteredList(3);
                Assert.Empty(grid.Rows);
            }
        }

        [Theory]
        [InlineData(0, "<td>http://news.test/</td>")]
        [InlineData(1, "\"news.test,\"\"x\"\"\"")]
        public void ReportHoldsTheFilteredRecordsInTheChosenFormat(int format, string newsHost)
        {
            Case current = TestProfile.CaseWithRecords();
            current.GetWebsiteHistory()[1].Host = "news.test,\"x\"";
            current.RefreshFilteredList(0);
            current.GetWebsiteFilter().ApplyFilter("news", DateTime.MinValue, DateTime.MinValue, -2, -2, true, false);
            string file = Path.GetTempFileName();
            using (var form = new ReportForm(0))
            {
                TestProfile.Control<ComboBox>(form, "_formatCombo").SelectedIndex = format;
                form.WriteReport(file);
            }

            string[] lines = File.ReadAllLines(file);
            Assert.Contains(lines, line => line.Contains("Url") && line.Contains("DateVisited"));
            Assert.Contains(lines, line => line.Contains(newsHost));
            Assert.DoesNotContain(lines, line => line.Contains("example"));
        }

        [Fact]
        public void PreviewAndAboutOpen()
        {
            var source = new ImportSource("/profile");
            using (var preview = new ErrorReporter(source.GetQuery(2), "Cookies", source.GetDatabaseFile(2)))
            using (var about = new AboutDialog())
            {
                preview.Show();
                about.Show();
                Assert.Contains("FROM moz_cookies", TestProfile.Control<TextBox>(preview, "_queryText").Text);
                Assert.Equal("/profile/cookies.sqlite", TestProfile.Control<TextBox>(preview, "_fileLocationText").Text);
                Assert.NotNull(TestProfile.Control<PictureBox>(about, "logoPicture").Image);
            }
        }
    }
}
