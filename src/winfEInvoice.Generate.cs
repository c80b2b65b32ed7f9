/*
 * Handles the Save button on the e-invoice form: it checks the selected grid rows, sends them to
 * the IRN generation service, and writes the results back. The flow is: first confirm each
 * selected document exists in its source table, then authenticate, then build a GenerateIRNRequest
 * from lstheader, then copy each returned IRN, acknowledgement and e-way bill value onto the
 * matching grid row and into a side table. That side table, along with the selected rows, goes to
 * BLLEInvoiceGeneration.InsertOrUpdate and drives notifications, email tracking and the external
 * QR-code executables. On a machine named CMPD, authentication and QR image creation are skipped.
 * If the service returns nothing there, values built from the current time fill the same rows and
 * side table.
 */
#region System NameSpaces

using System;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Configuration;

#endregion

#region User NameSpaces

using VellaNo.Business.Entitites;
using VellaNo.Business.Logic;
using VellaNo.Global;
using VellaNo.Presentation.Windows.Controls;

#endregion

namespace VellaNo.Presentation.Windows.GSTIndia
{
    public sealed partial class winfEInvoice : tmpltBase
    {
        #region Button Event..

        /// <summary>
        /// btnSave_Click Event.
        /// </summary/>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Everything below runs only when CommonValidations passes; otherwise the click does
            // nothing beyond this log line.
            BLLGlobalFunction.WriteVersionUpdateLog(" Start Function ");            
            if (CommonValidations())
            {
                try
                {
                    // lstheader is a form field that becomes gIRN.invoices, so it is emptied here
                    // to keep invoices from an earlier click out of this request.
                    lstheader.Clear();
                    BLLGlobalFunction.WriteVersionUpdateLog(" Start ");
                    #region Client reference validation
                    // Despite its name, isValid becomes true when a selected document is missing
                    // from its source table, and that stops the save.
                    bool isValid = false;
                    try
                    {
                        // The filter string evaluates to "Selection = True", so only ticked grid
                        // rows are checked. The loop stops at the first missing document, so the
                        // grid shows one error at a time.
                        foreach (DataRow dr in (pvdtEInvoiceGeneration.Select("Selection = " + true.ToString() + " ")))
                        {
                            // BuildDocumentCountQuery counts rows in the document's own table
                            // whose primary key equals ReferenceId. A result of "0" means the
                            // document is gone.
                            string strQuery = BuildDocumentCountQuery(dr);
                            object doc = BLLGlobalFunction.ExecuteQuery(strQuery);
                            if (Convert.ToString(doc) == "0")
                            {
                                isValid = true;
                                dgvEInvoiceGeneration.DataGridView.SetError(" '" + dr["InvoiceNo"].ToString() + "' document does not exist in '" + dr["TableName"].ToString() + "' Table, Please check data.");
                                break;

                            }
                        }
                    }
                    catch (Exception)
                    {
                        // If the first pass throws, the same check runs once more over every
                        // selected row. An exception from this second pass goes to the outer
                        // catch, which logs it.
                        foreach (DataRow dr in (pvdtEInvoiceGeneration.Select("Selection = " + true.ToString() + " ")))
                        {
                            string strQuery = BuildDocumentCountQuery(dr);
                            object doc = BLLGlobalFunction.ExecuteQuery(strQuery);
                            if (Convert.ToString(doc) == "0")
                            {
                                isValid = true;
                                dgvEInvoiceGeneration.DataGridView.SetError(" '" + dr["InvoiceNo"].ToString() + "' document does not exist in '" + dr["TableName"].ToString() + "' Table, Please check data.");
                                break;

                            }
                        }
                    }

                    if (isValid == true)
                    {
                        return;
                    }
                    #endregion
                    BLLGlobalFunction.WriteVersionUpdateLog(" CALL Authonticate ", false);
                    // Authentication is skipped on a machine named CMPD. Elsewhere, a failed
                    // AuthenticateExactAndNIC ends the click before any request is built.
                    if(Environment.MachineName.ToUpper().Trim() != "CMPD")
                    {
                        if (!AuthenticateExactAndNIC()) return;
                    }
                    BLLGlobalFunction.WriteVersionUpdateLog(" CALLed Authonticate ", false);
                    BLLGlobalFunction.WriteVersionUpdateLog(" CALLed Authonticate ", false);  
                    
                    #region Selected System Generate

                    // CopyToDataTable throws when no row is selected. The outer catch would then
                    // log the exception and nothing is sent.
                    DataTable dtSeletedEinvoiceGeneration = pvdtEInvoiceGeneration.AsEnumerable().Where(r => Convert.ToBoolean(r["Selection"]) == true).CopyToDataTable();

                    //set Data in Table
                    FillEInvoiceDetailsInList(dtSeletedEinvoiceGeneration, pvdtEInvoiceGenerationDetails);

                    #endregion

                    BLLGlobalFunction.WriteVersionUpdateLog("Set Data For Einvoice Generate API", false);
                    GenerateIRNRequest gIRN = new GenerateIRNRequest();
                    // The mode comes from the EInviceMode app setting and must convert to a 16-bit
                    // integer. A missing key throws here, and the outer catch logs it.
                    gIRN.mode = Convert.ToInt16(ConfigurationManager.AppSettings["EInviceMode"].ToString());
                    gIRN.gstin = uploderGstNo;
                    gIRN.invoices = lstheader;
                    // The full request invoice list is written to the EInvoice log as indented
                    // JSON before the call, so the exact payload can be compared with the
                    // response.
                    BLLGlobalFunction.WriteLogforGSTN(Newtonsoft.Json.JsonConvert.SerializeObject(lstheader, Newtonsoft.Json.Formatting.Indented), "EInvoice");
                    BLLGlobalFunction.WriteVersionUpdateLog("Data Set For Generate IRN API", false);

                    
                    // The column names of this side table are read by name later. InsertOrUpdate
                    // receives the table, and CreateQRImage reads ReferenceId, TableName,
                    // AcknowledgementNo, InvoiceReferenceNumber and QRCode from each row.
                    DataTable invoiceUpdateEinvoiceDetails = new DataTable();

                    DataColumn dcQRCode = new DataColumn();
                    dcQRCode.ColumnName = "QRCode";
                    dcQRCode.DataType = Type.GetType("System.String");

                    DataColumn dcInvoiceReferenceNumber = new DataColumn();
                    dcInvoiceReferenceNumber.ColumnName = "InvoiceReferenceNumber";
                    dcInvoiceReferenceNumber.DataType = Type.GetType("System.String");

                    DataColumn dcSignedInvoice = new DataColumn();
                    dcSignedInvoice.ColumnName = "SignedInvoice";
                    dcSignedInvoice.DataType = Type.GetType("System.String");

                    DataColumn dcAcknowledgementNo = new DataColumn();
                    dcAcknowledgementNo.ColumnName = "AcknowledgementNo";
                    dcAcknowledgementNo.DataType = Type.GetType("System.String");

                    DataColumn dcAcknowledgementDateTime = new DataColumn();
                    dcAcknowledgementDateTime.ColumnName = "AcknowledgementDateTime";
                    dcAcknowledgementDateTime.DataType = Type.GetType("System.String");

                    DataColumn dcReferenceId = new DataColumn();
                    dcReferenceId.ColumnName = "ReferenceId";
                    // ReferenceId is the only decimal column. It matches the decimal ReferenceId
                    // on the grid rows, which the save and the notification lookup use.
                    dcReferenceId.DataType = Type.GetType("System.Decimal");

                    DataColumn dcTableName = new DataColumn();
                    dcTableName.ColumnName = "TableName";
                    dcTableName.DataType = Type.GetType("System.String");

                    invoiceUpdateEinvoiceDetails.Columns.Add(dcQRCode);
                    invoiceUpdateEinvoiceDetails.Columns.Add(dcInvoiceReferenceNumber);
                    invoiceUpdateEinvoiceDetails.Columns.Add(dcSignedInvoice);
                    invoiceUpdateEinvoiceDetails.Columns.Add(dcAcknowledgementNo);
                    invoiceUpdateEinvoiceDetails.Columns.Add(dcAcknowledgementDateTime);
                    invoiceUpdateEinvoiceDetails.Columns.Add(dcReferenceId);
                    invoiceUpdateEinvoiceDetails.Columns.Add(dcTableName);
                    BLLGlobalFunction.WriteVersionUpdateLog(" DT Created", false);
                    #region Upload
                    /* Call API For Generate Ewaybill + Einvoice  */
                    GenerateIRNRetunResponse retIrnResponse = new GenerateIRNRetunResponse();
                    //Call API to GenerateIRN
                    retIrnResponse = BLLEInvoiceGeneration.EInvoiceGenerate(gIRN);

                    // A null response ends the click silently on any machine other than CMPD. On
                    // CMPD, the selected rows that have no IRN yet are filled from the current
                    // time instead.
                    if (retIrnResponse == null)
                    {                        
                        if (Environment.MachineName.ToUpper().Trim() == "CMPD")                        
                        {
                            DateTime GenerateDateTime = new DateTime();
                            DataRow drforupdate;   
                            // Only live, selected rows whose EInvoiceNo is null, empty or "0" are
                            // touched, so rows that already carry an IRN keep it.
                            pvdtEInvoiceGeneration.AsEnumerable().Where(o => o.RowState != DataRowState.Deleted && o.RowState != DataRowState.Detached && Convert.ToBoolean(o["Selection"]) == true && (o["EInvoiceNo"] == null || Convert.ToString(o["EInvoiceNo"]) == string.Empty || Convert.ToString(o["EInvoiceNo"]) == "0")).ToList()
                             .ForEach(dr =>
                             {
                                 // One timestamp per row feeds every generated value for that row,
                                 // so its IRN, QR code, signed invoice and acknowledgement number
                                 // all share the same yyyy_MM_dd_HH_mm_ss_fff suffix.
                                 GenerateDateTime = DateTime.Now;

                                 dr["EInvoiceNo"] = "IRN___" + GenerateDateTime.ToString("yyyy_MM_dd_HH_mm_ss_fff");
                                 dr["EInvoiceGenerationDate"] = GenerateDateTime;

                                 // When GenerateEwaybillFromEinvoice is set, the e-way bill number
                                 // is the timestamp as a 12-digit yyMMddHHmmss decimal. Otherwise
                                 // the existing number and date stay.
                                 dr["EwayBillNo"] = Convert.ToBoolean(dr["GenerateEwaybillFromEinvoice"]) == true ? Convert.ToDecimal(GenerateDateTime.ToString("yyMMddHHmmss")) : dr["EwayBillNo"];
                                 dr["EwayBillGenerationDate"] = Convert.ToBoolean(dr["GenerateEwaybillFromEinvoice"]) == true ? Convert.ToString(GenerateDateTime) : dr["EwayBillGenerationDate"];                                 
                                 
                                 // A zero distance gets a remark with a random figure from 1 to
                                 // 3999 km. Random.Next excludes its upper bound of 4000.
                                 if (Convert.ToBoolean(dr["GenerateEwaybillFromEinvoice"]) == true && Convert.ToInt16(dr["Distance"]) == 0)
                                 {
                                     dr["ResponseRemarks"] = "Pin-Pin calc distance:" + new Random().Next(1, 4000).ToString() + "KM";
                                 }

                                 // Validity depends on distance: up to 100 gives 6 hours, up to
                                 // 500 gives 25, up to 1000 gives 50, and up to 4000 gives 200.
                                 // For example, a distance of 750 gets the timestamp plus 50
                                 // hours. Above 4000 the field is left as it was.
                                 if (Convert.ToDecimal(dr["Distance"]) <= 100)
                                 {
                                     dr["EwayBillValidTillDateTime"] = GenerateDateTime.AddHours(6);
                                 }
                                 else if (Convert.ToDecimal(dr["Distance"]) > 100 && Convert.ToDecimal(dr["Distance"]) <= 500)
                                 {
                                     dr["EwayBillValidTillDateTime"] = GenerateDateTime.AddHours(25);
                                 }
                                 else if (Convert.ToDecimal(dr["Distance"]) > 500 && Convert.ToDecimal(dr["Distance"]) <= 1000)
                                 {
                                     dr["EwayBillValidTillDateTime"] = GenerateDateTime.AddHours(50);
                                 }
                                 else if (Convert.ToDecimal(dr["Distance"]) > 1000 && Convert.ToDecimal(dr["Distance"]) <= 4000)
                                 {
                                     dr["EwayBillValidTillDateTime"] = GenerateDateTime.AddHours(200);
                                 }

                                 // Clearing ErrorCode and Error removes messages left from an
                                 // earlier attempt on the same row.
                                 dr["ErrorCode"] = string.Empty;
                                 dr["Error"] = string.Empty;
                                 
                                 drforupdate = invoiceUpdateEinvoiceDetails.NewRow();
                                 drforupdate["QRCode"] = "QRCode___" + GenerateDateTime.ToString("yyyy_MM_dd_HH_mm_ss_fff");
                                 drforupdate["InvoiceReferenceNumber"] = "IRN___" + GenerateDateTime.ToString("yyyy_MM_dd_HH_mm_ss_fff");
                                 drforupdate["SignedInvoice"] = "SignedInvoice___" + GenerateDateTime.ToString("yyyy_MM_dd_HH_mm_ss_fff");
                                 drforupdate["AcknowledgementNo"] = "AckNo___" + GenerateDateTime.ToString("yyyy_MM_dd_HH_mm_ss_fff");
                                 // Unlike the other generated values, the acknowledgement time
                                 // uses a readable yyyy-MM-dd HH:mm:ss format, not the underscore
                                 // suffix.
                                 drforupdate["AcknowledgementDateTime"] = GenerateDateTime.ToString("yyyy-MM-dd HH:mm:ss");
                                 drforupdate["ReferenceId"] = dr["referenceId"];
                                 drforupdate["TableName"] = dr["tableName"];
                                 invoiceUpdateEinvoiceDetails.Rows.Add(drforupdate);                                 
                                 BLLGlobalFunction.WriteLogforGSTN("InvoiceDate : " + Convert.ToString(dr["InvoiceDate"]) + Environment.NewLine + "InvoiceNo : " + Convert.ToString(dr["InvoiceNo"]) + Environment.NewLine + "IRN : " + Convert.ToString(dr["EInvoiceNo"]) + Environment.NewLine + " EInvoice Upload Successfully.", "EInvoice");
                             });
                        }
                        else
                        {
                            return;
                        }                        
                    }
                    else if (retIrnResponse.status_cd == "0")
                    {                                
                        // Each service error becomes "code : message", and the pieces are joined
                        // with commas. A null error list gives an empty string. Processing
                        // continues after the message box, so any invoices in data are still
                        // applied.
                        string errCode = string.Join(",", (retIrnResponse.error ?? Enumerable.Empty<ErrorItem>()).Select(x => x.error_cd.ToString() + " : " + x.error_msg.ToString()));
                        MessageBox.Show(errCode.ToString(), System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    
                    GenerateEwayBillEInvoiceRequest ewrequest = new GenerateEwayBillEInvoiceRequest();                    
                    // valMessage collects one line per document that received an IRN but no e-way
                    // bill number. It is shown once after all rows are processed.
                    string valMessage = string.Empty;
                    // Here retIrnResponse is non-null or the CMPD branch has already filled the
                    // table. A response without data has nothing to copy.
                    if ((retIrnResponse != null) && (retIrnResponse.data?.Count() > 0))
                    {
                        BLLGlobalFunction.WriteVersionUpdateLog("records found", false);
                        foreach (GenerateIRNInvoice item in retIrnResponse.data)
                        {
                            try
                            {
                                BLLGlobalFunction.WriteVersionUpdateLog("loop start ", false);
                                // A response item is matched to grid rows by ReferenceId and by
                                // TableName, compared case-insensitively. Only live, selected rows
                                // are updated.
                                pvdtEInvoiceGeneration.AsEnumerable().Where(o => o.RowState != DataRowState.Deleted && o.RowState != DataRowState.Detached && Convert.ToBoolean(o["Selection"]) == true && Convert.ToDecimal(o["ReferenceId"]) == item.referenceId && Convert.ToString(o["TableName"]).ToUpper() == item.tableName.ToUpper()).ToList()
                                        .ForEach(dr =>
                                        {
                                            if (item.Response != null)
                                            {
                                                BLLGlobalFunction.WriteVersionUpdateLog("loop for the IRN " + item.Response.Irn, false);
                                                // Every response field is copied as an empty string
                                                // when missing, so a blank IRN leaves EInvoiceNo
                                                // empty. Such a row is then left out of the save
                                                // selection below.
                                                dr["EInvoiceNo"] = string.IsNullOrEmpty(item.Response.Irn) ? Convert.ToString("") : Convert.ToString(item.Response.Irn);
                                                BLLGlobalFunction.WriteVersionUpdateLog("loop for the AckDt " + item.Response.AckDt, false);
                                                dr["EInvoiceGenerationDate"] = string.IsNullOrEmpty(item.Response.AckDt) ? string.Empty : Convert.ToString(item.Response.AckDt);

                                                BLLGlobalFunction.WriteVersionUpdateLog("loop for the EwbValidTill " + (string.IsNullOrEmpty(item.Response.EwbValidTill) ? string.Empty : Convert.ToString(item.Response.EwbValidTill)), false);
                                                if (!string.IsNullOrEmpty(item.Response.EwbValidTill))
                                                {
                                                    DateTime dtresult;
                                                    // The expiry text is parsed with en-GB rules, day
                                                    // before month. If parsing fails, the row's previous
                                                    // EwayBillValidTillDateTime is kept without any
                                                    // error.
                                                    if (DateTime.TryParse(item.Response.EwbValidTill, new CultureInfo("en-GB"), DateTimeStyles.None, out dtresult))
                                                    {
                                                        dr["EwayBillValidTillDateTime"] = Convert.ToDateTime(dtresult);
                                                    }
                                                }
                                                BLLGlobalFunction.WriteVersionUpdateLog("loop for the EwbNo " + (string.IsNullOrEmpty(item.Response.EwbNo) ? Convert.ToString("0") : Convert.ToString(item.Response.EwbNo)), false);                                                
                                                // A missing e-way bill number is stored as 0. The
                                                // check below then treats 0 the same as empty.
                                                dr["EwayBillNo"] = string.IsNullOrEmpty(item.Response.EwbNo) ? 0 : Convert.ToDecimal(item.Response.EwbNo);
                                                BLLGlobalFunction.WriteVersionUpdateLog("loop for the EwbDt " + (string.IsNullOrEmpty(item.Response.EwbDt) ? string.Empty : Convert.ToString(item.Response.EwbDt)), false);
                                                dr["EwayBillGenerationDate"] = string.IsNullOrEmpty(item.Response.EwbDt) ? string.Empty : Convert.ToString(item.Response.EwbDt);
                                                BLLGlobalFunction.WriteVersionUpdateLog("loop for the Remarks " + (string.IsNullOrEmpty(item.Response.Remarks) ? string.Empty : Convert.ToString(item.Response.Remarks)), false);
                                                dr["ResponseRemarks"] = string.IsNullOrEmpty(item.Response.Remarks) ? string.Empty : Convert.ToString(item.Response.Remarks);

                                                // This line is reached only for rows that asked for
                                                // an e-way bill and now have an IRN. If the e-way
                                                // bill number is empty or 0, the document is listed,
                                                // for example "Doc. No. = INV1 & EInvoice = <irn>",
                                                // with lines separated by newlines.
                                                if (Convert.ToBoolean(dr["GenerateEwaybillFromEinvoice"]) == true && dr["EInvoiceNo"].ToString() != string.Empty)
                                                {
                                                    if (string.IsNullOrEmpty(Convert.ToString(dr["EwayBillNo"])) || Convert.ToString(dr["EwayBillNo"]) == "0")
                                                    {
                                                        if (valMessage.Length > 0)
                                                        {
                                                            valMessage = valMessage + Environment.NewLine;
                                                        }
                                                        valMessage = valMessage + "Doc. No. = " + Convert.ToString(dr["InvoiceNo"]) + " & EInvoice = " + dr["EInvoiceNo"].ToString();
                                                    }
                                                }

                                            BLLGlobalFunction.WriteLogforGSTN("InvoiceDate : " + Convert.ToString(dr["InvoiceDate"]) + Environment.NewLine + "InvoiceNo : " + Convert.ToString(dr["InvoiceNo"]) + Environment.NewLine + "IRNNO : " + Convert.ToString(dr["EInvoiceNo"]) + Environment.NewLine + " EInvoice upload Successfully.", "EInvoice");

                                            }
                                            // Per-item errors are stored separately from the
                                            // response values. ErrorCode holds just the codes,
                                            // such as "2150,2172", and Error holds "code :
                                            // message" pairs joined by commas.
                                            if (item.errors != null && item.errors.Count() > 0)
                                            {
                                                dr["ErrorCode"] = String.Join(",", item.errors.Select(x => x.error_cd.ToString()));
                                                dr["Error"] = String.Join(",", new string[] { String.Join(",", item.errors.Select(x => x.error_cd.ToString() + " : " + x.error_msg.ToString())) });
                                            }

                                            
                                        });

                                    //Set QRCode datatable                                   
                                    BLLGlobalFunction.WriteVersionUpdateLog("Set Data for QRCodeImage", false);
                                    // A side-table row is added only for items that carry a
                                    // Response. Items with only errors update the grid but are
                                    // neither saved as QR data nor passed to the executables.
                                    if (item.Response != null)
                                    {
                                        BLLGlobalFunction.WriteVersionUpdateLog("ReferenceId " + item.referenceId + "TableName" + item.tableName, false);
                                        BLLGlobalFunction.WriteVersionUpdateLog("QRCode " + item.Response.SignedQRcode, false);
                                        BLLGlobalFunction.WriteVersionUpdateLog("InvoiceReferenceNumber " + item.Response.Irn, false);
                                        BLLGlobalFunction.WriteVersionUpdateLog("SignedInvoice" + item.Response.SignedInvoice, false);
                                        BLLGlobalFunction.WriteVersionUpdateLog("AcknowledgementNo " + item.Response.AckNo, false);
                                        BLLGlobalFunction.WriteVersionUpdateLog("AcknowledgementDateTime" + item.Response.AckDt, false);

                                        DataRow QrDRow1 = invoiceUpdateEinvoiceDetails.NewRow();
                                        QrDRow1["QRCode"] = item.Response.SignedQRcode;
                                        QrDRow1["InvoiceReferenceNumber"] = item.Response.Irn;
                                        QrDRow1["SignedInvoice"] = item.Response.SignedInvoice;
                                        QrDRow1["AcknowledgementNo"] = item.Response.AckNo;
                                        QrDRow1["AcknowledgementDateTime"] = item.Response.AckDt;
                                        QrDRow1["ReferenceId"] = item.referenceId;
                                        QrDRow1["TableName"] = item.tableName;
                                        invoiceUpdateEinvoiceDetails.Rows.Add(QrDRow1);
                                    }
                                    else
                                    {
                                        BLLGlobalFunction.WriteVersionUpdateLog("Response IS NULL", false);
                                    }
                            }
                            catch (Exception erfor)
                            {
                                BLLGlobalFunction.WriteVersionUpdateLog("errr " + erfor.Message, false);
                            }
                        }
                    }

                    #endregion
                    //Call Insert For Einvoice and QRcodeData 
                    BLLGlobalFunction.WriteVersionUpdateLog("Set Einvoice Completed", false);
                    // The query runs lazily. It is evaluated again by each AsDataView call below,
                    // picking up every selected row with a non-empty EInvoiceNo, including rows
                    // that had an IRN before this click.
                    var selectedQRRows = pvdtEInvoiceGeneration.AsEnumerable().Where(o => o.RowState != DataRowState.Deleted && o.RowState != DataRowState.Detached && Convert.ToBoolean(o["Selection"]) == true && (o["EInvoiceNo"] != null && Convert.ToString(o["EInvoiceNo"]) != string.Empty));                    
                    BLLGlobalFunction.WriteVersionUpdateLog("Send To Save", false);
                    // The save and everything after it in this block happen only when at least one
                    // IRN, or one CMPD-generated row, reached the side table.
                    if (selectedQRRows != null && invoiceUpdateEinvoiceDetails != null && invoiceUpdateEinvoiceDetails.Rows.Count > 0)
                    {
                        BLLEInvoiceGeneration.InsertOrUpdate(0, selectedQRRows.AsDataView().ToTable(), pvdtEInvoiceGenerationDetails, invoiceUpdateEinvoiceDetails);
                        DataTable dummy = new DataTable();
                        foreach (DataRow drPrimary in selectedQRRows.AsDataView().ToTable().Rows)
                        {
                            // Company and category ids are reset to 0 for each document before the
                            // notification and email-tracking calls, which both receive them.
                            TransactionProperties.CompanyMasterId = 0;
                            TransactionProperties.CategoryMasterId = 0;

                            // The saved EInvoiceGeneration id is the document's latest row (by
                            // ReferenceId and TableName): a document registered again after its
                            // IRN was cancelled keeps its cancelled row too.
                            string Query = "SELECT MAX(EInvoiceGenerationId) FROM EInvoiceGeneration WHERE ReferenceId = " + Convert.ToDecimal(drPrimary["ReferenceId"]).ToString() + " AND TableName = '" + Convert.ToString(drPrimary["TableName"]).Replace("'", "''") + "'";
                            decimal PrimaryId = Convert.ToDecimal(BLLGlobalFunction.ExecuteQuery(Query));
                            // Each saved document raises one user notification and one
                            // email-tracking entry, keyed by the EInvoiceGeneration id found just
                            // above.
                            BLLUserNotification.GenerateUserNotifiction(FormId, CurrentMode.ToString(), TransactionProperties.CategoryMasterId, TransactionProperties.CompanyMasterId, "EInvoiceGeneration", PrimaryId, false);
                            BLLEmailTracking.InsertEmailTracking(CurrentMode.ToString(), FormId, PrimaryId, "EInvoiceGeneration", TransactionProperties.CategoryMasterId, TransactionProperties.CompanyMasterId, LoginDetailsTransactionId, DateTime.Now, ref dummy);

                        }

                        if (Environment.MachineName.ToUpper().Trim() != "CMPD")
                        {
                            BLLGlobalFunction.WriteVersionUpdateLog("Check for Exe Call", false);
                            // QR images are created only off the CMPD machine and only when the
                            // QRCodeExe setting is non-empty. Any exception is swallowed, so the
                            // save and notifications already done stand.
                            if (Convert.ToString(ConfigurationManager.AppSettings["QRCodeExe"]) != string.Empty)
                            {
                                try
                                {
                                    BLLGlobalFunction.WriteVersionUpdateLog("Exe Will Call", false);
                                    CreateQRImage(invoiceUpdateEinvoiceDetails);
                                }
                                catch (Exception)
                                {

                                }
                            }
                        }
                    }

                    // This runs after every grid row has been updated, so it sees the final
                    // EInvoiceNo and error values.
                    SetGridColorForValidation(dgvEInvoiceGeneration.DataGridView);

                    // The e-way bill warning appears even when the IRN step succeeded, listing
                    // only the documents collected in valMessage.
                    if (valMessage.Length > 0)
                    {
                        ShowMessage("EWayBill not generated for below listed document, generate EWayBill from EwayBillGeneration " + Environment.NewLine + valMessage + Environment.NewLine + "[Note : One of the reason for EwayBill not generated can be that 'ToPincode' might not included in goverment portal.]");
                    }

                    // Off CMPD, retIrnResponse is non-null here because a null response has
                    // already returned. The success message needs status_cd "1"; any other status
                    // shows no final message.
                    if (Environment.MachineName.ToUpper().Trim() != "CMPD")
                    {
                        if (retIrnResponse.status_cd == "1")
                        {
                            ShowMessage("EInvoice upload Successfully.");
                        }
                        else if (retIrnResponse.error != null)
                        {
                            if (retIrnResponse.error.Count() > 0)
                            {
                                return;
                            }
                        }
                    }
                    else
                    {
                        ShowMessage("EInvoice upload Successfully.");
                    }

                }
                catch (Exception ex)
                {
                    BLLGlobalFunction.WriteVersionUpdateLog("errr " + ex.Message, false);
                    // Any failure not caught lower down, including authentication, request
                    // building or save errors, is logged both to the version log and through
                    // ErrorHandler.
                    ErrorHandler.LogError(ex, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, true, this);
                }
            }
        }
        /// <summary>
        /// For each side-table row, runs the configured QR-code executable, then every executable
        /// registered for this form. Rows are handled in table order.
        /// </summary>
        private void CreateQRImage(DataTable invoiceUpdateEinvoiceDetails)
        {
            try
            {
                DataTable dtNotification = new DataTable();

                BLLGlobalFunction.WriteVersionUpdateLog("Start Loop To Call Exe", false);
                foreach (DataRow drRow in invoiceUpdateEinvoiceDetails.Rows)
                {
                    BLLGlobalFunction.WriteVersionUpdateLog("Start Call Exe For " + drRow["ReferenceId"].ToString(), false);

                    // The side table has 7 columns, so this array holds 6 slots, indexes 0 to 5.
                    // Five hold row values and the last holds the company database name.
                    // SignedInvoice and AcknowledgementDateTime are not passed.
                    string[] str = new string[invoiceUpdateEinvoiceDetails.Columns.Count - 1];
                    str[0] = drRow["ReferenceId"].ToString();
                    str[1] = drRow["TableName"].ToString();
                    str[2] = drRow["AcknowledgementNo"].ToString();
                    str[3] = drRow["InvoiceReferenceNumber"].ToString();
                    str[4] = drRow["QRCode"].ToString();
                    str[5] = VellaNo.Global.SessionInformation.CompanyDatabaseName.ToString();

                    string strExeName = Convert.ToString(ConfigurationManager.AppSettings["QRCodeExe"]);
                    // Each argument is wrapped in double quotes, with inner quotes escaped as \"
                    // and a null treated as empty. For example, ABC"1 becomes "ABC\"1".
                    string strExeParams = string.Join(" ", str.Select(s => "\"" + (s ?? string.Empty).Replace("\"", "\\\"") + "\""));
                    BLLGlobalFunction.WriteVersionUpdateLog("Call Exe For " + drRow["ReferenceId"].ToString(), false);
                    CallExe(strExeName, strExeParams.Trim());

                    // A comma-separated ReferenceId is split and re-joined with spaces, so "12,13"
                    // becomes "12 13". A single id passes through unchanged.
                    string[] strIds = drRow["ReferenceId"].ToString().Split(',');
                    string strIdsByDoc = string.Join(" ", strIds);
                    // The executable list for FormId is fetched again for each row. Each entry's
                    // ExeConfiguration path is started with that row's ids.
                    dtNotification = BLLExecutableFile.ExecutableFileGet(FormId, false);
                    foreach (DataRow dr in dtNotification.Rows)
                    {
                        CallExe(dr["ExeConfiguration"].ToString(), strIdsByDoc.Trim());
                    }

                }
            }
            catch (Exception)
            {
                // An exception from any row ends the loop, and later rows are not processed.
                throw;
            }
        }
        /// <summary>
        /// Starts the executable with the given arguments and does not wait for it to finish or
        /// check its exit code.
        /// </summary>
        private void CallExe(string exeName, string exeParams)
        {
            try
            {
                string execPath = exeName.ToString();
                BLLGlobalFunction.WriteVersionUpdateLog("Check Exe Path", false);
                // A missing or unreadable file shows an error box and returns without throwing.
                // CreateQRImage then carries on with its next call.
                if (!File.Exists(execPath))
                {
                    BLLGlobalFunction.WriteVersionUpdateLog("Path Found", false);
                    MessageBox.Show(@"Either you don't have access rights or file not found : " + execPath, System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                BLLGlobalFunction.WriteVersionUpdateLog("Call the Exe ", false);
                Process proc = new Process();
                // UseShellExecute set to false with CreateNoWindow starts the program directly and
                // without a console window.
                proc.StartInfo.UseShellExecute = false;
                proc.StartInfo.FileName = execPath;
                proc.StartInfo.Arguments = exeParams;
                proc.StartInfo.CreateNoWindow = true;
                proc.Start();
                BLLGlobalFunction.WriteVersionUpdateLog("Exe Called", false);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Builds a count of rows whose key column, named after the table plus "Id", equals
        /// ReferenceId. For example, TableName "Sales" with ReferenceId 42 gives SELECT COUNT(1)
        /// FROM [Sales] WHERE [SalesId] = 42.
        /// </summary>
        private static string BuildDocumentCountQuery(DataRow dr)
        {
            string tableName = dr["TableName"].ToString();
            // Formatting with the invariant culture keeps a period as the decimal separator
            // whatever the machine's regional settings.
            return " SELECT COUNT(1) FROM " + QuoteIdentifier(tableName) + "   WHERE " + QuoteIdentifier(tableName + "Id") + " = " + Convert.ToDecimal(dr["ReferenceId"]).ToString(CultureInfo.InvariantCulture);
        }
        /// <summary>
        /// Wraps a name in square brackets and doubles any closing bracket inside it, so Sales]X
        /// becomes [Sales]]X].
        /// </summary>
        private static string QuoteIdentifier(string name)
        {
            return "[" + name.Replace("]", "]]") + "]";
        }
        #endregion        
    }
}
