using System.Drawing;
using System.Windows.Forms;

public sealed partial class ImportForm
{
    #region Windows Form Designer generated code

    private void InitializeComponent()
    {
        this._label1 = new Label();
        this._historyCheckBox = new CheckBox();
        this._bookmarksCheckBox = new CheckBox();
        this._cookiesCheckBox = new CheckBox();
        this._downloadsCheckBox = new CheckBox();
        this._formsCheckBox = new CheckBox();
        this._loginsCheckBox = new CheckBox();
        this._okButton = new Button();
        this._cancelButton = new Button();
        this.SuspendLayout();
        // 
        // _label1
        // 
        this._label1.AutoSize = true;
        this._label1.Location = new Point(12, 12);
        this._label1.Text = "Choose what to import from the profile folder:";
        // 
        // _historyCheckBox to _loginsCheckBox, in tab order
        // 
        this._historyCheckBox.Text = "History";
        this._bookmarksCheckBox.Text = "Bookmarks";
        this._cookiesCheckBox.Text = "Cookies";
        this._downloadsCheckBox.Text = "Downloads";
        this._formsCheckBox.Text = "Forms";
        this._loginsCheckBox.Text = "Logins";
        CheckBox[] checkBoxes = { this._historyCheckBox, this._bookmarksCheckBox, this._cookiesCheckBox, this._downloadsCheckBox, this._formsCheckBox, this._loginsCheckBox };
        for (int i = 0; i < checkBoxes.Length; i++)
        {
            checkBoxes[i].AutoSize = true;
            checkBoxes[i].Checked = true;
            checkBoxes[i].Location = new Point(24, 36 + 24 * i);
        }
        // 
        // _okButton, _cancelButton
        // 
        this._okButton.DialogResult = DialogResult.OK;
        this._okButton.Location = new Point(116, 186);
        this._okButton.Size = new Size(75, 23);
        this._okButton.Text = "OK";
        this._okButton.Click += new System.EventHandler(this.OnOkClick);
        this._cancelButton.DialogResult = DialogResult.Cancel;
        this._cancelButton.Location = new Point(197, 186);
        this._cancelButton.Size = new Size(75, 23);
        this._cancelButton.Text = "Cancel";
        // 
        // ImportForm
        // 
        this.AcceptButton = this._okButton;
        this.CancelButton = this._cancelButton;
        this.ClientSize = new Size(284, 221);
        this.Controls.Add(this._label1);
        this.Controls.AddRange(checkBoxes);
        this.Controls.Add(this._okButton);
        this.Controls.Add(this._cancelButton);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "ImportForm";
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = "Import";
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    #endregion
}
