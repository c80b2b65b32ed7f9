/*
 * Checks, through the business layer, how the GST portal answered earlier uploads, and writes the
 * outcome back into the grid's table and the database. Rows that carry a GSTN reference and an
 * OperationalFlag of 0 are grouped by distinct reference, and each reference is verified on its
 * own. Depending on the status, rows become 1 (accepted), stay 0 (still processing) or become 2
 * (refused, with a message). The refused format's grid then reveals its message column and
 * disables its verify button. A single message box gathers in-progress references and errors
 * across all batches, and the boolean result is true only when nothing needs reporting.
 */
using VellaNo.Business.Entitites;
using VellaNo.Business.Logic;
using VellaNo.Global;
using VellaNo.Presentation.Windows.Controls;
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using static VellaNo.Global.GlobalRepository;

namespace VellaNo.Presentation.Windows.GSTIndia
{
    public partial class winfGST1 : tmpltBase
    {
        #region Methods

        /// <summary>
        /// Returns true only when every batch was accepted and no row in the table is flagged 2. It
        /// returns false when anything was reported to the user or when no row qualified for
        /// verification. It updates dtVerifyUploadData in place, so callers see each row's new flag
        /// and message.
        /// </summary>
        private bool VerifyUpload(GSTNFileFormatType fileFormatType, DataTable dtVerifyUploadData)
        {
            // Final text for the message box, assembled after the loop from the in-progress list
            // and the error lines.
            StringBuilder register = new StringBuilder();
            // Comma-separated references still being processed by the portal, for example "R1,R2"
            // after two such batches.
            string gstnReferenceNo = string.Empty;
            // One line per refused batch. Lines after the first are preceded by a newline.
            StringBuilder sbErrorAppend = new StringBuilder();
            try
            {
                // Counts first because CopyToDataTable throws InvalidOperationException on an
                // empty sequence. With no qualifying rows, control falls through to the final
                // return false.
                if (dtVerifyUploadData.AsEnumerable().Where(r => !string.IsNullOrEmpty(r["GSTNReferenceNo"].ToString()) && Convert.ToInt16((r["OperationalFlag"])) == 0).Count() > 0)
                {
                    // A detached copy of the qualifying rows. This copy is what goes to the portal
                    // check, while results are written to dtVerifyUploadData.
                    DataTable dtRemains = dtVerifyUploadData.AsEnumerable().Where(r => !string.IsNullOrEmpty(r["GSTNReferenceNo"].ToString()) && Convert.ToInt16((r["OperationalFlag"])) == 0).CopyToDataTable();
                    if (dtRemains != null && dtRemains.Rows.Count > 0)
                    {
                        // Called once, before oGSTR1 is read or written in the loop below.
                        fillGSTRNObject();

                        // The query is lazy, so Count() and the foreach each re-run it over
                        // dtRemains. That is stable because the loop writes only to
                        // dtVerifyUploadData, never to dtRemains. Distinct makes each reference be
                        // verified once even when many rows share it.
                        var arGSTNReferenceNo = dtRemains.AsEnumerable().Where(a => a.RowState != DataRowState.Deleted && a.RowState != DataRowState.Detached).Where(b => !string.IsNullOrEmpty(b["GSTNReferenceNo"].ToString())).Select(c => Convert.ToString(c.Field<object>("GSTNReferenceNo"))).Distinct();
                        if (arGSTNReferenceNo != null && arGSTNReferenceNo.Count() > 0)
                        {
                            foreach (string GSTNReferenceNo in arGSTNReferenceNo)
                            {
                                // oGSTR1 is a shared field. Its reference number is overwritten
                                // for each batch, and every row filter below compares against it,
                                // so it must be set before the verify call and the updates.
                                oGSTR1.GSTNReferenceNo = GSTNReferenceNo;

                                // The whole dtRemains table goes with every reference. Only the
                                // reference in oGSTR1 changes between calls.
                                VerifyUploadResponse oResponse = BLLGlobalFunction.VerifyGSTNFileUpload(fileFormatType, oGSTR1, dtRemains);

                                // The target table depends only on fileFormatType, so it is the
                                // same on each pass. An empty name blocks the per-row save further
                                // down.
                                string tableName = BLLGlobalFunction.GetSQLTableNameForGSTNFileFormat(fileFormatType);
                                // Reset per batch. It stays 0 for "IP", becomes 1 for "P" and 2
                                // for any other status, and is later sent as the batch-level flag.
                                short operationlFlag = 0;
                                string messsage = string.Empty;

                                // The status code is compared in lower case, so "P" and "p" both
                                // count as processed.
                                if (oResponse.status_cd.ToString().ToLower() == "p")
                                {
                                    operationlFlag = 1;
                                    // All() is used only to run the lambda on each matched row.
                                    // Because the lambda always returns true, All never stops
                                    // early and every row of the batch is updated.
                                    dtVerifyUploadData.AsEnumerable().Where(r => Convert.ToString(r["GSTNReferenceNo"]) == oGSTR1.GSTNReferenceNo).All(r =>
                                    {
                                        r["ValidationMassage"] = string.Empty;
                                        r["OperationalFlag"] = operationlFlag;
                                        return true;
                                    });
                                }
                                else if (oResponse.status_cd.ToString().ToLower() == "ip")
                                {
                                    // Flag 0 is kept, so these rows still match the entry filter
                                    // and are checked again on the next run.
                                    dtVerifyUploadData.AsEnumerable().Where(r => Convert.ToString(r["GSTNReferenceNo"]) == oGSTR1.GSTNReferenceNo).All(r =>
                                    {
                                        r["ValidationMassage"] = string.Empty;
                                        r["OperationalFlag"] = 0;
                                        return true;
                                    });

                                    // Builds the in-progress list. The first reference is stored
                                    // alone, and later ones are added after a comma.
                                    if (string.IsNullOrEmpty(gstnReferenceNo))
                                    {
                                        gstnReferenceNo = oGSTR1.GSTNReferenceNo;
                                    }
                                    else
                                    {
                                        gstnReferenceNo = gstnReferenceNo + "," + oGSTR1.GSTNReferenceNo;
                                    }
                                }
                                else
                                {
                                    // Every status other than "P" or "IP" counts as a refusal, and
                                    // rows hit by it get flag 2.
                                    operationlFlag = 2;
                                    // A refusal without an error report refuses the whole batch under its status.
                                    oResponse.error_report = oResponse.error_report ?? new ErrorReport { error_cd = oResponse.status_cd, error_msg = "Upload refused by the portal (status " + oResponse.status_cd + ")." };
                                    // A report with a top-level message refuses the whole batch
                                    // with that text. Only a report without one reaches the
                                    // per-record handling in the switch.
                                    if (oResponse.error_report != null && oResponse.error_report.error_msg != null)
                                    {
                                        // Each row of the batch gets the same message and flag 2,
                                        // whatever its invoice.
                                        dtVerifyUploadData.AsEnumerable().Where(r => Convert.ToString(r["GSTNReferenceNo"]) == oGSTR1.GSTNReferenceNo).All(r =>
                                        {
                                            r["ValidationMassage"] = oResponse.error_report.error_msg.ToString();
                                            r["OperationalFlag"] = operationlFlag;
                                            return true;
                                        });

                                        // Avoids a leading newline. Two refused batches produce
                                        // "For GSTN Reference No : R1 - Verifying file upload
                                        // failed E1 : msg", then a newline and the same for R2.
                                        if (string.IsNullOrEmpty(sbErrorAppend.ToString()))
                                        {
                                            sbErrorAppend.Append("For GSTN Reference No : " + oGSTR1.GSTNReferenceNo + " - ");
                                            sbErrorAppend.Append("Verifying file upload failed " + oResponse.error_report.error_cd + " : " + oResponse.error_report.error_msg);
                                        }
                                        else
                                        {
                                            sbErrorAppend.Append(Environment.NewLine);
                                            sbErrorAppend.Append("For GSTN Reference No : " + oGSTR1.GSTNReferenceNo + " - ");
                                            sbErrorAppend.Append("Verifying file upload failed " + oResponse.error_report.error_cd + " : " + oResponse.error_report.error_msg);
                                        }
                                    }
                                    else
                                    {
                                        // Each case follows the same three steps. First it flags 2
                                        // on rows that match a record-level error entry. Next it
                                        // turns rows of this batch still at 0 into 1. Last, if any
                                        // row holds a message, it shows the message column,
                                        // colours the grid and disables that format's verify
                                        // button.
                                        switch (fileFormatType)
                                        {
                                            #region B2B

                                            case GSTNFileFormatType.B2B:

                                                // With no B2B entries, nothing is flagged 2 here,
                                                // and the sweep below marks the whole batch as
                                                // accepted.
                                                if (oResponse.error_report.b2b != null)
                                                {
                                                    foreach (B2BError b2bError in oResponse.error_report.b2b)
                                                    {
                                                        // Only the first invoice of each error entry is
                                                        // used. Dates are compared as dd/MM/yyyy text, so
                                                        // any time part is ignored. Rows must also match the
                                                        // counterparty GSTIN (ctin), but the filter does not
                                                        // restrict them to the current reference.
                                                        dtVerifyUploadData.AsEnumerable().Where(r => Convert.ToString(r["InvoiceNo"]) == Convert.ToString(b2bError.inv[0].inum) && Convert.ToDateTime(r["InvoiceDate"]).ToString("dd/MM/yyyy") == Convert.ToDateTime(Convert.ToString(b2bError.inv[0].idt)).ToString("dd/MM/yyyy") && Convert.ToString(r["GSTNo"]) == Convert.ToString(b2bError.ctin)).All(r =>
                                                        {
                                                            r["ValidationMassage"] = b2bError.error_msg;
                                                            r["OperationalFlag"] = operationlFlag;
                                                            return true;
                                                        });
                                                    }
                                                }

                                                // Must run after the error matching. Rows already
                                                // set to 2 are skipped by the flag == 0 filter, so
                                                // only unmatched rows of this batch become accepted.
                                                dtVerifyUploadData.AsEnumerable().Where(r => Convert.ToString(r["GSTNReferenceNo"]) == oGSTR1.GSTNReferenceNo && Convert.ToInt32(r["OperationalFlag"]) == 0).All(r =>
                                                {
                                                    r["ValidationMassage"] = string.Empty;
                                                    r["OperationalFlag"] = 1;
                                                    return true;
                                                });

                                                // Scans the whole table, including rows of earlier
                                                // batches, so a message left from a previous
                                                // reference also triggers the grid change.
                                                if (dtVerifyUploadData.AsEnumerable().Where(x => x.Field<string>("ValidationMassage") != string.Empty).Count() > 0)
                                                {
                                                    // Shows the message column so the user can see why
                                                    // each row was refused.
                                                    dgvOutwardInvoicesB2B.DataGridView.Columns["ValidationMassage"].Visible = true;
                                                    SetGridColorForValidation(dgvOutwardInvoicesB2B.DataGridView);
                                                    // Disables further verification from this grid once
                                                    // messages are shown.
                                                    btnVerifyUploadB2B.Enabled = false;
                                                }

                                                break;

                                            #endregion

                                            #region B2CL

                                            case GSTNFileFormatType.B2CL:

                                                if (oResponse.error_report.b2cl != null)
                                                {
                                                    foreach (B2CLError b2clError in oResponse.error_report.b2cl)
                                                    {
                                                        // B2CL rows are matched on invoice number and date
                                                        // only. There is no GSTIN or reference filter.
                                                        dtVerifyUploadData.AsEnumerable().Where(r => Convert.ToString(r["InvoiceNo"]) == Convert.ToString(b2clError.inv[0].inum) && Convert.ToDateTime(r["InvoiceDate"]).ToString("dd/MM/yyyy") == Convert.ToDateTime(Convert.ToString(b2clError.inv[0].idt)).ToString("dd/MM/yyyy")).All(r =>
                                                        {
                                                            r["ValidationMassage"] = b2clError.error_msg;
                                                            r["OperationalFlag"] = operationlFlag;
                                                            return true;
                                                        });
                                                    }
                                                }

                                                // Marks the remaining unflagged rows of this batch
                                                // as accepted, after errors were placed.
                                                dtVerifyUploadData.AsEnumerable().Where(r => Convert.ToString(r["GSTNReferenceNo"]) == oGSTR1.GSTNReferenceNo && Convert.ToInt32(r["OperationalFlag"]) == 0).All(r =>
                                                {
                                                    r["ValidationMassage"] = string.Empty;
                                                    r["OperationalFlag"] = 1;
                                                    return true;
                                                });

                                                // Any message in the table, not just in this batch,
                                                // switches the B2CL grid to show validation.
                                                if (dtVerifyUploadData.AsEnumerable().Where(x => x.Field<string>("ValidationMassage") != string.Empty).Count() > 0)
                                                {
                                                    dgvOutwardInvoiceB2Cl.DataGridView.Columns["ValidationMassage"].Visible = true;
                                                    SetGridColorForValidation(dgvOutwardInvoiceB2Cl.DataGridView);
                                                    btnVerifyUploadB2CL.Enabled = false;
                                                }

                                                break;

                                            #endregion

                                            #region AT

                                            case GSTNFileFormatType.AT:

                                                if (oResponse.error_report.at != null)
                                                {
                                                    foreach (ATError atError in oResponse.error_report.at)
                                                    {
                                                        // AT errors identify rows by place of supply,
                                                        // limited to the current reference. Every row with
                                                        // that state code in the batch receives the message.
                                                        dtVerifyUploadData.AsEnumerable().Where(r => Convert.ToString(r["PlaceOfSupply"]) == Convert.ToString(atError.pos) && Convert.ToString(r["GSTNReferenceNo"]) == oGSTR1.GSTNReferenceNo).All(r =>
                                                        {
                                                            r["ValidationMassage"] = atError.error_msg;
                                                            r["OperationalFlag"] = operationlFlag;
                                                            return true;
                                                        });
                                                    }
                                                }

                                                // Rows of this batch not hit by an AT error become
                                                // accepted.
                                                dtVerifyUploadData.AsEnumerable().Where(r => Convert.ToString(r["GSTNReferenceNo"]) == oGSTR1.GSTNReferenceNo && Convert.ToInt32(r["OperationalFlag"]) == 0).All(r =>
                                                {
                                                    r["ValidationMassage"] = string.Empty;
                                                    r["OperationalFlag"] = 1;
                                                    return true;
                                                });

                                                // Reveals and colours the advance-tax grid when any
                                                // row carries a message.
                                                if (dtVerifyUploadData.AsEnumerable().Where(x => x.Field<string>("ValidationMassage") != string.Empty).Count() > 0)
                                                {
                                                    dgvOutwardAdvanceTax.DataGridView.Columns["ValidationMassage"].Visible = true;
                                                    SetGridColorForValidation(dgvOutwardAdvanceTax.DataGridView);
                                                    btnVerifyUploadAT.Enabled = false;
                                                }

                                                break;

                                            #endregion

                                            #region B2CS

                                            case GSTNFileFormatType.B2CS:

                                                if (oResponse.error_report.b2cs != null)
                                                {
                                                    foreach (B2CSError b2csError in oResponse.error_report.b2cs)
                                                    {
                                                        // As in AT, B2CS errors match all rows of the batch
                                                        // that share the place of supply.
                                                        dtVerifyUploadData.AsEnumerable().Where(r => Convert.ToString(r["PlaceOfSupply"]) == Convert.ToString(b2csError.pos) && Convert.ToString(r["GSTNReferenceNo"]) == oGSTR1.GSTNReferenceNo).All(r =>
                                                        {
                                                            r["ValidationMassage"] = b2csError.error_msg;
                                                            r["OperationalFlag"] = operationlFlag;
                                                            return true;
                                                        });
                                                    }
                                                }

                                                // Unmatched B2CS rows of the batch become accepted.
                                                dtVerifyUploadData.AsEnumerable().Where(r => Convert.ToString(r["GSTNReferenceNo"]) == oGSTR1.GSTNReferenceNo && Convert.ToInt32(r["OperationalFlag"]) == 0).All(r =>
                                                {
                                                    r["ValidationMassage"] = string.Empty;
                                                    r["OperationalFlag"] = 1;
                                                    return true;
                                                });

                                                // Switches the B2CS grid to validation view when any
                                                // message exists.
                                                if (dtVerifyUploadData.AsEnumerable().Where(x => x.Field<string>("ValidationMassage") != string.Empty).Count() > 0)
                                                {
                                                    dgvOutwardInvoiceB2SC.DataGridView.Columns["ValidationMassage"].Visible = true;
                                                    SetGridColorForValidation(dgvOutwardInvoiceB2SC.DataGridView);
                                                    btnVerifyUploadB2CS.Enabled = false;
                                                }
                                                break;

                                            #endregion

                                            #region CDNR

                                            case GSTNFileFormatType.CDNR:

                                                if (oResponse.error_report.cdnr != null)
                                                {
                                                    foreach (CDNRError cdnrError in oResponse.error_report.cdnr)
                                                    {
                                                        // A CDNR row must match all five keys of the first
                                                        // note in the entry: note number and date, invoice
                                                        // number and date (compared as dd/MM/yyyy), and
                                                        // GSTIN.
                                                        dtVerifyUploadData.AsEnumerable().Where(r => Convert.ToString(r["NoteNo"]) == Convert.ToString(cdnrError.nt[0].nt_num) && Convert.ToDateTime(r["NoteDate"]).ToString("dd/MM/yyyy") == Convert.ToDateTime(Convert.ToString(cdnrError.nt[0].nt_dt)).ToString("dd/MM/yyyy") && Convert.ToString(r["InvoiceNo"]) == Convert.ToString(cdnrError.nt[0].inum) && Convert.ToDateTime(r["InvoiceDate"]).ToString("dd/MM/yyyy") == Convert.ToDateTime(Convert.ToString(cdnrError.nt[0].idt)).ToString("dd/MM/yyyy") && Convert.ToString(r["GSTNo"]) == Convert.ToString(cdnrError.ctin)).All(r =>
                                                        {
                                                            r["ValidationMassage"] = cdnrError.error_msg;
                                                            r["OperationalFlag"] = operationlFlag;
                                                            return true;
                                                        });
                                                    }
                                                }

                                                // Notes of this batch that no entry matched become
                                                // accepted.
                                                dtVerifyUploadData.AsEnumerable().Where(r => Convert.ToString(r["GSTNReferenceNo"]) == oGSTR1.GSTNReferenceNo && Convert.ToInt32(r["OperationalFlag"]) == 0).All(r =>
                                                {
                                                    r["ValidationMassage"] = string.Empty;
                                                    r["OperationalFlag"] = 1;
                                                    return true;
                                                });

                                                // Shows and colours the registered credit-note grid
                                                // when messages exist.
                                                if (dtVerifyUploadData.AsEnumerable().Where(x => x.Field<string>("ValidationMassage") != string.Empty).Count() > 0)
                                                {
                                                    dgvOutwarInvoiceCreditNRegistered.DataGridView.Columns["ValidationMassage"].Visible = true;
                                                    SetGridColorForValidation(dgvOutwarInvoiceCreditNRegistered.DataGridView);
                                                    btnVerifyUploadCDNR.Enabled = false;
                                                }
                                                break;

                                            #endregion

                                            #region CDNUR

                                            case GSTNFileFormatType.CDNUR:

                                                if (oResponse.error_report.cdnur != null)
                                                {
                                                    foreach (CDNURError cdnurError in oResponse.error_report.cdnur)
                                                    {
                                                        // CDNUR entries carry the note number and date
                                                        // directly rather than in a nested list. Matching is
                                                        // limited to the current reference.
                                                        dtVerifyUploadData.AsEnumerable().Where(r => Convert.ToString(r["NoteNo"]) == Convert.ToString(cdnurError.nt_num) && Convert.ToDateTime(r["NoteDate"]).ToString("dd/MM/yyyy") == Convert.ToDateTime(Convert.ToString(cdnurError.nt_dt)).ToString("dd/MM/yyyy") && Convert.ToString(r["GSTNReferenceNo"]) == oGSTR1.GSTNReferenceNo).All(r =>
                                                        {
                                                            r["ValidationMassage"] = cdnurError.error_msg;
                                                            r["OperationalFlag"] = operationlFlag;
                                                            return true;
                                                        });
                                                    }
                                                }

                                                // Remaining unflagged CDNUR rows of the batch become
                                                // accepted.
                                                dtVerifyUploadData.AsEnumerable().Where(r => Convert.ToString(r["GSTNReferenceNo"]) == oGSTR1.GSTNReferenceNo && Convert.ToInt32(r["OperationalFlag"]) == 0).All(r =>
                                                {
                                                    r["ValidationMassage"] = string.Empty;
                                                    r["OperationalFlag"] = 1;
                                                    return true;
                                                });

                                                // Switches the unregistered credit-note grid to
                                                // validation view.
                                                if (dtVerifyUploadData.AsEnumerable().Where(x => x.Field<string>("ValidationMassage") != string.Empty).Count() > 0)
                                                {
                                                    dgvCreditNoteUnRegistered.DataGridView.Columns["ValidationMassage"].Visible = true;
                                                    SetGridColorForValidation(dgvCreditNoteUnRegistered.DataGridView);
                                                    btnVerifyUploadCDNUR.Enabled = false;
                                                }

                                                break;

                                            #endregion

                                            #region EXP

                                            case GSTNFileFormatType.EXP:

                                                if (oResponse.error_report.exp != null)
                                                {
                                                    foreach (EXPError expError in oResponse.error_report.exp)
                                                    {
                                                        // Export rows must match the first invoice's number,
                                                        // shipping bill number, and shipping bill date
                                                        // compared as dd/MM/yyyy.
                                                        dtVerifyUploadData.AsEnumerable().Where(r => Convert.ToString(r["InvoiceNo"]) == Convert.ToString(expError.inv[0].inum) && Convert.ToString(r["ShippingBillNo"]) == Convert.ToString(expError.inv[0].sbnum) && Convert.ToDateTime(r["ShippingBillDate"]).ToString("dd/MM/yyyy") == Convert.ToDateTime(Convert.ToString(expError.inv[0].sbdt)).ToString("dd/MM/yyyy")).All(r =>
                                                        {
                                                            r["ValidationMassage"] = expError.error_msg;
                                                            r["OperationalFlag"] = operationlFlag;
                                                            return true;
                                                        });
                                                    }
                                                }

                                                // Export rows of the batch left at 0 become
                                                // accepted.
                                                dtVerifyUploadData.AsEnumerable().Where(r => Convert.ToString(r["GSTNReferenceNo"]) == oGSTR1.GSTNReferenceNo && Convert.ToInt32(r["OperationalFlag"]) == 0).All(r =>
                                                {
                                                    r["ValidationMassage"] = string.Empty;
                                                    r["OperationalFlag"] = 1;
                                                    return true;
                                                });

                                                // Shows and colours the export grid when any row
                                                // holds a message.
                                                if (dtVerifyUploadData.AsEnumerable().Where(x => x.Field<string>("ValidationMassage") != string.Empty).Count() > 0)
                                                {
                                                    dgvExportInvoice.DataGridView.Columns["ValidationMassage"].Visible = true;
                                                    SetGridColorForValidation(dgvExportInvoice.DataGridView);
                                                    btnVerifyUploadExp.Enabled = false;
                                                }
                                                break;

                                            #endregion

                                            #region HSN

                                            case GSTNFileFormatType.HSN:

                                                if (oResponse.error_report.hsn != null)
                                                {
                                                    foreach (HSNError hsnError in oResponse.error_report.hsn)
                                                    {
                                                        // HSN rows must match the code, description and unit
                                                        // of the first data entry, within the current
                                                        // reference. A difference in description text alone
                                                        // prevents the match.
                                                        dtVerifyUploadData.AsEnumerable().Where(r => Convert.ToString(r["HSNCode"]) == Convert.ToString(hsnError.data[0].hsn_sc) && Convert.ToString(r["HSNDescription"]) == Convert.ToString(hsnError.data[0].desc) && Convert.ToString(r["UnitOfMeasure"]) == Convert.ToString(hsnError.data[0].uqc) && Convert.ToString(r["GSTNReferenceNo"]) == oGSTR1.GSTNReferenceNo).All(r =>
                                                        {
                                                            r["ValidationMassage"] = hsnError.error_msg;
                                                            r["OperationalFlag"] = operationlFlag;
                                                            return true;
                                                        });
                                                    }
                                                }

                                                // HSN rows of this batch without a matched error
                                                // become accepted.
                                                dtVerifyUploadData.AsEnumerable().Where(r => Convert.ToString(r["GSTNReferenceNo"]) == oGSTR1.GSTNReferenceNo && Convert.ToInt32(r["OperationalFlag"]) == 0).All(r =>
                                                {
                                                    r["ValidationMassage"] = string.Empty;
                                                    r["OperationalFlag"] = 1;
                                                    return true;
                                                });

                                                // Switches the HSN grid to validation view.
                                                if (dtVerifyUploadData.AsEnumerable().Where(x => x.Field<string>("ValidationMassage") != string.Empty).Count() > 0)
                                                {
                                                    dgvOutwardHsnHeader.DataGridView.Columns["ValidationMassage"].Visible = true;
                                                    SetGridColorForValidation(dgvOutwardHsnHeader.DataGridView);
                                                    btnVerifyUploadHSN.Enabled = false;
                                                }
                                                break;

                                            #endregion

                                            #region TXPD

                                            case GSTNFileFormatType.TXPD:

                                                if (oResponse.error_report.txpd != null)
                                                {
                                                    foreach (TXPDError txpdError in oResponse.error_report.txpd)
                                                    {
                                                        // TXPD errors match rows by place of supply within
                                                        // the current reference, like AT.
                                                        dtVerifyUploadData.AsEnumerable().Where(r => Convert.ToString(r["PlaceOfSupply"]) == Convert.ToString(txpdError.pos) && Convert.ToString(r["GSTNReferenceNo"]) == oGSTR1.GSTNReferenceNo).All(r =>
                                                        {
                                                            r["ValidationMassage"] = txpdError.error_msg;
                                                            r["OperationalFlag"] = operationlFlag;
                                                            return true;
                                                        });
                                                    }

                                                    // Unlike the other cases, this sweep and the grid
                                                    // update below sit inside the null check. So they
                                                    // run only when the report carries TXPD entries.
                                                    dtVerifyUploadData.AsEnumerable().Where(r => Convert.ToString(r["GSTNReferenceNo"]) == oGSTR1.GSTNReferenceNo && Convert.ToInt32(r["OperationalFlag"]) == 0).All(r =>
                                                    {
                                                        r["ValidationMassage"] = string.Empty;
                                                        r["OperationalFlag"] = 1;
                                                        return true;
                                                    });

                                                    // Shows and colours the adjusted-advance grid when
                                                    // any message exists.
                                                    if (dtVerifyUploadData.AsEnumerable().Where(x => x.Field<string>("ValidationMassage") != string.Empty).Count() > 0)
                                                    {
                                                        dgvOutwardwardInvoiceAdvanceTaxAdjusted.DataGridView.Columns["ValidationMassage"].Visible = true;
                                                        SetGridColorForValidation(dgvOutwardwardInvoiceAdvanceTaxAdjusted.DataGridView);
                                                        btnVerifyUploadATA.Enabled = false;
                                                    }
                                                }
                                                break;

                                                #endregion
                                            // Other formats leave rows untouched: they keep their
                                            // flags and messages even though the batch-level flag
                                            // is 2.
                                            default: break;
                                        }
                                    }
                                }

                                // When rows carry their own source table and id, each row is saved
                                // on its own with its own flag and message. The loop walks the
                                // rows of the current batch only.
                                if (dtVerifyUploadData.Columns.Contains("TableName") && dtVerifyUploadData.Columns.Contains("ReferenceId"))
                                {
                                    // Visits every row of the batch, including rows already saved
                                    // with an earlier flag.
                                    foreach (DataRow dr in dtVerifyUploadData.AsEnumerable().Where(r => Convert.ToString(r["GSTNReferenceNo"]) == oGSTR1.GSTNReferenceNo))
                                    {
                                        string TableNameIndividual = string.Empty;
                                        // Defaults to 0, which skips the save below when the
                                        // column is null or not numeric.
                                        int ReferenceId = 0;

                                        if (dr["TableName"] != DBNull.Value)
                                        {
                                            TableNameIndividual = dr["TableName"].ToString();
                                        }
                                        if (dr["ReferenceId"] != DBNull.Value)
                                        {
                                            // A failed parse leaves ReferenceId at 0, so that row
                                            // is not saved.
                                            int.TryParse(dr["ReferenceId"].ToString(), out ReferenceId);
                                        }

                                        messsage = Convert.ToString(dr["ValidationMassage"]);
                                        // Uses the row's own flag rather than the batch flag. In a
                                        // refused batch, accepted rows are saved as 1 and matched
                                        // rows as 2.
                                        operationlFlag = Convert.ToInt16(dr["OperationalFlag"]);

                                        // The save needs a source table, a positive id and a
                                        // target table for the format. If any is missing, the row
                                        // is skipped silently.
                                        if (!string.IsNullOrEmpty(TableNameIndividual) && ReferenceId > 0 && !string.IsNullOrEmpty(tableName))
                                        {
                                            BLLGlobalFunction.VerifiedGSTRFileUploadResponseUpdate(tableName, TableNameIndividual, ReferenceId, oGSTR1.GSTNReferenceNo, operationlFlag, messsage);
                                        }
                                    }
                                }
                                else
                                {
                                    if (fileFormatType == GSTNFileFormatType.B2CS)
                                    {
                                        // Distinct here compares DataRow instances, so each row of
                                        // the batch yields one call. Every call sends the
                                        // batch-level flag, not the row's own.
                                        dtVerifyUploadData.AsEnumerable().Where(r => Convert.ToString(r["GSTNReferenceNo"]) == oGSTR1.GSTNReferenceNo).Distinct().Select(r => new { PlaceOfSupply = Convert.ToString(r["PlaceOfSupply"]), ValidationMessage = Convert.ToString(r["ValidationMassage"]) }).All(r =>
                                        {
                                            BLLGlobalFunction.VerifiedGSTRFileUploadResponseUpdate(tableName, oGSTR1.GSTNReferenceNo, operationlFlag, r.ValidationMessage.ToString());
                                            return true;
                                        });
                                    }
                                    else
                                    {
                                        // Takes the message of the first row of the batch. With
                                        // per-record errors, that can be an empty message even
                                        // though other rows were refused.
                                        messsage = dtVerifyUploadData.AsEnumerable().Where(r => Convert.ToString(r["GSTNReferenceNo"]) == oGSTR1.GSTNReferenceNo).Select(r => Convert.ToString(r["ValidationMassage"])).FirstOrDefault();
                                        // Saves one batch-level result under the reference, with
                                        // the flag set from the status.
                                        BLLGlobalFunction.VerifiedGSTRFileUploadResponseUpdate(tableName, oGSTR1.GSTNReferenceNo, operationlFlag, messsage);
                                    }
                                }

                            }
                        }

                        // In-progress batches are reported together so the user knows to verify
                        // again later.
                        if (!string.IsNullOrEmpty(gstnReferenceNo))
                        {
                            register.Append("For GSTN Reference No : " + gstnReferenceNo + " - Upload data in progress please verify after some times.");
                        }

                        // Error lines follow after a newline. For example, with R1 in progress and
                        // R2 refused, the box shows the in-progress line, then the R2 failure
                        // line.
                        if (!string.IsNullOrEmpty(Convert.ToString(sbErrorAppend)))
                        {
                            register.Append(Environment.NewLine);
                            register.Append(sbErrorAppend);
                        }

                        // Any reported text makes the method return false after showing it. That
                        // includes in-progress batches that have no errors.
                        if (!string.IsNullOrWhiteSpace(Convert.ToString(register)))
                        {
                            MessageBox.Show(Convert.ToString(register), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                            return false;
                        }
                        else
                        {
                            // Counts refused rows across the whole table, so rows flagged 2 in
                            // earlier runs still cause false.
                            int ErrorRows = dtVerifyUploadData.AsEnumerable().Where(r => Convert.ToInt32(r["OperationalFlag"]) == 2).Count();
                            if (ErrorRows > 0)
                            {
                                return false;
                            }

                            return true;
                        }
                    }
                }
                // Reached when no row had both a reference and flag 0. There was nothing to
                // verify, and no message is shown.
                return false;
            }
            catch (Exception)
            {
                // A bare throw rethrows the exception with its original stack trace, leaving
                // handling to the caller.
                throw;
            }
        }
        #endregion

    }
}
