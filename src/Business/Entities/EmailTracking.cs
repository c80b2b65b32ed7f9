using System;
using System.Data;

namespace VellaNo.Business.Entitites
{
    /// <summary>
    /// A queued mail (EmailTracking). Written with issue 14; until then Fill throws.
    /// </summary>
    public class EmailTracking
    {
        public void Fill(DataRow row)
        {
            throw new NotImplementedException("Issue 14.");
        }
    }
}
