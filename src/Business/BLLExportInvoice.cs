using System;
using System.Data;
using VellaNo.Business.Entitites;
using VellaNo.Global;

namespace VellaNo.Business.Logic
{
    /// <summary>
    /// GSTR-1 EXP: export invoices (ExportInvoice).
    /// </summary>
    public static class BLLExportInvoice
    {
        #region Queries
        private const string PendingQuery = "SELECT 0 AS Selection, h.ExportInvoiceId, h.TableName, h.ReferenceId, h.ExportType, h.InvoiceNo, h.InvoiceDate, h.InvoiceValue, h.PortCode,"
            + " h.ShippingBillNo, h.ShippingBillDate, h.TaxPayerGSTNo, h.GSTNReferenceNo, h.OperationalFlag, h.AlreadyUploaded, '' AS ValidationMassage"
            + " FROM ExportInvoice h"
            + " WHERE" + BLLGSTR1Section.PendingCondition + "ORDER BY h.InvoiceDate, h.InvoiceNo";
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

        #region Save
        /// <summary>
        /// Stores the selected export invoices under the GSTR-1 header, as they are uploaded (their tax lines go with them).
        /// </summary>
        public static void InsertOrUpdate(GSTR1 header, DataTable selectedRows, DataTable details)
        {
            try
            {
                BLLGSTR1Section.StoreDocuments(header, "ExportInvoice", selectedRows);
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
    }
}
