using System;
using System.Collections.Generic;
using System.Data;
using VellaNo.Business.Entitites;
using VellaNo.Global;

namespace VellaNo.Business.Logic
{
    /// <summary>
    /// The GST setup (GSTSetup).
    /// </summary>
    public static class BLLGSTSetup
    {
        /// <summary>
        /// The setup row <paramref name="gstSetupId"/>.
        /// </summary>
        public static GSTSetup GetObject(decimal gstSetupId)
        {
            try
            {
                DataTable table = (DataTable)BLLGlobalFunction.ExecuteQuery("SELECT GSTSetupId, ConsiderCompanyGST FROM GSTSetup WHERE GSTSetupId = @GSTSetupId",
                    GlobalRepository.Execute.ExecuteDataTable, new Dictionary<string, object> { { "@GSTSetupId", gstSetupId } });
                GSTSetup setup = new GSTSetup();
                if (table.Rows.Count > 0)
                {
                    setup.GSTSetupId = Convert.ToDecimal(table.Rows[0]["GSTSetupId"]);
                    setup.ConsiderCompanyGST = Convert.ToBoolean(table.Rows[0]["ConsiderCompanyGST"]);
                }
                return setup;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
