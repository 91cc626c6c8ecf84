using System.Windows.Forms;

/// <summary>
/// Lets the user choose what to import.
/// </summary>
public sealed partial class ImportForm : Form
{
    /// <summary>
    /// This is the source supplied by the caller, kept for the form's lifetime.
    /// </summary>
    ImportSource importSource;
    private System.ComponentModel.IContainer components;
    private CheckBox _checkBox1;
    private CheckBox _checkBox2;
    private CheckBox _checkBox3;
    private CheckBox _checkBox4;
    private CheckBox _checkBox5;
    private Label _label1;
    private Button _okButton;
    private Button _cancelButton;
    private CheckBox _checkBox6;

    /// <summary>
    /// Initializes a new instance of the <see cref="ImportForm"/> class.
    /// </summary>
    /// <param name="importSource">The import source.</param>
    public ImportForm(ImportSource importSource)
    {
        // Controls are built before the source is stored. The constructor never reads the source,
        // so null is not rejected here.
        InitializeComponent();
        this.importSource = importSource;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}
