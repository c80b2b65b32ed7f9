using System;
using System.IO;
using VellaNo.Global;

namespace VellaNo.Business.Logic
{
    /// <summary>
    /// The program's log and the GSTIN session files.
    /// </summary>
    public static partial class BLLGlobalFunction
    {
        #region Log
        /// <summary>
        /// Appends a dated line to the log file <paramref name="fileName"/>.txt (Log.txt when empty) in the program's folder.
        /// </summary>
        public static void WriteLog(string message, string fileName = "")
        {
            try
            {
                string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, (string.IsNullOrEmpty(fileName) ? "Log" : fileName) + ".txt");
                File.AppendAllText(file, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + message + Environment.NewLine);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Appends a step of a portal job to the version-update log (VersionUpdateLog.txt); <paramref name="isStep"/> marks the lines a job begins with.
        /// </summary>
        public static void WriteVersionUpdateLog(string message, bool isStep = true)
        {
            WriteLog((isStep ? "> " : "  ") + message, "VersionUpdateLog");
        }

        /// <summary>
        /// Appends what was sent to or answered by the GST systems to the log of <paramref name="category"/> (GSTN_category.txt).
        /// </summary>
        public static void WriteLogforGSTN(string text, string category)
        {
            WriteLog(text, "GSTN_" + category);
        }
        #endregion

        #region GSTIN session
        /// <summary>
        /// Sets aside the portal session of <paramref name="gstNo"/>: the one this program holds (see tmpltBase.IsFileAuthenticated)
        /// and a saved one (the file GSTNo.dll in the configuration folder, renamed GSTNo.dll.old), so that the next call
        /// for that GSTIN asks the portal for a new OTP.
        /// </summary>
        public static void RenameGSTNoDll(string gstNo)
        {
            try
            {
                if (string.Equals(SessionInformation.oAuthorizeTokenResponse?.gstin, gstNo, StringComparison.OrdinalIgnoreCase))
                {
                    SessionInformation.oAuthorizeTokenResponse = null;
                }
                string file = Path.Combine(CommonParams.PelnovelConfigurationPath, gstNo + ".dll");
                if (File.Exists(file))
                {
                    File.Delete(file + ".old");
                    File.Move(file, file + ".old");
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
    }
}
