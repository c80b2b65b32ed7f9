using System;
using System.Resources;

namespace VellaNo.Presentation.Windows.Resources
{
    /// <summary>
    /// The program's messages, from Resources/Strings.resx.
    /// </summary>
    public static class ResourceAccessor
    {
        private static readonly ResourceManager pvResourceManager =
            new ResourceManager("VellaNo.Presentation.Windows.Resources.Strings", typeof(ResourceAccessor).Assembly);

        /// <summary>
        /// The message named <paramref name="key"/>; its placeholders (&lt;P1&gt;, …) are the caller's to fill.
        /// </summary>
        public static string GetString(string key)
        {
            return pvResourceManager.GetString(key) ?? throw new MissingManifestResourceException("No message named " + key);
        }
    }
}
