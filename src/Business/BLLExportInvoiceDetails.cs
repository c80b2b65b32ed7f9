using System;
using System.Data;
using VellaNo.Business.Entitites;
using VellaNo.Global;

namespace VellaNo.Business.Logic
{
    /// <summary>
    /// GSTR-1 EXP: the tax lines of the pending export invoices (ExportInvoiceDetails).
    /// </summary>
    public static class BLLExportInvoiceDetails
    {
        #region Queries
        private const string PendingQuery = "SELECT d.ExportInvoiceDetailsId, d.TableName, d.ReferenceId, d.TaxPercentage, d.TaxableAmount, d.IGSTAmount, d.CESSAmount, '' AS ValidationMassage"
            + " FROM ExportInvoiceDetails d INNER JOIN ExportInvoice h ON h.TableName = d.TableName AND h.ReferenceId = d.ReferenceId"
            + " WHERE" + BLLGSTR1Section.PendingCondition + "ORDER BY d.ExportInvoiceDetailsId";
        #endregion

        #region Get
        /// <summary>
        /// The rows of the company and branch (all branches when 0) for the month that the portal has not accepted yet.
        /// </summary>
        public static DataTable PendingGet(decimal companyMasterId, decimal branchGodownMasterId, int year, int month)
        {
            try
            {
                return (DataTable)BLLGSTR1Section.PendingGet(PendingQuery, GlobalRepository.Execute.ExecuteDataTable, companyMasterId, branchGodownMasterId, year, month);
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
    }
}
