using System;
using System.Collections.Generic;

namespace VellaNo.Business.Entitites
{
    /// <summary>
    /// The invoice of a refused B2B or B2CL entry: number and date (dd-MM-yyyy).
    /// </summary>
    public class InvoiceError
    {
        public string inum { get; set; }
        public string idt { get; set; }
    }
}
