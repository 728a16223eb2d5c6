using System;
using System.Windows.Forms;

static class Program
{
    /// <summary>The updater's entry point.</summary>
    [STAThread]
    static void Main()
    {
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);
        // Runs the message loop until the update form closes or the application exits.
        Application.Run(new UpdateForm());
    }
}
