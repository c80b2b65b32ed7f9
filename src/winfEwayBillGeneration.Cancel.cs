/*
 * Cancels one selected e-way bill from the grid bound to pvdtEwayBillGeneration. The click handler
 * first checks the selection and the cancel fields. It then looks in the database for a linked
 * e-invoice, the source document and any outward dispatch confirmation. Next it either cancels
 * through the portal via BLLEwayBillGeneration or, on one hard-coded machine name, records the
 * cancellation locally. Once a row holds a cancel date, it raises a user notification and an
 * email-tracking entry keyed on the newest cancellation record; two helpers highlight selected
 * rows with incomplete transport fields, and two quoting helpers build the SQL text the handler
 * runs.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Net.Http;
using VellaNo.Global;
using VellaNo.Business.Entitites;
using VellaNo.Business.Logic;
using VellaNo.Presentation.Windows.Controls;
using VellaNo.Presentation.Windows.Resources;
using CrystalDecisions.CrystalReports.Engine;
using Newtonsoft.Json;
using System.Text.RegularExpressions;

namespace VellaNo.Presentation.Windows.GSTIndia
{
    public sealed partial class winfEwayBillGeneration : tmpltBase
    {
        #region EwayBillCancellation

        /// <summary>
        /// Handles the cancel button: validates that exactly one row is selected with a code and a
        /// clean description, then cancels it and records the result; any exception that reaches
        /// the outer catch is logged through ErrorHandler rather than raised to the caller.
        /// </summary>
        private void btnCancelEwayBill_Click(object sender, EventArgs e)
        {
            try
            {
                // Proceeds only when the table exists, has rows and at least one row is ticked;
                // otherwise the else branch at the end shows a selection error.
                if (pvdtEwayBillGeneration != null && pvdtEwayBillGeneration.Rows.Count > 0 &&
                    (from a in pvdtEwayBillGeneration.AsEnumerable()
                     where Convert.ToBoolean(a["Selection"]) == true
                     select a).Count() > 0)
                {
                    BLLGlobalFunction.WriteVersionUpdateLog("CancelEWayBill Start");

                    #region

                    // Checks run in order and stop at the first failure: more than one selected
                    // row, an existing cancel date, a blank cancel code, then a blank description.
                    if ((from r in pvdtEwayBillGeneration.AsEnumerable()
                         where Convert.ToBoolean(r["Selection"]) == true
                         select r).Count() > 1)
                    {
                        dgvEwayBillGeneration.DataGridView.SetError(ResourceAccessor.GetString("NotAllow").Replace("<P1>", "to cancel multiple Eway Bill, Please select any one Eway Bill."));
                        return;
                    }
                    else if ((from r in pvdtEwayBillGeneration.AsEnumerable()
                              where Convert.ToBoolean(r["Selection"]) == true && !String.IsNullOrEmpty(Convert.ToString(r["CancelDate"]))
                              select r).Count() > 0)
                    {
                        dgvEwayBillGeneration.DataGridView.SetError(ResourceAccessor.GetString("SelectRecordValidation").Replace("<P1>", "E-Way Bill OR E-Way Bill already canceled for selected records"));
                        return;
                    }
                    else if ((from r in pvdtEwayBillGeneration.AsEnumerable()
                              where Convert.ToBoolean(r["Selection"]) == true && String.IsNullOrEmpty(Convert.ToString(r["CancelCode"]))
                              select r).Count() > 0)
                    {
                        dgvEwayBillGeneration.DataGridView.SetError(ResourceAccessor.GetString("CanNotLeftBlank").Replace("<P1>", "CancelCode"));
                        return;
                    }
                    else if ((from r in pvdtEwayBillGeneration.AsEnumerable()
                              where Convert.ToBoolean(r["Selection"]) == true && String.IsNullOrEmpty(Convert.ToString(r["CancelDescription"]))
                              select r).Count() > 0)
                    {
                        dgvEwayBillGeneration.DataGridView.SetError(ResourceAccessor.GetString("CanNotLeftBlank").Replace("<P1>", "CancelDescription"));
                        return;
                    }
                    else
                    {
                        // After the checks above exactly one row is selected, so this loop
                        // inspects that row's description only.
                        var CancelDescription = from r in pvdtEwayBillGeneration.AsEnumerable()
                                                where Convert.ToBoolean(r["Selection"]) == true && !String.IsNullOrEmpty(Convert.ToString(r["CancelDescription"]))
                                                select r;
                        if (CancelDescription != null && CancelDescription.Count() > 0)
                        {
                            foreach (DataRow _drTemp in CancelDescription)
                            {
                                string textToCheck = _drTemp["CancelDescription"].ToString();
                                if (!String.IsNullOrEmpty(textToCheck))
                                {
                                    string chars = String.Empty;
                                    // Collects every banned single character at once; for "a@b@c#"
                                    // the distinct matches are @ and #, reported as '@','#' in one
                                    // error.
                                    MatchCollection matches = Regex.Matches(textToCheck, @"[@#!$%'^*]");
                                    if (matches.Count > 0)
                                    {
                                        string[] charsArray = matches.Cast<Match>().Select(m => m.Value).Distinct().ToArray();
                                        chars = string.Join(",", charsArray.Select(c => $"'{c}'"));
                                        dgvEwayBillGeneration.DataGridView.SetError(chars + " " + ResourceAccessor.GetString("NotAllow").Replace("<P1>", " in CancelDescription"));
                                        return;
                                    }

                                    if (matches.Count == 0)
                                    {
                                        // When none of those characters is present, backslash is
                                        // tested first, then a double hyphen, then an ampersand;
                                        // the first hit sets the text shown in the error, and a
                                        // lone slash is checked last.
                                        Match match = Regex.Match(textToCheck, "\\x5C");
                                        if (!match.Success)
                                        {
                                            match = Regex.Match(textToCheck, "--");
                                            if (!match.Success)
                                            {
                                                match = Regex.Match(textToCheck, "&");
                                                // The ampersand case is reported with the text "&&"
                                                // even though a single "&" is what matched.
                                                chars = "&&";
                                            }
                                            else
                                            { chars = "--"; }
                                        }
                                        else if (match.Success)
                                        { chars = '\\'.ToString(); }

                                        if (match.Success)
                                        {
                                            dgvEwayBillGeneration.DataGridView.SetError(chars + " " + ResourceAccessor.GetString("NotAllow").Replace("<P1>", " in CancelDescription"));
                                            return;
                                        }
                                        else if (textToCheck.Contains("/"))
                                        {
                                            dgvEwayBillGeneration.DataGridView.SetError("/ " + ResourceAccessor.GetString("NotAllow").Replace("<P1>", " in CancelDescription"));
                                            return;
                                        }
                                    }
                                }
                            }
                        }
                    }

                    #endregion

                    string dt = string.Empty;

                    EwayBillCancelRequest ewayBillCancelRequest;
                    EwayBillCancelResponse EwayBillCancelResponseList = new EwayBillCancelResponse();
                    // The request list starts empty on each click; FillEwayBillCancelDetails is
                    // called further down before the list is logged or sent.
                    lstEwayBillCancelRequestDetails.Clear();
                    // Filters the selected rows by the "Selection = True" expression; after
                    // validation this yields the single ticked row, and every break below ends the
                    // run while still reaching the grid recolouring.
                    foreach (DataRow dr in pvdtEwayBillGeneration.Select("Selection = " + true.ToString() + " "))
                    {
                        string tableName = Convert.ToString(dr["TableName"]);
                        decimal referenceId = Convert.ToDecimal(dr["ReferenceId"]);
                        // Counts e-invoice records tied to the same table, reference and e-way
                        // bill number; if any exist the user must confirm, and answering No stops
                        // before anything is cancelled.
                        dt = "SELECT COUNT(1) FROM EInvoiceGeneration EIG WHERE EIG.TableName = " + QuoteSqlString(tableName) + " AND EIG.ReferenceID = " + referenceId + " AND EIG.EwayBillNo = " + Convert.ToDecimal(dr["EwayBillNo"]);
                        object oEInvoiceCount = BLLGlobalFunction.ExecuteQuery(dt);
                        if (oEInvoiceCount != null && Convert.ToInt16(oEInvoiceCount) > 0)
                        {
                            if (ShowMessage(ResourceAccessor.GetString("EWayBillCancelReferenceFoundInEInvoice"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, false) == System.Windows.Forms.DialogResult.No)
                            {
                                break;
                            }
                        }
                        // The left join returns the document header even when no e-way bill record
                        // exists, with ISNULL turning a missing number into 0; zero rows means the
                        // document itself is missing from its table.
                        dt = "SELECT ISNULL(EBG.EwayBillNo, 0) AS EwayBillNo FROM " + QuoteSqlName(tableName) + " HD LEFT JOIN EwayBillGeneration EBG ON HD." + QuoteSqlName(tableName + "Id") + " = EBG.ReferenceID AND EBG.TableName = " + QuoteSqlString(tableName) + " WHERE HD." + QuoteSqlName(tableName + "Id") + " = " + referenceId;

                        BLLGlobalFunction.WriteVersionUpdateLog(dt);
                        DataTable EwayBillNoDataset = (DataTable)BLLGlobalFunction.ExecuteQuery(dt, GlobalRepository.Execute.DataTable);
                        if (EwayBillNoDataset == null || (EwayBillNoDataset != null && EwayBillNoDataset.Rows.Count == 0))
                        {
                            BLLGlobalFunction.WriteVersionUpdateLog("'" + dr["InvoiceNo"] + "' document does not exist in '" + dr["TableName"] + "' Table, Please check data.");
                            dgvEwayBillGeneration.DataGridView.SetError("'" + dr["InvoiceNo"] + "' document does not exist in '" + dr["TableName"] + "' Table, Please check data.");
                            break;
                        }

                        // The INFORMATION_SCHEMA check runs first, and because && short-circuits,
                        // the RequiredDispatchConfirmation column is read only from tables that
                        // have it.
                        if (((int)BLLGlobalFunction.GetFieldValue("COUNT(1)", "INFORMATION_SCHEMA.COLUMNS", "COLUMN_NAME = 'RequiredDispatchConfirmation' AND TABLE_NAME = " + QuoteSqlString(tableName), false) > 0)
                            && (bool)BLLGlobalFunction.ExecuteQuery("Select TOp (1) RequiredDispatchConfirmation From " + QuoteSqlName(tableName) + " where " + QuoteSqlName(tableName + "Id") + " = " + referenceId))
                        {
                            BLLGlobalFunction.WriteVersionUpdateLog("Check for Allow Edit Invoice ");
                            // When dispatch confirmation is required, any outward confirmation row
                            // for this document blocks the cancellation.
                            dt = "SELECT Count(1) FROM OutwardConfirmationDetails WITH (NOLOCK) WHERE TableName = " + QuoteSqlString(tableName) + " AND ReferenceId = " + referenceId;
                            int oCount = (int)BLLGlobalFunction.ExecuteQuery(dt);

                            if (oCount > 0)
                            {
                                BLLGlobalFunction.WriteVersionUpdateLog("can not be cancel as OutwardConfirmation done ");
                                dgvEwayBillGeneration.DataGridView.SetError(" '" + dr["InvoiceNo"] + "'" + "  can not be cancel as OutwardConfirmation done, Please check data.");
                                break;
                            }
                        }

                        // On every machine except the hard-coded name the portal is used; on that
                        // one machine the else branch cancels locally without authenticating or
                        // calling the portal.
                        if (Environment.MachineName.ToUpper().Trim() != "CMPD")
                        {
                            BLLGlobalFunction.WriteVersionUpdateLog("CALL Authonticate");
                            // A failed authentication returns at once, so the grid recolouring at
                            // the end is skipped as well.
                            if (!AuthenticateExactAndNIC())
                            { return; }

                            // A value of "0" means the join found no e-way bill record; nothing is
                            // sent, the row keeps an empty cancel date and the notification step
                            // below is skipped.
                            if (EwayBillNoDataset.Rows[0]["EwayBillNo"].ToString() != "0")
                            {
                                FillEwayBillCancelDetails(EwayBillNoDataset.Rows[0]["EwayBillNo"].ToString(), dr["CancelCode"].ToString(), dr["CancelDescription"].ToString());

                                ewayBillCancelRequest = new EwayBillCancelRequest();
                                ewayBillCancelRequest.gstin = uploderGstNo;
                                ewayBillCancelRequest.ewaybills = lstEwayBillCancelRequestDetails;

                                BLLGlobalFunction.WriteVersionUpdateLog("Cancel EwayBill ");
                                BLLGlobalFunction.WriteLogforGSTN(JsonConvert.SerializeObject(lstEwayBillCancelRequestDetails, Newtonsoft.Json.Formatting.Indented), "EwayBillCancellation");
                                EwayBillCancelResponseList = BLLEwayBillGeneration.EwayBillCancelGenerate(ewayBillCancelRequest);

                                BLLGlobalFunction.WriteVersionUpdateLog("Cancel EwayBill Status : " + EwayBillCancelResponseList.status_cd);
                                // A status code of "1" is treated as success: the portal's cancel
                                // date is written into the row and then passed, converted to
                                // DateTime, to the database update.
                                if (EwayBillCancelResponseList.status_cd == "1")
                                {
                                    try
                                    {
                                        dr["CancelDate"] = EwayBillCancelResponseList.data.FirstOrDefault().cancelEwayBill.cancelDate;

                                        BLLGlobalFunction.WriteVersionUpdateLog("Transfer Records to Amend Table & Generate New DocumentNumber ");
                                        // Records the cancellation in the database with the row's
                                        // reference, table, code, description, new cancel date and
                                        // e-way bill number; the log text describes it as moving
                                        // records to an amend table and generating a new document
                                        // number.
                                        BLLEwayBillGeneration.EwayBillGenerationCancelUpdate(Convert.ToDecimal(dr["ReferenceId"].ToString()), dr["TableName"].ToString(), dr["CancelCode"].ToString(), dr["CancelDescription"].ToString(), Convert.ToDateTime(dr["CancelDate"]), Convert.ToDecimal(dr["EwayBillNo"]));

                                        BLLGlobalFunction.WriteLogforGSTN("InvoiceDate : " + dr["InvoiceDate"].ToString() + System.Environment.NewLine + "InvoiceNo : " + dr["InvoiceNo"].ToString() + System.Environment.NewLine + "EwayBillNo :" + EwayBillNoDataset.Rows[0]["EwayBillNo"].ToString() + System.Environment.NewLine + ResourceAccessor.GetString("EWayBillCancelSuccessMessage"), "EwayBillCancel");
                                        ShowMessage(ResourceAccessor.GetString("EWayBillCancelSuccessMessage"), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, false);
                                    }
                                    catch (Exception ex)
                                    {
                                        BLLGlobalFunction.WriteVersionUpdateLog("EwayBillGenerationCancelUpdate Exception Found >> " + ex.Message + System.Environment.NewLine + ex.StackTrace);
                                        // Rethrows after logging, so the outer catch reports the
                                        // failure and no notification is raised.
                                        throw;
                                    }
                                }
                                else
                                {
                                    BLLGlobalFunction.WriteVersionUpdateLog("Error in response Ewaybill cancel");
                                    // Portal errors are shown only when the top-level error list
                                    // is non-empty; a failure without that list goes on silently
                                    // to the next row, as the row has no cancel date.
                                    if (EwayBillCancelResponseList.error != null && (EwayBillCancelResponseList.error.Count()) > 0)
                                    {
                                        // Per-item errors from the first data entry are added when
                                        // data is present alongside the top-level errors.
                                        var firstData = EwayBillCancelResponseList.data != null ? EwayBillCancelResponseList.data.FirstOrDefault() : null;
                                        // Builds "code : message" pairs joined by commas; for one
                                        // item error (312, "x") and one top-level error (100, "y")
                                        // the message reads "312 : x100 : y".
                                        var errorCodes = (firstData != null && firstData.Errors != null) ? string.Join(",", firstData.Errors.Select(x => (x.error_cd.ToString() + " : " + x.error_msg.ToString()))) : string.Empty;
                                        ShowMessage("Eway Bill Not Canceled. Error : " + errorCodes + string.Join(",", EwayBillCancelResponseList.error.Select(x => (x.error_cd.ToString() + " : " + x.error_msg.ToString()))), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, false);
                                        break;
                                    }
                                }
                            }
                        }
                        else
                        {
                            try
                            {
                                // The local path stamps the current time as the cancel date in
                                // dd/MM/yyyy HH:mm:ss form before building the request details and
                                // updating the database.
                                dr["CancelDate"] = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss");


                                FillEwayBillCancelDetails(EwayBillNoDataset.Rows[0]["EwayBillNo"].ToString(), dr["CancelCode"].ToString(), dr["CancelDescription"].ToString());
                                BLLGlobalFunction.WriteLogforGSTN(JsonConvert.SerializeObject(lstEwayBillCancelRequestDetails, Newtonsoft.Json.Formatting.Indented), "EwayBillCancellation");

                                BLLGlobalFunction.WriteVersionUpdateLog("Transfer Records to Amend Table & Generate New DocumentNumber ");
                                BLLEwayBillGeneration.EwayBillGenerationCancelUpdate(Convert.ToDecimal(dr["ReferenceId"].ToString()), dr["TableName"].ToString(), dr["CancelCode"].ToString(), dr["CancelDescription"].ToString(), Convert.ToDateTime(dr["CancelDate"]), Convert.ToDecimal(dr["EwayBillNo"]));

                                BLLGlobalFunction.WriteLogforGSTN("InvoiceDate : " + dr["InvoiceDate"].ToString() + System.Environment.NewLine + "InvoiceNo : " + dr["InvoiceNo"].ToString() + System.Environment.NewLine + "EwayBillNo :" + EwayBillNoDataset.Rows[0]["EwayBillNo"].ToString() + System.Environment.NewLine + ResourceAccessor.GetString("EWayBillCancelSuccessMessage"), "EwayBillCancellation");
                                ShowMessage(ResourceAccessor.GetString("EWayBillCancelSuccessMessage"), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, false);
                            }
                            catch (Exception ex)
                            {
                                BLLGlobalFunction.WriteVersionUpdateLog("EwayBillGenerationCancelUpdate Exception Found >> " + ex.Message + System.Environment.NewLine + ex.StackTrace);
                                throw;
                            }
                        }



                        // Rows that ended without a cancel date, such as a portal failure with no
                        // error list or an e-way bill number of 0, get no notification or email
                        // tracking.
                        if (Convert.ToString(dr["CancelDate"]).Trim() == string.Empty)
                            continue;
                        // Company and category are zeroed before they are passed to the
                        // notification and email-tracking calls.
                        TransactionProperties.CompanyMasterId = 0;
                        TransactionProperties.CategoryMasterId = 0;

                        // The highest cancellation id for this reference and table is taken as the
                        // record just written and keys both the notification and the email
                        // tracking.
                        string Query = "SELECT MAX(EwayBillGenerationCancellationId) FROM EwayBillGenerationCancellation WHERE ReferenceId = " + Convert.ToDecimal(dr["ReferenceId"]) + " AND TableName = " + QuoteSqlString(dr["TableName"].ToString());

                        decimal ID = Convert.ToDecimal(BLLGlobalFunction.ExecuteQuery(Query));

                        DataTable dtToUsers = new DataTable();

                        BLLUserNotification.GenerateUserNotifiction(this.FormId, CurrentMode.ToString(), TransactionProperties.CategoryMasterId, TransactionProperties.CompanyMasterId, "EwayBillGenerationCancellation", ID);

                        BLLEmailTracking.InsertEmailTracking(CurrentMode.ToString(), this.FormId, ID, "EwayBillGenerationCancellation", TransactionProperties.CategoryMasterId, TransactionProperties.CompanyMasterId, LoginDetailsTransactionId, DateTime.Now, ref dtToUsers);
                    }

                    // Runs after the loop, including after a break, but not after an early return.
                    SetGridColorForValidation(dgvEwayBillGeneration.DataGridView);
                }
                else
                {
                    dgvEwayBillGeneration.DataGridView.SetError(ResourceAccessor.GetString("SelectRecordValidation").Replace("<P1>", "Eway Bill Cancellation"));
                    return;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(ex, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }

        /// <summary>
        /// Highlights selected rows that have a transporter number but neither a transport mode nor
        /// a vehicle number; nothing happens unless the grid has a TransporterNo column and at
        /// least one row is selected.
        /// </summary>
        private void SetAdviceDetailsRowColor()
        {
            try
            {
                if ((from a in pvdtEwayBillGeneration.AsEnumerable()
                     where Convert.ToBoolean(a["Selection"]) == true
                     select a).Count() > 0 && ((DataGridView)dgvEwayBillGeneration.DataGridView).Columns.Contains("TransporterNo"))
                {
                    ((DataGridView)dgvEwayBillGeneration.DataGridView).Rows
                                             .Cast<DataGridViewRow>()
                                                  .Where(dgvr => Convert.ToBoolean(dgvr.Cells["Selection"].Value) && Convert.ToString(dgvr.Cells["TransporterNo"].Value).Length > 0 && Convert.ToString(dgvr.Cells["TransporterMode"].Value).Length == 0 && Convert.ToString(dgvr.Cells["VehicleNo"].Value).Length == 0)
                                                       .All(dgvr => { dgvr.DefaultCellStyle.BackColor = GlobalRepository.GetColor(GlobalRepository.ControlColor.Highlight); return true; });
                }
            }
            catch (Exception)
            { throw; }
        }

        /// <summary>
        /// Highlights selected rows whose transport mode, transporter number, transporter document
        /// number and vehicle number are all blank; this runs only when a TransporterName column
        /// exists and some row is selected.
        /// </summary>
        private void SetValidateTranspoterRowColor()
        {
            try
            {
                if ((from a in pvdtEwayBillGeneration.AsEnumerable()
                     where Convert.ToBoolean(a["Selection"]) == true
                     select a).Count() > 0 && ((DataGridView)dgvEwayBillGeneration.DataGridView).Columns.Contains("TransporterName"))
                {
                    ((DataGridView)dgvEwayBillGeneration.DataGridView).Rows
                                             .Cast<DataGridViewRow>()
                                                  .Where(dgvr => Convert.ToBoolean(dgvr.Cells["Selection"].Value) && string.IsNullOrEmpty(Convert.ToString(dgvr.Cells["TransporterMode"].Value)) && string.IsNullOrEmpty(Convert.ToString(dgvr.Cells["TransporterNo"].Value)) && string.IsNullOrEmpty(Convert.ToString(dgvr.Cells["TransporterDocumentNo"].Value)) && string.IsNullOrEmpty(Convert.ToString(dgvr.Cells["VehicleNo"].Value)))
                                                       .All(dgvr => { dgvr.DefaultCellStyle.BackColor = GlobalRepository.GetColor(GlobalRepository.ControlColor.Highlight); return true; });
                }
            }
            catch (Exception)
            { throw; }
        }

        /// <summary>
        /// Builds a quoted SQL string literal by doubling each single quote, so a'b becomes 'a''b';
        /// null becomes the empty literal ''.
        /// </summary>
        private static string QuoteSqlString(string value)
        {
            return "'" + (value ?? string.Empty).Replace("'", "''") + "'";
        }

        /// <summary>
        /// Builds a bracketed SQL identifier by doubling each closing bracket, so Inv]x becomes
        /// [Inv]]x]; the handler uses it for table names and for the table name followed by "Id" as
        /// the key column.
        /// </summary>
        private static string QuoteSqlName(string name)
        {
            return "[" + (name ?? string.Empty).Replace("]", "]]") + "]";
        }
        #endregion

    }


}
