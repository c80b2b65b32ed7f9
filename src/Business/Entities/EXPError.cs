using System;
using System.Collections.Generic;

namespace VellaNo.Business.Entitites
{
    /// <summary>
    /// A refused export invoice of an error report.
    /// </summary>
    public class EXPError
    {
        public string error_msg { get; set; }
        public List<ExportInvoiceError> inv { get; set; }
    }
}
