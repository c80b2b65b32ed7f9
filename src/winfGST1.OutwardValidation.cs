/*
 * Runs the outward validation for one GST tab. CommanValidationForOutward picks the tab's header
 * table by type and requires at least one selected row through CommonValidationForOutward. It then
 * calls per-field checks that write error text into each row's ValidationMassage column. The
 * checks shown here share one rule: a message is appended after a comma when the column already
 * holds text, otherwise it is set, so several failures pile up on one row. Afterwards the header
 * and details tables are scanned for any non-empty message, and the grids, the tab's validate
 * button and the returned flag follow from that scan. ValidateGSTNo also calls the business layer
 * to verify GST numbers and marks the confirmed ones in AccountMaster.
 */
using VellaNo.Business.Entitites;
using VellaNo.Presentation.Windows.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BLL = VellaNo.Business.Logic;
namespace VellaNo.Presentation.Windows.GSTIndia
{
    /// <summary>
    /// This class stores all the Actions on GST Module
    /// </summary>
    public partial class winfGST1 : tmpltBase
    {
        /// <summary>
        /// This function Makes Common Validation for Outward Tabs
        /// </summary>
        /// <param name="type">Outward Type </param>
        /// <returns></returns>
        private bool CommanValidationForOutward(VellaNo.Global.GlobalRepository.GSTOutwardType type)
        {
            System.Data.DataTable dtbl = new DataTable();
            try
            {
                // Each case works on its own tab's header table, details table, grids and validate
                // button. Apart from the default branch, true is returned only when the selection
                // check passes and, where a scan follows, neither table holds a message.
                switch (type)
                {
                    // B2B runs the fullest set of checks. Their return values are discarded and
                    // the outcome is read back from the ValidationMassage column below, so for the
                    // checks shown here the call order only sets the order of the comma-joined
                    // messages on a row.
                    case Global.GlobalRepository.GSTOutwardType.b2b:
                        // Common B2B Validations
                        if (CommonValidationForOutward(dtGSTOutwardInvoiceb2b))
                        {
                            // Starts as passed and is cleared by either scan below; it is the
                            // value returned for this tab.
                            bool flag = true;
                            // Example: selected rows with InvoiceNo "A1", "A1" and "B2" give both
                            // "A1" rows the duplicate message, while "B2" stays clean.
                            IsDuplicateInvoiceNo(dtGSTOutwardInvoiceb2b);
                            // An invoice number of 17 characters is flagged against the limit of
                            // 16, while one of exactly 16 passes; a row already flagged as
                            // duplicate gets this message appended after a comma.
                            IsValidLengthOfField(dtGSTOutwardInvoiceb2b, "InvoiceNo", 16);
                            IsValidCharInInvoiceNo(dtGSTOutwardInvoiceb2b);
                            IsValidInvoiceDate(dtGSTOutwardInvoiceb2b);
                            IsBlankField(dtGSTOutwardInvoiceb2b, "GSTNo");
                            IsValidLengthOfField(dtGSTOutwardInvoiceb2b, "GSTNo", 15);
                            IsSameTaxPayerGSTNoAndGSTNo(dtGSTOutwardInvoiceb2b);
                            // Only selected rows whose GSTNo is filled and whose GSTNoValidated
                            // column is false are sent for verification, so an empty number never
                            // reaches the business layer from here.
                            ValidateGSTNo(dtGSTOutwardInvoiceb2b);
                            IsBlankField(dtGSTOutwardInvoiceb2b, "InvoiceType");
                            IsValidPlaceOfSupply(dtGSTOutwardInvoiceb2b);
                            // Any row, selected or not, with text in ValidationMassage fails the
                            // tab. Field<string> yields null for a DBNull cell, and null differs
                            // from the empty string, so a row must hold an empty string in this
                            // column to count as clean.
                            if (dtGSTOutwardInvoiceb2b.AsEnumerable().Where(x => x.Field<string>("ValidationMassage") != string.Empty).Count() > 0)
                            {
                                // The message column is shown only when it has something to read.
                                dgvOutwardInvoicesB2B.DataGridView.Columns["ValidationMassage"].Visible = true;
                                SetGridColorForValidation(dgvOutwardInvoicesB2B.DataGridView);
                                flag = false;
                                // The tab's validate button is disabled on failure; nothing in
                                // this method enables it again.
                                btnValidateDataB2B.Enabled = false;
                            }
                            // The details table is scanned as well, so a message in any details
                            // row fails the tab even when every header row is clean.
                            if (dtGSTOutwardInvoiceDetailsb2b.AsEnumerable().Where(x => x.Field<string>("ValidationMassage") != string.Empty).Count() > 0)
                            {
                                dgvOutwardInvoicesDetails.DataGridView.Columns["ValidationMassage"].Visible = true;
                                SetGridColorForValidation(dgvOutwardInvoicesDetails.DataGridView);
                                flag = false;
                                btnValidateDataB2B.Enabled = false;
                            }
                            // The header grid is made read-only whether or not the scans found
                            // messages, so it cannot be edited after any run that passed the
                            // selection check.
                            dgvOutwardInvoicesB2B.DataGridView.ReadOnly = true;
                            return flag;
                        }
                        // Reached when no row is selected: the user has already been told by
                        // CommonValidationForOutward, no check runs and no grid state changes.
                        return false;
                    case Global.GlobalRepository.GSTOutwardType.b2cl:
                        // Common B2CL Validations
                        if (CommonValidationForOutward(dtGSTOutwardInvoiceb2cl))
                        {
                            bool flag = true;
                            // B2CL reuses the duplicate invoice check and the place of supply
                            // check, with the same header and details scan and failure handling as
                            // B2B.
                            IsDuplicateInvoiceNo(dtGSTOutwardInvoiceb2cl);
                            IsValidPlaceOfSupply(dtGSTOutwardInvoiceb2cl);
                            if (dtGSTOutwardInvoiceb2cl.AsEnumerable().Where(x => x.Field<string>("ValidationMassage") != string.Empty).Count() > 0)
                            {
                                dgvOutwardInvoiceB2Cl.DataGridView.Columns["ValidationMassage"].Visible = true;
                                SetGridColorForValidation(dgvOutwardInvoiceB2Cl.DataGridView);
                                flag = false;
                                btnValidateDataB2CL.Enabled = false;
                            }
                            if (dtGSTOutwardInvoiceDetailsb2cl.AsEnumerable().Where(x => x.Field<string>("ValidationMassage") != string.Empty).Count() > 0)
                            {
                                dgvOutwardInvoiceB2CLDetails.DataGridView.Columns["ValidationMassage"].Visible = true;
                                SetGridColorForValidation(dgvOutwardInvoiceB2CLDetails.DataGridView);
                                flag = false;
                                btnValidateDataB2CL.Enabled = false;
                            }
                            dgvOutwardInvoiceB2Cl.DataGridView.ReadOnly = true;
                            return flag;
                        }
                        return false;
                    // B2CS has no field checks and no message scan: once a row is selected, the
                    // grid is locked and the tab passes.
                    case Global.GlobalRepository.GSTOutwardType.b2cs:
                        //Common B2S Validations.
                        if (CommonValidationForOutward(dtGSTOutwardInvoiceb2CS))
                        {
                            dgvOutwardInvoiceB2SC.DataGridView.ReadOnly = true;
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    case Global.GlobalRepository.GSTOutwardType.at:

                        // Common AT Validations
                        if (CommonValidationForOutward(dtGSTOutwardAdvanceTax))
                        {
                            bool flag = true;
                            IsBlankField(dtGSTOutwardAdvanceTax, "SupplyType");
                            IsValidIntraState(dtGSTOutwardAdvanceTax);
                            if (dtGSTOutwardAdvanceTax.AsEnumerable().Where(x => x.Field<string>("ValidationMassage") != string.Empty).Count() > 0)
                            {
                                dgvOutwardAdvanceTax.DataGridView.Columns["ValidationMassage"].Visible = true;
                                SetGridColorForValidation(dgvOutwardAdvanceTax.DataGridView);
                                flag = false;
                                btnValidateDataAT.Enabled = false;
                            }
                            if (dtGSTOutwardAdvanceTaxDetails.AsEnumerable().Where(x => x.Field<string>("ValidationMassage") != string.Empty).Count() > 0)
                            {
                                dgvOutwardAdvanceTaxDetails.DataGridView.Columns["ValidationMassage"].Visible = true;
                                SetGridColorForValidation(dgvOutwardAdvanceTaxDetails.DataGridView);
                                flag = false;
                                btnValidateDataAT.Enabled = false;
                            }
                            dgvOutwardAdvanceTax.DataGridView.ReadOnly = true;
                            return flag;
                        }
                        return false;
                    // Export is the only case here that hands a details table to a check, since
                    // IsValidWOPAYExportIGSTAmt receives both the export invoices and their
                    // details.
                    case Global.GlobalRepository.GSTOutwardType.exp:

                        //Common EXP Validations
                        if (CommonValidationForOutward(dtExportInvoice))
                        {
                            bool flag = true;
                            IsBlankField(dtExportInvoice, "ExportType");
                            IsValidWOPAYExportIGSTAmt(dtExportInvoice, dtExportInvoiceDetails);
                            IsValidExportShippingBillDate(dtExportInvoice);
                            if (dtExportInvoice.AsEnumerable().Where(x => x.Field<string>("ValidationMassage") != string.Empty).Count() > 0)
                            {
                                dgvExportInvoice.DataGridView.Columns["ValidationMassage"].Visible = true;
                                SetGridColorForValidation(dgvExportInvoice.DataGridView);
                                flag = false;
                                btnValidateDataExp.Enabled = false;
                            }
                            if (dtExportInvoiceDetails.AsEnumerable().Where(x => x.Field<string>("ValidationMassage") != string.Empty).Count() > 0)
                            {
                                dgvExportInvoiceDetails.DataGridView.Columns["ValidationMassage"].Visible = true;
                                SetGridColorForValidation(dgvExportInvoiceDetails.DataGridView);
                                flag = false;
                                btnValidateDataExp.Enabled = false;
                            }
                            dgvExportInvoice.DataGridView.ReadOnly = true;
                            return flag;
                        }
                        return false;
                    // HSN summary runs no field checks of its own, so the two scans below only
                    // find messages already present in the HSN tables.
                    case Global.GlobalRepository.GSTOutwardType.hsn:
                        // Common HSN Valdations.
                        if (CommonValidationForOutward(dtGSTOutwardInvoiceHSNSummary))
                        {
                            bool flag = true;
                            if (dtGSTOutwardInvoiceHSNSummary.AsEnumerable().Where(x => x.Field<string>("ValidationMassage") != string.Empty).Count() > 0)
                            {
                                dgvOutwardHsnHeader.DataGridView.Columns["ValidationMassage"].Visible = true;
                                SetGridColorForValidation(dgvOutwardHsnHeader.DataGridView);
                                flag = false;
                                btnValidateDataHSN.Enabled = false;
                            }
                            if (dtGSTOutwardInvoiceHSNSummaryDetails.AsEnumerable().Where(x => x.Field<string>("ValidationMassage") != string.Empty).Count() > 0)
                            {
                                dgvOutwardHSNDetails.DataGridView.Columns["ValidationMassage"].Visible = true;
                                SetGridColorForValidation(dgvOutwardHSNDetails.DataGridView);
                                flag = false;
                                btnValidateDataHSN.Enabled = false;
                            }
                            dgvOutwardHsnHeader.DataGridView.ReadOnly = true;
                            return flag;
                        }
                        return false;
                    // Advance tax adjusted repeats the advance tax checks, SupplyType and
                    // IsValidIntraState, on its own tables, grids and button.
                    case Global.GlobalRepository.GSTOutwardType.atadj:

                        // Common ATA Validations
                        if (CommonValidationForOutward(dtGSTOutwardInvoiceAdvanceTaxAdjusted))
                        {
                            bool flag = true;
                            IsBlankField(dtGSTOutwardInvoiceAdvanceTaxAdjusted, "SupplyType");
                            IsValidIntraState(dtGSTOutwardInvoiceAdvanceTaxAdjusted);
                            if (dtGSTOutwardInvoiceAdvanceTaxAdjusted.AsEnumerable().Where(x => x.Field<string>("ValidationMassage") != string.Empty).Count() > 0)
                            {
                                dgvOutwardwardInvoiceAdvanceTaxAdjusted.DataGridView.Columns["ValidationMassage"].Visible = true;
                                SetGridColorForValidation(dgvOutwardwardInvoiceAdvanceTaxAdjusted.DataGridView);
                                flag = false;
                                btnValidateDataATA.Enabled = false;
                            }
                            if (dtGSTOutwardInvoiceAdvanceTaxAdjustedDetails.AsEnumerable().Where(x => x.Field<string>("ValidationMassage") != string.Empty).Count() > 0)
                            {
                                dgvOutwardwardInvoiceAdvanceTaxAdjustedDeatils.DataGridView.Columns["ValidationMassage"].Visible = true;
                                SetGridColorForValidation(dgvOutwardwardInvoiceAdvanceTaxAdjustedDeatils.DataGridView);
                                flag = false;
                                btnValidateDataATA.Enabled = false;
                            }
                            dgvOutwardwardInvoiceAdvanceTaxAdjusted.DataGridView.ReadOnly = true;
                            return flag;
                        }
                        return false;
                    case Global.GlobalRepository.GSTOutwardType.cdnr:

                        //b2b= Invoice, cdnr = Nots, cdnur = Nots, doc = Document Issued.
                        if (CommonValidationForOutward(dtGSTOutwardInvoiceCreditNoteRegistered))
                        {
                            bool flag = true;
                            // Registered notes check the reason, limit both the invoice number and
                            // the note number to 16 characters, and then check and verify the
                            // GSTNo in the same order as B2B.
                            IsValidReasonForNote(dtGSTOutwardInvoiceCreditNoteRegistered);
                            IsValidLengthOfField(dtGSTOutwardInvoiceCreditNoteRegistered, "InvoiceNo", 16);
                            IsValidLengthOfField(dtGSTOutwardInvoiceCreditNoteRegistered, "NoteNo", 16);
                            IsBlankField(dtGSTOutwardInvoiceCreditNoteRegistered, "GSTNo");
                            IsValidLengthOfField(dtGSTOutwardInvoiceCreditNoteRegistered, "GSTNo", 15);
                            IsSameTaxPayerGSTNoAndGSTNo(dtGSTOutwardInvoiceCreditNoteRegistered);
                            ValidateGSTNo(dtGSTOutwardInvoiceCreditNoteRegistered);
                            if (dtGSTOutwardInvoiceCreditNoteRegistered.AsEnumerable().Where(x => x.Field<string>("ValidationMassage") != string.Empty).Count() > 0)
                            {
                                dgvOutwarInvoiceCreditNRegistered.DataGridView.Columns["ValidationMassage"].Visible = true;
                                SetGridColorForValidation(dgvOutwarInvoiceCreditNRegistered.DataGridView);
                                flag = false;
                                btnValidateDataCDNR.Enabled = false;
                            }
                            if (dtGSTOutwardInvoiceCreditNoteRegisteredDetails.AsEnumerable().Where(x => x.Field<string>("ValidationMassage") != string.Empty).Count() > 0)
                            {
                                dgvCreditNRegisteredDetails.DataGridView.Columns["ValidationMassage"].Visible = true;
                                SetGridColorForValidation(dgvCreditNRegisteredDetails.DataGridView);
                                flag = false;
                                btnValidateDataCDNR.Enabled = false;
                            }
                            dgvOutwarInvoiceCreditNRegistered.DataGridView.ReadOnly = true;
                            return flag;
                        }
                        else
                        {
                            return false;
                        }
                    // Unregistered notes, like B2CS, pass as soon as a row is selected, with the
                    // grid locked and no message scan.
                    case Global.GlobalRepository.GSTOutwardType.cdnur:

                        //b2b= Invoice, cdnr = Nots, cdnur = Nots, doc = Document Issued.
                        if (CommonValidationForOutward(dtGSTOutwardInvoiceCreditNoteUnRegistered))
                        {
                            dgvCreditNoteUnRegistered.DataGridView.ReadOnly = true;
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    case Global.GlobalRepository.GSTOutwardType.doc:
                        // Common GST Validations.
                        if (CommonValidationForOutward(dtGSTOutwardInvoiceDocumentIssued))
                        {
                            bool flag = true;
                            // Both the starting and the ending number are limited to 16
                            // characters; a row whose two numbers both exceed the limit gets two
                            // messages joined by a comma.
                            IsValidLengthOfField(dtGSTOutwardInvoiceDocumentIssued, "FromInvoiceNo", 16);
                            IsValidLengthOfField(dtGSTOutwardInvoiceDocumentIssued, "ToInvoiceNo", 16);
                            if (dtGSTOutwardInvoiceDocumentIssued.AsEnumerable().Where(x => x.Field<string>("ValidationMassage") != string.Empty).Count() > 0)
                            {
                                dgvDocumentIssued.DataGridView.Columns["ValidationMassage"].Visible = true;
                                SetGridColorForValidation(dgvDocumentIssued.DataGridView);
                                flag = false;
                                btnValidateDataDoc.Enabled = false;
                            }
                            if (dtGSTOutwardInvoiceDocumentIssuedDetails.AsEnumerable().Where(x => x.Field<string>("ValidationMassage") != string.Empty).Count() > 0)
                            {
                                dgvDocumentIssuedDetails.DataGridView.Columns["ValidationMassage"].Visible = true;
                                SetGridColorForValidation(dgvDocumentIssuedDetails.DataGridView);
                                flag = false;
                                btnValidateDataDoc.Enabled = false;
                            }
                            dgvDocumentIssued.DataGridView.ReadOnly = true;
                            return flag;
                        }
                        else
                        {
                            return false;
                        }
                    case Global.GlobalRepository.GSTOutwardType.nil:

                        // Common GST Validations.
                        if (CommonValidationForOutward(dtGSTOutwardNilData))
                        {
                            // The nil tab needs only a selection; unlike the other passing
                            // branches, its grid is not made read-only.
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    // Types without a branch here pass without any check.
                    default:
                        return true;
                }
            }
            catch (Exception)
            {

                // throw; rethrows the same exception with its original stack trace, so callers see
                // failures from the checks and from the business layer unchanged.
                throw;
            }
        }
        /// <summary>
        /// This function makes common Validations performed In Outward Tabs
        /// </summary>
        /// <param name="dtOutWard">Out Ward Tabs data table </param>
        /// <returns>returns Boolean type object</returns>
        private bool CommonValidationForOutward(DataTable dtOutWard)
        {
            try
            {
                // Field<bool> reads Selection as a non-nullable bool, so every row needs a value
                // there or the read throws. An empty table, or one with no ticked row, counts 0
                // and is rejected.
                if (dtOutWard.AsEnumerable().Where(x => x.Field<bool>("Selection")).Count() == 0)
                {
                    // The <P1> placeholder in the resource text is replaced by the caption of the
                    // selected tab, so the message names the tab being validated.
                    base.ShowMessage(Resources.ResourceAccessor.GetString("AtleastOneRowRequired").Replace("<P1>", tcGSTR1.SelectedTab.Text), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, false);
                    return false;
                }

                return true;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// To Validate GSTNo, Update AccountMaster.
        /// </summary>
        /// <param name="dtOutward"></param>
        /// <returns></returns>
        private bool ValidateGSTNo(DataTable dtOutward)
        {
            try
            {
                bool valid = true;



                // A null table is skipped and reported as valid.
                if (dtOutward != null)
                {
                    // Rows are grouped by the pair of GSTNo and AccountMasterId, so each pair is
                    // sent once. Three selected rows with the same number under account 12 become
                    // one taxpayer, while the same number under accounts 12 and 40 becomes two.
                    List<Taxpayer> taxPayers = dtOutward.AsEnumerable()
                                                                                    .Where(r => Convert.ToBoolean(r["Selection"]) == true
                                                                                                                                && Convert.ToBoolean(r["GSTNoValidated"]) == false
                                                                                                                                && string.IsNullOrEmpty(Convert.ToString(r["GSTNo"])) == false)
                                                                                    .GroupBy(r => new { GSTNo = Convert.ToString(r["GSTNo"]), AccountMasterId = Convert.ToDecimal(r["AccountMasterId"]) })
                                                                                    .Select(r => new Taxpayer { gstin = Convert.ToString(r.First()["GSTNo"]), AccountMasterId = Convert.ToDecimal(r.First()["AccountMasterId"]) })
                                                                                    .ToList();
                    // An empty list means every selected number is blank or already marked as
                    // validated, and the business layer is not called.
                    if (taxPayers != null && taxPayers.Count > 0)
                    {
                        Taxpayers txp = new Taxpayers();

                        txp.taxpayers = taxPayers;

                        // txp is replaced by the returned object, and the loops below read
                        // status_cd, gstin, error_msg and AccountMasterId from it, not from the
                        // list that was sent.
                        txp = BLL.BLLGlobalFunction.ValidateGSTNo(txp);

                        if (txp != null && txp.taxpayers != null)
                        {
                            // All works as a loop here: every lambda returns true, so All never
                            // stops early and visits every returned taxpayer whose status_cd is
                            // "0".
                            txp.taxpayers.Where(r => r.status_cd == "0")
                                                .All(r =>
                                                {
                                                    // Rows are matched by GSTNo text alone among
                                                    // selected rows, without the AccountMasterId or
                                                    // GSTNoValidated filters used to build the request,
                                                    // so every selected row carrying a rejected number
                                                    // gets its error_msg.
                                                    dtOutward.AsEnumerable().Where(r1 => Convert.ToBoolean(r1["Selection"]) == true && Convert.ToString(r1["GSTNo"]) == r.gstin)
                                                            .All(r1 =>
                                                            {
                                                                // A row that already holds a length message gets ","
                                                                // plus error_msg appended; an empty one receives
                                                                // error_msg alone.
                                                                if (Convert.ToString(r1["ValidationMassage"]) != string.Empty)
                                                                {
                                                                    // If already validation massage contains data then append GSTNO error massages.
                                                                    r1["ValidationMassage"] = (r1["ValidationMassage"]?.ToString() + "," + r.error_msg);

                                                                }
                                                                else
                                                                {
                                                                    // Set GSTNO error Massage.
                                                                    r1["ValidationMassage"] = r.error_msg;
                                                                }
                                                                // Any rejected number that matches at least one row
                                                                // makes the method return false; a rejected number
                                                                // with no matching row leaves valid unchanged.
                                                                valid = false;
                                                                return true;
                                                            });
                                                    return true;
                                                });
                            // Taxpayers whose status_cd is "1" have their AccountMasterId values
                            // joined, so 12 and 40 give "12,40". Any other status code leads to
                            // neither a message nor an update.
                            string joinedDetails = string.Join(",", txp.taxpayers.Where(r => r.status_cd == "1").Select(r => r.AccountMasterId));
                            // With no confirmed taxpayer the string is empty and no statement
                            // runs.
                            if (string.IsNullOrEmpty(joinedDetails) == false)
                            {
                                // The ids are placed directly into the IN list, giving "... WHERE
                                // AccountMasterId IN (12,40)" for the example above.
                                string query = "UPDATE AccountMaster SET GSTNoValidated = 1 WHERE AccountMasterId IN (" + joinedDetails + ")";
                                // Only the AccountMaster table is updated; this method leaves the
                                // GSTNoValidated column of the rows in dtOutward at its old value.
                                BLL.BLLGlobalFunction.ExecuteQuery(query, Global.GlobalRepository.Execute.ExecuteNonQuery, null);
                            }
                        }
                    }
                }
                return valid;
            }
            catch (Exception)
            {

                throw;
            }
        }
        /// <summary>
        /// To Check Invoice Duplication
        /// </summary>
        /// <param name="dtOutward"></param>
        /// <returns></returns>
        private bool IsDuplicateInvoiceNo(DataTable dtOutward)
        {
            try
            {
                bool flag = false;

                // Only selected rows whose InvoiceNo is not the empty string are counted, and
                // grouping compares the text exactly, so "inv1" and "INV1" are different numbers.
                dtOutward.AsEnumerable().Where(x => x.Field<bool>("Selection") && x.Field<string>("InvoiceNo") != string.Empty)
                    .GroupBy(o => new { InvoiceNo = o.Field<string>("InvoiceNo") })
                    .Select(g => new { InvoiceNo = g.First()["InvoiceNo"].ToString(), ginoicenocount = g.Count() })
                    .Where(x => x.ginoicenocount > 1)
                    .All(z =>
                   {
                       // The rows to flag are looked up in the whole table without the Selection
                       // filter, so an unselected row that shares a duplicated number is flagged
                       // too and fails the tab's scan.
                       dtOutward.AsEnumerable().Where(o => Convert.ToString(o["InvoiceNo"]) == z.InvoiceNo).All(f =>
                       {
                           // Follows the same append-or-set rule as the other checks and keeps
                           // earlier messages on the row.
                           if (Convert.ToString(f["ValidationMassage"]) != string.Empty)
                           {
                               // If already validation massage contains data then append error massages.
                               f["ValidationMassage"] = (f["ValidationMassage"]?.ToString() + ",[InvoiceNo] duplicate invoice no. found");

                           }
                           else
                           {
                               // Set error Massage.
                               f["ValidationMassage"] = "[InvoiceNo] duplicate invoice no. found";
                           }
                           // Returning true keeps All going over every matching row; the outer
                           // lambda does the same, so every duplicated number is processed.
                           return true;
                       });
                       return true;
                   });
                return flag;
            }
            catch (Exception)
            {

                throw;
            }
        }
        /// <summary>
        /// To Check Valid Field Length
        /// </summary>
        /// <param name="dtOutward"></param>
        /// <param name="fieldName"></param>
        /// <param name="validLength"></param>
        /// <returns></returns>
        private bool IsValidLengthOfField(DataTable dtOutward, string fieldName, int validLength)
        {
            try
            {
                bool flag = true;
                // Only selected rows are checked. An empty cell, including DBNull, whose ToString
                // is empty, is skipped, and a row fails only when its text is strictly longer than
                // validLength. A fieldName that is not in the table makes the row indexer throw.
                dtOutward.AsEnumerable()
                   .Where(o => o.Field<bool>("Selection") && o[fieldName].ToString() != string.Empty && o[fieldName].ToString().Length > validLength)
                   .All(x =>
                   {

                       // The message names the field and the limit; for GSTNo with 15 it reads
                       // "[GSTNo] length exceeds, it should not be more than15".
                       if (Convert.ToString(x["ValidationMassage"]) != string.Empty)
                       {
                           // If already validation massage contains data then append error massages.
                           x["ValidationMassage"] = x["ValidationMassage"]?.ToString() + ",[" + fieldName + "] length exceeds, it should not be more than" + validLength;

                       }
                       else
                       {
                           // Set error Massage.
                           x["ValidationMassage"] = "[" + fieldName + "] length exceeds, it should not be more than" + validLength + "";
                       }
                       return true;
                   });
                return flag;
            }
            catch (Exception)
            {

                throw;
            }
        }
    }
}
