namespace FoxAnalysis
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public sealed class FilterDialog : Form
    {
        private Filter filter;
        private IContainer components;
        private Label dayMonthLabel3;
        private Label dayMonthLabel2;
        private Label dayMonthLabel1;
        private DateTimePicker startedAfterTimePicker2;
        private DateTimePicker startedAfterTimePicker1;
        private DateTimePicker exitedBeforeTimePicker2;
        private DateTimePicker exitedBeforeTimePicker1;
        private TextBox processOwnerTextbox;
        private TextBox processNameTextbox;
        private Label startedAfterLabel;
        private Label exitedBeforeLabel;
        private Label userNameLabel;
        private Label nameLabel;
        private CheckBox processDateCheckbox;
        private TextBox processPathTextbox;
        private DateTimePicker startTimePicker;
        private DateTimePicker endTimePicker;
        private Label startLabel;
        private Label endLabel;
        private Button okButton;
        private Button cancelButton;
        private Label matchingPathLabel;
        private GroupBox processPropertiesGroup;
        private GroupBox userInfoGroup;
        private CheckBox useCustomUser;
        private CheckBox useNotStandard;
        private ComboBox nonStandardCombo;
        private ComboBox customUserCombo;
        private Label endNoLimitsLabel;
        private Label startNoLimitsLabel;
        private RadioButton underFilterRadio;
        private RadioButton notUnderFilterRadio;
        private Label caseLabel;
        private RadioButton processNameStandard;
        private RadioButton processNameCaseSensitive;
        private Label wildcardHintLabel;

        /// <summary>
        /// filterType picks which filter of the case is edited: 0 websites, 1 bookmarks, 2 cookies,
        /// 3 downloads, 4 forms, 5 logins. Any other value leaves filter null and the next line
        /// throws.
        /// </summary>
        public FilterDialog(int filterType)
        {
            this.InitializeComponent();
            if (filterType == 0)
            {
                this.filter = FoxAnalysis.Case.GetInstance().GetWebsiteFilter();
            }
            if (filterType == 1)
            {
                this.filter = FoxAnalysis.Case.GetInstance().GetBookmarkFilter();
            }
            if (filterType == 2)
            {
                this.filter = FoxAnalysis.Case.GetInstance().GetCookieFilter();
            }
            if (filterType == 3)
            {
                this.filter = FoxAnalysis.Case.GetInstance().GetDownloadFilter();
            }
            if (filterType == 4)
            {
                this.filter = FoxAnalysis.Case.GetInstance().GetFormFilter();
            }
            if (filterType == 5)
            {
                this.filter = FoxAnalysis.Case.GetInstance().GetLoginFilter();
            }
            this.processPathTextbox.Text = this.filter.FilterString;
            // UseAndLogic drives the "No" case radio, the same value OnDoneClick passes last to
            // ApplyFilter.
            if (this.filter.UseAndLogic)
            {
                this.processNameCaseSensitive.Checked = true;
            }
            if (this.filter.DatesInUse)
            {
                this.startTimePicker.Value = this.filter.FilterStartDate;
                this.endTimePicker.Value = this.filter.FilterEndDate;
                this.processDateCheckbox.Checked = true;
            }
            // Only the download filter can enable the download-state option, and only the website
            // filter (0) the visit-type option.
            if (filterType == 3)
            {
                this.useNotStandard.Enabled = true;
            }
            if (filterType == 0)
            {
                this.useCustomUser.Enabled = true;
            }
            // -2 means no download-state filter, and the checkbox is left unchecked.
            if (this.filter.DownloadStateFilter == -2)
            {
                this.nonStandardCombo.SelectedIndex = 0;
            }
            else
            {
                // The combo index is the download state plus one, so state -1 maps to index 0 and
                // state 0 to index 1; OnDoneClick subtracts one to reverse this.
                this.nonStandardCombo.SelectedIndex = this.filter.DownloadStateFilter + 1;
                this.useNotStandard.Checked = true;
            }
            if (this.filter.WebVisitType == -2)
            {
                this.customUserCombo.SelectedIndex = 0;
            }
            else
            {
                // The combo index is the visit type minus one, so visit type 1 maps to index 0;
                // OnDoneClick adds one back when saving.
                this.customUserCombo.SelectedIndex = this.filter.WebVisitType - 1;
                this.useCustomUser.Checked = true;
            }
        }

        private void OnDateCheckChanged(object sender, EventArgs e)
        {
            if (this.processDateCheckbox.Checked)
            {
                this.startTimePicker.Enabled = true;
                this.endTimePicker.Enabled = true;
            }
            else
            {
                this.startTimePicker.Enabled = false;
                this.endTimePicker.Enabled = false;
            }
        }

        private void OnActivated(object sender, EventArgs e)
        {
            this.processPathTextbox.Focus();
        }

        private void OnCustomUserCheckChanged(object sender, EventArgs e)
        {
            if (this.useCustomUser.Checked)
            {
                this.customUserCombo.Enabled = true;
            }
            else
            {
                this.customUserCombo.Enabled = false;
            }
        }

        private void OnNonStandardCheckChanged(object sender, EventArgs e)
        {
            if (this.useNotStandard.Checked)
            {
                this.nonStandardCombo.Enabled = true;
            }
            else
            {
                this.nonStandardCombo.Enabled = false;
            }
        }

        private void OnDoneClick(object sender, EventArgs e)
        {
            string text = this.processPathTextbox.Text;
            // Tick zero stands for an unset date; it is passed to ApplyFilter when the date box is
            // unchecked.
            DateTime time = new DateTime(0L);
            DateTime time2 = new DateTime(0L);
            // -2 is the "not filtering" value for both the visit type and the download state,
            // matching the checks in the constructor.
            int num = -2;
            int num2 = -2;
            if (this.processDateCheckbox.Checked)
            {
                time = this.startTimePicker.Value;
                time2 = this.endTimePicker.Value;
                // Dropping the time of day makes both bounds midnight of the chosen day, so a
                // 14:30 pick on the start becomes 00:00 of that date.
                time = time.Subtract(time.TimeOfDay);
                time2 = time2.Subtract(time2.TimeOfDay);
            }
            if (this.useCustomUser.Checked)
            {
                num = this.customUserCombo.SelectedIndex + 1;
            }
            if (this.useNotStandard.Checked)
            {
                num2 = this.nonStandardCombo.SelectedIndex - 1;
            }
            // The final flag is taken from the radio button labelled "No" under "Case", so ticking
            // "No" sends true.
            this.filter.ApplyFilter(text, time, time2, num, num2, true, this.processNameCaseSensitive.Checked);
            // Disposing closes the dialog; the filter has already been applied at this point.
            base.Dispose();
        }

        private void OnCancelClick(object sender, EventArgs e)
        {
            base.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(FoxAnalysis.FilterDialog));
            this.dayMonthLabel3 = new Label();
            this.dayMonthLabel2 = new Label();
            this.dayMonthLabel1 = new Label();
            this.startedAfterTimePicker2 = new DateTimePicker();
            this.startedAfterTimePicker1 = new DateTimePicker();
            this.exitedBeforeTimePicker2 = new DateTimePicker();
            this.exitedBeforeTimePicker1 = new DateTimePicker();
            this.processOwnerTextbox = new TextBox();
            this.processNameTextbox = new TextBox();
            this.startedAfterLabel = new Label();
            this.exitedBeforeLabel = new Label();
            this.userNameLabel = new Label();
            this.nameLabel = new Label();
            this.processDateCheckbox = new CheckBox();
            this.processPathTextbox = new TextBox();
            this.startTimePicker = new DateTimePicker();
            this.endTimePicker = new DateTimePicker();
            this.startLabel = new Label();
            this.endLabel = new Label();
            this.okButton = new Button();
            this.cancelButton = new Button();
            this.matchingPathLabel = new Label();
            this.processPropertiesGroup = new GroupBox();
            this.wildcardHintLabel = new Label();
            this.processNameStandard = new RadioButton();
            this.processNameCaseSensitive = new RadioButton();
            this.caseLabel = new Label();
            this.endNoLimitsLabel = new Label();
            this.startNoLimitsLabel = new Label();
            this.userInfoGroup = new GroupBox();
            this.nonStandardCombo = new ComboBox();
            this.customUserCombo = new ComboBox();
            this.useNotStandard = new CheckBox();
            this.useCustomUser = new CheckBox();
            this.underFilterRadio = new RadioButton();
            this.notUnderFilterRadio = new RadioButton();
            this.processPropertiesGroup.SuspendLayout();
            this.userInfoGroup.SuspendLayout();
            base.SuspendLayout();
            this.dayMonthLabel3.AutoSize = true;
            this.dayMonthLabel3.Location = new Point(0x16f, 110);
            this.dayMonthLabel3.Name = "label7";
            this.dayMonthLabel3.Size = new Size(0x21, 13);
            this.dayMonthLabel3.TabIndex = 12;
            this.dayMonthLabel3.Text = "dd/mm";
            this.dayMonthLabel2.AutoSize = true;
            this.dayMonthLabel2.Location = new Point(0x74, 0x8d);
            this.dayMonthLabel2.Name = "label6";
            this.dayMonthLabel2.Size = new Size(0x21, 13);
            this.dayMonthLabel2.TabIndex = 11;
            this.dayMonthLabel2.Text = "dd/mm";
            this.dayMonthLabel1.AutoSize = true;
            this.dayMonthLabel1.Location = new Point(0x74, 110);
            this.dayMonthLabel1.Name = "label5";
            this.dayMonthLabel1.Size = new Size(0x21, 13);
            this.dayMonthLabel1.TabIndex = 10;
            this.dayMonthLabel1.Text = "dd/mm";
            this.startedAfterTimePicker2.Location = new Point(0x1aa, 0x8d);
            this.startedAfterTimePicker2.Name = "maskedTextBox1";
            this.startedAfterTimePicker2.Size = new Size(200, 20);
            this.startedAfterTimePicker2.TabIndex = 9;
            this.startedAfterTimePicker1.Location = new Point(0x97, 0x8d);
            this.startedAfterTimePicker1.Name = "maskedTextBox2";
            this.startedAfterTimePicker1.Size = new Size(200, 20);
            this.startedAfterTimePicker1.TabIndex = 8;
            this.exitedBeforeTimePicker2.Location = new Point(0x1aa, 0x6a);
            this.exitedBeforeTimePicker2.Name = "maskedTextBox3";
            this.exitedBeforeTimePicker2.Size = new Size(200, 20);
            this.exitedBeforeTimePicker2.TabIndex = 7;
            this.exitedBeforeTimePicker1.Location = new Point(0x97, 0x6a);
            this.exitedBeforeTimePicker1.Name = "maskedTextBox4";
            this.exitedBeforeTimePicker1.Size = new Size(200, 20);
            this.exitedBeforeTimePicker1.TabIndex = 6;
            this.processOwnerTextbox.Location = new Point(0x76, 0x48);
            this.processOwnerTextbox.Name = "processOwnerTextbox";
            this.processOwnerTextbox.Size = new Size(100, 20);
            this.processOwnerTextbox.TabIndex = 5;
            this.processNameTextbox.Location = new Point(0x77, 40);
            this.processNameTextbox.Name = "processNameTextbox";
            this.processNameTextbox.Size = new Size(100, 20);
            this.processNameTextbox.TabIndex = 4;
            this.startedAfterLabel.AutoSize = true;
            this.startedAfterLabel.Location = new Point(0x17, 0x8d);
            this.startedAfterLabel.Name = "label4";
            this.startedAfterLabel.Size = new Size(0x49, 13);
            this.startedAfterLabel.TabIndex = 3;
            this.startedAfterLabel.Text = "Started after";
            this.exitedBeforeLabel.AutoSize = true;
            this.exitedBeforeLabel.Location = new Point(0x1d, 110);
            this.exitedBeforeLabel.Name = "label3";
            this.exitedBeforeLabel.Size = new Size(0x43, 13);
            this.exitedBeforeLabel.TabIndex = 2;
            this.exitedBeforeLabel.Text = "Exited before";
            this.userNameLabel.AutoSize = true;
            this.userNameLabel.Location = new Point(0x40, 0x4b);
            this.userNameLabel.Name = "label2";
            this.userNameLabel.Size = new Size(32, 13);
            this.userNameLabel.TabIndex = 1;
            this.userNameLabel.Text = "User Name";
            this.nameLabel.AutoSize = true;
            this.nameLabel.Location = new Point(0x42, 0x2b);
            this.nameLabel.Name = "label1";
            this.nameLabel.Size = new Size(0x1e, 13);
            this.nameLabel.TabIndex = 0;
            this.nameLabel.Text = "Name";
            this.processDateCheckbox.AutoSize = true;
            this.processDateCheckbox.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.processDateCheckbox.Location = new Point(0x1d, 160);
            this.processDateCheckbox.Name = "processDateCheckbox";
            this.processDateCheckbox.Size = new Size(100, 0x11);
            this.processDateCheckbox.TabIndex = 1;
            this.processDateCheckbox.Text = "Process Date";
            this.processDateCheckbox.UseVisualStyleBackColor = true;
            this.processDateCheckbox.CheckedChanged += new EventHandler(this.OnDateCheckChanged);
            this.processPathTextbox.Location = new Point(0x8d, 0x25);
            this.processPathTextbox.Name = "processPathTextbox";
            this.processPathTextbox.Size = new Size(0x11c, 20);
            this.processPathTextbox.TabIndex = 2;
            this.startTimePicker.Enabled = false;
            this.startTimePicker.Format = DateTimePickerFormat.Short;
            this.startTimePicker.Location = new Point(190, 160);
            this.startTimePicker.Name = "startTimePicker";
            this.startTimePicker.Size = new Size(180, 20);
            this.startTimePicker.TabIndex = 3;
            this.endTimePicker.Enabled = false;
            this.endTimePicker.Format = DateTimePickerFormat.Short;
            this.endTimePicker.Location = new Point(190, 0xc3);
            this.endTimePicker.Name = "endTimePicker";
            this.endTimePicker.Size = new Size(180, 20);
            this.endTimePicker.TabIndex = 4;
            this.startLabel.AutoSize = true;
            this.startLabel.Location = new Point(0x8d, 0xa3);
            this.startLabel.Name = "label8";
            this.startLabel.Size = new Size(0x29, 13);
            this.startLabel.TabIndex = 5;
            this.startLabel.Text = "Start :";
            this.endLabel.AutoSize = true;
            this.endLabel.Location = new Point(0x8f, 0xc7);
            this.endLabel.Name = "label9";
            this.endLabel.Size = new Size(0x19, 13);
            this.endLabel.TabIndex = 6;
            this.endLabel.Text = "End :";
            this.okButton.Location = new Point(0x13c, 440);
            this.okButton.Name = "okButton";
            this.okButton.Size = new Size(0x4b, 0x17);
            this.okButton.TabIndex = 7;
            this.okButton.Text = "Done";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new EventHandler(this.OnDoneClick);
            this.cancelButton.Location = new Point(0x18d, 440);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new Size(0x4b, 0x17);
            this.cancelButton.TabIndex = 8;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new EventHandler(this.OnCancelClick);
            this.matchingPathLabel.AutoSize = true;
            this.matchingPathLabel.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.matchingPathLabel.Location = new Point(0x1a, 0x25);
            this.matchingPathLabel.Name = "label10";
            this.matchingPathLabel.Size = new Size(0x6d, 13);
            this.matchingPathLabel.TabIndex = 9;
            this.matchingPathLabel.Text = "Matching path";
            this.processPropertiesGroup.Controls.Add(this.wildcardHintLabel);
            this.processPropertiesGroup.Controls.Add(this.processNameStandard);
            this.processPropertiesGroup.Controls.Add(this.processNameCaseSensitive);
            this.processPropertiesGroup.Controls.Add(this.caseLabel);
            this.processPropertiesGroup.Controls.Add(this.endNoLimitsLabel);
            this.processPropertiesGroup.Controls.Add(this.startNoLimitsLabel);
            this.processPropertiesGroup.Controls.Add(this.matchingPathLabel);
            this.processPropertiesGroup.Controls.Add(this.processDateCheckbox);
            this.processPropertiesGroup.Controls.Add(this.processPathTextbox);
            this.processPropertiesGroup.Controls.Add(this.startTimePicker);
            this.processPropertiesGroup.Controls.Add(this.endLabel);
            this.processPropertiesGroup.Controls.Add(this.endTimePicker);
            this.processPropertiesGroup.Controls.Add(this.startLabel);
            this.processPropertiesGroup.Location = new Point(0x16, 0x15);
            this.processPropertiesGroup.Name = "groupBox1";
            this.processPropertiesGroup.Size = new Size(450, 0xf4);
            this.processPropertiesGroup.TabIndex = 10;
            this.processPropertiesGroup.TabStop = false;
            this.processPropertiesGroup.Text = "Process Properties";
            this.wildcardHintLabel.AutoSize = true;
            this.wildcardHintLabel.Location = new Point(0x8a, 100);
            this.wildcardHintLabel.Name = "label12";
            this.wildcardHintLabel.Size = new Size(280, 13);
            this.wildcardHintLabel.TabIndex = 15;
            this.wildcardHintLabel.Text = "(Use wildcards * and ? for extended searches, e.g. *firefox.exe)";
            this.processNameStandard.AutoSize = true;
            this.processNameStandard.Checked = true;
            this.processNameStandard.Location = new Point(0xfb, 0x47);
            this.processNameStandard.Name = "processNameStandard";
            this.processNameStandard.Size = new Size(0x29, 0x11);
            this.processNameStandard.TabIndex = 14;
            this.processNameStandard.TabStop = true;
            this.processNameStandard.Text = "Yes";
            this.processNameStandard.UseVisualStyleBackColor = true;
            this.processNameCaseSensitive.AutoSize = true;
            this.processNameCaseSensitive.Location = new Point(190, 0x47);
            this.processNameCaseSensitive.Name = "processNameCaseSensitive";
            this.processNameCaseSensitive.Size = new Size(0x30, 0x11);
            this.processNameCaseSensitive.TabIndex = 13;
            this.processNameCaseSensitive.Text = "No";
            this.processNameCaseSensitive.UseVisualStyleBackColor = true;
            this.caseLabel.AutoSize = true;
            this.caseLabel.Location = new Point(0x8a, 0x47);
            this.caseLabel.Name = "label11";
            this.caseLabel.Size = new Size(0x24, 13);
            this.caseLabel.TabIndex = 12;
            this.caseLabel.Text = "Case :";
            this.endNoLimitsLabel.AutoSize = true;
            this.endNoLimitsLabel.Location = new Point(0x178, 0xc7);
            this.endNoLimitsLabel.Name = "label15";
            this.endNoLimitsLabel.Size = new Size(0x31, 13);
            this.endNoLimitsLabel.TabIndex = 11;
            this.endNoLimitsLabel.Text = "No Limits";
            this.startNoLimitsLabel.AutoSize = true;
            this.startNoLimitsLabel.Location = new Point(0x178, 164);
            this.startNoLimitsLabel.Name = "label14";
            this.startNoLimitsLabel.Size = new Size(0x31, 13);
            this.startNoLimitsLabel.TabIndex = 10;
            this.startNoLimitsLabel.Text = "No Limits";
            this.userInfoGroup.Controls.Add(this.nonStandardCombo);
            this.userInfoGroup.Controls.Add(this.customUserCombo);
            this.userInfoGroup.Controls.Add(this.useNotStandard);
            this.userInfoGroup.Controls.Add(this.useCustomUser);
            this.userInfoGroup.Location = new Point(0x16, 0x119);
            this.userInfoGroup.Name = "groupBox2";
            this.userInfoGroup.Size = new Size(450, 0x93);
            this.userInfoGroup.TabIndex = 11;
            this.userInfoGroup.TabStop = false;
            this.userInfoGroup.Text = "User information";
            this.nonStandardCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.nonStandardCombo.Enabled = false;
            this.nonStandardCombo.FormattingEnabled = true;
            this.nonStandardCombo.Items.AddRange(new object[] { "None", "SYSTEM", "LOCAL SERVICE", "NETWORK SERVICE", "DefaultAccount", "WDAGUtilityAccount", "DWM", "UMFD", "IIS APPPOOL" });
            this.nonStandardCombo.Location = new Point(190, 0x59);
            this.nonStandardCombo.Name = "comboBox2";
            this.nonStandardCombo.Size = new Size(0xc9, 0x15);
            this.nonStandardCombo.TabIndex = 4;
            this.customUserCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.customUserCombo.Enabled = false;
            this.customUserCombo.FormattingEnabled = true;
            this.customUserCombo.Items.AddRange(new object[] { "None", "Administrator", "Guest", "DefaultAccount", "WDAGUtilityAccount", "Administrateur", "Invité" });
            this.customUserCombo.Location = new Point(190, 0x2c);
            this.customUserCombo.Name = "comboBox1";
            this.customUserCombo.Size = new Size(0xc9, 0x15);
            this.customUserCombo.TabIndex = 3;
            this.useNotStandard.AutoSize = true;
            this.useNotStandard.Enabled = false;
            this.useNotStandard.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.useNotStandard.Location = new Point(0x1b, 0x59);
            this.useNotStandard.Name = "useNotStandard";
            this.useNotStandard.Size = new Size(0x90, 0x11);
            this.useNotStandard.TabIndex = 2;
            this.useNotStandard.Text = "Use non-standard :";
            this.useNotStandard.UseVisualStyleBackColor = true;
            this.useNotStandard.CheckedChanged += new EventHandler(this.OnNonStandardCheckChanged);
            this.useCustomUser.AutoSize = true;
            this.useCustomUser.Enabled = false;
            this.useCustomUser.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.useCustomUser.Location = new Point(0x1b, 46);
            this.useCustomUser.Name = "useCustomUser";
            this.useCustomUser.Size = new Size(0x88, 0x11);
            this.useCustomUser.TabIndex = 1;
            this.useCustomUser.Text = "Not standard user";
            this.useCustomUser.UseVisualStyleBackColor = true;
            this.useCustomUser.CheckedChanged += new EventHandler(this.OnCustomUserCheckChanged);
            this.underFilterRadio.AutoSize = true;
            this.underFilterRadio.Checked = true;
            this.underFilterRadio.Location = new Point(0x16, 440);
            this.underFilterRadio.Name = "underFilterRadio";
            this.underFilterRadio.Size = new Size(0x88, 0x11);
            this.underFilterRadio.TabIndex = 12;
            this.underFilterRadio.TabStop = true;
            this.underFilterRadio.Text = "Processes under filter";
            this.underFilterRadio.UseVisualStyleBackColor = true;
            this.underFilterRadio.Visible = false;
            this.notUnderFilterRadio.AutoSize = true;
            this.notUnderFilterRadio.Location = new Point(0x16, 0x1cf);
            this.notUnderFilterRadio.Name = "notUnderFilterRadio";
            this.notUnderFilterRadio.Size = new Size(0xd5, 0x11);
            this.notUnderFilterRadio.TabIndex = 13;
            this.notUnderFilterRadio.Text = "Processes not under filter";
            this.notUnderFilterRadio.UseVisualStyleBackColor = true;
            this.notUnderFilterRadio.Visible = false;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x1ef, 0x1e1);
            base.Controls.Add(this.notUnderFilterRadio);
            base.Controls.Add(this.underFilterRadio);
            base.Controls.Add(this.userInfoGroup);
            base.Controls.Add(this.processPropertiesGroup);
            base.Controls.Add(this.cancelButton);
            base.Controls.Add(this.okButton);
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "Process";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Create/Change process filter";
            base.Activated += new EventHandler(this.OnActivated);
            this.processPropertiesGroup.ResumeLayout(false);
            this.processPropertiesGroup.PerformLayout();
            this.userInfoGroup.ResumeLayout(false);
            this.userInfoGroup.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
