using System;
using System.Collections.Generic;

namespace VellaNo.Business.Entitites
{
    /// <summary>
    /// The portal's status of an upload: status_cd "P" processed, "IP" in progress, else refused with its error report.
    /// </summary>
    public class VerifyUploadResponse
    {
        public string status_cd { get; set; }
        public ErrorReport error_report { get; set; }
    }
}
