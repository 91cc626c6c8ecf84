using FoxAnalysis;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

/// <summary>
/// The main window: one tab a list of the current case, and the commands on the selected tab
/// </summary>
public sealed partial class MainForm : Form
{
    #region Fields

    private MenuStrip _menuStrip;
    private TabControl _tabControl;
    // One read-only grid a tab, in the tab order Filter uses.
    private DataGridView[] _grids;

    #endregion Fields

    #region Constructors

    /// <summary>
    /// The default constructor
    /// </summary>
    public MainForm()
    {
        InitializeComponent();
        Case.FilteredListSent += OnFilteredListSent;
    }

    #endregion Constructors

    #region Methods

    /// <summary>
    /// A new case is asked for at once, so that a case exists before any other command.
    /// </summary>
    protected override void OnShown(EventArgs e)
    {
        base.OnShown(e);
        OnNewCaseClick(this, e);
    }

    /// <summary>
    /// The tab's grid shows the case's filtered list whenever the case sends it.
    /// </summary>
    private void OnFilteredListSent(int tabIndex)
    {
        _grids[tabIndex].DataSource = Case.GetInstance().GetList(tabIndex, true);
        _grids[tabIndex].AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
    }

    /// <summary>
    /// Shows a dialog over the window. Under Mono a dialog that disposes itself to close
    /// (FilterDialog, AboutDialog) leaves its owner disabled, so the window enables itself again.
    /// </summary>
    private void Open(Form dialog)
    {
        using (dialog)
        {
            dialog.ShowDialog(this);
        }
        Enabled = true;
    }

    private void OnNewCaseClick(object sender, EventArgs e)
    {
        Open(new CaseEditForm(true));
        for (int i = 0; i < _grids.Length; i++)
        {
            Case.GetInstance().SendFilteredList(i);
        }
    }

    private void OnEditCaseClick(object sender, EventArgs e)
    {
        Open(new CaseEditForm(false));
    }

    private void OnImportClick(object sender, EventArgs e)
    {
        Open(new ImportForm(new ImportSource(Case.GetInstance().GetProfilePath())));
    }

    private void OnReportClick(object sender, EventArgs e)
    {
        Open(new ReportForm(_tabControl.SelectedIndex));
    }

    private void OnExitClick(object sender, EventArgs e)
    {
        Close();
    }

    private void OnFilterClick(object sender, EventArgs e)
    {
        Open(new FilterDialog(_tabControl.SelectedIndex));
    }

    private void OnClearFilterClick(object sender, EventArgs e)
    {
        Case.GetInstance().GetFilter(_tabControl.SelectedIndex).Reset();
    }

    /// <summary>
    /// Shows the selected tab's SQL text and database file.
    /// </summary>
    private void OnDataPreviewClick(object sender, EventArgs e)
    {
        ImportSource source = new ImportSource(Case.GetInstance().GetProfilePath());
        int tabIndex = _tabControl.SelectedIndex;
        Open(new ErrorReporter(source.GetQuery(tabIndex), _tabControl.SelectedTab.Text, source.GetDatabaseFile(tabIndex)));
    }

    private void OnAboutClick(object sender, EventArgs e)
    {
        Open(new AboutDialog());
    }

    /// <summary>
    /// Lists the double-clicked bookmark's title, URL, keyword and date added.
    /// </summary>
    private void OnBookmarkDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
        if (e.RowIndex < 0)
        {
            return;
        }
        Bookmark bookmark = (Bookmark) _grids[1].Rows[e.RowIndex].DataBoundItem;
        Open(new ItemListDialog(new List<string> { bookmark.KeywordTitle, bookmark.KeywordURL,
            bookmark.KeywordName, bookmark.DateAdded.ToString() }));
    }

    protected override void Dispose(bool disposing)
    {
        // The event is static: a closed window stops listening.
        if (disposing)
        {
            Case.FilteredListSent -= OnFilteredListSent;
        }
        base.Dispose(disposing);
    }

    #endregion Methods
}
