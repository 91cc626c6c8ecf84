using System.Drawing;
using System.Windows.Forms;

public sealed partial class ErrorReporter
{
    #region Windows Form Designer generated code

    /// <summary>
    /// Builds the window's controls: the query, the database file and OK and Cancel, which close it.
    /// </summary>
    private void InitializeComponent()
    {
        this._queryText = new TextBox();
        this._fileLocationText = new TextBox();
        this._okButton = new Button();
        this._cancelButton = new Button();
        this.SuspendLayout();
        // 
        // _queryText
        // 
        this._queryText.Location = new Point(12, 12);
        this._queryText.Multiline = true;
        this._queryText.ReadOnly = true;
        this._queryText.ScrollBars = ScrollBars.Vertical;
        this._queryText.Size = new Size(460, 150);
        // 
        // _fileLocationText
        // 
        this._fileLocationText.Location = new Point(12, 170);
        this._fileLocationText.ReadOnly = true;
        this._fileLocationText.Size = new Size(460, 20);
        // 
        // _okButton, _cancelButton
        // 
        this._okButton.DialogResult = DialogResult.OK;
        this._okButton.Location = new Point(316, 200);
        this._okButton.Size = new Size(75, 23);
        this._okButton.Text = "OK";
        this._cancelButton.DialogResult = DialogResult.Cancel;
        this._cancelButton.Location = new Point(397, 200);
        this._cancelButton.Size = new Size(75, 23);
        this._cancelButton.Text = "Cancel";
        // 
        // ErrorReporter
        // 
        this.AcceptButton = this._okButton;
        this.CancelButton = this._cancelButton;
        this.ClientSize = new Size(484, 235);
        this.Controls.AddRange(new Control[] { this._queryText, this._fileLocationText, this._okButton, this._cancelButton });
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "ErrorReporter";
        this.StartPosition = FormStartPosition.CenterParent;
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    #endregion
}
