using System.Windows.Forms;

/// <summary>
/// Data Preview viewer window
/// </summary>
public sealed partial class ErrorReporter : Form
{

    #region Fields

    private System.ComponentModel.IContainer components;
    private TextBox _fileLocationText;
    private TextBox _queryText;
    private Button _okButton;
    private Button _cancelButton;

    #endregion Fields

    #region Constructors

    /// <summary>
    /// The constructor that takes a query and a title
    /// </summary>
    /// <param name="query">SQL query</param>
    /// <param name="title">DataView title</param>
    /// <param name="jumpLocation">The file to jump to initially</param>
    public ErrorReporter(string query, string title, string jumpLocation)
    {
        // InitializeComponent runs first. The text boxes set below must exist when it returns, or
        // the next lines throw NullReferenceException.
        InitializeComponent();
        _queryText.Text = query;
        // The caption is a resource prefix followed by the title. A null title adds nothing.
        Text = ResourceStrings.GetResourceString(-1036364862) + title;
        _fileLocationText.Text = jumpLocation;
    }

    #endregion Constructors

    #region Methods

    /// <summary>
    /// Designer components are released only on explicit disposal. The finalizer path leaves
    /// everything to the base Form.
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
