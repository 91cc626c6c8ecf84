using System.Collections.Generic;
using System.Windows.Forms;

/// <summary>
/// Displays information about a selected bookmark
/// </summary>
public sealed partial class ItemListDialog : Form
{

    #region Fields

    private System.ComponentModel.IContainer components;
    private ListBox _bookmarkList;

    #endregion Fields

    #region Constructors

    /// <summary>
    /// Default constructor
    /// </summary>
    /// <param name="bookmarkStrings">The information to populate with</param>
    public ItemListDialog(List<string> bookmarkStrings)
    {
        // This must run before the loop so the list box exists.
        InitializeComponent();
        // Strings appear in list order, duplicates included. An empty list leaves the box empty,
        // and a null list throws.
        foreach (string str in bookmarkStrings)
        {
            _bookmarkList.Items.Add(str);
        }
    }

    #endregion Constructors

    #region Methods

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
