using System;

namespace VellaNo.Business.Entitites
{
    /// <summary>
    /// The error part of a GST portal reply.
    /// </summary>
    public class GSTNFileAPICallingError
    {
        public string error_cd { get; set; }
        public string message { get; set; }
    }
}
