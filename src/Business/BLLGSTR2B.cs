using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Net.Http;
using Newtonsoft.Json;
using VellaNo.Business.Entitites;
using VellaNo.Business.Logic.DataAccess;
using VellaNo.Global;

namespace VellaNo.Business.Logic
{
    /// <summary>
    /// GSTR-2B: the portal's statement of a month, the purchase entries it is reconciled with and the rows saved
    /// as matched (table GSTR2B).
    /// </summary>
    public static class BLLGSTR2B
    {
        /// <summary>
        /// Page <paramref name="pageIndex"/> (0 first) of the GSTR-2B of <paramref name="gstNo"/> for
        /// <paramref name="retPeriod"/> (MMYYYY) at the portal (AppSettings "GSTR2BGetData"): its data, or the portal's error.
        /// </summary>
        public static GSTR2B_Details GetData(string action, string gstNo, string retPeriod, int pageIndex)
        {
            try
            {
                HttpResponseMessage response = BLLGlobalFunction.APICall(ConfigurationManager.AppSettings["GSTR2BGetData"] + "?action=" + Uri.EscapeDataString(action)
                    + "&gstin=" + Uri.EscapeDataString(gstNo) + "&rtnprd=" + retPeriod + "&file_num=" + pageIndex, null, string.Empty, BLLGlobalFunction.APIMethodType.Get);
                if (!response.IsSuccessStatusCode)
                {
                    return new GSTR2B_Details { error = new GSTR2B_Error { error_cd = ((int)response.StatusCode).ToString(), message = response.ReasonPhrase } };
                }
                return JsonConvert.DeserializeObject<GSTR2B_Details>(response.Content.ReadAsStringAsync().Result);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The GSTR-2B rows saved for the company, branch, GSTIN and month.
        /// </summary>
        public static DataTable Get(decimal companyMasterId, decimal branchGodownMasterId, string gstNo, int year, int month)
        {
            try
            {
                return (DataTable)BLLGlobalFunction.ExecuteQuery("SELECT * FROM GSTR2B WHERE CompanyMasterId = @CompanyMasterId AND BranchGodownMasterId = @BranchGodownMasterId"
                    + " AND GSTNo = @GSTNo AND Year = @Year AND Month = @Month ORDER BY GSTR2BId", GlobalRepository.Execute.ExecuteDataTable,
                    new Dictionary<string, object> { { "@CompanyMasterId", companyMasterId }, { "@BranchGodownMasterId", branchGodownMasterId }, { "@GSTNo", gstNo }, { "@Year", year }, { "@Month", month } });
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The purchase entries of the books that the System Entry grid lists: the rows of <paramref name="criteria"/>,
        /// the grid's SQL with the company, branch and dates filled in; none without it.
        /// </summary>
        public static DataTable GSTR2BSystemDataGet(decimal companyMasterId, decimal godownMasterId, DateTime fromDate, DateTime toDate, string criteria)
        {
            try
            {
                return string.IsNullOrWhiteSpace(criteria) ? new DataTable("SystemEntry") : (DataTable)BLLGlobalFunction.ExecuteQuery(criteria, GlobalRepository.Execute.ExecuteDataTable);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Saves a GSTR-2B row: a row saved before for the same document (company, branch, GSTIN, month, supplier,
        /// document number and section) is replaced, so a repeated save keeps one row per document.
        /// </summary>
        public static decimal InsertOrUpdate(DataRow row, GlobalRepository.Mode mode, GlobalRepository.FormMode formMode)
        {
            try
            {
                string[] columns = row.Table.Columns.Cast<DataColumn>().Select(c => c.ColumnName)
                    .Where(c => !c.Equals("GSTR2BId", StringComparison.OrdinalIgnoreCase) && !c.StartsWith("Entry", StringComparison.OrdinalIgnoreCase) && !c.StartsWith("Edit", StringComparison.OrdinalIgnoreCase)).ToArray();
                Dictionary<string, object> parameters = columns.ToDictionary(c => "@" + c, c => row[c] == DBNull.Value ? null : row[c]);
                parameters["@EntryComputer"] = Environment.MachineName;
                DALDatabaseFunctions.BeginTransaction();
                try
                {
                    BLLGlobalFunction.ExecuteQuery("DELETE FROM GSTR2B WHERE CompanyMasterId = @CompanyMasterId AND BranchGodownMasterId = @BranchGodownMasterId AND GSTNo = @GSTNo"
                        + " AND Year = @Year AND Month = @Month AND SupplierGSTNo = @SupplierGSTNo AND SupplierReferenceNo = @SupplierReferenceNo AND Section = @Section",
                        GlobalRepository.Execute.ExecuteNonQuery, parameters);
                    decimal id = Convert.ToDecimal(BLLGlobalFunction.ExecuteQuery("INSERT INTO GSTR2B (" + string.Join(", ", columns) + ", EntryComputer) VALUES (@"
                        + string.Join(", @", columns) + ", @EntryComputer); SELECT SCOPE_IDENTITY()", GlobalRepository.Execute.ExecuteScalar, parameters));
                    DALDatabaseFunctions.CommitTransaction();
                    return id;
                }
                catch (Exception)
                {
                    DALDatabaseFunctions.RollbackTransaction();
                    throw;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
