using System;
using System.Collections.Generic;

namespace VellaNo.Business.Entitites
{
    /// <summary>
    /// A refused registered credit/debit note of an error report.
    /// </summary>
    public class CDNRError
    {
        public string ctin { get; set; }
        public string error_msg { get; set; }
        public List<NoteError> nt { get; set; }
    }
}
