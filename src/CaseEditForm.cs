using FoxAnalysis;
using System;
using System.Windows.Forms;

/// <summary>
/// Allows the user to create or edit the settings of a case
/// </summary>
public sealed partial class CaseEditForm : Form
{
    #region Fields

    private System.ComponentModel.IContainer components;
    private Label _label1;
    private Label _label2;
    private Label _label3;
    private Label _label4;
    private Label _label5;
    private TextBox _textBox1;
    private TextBox m_analystText;
    private TextBox _textBox3;
    private TextBox _textBox4;
    private TextBox _textBox5;
    private TabControl _tabControl;
    private TabPage _tabPage1;
    private TabPage _tabPage2;
    private Button _okButton;
    private Button _cancelButton;
    private TabPage _tabPage3;
    private Label _label6;
    private TextBox m_folderPathText;
    private Button _browseButton;
    private GroupBox _groupBox1;
    private FolderBrowserDialog _folderBrowserDialog;
    private TextBox _textBox6;
    private ComboBox _timeZoneCombo;
    private Label _label7;
    private Button _daylightSavingButton;
    private Button _button5;
    private Label _label8;
    private Label _label9;
    private TabPage _tabPage4;
    private WebBrowser _webBrowser;
    private Button _button6;
    private Label _label10;
    private Button _button7;
    private SaveFileDialog _saveFileDialog;
    private bool _flag1;
    private bool _flag2;
    private bool _flag3;
    private bool _isNewCase;
    private bool _caseExists;
    private int _intValue;

    #endregion Fields 

    #region Constructors (1) 

    /// <summary>
    /// The default constructor
    /// </summary>
    /// <param name="isNewCase">True if we are creating a new case, false otherwise.</param>
    public CaseEditForm(bool isNewCase)
    {
        InitializeComponent();
        _isNewCase = isNewCase;

        // This records whether a case was loaded before this form. It must be checked before the
        // new-case branch installs a fresh case, which would hide the earlier one.
        if (Case.GetInstance() != null)
        {
            _caseExists = true;
        }

        if (isNewCase)
        {
            // A new case replaces the current one and starts from the application-wide time zone,
            // profile location and analyst. The fields are then filled from the case, not from the
            // settings.
            Case.SetInstance(new Case());
            Case.GetInstance().SetTimeZone(AppSettings.GetInstance().GetTimeZone());
            Case.GetInstance().SetProfilePath(AppSettings.GetInstance().GetProfileLocation());
            Case.GetInstance().SetForensicAnalyst(AppSettings.GetInstance().GetForensicAnalyst());
            m_folderPathText.Text = Case.GetInstance().GetProfilePath();
            // The combo position is taken from the time zone's own index, so the combo's item
            // order must match those indexes.
            _timeZoneCombo.SelectedIndex = Case.GetInstance().GetTimeZone().TimeZoneListIndex;
            m_analystText.Text = Case.GetInstance().GetForensicAnalyst();
            // Return early so a new case skips RefreshData, which only runs when editing an
            // existing case.
            return;
        }

        // or set it up by default
        RefreshData();
    }

    #endregion Constructors 

    #region Methods

    /// <summary>
    /// Fills the fields from the current case when an existing case is edited.
    /// </summary>
    public void RefreshData()
    {
        m_folderPathText.Text = Case.GetInstance().GetProfilePath();
        _timeZoneCombo.SelectedIndex = Case.GetInstance().GetTimeZone().TimeZoneListIndex;
        m_analystText.Text = Case.GetInstance().GetForensicAnalyst();
    }

    /// <summary>
    /// OK writes the analyst, the profile folder and the chosen time zone into the current case.
    /// </summary>
    private void OnOkClick(object sender, EventArgs e)
    {
        Case.GetInstance().SetForensicAnalyst(m_analystText.Text);
        Case.GetInstance().SetProfilePath(m_folderPathText.Text);
        // The combo lists UTC-12:00 to UTC+14:00 a whole hour apart, so index 12 is UTC.
        Case.GetInstance().GetTimeZone().TimeZoneListIndex = _timeZoneCombo.SelectedIndex;
        Case.GetInstance().GetTimeZone().TimeZoneOffset = (_timeZoneCombo.SelectedIndex - 12) * 60;
    }

    private void OnBrowseClick(object sender, EventArgs e)
    {
        _folderBrowserDialog.SelectedPath = m_folderPathText.Text;
        if (_folderBrowserDialog.ShowDialog(this) == DialogResult.OK)
        {
            m_folderPathText.Text = _folderBrowserDialog.SelectedPath;
        }
    }

    /// <summary>
    /// Opens the daylight-saving rule of the current case's time zone.
    /// </summary>
    private void OnDaylightSavingClick(object sender, EventArgs e)
    {
        using (FilterOptionsForm form = new FilterOptionsForm())
        {
            form.ShowDialog(this);
        }
    }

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
