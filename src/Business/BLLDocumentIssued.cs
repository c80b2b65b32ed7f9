using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using VellaNo.Business.Entitites;
using VellaNo.Global;

namespace VellaNo.Business.Logic
{
    /// <summary>
    /// GSTR-1 DOC: document series issued. Two results: the series (DocumentIssued, UniqueId), then their documents (ReferenceUniqueId).
    /// </summary>
    public static class BLLDocumentIssued
    {
        #region Queries
        private const string PendingQuery = "SELECT h.DocumentIssuedId AS UniqueId, 0 AS Selection, h.NatureOfDocument, h.FromInvoiceNo, h.ToInvoiceNo, h.TotalNumber, h.Cancelled,"
            + " h.TotalNumber - h.Cancelled AS NetIssued, h.TaxPayerGSTNo, h.GSTNReferenceNo, h.OperationalFlag, h.AlreadyUploaded, '' AS ValidationMassage"
            + " FROM DocumentIssued h"
            + " WHERE" + BLLGSTR1Section.PendingCondition + "ORDER BY h.DocumentIssuedId;"
            + " SELECT d.DocumentIssuedDetailsId, d.DocumentIssuedId AS ReferenceUniqueId, d.InvoiceNo, d.InvoiceDate, d.IsCancelled, '' AS ValidationMassage"
            + " FROM DocumentIssuedDetails d INNER JOIN DocumentIssued h ON h.DocumentIssuedId = d.DocumentIssuedId"
            + " WHERE" + BLLGSTR1Section.PendingCondition + "ORDER BY d.DocumentIssuedDetailsId";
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
        /// Stores the selected document series under the GSTR-1 header, as they are uploaded.
        /// </summary>
        public static void InsertOrUpdate(GSTR1 header, DataTable selectedRows, DataTable details)
        {
            try
            {
                BLLGSTR1Section.Store(header, "DocumentIssued", selectedRows.AsEnumerable(), "DocumentIssuedId = @Id",
                    row => new Dictionary<string, object> { { "@Id", Convert.ToInt64(row["UniqueId"]) } });
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
    }
}
