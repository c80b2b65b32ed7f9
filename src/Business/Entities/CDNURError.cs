using System;
using System.Collections.Generic;

namespace VellaNo.Business.Entitites
{
    /// <summary>
    /// A refused unregistered credit/debit note of an error report.
    /// </summary>
    public class CDNURError
    {
        public string nt_num { get; set; }
        public string nt_dt { get; set; }
        public string error_msg { get; set; }
    }
}
