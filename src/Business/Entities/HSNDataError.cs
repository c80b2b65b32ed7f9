using System;
using System.Collections.Generic;

namespace VellaNo.Business.Entitites
{
    /// <summary>
    /// The HSN line of a refused HSN entry.
    /// </summary>
    public class HSNDataError
    {
        public string hsn_sc { get; set; }
        public string desc { get; set; }
        public string uqc { get; set; }
    }
}
