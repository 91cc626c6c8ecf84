using FoxAnalysis;
using System.Windows.Forms;

/// <summary>
/// Allows the user to configure filter options
/// </summary>
public sealed partial class FilterOptionsForm : Form
{

    #region Fields

    private System.ComponentModel.IContainer components;
    private Button _okButton;
    private Button _cancelButton;
    private Button _button3;
    private Button _button4;
    private GroupBox _groupBox1;
    private ComboBox _startMonthCombo;
    private ComboBox _startWeekCombo;
    private ComboBox _startDayCombo;
    private Label _label1;
    private ComboBox _endMonthCombo;
    private Label _label2;
    private Label _label3;
    private NumericUpDown _startHourUpDown;
    private Label _label4;
    private ComboBox _endWeekCombo;
    private Label _label5;
    private ComboBox _endDayCombo;
    private Label _label6;
    private Label _label7;
    private NumericUpDown _endHourUpDown;
    private Label _label8;
    private CheckBox _dstEnabledCheckBox;
    private Label _label9;
    private Label _label10;
    private NumericUpDown _offsetUpDown;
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
        _dstEnabledCheckBox.Checked = timeZone.DstEnabled;
        _startMonthCombo.SelectedIndex = timeZone.DstStartMonth - 1;
        _startWeekCombo.SelectedIndex = timeZone.DstStartWeek;
        _startDayCombo.SelectedIndex = timeZone.DstStartDay;
        _startHourUpDown.Value = timeZone.DstStartHour;
        _endMonthCombo.SelectedIndex = timeZone.DstEndMonth - 1;
        _endWeekCombo.SelectedIndex = timeZone.DstEndWeek;
        _endDayCombo.SelectedIndex = timeZone.DstEndDay;
        _endHourUpDown.Value = timeZone.DstEndHour;
        _offsetUpDown.Value = timeZone.DstStartOffset;
    }

    /// <summary>
    /// OK writes every control back through the time zone's setters, which mark DstChanged.
    /// </summary>
    private void OnOkClick(object sender, System.EventArgs e)
    {
        FoxAnalysis.TimeZone timeZone = Case.GetInstance().GetTimeZone();
        timeZone.DstEnabled = _dstEnabledCheckBox.Checked;
        timeZone.DstStartMonth = _startMonthCombo.SelectedIndex + 1;
        timeZone.DstStartWeek = _startWeekCombo.SelectedIndex;
        timeZone.DstStartDay = _startDayCombo.SelectedIndex;
        timeZone.DstStartHour = (int) _startHourUpDown.Value;
        timeZone.DstEndMonth = _endMonthCombo.SelectedIndex + 1;
        timeZone.DstEndWeek = _endWeekCombo.SelectedIndex;
        timeZone.DstEndDay = _endDayCombo.SelectedIndex;
        timeZone.DstEndHour = (int) _endHourUpDown.Value;
        timeZone.DstStartOffset = (int) _offsetUpDown.Value;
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
