/*
 * Builds email tracking records for a form's email schedules and renders one PDF attachment for
 * each record that gets inserted. InsertEmailTracking loads the schedules for a form id and keeps
 * those that have an email profile, are enabled for the current mode, and cover all companies and
 * categories. It merges them into an in-memory table keyed by schedule id and adds recipients from
 * each schedule's own query, run with the GST number. Each row that ends up with recipients is
 * saved through BLLEmailTracking. The saved row then drives LoadReportAndGeneratePDF, which stamps
 * a footer onto a Crystal report, binds the caller's DataTable to it and exports a PDF into a
 * per-company attachments folder.
 */
using VellaNo.Business.Entitites;
using VellaNo.Business.Logic;
using VellaNo.Global;
using VellaNo.Presentation.Windows.Controls;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportAppServer.ClientDoc;
using CrystalDecisions.ReportAppServer.Controllers;
using CrystalDecisions.ReportAppServer.ReportDefModel;
using CrystalDecisions.Shared;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace VellaNo.Presentation.Windows.GSTIndia
{
    public sealed partial class winfGST2 : tmpltBase
    {
        #region ------------- User Defined Methods -------------
        #region ---------------- winfGST2 Methods ---------------
        #region ---------------- AutoEmailer Methods ---------------
        /// <summary>
        /// Nothing is returned and no exception escapes, because failures are written to the log by
        /// the outer catch. formmode is a mode prefix, and "Mode" is appended to it to name a
        /// boolean scheduler column. tableName is copied into each tracking row. dtGSTR2AAutoMailer
        /// is passed unchanged to the report as its data source.
        /// </summary>
        public void InsertEmailTracking(string formmode, short formId, string gstNo,string tableName, DataTable dtGSTR2AAutoMailer)
        {
            try
            {


                // Working table that holds one row per distinct EmailSchedulerId. Its column names
                // are the ones the tracking row's Fill reads later, and EmailTrackingId stays
                // empty until the insert returns an id.
                DataTable dtEmailTracker = new DataTable();
                dtEmailTracker.Columns.AddRange(new DataColumn[] {
            new DataColumn("EmailTrackingId", typeof(decimal)),
            new DataColumn("EmailSchedulerId", typeof(decimal)),
            new DataColumn("ReferenceId", typeof(decimal)),
            new DataColumn("TableName", typeof(string)),
            new DataColumn("EmailMode", typeof(string)),
            new DataColumn("EMailSMTPName", typeof(string)),
            new DataColumn("EMailUserName", typeof(string)),
            new DataColumn("EMailPassword", typeof(string)),
            new DataColumn("EMailSMTPPort", typeof(int)),
            new DataColumn("EmailSubject", typeof(string)),
            new DataColumn("EmailBodyText", typeof(string)),
            new DataColumn("EMailAddressesTo", typeof(string)),
            new DataColumn("EMailAddressesCC", typeof(string)),
            new DataColumn("ReportFormat", typeof(string)),
            new DataColumn("EntryDateTime", typeof(DateTime)),
            new DataColumn("AttachmentFileName", typeof(string)),
            new DataColumn("EmailUserAccount", typeof(string)),
            new DataColumn("LoginDetailsTransactionId", typeof(decimal)),
            new DataColumn("EnableSSL", typeof(bool)),
            new DataColumn("EmailDisplayName", typeof(string)),
            new DataColumn("DigitalSignatureAttachmentFileName", typeof(string)),
            new DataColumn("EmailFileAttachedPath", typeof(string)),
            new DataColumn("EmailToResultQuery", typeof(string)),
            new DataColumn("EmailSubjectQuery", typeof(string)),
        });



                BLLGlobalFunction.WriteLog("GetEmailScheduler for FormId = " + formId, "");
                // Rows for every schedule tied to this form. The columns read below (AllCompany,
                // AllCategory, the mode flags, SMTP settings and so on) must be present in this
                // result.
                var dtEmailScheduler = BLLEmailTracking.GetEmailSchedulerByFormId(formId);


                BLLGlobalFunction.WriteLog("Fillter EmailScheduler only for Email.", "");
                // Only schedules with an email profile are kept. The filtered view's ToTable() copies
                // the rows into a new table (Mono has no AsDataView of a LINQ query). With no matches
                // it gives an empty table with the same columns, so the count check below still works.
                dtEmailScheduler = new DataView(dtEmailScheduler, "EmailProfilerId > 0", string.Empty, DataViewRowState.CurrentRows).ToTable();


                // With no schedules left there is nothing to track, and the method only logs the
                // fact.
                if (dtEmailScheduler.Rows.Count > 0)
                {
                    BLLGlobalFunction.WriteLog("After Fillter " + dtEmailScheduler.Rows.Count + " Rows Found.", "");
                    // The mode prefix becomes the name of a scheduler column. For example, a
                    // formmode of "Add" selects schedules whose "AddMode" column is true.
                    formmode += "Mode";
                    BLLGlobalFunction.WriteLog("EmailSchedular Mode=" + formmode, "");
                    BLLGlobalFunction.WriteLog("EmailSchedular after row remove from EmailSchedular List, go for insert EmailTracking process for existing rows.", "");
                    if (dtEmailScheduler.Rows.Count > 0)
                    {
                        BLLGlobalFunction.WriteLog("EmailSchedular get row having formmode=" + formmode, "");
                        // The query is lazy, so each Count() and the foreach below run the filter
                        // again over dtEmailScheduler.
                        var dr = dtEmailScheduler.AsEnumerable().Where(m => m.Field<bool>(formmode));

                        string emailAddressTo = string.Empty;
                        List<string> lstemailId = new List<string>();
                        if (dr.Count() > 0)
                        {
                            BLLGlobalFunction.WriteLog("EmailSchedular get row having formmode=" + formmode + " total rows count = " + dr.Count(), "");
                            foreach (var drModeWise in dr)
                            {
                                int isEmailRow = 0;


                                BLLGlobalFunction.WriteLog("EmailSchedular get row having formmode=" + formmode + " total rows count = " + dr.Count(), "");
                                // Only schedules flagged for all companies and all categories are
                                // used. Any other schedule is logged and skipped.
                                if (Convert.ToBoolean(drModeWise["AllCompany"]) == true
                                && Convert.ToBoolean(drModeWise["AllCategory"]))
                                {
                                    isEmailRow = 1;
                                }

                                if (isEmailRow == 1)
                                {
                                    BLLGlobalFunction.WriteLog("EmailSchedular rows exists based on EmailSchedulerByCategoryAndCompany.", "");
                                    // This starts empty for every schedule row, so it only ever
                                    // holds this row's recipients, merged with an existing
                                    // tracking row when one exists.
                                    string allCustomerEmail = string.Empty;

                                    bool isSMSScheduler = Convert.ToBoolean(drModeWise["IsSMSScheduler"]);


                                    // The DataView filter above already keeps only rows with
                                    // EmailProfilerId > 0, so this holds for every row that
                                    // reaches it.
                                    if (Convert.ToDecimal(drModeWise["EmailProfilerId"]) > 0)
                                    {
                                        // process for insert
                                        BLLGlobalFunction.WriteLog("EmailSchedular rows forund where IsSMSScheduler=FALSE && WhatsAppProfilerId=0", "");
                                        BLLGlobalFunction.WriteLog("EmailSchedular check EMailAddressesTo value Exists", "");
                                        if (!string.IsNullOrEmpty(Convert.ToString(drModeWise["EMailAddressesTo"])))
                                        {
                                            BLLGlobalFunction.WriteLog("EmailSchedular set EMailAddressesTo", "");
                                            // Since allCustomerEmail is empty at this point, this
                                            // takes the schedule's To list as it is. A blank To
                                            // list leaves it empty, and the result query can still
                                            // supply addresses later.
                                            allCustomerEmail += allCustomerEmail == string.Empty ? Convert.ToString(drModeWise["EMailAddressesTo"])
                                                : (";" + Convert.ToString(drModeWise["EMailAddressesTo"]));
                                        }

                                        // Checks whether this schedule already has a tracking row,
                                        // so that a schedule id gets one row however many times it
                                        // appears.
                                        var drEmailTracker = dtEmailTracker.AsEnumerable().Where(e => e.Field<decimal>("EmailSchedulerId")
                                            == Convert.ToDecimal(drModeWise["EmailSchedulerId"]));


                                        BLLGlobalFunction.WriteLog("EmailSchedular Check EmailSchedularId Exists in dtEmailTracker Table", "");
                                        if (drEmailTracker.Count() > 0)
                                        {
                                            BLLGlobalFunction.WriteLog("EmailSchedular row exists in dtEmailTracker and set emailAddressTo Value", "");
                                            var first = drEmailTracker.First();
                                            if (!string.IsNullOrEmpty(allCustomerEmail))
                                            {
                                                if (!Convert.ToString(first["EMailAddressesTo"]).Contains(allCustomerEmail))
                                                {
                                                    if (!string.IsNullOrEmpty(Convert.ToString(first["EMailAddressesTo"])))
                                                    {
                                                        allCustomerEmail = Convert.ToString(first["EMailAddressesTo"]) + ";" + allCustomerEmail;
                                                    }

                                                    first["EMailAddressesTo"] = allCustomerEmail;
                                                }
                                            }
                                        }
                                        else
                                        {

                                            BLLGlobalFunction.WriteLog("EmailSchedular row not exists in dtEmailTracker then add new Row", "");
                                            // A new tracking row copies the SMTP, subject, body,
                                            // CC and report settings from the schedule.
                                            // AttachmentFileName takes the schedule's
                                            // ReportFileName, which is later used as the path of
                                            // the report template.
                                            DataRow newERow = dtEmailTracker.NewRow();
                                            newERow["EmailSchedulerId"] = drModeWise["EmailSchedulerId"];
                                            // ReferenceId and LoginDetailsTransactionId are fixed
                                            // at 0 here, and the signature file name is left
                                            // empty.
                                            newERow["ReferenceId"] = 0;
                                            newERow["TableName"] = tableName;
                                            newERow["EmailMode"] = formmode;
                                            newERow["EMailSMTPName"] = drModeWise["EMailSMTPName"];
                                            newERow["EMailUserName"] = drModeWise["EMailUserName"];
                                            newERow["EMailDisplayName"] = drModeWise["EMailDisplayName"];
                                            newERow["EMailPassword"] = drModeWise["EMailPassword"];
                                            newERow["EMailSMTPPort"] = drModeWise["EMailSMTPPort"];
                                            newERow["EmailSubject"] = drModeWise["EmailSubject"];
                                            newERow["EmailBodyText"] = drModeWise["EmailBodyText"];
                                            newERow["EMailAddressesTo"] = allCustomerEmail;
                                            newERow["EMailAddressesCC"] = drModeWise["EMailCCAddresses"];
                                            newERow["ReportFormat"] = drModeWise["ReportFormat"];
                                            // The timestamp is the local machine time at the
                                            // moment the row is built, not the time of the insert.
                                            newERow["EntryDateTime"] = DateTime.Now;
                                            newERow["AttachmentFileName"] = drModeWise["ReportFileName"];
                                            newERow["EmailUserAccount"] = drModeWise["EmailUserAccount"];
                                            newERow["LoginDetailsTransactionId"] = 0;
                                            newERow["EmailFileAttachedPath"] = drModeWise["EmailFileAttachedPath"];
                                            newERow["EmailToResultQuery"] = drModeWise["EmailToResultQuery"];
                                            newERow["EnableSSL"] = drModeWise["EnableSSL"];
                                            newERow["DigitalSignatureAttachmentFileName"] = string.Empty;
                                            BLLGlobalFunction.WriteLog("EmailSchedular Add row in dtEmailTracker.", "");
                                            dtEmailTracker.Rows.Add(newERow);
                                        }
                                    }
                                }
                                else
                                {
                                    BLLGlobalFunction.WriteLog("EmailSchedular '0' rows exists based on EmailSchedulerByCategoryAndCompany.", "");
                                }



                            }
                        }
                        else
                        {
                            BLLGlobalFunction.WriteLog("EmailSchedular row not found having formmode=" + formmode, "");
                        }
                        lstemailId.Clear();

                        // Second pass: recipients are completed for each merged row, which is then
                        // saved, and a PDF is produced for it.
                        foreach (DataRow dtRow in dtEmailTracker.Rows)
                        {
                            BLLGlobalFunction.WriteLog("EmailSchedular Set Values in EmailTracking Object from dtEmailTracker rows.", "");
                            EmailTracking objEmail = new EmailTracking();
                            BLLGlobalFunction.WriteLog("EmailSchedular check dtEmailTracker.EmailToResultQuery value Exists", "");
                            // Only a non-blank query is run. With no query, the row keeps whatever
                            // To list it already has.
                            if (dtRow["EmailToResultQuery"] != null && dtRow["EmailToResultQuery"].ToString().Trim() != "")
                            {
                                BLLGlobalFunction.WriteLog("EmailSchedular dtEmailTracker.EmailToResultQuery value Exists.", "");
                                try
                                {
                                    BLLGlobalFunction.WriteLog("EmailSchedular dtEmailTracker.EmailToResultQuery value replace <GstNo> with value.", "");
                                    // The whole query text is lower-cased first so that "<GstNo>"
                                    // matches in any casing. The GST number is inserted
                                    // afterwards, so it keeps its own case, and its single quotes
                                    // are doubled, so O'X becomes O''X. Literals inside the query
                                    // are lower-cased too. A null gstNo is treated as empty.
                                    dtRow["EmailToResultQuery"] = dtRow["EmailToResultQuery"].ToString().ToLower().Replace("<gstno>", (gstNo ?? string.Empty).Replace("'", "''"));
                                    BLLGlobalFunction.WriteLog("EmailSchedular dtEmailTracker.EmailToResultQuery ececute query." + Environment.NewLine + dtRow["EmailToResultQuery"].ToString(), "");
                                    // The lower-cased query is written back into the row before it
                                    // runs, so the stored EmailToResultQuery is the substituted
                                    // form.
                                    var dt = BLLGlobalFunction.ExecuteQuery(dtRow["EmailToResultQuery"].ToString(), GlobalRepository.Execute.ExecuteDataTable);

                                    BLLGlobalFunction.WriteLog("EmailSchedular dtEmailTracker.EmailToResultQuery Check data found after execute." + Environment.NewLine + dtRow["EmailToResultQuery"].ToString(), "");
                                    if (dt != null && Convert.ToDecimal(((DataTable)dt).Rows.Count) > 0)
                                    {

                                        BLLGlobalFunction.WriteLog("EmailSchedular dtEmailTracker.EmailToResultQuery data found, Add/Append EmailId in EMailAddressTo." + Environment.NewLine + dtRow["EmailToResultQuery"].ToString(), "");
                                        // Each non-blank value in the first column of the result
                                        // becomes a recipient. Other columns are ignored.
                                        foreach (DataRow dEl in ((DataTable)dt).Rows)
                                        {
                                            if (dEl[0] != null && dEl[0].ToString().Trim() != "")
                                            {
                                                if (string.IsNullOrEmpty(dtRow["EMailAddressesTo"].ToString()))
                                                {
                                                    dtRow["EMailAddressesTo"] = dEl[0].ToString();
                                                }
                                                else
                                                {
                                                    dtRow["EMailAddressesTo"] = dtRow["EMailAddressesTo"]?.ToString() + "," + dEl[0].ToString();
                                                }
                                            }
                                        }

                                        BLLGlobalFunction.WriteLog("EmailSchedular EMailAddressTo = " + dtRow["EMailAddressesTo"].ToString(), "");
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // A failing query is logged and the loop continues, so the row
                                    // can still be saved with the addresses it had before.
                                    BLLGlobalFunction.WriteLog("EmailSchedular dtEmailTracker.EmailToResultQuery Exception >> " + ex.Message +
                                                                        Environment.NewLine + ex.StackTrace, "Error");
                                }
                            }

                            BLLGlobalFunction.WriteLog("EmailSchedular check dtEmailTracker.EMailAddressTo exists", "");
                            // Rows that still have no recipient are never saved and get no PDF.
                            if (Convert.ToString(dtRow["EMailAddressesTo"]) != string.Empty)
                            {
                                BLLGlobalFunction.WriteLog("EmailSchedular dtEmailTracker.EMailAddressTo exists, Fill EmailTracking Object and Insert Row", "");

                                objEmail.Fill(dtRow);
                                // Insert mode. The value returned is taken as the new
                                // EmailTrackingId.
                                var b = BLLEmailTracking.InsertOrUpdate(objEmail, GlobalRepository.Mode.Add);


                                BLLGlobalFunction.WriteLog("EmailSchedular EmailTracking Insert Row, EmailTrackingId=" + b, "");
                                // The id is written back into the working row so that it stays in
                                // step with the saved record.
                                dtRow["EmailTrackingId"] = b;

                                // Reads the saved row back by its new id, so the attachment name
                                // used for the PDF is the one stored in the database.
                                DataTable dt1 = (DataTable)BLLGlobalFunction.GetFieldValue("EmailTrackingId,AttachmentFileName,DigitalSignatureAttachmentFileName,ReferenceId,EmailMode,TableName", "EmailTracking", "EmailTrackingId=" + b, true);
                                if (dt1 != null && dt1.Rows.Count > 0)
                                {
                                    foreach (DataRow dRowGet in dt1.Rows)
                                    {
                                        // The working row's AttachmentFileName (the schedule's
                                        // report file) is the template to load, and the stored
                                        // AttachmentFileName becomes the name of the PDF written
                                        // into the attachments folder. One call is made for each
                                        // row returned.
                                        LoadReportAndGeneratePDF(dtGSTR2AAutoMailer, dtRow["AttachmentFileName"].ToString(), Convert.ToString(dRowGet["AttachmentFileName"]));
                                    }
                                }
                            }
                        }



                    }
                    else
                    {
                        BLLGlobalFunction.WriteLog("EmailSchedular after row remove from EmailSchedular List 0 rows found for insert process", "");
                    }
                }
                else
                {
                    BLLGlobalFunction.WriteLog("After Fillter in EmailScheduler 0 Rows found.", "");
                }

            }
            catch (Exception ex)
            {
                BLLGlobalFunction.WriteLog("EmailSchedular InsertEmailTracking Exception >> " + ex.Message + Environment.NewLine + ex.StackTrace, "Error");
            }

        }
        /// <summary>
        /// Parameter roles: EmailFileAttachedPath is the .rpt file to load and PdfFileName is the
        /// bare output file name. Failures while building the folder are shown in a message box.
        /// Report failures are logged through ErrorHandler, so neither of them reaches the caller.
        /// </summary>
        private void LoadReportAndGeneratePDF(DataTable dtGSTR2AAutoMailer, string EmailFileAttachedPath, string PdfFileName)
        {


            // A missing template returns quietly after a log line, without touching the export
            // folder.
            if (!File.Exists(EmailFileAttachedPath))
            {
                BLLGlobalFunction.WriteLog("File not found >> " + EmailFileAttachedPath, "");
                return;
            }

            BLLGlobalFunction.WriteLog("LoadReportAndGeneratePDF", "");
            string EmailSchedulerPath = string.Empty;
            try
            {
                BLLGlobalFunction.WriteLog("Set Export Path", "");
                // The path always starts empty, so the registry value is always read first. A
                // missing key or value gives an empty string here.
                if (EmailSchedulerPath == string.Empty)
                    EmailSchedulerPath = Convert.ToString(Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\VB and VBA Program Settings\Pelnovel",
                    "PelnovelConfiguration", string.Empty));

                // The configured application path is used only when the registry yields nothing.
                if (EmailSchedulerPath == string.Empty && !string.IsNullOrEmpty(VellaNo.Global.CommonParams.PelnovelConfigurationPath))
                {
                    EmailSchedulerPath = VellaNo.Global.CommonParams.PelnovelConfigurationPath;
                }

                // Last fallback: a fixed shared folder, so that the export path is never empty.
                if (EmailSchedulerPath == string.Empty)
                    EmailSchedulerPath = @"E:\Common Shared\Pelnovel CFG";

                // Because of the fallbacks above, this check always passes.
                if (EmailSchedulerPath != string.Empty)
                {
                    // The folder tree is built one level at a time, creating each level if it is
                    // missing, so the final path is
                    // <base>\Intimation\ReportIntimation\Attachments\<company database>.
                    EmailSchedulerPath = EmailSchedulerPath + @"\Intimation";
                    if (!Directory.Exists(EmailSchedulerPath))
                    {
                        Directory.CreateDirectory(EmailSchedulerPath);
                    }
                    EmailSchedulerPath = EmailSchedulerPath + @"\ReportIntimation";
                    if (!Directory.Exists(EmailSchedulerPath))
                    {
                        Directory.CreateDirectory(EmailSchedulerPath);
                    }

                    EmailSchedulerPath = EmailSchedulerPath + @"\Attachments";
                    if (!Directory.Exists(EmailSchedulerPath))
                    {
                        Directory.CreateDirectory(EmailSchedulerPath);
                    }
                    // One subfolder per company database keeps the PDFs of different companies
                    // apart.
                    EmailSchedulerPath = EmailSchedulerPath + @"\" + SessionInformation.CompanyDatabaseName;
                    if (!Directory.Exists(EmailSchedulerPath))
                    {
                        Directory.CreateDirectory(EmailSchedulerPath);
                    }
                }
            }
            catch (Exception ex)
            {

                // Shows the error to the user and returns, so no report is loaded when the folder
                // cannot be prepared.
                ShowMessage(ex.Message + Environment.NewLine + ex.StackTrace,
                        MessageBoxButtons.OK, MessageBoxIcon.Information,
                        MessageBoxDefaultButton.Button1, false);
                return;
            }
            try
            {
                // Exceptions from the report work, including the one rethrown by the footer block,
                // are caught here and passed to ErrorHandler. The outer catch only sees exceptions
                // raised while that handler runs.
                try
                {

                    // The document is disposed when the block is left, by a return or an exception too.
                    using (ReportDocument objReportDocument = new ReportDocument())
                    {
                    BLLGlobalFunction.WriteLog("Load Report.", "");
                    // Checked again because the file could have gone since the first check.
                    // Returning here still disposes the document.
                    if (File.Exists(EmailFileAttachedPath))
                    {
                        objReportDocument.Load(EmailFileAttachedPath);
                    }
                    else
                    {

                        return;
                    }

                    #region Create Footer

                    try
                    {
                        // The ReportAppServer client document exposes the report definition
                        // controllers, which allow sections and objects to be added at run time.
                        ISCDReportClientDocument rcReportClient = objReportDocument.ReportClientDocument;
                        ReportDefController2 objRepDefController = rcReportClient.ReportDefController;
                        //Creating Section
                        int intSectionCount = objRepDefController.ReportDefinition.PageFooterArea.Sections.Count;
                        // Builds a new page-footer section that is appended after the existing
                        // footer sections.
                        CrystalDecisions.ReportAppServer.ReportDefModel.Section objSection = new CrystalDecisions.ReportAppServer.ReportDefModel.Section();
                        objSection.Name = "pgVellaNoFooter";
                        objSection.Kind = CrAreaSectionKindEnum.crAreaSectionKindPageFooter;
                        // The section code is one more than that of the last footer section. A
                        // report with no page-footer sections fails here on index -1, which ends
                        // in the footer catch and produces no PDF.
                        objSection.SectionCode = objRepDefController.ReportDefinition.PageFooterArea.Sections[intSectionCount - 1].SectionCode + 1;
                        // The new section takes the width of the first footer section, and the
                        // text below is centred against that width.
                        objSection.Width = objRepDefController.ReportDefinition.PageFooterArea.Sections[0].Width;
                        objSection.ReportObjects = new CrystalDecisions.ReportAppServer.ReportDefModel.ReportObjects();
                        // Inserting at index intSectionCount puts the section last in the
                        // page-footer area.
                        objRepDefController.ReportSectionController.Add(objSection, objRepDefController.ReportDefinition.PageFooterArea, intSectionCount);

                        // The refresh is needed before the section is read back, because the code
                        // below takes the last section from the definition again.
                        objReportDocument.Refresh();

                        //Creating Text Object
                        intSectionCount = objRepDefController.ReportDefinition.PageFooterArea.Sections.Count;
                        // The last section is the one added above, read back as the report now
                        // holds it.
                        CrystalDecisions.ReportAppServer.ReportDefModel.Section objSection2 = objRepDefController.ReportDefinition.PageFooterArea.Sections[intSectionCount - 1];
                        ISCRTextObject objISCRTextObject2 = new CrystalDecisions.ReportAppServer.ReportDefModel.TextObject();
                        objISCRTextObject2.Name = "lblVellaNo";
                        // Size in report units. The left position below centres the box: with a
                        // section width of 11000, Left = 5500 - 1090 = 4410.
                        objISCRTextObject2.Height = 180;
                        objISCRTextObject2.Width = 2180;
                        objISCRTextObject2.SectionCode = objSection2.SectionCode;
                        objISCRTextObject2.SectionName = objSection2.Name;
                        objISCRTextObject2.Kind = CrReportObjectKindEnum.crReportObjectKindText;
                        // Top is set to the section's height, so the box starts at the section's
                        // lower edge.
                        objISCRTextObject2.Top = objSection2.Height;
                        objISCRTextObject2.Left = (objSection2.Width / 2) - (objISCRTextObject2.Width / 2);
                        // An index of -1 is passed as the insertion position for the text object
                        // in the new section.
                        objRepDefController.ReportObjectController.Add(objISCRTextObject2, objSection2, -1);

                        // The object is looked up again by name through the engine's
                        // ReportDefinition, because the text and font are set there and not on the
                        // ReportAppServer object.
                        CrystalDecisions.CrystalReports.Engine.TextObject t2 = (objReportDocument.ReportDefinition.ReportObjects["lblVellaNo"] as CrystalDecisions.CrystalReports.Engine.TextObject);
                        t2.Text = "Powered by VellaNo";

                        // The same font object is applied to the text object of the footer label.
                        System.Drawing.Font iFont = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular);
                        t2.ApplyFont(iFont);


                    }
                    catch (Exception ex)
                    {


                        // The error is logged and rethrown, so a report whose footer cannot be
                        // built is never exported.
                        BLLGlobalFunction.WriteLog("8.3:Exception in Report Footer Create.  " + ex.Message, "");
                        throw;
                    }

                    #endregion
                    BLLGlobalFunction.WriteLog("Set Data", "");
                    // The caller's table is bound as the data source, and a refresh follows before
                    // the export.
                    objReportDocument.SetDataSource(dtGSTR2AAutoMailer);
                    objReportDocument.Refresh();

                    BLLGlobalFunction.WriteLog("Export Report To >> " + EmailSchedulerPath, "");
                    // Writes <attachments folder>\PdfFileName as a PDF, replacing nothing else in
                    // the folder.
                    objReportDocument.ExportToDisk(ExportFormatType.PortableDocFormat, (EmailSchedulerPath + @"\" + PdfFileName));


                    objReportDocument.Dispose();
                    }


                }
                catch (Exception ex)
                {
                    // The error is passed to the shared error handler together with this
                    // assembly's name and this form.
                    VellaNo.Presentation.Windows.Controls.ErrorHandler.LogError(ex, Assembly.GetExecutingAssembly().GetName().Name, true, this);
                }

            }
            catch (Exception ex)
            {
                // Logs the error and rethrows, which leaves the exception to the catch of the
                // caller.
                BLLGlobalFunction.WriteLog("Exception Occoured in Load Report AND Export in PDF.  " + ex.Message + Environment.NewLine + ex.StackTrace, "");
                throw;
            }


        }

        #endregion

        #endregion
        #endregion

    }
}
