using FoxAnalysis;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;

/// <summary>
/// Report options form
/// </summary>
public sealed partial class ReportForm : Form
{
    #region Fields

    private System.ComponentModel.IContainer components;
    private Label _label1;
    private ComboBox _viewOptions;
    private ComboBox _tableCombo;
    private ComboBox _formatCombo;
    private Button _okButton;
    private Button _cancelButton;

    #endregion Fields

    #region Constructors (1) 

    /// <summary>
    /// The general constructor
    /// </summary>
    /// <param name="selectedIndex">the selected index of the combo box</param>
    public ReportForm(int selectedIndex)
    {
        InitializeComponent();
        // The index must be -1 or lie within the combo's items, or the setter throws
        // ArgumentOutOfRangeException.
        _viewOptions.SelectedIndex = selectedIndex;
        // The format combo always opens on its first entry, so it needs at least one item.
        _formatCombo.SelectedIndex = 0;
    }

    #endregion Constructors 

    #region Methods

    /// <summary>
    /// OK asks for a file and writes the report into it; Cancel writes nothing.
    /// </summary>
    private void OnOkClick(object sender, EventArgs e)
    {
        using (SaveFileDialog dialog = new SaveFileDialog())
        {
            dialog.Filter = _formatCombo.SelectedIndex == 0 ? "HTML files (*.html)|*.html" : "CSV files (*.csv)|*.csv";
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                WriteReport(dialog.FileName);
            }
        }
    }

    /// <summary>
    /// Writes the chosen tab's filtered or all records as an HTML table or as CSV lines, with a
    /// header of property names and a row per record.
    /// </summary>
    public void WriteReport(string fileName)
    {
        bool html = _formatCombo.SelectedIndex == 0;
        IList records = Case.GetInstance().GetList(_viewOptions.SelectedIndex, _tableCombo.SelectedIndex == 0);
        PropertyInfo[] properties = records.GetType().GetGenericArguments()[0].GetProperties();
        using (StreamWriter writer = new StreamWriter(fileName))
        {
            if (html)
            {
                writer.WriteLine("<html><head><title>" + WebUtility.HtmlEncode(_viewOptions.Text) + "</title></head><body><table border=\"1\">");
            }
            WriteRow(writer, html ? "th" : null, properties.Select(property => property.Name));
            foreach (object record in records)
            {
                WriteRow(writer, html ? "td" : null, properties.Select(property => Convert.ToString(property.GetValue(record, null))));
            }
            if (html)
            {
                writer.WriteLine("</table></body></html>");
            }
        }
    }

    /// <summary>
    /// Writes one row: HTML cells of the given tag, or CSV when the tag is null.
    /// </summary>
    private static void WriteRow(StreamWriter writer, string cellTag, IEnumerable<string> values)
    {
        if (cellTag != null)
        {
            writer.WriteLine("<tr>" + string.Concat(values.Select(value =>
                "<" + cellTag + ">" + WebUtility.HtmlEncode(value) + "</" + cellTag + ">")) + "</tr>");
        }
        else
        {
            // A value with a comma, a quote or a line break is quoted, its quotes doubled.
            writer.WriteLine(string.Join(",", values.Select(value => value.IndexOfAny(new[] { ',', '"', '\r', '\n' }) < 0
                ? value : "\"" + value.Replace("\"", "\"\"") + "\"")));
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
