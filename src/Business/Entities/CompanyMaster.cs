using System;
using System.Collections.Generic;

namespace VellaNo.Business.Entitites
{
    /// <summary>
    /// A company (CompanyMaster), as the company search puts it into the text box's Tag.
    /// </summary>
    public class CompanyMaster
    {
        public decimal CompanyMasterId { get; set; }
        public string CompanyName { get; set; }
        public string GSTNo { get; set; }
        public string PanNo { get; set; }
    }
}
