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
