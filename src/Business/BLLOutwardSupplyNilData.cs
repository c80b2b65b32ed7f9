using System;
using System.Data;
using VellaNo.Business.Entitites;
using VellaNo.Global;

namespace VellaNo.Business.Logic
{
    /// <summary>
    /// GSTR-1 NIL: nil-rated, exempted and non-GST supplies (OutwardSupplyNilData). Two results: the sums per supply type (UniqueId), then the invoices (ReferenceUniqueId).
    /// </summary>
    public static class BLLOutwardSupplyNilData
    {
        #region Queries
        private const string PendingQuery = "SELECT DENSE_RANK() OVER (ORDER BY h.SupplyType) AS UniqueId, 0 AS Selection, h.SupplyType, SUM(h.NilRatedAmount) AS NilRatedAmount,"
            + " SUM(h.ExemptedAmount) AS ExemptedAmount, SUM(h.NonGSTAmount) AS NonGSTAmount, MAX(IFNULL(h.GSTNReferenceNo, '')) AS GSTNReferenceNo,"
            + " MAX(h.OperationalFlag) AS OperationalFlag, MAX(h.AlreadyUploaded) AS AlreadyUploaded, '' AS ValidationMassage"
            + " FROM OutwardSupplyNilData h"
            + " WHERE" + BLLGSTR1Section.PendingCondition + "GROUP BY h.SupplyType ORDER BY UniqueId;"
            + " SELECT DENSE_RANK() OVER (ORDER BY h.SupplyType) AS ReferenceUniqueId, h.OutwardSupplyNilDataId, h.TableName, h.ReferenceId, h.InvoiceNo, h.InvoiceDate,"
            + " h.SupplyType, h.NilRatedAmount, h.ExemptedAmount, h.NonGSTAmount, '' AS ValidationMassage"
            + " FROM OutwardSupplyNilData h"
            + " WHERE" + BLLGSTR1Section.PendingCondition + "ORDER BY h.OutwardSupplyNilDataId";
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
        /// Stores the invoices summed into the selected supply types under the GSTR-1 header, as the sums are uploaded.
        /// </summary>
        public static void InsertOrUpdate(GSTR1 header, DataTable selectedRows, DataTable details)
        {
            try
            {
                BLLGSTR1Section.StoreSummed(header, "OutwardSupplyNilData", "OutwardSupplyNilDataId", selectedRows, details);
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
    }
}
