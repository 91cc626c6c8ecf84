using FoxAnalysis;
using System;
using System.Linq;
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
    private CheckBox _historyCheckBox;
    private CheckBox _bookmarksCheckBox;
    private CheckBox _cookiesCheckBox;
    private CheckBox _downloadsCheckBox;
    private CheckBox _formsCheckBox;
    private Label _label1;
    private Button _okButton;
    private Button _cancelButton;
    private CheckBox _loginsCheckBox;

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

    /// <summary>
    /// OK reads each checked kind from the source and adds each record's copy, its times shifted
    /// into the case's time zone, to the case; then the tab shows its whole list again.
    /// </summary>
    private void OnOkClick(object sender, EventArgs e)
    {
        Case current = Case.GetInstance();
        if (_historyCheckBox.Checked)
        {
            current.GetWebsiteHistory().AddRange(importSource.ReadWebsiteHistory()
                .Select(record => new WebsiteHistory(record)));
            ShowTab(0);
        }
        if (_bookmarksCheckBox.Checked)
        {
            current.GetBookmarks().AddRange(importSource.ReadBookmarks()
                .Select(record => new Bookmark(record)));
            ShowTab(1);
        }
        if (_cookiesCheckBox.Checked)
        {
            current.GetCookies().AddRange(importSource.ReadCookies()
                .Select(record => new Cookie(record)));
            ShowTab(2);
        }
        if (_downloadsCheckBox.Checked)
        {
            current.GetDownloads().AddRange(importSource.ReadDownloads()
                .Select(record => new Download(record)));
            ShowTab(3);
        }
        if (_formsCheckBox.Checked)
        {
            current.GetFormHistory().AddRange(importSource.ReadFormHistory()
                .Select(record => new FormHistory(record)));
            ShowTab(4);
        }
        if (_loginsCheckBox.Checked)
        {
            current.GetLogins().AddRange(importSource.ReadLogins()
                .Select(record => new Login(record)));
            ShowTab(5);
        }
    }

    private static void ShowTab(int tabIndex)
    {
        Case.GetInstance().RefreshFilteredList(tabIndex);
        Case.GetInstance().SendFilteredList(tabIndex);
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
