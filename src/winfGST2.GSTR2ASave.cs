/*
 * Saves the GSTR2A rows held in dtGSTR2ADocuments, then builds per-supplier email-tracking tables
 * for the rows flagged SendMail. The save button handler copies the rows whose DataFrom is
 * "GSTR2A" and removes display columns from the copy. It fills the shared oGSTR2A header from the
 * form's controls and fields, then passes header and rows to BLLGSTR2A.InsertOrUpdate. If flagged
 * rows exist and the form has an active email profile, each flagged row is paired with SystemEntry
 * rows that share its supplier, TableName and ReferenceId, and each supplier's pairs go to
 * InsertEmailTracking. A confirmation and RefreshForm follow; exceptions go to ErrorHandler.
 */
#region Using Directives

using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;

using VellaNo.Business.Entitites;
using VellaNo.Business.Logic;
using VellaNo.Presentation.Windows.Controls;
using VellaNo.Presentation.Windows.GSTIndia;
using VellaNo.Presentation.Windows.Resources;

using System.Linq;

#endregion

namespace VellaNo.Presentation.Windows.GSTIndia
{
    /// <summary>
    /// Global GSTR2A Report
    /// </summary>
    public sealed partial class winfGST2 : tmpltBase
    {
        #region Methods

        /// <summary>
        /// Handles the save button. Saving always happens before any email-tracking work, so a
        /// failure in the later mail steps does not undo the InsertOrUpdate call.
        /// </summary>
        private void btnGSTR2ASave_Click(object sender, System.EventArgs e)
        {
            // The try covers the whole handler, including the early return, the save, the profile
            // lookup and every InsertEmailTracking call.
            try
            {
                // With no row from GSTR2A (nothing fetched) there is nothing to save.
                if (!dtGSTR2ADocuments.AsEnumerable().Any(a => Convert.ToString(a["DataFrom"]) == "GSTR2A"))
                {
                    ShowMessage(ResourceAccessor.GetString("NoDataGetValidation"));
                    return;
                }
                // CopyToDataTable builds a new table, so the column removals below leave
                // dtGSTR2ADocuments intact; the SystemEntry lookup later reads that full table.
                // CopyToDataTable throws on an empty sequence, which the Any check above rules
                // out.
                DataTable dtGSTR2AEntries = dtGSTR2ADocuments.AsEnumerable().Where(a => Convert.ToString(a["DataFrom"]) == "GSTR2A").CopyToDataTable();
                // Because the Any check found at least one GSTR2A row, the copy here is non-null
                // and has at least one row.
                if(dtGSTR2AEntries != null && dtGSTR2AEntries.Rows.Count > 0)
                {
                    // These display-only columns, those present, are dropped before the table is
                    // handed to BLLGSTR2A.InsertOrUpdate.
                    foreach (string column in new[] { "DocumentNo", "DocumentDate", "CategoryName", "TransactionName", "RowColorFor", "ForeColorColumnNames" })
                    {
                        // The Contains test lets one list serve layouts that lack some of these
                        // columns; removing a column that is not present throws ArgumentException.
                        if (dtGSTR2AEntries.Columns.Contains(column))
                        {
                            dtGSTR2AEntries.Columns.Remove(column);
                        }
                    }

                    // oGSTR2A is a field reused between saves, so each header value is reassigned
                    // on every save. Section is not set here, and its current value decides which
                    // document fields are read further down.
                    oGSTR2A.GSTR2AId = 0;
                    oGSTR2A.CompanyMasterId = oCompanyMaster.CompanyMasterId;
                    oGSTR2A.BranchGodownMasterId = oGodownMaster.GodownMasterId;
                    oGSTR2A.GSTNo = gstNo;
                    oGSTR2A.FromYear = Convert.ToInt16(nudGSTR2AFromYear.Value);
                    // The month combos are zero-based, so index 0 gives month 1 and index 11 gives
                    // month 12; the to-month is mapped the same way below.
                    oGSTR2A.FromMonth = Convert.ToByte(cboGSTR2AFromMonth.SelectedIndex + 1);
                    oGSTR2A.ToYear = Convert.ToInt16(nudGSTR2AToYear.Value);
                    oGSTR2A.ToMonth = Convert.ToByte(cboGSTR2AToMonth.SelectedIndex + 1);
                    // The start date is stored as text, only when its checkbox is ticked;
                    // otherwise FromTime is an empty string rather than a date.
                    if (chkFromDate.Checked)
                    {
                        // The "dd-MM-yyyy" pattern gives a two-digit day, a two-digit month and a
                        // four-digit year joined by dashes.
                        oGSTR2A.FromTime = Convert.ToDateTime(dtpFromDate.Value).ToString("dd-MM-yyyy");
                    }
                    else
                    {
                        oGSTR2A.FromTime = string.Empty;
                    }

                    // InsertOrUpdate receives every GSTR2A row. The SendMail filter further down
                    // narrows dtGSTR2AEntries only after this call has returned.
                    BLLGSTR2A.InsertOrUpdate(oGSTR2A, dtGSTR2AEntries);

                    // Insert Data into EmailTracking
                    if(dtGSTR2AEntries.Columns.Contains("SendMail"))
                    {
                        // Mail handling starts only when the SendMail column exists and at least
                        // one row is flagged true. The DataFrom test repeats the filter already
                        // applied when the table was copied.
                        if (dtGSTR2AEntries.AsEnumerable().Where(r => Convert.ToString(r["DataFrom"]) == "GSTR2A" && Convert.ToBoolean(r["SendMail"]) == true).Count() > 0)
                        {
                            // From here on dtGSTR2AEntries holds only the flagged rows, with the
                            // same schema as before.
                            dtGSTR2AEntries = dtGSTR2AEntries.AsEnumerable().Where(r => Convert.ToString(r["DataFrom"]) == "GSTR2A" && Convert.ToBoolean(r["SendMail"]) == true).CopyToDataTable();

                            // Schema of the table handed to InsertEmailTracking. Every row added
                            // below fills all of these columns, using 0 or an empty string where
                            // the source has no matching column.
                            DataTable dtGSTEmailTracking = new DataTable("GSTR2AAutoMailer");
                            dtGSTEmailTracking.Columns.Add("GSTR2ASection", typeof(string));//,B2B

                            dtGSTEmailTracking.Columns.Add("Entrytype", typeof(string));//, GSTR2A or SystemEntry

                            dtGSTEmailTracking.Columns.Add("GstNo", typeof(string));

                            dtGSTEmailTracking.Columns.Add("DocumentNo", typeof(string));//InvoiceNo,NoteNo

                            dtGSTEmailTracking.Columns.Add("DocumentDate", typeof(string));//InvoiceDate,NoteDate

                            dtGSTEmailTracking.Columns.Add("TaxableAmount", typeof(decimal));//TaxableAmount
                            dtGSTEmailTracking.Columns.Add("IGSTAmount", typeof(decimal));//IGSTAmount
                            dtGSTEmailTracking.Columns.Add("CGSTAmount", typeof(decimal));//CGSTAmount
                            dtGSTEmailTracking.Columns.Add("SGSTAmount", typeof(decimal));//SGSTAmount
                            dtGSTEmailTracking.Columns.Add("CESSAmount", typeof(decimal));//CESSAmount
                            dtGSTEmailTracking.Columns.Add("NetAmount", typeof(decimal));//InvoiceValue,NoteValue
                            dtGSTEmailTracking.Columns.Add("IsMatch", typeof(bool));//IsMatch
                            dtGSTEmailTracking.Columns.Add("Remarks", typeof(string));//Remarks
                            dtGSTEmailTracking.Columns.Add("ReferenceId", typeof(decimal));//B2BNoteMasterId,CreditNoteMasterId,PurchaseMasterId,ExpensesMasterId
                            dtGSTEmailTracking.Columns.Add("TableName", typeof(string));// B2BNoteMaster,ExpensesMaster,PurchaseMaster
                            dtGSTEmailTracking.Columns.Add("SendMail", typeof(bool));//SendMail

                            // One variable is reused for every new row; each row is added to the
                            // table before dr is assigned again.
                            DataRow dr;

                            //Email Profiler
                            DataTable dtEmailProfiler;
                            // Profile rows are looked up by this form's FormId. Without rows, no
                            // tracking is built, though the data has already been saved.
                            dtEmailProfiler = BLLEmailScheduler.Get(FormId);
                            // Without any profile row nothing further happens in this block, and
                            // the handler goes straight to the confirmation.
                            if (dtEmailProfiler != null && dtEmailProfiler.Rows.Count > 0)
                            {
                                // Checking InActive
                                if (dtEmailProfiler.AsEnumerable().Where(r => Convert.ToBoolean(r["DeActivated"]) == false && Convert.ToDecimal(r["EmailProfilerId"]) > 0).Count() > 0)
                                {
                                    // Only profiles that are not DeActivated and have an
                                    // EmailProfilerId above zero are kept. The Count test above
                                    // ensures CopyToDataTable is never given an empty sequence.
                                    dtEmailProfiler = dtEmailProfiler.AsEnumerable().Where(r => Convert.ToBoolean(r["DeActivated"]) == false && Convert.ToDecimal(r["EmailProfilerId"]) > 0).CopyToDataTable();

                                    if (dtEmailProfiler != null && dtEmailProfiler.Rows.Count > 0)
                                    {
                                        // Each distinct supplier GST number gets one pass. For
                                        // example, flagged rows for suppliers A, A and B give two
                                        // passes, one for A and one for B.
                                        string[] strGstNos = dtGSTR2AEntries.Rows.Cast<DataRow>().Select(r => Convert.ToString(r["SupplierGSTNo"])).Distinct().ToArray();

                                        if (strGstNos.Count() > 0)
                                        {
                                            foreach (var strGstno in strGstNos)
                                            {
                                                // The tracking table is shared by all passes, so it
                                                // is emptied at the start of each one; each
                                                // InsertEmailTracking call then sees only the
                                                // current supplier's rows.
                                                if (dtGSTEmailTracking != null && dtGSTEmailTracking.Rows.Count > 0)
                                                {
                                                    dtGSTEmailTracking.Rows.Clear();
                                                }

                                                // The comparison is case-insensitive through
                                                // ToUpper. Since strGstno was taken from these same
                                                // rows, at least one row matches, so CopyToDataTable
                                                // always has input.
                                                var dtGSTR2ADocumentsFiltered = dtGSTR2AEntries.AsEnumerable().Where(r => Convert.ToString(r["SupplierGSTNo"]).ToUpper() == strGstno.ToUpper()).CopyToDataTable();

                                                if (dtGSTR2ADocumentsFiltered != null && dtGSTR2ADocumentsFiltered.Rows.Count > 0)
                                                {
                                                    //Adding GSTR2A
                                                    foreach (DataRow drGSTR2ADocument in dtGSTR2ADocumentsFiltered.Rows)
                                                    {
                                                        #region Adding SystemEntry
                                                        // SystemEntry rows are looked for in the full
                                                        // dtGSTR2ADocuments because the copied table holds
                                                        // only GSTR2A rows. A row pairs when supplier GST
                                                        // number (case-insensitive), TableName and
                                                        // ReferenceId all match. For example, a GSTR2A row
                                                        // with TableName PurchaseMaster and ReferenceId 15
                                                        // pairs with every SystemEntry row of the same
                                                        // supplier that carries PurchaseMaster and 15.
                                                        var systemEntryRows = dtGSTR2ADocuments.AsEnumerable().Where
                                                                                        (r => Convert.ToString(r["DataFrom"]) == "SystemEntry"
                                                                                        && Convert.ToString(r["SupplierGSTNo"]).ToUpper() == strGstno.ToUpper()
                                                                                        && Convert.ToString(r["TableName"]) == drGSTR2ADocument["TableName"].ToString()
                                                                                        && Convert.ToDecimal(r["ReferenceId"]) == Convert.ToDecimal(drGSTR2ADocument["ReferenceId"])
                                                                                        ).ToList();
                                                        // Unlike the earlier filters, this one can match
                                                        // nothing, so the count is checked first;
                                                        // CopyToDataTable throws on an empty sequence.
                                                        DataTable dtSysteEntryFiltered = systemEntryRows.Count > 0 ? systemEntryRows.CopyToDataTable() : null;

                                                        // A GSTR2A row with no paired SystemEntry row adds
                                                        // nothing to the tracking table, even when it is
                                                        // flagged SendMail.
                                                        if (dtSysteEntryFiltered != null && dtSysteEntryFiltered.Rows.Count > 0)
                                                        {
                                                            // Each pair is written as its GSTR2A row followed by
                                                            // its SystemEntry rows, so consecutive tracking rows
                                                            // keep that grouping.
                                                            dr = dtGSTEmailTracking.NewRow();

                                                            dr["GSTR2ASection"] = oGSTR2A.Section;
                                                            // Entrytype records which side the row came from.
                                                            // GstNo is the supplier number of the current pass,
                                                            // not the form's gstNo field.
                                                            dr["Entrytype"] = "GSTR2A";
                                                            dr["GstNo"] = strGstno;

                                                            // The document number and date columns depend on the
                                                            // section. B2B and B2BA use invoice fields, CDN and
                                                            // CDNA use note fields, and IMPG and IMPGSEZ use
                                                            // bill-of-entry fields. Any other section, or a
                                                            // missing column, leaves both values empty.
                                                            if ((oGSTR2A.Section == "B2B" || oGSTR2A.Section == "B2BA") && dtGSTR2AEntries.Columns.Contains("InvoiceNo"))
                                                            {
                                                                dr["DocumentNo"] = drGSTR2ADocument["InvoiceNo"];
                                                                dr["DocumentDate"] = drGSTR2ADocument["InvoiceDate"];
                                                            }
                                                            else if ((oGSTR2A.Section == "CDN" || oGSTR2A.Section == "CDNA") && dtGSTR2AEntries.Columns.Contains("NoteNo"))
                                                            {
                                                                dr["DocumentNo"] = drGSTR2ADocument["NoteNo"];
                                                                dr["DocumentDate"] = drGSTR2ADocument["NoteDate"];
                                                            }
                                                            else if ((oGSTR2A.Section == "IMPG" || oGSTR2A.Section == "IMPGSEZ") && dtGSTR2AEntries.Columns.Contains("BillEntryNumber"))
                                                            {
                                                                dr["DocumentNo"] = drGSTR2ADocument["BillEntryNumber"];
                                                                dr["DocumentDate"] = drGSTR2ADocument["BillEntryDate"];
                                                            }
                                                            else
                                                            {
                                                                dr["DocumentNo"] = string.Empty;
                                                                dr["DocumentDate"] = string.Empty;
                                                            }

                                                            // TaxableAmount is copied without a column check,
                                                            // unlike the IGST, CGST, SGST and CESS amounts
                                                            // below, which fall back to 0 when their column is
                                                            // missing.
                                                            dr["TaxableAmount"] = drGSTR2ADocument["TaxableAmount"];
                                                            if (dtGSTR2AEntries.Columns.Contains("IGSTAmount"))
                                                            {
                                                                dr["IGSTAmount"] = drGSTR2ADocument["IGSTAmount"];
                                                            }
                                                            else
                                                            {
                                                                dr["IGSTAmount"] = 0;
                                                            }

                                                            if (dtGSTR2AEntries.Columns.Contains("CGSTAmount"))
                                                            {
                                                                dr["CGSTAmount"] = drGSTR2ADocument["CGSTAmount"];
                                                            }
                                                            else
                                                            {
                                                                dr["CGSTAmount"] = 0;
                                                            }

                                                            if (dtGSTR2AEntries.Columns.Contains("SGSTAmount"))
                                                            {
                                                                dr["SGSTAmount"] = drGSTR2ADocument["SGSTAmount"];
                                                            }
                                                            else
                                                            {
                                                                dr["SGSTAmount"] = 0;
                                                            }

                                                            if (dtGSTR2AEntries.Columns.Contains("CESSAmount"))
                                                            {
                                                                dr["CESSAmount"] = drGSTR2ADocument["CESSAmount"];
                                                            }
                                                            else
                                                            {
                                                                dr["CESSAmount"] = 0;
                                                            }

                                                            // IMPG and IMPGSEZ have no net-value branch, so their NetAmount
                                                            // is always 0 here.
                                                            if ((oGSTR2A.Section == "B2B" || oGSTR2A.Section == "B2BA") && dtGSTR2AEntries.Columns.Contains("InvoiceValue"))
                                                            {
                                                                dr["NetAmount"] = drGSTR2ADocument["InvoiceValue"];
                                                            }
                                                            else if ((oGSTR2A.Section == "CDN" || oGSTR2A.Section == "CDNA") && dtGSTR2AEntries.Columns.Contains("NoteValue"))
                                                            {
                                                                dr["NetAmount"] = drGSTR2ADocument["NoteValue"];
                                                            }
                                                            else
                                                            {
                                                                dr["NetAmount"] = 0;
                                                            }

                                                            // IsMatch, Remarks, ReferenceId, TableName and
                                                            // SendMail are copied unchecked. ReferenceId and
                                                            // TableName are the same pair used above to find the
                                                            // SystemEntry rows.
                                                            dr["IsMatch"] = drGSTR2ADocument["IsMatch"];
                                                            dr["Remarks"] = drGSTR2ADocument["Remarks"];

                                                            dr["ReferenceId"] = drGSTR2ADocument["ReferenceId"];
                                                            dr["TableName"] = drGSTR2ADocument["TableName"];
                                                            dr["SendMail"] = drGSTR2ADocument["SendMail"];

                                                            // The GSTR2A row is added before its SystemEntry
                                                            // rows are built.
                                                            dtGSTEmailTracking.Rows.Add(dr);

                                                            //Adding SystemEntry
                                                            foreach (DataRow drSystemDocument in dtSysteEntryFiltered.Rows)
                                                            {
                                                                // The SystemEntry rows follow the same mapping, but
                                                                // here the column checks use dtSysteEntryFiltered's
                                                                // schema. That schema is copied from
                                                                // dtGSTR2ADocuments and still has the display
                                                                // columns removed from dtGSTR2AEntries.
                                                                dr = dtGSTEmailTracking.NewRow();

                                                                dr["GSTR2ASection"] = oGSTR2A.Section;
                                                                // Section still comes from oGSTR2A, so both sides of
                                                                // a pair read the same kind of document fields.
                                                                dr["Entrytype"] = "SystemEntry";
                                                                dr["GstNo"] = strGstno;

                                                                if ((oGSTR2A.Section == "B2B" || oGSTR2A.Section == "B2BA") && dtSysteEntryFiltered.Columns.Contains("InvoiceNo"))
                                                                {
                                                                    dr["DocumentNo"] = drSystemDocument["InvoiceNo"];
                                                                    dr["DocumentDate"] = drSystemDocument["InvoiceDate"];
                                                                }
                                                                else if ((oGSTR2A.Section == "CDN" || oGSTR2A.Section == "CDNA") && dtSysteEntryFiltered.Columns.Contains("NoteNo"))
                                                                {
                                                                    dr["DocumentNo"] = drSystemDocument["NoteNo"];
                                                                    dr["DocumentDate"] = drSystemDocument["NoteDate"];
                                                                }
                                                                else if ((oGSTR2A.Section == "IMPG" || oGSTR2A.Section == "IMPGSEZ") && dtSysteEntryFiltered.Columns.Contains("BillEntryNumber"))
                                                                {
                                                                    dr["DocumentNo"] = drSystemDocument["BillEntryNumber"];
                                                                    dr["DocumentDate"] = drSystemDocument["BillEntryDate"];
                                                                }
                                                                else
                                                                {
                                                                    dr["DocumentNo"] = string.Empty;
                                                                    dr["DocumentDate"] = string.Empty;
                                                                }

                                                                // As on the GSTR2A side, TaxableAmount is read
                                                                // without a check and each tax amount falls back to
                                                                // 0 when its column is absent.
                                                                dr["TaxableAmount"] = drSystemDocument["TaxableAmount"];
                                                                if (dtSysteEntryFiltered.Columns.Contains("IGSTAmount"))
                                                                {
                                                                    dr["IGSTAmount"] = drSystemDocument["IGSTAmount"];
                                                                }
                                                                else
                                                                {
                                                                    dr["IGSTAmount"] = 0;
                                                                }

                                                                if (dtSysteEntryFiltered.Columns.Contains("CGSTAmount"))
                                                                {
                                                                    dr["CGSTAmount"] = drSystemDocument["CGSTAmount"];
                                                                }
                                                                else
                                                                {
                                                                    dr["CGSTAmount"] = 0;
                                                                }

                                                                if (dtSysteEntryFiltered.Columns.Contains("SGSTAmount"))
                                                                {
                                                                    dr["SGSTAmount"] = drSystemDocument["SGSTAmount"];
                                                                }
                                                                else
                                                                {
                                                                    dr["SGSTAmount"] = 0;
                                                                }

                                                                if (dtSysteEntryFiltered.Columns.Contains("CESSAmount"))
                                                                {
                                                                    dr["CESSAmount"] = drSystemDocument["CESSAmount"];
                                                                }
                                                                else
                                                                {
                                                                    dr["CESSAmount"] = 0;
                                                                }

                                                                // As on the GSTR2A side, sections other than B2B,
                                                                // B2BA, CDN and CDNA, including IMPG and IMPGSEZ,
                                                                // get a NetAmount of 0.
                                                                if ((oGSTR2A.Section == "B2B" || oGSTR2A.Section == "B2BA") && dtSysteEntryFiltered.Columns.Contains("InvoiceValue"))
                                                                {
                                                                    dr["NetAmount"] = drSystemDocument["InvoiceValue"];
                                                                }
                                                                else if ((oGSTR2A.Section == "CDN" || oGSTR2A.Section == "CDNA") && dtSysteEntryFiltered.Columns.Contains("NoteValue"))
                                                                {
                                                                    dr["NetAmount"] = drSystemDocument["NoteValue"];
                                                                }
                                                                else
                                                                {
                                                                    dr["NetAmount"] = 0;
                                                                }

                                                                // These five values are copied unchanged from the
                                                                // SystemEntry row, so a pair can show different
                                                                // IsMatch or SendMail values on its two sides.
                                                                dr["IsMatch"] = drSystemDocument["IsMatch"];
                                                                dr["Remarks"] = drSystemDocument["Remarks"];

                                                                dr["ReferenceId"] = drSystemDocument["ReferenceId"];
                                                                dr["TableName"] = drSystemDocument["TableName"];
                                                                dr["SendMail"] = drSystemDocument["SendMail"];

                                                                dtGSTEmailTracking.Rows.Add(dr);
                                                            }

                                                            // AcceptChanges runs once per paired GSTR2A row. It
                                                            // marks every row added so far as Unchanged before
                                                            // the next document's rows are added.
                                                            dtGSTEmailTracking.AcceptChanges();
                                                        }
                                                        #endregion
                                                    }
                                                }

                                                // Only suppliers with at least one paired row lead
                                                // to a call, and each supplier gets at most one call
                                                // per save.
                                                if (dtGSTEmailTracking != null && dtGSTEmailTracking.Rows.Count > 0)
                                                {
                                                    // Passes "Add", the form's FormId, the supplier's
                                                    // GST number, the literal "GSTR2A" and that
                                                    // supplier's rows in pair order.
                                                    InsertEmailTracking("Add", FormId, strGstno, "GSTR2A", dtGSTEmailTracking);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            //End of Email Profiler
                        }
                    }


                    
                }

                // The confirmation appears after every save that reaches this point, whether or
                // not any tracking rows were built. The "<P1>" placeholder in the MasterSave text
                // is replaced with "Data Saved".
                ShowMessage(ResourceAccessor.GetString("MasterSave").Replace("<P1>", "Data Saved"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2, false);

                // RefreshForm runs only on success; an exception anywhere above skips both the
                // message and the refresh.
                RefreshForm();
            }
            catch (Exception ex)
            {
                // The error is logged with the executing assembly's name, the true flag and this
                // form. Because InsertOrUpdate may already have finished, an error from the
                // profile or tracking steps can leave the data saved with no tracking rows sent.
                ErrorHandler.LogError(ex, Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }

        #endregion
    }
}
