using System;
using System.Windows.Forms;

/// <summary>
/// Starts the program
/// </summary>
internal static class Program
{
    #region Methods

    [STAThread]
    private static void Main()
    {
        Application.EnableVisualStyles();
        Application.Run(new MainForm());
    }

    #endregion Methods
}
