using System;
using System.Data;
using VellaNo.Business.Entitites;
using VellaNo.Global;

namespace VellaNo.Business.Logic
{
    /// <summary>
    /// GSTR-1 AT: advances received (OutwardInvoiceAdvanceTax). Two results: the receipts, then their sums per place of supply, supply type and rate (UniqueId).
    /// </summary>
    public static class BLLOutwardInvoiceAdvanceTax
    {
        #region Queries
        private const string PendingQuery = "SELECT h.OutwardInvoiceAdvanceTaxId, h.CompanyMasterId, h.BranchGodownMasterId, h.TableName, h.ReferenceId, h.DocumentNo, h.DocumentDate, h.State, h.PlaceOfSupply AS PlaceofSupply,"
            + " h.TransactionFlag, h.SupplyType, h.TaxPercentage, h.AdvanceAmount, h.IGSTAmount, h.SGSTAmount, h.CGSTAmount, h.CESSAmount, h.Year, h.Month,"
            + " 0 AS ReferenceUniqueId, h.GSTNReferenceNo, h.OperationalFlag, h.AlreadyUploaded, '' AS ValidationMassage"
            + " FROM OutwardInvoiceAdvanceTax h"
            + " WHERE" + BLLGSTR1Section.PendingCondition + "ORDER BY h.OutwardInvoiceAdvanceTaxId; "
            + "SELECT ROW_NUMBER() OVER (ORDER BY h.PlaceOfSupply, h.TaxPercentage, h.State, h.TransactionFlag, h.SupplyType) AS UniqueId, 0 AS Selection,"
            + " h.CompanyMasterId, h.BranchGodownMasterId, h.State, h.PlaceOfSupply AS PlaceofSupply, h.TransactionFlag, h.SupplyType, h.TaxPercentage, h.Year, h.Month,"
            + " SUM(h.AdvanceAmount) AS AdvanceAmount, SUM(h.IGSTAmount) AS IGSTAmount, SUM(h.SGSTAmount) AS SGSTAmount, SUM(h.CGSTAmount) AS CGSTAmount,"
            + " SUM(h.CESSAmount) AS CESSAmount, '' AS GSTNReferenceNo, 0 AS OperationalFlag, 0 AS AlreadyUploaded, '' AS ValidationMassage"
            + " FROM OutwardInvoiceAdvanceTax h"
            + " WHERE" + BLLGSTR1Section.PendingCondition + "GROUP BY h.CompanyMasterId, h.BranchGodownMasterId, h.State, h.PlaceOfSupply, h.TransactionFlag, h.SupplyType, h.TaxPercentage, h.Year, h.Month"
            + " ORDER BY UniqueId; ";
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
        /// Stores the receipts summed into the selected rows under the GSTR-1 header, as the sums are uploaded.
        /// </summary>
        public static void InsertOrUpdate(GSTR1 header, DataTable selectedRows, DataTable details)
        {
            try
            {
                BLLGSTR1Section.StoreSummed(header, "OutwardInvoiceAdvanceTax", "OutwardInvoiceAdvanceTaxId", selectedRows, details);
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
    }
}
