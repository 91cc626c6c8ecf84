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
        this._button1 = new Button();
        this._button2 = new Button();
        this._button3 = new Button();
        this._button4 = new Button();
        this._groupBox1 = new GroupBox();
        this._comboBox1 = new ComboBox();
        this._comboBox2 = new ComboBox();
        this._comboBox3 = new ComboBox();
        this._comboBox4 = new ComboBox();
        this._comboBox5 = new ComboBox();
        this._comboBox6 = new ComboBox();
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
        this._numericUpDown1 = new NumericUpDown();
        this._numericUpDown2 = new NumericUpDown();
        this._numericUpDown3 = new NumericUpDown();
        this._checkBox1 = new CheckBox();
        this._groupBox1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize) this._numericUpDown1).BeginInit();
        ((System.ComponentModel.ISupportInitialize) this._numericUpDown2).BeginInit();
        ((System.ComponentModel.ISupportInitialize) this._numericUpDown3).BeginInit();
        this.SuspendLayout();
        // 
        // _checkBox1
        // 
        this._checkBox1.AutoSize = true;
        this._checkBox1.Location = new Point(12, 12);
        this._checkBox1.Text = "Apply daylight saving time";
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
        // start: _comboBox1 month, _comboBox2 week, _comboBox3 day, _numericUpDown1 hour
        // 
        this._label5.AutoSize = true;
        this._label5.Location = new Point(10, 43);
        this._label5.Text = "Starts:";
        this._comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
        this._comboBox1.Items.AddRange(months);
        this._comboBox1.Location = new Point(70, 40);
        this._comboBox1.Size = new Size(100, 21);
        this._comboBox2.DropDownStyle = ComboBoxStyle.DropDownList;
        this._comboBox2.Items.AddRange(weeks);
        this._comboBox2.Location = new Point(180, 40);
        this._comboBox2.Size = new Size(80, 21);
        this._comboBox3.DropDownStyle = ComboBoxStyle.DropDownList;
        this._comboBox3.Items.AddRange(days);
        this._comboBox3.Location = new Point(270, 40);
        this._comboBox3.Size = new Size(85, 21);
        this._numericUpDown1.Location = new Point(360, 41);
        this._numericUpDown1.Maximum = 23;
        this._numericUpDown1.Size = new Size(45, 20);
        // 
        // end: _comboBox4 month, _comboBox5 week, _comboBox6 day, _numericUpDown2 hour
        // 
        this._label6.AutoSize = true;
        this._label6.Location = new Point(10, 73);
        this._label6.Text = "Ends:";
        this._comboBox4.DropDownStyle = ComboBoxStyle.DropDownList;
        this._comboBox4.Items.AddRange(months);
        this._comboBox4.Location = new Point(70, 70);
        this._comboBox4.Size = new Size(100, 21);
        this._comboBox5.DropDownStyle = ComboBoxStyle.DropDownList;
        this._comboBox5.Items.AddRange(weeks);
        this._comboBox5.Location = new Point(180, 70);
        this._comboBox5.Size = new Size(80, 21);
        this._comboBox6.DropDownStyle = ComboBoxStyle.DropDownList;
        this._comboBox6.Items.AddRange(days);
        this._comboBox6.Location = new Point(270, 70);
        this._comboBox6.Size = new Size(85, 21);
        this._numericUpDown2.Location = new Point(360, 71);
        this._numericUpDown2.Maximum = 23;
        this._numericUpDown2.Size = new Size(45, 20);
        // 
        // _numericUpDown3: the offset in minutes
        // 
        this._label7.AutoSize = true;
        this._label7.Location = new Point(10, 105);
        this._label7.Text = "Offset:";
        this._numericUpDown3.Location = new Point(70, 103);
        this._numericUpDown3.Maximum = 180;
        this._numericUpDown3.Minimum = -180;
        this._numericUpDown3.Size = new Size(60, 20);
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
            this._label5, this._comboBox1, this._comboBox2, this._comboBox3, this._numericUpDown1,
            this._label6, this._comboBox4, this._comboBox5, this._comboBox6, this._numericUpDown2,
            this._label7, this._numericUpDown3, this._label8, this._label9, this._label10, this._label11 });
        this._groupBox1.Location = new Point(12, 40);
        this._groupBox1.Size = new Size(420, 140);
        this._groupBox1.Text = "Daylight saving rule";
        // 
        // _button1, _button2
        // 
        this._button1.DialogResult = DialogResult.OK;
        this._button1.Location = new Point(276, 190);
        this._button1.Size = new Size(75, 23);
        this._button1.Text = "OK";
        this._button1.Click += new System.EventHandler(this.OnOkClick);
        this._button2.DialogResult = DialogResult.Cancel;
        this._button2.Location = new Point(357, 190);
        this._button2.Size = new Size(75, 23);
        this._button2.Text = "Cancel";
        // 
        // FilterOptionsForm
        // 
        this.AcceptButton = this._button1;
        this.CancelButton = this._button2;
        this.ClientSize = new Size(444, 225);
        this.Controls.AddRange(new Control[] { this._checkBox1, this._groupBox1, this._button1, this._button2,
            this._button3, this._button4 });
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "FilterOptionsForm";
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = "Daylight saving time";
        this._groupBox1.ResumeLayout(false);
        this._groupBox1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize) this._numericUpDown1).EndInit();
        ((System.ComponentModel.ISupportInitialize) this._numericUpDown2).EndInit();
        ((System.ComponentModel.ISupportInitialize) this._numericUpDown3).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    #endregion
}
