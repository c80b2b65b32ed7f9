using System;
using System.Collections.Generic;

namespace VellaNo.Business.Entitites
{
    /// <summary>
    /// The invoice of a refused export entry: number, shipping bill number and date.
    /// </summary>
    public class ExportInvoiceError
    {
        public string inum { get; set; }
        public string sbnum { get; set; }
        public string sbdt { get; set; }
    }
}
