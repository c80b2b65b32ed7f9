/*
 * Starts the Windows Forms program and runs the MDI main window, whose menu opens each GST form.
 */
using System;
using System.Windows.Forms;

namespace VellaNo.Presentation.Windows.GSTIndia
{
    /// <summary>
    /// The start: opens the main window.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            // This must run before any window is created, or Windows Forms throws.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new mdipVellaNo());
        }
    }
}
