using System;
using System.Collections.Generic;

namespace VellaNo.Business.Entitites
{
    /// <summary>
    /// The GST setup (GSTSetup).
    /// </summary>
    public class GSTSetup
    {
        public decimal GSTSetupId { get; set; }
        public bool ConsiderCompanyGST { get; set; }
    }
}
