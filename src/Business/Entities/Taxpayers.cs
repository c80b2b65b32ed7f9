using System;
using System.Collections.Generic;

namespace VellaNo.Business.Entitites
{
    /// <summary>
    /// The GSTINs of a taxpayer search, and its answer.
    /// </summary>
    public class Taxpayers
    {
        public List<Taxpayer> taxpayers { get; set; }
    }
}
