using System.Drawing;
using System.Windows.Forms;

public sealed partial class FilterOptionsForm
{
    #region Windows Form Designer generated code

    private void InitializeComponent()
    {
        object[] months = { "January", "February", "March", "April", "May", "June", "July", "August",
            "September", "October", "November", "December" };
        object[] weeks = { "First", "Second", "Third", "Last" };
        object[] days = { "Sunday", "Monday", "Tuesday", "Wednesday", "Thursday", "Friday", "Saturday" };
        this._okButton = new Button();
        this._cancelButton = new Button();
        this._button3 = new Button();
        this._button4 = new Button();
        this._groupBox1 = new GroupBox();
        this._startMonthCombo = new ComboBox();
        this._startWeekCombo = new ComboBox();
        this._startDayCombo = new ComboBox();
        this._endMonthCombo = new ComboBox();
        this._endWeekCombo = new ComboBox();
        this._endDayCombo = new ComboBox();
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
        this._label11 = new Label();
        this._startHourUpDown = new NumericUpDown();
        this._endHourUpDown = new NumericUpDown();
        this._offsetUpDown = new NumericUpDown();
        this._dstEnabledCheckBox = new CheckBox();
        this._groupBox1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize) this._startHourUpDown).BeginInit();
        ((System.ComponentModel.ISupportInitialize) this._endHourUpDown).BeginInit();
        ((System.ComponentModel.ISupportInitialize) this._offsetUpDown).BeginInit();
        this.SuspendLayout();
        // 
        // _dstEnabledCheckBox
        // 
        this._dstEnabledCheckBox.AutoSize = true;
        this._dstEnabledCheckBox.Location = new Point(12, 12);
        this._dstEnabledCheckBox.Text = "Apply daylight saving time";
        // 
        // _label1 to _label4: column headings
        // 
        this._label1.AutoSize = true;
        this._label1.Location = new Point(70, 20);
        this._label1.Text = "Month";
        this._label2.AutoSize = true;
        this._label2.Location = new Point(180, 20);
        this._label2.Text = "Week";
        this._label3.AutoSize = true;
        this._label3.Location = new Point(270, 20);
        this._label3.Text = "Day";
        this._label4.AutoSize = true;
        this._label4.Location = new Point(360, 20);
        this._label4.Text = "Hour";
        // 
        // start: month, week, day and hour
        // 
        this._label5.AutoSize = true;
        this._label5.Location = new Point(10, 43);
        this._label5.Text = "Starts:";
        this._startMonthCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        this._startMonthCombo.Items.AddRange(months);
        this._startMonthCombo.Location = new Point(70, 40);
        this._startMonthCombo.Size = new Size(100, 21);
        this._startWeekCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        this._startWeekCombo.Items.AddRange(weeks);
        this._startWeekCombo.Location = new Point(180, 40);
        this._startWeekCombo.Size = new Size(80, 21);
        this._startDayCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        this._startDayCombo.Items.AddRange(days);
        this._startDayCombo.Location = new Point(270, 40);
        this._startDayCombo.Size = new Size(85, 21);
        this._startHourUpDown.Location = new Point(360, 41);
        this._startHourUpDown.Maximum = 23;
        this._startHourUpDown.Size = new Size(45, 20);
        // 
        // end: month, week, day and hour
        // 
        this._label6.AutoSize = true;
        this._label6.Location = new Point(10, 73);
        this._label6.Text = "Ends:";
        this._endMonthCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        this._endMonthCombo.Items.AddRange(months);
        this._endMonthCombo.Location = new Point(70, 70);
        this._endMonthCombo.Size = new Size(100, 21);
        this._endWeekCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        this._endWeekCombo.Items.AddRange(weeks);
        this._endWeekCombo.Location = new Point(180, 70);
        this._endWeekCombo.Size = new Size(80, 21);
        this._endDayCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        this._endDayCombo.Items.AddRange(days);
        this._endDayCombo.Location = new Point(270, 70);
        this._endDayCombo.Size = new Size(85, 21);
        this._endHourUpDown.Location = new Point(360, 71);
        this._endHourUpDown.Maximum = 23;
        this._endHourUpDown.Size = new Size(45, 20);
        // 
        // _offsetUpDown: the daylight-saving offset in minutes
        // 
        this._label7.AutoSize = true;
        this._label7.Location = new Point(10, 105);
        this._label7.Text = "Offset:";
        this._offsetUpDown.Location = new Point(70, 103);
        this._offsetUpDown.Maximum = 180;
        this._offsetUpDown.Minimum = -180;
        this._offsetUpDown.Size = new Size(60, 20);
        this._label8.AutoSize = true;
        this._label8.Location = new Point(135, 105);
        this._label8.Text = "minutes";
        // 
        // _groupBox1; _label9 to _label11, _button3 and _button4 have no use in the rule and stay hidden
        // 
        this._label9.Visible = false;
        this._label10.Visible = false;
        this._label11.Visible = false;
        this._button3.Visible = false;
        this._button4.Visible = false;
        this._groupBox1.Controls.AddRange(new Control[] { this._label1, this._label2, this._label3, this._label4,
            this._label5, this._startMonthCombo, this._startWeekCombo, this._startDayCombo, this._startHourUpDown,
            this._label6, this._endMonthCombo, this._endWeekCombo, this._endDayCombo, this._endHourUpDown,
            this._label7, this._offsetUpDown, this._label8, this._label9, this._label10, this._label11 });
        this._groupBox1.Location = new Point(12, 40);
        this._groupBox1.Size = new Size(420, 140);
        this._groupBox1.Text = "Daylight saving rule";
        // 
        // _okButton, _cancelButton
        // 
        this._okButton.DialogResult = DialogResult.OK;
        this._okButton.Location = new Point(276, 190);
        this._okButton.Size = new Size(75, 23);
        this._okButton.Text = "OK";
        this._okButton.Click += new System.EventHandler(this.OnOkClick);
        this._cancelButton.DialogResult = DialogResult.Cancel;
        this._cancelButton.Location = new Point(357, 190);
        this._cancelButton.Size = new Size(75, 23);
        this._cancelButton.Text = "Cancel";
        // 
        // FilterOptionsForm
        // 
        this.AcceptButton = this._okButton;
        this.CancelButton = this._cancelButton;
        this.ClientSize = new Size(444, 225);
        this.Controls.AddRange(new Control[] { this._dstEnabledCheckBox, this._groupBox1, this._okButton, this._cancelButton,
            this._button3, this._button4 });
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "FilterOptionsForm";
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = "Daylight saving time";
        this._groupBox1.ResumeLayout(false);
        this._groupBox1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize) this._startHourUpDown).EndInit();
        ((System.ComponentModel.ISupportInitialize) this._endHourUpDown).EndInit();
        ((System.ComponentModel.ISupportInitialize) this._offsetUpDown).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    #endregion
}
