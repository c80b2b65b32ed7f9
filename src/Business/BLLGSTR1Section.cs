using System;
using System.Collections.Generic;
using System.Data;
using VellaNo.Global;

namespace VellaNo.Business.Logic
{
    /// <summary>
    /// What the GSTR-1 section BLL classes share: the rows of a section that are pending for a company,
    /// branch and month (not yet accepted by the portal), read with parameters.
    /// </summary>
    internal static class BLLGSTR1Section
    {
        /// <summary>
        /// The condition on the section table aliased h: its company, its branch (all branches when 0), its
        /// period, and not accepted by the portal (OperationalFlag 1).
        /// </summary>
        internal const string PendingCondition = " h.CompanyMasterId = @CompanyMasterId"
            + " AND (@BranchGodownMasterId = 0 OR h.BranchGodownMasterId = @BranchGodownMasterId)"
            + " AND h.Year = @Year AND h.Month = @Month AND h.OperationalFlag <> 1 ";

        /// <summary>
        /// Runs <paramref name="query"/> (built on <see cref="PendingCondition"/>) for the period: its first result as a
        /// DataTable, or all its results as a DataSet when <paramref name="execute"/> asks for one.
        /// The ids are bound as whole numbers (SQLite would compare a bound decimal as text).
        /// </summary>
        internal static object PendingGet(string query, GlobalRepository.Execute execute, decimal companyMasterId, decimal branchGodownMasterId, int year, int month)
        {
            try
            {
                Dictionary<string, object> parameters = new Dictionary<string, object>
                {
                    { "@CompanyMasterId", Convert.ToInt64(companyMasterId) },
                    { "@BranchGodownMasterId", Convert.ToInt64(branchGodownMasterId) },
                    { "@Year", year },
                    { "@Month", month }
                };
                return BLLGlobalFunction.ExecuteQuery(query, execute, parameters);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
