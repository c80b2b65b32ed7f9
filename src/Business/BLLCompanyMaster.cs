/*
 * Reads companies from CompanyMaster through BLLGlobalFunction.ExecuteQuery. Get returns every
 * company as a DataTable ordered by name. GetObject loads one company by id into a CompanyMaster
 * entity. The two methods share no state, and each catch rethrows the exception unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using VellaNo.Business.Entitites;
using VellaNo.Global;

namespace VellaNo.Business.Logic
{
    /// <summary>
    /// The companies (CompanyMaster), as the company search lists and picks them.
    /// </summary>
    public static class BLLCompanyMaster
    {
        /// <summary>
        /// Every company: CompanyMasterId, CompanyName, GSTNo.
        /// </summary>
        public static DataTable Get()
        {
            try
            {
                return (DataTable)BLLGlobalFunction.ExecuteQuery("SELECT CompanyMasterId, CompanyName, GSTNo FROM CompanyMaster ORDER BY CompanyName", GlobalRepository.Execute.ExecuteDataTable);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The company <paramref name="companyMasterId"/>, or null.
        /// </summary>
        public static CompanyMaster GetObject(decimal companyMasterId)
        {
            try
            {
                // PanNo is selected here but not in Get's list, so only a company loaded by id
                // carries its PanNo.
                DataTable table = (DataTable)BLLGlobalFunction.ExecuteQuery("SELECT CompanyMasterId, CompanyName, GSTNo, PanNo FROM CompanyMaster WHERE CompanyMasterId = @CompanyMasterId",
                    GlobalRepository.Execute.ExecuteDataTable, new Dictionary<string, object> { { "@CompanyMasterId", companyMasterId } });
                // An unknown id gives null instead of an exception, so callers must check the
                // result.
                if (table.Rows.Count == 0)
                {
                    return null;
                }
                DataRow row = table.Rows[0];
                // Convert.ToString turns a database null GSTNo or PanNo into an empty string.
                return new CompanyMaster { CompanyMasterId = Convert.ToDecimal(row["CompanyMasterId"]), CompanyName = row["CompanyName"].ToString(), GSTNo = Convert.ToString(row["GSTNo"]), PanNo = Convert.ToString(row["PanNo"]) };
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
