using System;
using System.Data;
using VellaNo.Business.Entitites;
using VellaNo.Global;

namespace VellaNo.Business.Logic
{
    /// <summary>
    /// GSTR-1 HSN: the invoice lines of the month summed per HSN code, description and unit (HSNSummary).
    /// Two results: the sums (UniqueId), then the lines (ReferenceUniqueId).
    /// </summary>
    public static class BLLHSNSummary
    {
        #region Queries
        private const string PendingQuery = "SELECT DENSE_RANK() OVER (ORDER BY h.HSNCode, h.HSNDescription, h.UnitOfMeasure) AS UniqueId, 0 AS Selection,"
            + " h.HSNCode, h.HSNDescription, h.UnitOfMeasure, SUM(h.Quantity) AS Quantity, 0 AS UploadedQuantity, SUM(h.TaxableAmount) AS TaxableAmount,"
            + " SUM(h.IGSTAmount) AS IGSTAmount, SUM(h.SGSTAmount) AS SGSTAmount, SUM(h.CGSTAmount) AS CGSTAmount, SUM(h.CESSAmount) AS CESSAmount,"
            + " '' AS GSTNReferenceNo, 0 AS OperationalFlag, 0 AS AlreadyUploaded, '' AS ValidationMassage"
            + " FROM HSNSummary h"
            + " WHERE" + BLLGSTR1Section.PendingCondition + "AND h.IsFromEInvoice = @IsFromEInvoice"
            + " GROUP BY h.HSNCode, h.HSNDescription, h.UnitOfMeasure ORDER BY UniqueId; "
            + "SELECT DENSE_RANK() OVER (ORDER BY h.HSNCode, h.HSNDescription, h.UnitOfMeasure) AS ReferenceUniqueId, h.HSNSummaryId, h.TableName, h.ReferenceId,"
            + " h.HSNCode, h.HSNDescription, h.UnitOfMeasure, h.Quantity, h.UploadedQuantity, h.TaxableAmount, h.IGSTAmount, h.SGSTAmount, h.CGSTAmount,"
            + " h.CESSAmount, h.GSTNReferenceNo, h.OperationalFlag, h.AlreadyUploaded, '' AS ValidationMassage"
            + " FROM HSNSummary h"
            + " WHERE" + BLLGSTR1Section.PendingCondition + "AND h.IsFromEInvoice = @IsFromEInvoice"
            + " ORDER BY h.HSNSummaryId";
        #endregion

        #region Get
        /// <summary>
        /// The HSN lines of the company and branch (all branches when 0) for the month that the portal has not accepted yet.
        /// </summary>
        public static DataSet PendingGet(decimal companyMasterId, decimal branchGodownMasterId, int year, int month)
        {
            try
            {
                return (DataSet)BLLGSTR1Section.PendingGet(PendingQuery.Replace("@IsFromEInvoice", "0"), GlobalRepository.Execute.ExecuteDataSet, companyMasterId, branchGodownMasterId, year, month);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// As <see cref="PendingGet"/>, from the lines taken from e-invoices (GSTSetup.IsGSTR1HSNSummaryGetFromEInvoice).
        /// </summary>
        public static DataSet HSNSummaryPendingGet(decimal companyMasterId, decimal branchGodownMasterId, int year, int month)
        {
            try
            {
                return (DataSet)BLLGSTR1Section.PendingGet(PendingQuery.Replace("@IsFromEInvoice", "1"), GlobalRepository.Execute.ExecuteDataSet, companyMasterId, branchGodownMasterId, year, month);
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region Save
        /// <summary>
        /// Stores the invoice lines summed into the selected HSN rows under the GSTR-1 header, as the sums are uploaded.
        /// </summary>
        public static void InsertOrUpdate(GSTR1 header, DataTable selectedRows, DataTable details)
        {
            try
            {
                BLLGSTR1Section.StoreSummed(header, "HSNSummary", "HSNSummaryId", selectedRows, details);
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
    }
}
