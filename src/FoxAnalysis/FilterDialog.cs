/*
 * Edits one of the case's six record filters in a form. The constructor picks the filter by type
 * number and copies its keyword text, and/or choice, date range, visit type and download state
 * into the controls. The check-box handlers enable or disable the matching inputs. Done converts
 * the control values back and passes them to the filter's ApplyFilter, while Cancel leaves the
 * filter as it was; both buttons dispose the form.
 */
namespace FoxAnalysis
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public sealed class FilterDialog : Form
    {
        /// <summary>
        /// Filter obtained from the Case instance; the dialog changes it only through ApplyFilter
        /// in OnDoneClick.
        /// </summary>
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
        private CheckBox dateRangeCheckbox;
        private TextBox keywordsTextbox;
        private DateTimePicker startTimePicker;
        private DateTimePicker endTimePicker;
        private Label startLabel;
        private Label endLabel;
        private Button okButton;
        private Button cancelButton;
        private Label matchingPathLabel;
        private GroupBox processPropertiesGroup;
        private GroupBox userInfoGroup;
        private CheckBox useVisitType;
        private CheckBox useDownloadState;
        private ComboBox downloadStateCombo;
        private ComboBox visitTypeCombo;
        private Label endNoLimitsLabel;
        private Label startNoLimitsLabel;
        private RadioButton underFilterRadio;
        private RadioButton notUnderFilterRadio;
        private Label caseLabel;
        private RadioButton orLogicRadio;
        private RadioButton andLogicRadio;
        private Label wildcardHintLabel;

        public FilterDialog(int filterType)
        {
            // InitializeComponent must run first so the CheckedChanged handlers are attached;
            // setting the check boxes below then also enables their pickers or combo.
            this.InitializeComponent();
            // Type numbers 0 to 5 select the website, bookmark, cookie, download, form and login
            // filter; any other value leaves filter null, and the read of FilterString below then
            // throws.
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
            this.keywordsTextbox.Text = this.filter.FilterString;
            if (this.filter.UseAndLogic)
            {
                this.andLogicRadio.Checked = true;
            }
            if (this.filter.DatesInUse)
            {
                this.startTimePicker.Value = this.filter.FilterStartDate;
                this.endTimePicker.Value = this.filter.FilterEndDate;
                this.dateRangeCheckbox.Checked = true;
            }
            // Only the download filter (3) unlocks the download-state option and only the website
            // filter (0) the visit-type option; both check boxes start disabled.
            if (filterType == 3)
            {
                this.useDownloadState.Enabled = true;
            }
            if (filterType == 0)
            {
                this.useVisitType.Enabled = true;
            }
            // -2 marks an unused criterion and shows item 0. Otherwise the stored state is shifted
            // up by one into a combo index, e.g. state 2 selects item 3; OnDoneClick subtracts the
            // one again.
            if (this.filter.DownloadStateFilter == -2)
            {
                this.downloadStateCombo.SelectedIndex = 0;
            }
            else
            {
                this.downloadStateCombo.SelectedIndex = this.filter.DownloadStateFilter + 1;
                this.useDownloadState.Checked = true;
            }
            // Visit types shift the other way, index = type - 1, e.g. type 3 selects item 2,
            // matching the +1 in OnDoneClick.
            if (this.filter.WebVisitType == -2)
            {
                this.visitTypeCombo.SelectedIndex = 0;
            }
            else
            {
                this.visitTypeCombo.SelectedIndex = this.filter.WebVisitType - 1;
                this.useVisitType.Checked = true;
            }
        }

        private void OnDateCheckChanged(object sender, EventArgs e)
        {
            if (this.dateRangeCheckbox.Checked)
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

        /// <summary>
        /// Runs on every activation, so returning to the dialog puts the caret back in the keyword
        /// box.
        /// </summary>
        private void OnActivated(object sender, EventArgs e)
        {
            this.keywordsTextbox.Focus();
        }

        private void OnVisitTypeCheckChanged(object sender, EventArgs e)
        {
            if (this.useVisitType.Checked)
            {
                this.visitTypeCombo.Enabled = true;
            }
            else
            {
                this.visitTypeCombo.Enabled = false;
            }
        }

        private void OnDownloadStateCheckChanged(object sender, EventArgs e)
        {
            if (this.useDownloadState.Checked)
            {
                this.downloadStateCombo.Enabled = true;
            }
            else
            {
                this.downloadStateCombo.Enabled = false;
            }
        }

        private void OnDoneClick(object sender, EventArgs e)
        {
            // MinValue dates and -2 codes are what ApplyFilter receives for each criterion left
            // unchecked.
            DateTime startDate = DateTime.MinValue;
            DateTime endDate = DateTime.MinValue;
            int visitType = -2;
            int downloadState = -2;
            if (this.dateRangeCheckbox.Checked)
            {
                startDate = this.startTimePicker.Value;
                endDate = this.endTimePicker.Value;
                // Subtracting TimeOfDay keeps only the calendar day, e.g. 14:30 on a date becomes
                // 00:00 on that date, so both bounds are midnight values.
                startDate = startDate.Subtract(startDate.TimeOfDay);
                endDate = endDate.Subtract(endDate.TimeOfDay);
            }
            if (this.useVisitType.Checked)
            {
                visitType = this.visitTypeCombo.SelectedIndex + 1;
            }
            if (this.useDownloadState.Checked)
            {
                downloadState = this.downloadStateCombo.SelectedIndex - 1;
            }
            // The and/or choice comes from andLogicRadio, the same control the constructor sets
            // from UseAndLogic.
            this.filter.ApplyFilter(this.keywordsTextbox.Text, startDate, endDate, visitType, downloadState, true,
                this.andLogicRadio.Checked);
            base.Dispose();
        }

        private void OnCancelClick(object sender, EventArgs e)
        {
            // Cancel disposes without calling ApplyFilter, so the filter keeps its previous
            // settings.
            base.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            // components is never assigned in InitializeComponent, so the null check lets disposal
            // go straight to the base form.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Date pickers and both combos start disabled and are turned on by the check-box handlers;
        /// the combo item order is what the one-step index shifts in the constructor and
        /// OnDoneClick depend on.
        /// </summary>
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
            this.dateRangeCheckbox = new CheckBox();
            this.keywordsTextbox = new TextBox();
            this.startTimePicker = new DateTimePicker();
            this.endTimePicker = new DateTimePicker();
            this.startLabel = new Label();
            this.endLabel = new Label();
            this.okButton = new Button();
            this.cancelButton = new Button();
            this.matchingPathLabel = new Label();
            this.processPropertiesGroup = new GroupBox();
            this.wildcardHintLabel = new Label();
            this.orLogicRadio = new RadioButton();
            this.andLogicRadio = new RadioButton();
            this.caseLabel = new Label();
            this.endNoLimitsLabel = new Label();
            this.startNoLimitsLabel = new Label();
            this.userInfoGroup = new GroupBox();
            this.downloadStateCombo = new ComboBox();
            this.visitTypeCombo = new ComboBox();
            this.useDownloadState = new CheckBox();
            this.useVisitType = new CheckBox();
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
            this.dateRangeCheckbox.AutoSize = true;
            this.dateRangeCheckbox.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.dateRangeCheckbox.Location = new Point(0x1d, 160);
            this.dateRangeCheckbox.Name = "processDateCheckbox";
            this.dateRangeCheckbox.Size = new Size(100, 0x11);
            this.dateRangeCheckbox.TabIndex = 1;
            this.dateRangeCheckbox.Text = "Process Date";
            this.dateRangeCheckbox.UseVisualStyleBackColor = true;
            this.dateRangeCheckbox.CheckedChanged += new EventHandler(this.OnDateCheckChanged);
            this.keywordsTextbox.Location = new Point(0x8d, 0x25);
            this.keywordsTextbox.Name = "processPathTextbox";
            this.keywordsTextbox.Size = new Size(0x11c, 20);
            this.keywordsTextbox.TabIndex = 2;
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
            this.processPropertiesGroup.Controls.Add(this.orLogicRadio);
            this.processPropertiesGroup.Controls.Add(this.andLogicRadio);
            this.processPropertiesGroup.Controls.Add(this.caseLabel);
            this.processPropertiesGroup.Controls.Add(this.endNoLimitsLabel);
            this.processPropertiesGroup.Controls.Add(this.startNoLimitsLabel);
            this.processPropertiesGroup.Controls.Add(this.matchingPathLabel);
            this.processPropertiesGroup.Controls.Add(this.dateRangeCheckbox);
            this.processPropertiesGroup.Controls.Add(this.keywordsTextbox);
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
            this.orLogicRadio.AutoSize = true;
            this.orLogicRadio.Checked = true;
            this.orLogicRadio.Location = new Point(0xfb, 0x47);
            this.orLogicRadio.Name = "processNameStandard";
            this.orLogicRadio.Size = new Size(0x29, 0x11);
            this.orLogicRadio.TabIndex = 14;
            this.orLogicRadio.TabStop = true;
            this.orLogicRadio.Text = "Yes";
            this.orLogicRadio.UseVisualStyleBackColor = true;
            this.andLogicRadio.AutoSize = true;
            this.andLogicRadio.Location = new Point(190, 0x47);
            this.andLogicRadio.Name = "processNameCaseSensitive";
            this.andLogicRadio.Size = new Size(0x30, 0x11);
            this.andLogicRadio.TabIndex = 13;
            this.andLogicRadio.Text = "No";
            this.andLogicRadio.UseVisualStyleBackColor = true;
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
            this.userInfoGroup.Controls.Add(this.downloadStateCombo);
            this.userInfoGroup.Controls.Add(this.visitTypeCombo);
            this.userInfoGroup.Controls.Add(this.useDownloadState);
            this.userInfoGroup.Controls.Add(this.useVisitType);
            this.userInfoGroup.Location = new Point(0x16, 0x119);
            this.userInfoGroup.Name = "groupBox2";
            this.userInfoGroup.Size = new Size(450, 0x93);
            this.userInfoGroup.TabIndex = 11;
            this.userInfoGroup.TabStop = false;
            this.userInfoGroup.Text = "User information";
            this.downloadStateCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.downloadStateCombo.Enabled = false;
            this.downloadStateCombo.FormattingEnabled = true;
            this.downloadStateCombo.Items.AddRange(new object[] { "None", "SYSTEM", "LOCAL SERVICE", "NETWORK SERVICE", "DefaultAccount", "WDAGUtilityAccount", "DWM", "UMFD", "IIS APPPOOL" });
            this.downloadStateCombo.Location = new Point(190, 0x59);
            this.downloadStateCombo.Name = "comboBox2";
            this.downloadStateCombo.Size = new Size(0xc9, 0x15);
            this.downloadStateCombo.TabIndex = 4;
            this.visitTypeCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.visitTypeCombo.Enabled = false;
            this.visitTypeCombo.FormattingEnabled = true;
            this.visitTypeCombo.Items.AddRange(new object[] { "None", "Administrator", "Guest", "DefaultAccount", "WDAGUtilityAccount", "Administrateur", "Invité" });
            this.visitTypeCombo.Location = new Point(190, 0x2c);
            this.visitTypeCombo.Name = "comboBox1";
            this.visitTypeCombo.Size = new Size(0xc9, 0x15);
            this.visitTypeCombo.TabIndex = 3;
            this.useDownloadState.AutoSize = true;
            this.useDownloadState.Enabled = false;
            this.useDownloadState.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.useDownloadState.Location = new Point(0x1b, 0x59);
            this.useDownloadState.Name = "useNotStandard";
            this.useDownloadState.Size = new Size(0x90, 0x11);
            this.useDownloadState.TabIndex = 2;
            this.useDownloadState.Text = "Use non-standard :";
            this.useDownloadState.UseVisualStyleBackColor = true;
            this.useDownloadState.CheckedChanged += new EventHandler(this.OnDownloadStateCheckChanged);
            this.useVisitType.AutoSize = true;
            this.useVisitType.Enabled = false;
            this.useVisitType.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.useVisitType.Location = new Point(0x1b, 46);
            this.useVisitType.Name = "useCustomUser";
            this.useVisitType.Size = new Size(0x88, 0x11);
            this.useVisitType.TabIndex = 1;
            this.useVisitType.Text = "Not standard user";
            this.useVisitType.UseVisualStyleBackColor = true;
            this.useVisitType.CheckedChanged += new EventHandler(this.OnVisitTypeCheckChanged);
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
