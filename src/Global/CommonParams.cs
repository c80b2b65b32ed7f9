using System;
using System.Configuration;
using System.IO;

namespace VellaNo.Global
{
    /// <summary>
    /// Parameters read from the program's configuration.
    /// </summary>
    public static class CommonParams
    {
        /// <summary>
        /// The configuration folder (AppSettings "PelnovelConfigurationPath", relative to the program's folder).
        /// </summary>
        public static string PelnovelConfigurationPath { get; set; } =
            Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["PelnovelConfigurationPath"] ?? string.Empty);
    }
}
