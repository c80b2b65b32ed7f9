using System;
using System.Collections.Generic;

namespace VellaNo.Business.Entitites
{
    /// <summary>
    /// A refused advance-tax-adjusted entry of an error report, by place of supply.
    /// </summary>
    public class TXPDError
    {
        public string pos { get; set; }
        public string error_msg { get; set; }
    }
}
