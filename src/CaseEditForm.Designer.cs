using System.Drawing;
using System.Windows.Forms;

public sealed partial class CaseEditForm
{
    #region Windows Form Designer generated code

    private void InitializeComponent()
    {
        this._label1 = new Label();
        this._label2 = new Label();
        this._label3 = new Label();
        this._label4 = new Label();
        this._label5 = new Label();
        this._label6 = new Label();
        this._label7 = new Label();
        this._label8 = new Label();
        this._label9 = new Label();
        this._label10 = new Label();
        this._textBox1 = new TextBox();
        this.m_analystText = new TextBox();
        this._textBox3 = new TextBox();
        this._textBox4 = new TextBox();
        this._textBox5 = new TextBox();
        this._textBox6 = new TextBox();
        this.m_folderPathText = new TextBox();
        this._tabControl = new TabControl();
        this._tabPage1 = new TabPage();
        this._tabPage2 = new TabPage();
        this._tabPage3 = new TabPage();
        this._tabPage4 = new TabPage();
        this._okButton = new Button();
        this._cancelButton = new Button();
        this._browseButton = new Button();
        this._daylightSavingButton = new Button();
        this._button5 = new Button();
        this._button6 = new Button();
        this._button7 = new Button();
        this._groupBox1 = new GroupBox();
        this._folderBrowserDialog = new FolderBrowserDialog();
        this._timeZoneCombo = new ComboBox();
        this._webBrowser = new WebBrowser();
        this._saveFileDialog = new SaveFileDialog();
        this._tabControl.SuspendLayout();
        this._groupBox1.SuspendLayout();
        this.SuspendLayout();
        // 
        // _tabPage1: the analyst; the other case fields have no use in the case and stay hidden
        // 
        this._label2.AutoSize = true;
        this._label2.Location = new Point(12, 18);
        this._label2.Text = "Forensic analyst:";
        this.m_analystText.Location = new Point(130, 15);
        this.m_analystText.Size = new Size(240, 20);
        this._label1.Visible = false;
        this._label3.Visible = false;
        this._label4.Visible = false;
        this._label5.Visible = false;
        this._textBox1.Visible = false;
        this._textBox3.Visible = false;
        this._textBox4.Visible = false;
        this._textBox5.Visible = false;
        this._tabPage1.Controls.AddRange(new Control[] { this._label2, this.m_analystText, this._label1, this._label3,
            this._label4, this._label5, this._textBox1, this._textBox3, this._textBox4, this._textBox5 });
        this._tabPage1.Text = "Case";
        // 
        // _tabPage2: the profile folder
        // 
        this._label6.AutoSize = true;
        this._label6.Location = new Point(10, 28);
        this._label6.Text = "Folder:";
        this.m_folderPathText.Location = new Point(60, 25);
        this.m_folderPathText.Size = new Size(210, 20);
        this._browseButton.Location = new Point(280, 23);
        this._browseButton.Size = new Size(75, 23);
        this._browseButton.Text = "Browse...";
        this._browseButton.Click += new System.EventHandler(this.OnBrowseClick);
        this._textBox6.Visible = false;
        this._groupBox1.Controls.AddRange(new Control[] { this._label6, this.m_folderPathText, this._browseButton, this._textBox6 });
        this._groupBox1.Location = new Point(12, 12);
        this._groupBox1.Size = new Size(364, 70);
        this._groupBox1.Text = "Firefox profile folder";
        this._tabPage2.Controls.Add(this._groupBox1);
        this._tabPage2.Text = "Profile";
        // 
        // _tabPage3: the time zone, its index is TimeZone.TimeZoneListIndex
        // 
        this._label7.AutoSize = true;
        this._label7.Location = new Point(12, 18);
        this._label7.Text = "Case time zone:";
        this._timeZoneCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        this._timeZoneCombo.Items.AddRange(new object[] {
            "UTC-12:00", "UTC-11:00", "UTC-10:00", "UTC-09:00", "UTC-08:00", "UTC-07:00", "UTC-06:00",
            "UTC-05:00", "UTC-04:00", "UTC-03:00", "UTC-02:00", "UTC-01:00", "UTC", "UTC+01:00",
            "UTC+02:00", "UTC+03:00", "UTC+04:00", "UTC+05:00", "UTC+06:00", "UTC+07:00", "UTC+08:00",
            "UTC+09:00", "UTC+10:00", "UTC+11:00", "UTC+12:00", "UTC+13:00", "UTC+14:00"});
        this._timeZoneCombo.Location = new Point(130, 15);
        this._timeZoneCombo.Size = new Size(150, 21);
        this._label8.Location = new Point(12, 50);
        this._label8.Size = new Size(360, 30);
        this._label8.Text = "Times are read as UTC and shifted into this time zone when they are imported.";
        this._daylightSavingButton.Location = new Point(130, 85);
        this._daylightSavingButton.Size = new Size(150, 23);
        this._daylightSavingButton.Text = "Daylight saving...";
        this._daylightSavingButton.Click += new System.EventHandler(this.OnDaylightSavingClick);
        this._label9.Visible = false;
        this._button5.Visible = false;
        this._tabPage3.Controls.AddRange(new Control[] { this._label7, this._timeZoneCombo, this._label8, this._daylightSavingButton,
            this._label9, this._button5 });
        this._tabPage3.Text = "Time zone";
        // 
        // _tabPage4 has no use in the case and is not shown
        // 
        this._label10.Visible = false;
        this._button6.Visible = false;
        this._button7.Visible = false;
        this._webBrowser.Visible = false;
        this._tabPage4.Controls.AddRange(new Control[] { this._label10, this._button6, this._button7, this._webBrowser });
        // 
        // _tabControl
        // 
        this._tabControl.Controls.AddRange(new Control[] { this._tabPage1, this._tabPage2, this._tabPage3 });
        this._tabControl.Location = new Point(12, 12);
        this._tabControl.SelectedIndex = 0;
        this._tabControl.Size = new Size(396, 150);
        // 
        // _okButton, _cancelButton
        // 
        this._okButton.DialogResult = DialogResult.OK;
        this._okButton.Location = new Point(252, 172);
        this._okButton.Size = new Size(75, 23);
        this._okButton.Text = "OK";
        this._okButton.Click += new System.EventHandler(this.OnOkClick);
        this._cancelButton.DialogResult = DialogResult.Cancel;
        this._cancelButton.Location = new Point(333, 172);
        this._cancelButton.Size = new Size(75, 23);
        this._cancelButton.Text = "Cancel";
        // 
        // CaseEditForm
        // 
        this.AcceptButton = this._okButton;
        this.CancelButton = this._cancelButton;
        this.ClientSize = new Size(420, 207);
        this.Controls.AddRange(new Control[] { this._tabControl, this._okButton, this._cancelButton });
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "CaseEditForm";
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = "Case";
        this._tabControl.ResumeLayout(false);
        this._groupBox1.ResumeLayout(false);
        this._groupBox1.PerformLayout();
        this.ResumeLayout(false);
    }

    #endregion
}
