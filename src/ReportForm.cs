using System.Windows.Forms;

/// <summary>
/// Report options form
/// </summary>
public sealed partial class ReportForm : Form
{
    #region Fields

    private System.ComponentModel.IContainer components;
    private Label _label1;
    private ComboBox _viewOptions;
    private ComboBox _tableCombo;
    private ComboBox _formatCombo;
    private Button _okButton;
    private Button _cancelButton;

    #endregion Fields

    #region Constructors (1) 

    /// <summary>
    /// The general constructor
    /// </summary>
    /// <param name="selectedIndex">the selected index of the combo box</param>
    public ReportForm(int selectedIndex)
    {
        InitializeComponent();
        // The index must be -1 or lie within the combo's items, or the setter throws
        // ArgumentOutOfRangeException.
        _viewOptions.SelectedIndex = selectedIndex;
        // The format combo always opens on its first entry, so it needs at least one item.
        _formatCombo.SelectedIndex = 0;
    }

    #endregion Constructors 

    #region Methods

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
