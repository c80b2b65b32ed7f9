using System;
using System.Collections.Generic;

namespace VellaNo.Business.Entitites
{
    /// <summary>
    /// A refused HSN summary entry of an error report.
    /// </summary>
    public class HSNError
    {
        public string error_msg { get; set; }
        public List<HSNDataError> data { get; set; }
    }
}
