using System;
using System.Collections.Generic;

namespace VellaNo.Business.Entitites
{
    /// <summary>
    /// A GSTIN sent to the portal's taxpayer search, with its account, and the portal's answer (status_cd "1" valid, "0" not, with error_msg).
    /// </summary>
    public class Taxpayer
    {
        public string gstin { get; set; }
        public decimal AccountMasterId { get; set; }
        public string status_cd { get; set; }
        public string error_msg { get; set; }
    }
}
