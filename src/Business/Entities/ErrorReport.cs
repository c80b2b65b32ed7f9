using System;
using System.Collections.Generic;

namespace VellaNo.Business.Entitites
{
    /// <summary>
    /// The portal's error report of a refused upload: a batch error, or the refused documents of the section.
    /// </summary>
    public class ErrorReport
    {
        public string error_cd { get; set; }
        public string error_msg { get; set; }
        public List<B2BError> b2b { get; set; }
        public List<B2CLError> b2cl { get; set; }
        public List<ATError> at { get; set; }
        public List<B2CSError> b2cs { get; set; }
        public List<CDNRError> cdnr { get; set; }
        public List<CDNURError> cdnur { get; set; }
        public List<EXPError> exp { get; set; }
        public List<HSNError> hsn { get; set; }
        public List<TXPDError> txpd { get; set; }
    }
}
