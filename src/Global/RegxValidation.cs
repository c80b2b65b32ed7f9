using System;
using System.Text.RegularExpressions;

namespace VellaNo.Global
{
    /// <summary>
    /// Checks of entered values by their pattern.
    /// </summary>
    public static class RegxValidation
    {
        /// <summary>
        /// Whether <paramref name="gstin"/> has the form of a GSTIN: state code, PAN, entity number, 'Z', check character.
        /// </summary>
        public static bool ValidateGSTIN(string gstin)
        {
            return !string.IsNullOrEmpty(gstin) && Regex.IsMatch(gstin, "^[0-9]{2}[A-Z]{5}[0-9]{4}[A-Z][1-9A-Z]Z[0-9A-Z]$");
        }
    }
}
