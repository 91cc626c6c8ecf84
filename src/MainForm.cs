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
    }

    private void OnNewCaseClick(object sender, EventArgs e)
    {
        using (CaseEditForm form = new CaseEditForm(true))
        {
            form.ShowDialog(this);
        }
        for (int i = 0; i < _grids.Length; i++)
        {
            Case.GetInstance().SendFilteredList(i);
        }
    }

    private void OnEditCaseClick(object sender, EventArgs e)
    {
        using (CaseEditForm form = new CaseEditForm(false))
        {
            form.ShowDialog(this);
        }
    }

    private void OnImportClick(object sender, EventArgs e)
    {
        using (ImportForm form = new ImportForm(new ImportSource(Case.GetInstance().GetProfilePath())))
        {
            form.ShowDialog(this);
        }
    }

    private void OnReportClick(object sender, EventArgs e)
    {
        using (ReportForm form = new ReportForm(_tabControl.SelectedIndex))
        {
            form.ShowDialog(this);
        }
    }

    private void OnExitClick(object sender, EventArgs e)
    {
        Close();
    }

    private void OnFilterClick(object sender, EventArgs e)
    {
        using (FilterDialog dialog = new FilterDialog(_tabControl.SelectedIndex))
        {
            dialog.ShowDialog(this);
        }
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
        using (ErrorReporter form = new ErrorReporter(source.GetQuery(tabIndex), _tabControl.SelectedTab.Text, source.GetDatabaseFile(tabIndex)))
        {
            form.ShowDialog(this);
        }
    }

    private void OnAboutClick(object sender, EventArgs e)
    {
        using (AboutDialog dialog = new AboutDialog())
        {
            dialog.ShowDialog(this);
        }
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
        using (ItemListDialog dialog = new ItemListDialog(new List<string> { bookmark.KeywordTitle, bookmark.KeywordURL,
            bookmark.KeywordName, bookmark.DateAdded.ToString() }))
        {
            dialog.ShowDialog(this);
        }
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
