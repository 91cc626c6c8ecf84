using FoxAnalysis;
using System.Windows.Forms;
using Xunit;

namespace Security.Tests
{
    public class CaseFormTests
    {
        private static void Click(Form form, string button)
        {
            form.Show();
            TestProfile.Control<Button>(form, button).PerformClick();
            form.Dispose();
        }

        [Fact]
        public void NewCaseStartsFromTheSettings()
        {
            Case.SetInstance(null);

            var form = new CaseEditForm(true);

            Assert.Equal(AppSettings.GetInstance().GetProfileLocation(), Case.GetInstance().GetProfilePath());
            Assert.Equal(AppSettings.GetInstance().GetProfileLocation(), TestProfile.Control<TextBox>(form, "m_folderPathText").Text);
            Assert.Equal("UTC", TestProfile.Control<ComboBox>(form, "_timeZoneCombo").Text);
            Assert.Equal(Case.GetInstance().GetForensicAnalyst(), TestProfile.Control<TextBox>(form, "m_analystText").Text);
            form.Dispose();
        }

        [Fact]
        public void EditCaseOkSavesTheCaseAndCancelKeepsIt()
        {
            Case current = TestProfile.NewCase(-60);
            current.SetForensicAnalyst("Ann");
            var form = new CaseEditForm(false);
            Assert.Equal("UTC-01:00", TestProfile.Control<ComboBox>(form, "_timeZoneCombo").Text);
            Assert.Equal("Ann", TestProfile.Control<TextBox>(form, "m_analystText").Text);
            TestProfile.Control<TextBox>(form, "m_analystText").Text = "Bob";
            TestProfile.Control<TextBox>(form, "m_folderPathText").Text = "/profiles/a";
            TestProfile.Control<ComboBox>(form, "_timeZoneCombo").SelectedIndex = 14;
            Click(form, "_okButton");

            form = new CaseEditForm(false);
            TestProfile.Control<TextBox>(form, "m_analystText").Text = "Eve";
            TestProfile.Control<ComboBox>(form, "_timeZoneCombo").SelectedIndex = 0;
            Click(form, "_cancelButton");

            Assert.Same(current, Case.GetInstance());
            Assert.Equal("Bob", current.GetForensicAnalyst());
            Assert.Equal("/profiles/a", current.GetProfilePath());
            Assert.Equal(14, current.GetTimeZone().TimeZoneListIndex);
            Assert.Equal(120, current.GetTimeZone().TimeZoneOffset);
        }

        [Fact]
        public void DaylightOptionsShowTheRuleAndOkSavesItForTheImport()
        {
            Case current = TestProfile.NewCase(120);
            current.GetTimeZone().DstStartMonth = 3;
            current.GetTimeZone().DstStartWeek = 3;
            current.GetTimeZone().DstStartHour = 1;
            var form = new FilterOptionsForm();
            Assert.Equal("March", TestProfile.Control<ComboBox>(form, "_startMonthCombo").Text);
            Assert.Equal("Last", TestProfile.Control<ComboBox>(form, "_startWeekCombo").Text);
            Assert.Equal("Sunday", TestProfile.Control<ComboBox>(form, "_startDayCombo").Text);
            Assert.Equal(-1, TestProfile.Control<ComboBox>(form, "_endMonthCombo").SelectedIndex);
            Assert.Equal(1, TestProfile.Control<NumericUpDown>(form, "_startHourUpDown").Value);
            TestProfile.Control<CheckBox>(form, "_dstEnabledCheckBox").Checked = true;
            TestProfile.Control<ComboBox>(form, "_endMonthCombo").SelectedIndex = 9;
            TestProfile.Control<ComboBox>(form, "_endWeekCombo").SelectedIndex = 3;
            TestProfile.Control<NumericUpDown>(form, "_endHourUpDown").Value = 1;
            TestProfile.Control<NumericUpDown>(form, "_offsetUpDown").Value = 60;
            Click(form, "_okButton");

            Assert.True(current.GetTimeZone().DstChanged);
            Assert.Equal(10, current.GetTimeZone().DstEndMonth);
            new ImportSource(TestProfile.Write()).ReadWebsiteHistory().ForEach(record =>
                current.GetWebsiteHistory().Add(new WebsiteHistory(record)));
            Assert.Equal(TestProfile.Summer.AddHours(3), current.GetWebsiteHistory()[0].DateVisited);
            Assert.Equal(TestProfile.Winter.AddHours(2), current.GetWebsiteHistory()[1].DateVisited);
        }

        [Fact]
        public void DaylightOptionsCancelKeepsTheRule()
        {
            Case current = TestProfile.NewCase(0);
            var form = new FilterOptionsForm();
            TestProfile.Control<CheckBox>(form, "_dstEnabledCheckBox").Checked = true;
            Click(form, "_cancelButton");

            Assert.False(current.GetTimeZone().DstEnabled);
            Assert.False(current.GetTimeZone().DstChanged);
        }
    }
}
