using System;
using System.Collections.Generic;

namespace VellaNo.Business.Entitites
{
    /// <summary>
    /// A refused advance-tax entry of an error report, by place of supply.
    /// </summary>
    public class ATError
    {
        public string pos { get; set; }
        public string error_msg { get; set; }
    }
}
