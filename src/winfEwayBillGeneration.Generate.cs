/*
 * Handles the Save button of the e-way bill generation form. It takes the ticked grid rows that
 * have no e-way bill number yet, checks that each source document still exists, authenticates,
 * builds the upload list and sends it through BLLEwayBillGeneration.EwayBillGenerate. The returned
 * bill numbers, dates, validity and errors are written back onto the matching rows of
 * pvdtEwayBillGeneration. On a machine named "CMPD", authentication is skipped, and when the
 * response has no bill list, numbers are made from the current time. Each ticked row that now has
 * a number and no EwayBillGenerationId is switched to coded values, saved with the details table,
 * and then switched back to display text.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using VellaNo.Business.Entitites;
using VellaNo.Business.Logic;
using VellaNo.Presentation.Windows.Controls;
using VellaNo.Presentation.Windows.Resources;
using VellaNo.Global;
using System.Reflection;
using Newtonsoft.Json;
using System.Globalization;

namespace VellaNo.Presentation.Windows.GSTIndia
{
    public sealed partial class winfEwayBillGeneration : tmpltBase
    {
        /// <summary>
        /// The button stays disabled for the whole run, and every exit path turns it back on,
        /// including the catch block.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Disabling first stops a second click from starting another upload while this one
                // is still running.
                btnSave.Enabled = false;
                // When CommonValidations fails, nothing below runs and control goes straight to
                // re-enabling the button at the end of the try block.
                if (CommonValidations())
                {
                    // lstheader is a shared list that FillEwayBillDetailsInList fills. Clearing it
                    // here keeps bills from an earlier click out of this upload.
                    lstheader.Clear();
                    bool isvalid = false;
                    // Concatenating the bool gives the filter "EwayBillNo=0 AND Selection = True",
                    // so only ticked rows that still lack a bill number are picked.
                    DataRow[] drSelected = pvdtEwayBillGeneration.Select("EwayBillNo=" + 0 + " AND Selection = " + true + " ");
                    if (drSelected.Length == 0)
                    {
                        // The resource text is reworded by swapping "for" with "as" and filling
                        // its <P1> placeholder before it is shown.
                        ShowMessage(ResourceAccessor.GetString("SelectRecordValidation").Replace("for", "as").Replace("<P1>", "Ewaybill already generated for selected records"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, false);
                        btnSave.Enabled = true;
                        return;
                    }
                    foreach (DataRow item in drSelected)
                    {
                        // The table name comes from the row, and the key column is that name plus
                        // "Id". For TableName "SalesInvoice" and ReferenceId 15, this gives
                        // "SELECT COUNT(1) FROM SalesInvoice WHERE SalesInvoiceId = 15". The
                        // invariant culture keeps any decimal separator as a dot.
                        string strQuery = " SELECT COUNT(1) FROM " + item["TableName"]?.ToString() + "   WHERE " + item["TableName"]?.ToString() + "Id = " + Convert.ToDecimal(item["ReferenceId"]).ToString(CultureInfo.InvariantCulture);
                        object obj = BLLGlobalFunction.ExecuteQuery(strQuery);
                        // A count of "0" means the source document is gone. Despite its name,
                        // isvalid = true marks a failure here, and the loop stops at the first
                        // missing document after putting the error on the grid.
                        if (Convert.ToString(obj) == "0")
                        {
                            isvalid = true;
                            dgvEwayBillGeneration.DataGridView.SetError(" '" + item["InvoiceNo"]?.ToString() + "' document does not exist in '" + item["TableName"]?.ToString() + "' Table, Please check data.");
                            break;
                        }
                    }
                    // A missing document cancels the whole upload, not just that row.
                    if (isvalid)
                    {
                        btnSave.Enabled = true;
                        return;
                    }
                    // The check compares the upper-cased, trimmed machine name with "CMPD". Every
                    // other machine must pass AuthenticateExactAndNIC before anything is uploaded;
                    // on "CMPD" the check is only logged.
                    if (Environment.MachineName.ToUpper().Trim() != "CMPD")
                    {
                        BLLGlobalFunction.WriteVersionUpdateLog("EWB> Check Authenticate And NICAccesstoken.");
                        if (!AuthenticateExactAndNIC())
                        {
                            BLLGlobalFunction.WriteVersionUpdateLog("EWB> Authenticate And NICAccesstoken Failed.");
                            btnSave.Enabled = true;
                            return;
                        }
                        BLLGlobalFunction.WriteVersionUpdateLog("EWB> Authenticate And NICAccesstoken Success.");
                    }
                    else
                        BLLGlobalFunction.WriteVersionUpdateLog("EWB> Authenticate And NICAccesstoken Check Bypassed.");

                    // This takes the same ticked, unnumbered rows and copies them into a separate
                    // table for the JSON builder. drSelected was non-empty, so this copy has rows
                    // to work on.
                    DataTable dt = (pvdtEwayBillGeneration.AsEnumerable().Where(r => Convert.ToDecimal(r["EwayBillNo"]) == 0 && Convert.ToBoolean(r["Selection"]) == true)).CopyToDataTable();

                    BLLGlobalFunction.WriteVersionUpdateLog("EWB> Generate Json for Upload");
                    // This fills lstheader from the header copy and the shared details table. The
                    // request below sends lstheader as built here.
                    FillEwayBillDetailsInList(dt, pvdtEwayBillGenerationDetails);
                    BLLGlobalFunction.WriteVersionUpdateLog("EWB> Generated JSON : " + Environment.NewLine + JsonConvert.SerializeObject(lstheader));

                    // The request pairs the uploader's GSTIN with the list of bills built above.
                    var data = new EWayBillData();
                    data.gstin = uploderGstNo;
                    data.ewayBills = lstheader;
                    // The indented JSON goes to the GSTN log, while the compact form was written
                    // to the version log just above.
                    BLLGlobalFunction.WriteLogforGSTN(JsonConvert.SerializeObject(lstheader, Formatting.Indented), "EwayBill");
                    var responseDetails = new EWayBillData();
                    BLLGlobalFunction.WriteVersionUpdateLog("EWB> Eway Bill Generate");
                    // The service result replaces the empty placeholder. It may come back null, or
                    // with a null ewayBills list, and both cases are handled below.
                    responseDetails = BLLEwayBillGeneration.EwayBillGenerate(data);
                    if (responseDetails != null && responseDetails.ewayBills != null)
                    {
                        BLLGlobalFunction.WriteVersionUpdateLog("EWB> Eway Bill Generated and Set data.");
                        // Each returned bill is matched back to grid rows by ReferenceId and
                        // TableName, among ticked rows that are not deleted or detached. If
                        // several rows share those keys, all of them get the same result.
                        foreach (EwayBill item in responseDetails.ewayBills)
                        {
                            (from o in pvdtEwayBillGeneration.AsEnumerable()
                             where o.RowState != DataRowState.Deleted && o.RowState != DataRowState.Detached
                             && (Convert.ToBoolean(o["Selection"])) && Convert.ToDecimal(o["ReferenceId"]) == item.referenceId
                             && Convert.ToString(o["TableName"]) == item.tableName
                             select o).ToList().ForEach(dr =>
                                {
                                    BLLGlobalFunction.WriteVersionUpdateLog("loop for the EwayBillNo " + item.ewayBillNo);
                                    // An empty number is stored as "0", so the row counts as
                                    // unnumbered again. It is then skipped by the save loop, which
                                    // needs EwayBillNo > 0.
                                    dr["EwayBillNo"] = string.IsNullOrEmpty(item.ewayBillNo) ? Convert.ToString(0) : Convert.ToString(item.ewayBillNo);

                                    BLLGlobalFunction.WriteVersionUpdateLog("loop for the EwayBillDate " + item.ewayBillDate);
                                    dr["EwayBillGenerationDate"] = string.IsNullOrEmpty(item.ewayBillDate) ? string.Empty : Convert.ToString(item.ewayBillDate);

                                    BLLGlobalFunction.WriteVersionUpdateLog("loop for the EwayBillDate " + (string.IsNullOrEmpty(item.validUpto) ? string.Empty : Convert.ToString(item.validUpto)));
                                    if (!string.IsNullOrEmpty(item.validUpto))
                                    {
                                        DateTime validUpto = new DateTime();
                                        // The en-GB culture reads the day before the month. If
                                        // parsing fails, EwayBillValidTillDateTime is left as it
                                        // was.
                                        if (DateTime.TryParse(item.validUpto, new CultureInfo("en-GB"), DateTimeStyles.None, out validUpto))
                                        {
                                            dr["EwayBillValidTillDateTime"] = Convert.ToDateTime(validUpto);
                                        }
                                    }

                                    BLLGlobalFunction.WriteVersionUpdateLog("loop for the ErrorCode " + item.error_cd);
                                    // Error code and message are overwritten on every returned
                                    // bill, so a success clears an older error on the row.
                                    dr["ErrorCode"] = string.IsNullOrEmpty(item.error_cd) ? string.Empty : Convert.ToString(item.error_cd);

                                    BLLGlobalFunction.WriteVersionUpdateLog("loop for the ErrorMsg " + item.error_msg);
                                    dr["Error"] = string.IsNullOrEmpty(item.error_msg) ? string.Empty : Convert.ToString(item.error_msg);
                                    // Only rows that got a positive bill number are logged as
                                    // uploaded.
                                    if (!string.IsNullOrEmpty(Convert.ToString(dr["EwayBillNo"])) && Convert.ToDecimal(dr["EwayBillNo"]) > 0)
                                        BLLGlobalFunction.WriteLogforGSTN("InvoiceDate : " + dr["InvoiceDate"].ToString() + Environment.NewLine + "InvoiceNo : " + dr["InvoiceNo"].ToString() + Environment.NewLine + "EwayBillNo : " + dr["EwayBillNo"]?.ToString() + Environment.NewLine + "Eway bill upload Successfully.", "EwayBill");
                                });
                        }
                    }
                    // On "CMPD", a response without a bill list still gives bill numbers to every
                    // ticked row that has EwayBillNo 0.
                    if (Environment.MachineName.ToUpper().Trim() == "CMPD" && responseDetails != null && responseDetails.ewayBills == null)
                    {
                        DateTime GenerateDateTime = new DateTime();
                        BLLGlobalFunction.WriteVersionUpdateLog("EWB> Eway Bill Not Generated and Set data for internal testing.");
                        (from o in pvdtEwayBillGeneration.AsEnumerable()
                         where o.RowState != DataRowState.Deleted && o.RowState != DataRowState.Detached
                          && (Convert.ToBoolean(o["Selection"])) && Convert.ToDecimal(o["EwayBillNo"]) == 0
                         select o).ToList().ForEach(dr =>
                        {
                            // The time is taken again for each row, so rows handled in different
                            // seconds get different numbers.
                            GenerateDateTime = DateTime.Now;

                            // "yyMMddHHmmss" gives a 12-digit number made of two-digit year,
                            // month, day, hour, minute and second. Rows handled within the same
                            // second get the same number.
                            dr["EwayBillNo"] = Convert.ToDecimal(GenerateDateTime.ToString("yyMMddHHmmss"));
                            dr["EwayBillGenerationDate"] = GenerateDateTime;

                            // Validity depends on TransporterDistance: up to 100 gives 6 hours,
                            // over 100 to 500 gives 25, over 500 to 1000 gives 50, and over 1000
                            // to 4000 gives 200. A distance of 350 ends 25 hours after generation.
                            // Above 4000 the column is left unchanged.
                            if (Convert.ToDecimal(dr["TransporterDistance"]) <= 100)
                                dr["EwayBillValidTillDateTime"] = GenerateDateTime.AddHours(6);
                            else if (Convert.ToDecimal(dr["TransporterDistance"]) > 100 && Convert.ToDecimal(dr["TransporterDistance"]) <= 500)
                                dr["EwayBillValidTillDateTime"] = GenerateDateTime.AddHours(25);
                            else if (Convert.ToDecimal(dr["TransporterDistance"]) > 500 && Convert.ToDecimal(dr["TransporterDistance"]) <= 1000)
                                dr["EwayBillValidTillDateTime"] = GenerateDateTime.AddHours(50);
                            else if (Convert.ToDecimal(dr["TransporterDistance"]) > 1000 && Convert.ToDecimal(dr["TransporterDistance"]) <= 4000)
                                dr["EwayBillValidTillDateTime"] = GenerateDateTime.AddHours(200);

                            // Generated rows carry no error, so any earlier error text on the row
                            // is cleared.
                            dr["ErrorCode"] = string.Empty;
                            dr["Error"] = string.Empty;
                                if (!string.IsNullOrEmpty(Convert.ToString(dr["EwayBillNo"])) && Convert.ToDecimal(dr["EwayBillNo"]) > 0)
                                    BLLGlobalFunction.WriteLogforGSTN("InvoiceDate : " + dr["InvoiceDate"].ToString() + Environment.NewLine + "InvoiceNo : " + dr["InvoiceNo"].ToString() + Environment.NewLine + "EwayBillNo : " + dr["EwayBillNo"]?.ToString() + Environment.NewLine + "Eway bill upload Successfully.", "EwayBill");
                            });
                    }
                    // The three Desc columns hold each row's original text while the row carries
                    // coded values during the save. They are added once with an empty default.
                    if (!pvdtEwayBillGeneration.Columns.Contains("SubSupplyTypeDesc"))
                    {
                        BLLGlobalFunction.WriteVersionUpdateLog("EWB> Add Column 'SubSupplyTypeDesc'.");
                        DataColumn dtc = new DataColumn("SubSupplyTypeDesc", typeof(string));
                        dtc.DefaultValue = string.Empty;
                        pvdtEwayBillGeneration.Columns.Add(dtc);
                    }
                    if (!pvdtEwayBillGeneration.Columns.Contains("TransactionTypeDesc"))
                    {
                        BLLGlobalFunction.WriteVersionUpdateLog("EWB> Add Column 'TransactionTypeDesc'.");
                        DataColumn dtc = new DataColumn("TransactionTypeDesc", typeof(string));
                        dtc.DefaultValue = string.Empty;
                        pvdtEwayBillGeneration.Columns.Add(dtc);
                    }
                    if (!pvdtEwayBillGeneration.Columns.Contains("TransporterModeDesc"))
                    {
                        BLLGlobalFunction.WriteVersionUpdateLog("EWB> Add Column 'TransporterModeDesc'.");
                        DataColumn dtc = new DataColumn("TransporterModeDesc", typeof(string));
                        dtc.DefaultValue = string.Empty;
                        pvdtEwayBillGeneration.Columns.Add(dtc);
                    }
                    // These hold the coded values for one row. They are reset at the start of each
                    // row so no value carries over from the previous row.
                    string SubSupplyType = "", DocumentType = "";
                    int TransactionType = 1;
                    string TransporterMode = "1";
                    // Only ticked rows that have a bill number but no saved record
                    // (EwayBillGenerationId 0) are inserted. Rows saved on an earlier click are
                    // not inserted again.
                    foreach (DataRow row in pvdtEwayBillGeneration.Select("Selection = 1 AND EwayBillNo > 0 AND EwayBillGenerationId = 0"))
                    {
                        SubSupplyType = "";
                        DocumentType = "";
                        TransactionType = 1;
                        TransporterMode = "1";
                        BLLGlobalFunction.WriteVersionUpdateLog("EWB> Set TransporterMode.");
                        // Mode text becomes the numeric value of the matching
                        // GlobalRepository.TransporterMode member, as a string. Both ship
                        // spellings map to SHIP, and anything unknown gives "0".
                        switch (Convert.ToString(row["TransporterMode"]).ToUpper())
                        {
                            case "ROAD":
                                TransporterMode = Convert.ToInt16(GlobalRepository.TransporterMode.ROAD).ToString();
                                break;
                            case "RAIL":
                                TransporterMode = Convert.ToInt16(GlobalRepository.TransporterMode.RAIL).ToString();
                                break;
                            case "AIR":
                                TransporterMode = Convert.ToInt16(GlobalRepository.TransporterMode.AIR).ToString();
                                break;
                            case "SHIP":
                            case "SHIP_OR_SHIP_CUM_ROAD_RAIL":
                                TransporterMode = Convert.ToInt16(GlobalRepository.TransporterMode.SHIP).ToString();
                                break;
                            default:
                                TransporterMode = "0";
                                break;
                        }
                        BLLGlobalFunction.WriteVersionUpdateLog("EWB> Set SubSupplyType.");
                        // Sub-supply text becomes the numeric value of the matching enum member.
                        // "SKD_CKD_LOTS" maps to the SKD_CKD_KITS member, and unknown text gives
                        // "0".
                        switch (Convert.ToString(row["SubSupplyType"]).ToUpper())
                        {
                            case "SUPPLY":
                                SubSupplyType = Convert.ToString(Convert.ToInt32(GlobalRepository.SubSupplyType.SUPPLY));
                                break;
                            case "IMPORT":
                                SubSupplyType = Convert.ToString(Convert.ToInt32(GlobalRepository.SubSupplyType.IMPORT));
                                break;
                            case "EXPORT":
                                SubSupplyType = Convert.ToString(Convert.ToInt32(GlobalRepository.SubSupplyType.EXPORT));
                                break;
                            case "JOBWORK":
                                SubSupplyType = Convert.ToString(Convert.ToInt32(GlobalRepository.SubSupplyType.JOB_WORK));
                                break;
                            case "OTHERS":
                                SubSupplyType = Convert.ToString(Convert.ToInt32(GlobalRepository.SubSupplyType.OTHERS));
                                break;
                            case "FOROWNUSE":
                                SubSupplyType = Convert.ToString(Convert.ToInt32(GlobalRepository.SubSupplyType.FOR_OWN_USE));
                                break;
                            case "JOBWORKRETURNS":
                                SubSupplyType = Convert.ToString(Convert.ToInt32(GlobalRepository.SubSupplyType.JOB_WORK_RETURNS));
                                break;
                            case "SALESRETURN":
                                SubSupplyType = Convert.ToString(Convert.ToInt32(GlobalRepository.SubSupplyType.SALES_RETURN));
                                break;
                            case "SKD_CKD_LOTS":
                                SubSupplyType = Convert.ToString(Convert.ToInt32(GlobalRepository.SubSupplyType.SKD_CKD_KITS));
                                break;
                            case "LINESALES":
                                SubSupplyType = Convert.ToString(Convert.ToInt32(GlobalRepository.SubSupplyType.LINE_SALES));
                                break;
                            case "RECIPIENTNOTKNOWN":
                                SubSupplyType = Convert.ToString(Convert.ToInt32(GlobalRepository.SubSupplyType.RECIPIENT_NOT_KNOWN));
                                break;
                            case "EXHIBITIONORFAIRS":
                                SubSupplyType = Convert.ToString(Convert.ToInt32(GlobalRepository.SubSupplyType.EXIBITION_OR_FAIRS));
                                break;
                            default:
                                SubSupplyType = "0";
                                break;
                        }
                        BLLGlobalFunction.WriteVersionUpdateLog("EWB> Set DocumentType.");
                        // Document type text becomes a three-letter code, such as "TAXINVOICE" to
                        // "INV". Unknown text gives an empty code.
                        switch (Convert.ToString(row["DocumentType"]).ToUpper())
                        {
                            case "TAXINVOICE":
                                DocumentType = "INV";
                                break;
                            case "BILLOFSUPPLY":
                                DocumentType = "BIL";
                                break;
                            case "BILLOFENTRY":
                                DocumentType = "BOE";
                                break;
                            case "DELIVERYCHALLAN":
                                DocumentType = "CHL";
                                break;
                            case "CREDITNOTE":
                                DocumentType = "CNT";
                                break;
                            case "OTHERS":
                                DocumentType = "OTH";
                                break;
                            default:
                                DocumentType = "";
                                break;
                        }
                        BLLGlobalFunction.WriteVersionUpdateLog("EWB> Set TransactionType.");
                        // Unknown or empty transaction type text falls back to 1, the same as the
                        // starting value.
                        switch (Convert.ToString(row["TransactionType"]).ToUpper())
                        {
                            case "REGULAR":
                                TransactionType = Convert.ToInt32(GlobalRepository.TransactionTypes.REGULAR);
                                break;
                            case "BILLTOSHIPTO":
                                TransactionType = Convert.ToInt32(GlobalRepository.TransactionTypes.BILL_TO_SHIP_TO);
                                break;
                            case "BILLFROMDISPATCHFROM":
                                TransactionType = Convert.ToInt32(GlobalRepository.TransactionTypes.BILL_FROM_DISPATCH_FROM);
                                break;
                            case "COMBINATIONOF2AND3":
                                TransactionType = Convert.ToInt32(GlobalRepository.TransactionTypes.COMBINATION);
                                break;
                            default:
                                TransactionType = 1;
                                break;
                        }
                        BLLGlobalFunction.WriteVersionUpdateLog("EWB> Set Data in DataRow.");
                        // The original texts are copied aside before the coded values overwrite
                        // them, so they can be put back once the record is saved.
                        row["SubSupplyTypeDesc"] = row["SubSupplyType"];
                        row["TransactionTypeDesc"] = row["TransactionType"];
                        row["TransporterModeDesc"] = row["TransporterMode"];
                        row["TransactionType"] = TransactionType;
                        row["DocumentType"] = DocumentType;
                        row["SubSupplyType"] = SubSupplyType;
                        row["TransporterMode"] = TransporterMode;
                        BLLGlobalFunction.WriteVersionUpdateLog("EWB> Fill Data in oEwayBillGeneration.");
                        EwayBillGeneration oEwayBillGeneration = new EwayBillGeneration();
                        // Fill reads the row while it holds coded values, so the saved record
                        // stores codes rather than display text.
                        oEwayBillGeneration.Fill(row);
                        BLLGlobalFunction.WriteVersionUpdateLog("EWB> Insert Data.");
                        // The record is saved with id 0 together with the details table. The
                        // EwayBillGenerationId read from oEwayBillGeneration afterwards is used
                        // for notification, email tracking and the grid row.
                        BLLEwayBillGeneration.InsertOrUpdate(0, oEwayBillGeneration, pvdtEwayBillGenerationDetails);
                        // Category and company ids are set to 0 before they are passed to the
                        // notification and email tracking calls.
                        TransactionProperties.CategoryMasterId = 0;
                        TransactionProperties.CompanyMasterId = 0;
                        // This table is passed by ref to InsertEmailTracking and is not used again
                        // in this method.
                        var dtEmailConfigForTransaction = new DataTable();
                        BLLUserNotification.GenerateUserNotifiction(FormId, CurrentMode.ToString(), TransactionProperties.CategoryMasterId,
                            TransactionProperties.CompanyMasterId, "EwayBillGeneration", oEwayBillGeneration.EwayBillGenerationId);
                        BLLEmailTracking.InsertEmailTracking(CurrentMode.ToString(), FormId, oEwayBillGeneration.EwayBillGenerationId, "EwayBillGeneration", TransactionProperties.CategoryMasterId,
                                   TransactionProperties.CompanyMasterId, LoginDetailsTransactionId, DateTime.Now, ref dtEmailConfigForTransaction);
                        // This turns the three-letter code back into display text. Note that the
                        // text differs in case from the original input: for example, "TAXINVOICE"
                        // comes back as "TaxInvoice". An unknown code gives an empty string.
                        switch (Convert.ToString(row["DocumentType"]).ToUpper())
                        {
                            case "INV":
                                DocumentType = "TaxInvoice";
                                break;
                            case "BIL":
                                DocumentType = "BillofSupply";
                                break;
                            case "BOE":
                                DocumentType = "BillofEntry";
                                break;
                            case "CHL":
                                DocumentType = "DeliveryChallan";
                                break;
                            case "CNT":
                                DocumentType = "CreditNote";
                                break;
                            case "OTH":
                                DocumentType = "Others";
                                break;
                            default:
                                DocumentType = "";
                                break;
                        }
                        row["DocumentType"] = DocumentType;
                        // The saved original texts are restored, so the grid shows descriptions
                        // again instead of codes.
                        row["SubSupplyType"] = row["SubSupplyTypeDesc"];
                        row["TransactionType"] = row["TransactionTypeDesc"];
                        row["TransporterMode"] = row["TransporterModeDesc"];
                        BLLGlobalFunction.WriteVersionUpdateLog("EWB> Set ID data after insert.");
                        // Storing the new id makes the row fail the EwayBillGenerationId = 0
                        // filter, so a later click will not insert it again.
                        row["EwayBillGenerationId"] = oEwayBillGeneration.EwayBillGenerationId;
                    }
                    // The grid colours are refreshed after the bill numbers, errors and ids were
                    // changed.
                    SetGridColorForValidation(dgvEwayBillGeneration.DataGridView);
                    if (Environment.MachineName.ToUpper().Trim() != "CMPD")
                    {
                        // Away from "CMPD", status_cd "1" shows success. Otherwise, if an error
                        // object came back, its code and message are shown and the method returns.
                        // With neither, no message is shown.
                        if (responseDetails.status_cd == "1")
                            ShowMessage("Eway bill upload Successfully.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, false);
                        else if (responseDetails.error != null)
                        {
                            // This uses MessageBox.Show directly with the product name as its
                            // title, instead of ShowMessage.
                            MessageBox.Show(responseDetails.error.error_cd.ToString() + "," + Environment.NewLine + responseDetails.error.error_msg.ToString(), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            btnSave.Enabled = true;
                            return;
                        }
                    }
                    else
                        ShowMessage("Eway bill upload Successfully.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, false);
                }
                // This also runs when CommonValidations fails, so the button never stays disabled
                // after a normal exit.
                btnSave.Enabled = true;
            }
            catch (Exception ex)
            {
                // The button is re-enabled before logging, so the user can retry after any
                // exception.
                btnSave.Enabled = true;
                // The error is logged with the executing assembly's name, with the form passed as
                // context.
                ErrorHandler.LogError(ex, Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }
    }
}
