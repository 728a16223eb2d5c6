/*
 * Starts the Windows Forms program and runs MainForm's message loop until that form closes.
 */
using System;
using System.Windows.Forms;

namespace landaDex
{
    static class Program
    {
        /// <summary>The main entry point: the start screen.</summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before any window is created, or it throws InvalidOperationException.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
