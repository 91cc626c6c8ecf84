using System.Drawing;
using System.Windows.Forms;

public sealed partial class MainForm
{
    #region Windows Form Designer generated code

    private void InitializeComponent()
    {
        string[] tabTitles = { "History", "Bookmarks", "Cookies", "Downloads", "Forms", "Logins" };
        this._menuStrip = new MenuStrip();
        this._tabControl = new TabControl();
        this._grids = new DataGridView[tabTitles.Length];
        this._menuStrip.SuspendLayout();
        this._tabControl.SuspendLayout();
        this.SuspendLayout();
        // 
        // _menuStrip
        // 
        this._menuStrip.Items.AddRange(new ToolStripItem[] {
            new ToolStripMenuItem("&Case", null,
                new ToolStripMenuItem("&New case...", null, this.OnNewCaseClick),
                new ToolStripMenuItem("&Edit case...", null, this.OnEditCaseClick),
                new ToolStripMenuItem("&Import...", null, this.OnImportClick),
                new ToolStripMenuItem("&Report...", null, this.OnReportClick),
                new ToolStripSeparator(),
                new ToolStripMenuItem("E&xit", null, this.OnExitClick)),
            new ToolStripMenuItem("&Filter", null,
                new ToolStripMenuItem("&Filter...", null, this.OnFilterClick),
                new ToolStripMenuItem("&Clear filter", null, this.OnClearFilterClick),
                new ToolStripMenuItem("&Data preview...", null, this.OnDataPreviewClick)),
            new ToolStripMenuItem("&Help", null,
                new ToolStripMenuItem("&About...", null, this.OnAboutClick))});
        // 
        // _tabControl: a tab and a read-only grid for each list
        // 
        for (int i = 0; i < tabTitles.Length; i++)
        {
            this._grids[i] = new DataGridView();
            this._grids[i].AllowUserToAddRows = false;
            this._grids[i].AllowUserToDeleteRows = false;
            this._grids[i].Dock = DockStyle.Fill;
            this._grids[i].ReadOnly = true;
            this._grids[i].SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            TabPage page = new TabPage(tabTitles[i]);
            page.Controls.Add(this._grids[i]);
            this._tabControl.TabPages.Add(page);
        }
        this._grids[1].CellDoubleClick += new DataGridViewCellEventHandler(this.OnBookmarkDoubleClick);
        this._tabControl.Dock = DockStyle.Fill;
        // 
        // MainForm
        // 
        this.ClientSize = new Size(800, 500);
        this.Controls.Add(this._tabControl);
        this.Controls.Add(this._menuStrip);
        this.MainMenuStrip = this._menuStrip;
        this.Name = "MainForm";
        this.Text = "Firefox profile analysis";
        this._menuStrip.ResumeLayout(false);
        this._menuStrip.PerformLayout();
        this._tabControl.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    #endregion
}
