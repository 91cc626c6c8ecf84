using FoxAnalysis;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Xunit;

namespace Security.Tests
{
    public class RecordTests
    {
        [Fact]
        public void MissingTimesAndDatesAreReported()
        {
            var download = new Download();
            download.StartTime = TestProfile.Summer;
            var form = new FormHistory();

            Assert.True(download.HasMissingTimes());
            download.EndTime = TestProfile.Summer;
            Assert.False(download.HasMissingTimes());
            Assert.True(new WebsiteHistory().HasNoVisitDate());
            // Only Firefox 3.5 form history has dates to miss.
            Assert.False(form.HasMissingDates());
            form.Version = DataExtract.FirefoxVersion.Version35;
            Assert.True(form.HasMissingDates());
            // The copy constructor shifts times into the current case's time zone, so a case is
            // set up first; the unset dates stay missing in the copy.
            TestProfile.NewCase(0);
            Assert.True(new FormHistory(form).HasMissingDates());
        }

        [Fact]
        public void DeserializedFormHistoryWithoutDatesGetsNoDataDates()
        {
            var formatter = new BinaryFormatter();
            var stream = new MemoryStream();
            formatter.Serialize(stream, new FormHistory());
            // Rewind, or Deserialize would start reading at the end of what was just written.
            stream.Position = 0;

            var form = (FormHistory) formatter.Deserialize(stream);

            Assert.True(form.FirstUsed.NoData);
            Assert.True(form.LastUsed.NoData);
        }
    }
}
