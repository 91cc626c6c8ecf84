using FoxAnalysis;
using System.Windows.Forms;

/// <summary>
/// Allows the user to configure filter options
/// </summary>
public sealed partial class FilterOptionsForm : Form
{

    #region Fields

    private System.ComponentModel.IContainer components;
    private Button _button1;
    private Button _button2;
    private Button _button3;
    private Button _button4;
    private GroupBox _groupBox1;
    private ComboBox _comboBox1;
    private ComboBox _comboBox2;
    private ComboBox _comboBox3;
    private Label _label1;
    private ComboBox _comboBox4;
    private Label _label2;
    private Label _label3;
    private NumericUpDown _numericUpDown1;
    private Label _label4;
    private ComboBox _comboBox5;
    private Label _label5;
    private ComboBox _comboBox6;
    private Label _label6;
    private Label _label7;
    private NumericUpDown _numericUpDown2;
    private Label _label8;
    private CheckBox _checkBox1;
    private Label _label9;
    private Label _label10;
    private NumericUpDown _numericUpDown3;
    private Label _label11;

    #endregion Fields

    #region Constructors

    /// <summary>
    /// Default constructor
    /// </summary>
    public FilterOptionsForm()
    {
        InitializeComponent();
        // Options load only after InitializeComponent, so every control LoadOptions touches
        // already exists.
        LoadOptions();
    }

    #endregion Constructors

    #region Methods

    /// <summary>
    /// Shows the daylight-saving rule of the current case's time zone. Months run 1 to 12, so a
    /// month of 0 shows no selection; weeks (First, Second, Third, Last) and days (Sunday first)
    /// start at 0.
    /// </summary>
    private void LoadOptions()
    {
        FoxAnalysis.TimeZone timeZone = Case.GetInstance().GetTimeZone();
        _checkBox1.Checked = timeZone.DstEnabled;
        _comboBox1.SelectedIndex = timeZone.DstStartMonth - 1;
        _comboBox2.SelectedIndex = timeZone.DstStartWeek;
        _comboBox3.SelectedIndex = timeZone.DstStartDay;
        _numericUpDown1.Value = timeZone.DstStartHour;
        _comboBox4.SelectedIndex = timeZone.DstEndMonth - 1;
        _comboBox5.SelectedIndex = timeZone.DstEndWeek;
        _comboBox6.SelectedIndex = timeZone.DstEndDay;
        _numericUpDown2.Value = timeZone.DstEndHour;
        _numericUpDown3.Value = timeZone.DstStartOffset;
    }

    /// <summary>
    /// OK writes every control back through the time zone's setters, which mark DstChanged.
    /// </summary>
    private void OnOkClick(object sender, System.EventArgs e)
    {
        FoxAnalysis.TimeZone timeZone = Case.GetInstance().GetTimeZone();
        timeZone.DstEnabled = _checkBox1.Checked;
        timeZone.DstStartMonth = _comboBox1.SelectedIndex + 1;
        timeZone.DstStartWeek = _comboBox2.SelectedIndex;
        timeZone.DstStartDay = _comboBox3.SelectedIndex;
        timeZone.DstStartHour = (int) _numericUpDown1.Value;
        timeZone.DstEndMonth = _comboBox4.SelectedIndex + 1;
        timeZone.DstEndWeek = _comboBox5.SelectedIndex;
        timeZone.DstEndDay = _comboBox6.SelectedIndex;
        timeZone.DstEndHour = (int) _numericUpDown2.Value;
        timeZone.DstStartOffset = (int) _numericUpDown3.Value;
    }

    /// <summary>
    /// Components are disposed only when disposing is true. On the finalizer path, cleanup goes
    /// straight to the base Form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #endregion Methods

}
