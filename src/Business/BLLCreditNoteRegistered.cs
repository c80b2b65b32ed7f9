using System;
using System.Data;
using VellaNo.Business.Entitites;
using VellaNo.Global;

namespace VellaNo.Business.Logic
{
    /// <summary>
    /// GSTR-1 CDNR: credit/debit notes to registered buyers. Two results: the notes (CreditNoteRegistered), then their tax lines.
    /// </summary>
    public static class BLLCreditNoteRegistered
    {
        #region Queries
        private const string PendingQuery = "SELECT 0 AS Selection, h.CreditNoteRegisteredId, h.TableName, h.ReferenceId, h.NoteType, h.NoteNo, h.NoteDate, h.ReasonForNote, h.InvoiceNo, h.InvoiceDate,"
            + " h.AccountMasterId, a.AccountName, h.GSTNo, IFNULL(a.GSTNoValidated, 0) AS GSTNoValidated, h.PlaceOfSupply, h.NoteValue, h.TaxPayerGSTNo,"
            + " h.GSTNReferenceNo, h.OperationalFlag, h.AlreadyUploaded, '' AS ValidationMassage"
            + " FROM CreditNoteRegistered h LEFT JOIN AccountMaster a ON a.AccountMasterId = h.AccountMasterId"
            + " WHERE" + BLLGSTR1Section.PendingCondition + "ORDER BY h.NoteDate, h.NoteNo;"
            + " SELECT d.CreditNoteRegisteredDetailsId, d.TableName, d.ReferenceId, d.TaxPercentage, d.TaxableAmount, d.IGSTAmount, d.SGSTAmount, d.CGSTAmount,"
            + " d.CESSAmount, '' AS ValidationMassage"
            + " FROM CreditNoteRegisteredDetails d INNER JOIN CreditNoteRegistered h ON h.TableName = d.TableName AND h.ReferenceId = d.ReferenceId"
            + " WHERE" + BLLGSTR1Section.PendingCondition + "ORDER BY d.CreditNoteRegisteredDetailsId";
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
        /// Stores the selected notes under the GSTR-1 header, as they are uploaded (their tax lines go with them).
        /// </summary>
        public static void InsertOrUpdate(GSTR1 header, DataTable selectedRows, DataTable details)
        {
            try
            {
                BLLGSTR1Section.StoreDocuments(header, "CreditNoteRegistered", selectedRows);
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
    }
}
