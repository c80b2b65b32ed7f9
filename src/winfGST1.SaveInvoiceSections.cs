/*
 * Saves the user-selected rows of each GSTR-1 section (B2B, B2CL, B2CS, advance tax, HSN summary,
 * export and advance tax adjustment) and uploads them, with every method following the same
 * sequence. Each method counts the rows in its section's DataTable whose Selection flag is true,
 * refreshes the shared oGSTR1 header through fillGSTRNObject, sets the upload file name and opens
 * a database transaction. Inside that transaction it saves the header, stamps the header id on the
 * section rows, saves the selected rows and then calls IsFileAuthenticatedNUploaded. The
 * transaction is committed only after a successful upload and reference-number update. Otherwise
 * it is rolled back, and the method returns false or rethrows the exception.
 */
using System;
using System.Windows.Forms;
using VellaNo.Global;
using VellaNo.Business.Logic;
using VellaNo.Business.Logic.DataAccess;
using System.Data;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using VellaNo.Business.Entitites;
using System.Linq;
using VellaNo.Presentation.Windows.GSTIndia;
using System.Net.NetworkInformation;
using System.Security.Cryptography.X509Certificates;
using System.Xml.Serialization;

namespace VellaNo.Presentation.Windows.GSTIndia
{
    public partial class winfGST1 : Controls.tmpltBase
    {
        #region "B2B Invoices"
        /// <summary>
        /// Returns true when the B2B table is null, empty or has no ticked rows, in which case
        /// nothing is written. It also returns true after a committed upload, and false when the
        /// upload reports failure.
        /// </summary>
        private bool SaveOutwardInvoiceB2B()
        {
            // The catch block covers every step from the selection count to the commit. An
            // exception in the save calls, the upload or the reference update therefore calls
            // RollbackTransaction, shows a generic message and rethrows.
            try
            {
                if (dtGSTOutwardInvoiceb2b != null && dtGSTOutwardInvoiceb2b.Rows.Count > 0)
                {
                    // Convert.ToBoolean throws on a DBNull Selection cell, which sends control to
                    // the catch block. For example, a table of 3 rows with 1 ticked gives iCount
                    // 1.
                    int iCount = dtGSTOutwardInvoiceb2b.AsEnumerable().Where(r => Convert.ToBoolean(r["Selection"])).Count();
                    // This guard is needed because CopyToDataTable throws
                    // InvalidOperationException on an empty sequence. With no ticked rows nothing
                    // is saved and the method falls through to return true.
                    if (iCount > 0)

                    {
                        // oGSTR1 is shared by all the save methods in this class part. Each call
                        // refills it and then sets UploadFileName for its own section, so a name
                        // left by an earlier section call is replaced.
                        fillGSTRNObject();
                        // The file name is built from the section's format type and uploderGstNo
                        // before the transaction begins.
                        oGSTR1.UploadFileName = BLLGlobalFunction.GetGSTNFileNameFormat(GlobalRepository.GSTNFileFormatType.GSTR1_B2B, uploderGstNo);
                        // Everything from the header save through the reference-number update runs
                        // inside this one transaction.
                        DALDatabaseFunctions.BeginTransaction();
                        // A header with GSTR1Id 0 is saved with Mode.Insert and FormMode.Add. One
                        // with GSTR1Id 57 is saved with Mode.Update and FormMode.Edit.
                        BLLGSTR1.InsertOrUpdate(oGSTR1, oGSTR1.GSTR1Id > 0 ? GlobalRepository.Mode.Update : GlobalRepository.Mode.Insert, oGSTR1.GSTR1Id > 0 ? GlobalRepository.FormMode.Edit : GlobalRepository.FormMode.Add);
                        // All is used here as a loop. The lambda always returns true, so All never
                        // short-circuits and visits every row, ticked or not.
                        dtGSTOutwardInvoiceb2b.AsEnumerable().All(o =>
                        {
                            // The id is read after the header save, so every row carries whatever
                            // GSTR1Id the header holds at that point. Stamping before the copy
                            // below lets dtselected inherit it.
                            o["GSTR1Id"] = oGSTR1.GSTR1Id;return true;
                        });
                        // dtselected is a new table holding copies of the ticked rows. The row
                        // save, the upload and the reference update therefore all work on the same
                        // selected set, separate from the form's table.
                        DataTable dtselected = dtGSTOutwardInvoiceb2b.AsEnumerable().Where(r => Convert.ToBoolean(r["Selection"])).CopyToDataTable();

                        // The selected rows go in with the whole B2B details table, not a filtered
                        // subset.
                        BLLOutwardInvoiceB2B.InsertOrUpdate(oGSTR1, dtselected, dtGSTOutwardInvoiceDetailsb2b);

                        // refernceId starts empty and is replaced through the out parameter of the
                        // upload call.
                        string refernceId = string.Empty;
                        // The upload runs while the transaction is still open, so the header and
                        // rows saved above stay uncommitted until it returns.
                        Boolean IsUploaded = IsFileAuthenticatedNUploaded(GlobalRepository.GSTNFileFormatType.GSTR1_B2B, oGSTR1, dtselected, dtGSTOutwardInvoiceDetailsb2b, out refernceId);
                        if (IsUploaded)
                        {
                            // The reference number from the upload is written for the selected
                            // rows before the commit. A failure here reaches the catch block, so
                            // the saves and this update are rolled back together.
                            BLLGlobalFunction.GSTNReferenceNoUpdate(GlobalRepository.GSTNFileFormatType.GSTR1_B2B, dtselected, refernceId);
                            DALDatabaseFunctions.CommitTransaction();
                        }
                        else
                        {
                            // A false upload result discards the header and row saves. Returning
                            // false lets the caller tell a failed upload apart from having nothing
                            // to save.
                            DALDatabaseFunctions.RollbackTransaction();
                            ShowMessage("Error occured in file upload, Record could not be saved !", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return false;
                        }
                    }
                }
                // This line is reached both when nothing was selected and after a successful
                // commit, so true alone does not mean data was uploaded.
                return true;
            }
            catch (Exception)
            {
                DALDatabaseFunctions.RollbackTransaction();
                ShowMessage("Error occured, Record could not be saved", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // A bare throw keeps the original stack trace, and the caller receives the
                // exception after the message box has closed.
                throw;
            }
        }
        #endregion
        #region "B2CL Invoices"
        /// <summary>
        /// Repeats the B2B sequence with the B2CL table, its details table, the GSTR1_B2CL
        /// file-name format and BLLOutwardInvoiceB2CL. The return values carry the same meanings.
        /// </summary>
        private bool SaveOutwardInvoiceB2CL()
        {
            try
            {
                if (dtGSTOutwardInvoiceb2cl != null && dtGSTOutwardInvoiceb2cl.Rows.Count > 0)
                {
                    int iCount = dtGSTOutwardInvoiceb2cl.AsEnumerable().Where(r => Convert.ToBoolean(r["Selection"])).Count();
                    // No ticked rows means no header save, no transaction and a return of true.
                    if (iCount > 0)
                    {
                        fillGSTRNObject();
                        oGSTR1.UploadFileName = BLLGlobalFunction.GetGSTNFileNameFormat(GlobalRepository.GSTNFileFormatType.GSTR1_B2CL, uploderGstNo);
                        DALDatabaseFunctions.BeginTransaction();
                        BLLGSTR1.InsertOrUpdate(oGSTR1, oGSTR1.GSTR1Id > 0 ? GlobalRepository.Mode.Update : GlobalRepository.Mode.Insert, oGSTR1.GSTR1Id > 0 ? GlobalRepository.FormMode.Edit : GlobalRepository.FormMode.Add);
                        // Every B2CL row gets the header id, including unticked ones, before the
                        // ticked rows are copied.
                        dtGSTOutwardInvoiceb2cl.AsEnumerable().All(o =>
                        {
                            o["GSTR1Id"] = oGSTR1.GSTR1Id;return true;
                        });
                        DataTable dtselected = dtGSTOutwardInvoiceb2cl.AsEnumerable().Where(r => Convert.ToBoolean(r["Selection"])).CopyToDataTable();
                        BLLOutwardInvoiceB2CL.InsertOrUpdate(oGSTR1, dtselected, dtGSTOutwardInvoiceDetailsb2cl);
                        string refernceId = string.Empty;
                        // The B2CL details table is passed to the upload alongside the selected
                        // rows.
                        Boolean IsUploaded = IsFileAuthenticatedNUploaded(GlobalRepository.GSTNFileFormatType.GSTR1_B2CL, oGSTR1, dtselected, dtGSTOutwardInvoiceDetailsb2cl, out refernceId);
                        if (IsUploaded)
                        {
                            // The reference update shares the open transaction, so it is committed
                            // or rolled back together with the saves above.
                            BLLGlobalFunction.GSTNReferenceNoUpdate(GlobalRepository.GSTNFileFormatType.GSTR1_B2CL, dtselected, refernceId);
                            DALDatabaseFunctions.CommitTransaction();
                        }
                        else
                        {
                            DALDatabaseFunctions.RollbackTransaction();
                            ShowMessage("Error occured in file upload, Record could not be saved !", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return false;
                        }
                    }
                }
                return true;
            }
            catch (Exception)
            {
                // Any exception, including one from the upload call, ends here with a rollback
                // call, a message and a rethrow.
                DALDatabaseFunctions.RollbackTransaction();
                ShowMessage("Error occured, Record could not be saved", MessageBoxButtons.OK, MessageBoxIcon.Information);
                throw;
            }
        }
        #endregion
        #region "B2CS Invoices"
        /// <summary>
        /// Follows the same steps for B2CS rows. Unlike B2B and B2CL, its details table is saved
        /// but is not handed to the upload.
        /// </summary>
        private bool SaveOutwardInvoiceB2CS()
        {
            try
            {
                if (dtGSTOutwardInvoiceb2CS != null && dtGSTOutwardInvoiceb2CS.Rows.Count > 0)
                {
                    int iCount = dtGSTOutwardInvoiceb2CS.AsEnumerable().Where(r => Convert.ToBoolean(r["Selection"])).Count();
                    // As in the other sections, the count check keeps CopyToDataTable from being
                    // called on an empty selection.
                    if (iCount > 0)
                    {
                        fillGSTRNObject();
                        oGSTR1.UploadFileName = BLLGlobalFunction.GetGSTNFileNameFormat(GlobalRepository.GSTNFileFormatType.GSTR1_B2CS, uploderGstNo);
                        DALDatabaseFunctions.BeginTransaction();
                        BLLGSTR1.InsertOrUpdate(oGSTR1, oGSTR1.GSTR1Id > 0 ? GlobalRepository.Mode.Update : GlobalRepository.Mode.Insert, oGSTR1.GSTR1Id > 0 ? GlobalRepository.FormMode.Edit : GlobalRepository.FormMode.Add);
                        // The header id is stamped on all B2CS rows before the selection is
                        // copied.
                        dtGSTOutwardInvoiceb2CS.AsEnumerable().All(o =>
                        {
                            o["GSTR1Id"] = oGSTR1.GSTR1Id;return true;
                        });
                        DataTable dtselected = dtGSTOutwardInvoiceb2CS.AsEnumerable().Where(r => Convert.ToBoolean(r["Selection"])).CopyToDataTable();

                        BLLOutwardInvoiceB2CS.InsertOrUpdate(oGSTR1, dtselected, dtGSTOutwardInvoiceDetailsb2CS);
                        string refernceId = string.Empty;
                        // The upload receives null in place of a details table, so only the header
                        // and the selected B2CS rows go into it. dtGSTOutwardInvoiceDetailsb2CS is
                        // used only by the save call above.
                        Boolean IsUploaded = IsFileAuthenticatedNUploaded(GlobalRepository.GSTNFileFormatType.GSTR1_B2CS, oGSTR1, dtselected, null, out refernceId);
                        if (IsUploaded)
                        {
                            BLLGlobalFunction.GSTNReferenceNoUpdate(GlobalRepository.GSTNFileFormatType.GSTR1_B2CS, dtselected, refernceId);
                            DALDatabaseFunctions.CommitTransaction();
                        }
                        else
                        {
                            // A failed B2CS upload discards this call's saves and returns false.
                            DALDatabaseFunctions.RollbackTransaction();
                            ShowMessage("Error occured in file upload, Record could not be saved !", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return false;
                        }
                    }
                }
                return true;
            }
            catch (Exception)
            {
                DALDatabaseFunctions.RollbackTransaction();
                ShowMessage("Error occured, Record could not be saved", MessageBoxButtons.OK, MessageBoxIcon.Information);
                throw;
            }
        }
        #endregion
        #region "Advance Tax"
        /// <summary>
        /// Saves and uploads the ticked advance tax rows using the GSTR1_ADVANCE format. The
        /// details table is used both in the save and in the upload.
        /// </summary>
        private bool SaveAdvanceTax()
        {
            try
            {
                if (dtGSTOutwardAdvanceTax != null && dtGSTOutwardAdvanceTax.Rows.Count > 0)
                {
                    int iCount = dtGSTOutwardAdvanceTax.AsEnumerable().Where(r => Convert.ToBoolean(r["Selection"])).Count();
                    if (iCount > 0)
                    {
                        fillGSTRNObject();
                        oGSTR1.UploadFileName = BLLGlobalFunction.GetGSTNFileNameFormat(GlobalRepository.GSTNFileFormatType.GSTR1_ADVANCE, uploderGstNo);
                        DALDatabaseFunctions.BeginTransaction();
                        BLLGSTR1.InsertOrUpdate(oGSTR1, oGSTR1.GSTR1Id > 0 ? GlobalRepository.Mode.Update : GlobalRepository.Mode.Insert, oGSTR1.GSTR1Id > 0 ? GlobalRepository.FormMode.Edit : GlobalRepository.FormMode.Add);
                        // Every advance tax row gets the current header id, selected or not.
                        dtGSTOutwardAdvanceTax.AsEnumerable().All(o =>
                        {
                            o["GSTR1Id"] = oGSTR1.GSTR1Id;return true;
                        });
                        DataTable dtselected = dtGSTOutwardAdvanceTax.AsEnumerable().Where(r => Convert.ToBoolean(r["Selection"])).CopyToDataTable();

                        // The selected advance tax rows and the full dtGSTOutwardAdvanceTaxDetails
                        // table are saved within the open transaction.
                        BLLOutwardInvoiceAdvanceTax.InsertOrUpdate(oGSTR1, dtselected, dtGSTOutwardAdvanceTaxDetails);
                        string refernceId = string.Empty;
                        Boolean IsUploaded = IsFileAuthenticatedNUploaded(GlobalRepository.GSTNFileFormatType.GSTR1_ADVANCE, oGSTR1, dtselected, dtGSTOutwardAdvanceTaxDetails, out refernceId);
                        if (IsUploaded)
                        {
                            // The reference number is written for the selected advance tax rows
                            // before the commit.
                            BLLGlobalFunction.GSTNReferenceNoUpdate(GlobalRepository.GSTNFileFormatType.GSTR1_ADVANCE, dtselected, refernceId);
                            DALDatabaseFunctions.CommitTransaction();
                        }
                        else
                        {
                            DALDatabaseFunctions.RollbackTransaction();
                            ShowMessage("Error occured in file upload, Record could not be saved !", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return false;
                        }
                    }
                }
                return true;
            }
            catch (Exception)
            {
                // The exception propagates after the rollback call and the message, so the caller
                // decides whether later sections still run.
                DALDatabaseFunctions.RollbackTransaction();
                ShowMessage("Error occured, Record could not be saved", MessageBoxButtons.OK, MessageBoxIcon.Information);
                throw;
            }
        }
        #endregion
        #region "HSN Summary"
        /// <summary>
        /// Saves and uploads the ticked HSN summary rows. Like B2CS, it passes no details table to
        /// the upload.
        /// </summary>
        private bool SaveHSNSummary()
        {
            try
            {
                if (dtGSTOutwardInvoiceHSNSummary != null && dtGSTOutwardInvoiceHSNSummary.Rows.Count > 0)
                {
                    int iCount = dtGSTOutwardInvoiceHSNSummary.AsEnumerable().Where(r => Convert.ToBoolean(r["Selection"])).Count();
                    if (iCount > 0)
                    {
                        fillGSTRNObject();
                        oGSTR1.UploadFileName = BLLGlobalFunction.GetGSTNFileNameFormat(GlobalRepository.GSTNFileFormatType.GSTR1_HSN_SUM, uploderGstNo);
                        DALDatabaseFunctions.BeginTransaction();
                        BLLGSTR1.InsertOrUpdate(oGSTR1, oGSTR1.GSTR1Id > 0 ? GlobalRepository.Mode.Update : GlobalRepository.Mode.Insert, oGSTR1.GSTR1Id > 0 ? GlobalRepository.FormMode.Edit : GlobalRepository.FormMode.Add);
                        dtGSTOutwardInvoiceHSNSummary.AsEnumerable().All(o =>
                        {
                            // The header id is written to every HSN summary row before the ticked
                            // ones are copied.
                            o["GSTR1Id"] = oGSTR1.GSTR1Id;return true;
                        });
                        DataTable dtselected = dtGSTOutwardInvoiceHSNSummary.AsEnumerable().Where(r => Convert.ToBoolean(r["Selection"])).CopyToDataTable();

                        // The HSN summary details table takes part in the save but not in the
                        // upload below.
                        BLLHSNSummary.InsertOrUpdate(oGSTR1, dtselected, dtGSTOutwardInvoiceHSNSummaryDetails);
                        string refernceId = string.Empty;
                        // Only the header and the selected summary rows reach the upload, because
                        // null is passed for the details table.
                        Boolean IsUploaded = IsFileAuthenticatedNUploaded(GlobalRepository.GSTNFileFormatType.GSTR1_HSN_SUM, oGSTR1, dtselected,null, out refernceId);
                        if (IsUploaded)
                        {
                            BLLGlobalFunction.GSTNReferenceNoUpdate(GlobalRepository.GSTNFileFormatType.GSTR1_HSN_SUM, dtselected, refernceId);
                            DALDatabaseFunctions.CommitTransaction();
                        }
                        else
                        {
                            // A failed HSN upload rolls back this section's header and row saves.
                            DALDatabaseFunctions.RollbackTransaction();
                            ShowMessage("Error occured in file upload, Record could not be saved !", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return false;
                        }
                    }
                }
                return true;
            }
            catch (Exception)
            {
                DALDatabaseFunctions.RollbackTransaction();
                ShowMessage("Error occured, Record could not be saved", MessageBoxButtons.OK, MessageBoxIcon.Information);
                throw;
            }
        }
        #endregion

        #region "Export Invoices"
        /// <summary>
        /// Saves and uploads the ticked export invoice rows with the GSTR1_EXP format, passing
        /// dtExportInvoiceDetails to both the save and the upload.
        /// </summary>
        private bool SaveExportInvoiceData()
        {
            try
            {
                if (dtExportInvoice != null && dtExportInvoice.Rows.Count > 0)
                {
                    int iCount = dtExportInvoice.AsEnumerable().Where(r => Convert.ToBoolean(r["Selection"])).Count();
                    if (iCount > 0)

                    {
                        fillGSTRNObject();
                        oGSTR1.UploadFileName = BLLGlobalFunction.GetGSTNFileNameFormat(GlobalRepository.GSTNFileFormatType.GSTR1_EXP, uploderGstNo);
                        DALDatabaseFunctions.BeginTransaction();
                        BLLGSTR1.InsertOrUpdate(oGSTR1, oGSTR1.GSTR1Id > 0 ? GlobalRepository.Mode.Update : GlobalRepository.Mode.Insert, oGSTR1.GSTR1Id > 0 ? GlobalRepository.FormMode.Edit : GlobalRepository.FormMode.Add);
                        // Every export row is stamped with the header id before copying, so
                        // dtselected carries it.
                        dtExportInvoice.AsEnumerable().All(o =>
                        {
                            o["GSTR1Id"] = oGSTR1.GSTR1Id;return true;
                        });
                        DataTable dtselected = dtExportInvoice.AsEnumerable().Where(r => Convert.ToBoolean(r["Selection"])).CopyToDataTable();

                        // BLLExportInvoice receives the selected export rows together with the
                        // full export details table.
                        BLLExportInvoice.InsertOrUpdate(oGSTR1, dtselected, dtExportInvoiceDetails);
                        string refernceId = string.Empty;
                        Boolean IsUploaded = IsFileAuthenticatedNUploaded(GlobalRepository.GSTNFileFormatType.GSTR1_EXP, oGSTR1, dtselected, dtExportInvoiceDetails, out refernceId);
                        if (IsUploaded)
                        {
                            // The export reference number is recorded inside the transaction, just
                            // before the commit.
                            BLLGlobalFunction.GSTNReferenceNoUpdate(GlobalRepository.GSTNFileFormatType.GSTR1_EXP, dtselected, refernceId);
                            DALDatabaseFunctions.CommitTransaction();
                        }
                        else
                        {
                            DALDatabaseFunctions.RollbackTransaction();
                            ShowMessage("Error occured in file upload, Record could not be saved !", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return false;
                        }
                    }
                }
                return true;
            }
            catch (Exception)
            {
                // Control reaches here from any step, including the selection count, and the
                // exception is rethrown after the message.
                DALDatabaseFunctions.RollbackTransaction();
                ShowMessage("Error occured, Record could not be saved", MessageBoxButtons.OK, MessageBoxIcon.Information);
                throw;
            }
        }
        #endregion

        #region "ADJAdvanceTaxOutput"
        /// <summary>
        /// Saves and uploads the ticked advance tax adjustment rows with the
        /// GSTR1_ADVANCE_TAX_ADJUST format, passing the adjustment details table to both the save
        /// and the upload.
        /// </summary>
        private bool SaveAdvanceTaxAdjustment()
        {
            try
            {
                if (dtGSTOutwardInvoiceAdvanceTaxAdjusted != null && dtGSTOutwardInvoiceAdvanceTaxAdjusted.Rows.Count > 0)
                {
                    int iCount = dtGSTOutwardInvoiceAdvanceTaxAdjusted.AsEnumerable().Where(r => Convert.ToBoolean(r["Selection"])).Count();
                    if (iCount > 0)
                    {
                        fillGSTRNObject();
                        oGSTR1.UploadFileName = BLLGlobalFunction.GetGSTNFileNameFormat(GlobalRepository.GSTNFileFormatType.GSTR1_ADVANCE_TAX_ADJUST, uploderGstNo);
                        DALDatabaseFunctions.BeginTransaction();
                        BLLGSTR1.InsertOrUpdate(oGSTR1, oGSTR1.GSTR1Id > 0 ? GlobalRepository.Mode.Update : GlobalRepository.Mode.Insert, oGSTR1.GSTR1Id > 0 ? GlobalRepository.FormMode.Edit : GlobalRepository.FormMode.Add);
                        // All rows in the adjustment table get the header id, ticked or not.
                        dtGSTOutwardInvoiceAdvanceTaxAdjusted.AsEnumerable().All(o =>
                        {
                            o["GSTR1Id"] = oGSTR1.GSTR1Id;return true;
                        });
                        DataTable dtselected = dtGSTOutwardInvoiceAdvanceTaxAdjusted.AsEnumerable().Where(r => Convert.ToBoolean(r["Selection"])).CopyToDataTable();

                        BLLOutwardInvoiceAdvanceTaxAdjusted.InsertOrUpdate(oGSTR1, dtselected, dtGSTOutwardInvoiceAdvanceTaxAdjustedDetails);
                        string refernceId = string.Empty;
                        // The adjustment upload runs before any commit, so its result decides
                        // whether the rows saved above are kept.
                        Boolean IsUploaded = IsFileAuthenticatedNUploaded(GlobalRepository.GSTNFileFormatType.GSTR1_ADVANCE_TAX_ADJUST, oGSTR1, dtselected, dtGSTOutwardInvoiceAdvanceTaxAdjustedDetails, out refernceId);
                        if (IsUploaded)
                        {
                            BLLGlobalFunction.GSTNReferenceNoUpdate(GlobalRepository.GSTNFileFormatType.GSTR1_ADVANCE_TAX_ADJUST, dtselected, refernceId);
                            DALDatabaseFunctions.CommitTransaction();
                        }
                        else
                        {
                            // On upload failure the adjustment saves are rolled back and false is
                            // returned.
                            DALDatabaseFunctions.RollbackTransaction();
                            ShowMessage("Error occured in file upload, Record could not be saved !", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return false;
                        }
                    }
                }
                return true;
            }
            catch (Exception)
            {
                // As in every section, the exception leaves this method after the rollback call
                // and the message box.
                DALDatabaseFunctions.RollbackTransaction();
                ShowMessage("Error occured, Record could not be saved", MessageBoxButtons.OK, MessageBoxIcon.Information);
                throw;
            }
        }
        #endregion
    }

}
