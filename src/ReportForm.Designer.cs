using System.Drawing;
using System.Windows.Forms;

public sealed partial class ReportForm
{
    #region Windows Form Designer generated code

    private void InitializeComponent()
    {
        this._label1 = new Label();
        this._viewOptions = new ComboBox();
        this._tableCombo = new ComboBox();
        this._formatCombo = new ComboBox();
        this._okButton = new Button();
        this._cancelButton = new Button();
        this.SuspendLayout();
        // 
        // _label1
        // 
        this._label1.AutoSize = true;
        this._label1.Location = new Point(12, 12);
        this._label1.Text = "Report the records of:";
        // 
        // _viewOptions: the tabs in tab order
        // 
        this._viewOptions.DropDownStyle = ComboBoxStyle.DropDownList;
        this._viewOptions.Items.AddRange(new object[] { "History", "Bookmarks", "Cookies", "Downloads", "Forms", "Logins" });
        this._viewOptions.Location = new Point(12, 32);
        this._viewOptions.Size = new Size(260, 21);
        // 
        // _tableCombo
        // 
        this._tableCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        this._tableCombo.Items.AddRange(new object[] { "Filtered records", "All records" });
        this._tableCombo.Location = new Point(12, 62);
        this._tableCombo.SelectedIndex = 0;
        this._tableCombo.Size = new Size(260, 21);
        // 
        // _formatCombo
        // 
        this._formatCombo.DropDownStyle = ComboBoxStyle.DropDownList;
        this._formatCombo.Items.AddRange(new object[] { "HTML", "CSV" });
        this._formatCombo.Location = new Point(12, 92);
        this._formatCombo.Size = new Size(260, 21);
        // 
        // _okButton, _cancelButton
        // 
        this._okButton.DialogResult = DialogResult.OK;
        this._okButton.Location = new Point(116, 126);
        this._okButton.Size = new Size(75, 23);
        this._okButton.Text = "OK";
        this._okButton.Click += new System.EventHandler(this.OnOkClick);
        this._cancelButton.DialogResult = DialogResult.Cancel;
        this._cancelButton.Location = new Point(197, 126);
        this._cancelButton.Size = new Size(75, 23);
        this._cancelButton.Text = "Cancel";
        // 
        // ReportForm
        // 
        this.AcceptButton = this._okButton;
        this.CancelButton = this._cancelButton;
        this.ClientSize = new Size(284, 161);
        this.Controls.AddRange(new Control[] { this._label1, this._viewOptions, this._tableCombo, this._formatCombo,
            this._okButton, this._cancelButton });
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "ReportForm";
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = "Report";
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    #endregion
}
