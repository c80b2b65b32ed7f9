using System;
using System.IO;
using System.Windows.Forms;

namespace VellaNo.Presentation.Windows.Controls
{
    /// <summary>
    /// Logs the errors the forms catch, and shows them when asked.
    /// </summary>
    public static class ErrorHandler
    {
        /// <summary>
        /// The log file: ErrorLog.txt in the program's folder.
        /// </summary>
        public static string LogFile { get; } = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ErrorLog.txt");

        /// <summary>
        /// Appends <paramref name="ex"/> to the log and, when <paramref name="ShowMessageAlso"/>, shows its message over <paramref name="Form"/>.
        /// </summary>
        public static void LogError(Exception ex, string assemblyName, bool ShowMessageAlso, Form Form)
        {
            File.AppendAllText(LogFile, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " [" + assemblyName + "] " + ex + Environment.NewLine);
            if (ShowMessageAlso)
            {
                MessageBox.Show(Form, ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
