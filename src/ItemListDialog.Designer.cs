using System.Drawing;
using System.Windows.Forms;

public sealed partial class ItemListDialog
{
    #region Windows Form Designer generated code

    private void InitializeComponent()
    {
        this._bookmarkList = new ListBox();
        this.SuspendLayout();
        // 
        // _bookmarkList
        // 
        this._bookmarkList.Dock = DockStyle.Fill;
        this._bookmarkList.HorizontalScrollbar = true;
        // 
        // ItemListDialog
        // 
        this.ClientSize = new Size(400, 120);
        this.Controls.Add(this._bookmarkList);
        this.Name = "ItemListDialog";
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = "Bookmark";
        this.ResumeLayout(false);
    }

    #endregion
}
