using System;
using System.Data;
using VellaNo.Business.Entitites;
using VellaNo.Global;

namespace VellaNo.Business.Logic
{
    /// <summary>
    /// GSTR-1 B2CS: other sales to unregistered buyers (OutwardInvoiceB2CS). Two results: the invoice rows, then their sums per state, place of supply, type, e-commerce GSTIN and rate (UniqueId).
    /// </summary>
    public static class BLLOutwardInvoiceB2CS
    {
        #region Queries
        private const string PendingQuery = "SELECT h.OutwardInvoiceB2CSId, h.CompanyMasterId, h.BranchGodownMasterId, h.TableName, h.ReferenceId, h.InvoiceNo, h.InvoiceDate, h.State, h.PlaceOfSupply,"
            + " h.TransactionFlag, h.SupplyType, h.Type, h.Etin, h.TaxPercentage, h.TaxableAmount, h.IGSTAmount, h.SGSTAmount, h.CGSTAmount, h.CESSAmount,"
            + " h.Year, h.Month, 0 AS ReferenceUniqueId, h.GSTNReferenceNo, h.OperationalFlag, h.AlreadyUploaded, '' AS ValidationMassage"
            + " FROM OutwardInvoiceB2CS h"
            + " WHERE" + BLLGSTR1Section.PendingCondition + "ORDER BY h.OutwardInvoiceB2CSId;"
            + " SELECT ROW_NUMBER() OVER (ORDER BY h.PlaceOfSupply, h.TaxPercentage, h.State, h.TransactionFlag, h.SupplyType, h.Type, h.Etin) AS UniqueId, 0 AS Selection,"
            + " h.CompanyMasterId, h.BranchGodownMasterId, h.State, h.PlaceOfSupply, h.TransactionFlag, h.SupplyType, h.Type, h.Etin, h.TaxPercentage, h.Year, h.Month,"
            + " SUM(h.TaxableAmount) AS TaxableAmount, SUM(h.IGSTAmount) AS IGSTAmount, SUM(h.SGSTAmount) AS SGSTAmount, SUM(h.CGSTAmount) AS CGSTAmount,"
            + " SUM(h.CESSAmount) AS CESSAmount, MAX(IFNULL(h.GSTNReferenceNo, '')) AS GSTNReferenceNo, MAX(h.OperationalFlag) AS OperationalFlag,"
            + " MAX(h.AlreadyUploaded) AS AlreadyUploaded, '' AS ValidationMassage"
            + " FROM OutwardInvoiceB2CS h"
            + " WHERE" + BLLGSTR1Section.PendingCondition + "GROUP BY h.CompanyMasterId, h.BranchGodownMasterId, h.State, h.PlaceOfSupply, h.TransactionFlag, h.SupplyType, h.Type, h.Etin,"
            + " h.TaxPercentage, h.Year, h.Month ORDER BY UniqueId";
        #endregion

        #region Get
        /// <summary>
        /// The rows of the company and branch (all branches when 0) for the month that the portal has not accepted yet.
        /// </summary>
        public static DataSet PendingGet(decimal companyMasterId, decimal branchGodownMasterId, int year, int month)
        {
            try
            {
                return (DataSet)BLLGSTR1Section.PendingGet(PendingQuery, GlobalRepository.Execute.ExecuteDataSet, companyMasterId, branchGodownMasterId, year, month);
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region Save
        /// <summary>
        /// Stores the invoices summed into the selected rows under the GSTR-1 header, as the sums are uploaded.
        /// </summary>
        public static void InsertOrUpdate(GSTR1 header, DataTable selectedRows, DataTable details)
        {
            try
            {
                BLLGSTR1Section.StoreSummed(header, "OutwardInvoiceB2CS", "OutwardInvoiceB2CSId", selectedRows, details);
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
    }
}
