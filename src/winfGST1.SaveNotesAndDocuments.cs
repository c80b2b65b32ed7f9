/*
 * Saves four kinds of outward GSTR1 rows held in form tables (registered and unregistered credit
 * notes, issued documents, and nil/exempt/non-GST supplies) and uploads each set as a file. Each
 * routine first skips when its table is null, empty or has no row with Selection true. It then
 * refreshes the shared oGSTR1 header through fillGSTRNObject and names its upload file from
 * uploderGstNo. Inside one DALDatabaseFunctions transaction it saves the header, stamps the header
 * id on the rows, saves the selected rows with their detail table, and uploads them. The reference
 * number is written and the transaction committed only when the upload succeeds; otherwise it is
 * rolled back, and exceptions are rolled back, reported and rethrown.
 */
using VellaNo.Business.Entitites;
using VellaNo.Business.Logic;
using VellaNo.Global;
using System.Data;
using System.Windows.Forms;
using System;
using System.Linq;
using VellaNo.Business.Logic.DataAccess;

namespace VellaNo.Presentation.Windows.GSTIndia
{
    public partial class winfGST1 : VellaNo.Presentation.Windows.Controls.tmpltBase
    {
        #region Save Methods

        /// <summary>
        /// Returns true both when no credit-note row is selected and when the selected rows were
        /// saved and uploaded; it returns false only after a failed upload, with the transaction
        /// already rolled back.
        /// </summary>
        private bool SaveCreditNoteRegistered()
        {
            try
            {
                // A null table or one with zero rows falls straight through to return true without
                // touching the header or the database.
                if (dtGSTOutwardInvoiceCreditNoteRegistered != null && dtGSTOutwardInvoiceCreditNoteRegistered.Rows.Count > 0)
                {
                    // Every row's Selection cell must convert to Boolean; a value Convert cannot
                    // turn into bool throws here and ends in the catch block below.
                    if (dtGSTOutwardInvoiceCreditNoteRegistered.AsEnumerable().Where(r => Convert.ToBoolean(r["Selection"])).Count() > 0)
                    {
                        fillGSTRNObject();
                        // The file name is set before the header save, so the header passed to
                        // InsertOrUpdate already carries it.
                        oGSTR1.UploadFileName = BLLGlobalFunction.GetGSTNFileNameFormat(GlobalRepository.GSTNFileFormatType._2A_B2B_CreditNote_Registered, uploderGstNo);
                        // The header save, row save and reference update all run after this call,
                        // so the rollback paths below can undo them together.
                        DALDatabaseFunctions.BeginTransaction();
                        // A header id above zero selects Modify/Edit, and zero or less selects
                        // Add/New; for example, GSTR1Id 0 adds a header, while 15 modifies header
                        // 15.
                        BLLGSTR1.InsertOrUpdate(oGSTR1, oGSTR1.GSTR1Id > 0 ? GlobalRepository.Mode.Modify : GlobalRepository.Mode.Add, oGSTR1.GSTR1Id > 0 ? GlobalRepository.FormMode.Edit : GlobalRepository.FormMode.New);
                        // All is used only to visit rows; the lambda always returns true, so it
                        // never stops early. Every row, selected or not, gets the id read after
                        // the header save. This must come before the copy below.
                        dtGSTOutwardInvoiceCreditNoteRegistered.AsEnumerable().All(o => { o["GSTR1Id"] = oGSTR1.GSTR1Id; return true; });
                        // CopyToDataTable throws on an empty sequence, and the Selection check
                        // above guarantees at least one row. Only this copy of the selected rows
                        // reaches the save and the upload.
                        DataTable dtOutwardInvoices = dtGSTOutwardInvoiceCreditNoteRegistered.AsEnumerable().Where(r => Convert.ToBoolean(r["Selection"])).CopyToDataTable();
                        BLLCreditNoteRegistered.InsertOrUpdate(oGSTR1, dtOutwardInvoices, dtGSTOutwardInvoiceCreditNoteRegisteredDetails);
                        string gstn_ref_no = string.Empty;
                        // The reference number comes back through the out parameter and is used
                        // only when the upload returns true.
                        Boolean rslt = IsFileAuthenticatedNUploaded(GlobalRepository.GSTNFileFormatType._2A_B2B_CreditNote_Registered, oGSTR1, dtOutwardInvoices, dtGSTOutwardInvoiceCreditNoteRegisteredDetails, out gstn_ref_no);
                        if (rslt)
                        {
                            // This runs before the commit, so the reference number is written in
                            // the same transaction as the saved rows.
                            BLLGlobalFunction.GSTNReferenceNoUpdate(GlobalRepository.GSTNFileFormatType._2A_B2B_CreditNote_Registered, dtOutwardInvoices, gstn_ref_no);
                            DALDatabaseFunctions.CommitTransaction();
                        }
                        else
                        {
                            DALDatabaseFunctions.RollbackTransaction();
                            ShowMessage("Error occured in file upload, Record could not be saved !", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return false;
                        }
                    }
                }
                return true;
            }
            catch (Exception)
            {
                // The bare throw hands the original exception and stack trace to the caller after
                // the rollback and message.
                DALDatabaseFunctions.RollbackTransaction();
                ShowMessage("Error occured, Record could not be saved", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                throw;
            }
        }

        /// <summary>
        /// Follows the same flow as SaveCreditNoteRegistered for the unregistered credit-note table
        /// and its details. The unregistered format type is used for the file name, the upload and
        /// the reference update.
        /// </summary>
        private bool SaveCreditNoteUnRegistered()
        {
            try
            {
                if (dtGSTOutwardInvoiceCreditNoteUnRegistered != null && dtGSTOutwardInvoiceCreditNoteUnRegistered.Rows.Count > 0)
                {
                    if (dtGSTOutwardInvoiceCreditNoteUnRegistered.AsEnumerable().Where(r => Convert.ToBoolean(r["Selection"])).Count() > 0)
                    {
                        fillGSTRNObject();
                        oGSTR1.UploadFileName = BLLGlobalFunction.GetGSTNFileNameFormat(GlobalRepository.GSTNFileFormatType._2B_B2B_CreditNote_UnRegistered, uploderGstNo);
                        DALDatabaseFunctions.BeginTransaction();
                        BLLGSTR1.InsertOrUpdate(oGSTR1, oGSTR1.GSTR1Id > 0 ? GlobalRepository.Mode.Modify : GlobalRepository.Mode.Add, oGSTR1.GSTR1Id > 0 ? GlobalRepository.FormMode.Edit : GlobalRepository.FormMode.New);
                        dtGSTOutwardInvoiceCreditNoteUnRegistered.AsEnumerable().All(o => { o["GSTR1Id"] = oGSTR1.GSTR1Id; return true; });
                        DataTable dtGSTOutwardInvoiceCreditNoteUnRegisteredChecked = dtGSTOutwardInvoiceCreditNoteUnRegistered.AsEnumerable().Where(r => Convert.ToBoolean(r["Selection"])).CopyToDataTable();
                        BLLCreditNoteUnregistered.InsertOrUpdate(oGSTR1, dtGSTOutwardInvoiceCreditNoteUnRegisteredChecked, dtGSTOutwardInvoiceCreditNoteUnRegisteredDetails);
                        string gstn_ref_no = string.Empty;
                        // The same format type appears in the file name, the upload and the
                        // reference update, so a change must be made in all three places.
                        Boolean rslt = IsFileAuthenticatedNUploaded(GlobalRepository.GSTNFileFormatType._2B_B2B_CreditNote_UnRegistered, oGSTR1, dtGSTOutwardInvoiceCreditNoteUnRegisteredChecked, dtGSTOutwardInvoiceCreditNoteUnRegisteredDetails, out gstn_ref_no);
                        if (rslt)
                        {
                            BLLGlobalFunction.GSTNReferenceNoUpdate(GlobalRepository.GSTNFileFormatType._2B_B2B_CreditNote_UnRegistered, dtGSTOutwardInvoiceCreditNoteUnRegisteredChecked, gstn_ref_no);
                            DALDatabaseFunctions.CommitTransaction();
                        }
                        else
                        {
                            DALDatabaseFunctions.RollbackTransaction();
                            ShowMessage("Error occured in file upload, Record could not be saved !", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return false;
                        }
                    }
                }
                return true;
            }
            catch (Exception)
            {
                DALDatabaseFunctions.RollbackTransaction();
                ShowMessage("Error occured, Record could not be saved", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                throw;
            }
        }

        /// <summary>
        /// Saves the selected issued-document rows under the documents format type, with the same
        /// check, transaction, upload and commit-or-rollback sequence as the credit-note routines.
        /// </summary>
        private bool SaveDocumentIssued()
        {
            try
            {
                if (dtGSTOutwardInvoiceDocumentIssued != null && dtGSTOutwardInvoiceDocumentIssued.Rows.Count > 0)
                {
                    if (dtGSTOutwardInvoiceDocumentIssued.AsEnumerable().Where(r => Convert.ToBoolean(r["Selection"])).Count() > 0)
                    {
                        fillGSTRNObject();
                        oGSTR1.UploadFileName = BLLGlobalFunction.GetGSTNFileNameFormat(GlobalRepository.GSTNFileFormatType._12_Document, uploderGstNo);
                        DALDatabaseFunctions.BeginTransaction();
                        BLLGSTR1.InsertOrUpdate(oGSTR1, oGSTR1.GSTR1Id > 0 ? GlobalRepository.Mode.Modify : GlobalRepository.Mode.Add, oGSTR1.GSTR1Id > 0 ? GlobalRepository.FormMode.Edit : GlobalRepository.FormMode.New);
                        dtGSTOutwardInvoiceDocumentIssued.AsEnumerable().All(o => { o["GSTR1Id"] = oGSTR1.GSTR1Id; return true; });
                        // The checked copy goes to BLLDocumentIssued and to the upload, while the
                        // detail table is passed whole.
                        DataTable dtGSTOutwardInvoiceDocumentIssuedChecked = dtGSTOutwardInvoiceDocumentIssued.AsEnumerable().Where(r => Convert.ToBoolean(r["Selection"])).CopyToDataTable();
                        BLLDocumentIssued.InsertOrUpdate(oGSTR1, dtGSTOutwardInvoiceDocumentIssuedChecked, dtGSTOutwardInvoiceDocumentIssuedDetails);
                        string gstn_ref_no = string.Empty;
                        Boolean rslt = IsFileAuthenticatedNUploaded(GlobalRepository.GSTNFileFormatType._12_Document, oGSTR1, dtGSTOutwardInvoiceDocumentIssuedChecked, dtGSTOutwardInvoiceDocumentIssuedDetails, out gstn_ref_no);
                        if (rslt)
                        {
                            BLLGlobalFunction.GSTNReferenceNoUpdate(GlobalRepository.GSTNFileFormatType._12_Document, dtGSTOutwardInvoiceDocumentIssuedChecked, gstn_ref_no);
                            DALDatabaseFunctions.CommitTransaction();
                        }
                        else
                        {
                            DALDatabaseFunctions.RollbackTransaction();
                            ShowMessage("Error occured in file upload, Record could not be saved !", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return false;
                        }
                    }
                }
                // This line is also reached when nothing was selected, so true alone does not show
                // that anything was saved.
                return true;
            }
            catch (Exception)
            {
                DALDatabaseFunctions.RollbackTransaction();
                ShowMessage("Error occured, Record could not be saved", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                throw;
            }
        }

        /// <summary>
        /// Saves the selected nil, exempt and non-GST rows through BLLOutwardSupplyNilData, with
        /// the same sequence and return rules as the other routines.
        /// </summary>
        private bool SaveNilData()
        {
            try
            {
                if (dtGSTOutwardNilData != null && dtGSTOutwardNilData.Rows.Count > 0)
                {
                    if (dtGSTOutwardNilData.AsEnumerable().Where(r => Convert.ToBoolean(r["Selection"])).Count() > 0)
                    {
                        fillGSTRNObject();
                        oGSTR1.UploadFileName = BLLGlobalFunction.GetGSTNFileNameFormat(GlobalRepository.GSTNFileFormatType._5_NIL_EXEMPT_AND_NON_GST, uploderGstNo);
                        DALDatabaseFunctions.BeginTransaction();
                        BLLGSTR1.InsertOrUpdate(oGSTR1, oGSTR1.GSTR1Id > 0 ? GlobalRepository.Mode.Modify : GlobalRepository.Mode.Add, oGSTR1.GSTR1Id > 0 ? GlobalRepository.FormMode.Edit : GlobalRepository.FormMode.New);
                        dtGSTOutwardNilData.AsEnumerable().All(o => { o["GSTR1Id"] = oGSTR1.GSTR1Id; return true; });
                        // Filtering happens after the id stamp above, so each copied row carries
                        // the saved header's id.
                        DataTable dtGSTOutwardNilDataChecked = dtGSTOutwardNilData.AsEnumerable().Where(r => Convert.ToBoolean(r["Selection"])).CopyToDataTable();
                        BLLOutwardSupplyNilData.InsertOrUpdate(oGSTR1, dtGSTOutwardNilDataChecked, dtGSTOutwardNilDataDetails);
                        string gstn_ref_no = string.Empty;
                        Boolean rslt = IsFileAuthenticatedNUploaded(GlobalRepository.GSTNFileFormatType._5_NIL_EXEMPT_AND_NON_GST, oGSTR1, dtGSTOutwardNilDataChecked, dtGSTOutwardNilDataDetails, out gstn_ref_no);
                        if (rslt)
                        {
                            BLLGlobalFunction.GSTNReferenceNoUpdate(GlobalRepository.GSTNFileFormatType._5_NIL_EXEMPT_AND_NON_GST, dtGSTOutwardNilDataChecked, gstn_ref_no);
                            DALDatabaseFunctions.CommitTransaction();
                        }
                        else
                        {
                            DALDatabaseFunctions.RollbackTransaction();
                            ShowMessage("Error occured in file upload, Record could not be saved !", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return false;
                        }
                    }
                }
                return true;
            }
            catch (Exception)
            {
                // Exceptions from the header save, row save, upload or commit land here; they are
                // rolled back and reported, then rethrown unchanged.
                DALDatabaseFunctions.RollbackTransaction();
                ShowMessage("Error occured, Record could not be saved", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                throw;
            }

        }
        #endregion
    }
}
