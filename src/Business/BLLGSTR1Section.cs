using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using VellaNo.Business.Entitites;
using VellaNo.Global;

namespace VellaNo.Business.Logic
{
    /// <summary>
    /// What the GSTR-1 section BLL classes share: the rows of a section that are pending for a company,
    /// branch and month (not yet accepted by the portal), read with parameters, and the storing of the
    /// rows that are uploaded under the GSTR-1 header.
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

        /// <summary>
        /// Stores the rows that are uploaded under the GSTR-1 <paramref name="header"/>: each row of <paramref name="table"/>
        /// that <paramref name="keyCondition"/> finds for a row of <paramref name="rows"/> (its parameters given by
        /// <paramref name="key"/>) gets the header's GSTR1Id and, as it goes to the portal anew, loses the reference and
        /// the verdict of an earlier upload; <see cref="BLLGlobalFunction.GSTNReferenceNoUpdate"/> then gives it the new reference.
        /// </summary>
        internal static void Store(GSTR1 header, string table, IEnumerable<DataRow> rows, string keyCondition, Func<DataRow, Dictionary<string, object>> key)
        {
            try
            {
                string query = "UPDATE " + table + " SET GSTR1Id = @GSTR1Id, GSTNReferenceNo = NULL, OperationalFlag = 0, ValidationMassage = NULL"
                    + " WHERE " + keyCondition + " AND OperationalFlag <> 1";
                foreach (DataRow row in rows)
                {
                    Dictionary<string, object> parameters = key(row);
                    parameters["@GSTR1Id"] = Convert.ToInt64(header.GSTR1Id);
                    BLLGlobalFunction.ExecuteQuery(query, GlobalRepository.Execute.ExecuteNonQuery, parameters);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Stores the documents of the selected rows of an invoice or note section (each row one document, TableName + ReferenceId).
        /// </summary>
        internal static void StoreDocuments(GSTR1 header, string table, DataTable selectedRows)
        {
            Store(header, table, selectedRows.AsEnumerable(), "TableName = @TableName AND ReferenceId = @ReferenceId", row => new Dictionary<string, object>
            {
                { "@TableName", Convert.ToString(row["TableName"]) },
                { "@ReferenceId", Convert.ToInt64(row["ReferenceId"]) }
            });
        }

        /// <summary>
        /// Stores the rows summed into the selected rows of a summed section: the detail rows whose ReferenceUniqueId is the
        /// UniqueId of a selected row, each found by its id column <paramref name="idColumn"/>.
        /// </summary>
        internal static void StoreSummed(GSTR1 header, string table, string idColumn, DataTable selectedRows, DataTable details)
        {
            HashSet<long> selected = new HashSet<long>(selectedRows.AsEnumerable().Select(r => Convert.ToInt64(r["UniqueId"])));
            Store(header, table, details.AsEnumerable().Where(d => selected.Contains(Convert.ToInt64(d["ReferenceUniqueId"]))), idColumn + " = @Id",
                row => new Dictionary<string, object> { { "@Id", Convert.ToInt64(row[idColumn]) } });
        }
    }
}
