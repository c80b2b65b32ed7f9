/*
 * Reads the branches and godowns from the GodownMaster table through
 * BLLGlobalFunction.ExecuteQuery, with each query asking for a DataTable. Get lists all rows
 * sorted by name, and GetObject maps the single row for one id onto a GodownMaster entity.
 */
using System;
using System.Collections.Generic;
using System.Data;
using VellaNo.Business.Entitites;
using VellaNo.Global;

namespace VellaNo.Business.Logic
{
    /// <summary>
    /// The branches and godowns (GodownMaster), as the branch search lists and picks them.
    /// </summary>
    public static class BLLGodownMaster
    {
        /// <summary>
        /// Every branch: GodownMasterId, GodownName, GSTNo, CompanyMasterId.
        /// </summary>
        public static DataTable Get()
        {
            try
            {
                return (DataTable)BLLGlobalFunction.ExecuteQuery("SELECT GodownMasterId, GodownName, GSTNo, CompanyMasterId FROM GodownMaster ORDER BY GodownName", GlobalRepository.Execute.ExecuteDataTable);
            }
            catch (Exception)
            {
                // Rethrows the exception as it is and keeps its stack trace; both catches in this
                // class do the same.
                throw;
            }
        }

        /// <summary>
        /// The branch <paramref name="godownMasterId"/>, or null.
        /// </summary>
        public static GodownMaster GetObject(decimal godownMasterId)
        {
            try
            {
                // The id goes in as a parameter, and an unknown id gives an empty table rather
                // than an error.
                DataTable table = (DataTable)BLLGlobalFunction.ExecuteQuery("SELECT GodownMasterId, CompanyMasterId, GodownName, GSTNo FROM GodownMaster WHERE GodownMasterId = @GodownMasterId",
                    GlobalRepository.Execute.ExecuteDataTable, new Dictionary<string, object> { { "@GodownMasterId", godownMasterId } });
                if (table.Rows.Count == 0)
                {
                    return null;
                }
                DataRow row = table.Rows[0];
                // Only the first row is read. Convert.ToDecimal throws on a NULL CompanyMasterId,
                // while a NULL GSTNo becomes an empty string.
                return new GodownMaster
                {
                    GodownMasterId = Convert.ToDecimal(row["GodownMasterId"]),
                    CompanyMasterId = Convert.ToDecimal(row["CompanyMasterId"]),
                    GodownName = row["GodownName"].ToString(),
                    GSTNo = Convert.ToString(row["GSTNo"])
                };
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
