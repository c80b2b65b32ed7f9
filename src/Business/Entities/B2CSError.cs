using System;
using System.Collections.Generic;

namespace VellaNo.Business.Entitites
{
    /// <summary>
    /// A refused B2CS entry of an error report, by place of supply.
    /// </summary>
    public class B2CSError
    {
        public string pos { get; set; }
        public string error_msg { get; set; }
    }
}
