/*
 * Cancels one selected e-invoice, and its e-way bill if it has one, from the grid bound to
 * pvdtEInvoiceGeneration. The click handler first checks the selection and the cancel fields and
 * screens CancelDescription for characters it rejects. It then reads the invoice reference and
 * e-way bill number from the database and blocks the cancel once outward confirmation is recorded.
 * Next it either calls the e-way bill and IRN cancel services through BLLEInvoiceGeneration or, on
 * a machine named DEVHOST01, stamps local dates without any service call. It saves through
 * EInvoiceGenerationCancellationSave and raises notifications. SqlIdentifier and SqlLiteral escape
 * the table names and text put into the SQL strings.
 */
#region Imports Directives

using VellaNo.Business.Entitites;
using VellaNo.Business.Logic;
using VellaNo.Global;
using VellaNo.Presentation.Windows.Controls;
using VellaNo.Presentation.Windows.Resources;
using Newtonsoft.Json;
using System;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Serialization;
using FormMode = VellaNo.Global.GlobalRepository.FormMode;
#endregion

namespace VellaNo.Presentation.Windows.GSTIndia
{
    public sealed partial class winfEInvoice : tmpltBase
    {
        #region Button Click Event

        /// <summary>
        /// Handles the cancel button for the single selected grid row. Every validation failure
        /// puts an error on the grid and returns before any database or service call. Failures
        /// inside the row loop either break, which still runs the AcceptChanges and refresh steps
        /// after the loop, or return, which skips them. Any exception lands in the outer catch,
        /// which logs it and then checks whether the selected documents still exist.
        /// </summary>
        void btnCancelEinvoice_Click(object sender, EventArgs e)
        {
            try
            {
                // A null or empty table falls through to the same "select a record" error as
                // having nothing ticked.
                if (pvdtEInvoiceGeneration != null && pvdtEInvoiceGeneration.Rows.Count > 0)
                {
                    // Counts ticked rows by reading the Selection column as a boolean. Despite its
                    // name, rowIndex holds a count, not a position.
                    int rowIndex = pvdtEInvoiceGeneration.AsEnumerable()
           .Where(a => Convert.ToBoolean(a["Selection"])).Count();

                    if (rowIndex > 0)
                    {
                        BLLGlobalFunction.WriteVersionUpdateLog("CancelEinvoice Start ");

                        // Only one row may be cancelled per click, so every later step, including
                        // the row loop, handles exactly one selected row.
                        if (pvdtEInvoiceGeneration.AsEnumerable().Where(r => Convert.ToBoolean(r["Selection"])).Count() > 1)
                        {
                            dgvEInvoiceGeneration.DataGridView.SetError(ResourceAccessor.GetString("NotAllow").Replace("<P1>", "to cancel multiple E-Invoice, Please select any one E-Invoice"));
                            return;
                        }
                        // A non-empty CancelDate marks a row that is already cancelled, and such a
                        // row cannot be cancelled again.
                        if (pvdtEInvoiceGeneration.AsEnumerable().Where(r => Convert.ToBoolean(r["Selection"]) && !string.IsNullOrEmpty(Convert.ToString(r["CancelDate"]))).Count() > 0)
                        {
                            dgvEInvoiceGeneration.DataGridView.SetError(ResourceAccessor.GetString("SelectRecordValidation").Replace("<P1>", "EInvoice Details OR EInvoice already canceled for selected records"));
                            return;
                        }
                        // The e-invoice cancel code is always required, because it is sent to the
                        // IRN cancel call and saved with the cancellation.
                        if (pvdtEInvoiceGeneration.AsEnumerable().Where(r => Convert.ToBoolean(r["Selection"]) && string.IsNullOrEmpty(Convert.ToString(r["CancelCode"]))).Count() > 0)
                        {
                            dgvEInvoiceGeneration.DataGridView.SetError(ResourceAccessor.GetString("CanNotLeftBlank").Replace("<P1>", "CancelCode"));
                            return;
                        }
                        // The e-way bill cancel code is required only when the grid row shows an
                        // e-way bill, that is EwayBillNo above zero. A row whose EwayBillNo is 0
                        // may leave it blank.
                        if (pvdtEInvoiceGeneration.AsEnumerable().Where(r => Convert.ToBoolean(r["Selection"]) && string.IsNullOrEmpty(Convert.ToString(r["EwayBillCancelCode"])) && Convert.ToDecimal(r["EwayBillNo"]) > 0).Count() > 0)
                        {
                            dgvEInvoiceGeneration.DataGridView.SetError(ResourceAccessor.GetString("CanNotLeftBlank").Replace("<P1>", "EwayBillCancelCode"));
                            return;
                        }
                        if (pvdtEInvoiceGeneration.AsEnumerable().Where(r => Convert.ToBoolean(r["Selection"]) && string.IsNullOrEmpty(Convert.ToString(r["CancelDescription"]))).Count() > 0)
                        {
                            dgvEInvoiceGeneration.DataGridView.SetError(ResourceAccessor.GetString("CanNotLeftBlank").Replace("<P1>", "CancelDescription"));
                            return;
                        }


                        // CancelDescription was already checked as non-empty above, so this set
                        // holds the single selected row. The description is screened here before
                        // anything is sent or saved.
                        EnumerableRowCollection<DataRow> dr = pvdtEInvoiceGeneration.AsEnumerable().Where(r => Convert.ToBoolean(r["Selection"]) && !string.IsNullOrEmpty(Convert.ToString(r["CancelDescription"])));

                        if (dr != null && dr.Count() > 0)
                        {
                            foreach (DataRow drEInvoiceRow in dr)
                            {
                                var resultRow = drEInvoiceRow["CancelDescription"].ToString();

                                if (!string.IsNullOrEmpty(resultRow))
                                {
                                    string allSpecialCharacters = string.Empty;

                                    // The character class matches any one of @ # ! $ % ' ^ *. For
                                    // "Wrong #rate! #" the matches are "#", "!" and "#". Distinct
                                    // leaves "#" and "!", and the message begins "'#','!'".
                                    MatchCollection matchesWithMcharacters = Regex.Matches(resultRow, @"[@#!$%'^*]");
                                    if (matchesWithMcharacters.Count > 0)
                                    {
                                        string[] uniqueSpecialCharacters = matchesWithMcharacters.Cast<Match>().Select(m => m.Value).Distinct().ToArray();

                                        allSpecialCharacters = string.Join(",", uniqueSpecialCharacters.Select(c => $"'{c}'"));

                                        dgvEInvoiceGeneration.DataGridView.SetError($"{allSpecialCharacters} {ResourceAccessor.GetString("NotAllow").Replace("<P1>", " in CancelDescription")}");
                                        return;
                                    }
                                    else if (matchesWithMcharacters.Count == 0)
                                    {
                                        var matchWithBackSlase = Regex.Match(resultRow, @"\\");
                                        if (!matchWithBackSlase.Success)
                                        {
                                            // matchWithBackSlase is reused for each test, so after
                                            // this chain its Success reflects whichever pattern
                                            // was tried last.
                                            matchWithBackSlase = Regex.Match(resultRow, @"--");
                                            if (!matchWithBackSlase.Success)
                                            {
                                                matchWithBackSlase = Regex.Match(resultRow, @"&");
                                                // The label "&&" is assigned even when "&" is
                                                // absent, but it is shown only if that last match
                                                // succeeded.
                                                allSpecialCharacters = "&&";
                                            }
                                            else
                                            {
                                                allSpecialCharacters = "--";
                                            }
                                        }
                                        else if (matchWithBackSlase.Success)
                                        {
                                            allSpecialCharacters = '\\'.ToString();
                                        }

                                        if (matchWithBackSlase.Success)
                                        {
                                            dgvEInvoiceGeneration.DataGridView.SetError($"{allSpecialCharacters} {ResourceAccessor.GetString("NotAllow").Replace("<P1>", " in CancelDescription")}");
                                            return;
                                        }
                                        else if (matchesWithMcharacters.Count == 0 && resultRow.Contains("/"))
                                        {
                                            dgvEInvoiceGeneration.DataGridView.SetError($"/ {ResourceAccessor.GetString("NotAllow").Replace("<P1>", " in CancelDescription")}");
                                            return;
                                        }
                                    }
                                }
                            }
                        }

                        string sqlQuery = string.Empty;

                        // Both responses start as non-null empty objects. A path that never calls
                        // a service still reaches the later status checks without a null
                        // reference, and those checks fail unless status_cd is "1".
                        CancelIRNRetunResponse objCancelIRNRetunResponse = new CancelIRNRetunResponse();
                        CancelEwayBillIRNRetunResponse objEwayBillCancelIRNRetun = new CancelEwayBillIRNRetunResponse();

                        // The shared lists lstIrnCancel and lstEwayBillIrnCancel are what the
                        // requests below send and what the logs serialize. They are cleared once
                        // before the loop.
                        lstIrnCancel.Clear();
                        lstEwayBillIrnCancel.Clear();

                        // The filter text becomes "Selection = True ", which DataTable.Select
                        // evaluates against the boolean column.
                        foreach (DataRow drEInvoiceRow in pvdtEInvoiceGeneration.Select("Selection = " + true.ToString() + " "))
                        {
                            BLLGlobalFunction.WriteVersionUpdateLog("Get Invoice Refarance and EwaybillNo ");
                            string rowTableName = Convert.ToString(drEInvoiceRow["TableName"]);
                            // TableName comes from the grid row and is placed into SQL as both a
                            // table name and a text value. It is bracket-quoted for the first use
                            // and quote-doubled for the second. The id column is assumed to be the
                            // table name followed by "Id".
                            string sqlTable = SqlIdentifier(rowTableName);
                            string sqlIdColumn = SqlIdentifier(rowTableName + "Id");
                            string sqlTableLiteral = SqlLiteral(rowTableName);
                            // Invariant culture keeps the decimal separator as "." whatever the
                            // machine culture is. For example, 1234.5 is written as "1234.5" and
                            // never as "1234,5".
                            string sqlReferenceId = Convert.ToDecimal(drEInvoiceRow["ReferenceId"]).ToString(CultureInfo.InvariantCulture);
                            // This string is built only for the log. The query that actually runs
                            // is the GetFieldValue call below, assembled from the same escaped
                            // pieces.
                            string strTableNameFiledName = " SELECT HD.InvoiceReferenceNumber,ISNULL(EBG.EwayBillNo, 0) AS EwayBillNo FROM " + sqlTable + " HD LEFT JOIN EwayBillGeneration EBG ON HD." + sqlIdColumn + " = EBG.ReferenceID AND EBG.TableName = '" + sqlTableLiteral + "' WHERE HD." + sqlIdColumn + " = " + sqlReferenceId;
                            BLLGlobalFunction.WriteVersionUpdateLog(strTableNameFiledName);
                            // Column 0 of the result is InvoiceReferenceNumber, which is sent as
                            // the IRN. Column 1 is the e-way bill number, which the LEFT JOIN and
                            // ISNULL turn into 0 when no e-way bill row exists for this reference
                            // and table.
                            DataTable dt1 = (DataTable)BLLGlobalFunction.GetFieldValue("HD.InvoiceReferenceNumber, ISNULL(EBG.EwayBillNo,0) AS EwayBillNo", sqlTable + " HD LEFT JOIN EwayBillGeneration EBG ON HD." + sqlIdColumn + " = EBG.ReferenceID AND EBG.TableName = '" + sqlTableLiteral + "' ", "HD." + sqlIdColumn + " = " + sqlReferenceId, true);

                            // No header row means the document is missing. break leaves the loop
                            // without a service call, and the steps after the loop still run.
                            if (dt1 == null || (dt1 != null && dt1.Rows.Count == 0))
                            {
                                BLLGlobalFunction.WriteVersionUpdateLog(" '" + drEInvoiceRow["InvoiceNo"]?.ToString() + "' document does not exist in '" + drEInvoiceRow["TableName"]?.ToString() + "' Table, Please check data.");
                                dgvEInvoiceGeneration.DataGridView.SetError(" '" + drEInvoiceRow["InvoiceNo"]?.ToString() + "' document does not exist in '" + drEInvoiceRow["TableName"]?.ToString() + "' Table, Please check data.");
                                break;
                            }

                            // The flag is read only when INFORMATION_SCHEMA shows that the table
                            // has a RequiredDispatchConfirmation column. The short-circuit &&
                            // keeps the second query from naming a column that does not exist.
                            if ((int)BLLGlobalFunction.GetFieldValue("COUNT(1)", "INFORMATION_SCHEMA.COLUMNS", "COLUMN_NAME = 'RequiredDispatchConfirmation' AND TABLE_NAME = '" + sqlTableLiteral + "'", false) > 0
                                && (bool)BLLGlobalFunction.ExecuteQuery("Select TOp (1) RequiredDispatchConfirmation From " + sqlTable + " where " + sqlIdColumn + " = " + sqlReferenceId))
                            {
                                BLLGlobalFunction.WriteVersionUpdateLog("Check for Allow Edit Invoice ");
                                // When dispatch confirmation is required and any
                                // OutwardConfirmationDetails row exists for this document, the
                                // cancel is refused.
                                sqlQuery = "SELECT Count(1) FROM OutwardConfirmationDetails WITH (NOLOCK) WHERE TableName = '" + sqlTableLiteral + "' AND ReferenceId = " + sqlReferenceId;
                                var isExsitOCDone = (int)BLLGlobalFunction.ExecuteQuery(sqlQuery);
                                if (isExsitOCDone > 0)
                                {
                                    BLLGlobalFunction.WriteVersionUpdateLog("can not be cancel as OutwardConfirmation done ");
                                    dgvEInvoiceGeneration.DataGridView.SetError(" '" + drEInvoiceRow["InvoiceNo"]?.ToString() + "'  can not be cancel as OutwardConfirmation done, Please check data.");
                                    break;
                                }
                            }

                            // On any machine except DEVHOST01 the external services are called. On
                            // DEVHOST01 the else branch below records the cancellation locally
                            // with the current time instead.
                            if (System.Environment.MachineName.ToUpper().Trim() != "DEVHOST01")
                            {
                                BLLGlobalFunction.WriteVersionUpdateLog(" CALL Authonticate ");
                                // If authentication fails, the handler returns at once.
                                // AcceptChanges and the grid recolouring after the loop are then
                                // skipped.
                                if (!AuthenticateExactAndNIC())
                                {
                                    return;
                                }


                                // "0" comes from the ISNULL default in the query, meaning no e-way
                                // bill is linked. In that case only the IRN is cancelled.
                                if (dt1.Rows[0][1].ToString() == "0")
                                {
                                    BLLGlobalFunction.WriteVersionUpdateLog(" Cancel Einvoice Only ");
                                    FillIRNCancelDetails(dt1.Rows[0][0].ToString(), drEInvoiceRow["CancelCode"].ToString(), drEInvoiceRow["CancelDescription"].ToString());
                                    CancelIRNRequest request = new CancelIRNRequest();
                                    // The mode is read from the EInviceMode app setting. If the
                                    // key is missing, ToString throws and the outer catch handles
                                    // it.
                                    request.mode = Convert.ToInt16(
                                        ConfigurationManager.AppSettings["EInviceMode"].ToString());
                                    request.gstin = uploderGstNo;
                                    request.cancelIRNDetails = lstIrnCancel;


                                    // The IRN cancel list is written to the GSTN log before the
                                    // call, so the request stays on record even if the call fails.
                                    BLLGlobalFunction.WriteLogforGSTN(JsonConvert.SerializeObject(lstIrnCancel, Formatting.Indented), "EInvoiceCancellation");

                                    objCancelIRNRetunResponse = BLLEInvoiceGeneration.CancelIRNRetunResponse(request);

                                    if (objCancelIRNRetunResponse != null && objCancelIRNRetunResponse.status_cd == "1")
                                    {
                                        // On success the service's cancel date is stored in the
                                        // row. The save further down needs it, and this value also
                                        // marks the row as cancelled in the grid.
                                        drEInvoiceRow["CancelDate"] = objCancelIRNRetunResponse.data.FirstOrDefault().cancelDetails.cancelDate;
                                    }
                                }
                                else
                                {
                                    BLLGlobalFunction.WriteVersionUpdateLog("CancelIRNRetun GoAhead");

                                    if (dt1.Rows[0][1].ToString() != "0")
                                    {
                                        BLLGlobalFunction.WriteVersionUpdateLog("Cancel EwayBill");
                                        // The e-way bill number from the database, not the grid's
                                        // EwayBillNo, is sent together with the row's e-way bill
                                        // cancel code.
                                        FillEwayBillIRNCancelDetails(dt1.Rows[0][1].ToString(), drEInvoiceRow["EwayBillCancelCode"].ToString(), drEInvoiceRow["CancelDescription"].ToString());
                                        CancelEwayBillIRNRequest requestEWayBill = new CancelEwayBillIRNRequest();
                                        requestEWayBill.mode = Convert.ToInt16(
                                            ConfigurationManager.AppSettings["EInviceMode"].ToString());
                                        requestEWayBill.gstin = uploderGstNo;
                                        requestEWayBill.ewaybills = lstEwayBillIrnCancel;

                                        BLLGlobalFunction.WriteLogforGSTN($" EwayBill IRN Cancel Json : {Environment.NewLine}" + JsonConvert.SerializeObject(lstEwayBillIrnCancel, Formatting.Indented), "EInvoiceCancellation");
                                        objEwayBillCancelIRNRetun = BLLEInvoiceGeneration.CancelEwayBillIRNRetunResponse(requestEWayBill);

                                        BLLGlobalFunction.WriteVersionUpdateLog("Cancel EwayBill Status : " + objEwayBillCancelIRNRetun?.status_cd);

                                        // A failed e-way bill cancellation is only reported. The
                                        // code still goes on to cancel the e-invoice below, and
                                        // EwayBillCancelDate stays empty in that case.
                                        if (objEwayBillCancelIRNRetun?.status_cd != "1")
                                        {
                                            BLLGlobalFunction.WriteVersionUpdateLog("Error in response Ewaybill cancel");

                                            if (objEwayBillCancelIRNRetun?.error != null && objEwayBillCancelIRNRetun.error.Count() > 0)
                                            {
                                                // The per-item errors inside data and the top-level
                                                // error list are joined into one message. A null
                                                // data or errors collection contributes nothing.
                                                var ewayBillerrorMsg = string.Join(",", (objEwayBillCancelIRNRetun.data?.FirstOrDefault()?.errors ?? Enumerable.Empty<ErrorItem>()).Select(x => $"{x.error_cd} : {x.error_msg}"));

                                                ShowMessage("Eway Bill Not Canceled. Error : " + ewayBillerrorMsg + string.Join(",", objEwayBillCancelIRNRetun.error.Select(x => $"{x.error_cd} : {x.error_msg}")));
                                            }
                                        }
                                        else if (objEwayBillCancelIRNRetun.status_cd == "1")
                                        {
                                            drEInvoiceRow["EwayBillCancelDate"] = objEwayBillCancelIRNRetun.data.FirstOrDefault().cancelEwayBill.cancelDate;
                                        }

                                        BLLGlobalFunction.WriteVersionUpdateLog("Cancel Einvoice");
                                        // The IRN cancel comes after the e-way bill cancel inside
                                        // this branch, so a document that has an e-way bill always
                                        // attempts the e-way bill step first.
                                        FillIRNCancelDetails(dt1.Rows[0][0].ToString(), drEInvoiceRow["CancelCode"].ToString(), drEInvoiceRow["CancelDescription"].ToString());
                                        CancelIRNRequest request = new CancelIRNRequest();
                                        request.mode = Convert.ToInt16(
                                            ConfigurationManager.AppSettings["EInviceMode"].ToString());
                                        request.gstin = uploderGstNo;
                                        request.cancelIRNDetails = lstIrnCancel;

                                        BLLGlobalFunction.WriteLogforGSTN(JsonConvert.SerializeObject(lstIrnCancel, Formatting.Indented), "EInvoiceCancellation");

                                        objCancelIRNRetunResponse = BLLEInvoiceGeneration.CancelIRNRetunResponse(request);

                                        BLLGlobalFunction.WriteVersionUpdateLog("Cancel EwayBill Status : " + objCancelIRNRetunResponse?.status_cd);

                                        // The cancel date is recorded only when the IRN cancel
                                        // returns status "1". Any other status leads to the error
                                        // branch further down.
                                        if (objCancelIRNRetunResponse?.status_cd == "1")
                                        {
                                            drEInvoiceRow["CancelDate"] = objCancelIRNRetunResponse.data.FirstOrDefault().cancelDetails.cancelDate;
                                        }
                                    }
                                }


                                // The outcome of the IRN cancel decides the rest: "1" saves and
                                // notifies, and any other status shows the service errors.
                                if (objCancelIRNRetunResponse?.status_cd == "1")
                                {
                                    try
                                    {
                                        BLLGlobalFunction.WriteVersionUpdateLog("Transfer Records to Amend Table & Generate New DocumentNumber ");

                                        // Uses the EwayBillNo held in the grid row, not the value
                                        // just read from the database, and whether the e-way bill
                                        // cancel gave a date, to choose between the overloads with
                                        // and without an e-way bill cancel date.
                                        if (Convert.ToDecimal(drEInvoiceRow["EwayBillNo"]) <= 0 || Convert.ToString(drEInvoiceRow["EwayBillCancelDate"]) == string.Empty)
                                        {
                                            // Without an e-way bill cancel date, this overload
                                            // saves only the e-invoice cancellation. The named
                                            // argument passes the checkbox value that controls new
                                            // document number generation.
                                            BLLEInvoiceGeneration.EInvoiceGenerationCancellationSave(Convert.ToDecimal(drEInvoiceRow["ReferenceId"].ToString()), drEInvoiceRow["TableName"].ToString(), drEInvoiceRow["CancelCode"].ToString(), drEInvoiceRow["CancelDescription"].ToString(), Convert.ToDateTime(drEInvoiceRow["CancelDate"]), drEInvoiceRow["EwayBillCancelCode"].ToString(), isDoNotGenerateNewDocumentNo: chkIsDoNotGenerateNewDocumentNo.Checked);
                                        }
                                        else
                                        {
                                            // The EwayBillCancelDate was set above from a
                                            // successful e-way bill response.
                                            BLLEInvoiceGeneration.EInvoiceGenerationCancellationSave(Convert.ToDecimal(drEInvoiceRow["ReferenceId"].ToString()), drEInvoiceRow["TableName"].ToString(), drEInvoiceRow["CancelCode"].ToString(), drEInvoiceRow["CancelDescription"].ToString(), Convert.ToDateTime(drEInvoiceRow["CancelDate"]), drEInvoiceRow["EwayBillCancelCode"].ToString(), Convert.ToDateTime(drEInvoiceRow["ewayBillCancelDate"]), chkIsDoNotGenerateNewDocumentNo.Checked);
                                        }

                                        // Both ids are reset to 0 before they are passed to the
                                        // notification and email tracking calls below.
                                        TransactionProperties.CategoryMasterId = 0;
                                        TransactionProperties.CompanyMasterId = 0;

                                        DataTable dtLogSend = new DataTable();
                                        // The highest EInvoiceGenerationCancellationId for this
                                        // reference and table is taken as the record the save
                                        // above just wrote. That id is passed to the notification
                                        // and to email tracking.
                                        var maxColId = Convert.ToDecimal(BLLGlobalFunction.ExecuteQuery("SELECT MAX(EInvoiceGenerationCancellationId) FROM EInvoiceGenerationCancellation WHERE ReferenceId = " + sqlReferenceId + " AND TableName = '" + sqlTableLiteral + @"'", GlobalRepository.Execute.Scalar));
                                        BLLUserNotification.GenerateUserNotifiction(FormId, CurrentMode.ToString(), TransactionProperties.CategoryMasterId, TransactionProperties.CompanyMasterId, "EInvoiceGenerationCancellation", maxColId);

                                        BLLEmailTracking.InsertEmailTracking(CurrentMode.ToString(), FormId, maxColId, "EInvoiceGenerationCancellation", TransactionProperties.CategoryMasterId, TransactionProperties.CompanyMasterId, LoginDetailsTransactionId, DateTime.Now, ref dtLogSend);

                                        var msg = string.Empty;
                                        msg = "EInvoice Canceled Successfully.";

                                        BLLGlobalFunction.WriteLogforGSTN("InvoiceDate : " + Convert.ToString(drEInvoiceRow["InvoiceDate"]) + Environment.NewLine + "InvoiceNo : " + Convert.ToString(drEInvoiceRow["InvoiceNo"]) + Environment.NewLine + msg, "EInvoiceCancellation");

                                        // Looks up the document number after the save. The extra
                                        // lines are added only when the new number is non-empty
                                        // and differs from the grid's InvoiceNo ignoring case, so
                                        // "inv/1" against "INV/1" adds nothing.
                                        var dtNewInvoiceNo = BLLGSTSetup.GSTSetupInvoiceNoSettingWiseDocumentNoGet(drEInvoiceRow["TableName"].ToString(), Convert.ToDecimal(drEInvoiceRow["ReferenceId"].ToString()));
                                        if (dtNewInvoiceNo != null && dtNewInvoiceNo.Rows.Count > 0 && dtNewInvoiceNo.Columns.Contains("NewInvoiceNo") && !string.IsNullOrEmpty(Convert.ToString(dtNewInvoiceNo.Rows[0]["NewInvoiceNo"]).Trim()) && Convert.ToString(dtNewInvoiceNo.Rows[0]["NewInvoiceNo"]).ToUpper() != Convert.ToString(drEInvoiceRow["InvoiceNo"]).ToUpper())
                                        {
                                            msg += Environment.NewLine;
                                            msg += Environment.NewLine;
                                            msg += "Old Invoice No. : " + Convert.ToString(drEInvoiceRow["InvoiceNo"]);
                                            msg += Environment.NewLine;
                                            msg += "New Invoice No. : " + Convert.ToString(dtNewInvoiceNo.Rows[0]["NewInvoiceNo"]);
                                        }

                                        ShowMessage(msg);

                                        // Moves on to the next selected row. Only one row can be
                                        // selected, so the loop ends here.
                                        continue;
                                    }
                                    catch (Exception ex)
                                    {
                                        BLLGlobalFunction.WriteVersionUpdateLog("EInvoiceGenerationCancellationSave Exception Found >> " + ex.Message + Environment.NewLine + ex.StackTrace);

                                        // The exception is logged with its stack trace here and
                                        // then rethrown to the outer catch.
                                        throw;
                                    }
                                }
                                else
                                {
                                    BLLGlobalFunction.WriteVersionUpdateLog("Error in response ");
                                    // When the failed response carries no top-level errors,
                                    // nothing is shown and the loop carries on without saving.
                                    if (objCancelIRNRetunResponse?.error != null && objCancelIRNRetunResponse.error.Count() > 0)
                                    {
                                        var errorMsg = string.Join(",", (objCancelIRNRetunResponse.data?.FirstOrDefault()?.errors ?? Enumerable.Empty<ErrorItem>()).Select(x => $"{x.error_cd} : {x.error_msg}"));
                                        ShowMessage("EInvoice Not Canceled. Error : " + errorMsg + string.Join(",", objCancelIRNRetunResponse.error.Select(x => $"{x.error_cd} : {x.error_msg}")));
                                        return;
                                    }
                                }
                            }
                            else
                            {
                                try
                                {
                                    // This branch makes no service call: the cancel date is set to
                                    // the current time as text in "dd/MM/yyyy HH:mm:ss" form.
                                    // Convert.ToDateTime reads that text back when saving.
                                    drEInvoiceRow["CancelDate"] = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss");

                                    BLLGlobalFunction.WriteVersionUpdateLog("Transfer Records to Amend Table & Generate New DocumentNumber ");
                                    if (Convert.ToDecimal(drEInvoiceRow["EwayBillNo"]) <= 0)
                                    {
                                        // Here the IRN cancel list is filled only so it can be
                                        // logged. Nothing is sent.
                                        FillIRNCancelDetails(dt1.Rows[0][0].ToString(), drEInvoiceRow["CancelCode"].ToString(), drEInvoiceRow["CancelDescription"].ToString());

                                        BLLGlobalFunction.WriteLogforGSTN($"IRN Cancel Json" + JsonConvert.SerializeObject(lstIrnCancel, Formatting.Indented), "EInvoiceCancellation");

                                        BLLEInvoiceGeneration.EInvoiceGenerationCancellationSave(Convert.ToDecimal(drEInvoiceRow["ReferenceId"].ToString()), drEInvoiceRow["TableName"].ToString(), drEInvoiceRow["CancelCode"].ToString(), drEInvoiceRow["CancelDescription"].ToString(), Convert.ToDateTime(drEInvoiceRow["CancelDate"]), drEInvoiceRow["EwayBillCancelCode"].ToString(), isDoNotGenerateNewDocumentNo: chkIsDoNotGenerateNewDocumentNo.Checked);
                                    }
                                    else
                                    {
                                        // When the row has an e-way bill, its cancel date is
                                        // stamped the same way. Both lists are filled and logged,
                                        // and the overload that takes the e-way bill date is used.
                                        drEInvoiceRow["ewayBillCancelDate"] = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss");

                                        FillEwayBillIRNCancelDetails(dt1.Rows[0][1].ToString(), drEInvoiceRow["EwayBillCancelCode"].ToString(), drEInvoiceRow["CancelDescription"].ToString());

                                        BLLGlobalFunction.WriteLogforGSTN($" EwayBill IRN Cancel Json" + JsonConvert.SerializeObject(lstEwayBillIrnCancel, Formatting.Indented), "EInvoiceCancellation");

                                        FillIRNCancelDetails(dt1.Rows[0][0].ToString(), drEInvoiceRow["CancelCode"].ToString(), drEInvoiceRow["CancelDescription"].ToString());
                                        BLLGlobalFunction.WriteLogforGSTN($"IRN Cancel Json" + JsonConvert.SerializeObject(lstIrnCancel, Formatting.Indented), "EInvoiceCancellation");

                                        BLLEInvoiceGeneration.EInvoiceGenerationCancellationSave(Convert.ToDecimal(drEInvoiceRow["ReferenceId"].ToString()), drEInvoiceRow["TableName"].ToString(), drEInvoiceRow["CancelCode"].ToString(), drEInvoiceRow["CancelDescription"].ToString(), Convert.ToDateTime(drEInvoiceRow["CancelDate"]), drEInvoiceRow["EwayBillCancelCode"].ToString(), Convert.ToDateTime(drEInvoiceRow["ewayBillCancelDate"]), chkIsDoNotGenerateNewDocumentNo.Checked);
                                    }
                                    TransactionProperties.CategoryMasterId = 0;
                                    TransactionProperties.CompanyMasterId = 0;

                                    DataTable dtLogSend = new DataTable();
                                    var maxColId = Convert.ToDecimal(BLLGlobalFunction.ExecuteQuery("SELECT MAX(EInvoiceGenerationCancellationId) FROM EInvoiceGenerationCancellation WHERE ReferenceId = " + sqlReferenceId + " AND TableName = '" + sqlTableLiteral + @"'", GlobalRepository.Execute.Scalar));
                                    BLLUserNotification.GenerateUserNotifiction(FormId, CurrentMode.ToString(), TransactionProperties.CategoryMasterId, TransactionProperties.CompanyMasterId, "EInvoiceGenerationCancellation", maxColId);

                                    BLLEmailTracking.InsertEmailTracking(CurrentMode.ToString(), FormId, maxColId, "EInvoiceGenerationCancellation", TransactionProperties.CategoryMasterId, TransactionProperties.CompanyMasterId, LoginDetailsTransactionId, DateTime.Now, ref dtLogSend);

                                    var msg = string.Empty;
                                    msg = "EInvoice Canceled Successfully.";

                                    BLLGlobalFunction.WriteLogforGSTN("InvoiceDate : " + Convert.ToString(drEInvoiceRow["InvoiceDate"]) + Environment.NewLine + "InvoiceNo : " + Convert.ToString(drEInvoiceRow["InvoiceNo"]) + Environment.NewLine + msg, "EInvoiceCancellation");

                                    var dtNewInvoiceNo = BLLGSTSetup.GSTSetupInvoiceNoSettingWiseDocumentNoGet(drEInvoiceRow["TableName"].ToString(), Convert.ToDecimal(drEInvoiceRow["ReferenceId"].ToString()));
                                    if (dtNewInvoiceNo != null && dtNewInvoiceNo.Rows.Count > 0 && dtNewInvoiceNo.Columns.Contains("NewInvoiceNo") && !string.IsNullOrEmpty(Convert.ToString(dtNewInvoiceNo.Rows[0]["NewInvoiceNo"]).Trim()) && Convert.ToString(dtNewInvoiceNo.Rows[0]["NewInvoiceNo"]).ToUpper() != Convert.ToString(drEInvoiceRow["InvoiceNo"]).ToUpper())
                                    {
                                        msg += Environment.NewLine;
                                        msg += Environment.NewLine;
                                        msg += "Old Invoice No. : " + Convert.ToString(drEInvoiceRow["InvoiceNo"]);
                                        msg += Environment.NewLine;
                                        msg += "New Invoice No. : " + Convert.ToString(dtNewInvoiceNo.Rows[0]["NewInvoiceNo"]);
                                    }

                                    ShowMessage(msg);
                                }
                                catch (Exception ex)
                                {
                                    BLLGlobalFunction.WriteVersionUpdateLog("EInvoiceGenerationCancellationSave Exception Found >> " + ex.Message + Environment.NewLine + ex.StackTrace);

                                    throw;
                                }
                            }
                        }


                        // Commits the CancelDate and EwayBillCancelDate edits made in the loop, so
                        // the table no longer shows them as pending changes.
                        pvdtEInvoiceGeneration.AcceptChanges();

                        SetGridColorForValidation(dgvEInvoiceGeneration.DataGridView);

                        // Sets the checkbox from the most recent cancellation record of any
                        // document, not only the one just cancelled.
                        chkIsDoNotGenerateNewDocumentNo.Checked = Convert.ToBoolean(BLLGlobalFunction.ExecuteQuery("SELECT TOP 1 IsDoNotGenerateNewDocumentNo FROM EInvoiceGenerationCancellation ORDER BY EInvoiceGenerationCancellationId DESC "));
                    }
                    else
                    {
                        dgvEInvoiceGeneration.DataGridView.SetError(ResourceAccessor.GetString("SelectRecordValidation").Replace("<P1>", "EInvoice Cancellation"));
                    }
                }
                else
                {
                    dgvEInvoiceGeneration.DataGridView.SetError(ResourceAccessor.GetString("SelectRecordValidation").Replace("<P1>", "EInvoice Cancellation"));
                }
            }
            catch (Exception ex)
            {
                // After logging the error, each selected document is checked to see whether it
                // still exists in its source table. The first missing one is reported on the grid.
                ErrorHandler.LogError(ex, Assembly.GetExecutingAssembly().GetName().Name, true, this);

                if (pvdtEInvoiceGeneration != null && pvdtEInvoiceGeneration.Rows.Count > 0)
                {
                    int rowIndex = pvdtEInvoiceGeneration.AsEnumerable().Where(a => Convert.ToBoolean(a["Selection"])).Count();

                    if (rowIndex > 0)
                    {
                        // CopyToDataTable copies the selected rows into a new table, so the checks
                        // below read copies and never touch the grid's rows.
                        DataRow[] selectedRows = pvdtEInvoiceGeneration.AsEnumerable()
                         .Where(a => Convert.ToBoolean(a["Selection"])).CopyToDataTable().Rows.OfType<DataRow>().ToArray();

                        foreach (DataRow drSelected in selectedRows)
                        {
                            // The same bracket quoting and invariant number formatting as the main
                            // path are used to count the source record by its id column.
                            var sqlQuery = " SELECT COUNT(1) FROM " + SqlIdentifier(Convert.ToString(drSelected["TableName"])) + @"   WHERE " + SqlIdentifier(Convert.ToString(drSelected["TableName"]) + "Id") + @" = " + Convert.ToDecimal(drSelected["ReferenceId"]).ToString(CultureInfo.InvariantCulture);
                            var validateRecord = BLLGlobalFunction.ExecuteQuery(sqlQuery);

                            if (Convert.ToString(validateRecord) == "0")
                            {
                                dgvEInvoiceGeneration.DataGridView.SetError(" '" + drSelected["InvoiceNo"]?.ToString() + "' document does not exist in '" + drSelected["TableName"]?.ToString() + "' Table, Please check data.");
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Wraps a name in square brackets and doubles any "]" inside it, so "Sales]X" becomes
        /// "[Sales]]X]" and is read as a single identifier. A null name gives "[]".
        /// </summary>
        private static string SqlIdentifier(string name)
        {
            return "[" + (name ?? string.Empty).Replace("]", "]]") + "]";
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside '...' in SQL. "A'B" becomes "A''B",
        /// and null gives an empty string.
        /// </summary>
        private static string SqlLiteral(string value)
        {
            return (value ?? string.Empty).Replace("'", "''");
        }

        #endregion
    }
}
