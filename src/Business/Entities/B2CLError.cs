using System;
using System.Collections.Generic;

namespace VellaNo.Business.Entitites
{
    /// <summary>
    /// A refused B2CL invoice of an error report.
    /// </summary>
    public class B2CLError
    {
        public string error_msg { get; set; }
        public List<InvoiceError> inv { get; set; }
    }
}
