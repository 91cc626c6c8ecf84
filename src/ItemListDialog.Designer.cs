using System.Drawing;
using System.Windows.Forms;

public sealed partial class ItemListDialog
{
    #region Windows Form Designer generated code

    private void InitializeComponent()
    {
        this._boomarkList = new ListBox();
        this.SuspendLayout();
        // 
        // _boomarkList
        // 
        this._boomarkList.Dock = DockStyle.Fill;
        this._boomarkList.HorizontalScrollbar = true;
        // 
        // ItemListDialog
        // 
        this.ClientSize = new Size(400, 120);
        this.Controls.Add(this._boomarkList);
        this.Name = "ItemListDialog";
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = "Bookmark";
        this.ResumeLayout(false);
    }

    #endregion
}
