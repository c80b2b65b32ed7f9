/*
 * Handles the save button for GSTR-2B reconciliation by gathering matched rows from six section
 * tables held on the form and passing each one to BLLGSTR2B.InsertOrUpdate. The section tables are
 * B2B, CDNR, ISD, IMPG, IMPGSEZ and ITCREV. A source row qualifies only when DataFrom is GSTR2B,
 * ERPReferenceId is above 0 and IsDataMatch is true. Each qualifying row is mapped into dtsave,
 * which has the schema of dtGSTR2BSavedData. Form fields stamp every row with company, branch,
 * year, month and the form's own GST number, and color fields supply fore and back colors as HTML
 * strings. dtGSTR2BSavedData must be set before the click, and any exception ends the whole
 * handler in one logging catch.
 */
using VellaNo.Business.Logic;
using VellaNo.Global;
using VellaNo.Presentation.Windows.Controls;
using VellaNo.Presentation.Windows.Resources;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using static VellaNo.Global.GlobalRepository;

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Reflection;
using System.Runtime;
using System.Security.Principal;
using System.Text;
using System.Windows.Forms;

namespace VellaNo.Presentation.Windows.GSTIndia
{
    public sealed partial class winfGST2 : VellaNo.Presentation.Windows.Controls.tmpltBase
    {
        #region Controll Methods
        /// <summary>
        /// Click handler for the save button. The steps run in a fixed order: map every section
        /// into dtsave, then insert row by row, then confirm and refresh. Rows that are unmatched,
        /// have no ERP reference or come from another source are never written, so they stay only
        /// in the in-memory tables.
        /// </summary>
        private void btnGSTR2BSave_Click(object sender, EventArgs e)
        {
            // Every exception ends up in the single catch at the end, including those rethrown
            // inside the section loops and the insert loop. As a result, the success message and
            // RefreshForm run only when nothing threw.
            try
            {
                // All six sections reuse this variable. Each section sets it back to null before
                // filtering, so rows left over from an earlier section are never mapped a second
                // time.
                DataTable dtTemp = null;

                // Before any Get Data there is no saved-data table and nothing to save.
                if (dtGSTR2BSavedData == null)
                {
                    // Shows the resource text and returns before dtsave is built, so no section
                    // table is read and nothing is inserted.
                    ShowMessage(ResourceAccessor.GetString("NoDataGetValidation"));
                    return;
                }
                // Clone gives the saved-data schema with no rows, and Clear on the fresh clone
                // finds nothing to remove. The mapping below writes columns by name, and a name
                // missing from this schema makes the DataRow indexer throw ArgumentException.
                var dtsave = dtGSTR2BSavedData.Clone();
                dtsave.Clear();
                // Relaxes every cloned column so DBNull and the copied source values can be
                // assigned without tripping the null or read-only settings that Clone carries
                // over. An absent original date is one example of a DBNull value that needs this.
                foreach (DataColumn item in dtsave.Columns)
                {
                    item.AllowDBNull = true;
                    item.ReadOnly = false;
                }

                #region B2B
                // B2B section. The null and row-count checks let a section that was never loaded,
                // or came back empty, be skipped without error.
                if (dtGSTR2BB2B != null)
                {
                    if (dtGSTR2BB2B.Rows.Count > 0)
                    {
                        dtTemp = null;
                        // The Count guard comes first because CopyToDataTable throws
                        // InvalidOperationException on an empty sequence. A row with
                        // ERPReferenceId 0 or IsDataMatch false is skipped. Field<decimal> and
                        // Field<bool> throw on DBNull, and a null DataFrom makes ToString throw,
                        // so any such value in a section table ends the save.
                        if (dtGSTR2BB2B.AsEnumerable().Where(a => a.Field<string>("DataFrom").ToString() == "GSTR2B" && a.Field<decimal>("ERPReferenceId") > 0 && a.Field<bool>("IsDataMatch") == true).Count() > 0)
                        {
                            // CopyToDataTable builds a separate table from the filtered rows. The
                            // loop reads those copies, and the section table itself is left
                            // unchanged.
                            dtTemp = dtGSTR2BB2B.AsEnumerable().Where(a => a.Field<string>("DataFrom").ToString() == "GSTR2B" && a.Field<decimal>("ERPReferenceId") > 0 && a.Field<bool>("IsDataMatch") == true).CopyToDataTable();
                        }
                        // dtTemp stays null when the guard finds no qualifying rows, and this
                        // check then skips the loop.
                        if (dtTemp != null && dtTemp.Rows.Count > 0)
                        {
                            // dtsave grows by one row per qualifying source row. For example, a
                            // B2B table of 10 rows with 3 qualifying adds 3 rows.
                            foreach (DataRow dr in dtTemp.Rows)
                            {
                                // A bad source row stops the whole save before anything is stored;
                                // the row is added only at the end of the block, so a half-filled
                                // row never reaches dtsave.
                                try
                                {
                                    // NewRow gives a detached row with dtsave's columns and their
                                    // default values. Any column not assigned below keeps its
                                    // default.
                                    var drfinal = dtsave.NewRow();
                                    // Every row gets id 0, which pairs with the Add modes used at
                                    // insert time. No existing record id is carried over from the
                                    // source row.
                                    drfinal["GSTR2BId"] = 0;
                                    // These five values come from form fields rather than the
                                    // source row. Whatever they hold at click time is stamped on
                                    // every saved row of this click.
                                    drfinal["CompanyMasterId"] = companymasterId;
                                    drfinal["BranchGodownMasterId"] = branchmasterId;
                                    drfinal["Year"] = year;
                                    drfinal["Month"] = month;
                                    drfinal["GSTNo"] = gstNo;
                                    // The source column GSTNo holds the supplier's number and goes
                                    // to SupplierGSTNo. The form's own number was already written
                                    // to GSTNo above.
                                    drfinal["SupplierGSTNo"] = dr["GSTNo"];
                                    drfinal["SupplierReferenceNo"] = dr["InvoiceNo"];
                                    // Section is read from a column specific to each section:
                                    // B2B_B2BA here, then CDNR_CDNRA, ISD_ISDA, IMPG, IMPGSEZ and
                                    // ITCREV in the blocks below.
                                    drfinal["Section"] = dr["B2B_B2BA"];
                                    // Convert.ToString turns DBNull into an empty string, so a
                                    // missing IRN is stored as empty text rather than DBNull.
                                    drfinal["IRNNumber"] = Convert.ToString(dr["IRNNumber"]);
                                    drfinal["TableName"] = dr["ERPTableName"];
                                    // ERPReferenceID differs in case from the ERPReferenceId used
                                    // in the filter. DataTable column lookup falls back to a
                                    // case-insensitive match, so both reach the same column as
                                    // long as no two columns differ only in case.
                                    drfinal["ReferenceId"] = dr["ERPReferenceID"];
                                    // Remarks are copied as they are, including DBNull.
                                    drfinal["Remarks"] = dr["Remarks"];
                                    // A DBNull invoice date cannot be converted and throws, which
                                    // ends the save with the error shown.
                                    drfinal["SupplierReferenceDate"] = Convert.ToDateTime(dr["InvoiceDate"]);
                                    drfinal["SupplierDocumentType"] = dr["InvoiceType"];
                                    // Amounts are copied as stored values. The DataRow converts
                                    // each one to the dtsave column's type on assignment, and a
                                    // value that cannot be converted throws.
                                    drfinal["TaxableValue"] = dr["TaxableValue"];
                                    drfinal["IGST"] = dr["IGST"];
                                    drfinal["CGST"] = dr["CGST"];
                                    drfinal["SGST"] = dr["SGST"];
                                    drfinal["CESS"] = dr["CESS"];
                                    // NetValue takes the full invoice value here, whereas ISD,
                                    // IMPG and IMPGSEZ write 0 instead.
                                    drfinal["NetValue"] = dr["InvoiceValue"];
                                    // The original invoice number is copied even when it is empty.
                                    // Only the original date is checked for emptiness below.
                                    drfinal["SupplierOriginalReferenceNo"] = dr["OriginalInvoiceNo"];

                                    // Convert.ToString maps both DBNull and null to an empty
                                    // string, so this test catches both. For example, a DBNull
                                    // OriginalInvoiceDate stores DBNull. Non-empty text that does
                                    // not parse as a date makes Convert.ToDateTime throw
                                    // FormatException.
                                    if (!string.IsNullOrEmpty(Convert.ToString(dr["OriginalInvoiceDate"])))
                                    {
                                        drfinal["SupplierOriginalReferenceDate"] = Convert.ToDateTime(dr["OriginalInvoiceDate"]);
                                    }
                                    else
                                    {
                                        // This assignment works only because AllowDBNull was
                                        // switched on for every dtsave column earlier.
                                        drfinal["SupplierOriginalReferenceDate"] = DBNull.Value;
                                    }

                                    // B2B stores an empty string here, unlike CDNR and ISD, which
                                    // copy the original type from the source row.
                                    drfinal["SupplierOriginalDocumentType"] = string.Empty;

                                    drfinal["ForeColorColumnNames"] = dr["ForeColorColumnNames"];
                                    // ForeColor is set only when ForeColorColumnNames has text; an
                                    // empty or DBNull value gives an empty string.
                                    // ColorTranslator.ToHtml returns a known color's name, or a
                                    // #RRGGBB string otherwise. For example, Color.FromArgb(255,
                                    // 0, 0) becomes #FF0000.
                                    drfinal["ForeColor"] = !string.IsNullOrEmpty(Convert.ToString(dr["ForeColorColumnNames"])) ? ColorTranslator.ToHtml(clrForeColor) : string.Empty;

                                    // BackColor is chosen from MatchStatus. Each label first has
                                    // every GSTR2 replaced by GSTR2B, so a label holding GSTR2
                                    // twice changes in both places. The comparison is then exact
                                    // and case-sensitive. The first match wins, and any other
                                    // status, including an empty one, gets an empty BackColor.
                                    if (Convert.ToString(dr["MatchStatus"]) == strGSTR2EntryMismatchWithSystemEntry.Replace("GSTR2", "GSTR2B"))
                                    {
                                        // The color is written as an HTML string in the same form
                                        // as ForeColor.
                                        drfinal["BackColor"] = ColorTranslator.ToHtml(clrGSTR2EntryMismatchWithSystemEntry);
                                    }
                                    else if (Convert.ToString(dr["MatchStatus"]) == strGSTR2EntryNotFoundInSystemEntry.Replace("GSTR2", "GSTR2B"))
                                    {
                                        drfinal["BackColor"] = ColorTranslator.ToHtml(clrGSTR2EntryNotFoundInSystemEntry);
                                    }
                                    else if (Convert.ToString(dr["MatchStatus"]) == strChangesFoundInGSTR2PortalDataAfterSaveAndMatchWithSystemEntry.Replace("GSTR2", "GSTR2B"))
                                    {
                                        drfinal["BackColor"] = ColorTranslator.ToHtml(clrChangesFoundInGSTR2PortalDataAfterSaveAndMatchWithSystemEntry);
                                    }
                                    else if (Convert.ToString(dr["MatchStatus"]) == strChangesFoundInGSTR2PortalDataAfterSaveAndMismatchWithSystemEntry.Replace("GSTR2", "GSTR2B"))
                                    {
                                        drfinal["BackColor"] = ColorTranslator.ToHtml(clrChangesFoundInGSTR2PortalDataAfterSaveAndMismatchWithSystemEntry);
                                    }
                                    else
                                    {
                                        drfinal["BackColor"] = string.Empty;
                                    }

                                    // The raw status text is stored alongside the BackColor
                                    // derived from it.
                                    drfinal["MatchStatus"] = dr["MatchStatus"];
                                    // Rows keep the order of the filtered source, and sections are
                                    // appended in block order: B2B, CDNR, ISD, IMPG, IMPGSEZ,
                                    // ITCREV. This is also the order in which they are inserted
                                    // later.
                                    dtsave.Rows.Add(drfinal);
                                }
                                catch (Exception) { throw; }
                            }
                        }
                    }
                }
                #endregion
                #region CDNR
                // CDNR section. The filter, header fields and color rules are the same as B2B;
                // only the note-specific columns differ.
                if (dtGSTR2BCDNR != null)
                {
                    if (dtGSTR2BCDNR.Rows.Count > 0)
                    {
                        // Reset so that B2B's filtered rows are not mapped again as CDNR when this
                        // section's guard finds none.
                        dtTemp = null;
                        // Uses the same three-part filter as B2B, with the same Count guard before
                        // CopyToDataTable.
                        if (dtGSTR2BCDNR.AsEnumerable().Where(a => a.Field<string>("DataFrom").ToString() == "GSTR2B" && a.Field<decimal>("ERPReferenceId") > 0 && a.Field<bool>("IsDataMatch") == true).Count() > 0)
                        {
                            // The copied rows are read below, so the CDNR table itself is not
                            // touched.
                            dtTemp = dtGSTR2BCDNR.AsEnumerable().Where(a => a.Field<string>("DataFrom").ToString() == "GSTR2B" && a.Field<decimal>("ERPReferenceId") > 0 && a.Field<bool>("IsDataMatch") == true).CopyToDataTable();
                        }
                        if (dtTemp != null && dtTemp.Rows.Count > 0)
                        {
                            foreach (DataRow dr in dtTemp.Rows)
                            {
                                try
                                {
                                    var drfinal = dtsave.NewRow();
                                    drfinal["GSTR2BId"] = 0;
                                    drfinal["CompanyMasterId"] = companymasterId;
                                    drfinal["BranchGodownMasterId"] = branchmasterId;
                                    drfinal["Year"] = year;
                                    drfinal["Month"] = month;
                                    drfinal["GSTNo"] = gstNo;
                                    drfinal["SupplierGSTNo"] = dr["GSTNo"];
                                    // For credit and debit notes, the note number and date fill
                                    // the supplier reference slots.
                                    drfinal["SupplierReferenceNo"] = dr["NoteNo"];
                                    drfinal["Section"] = dr["CDNR_CDNRA"];
                                    drfinal["IRNNumber"] = Convert.ToString(dr["IRNNumber"]);
                                    drfinal["TableName"] = dr["ERPTableName"];
                                    drfinal["ReferenceId"] = dr["ERPReferenceID"];
                                    drfinal["Remarks"] = dr["Remarks"];
                                    // As in B2B, a DBNull NoteDate makes Convert.ToDateTime throw,
                                    // and no row is inserted.
                                    drfinal["SupplierReferenceDate"] = Convert.ToDateTime(dr["NoteDate"]);
                                    // Joins note type and supply type with a hyphen. The indexer
                                    // returns DBNull rather than null, and DBNull.ToString() is
                                    // empty. So values A and B give A-B, while two missing values
                                    // give just a hyphen.
                                    drfinal["SupplierDocumentType"] = dr["NoteType"]?.ToString() + "-" + dr["NoteSupplyType"]?.ToString();
                                    drfinal["TaxableValue"] = dr["TaxableValue"];
                                    drfinal["IGST"] = dr["IGST"];
                                    drfinal["CGST"] = dr["CGST"];
                                    drfinal["SGST"] = dr["SGST"];
                                    drfinal["CESS"] = dr["CESS"];
                                    // NoteValue fills NetValue for notes.
                                    drfinal["NetValue"] = dr["NoteValue"];
                                    drfinal["SupplierOriginalReferenceNo"] = dr["OriginalNoteNo"];

                                    if (!string.IsNullOrEmpty(Convert.ToString(dr["OriginalNoteDate"])))
                                    {
                                        drfinal["SupplierOriginalReferenceDate"] = Convert.ToDateTime(dr["OriginalNoteDate"]);
                                    }
                                    else
                                    {
                                        drfinal["SupplierOriginalReferenceDate"] = DBNull.Value;
                                    }

                                    // Unlike B2B, the original note type is copied from the source
                                    // row.
                                    drfinal["SupplierOriginalDocumentType"] = dr["OriginalNoteType"];

                                    drfinal["ForeColorColumnNames"] = dr["ForeColorColumnNames"];
                                    drfinal["ForeColor"] = !string.IsNullOrEmpty(Convert.ToString(dr["ForeColorColumnNames"])) ? ColorTranslator.ToHtml(clrForeColor) : string.Empty;

                                    if (Convert.ToString(dr["MatchStatus"]) == strGSTR2EntryMismatchWithSystemEntry.Replace("GSTR2", "GSTR2B"))
                                    {
                                        drfinal["BackColor"] = ColorTranslator.ToHtml(clrGSTR2EntryMismatchWithSystemEntry);
                                    }
                                    else if (Convert.ToString(dr["MatchStatus"]) == strGSTR2EntryNotFoundInSystemEntry.Replace("GSTR2", "GSTR2B"))
                                    {
                                        drfinal["BackColor"] = ColorTranslator.ToHtml(clrGSTR2EntryNotFoundInSystemEntry);
                                    }
                                    else if (Convert.ToString(dr["MatchStatus"]) == strChangesFoundInGSTR2PortalDataAfterSaveAndMatchWithSystemEntry.Replace("GSTR2", "GSTR2B"))
                                    {
                                        drfinal["BackColor"] = ColorTranslator.ToHtml(clrChangesFoundInGSTR2PortalDataAfterSaveAndMatchWithSystemEntry);
                                    }
                                    else if (Convert.ToString(dr["MatchStatus"]) == strChangesFoundInGSTR2PortalDataAfterSaveAndMismatchWithSystemEntry.Replace("GSTR2", "GSTR2B"))
                                    {
                                        drfinal["BackColor"] = ColorTranslator.ToHtml(clrChangesFoundInGSTR2PortalDataAfterSaveAndMismatchWithSystemEntry);
                                    }
                                    else
                                    {
                                        drfinal["BackColor"] = string.Empty;
                                    }

                                    drfinal["MatchStatus"] = dr["MatchStatus"];
                                    dtsave.Rows.Add(drfinal);
                                }
                                catch (Exception) { throw; }
                            }
                        }
                    }
                }
                #endregion
                #region ISD
                // ISD section. It uses the same filter and color rules, but the amounts it writes
                // differ from B2B as noted below.
                if (dtGSTR2BISD != null)
                {
                    if (dtGSTR2BISD.Rows.Count > 0)
                    {
                        dtTemp = null;
                        if (dtGSTR2BISD.AsEnumerable().Where(a => a.Field<string>("DataFrom").ToString() == "GSTR2B" && a.Field<decimal>("ERPReferenceId") > 0 && a.Field<bool>("IsDataMatch") == true).Count() > 0)
                        {
                            dtTemp = dtGSTR2BISD.AsEnumerable().Where(a => a.Field<string>("DataFrom").ToString() == "GSTR2B" && a.Field<decimal>("ERPReferenceId") > 0 && a.Field<bool>("IsDataMatch") == true).CopyToDataTable();
                        }
                        if (dtTemp != null && dtTemp.Rows.Count > 0)
                        {
                            foreach (DataRow dr in dtTemp.Rows)
                            {
                                try
                                {
                                    var drfinal = dtsave.NewRow();
                                    drfinal["GSTR2BId"] = 0;
                                    drfinal["CompanyMasterId"] = companymasterId;
                                    drfinal["BranchGodownMasterId"] = branchmasterId;
                                    drfinal["Year"] = year;
                                    drfinal["Month"] = month;
                                    drfinal["GSTNo"] = gstNo;
                                    drfinal["SupplierGSTNo"] = dr["GSTNo"];
                                    drfinal["SupplierReferenceNo"] = dr["ISDNo"];
                                    drfinal["Section"] = dr["ISD_ISDA"];
                                    // ISD stores an empty IRN rather than reading an IRNNumber
                                    // column from the source row.
                                    drfinal["IRNNumber"] = string.Empty;
                                    drfinal["TableName"] = dr["ERPTableName"];
                                    drfinal["ReferenceId"] = dr["ERPReferenceID"];
                                    drfinal["Remarks"] = dr["Remarks"];
                                    // The ISD date becomes the supplier reference date, and DBNull
                                    // here throws.
                                    drfinal["SupplierReferenceDate"] = Convert.ToDateTime(dr["ISDDate"]);
                                    drfinal["SupplierDocumentType"] = dr["ISDType"];
                                    // TaxableValue and NetValue are fixed at 0 for ISD, so only
                                    // the four tax heads come from the row.
                                    drfinal["TaxableValue"] = 0;
                                    drfinal["IGST"] = dr["IGST"];
                                    drfinal["CGST"] = dr["CGST"];
                                    drfinal["SGST"] = dr["SGST"];
                                    drfinal["CESS"] = dr["CESS"];
                                    drfinal["NetValue"] = 0;
                                    // The Org-prefixed columns supply the original document's
                                    // number, date and type for ISD.
                                    drfinal["SupplierOriginalReferenceNo"] = dr["OrgISDNo"];

                                    if (!string.IsNullOrEmpty(Convert.ToString(dr["OrgISDDate"])))
                                    {
                                        drfinal["SupplierOriginalReferenceDate"] = Convert.ToDateTime(dr["OrgISDDate"]);
                                    }
                                    else
                                    {
                                        drfinal["SupplierOriginalReferenceDate"] = DBNull.Value;
                                    }

                                    drfinal["SupplierOriginalDocumentType"] = dr["OrgISDType"];

                                    drfinal["ForeColorColumnNames"] = dr["ForeColorColumnNames"];
                                    drfinal["ForeColor"] = !string.IsNullOrEmpty(Convert.ToString(dr["ForeColorColumnNames"])) ? ColorTranslator.ToHtml(clrForeColor) : string.Empty;

                                    if (Convert.ToString(dr["MatchStatus"]) == strGSTR2EntryMismatchWithSystemEntry.Replace("GSTR2", "GSTR2B"))
                                    {
                                        drfinal["BackColor"] = ColorTranslator.ToHtml(clrGSTR2EntryMismatchWithSystemEntry);
                                    }
                                    else if (Convert.ToString(dr["MatchStatus"]) == strGSTR2EntryNotFoundInSystemEntry.Replace("GSTR2", "GSTR2B"))
                                    {
                                        drfinal["BackColor"] = ColorTranslator.ToHtml(clrGSTR2EntryNotFoundInSystemEntry);
                                    }
                                    else if (Convert.ToString(dr["MatchStatus"]) == strChangesFoundInGSTR2PortalDataAfterSaveAndMatchWithSystemEntry.Replace("GSTR2", "GSTR2B"))
                                    {
                                        drfinal["BackColor"] = ColorTranslator.ToHtml(clrChangesFoundInGSTR2PortalDataAfterSaveAndMatchWithSystemEntry);
                                    }
                                    else if (Convert.ToString(dr["MatchStatus"]) == strChangesFoundInGSTR2PortalDataAfterSaveAndMismatchWithSystemEntry.Replace("GSTR2", "GSTR2B"))
                                    {
                                        drfinal["BackColor"] = ColorTranslator.ToHtml(clrChangesFoundInGSTR2PortalDataAfterSaveAndMismatchWithSystemEntry);
                                    }
                                    else
                                    {
                                        drfinal["BackColor"] = string.Empty;
                                    }

                                    drfinal["MatchStatus"] = dr["MatchStatus"];
                                    dtsave.Rows.Add(drfinal);
                                }
                                catch (Exception) { throw; }
                            }
                        }
                    }
                }
                #endregion
                #region IMPG
                // IMPG section. Import rows fill fewer fields, and several are set to fixed
                // values.
                if (dtGSTR2BIMPG != null)
                {
                    if (dtGSTR2BIMPG.Rows.Count > 0)
                    {
                        dtTemp = null;
                        // Filtered on the same three conditions as the other sections.
                        if (dtGSTR2BIMPG.AsEnumerable().Where(a => a.Field<string>("DataFrom").ToString() == "GSTR2B" && a.Field<decimal>("ERPReferenceId") > 0 && a.Field<bool>("IsDataMatch") == true).Count() > 0)
                        {
                            dtTemp = dtGSTR2BIMPG.AsEnumerable().Where(a => a.Field<string>("DataFrom").ToString() == "GSTR2B" && a.Field<decimal>("ERPReferenceId") > 0 && a.Field<bool>("IsDataMatch") == true).CopyToDataTable();
                        }
                        if (dtTemp != null && dtTemp.Rows.Count > 0)
                        {
                            foreach (DataRow dr in dtTemp.Rows)
                            {
                                try
                                {
                                    var drfinal = dtsave.NewRow();
                                    drfinal["GSTR2BId"] = 0;
                                    drfinal["CompanyMasterId"] = companymasterId;
                                    drfinal["BranchGodownMasterId"] = branchmasterId;
                                    drfinal["Year"] = year;
                                    drfinal["Month"] = month;
                                    drfinal["GSTNo"] = gstNo;
                                    // No supplier GST number is read for IMPG, so an empty string
                                    // is stored. IMPGSEZ below copies GSTNo instead.
                                    drfinal["SupplierGSTNo"] = string.Empty;
                                    // The bill of entry number and date fill the supplier
                                    // reference slots.
                                    drfinal["SupplierReferenceNo"] = dr["BillEntryNo"];
                                    drfinal["Section"] = dr["IMPG"];
                                    drfinal["IRNNumber"] = string.Empty;
                                    drfinal["TableName"] = dr["ERPTableName"];
                                    drfinal["ReferenceId"] = dr["ERPReferenceID"];
                                    drfinal["Remarks"] = dr["Remarks"];
                                    // BillEntryDate must hold a date. DBNull or text that does not
                                    // parse throws and ends the save.
                                    drfinal["SupplierReferenceDate"] = Convert.ToDateTime(dr["BillEntryDate"]);
                                    drfinal["SupplierDocumentType"] = string.Empty;
                                    drfinal["TaxableValue"] = dr["TaxableValue"];
                                    drfinal["IGST"] = dr["IGST"];
                                    // Only IGST and CESS are read from the row. CGST, SGST and
                                    // NetValue are stored as 0.
                                    drfinal["CGST"] = 0;
                                    drfinal["SGST"] = 0;
                                    drfinal["CESS"] = dr["CESS"];
                                    drfinal["NetValue"] = 0;
                                    // No original-document data is kept for IMPG: the number and
                                    // type are empty, and the date is DBNull.
                                    drfinal["SupplierOriginalReferenceNo"] = string.Empty;
                                    drfinal["SupplierOriginalReferenceDate"] = DBNull.Value;
                                    drfinal["SupplierOriginalDocumentType"] = string.Empty;

                                    drfinal["ForeColorColumnNames"] = dr["ForeColorColumnNames"];
                                    drfinal["ForeColor"] = !string.IsNullOrEmpty(Convert.ToString(dr["ForeColorColumnNames"])) ? ColorTranslator.ToHtml(clrForeColor) : string.Empty;

                                    if (Convert.ToString(dr["MatchStatus"]) == strGSTR2EntryMismatchWithSystemEntry.Replace("GSTR2", "GSTR2B"))
                                    {
                                        drfinal["BackColor"] = ColorTranslator.ToHtml(clrGSTR2EntryMismatchWithSystemEntry);
                                    }
                                    else if (Convert.ToString(dr["MatchStatus"]) == strGSTR2EntryNotFoundInSystemEntry.Replace("GSTR2", "GSTR2B"))
                                    {
                                        drfinal["BackColor"] = ColorTranslator.ToHtml(clrGSTR2EntryNotFoundInSystemEntry);
                                    }
                                    else if (Convert.ToString(dr["MatchStatus"]) == strChangesFoundInGSTR2PortalDataAfterSaveAndMatchWithSystemEntry.Replace("GSTR2", "GSTR2B"))
                                    {
                                        drfinal["BackColor"] = ColorTranslator.ToHtml(clrChangesFoundInGSTR2PortalDataAfterSaveAndMatchWithSystemEntry);
                                    }
                                    else if (Convert.ToString(dr["MatchStatus"]) == strChangesFoundInGSTR2PortalDataAfterSaveAndMismatchWithSystemEntry.Replace("GSTR2", "GSTR2B"))
                                    {
                                        drfinal["BackColor"] = ColorTranslator.ToHtml(clrChangesFoundInGSTR2PortalDataAfterSaveAndMismatchWithSystemEntry);
                                    }
                                    else
                                    {
                                        drfinal["BackColor"] = string.Empty;
                                    }

                                    drfinal["MatchStatus"] = dr["MatchStatus"];
                                    dtsave.Rows.Add(drfinal);
                                }
                                catch (Exception) { throw; }
                            }
                        }
                    }
                }
                #endregion
                #region IMPGSEZ
                // IMPGSEZ section. It is mapped like IMPG, except that the supplier GST number is
                // copied from the row.
                if (dtGSTR2BIMPGSEZ != null)
                {
                    if (dtGSTR2BIMPGSEZ.Rows.Count > 0)
                    {
                        dtTemp = null;
                        if (dtGSTR2BIMPGSEZ.AsEnumerable().Where(a => a.Field<string>("DataFrom").ToString() == "GSTR2B" && a.Field<decimal>("ERPReferenceId") > 0 && a.Field<bool>("IsDataMatch") == true).Count() > 0)
                        {
                            dtTemp = dtGSTR2BIMPGSEZ.AsEnumerable().Where(a => a.Field<string>("DataFrom").ToString() == "GSTR2B" && a.Field<decimal>("ERPReferenceId") > 0 && a.Field<bool>("IsDataMatch") == true).CopyToDataTable();
                        }
                        if (dtTemp != null && dtTemp.Rows.Count > 0)
                        {
                            foreach (DataRow dr in dtTemp.Rows)
                            {
                                try
                                {
                                    var drfinal = dtsave.NewRow();
                                    drfinal["GSTR2BId"] = 0;
                                    drfinal["CompanyMasterId"] = companymasterId;
                                    drfinal["BranchGodownMasterId"] = branchmasterId;
                                    drfinal["Year"] = year;
                                    drfinal["Month"] = month;
                                    drfinal["GSTNo"] = gstNo;
                                    drfinal["SupplierGSTNo"] = dr["GSTNo"];
                                    drfinal["SupplierReferenceNo"] = dr["BillEntryNo"];
                                    drfinal["Section"] = dr["IMPGSEZ"];
                                    drfinal["IRNNumber"] = string.Empty;
                                    drfinal["TableName"] = dr["ERPTableName"];
                                    drfinal["ReferenceId"] = dr["ERPReferenceID"];
                                    drfinal["Remarks"] = dr["Remarks"];
                                    drfinal["SupplierReferenceDate"] = Convert.ToDateTime(dr["BillEntryDate"]);
                                    drfinal["SupplierDocumentType"] = string.Empty;
                                    drfinal["TaxableValue"] = dr["TaxableValue"];
                                    drfinal["IGST"] = dr["IGST"];
                                    drfinal["CGST"] = 0;
                                    drfinal["SGST"] = 0;
                                    drfinal["CESS"] = dr["CESS"];
                                    // As in IMPG, NetValue is 0, and only IGST and CESS carry tax
                                    // amounts.
                                    drfinal["NetValue"] = 0;
                                    drfinal["SupplierOriginalReferenceNo"] = string.Empty;
                                    drfinal["SupplierOriginalReferenceDate"] = DBNull.Value;
                                    drfinal["SupplierOriginalDocumentType"] = string.Empty;

                                    drfinal["ForeColorColumnNames"] = dr["ForeColorColumnNames"];
                                    drfinal["ForeColor"] = !string.IsNullOrEmpty(Convert.ToString(dr["ForeColorColumnNames"])) ? ColorTranslator.ToHtml(clrForeColor) : string.Empty;
                                    // The color rules are the same four-way MatchStatus check used
                                    // in every other section.
                                    if (Convert.ToString(dr["MatchStatus"]) == strGSTR2EntryMismatchWithSystemEntry.Replace("GSTR2", "GSTR2B"))
                                    {
                                        drfinal["BackColor"] = ColorTranslator.ToHtml(clrGSTR2EntryMismatchWithSystemEntry);
                                    }
                                    else if (Convert.ToString(dr["MatchStatus"]) == strGSTR2EntryNotFoundInSystemEntry.Replace("GSTR2", "GSTR2B"))
                                    {
                                        drfinal["BackColor"] = ColorTranslator.ToHtml(clrGSTR2EntryNotFoundInSystemEntry);
                                    }
                                    else if (Convert.ToString(dr["MatchStatus"]) == strChangesFoundInGSTR2PortalDataAfterSaveAndMatchWithSystemEntry.Replace("GSTR2", "GSTR2B"))
                                    {
                                        drfinal["BackColor"] = ColorTranslator.ToHtml(clrChangesFoundInGSTR2PortalDataAfterSaveAndMatchWithSystemEntry);
                                    }
                                    else if (Convert.ToString(dr["MatchStatus"]) == strChangesFoundInGSTR2PortalDataAfterSaveAndMismatchWithSystemEntry.Replace("GSTR2", "GSTR2B"))
                                    {
                                        drfinal["BackColor"] = ColorTranslator.ToHtml(clrChangesFoundInGSTR2PortalDataAfterSaveAndMismatchWithSystemEntry);
                                    }
                                    else
                                    {
                                        drfinal["BackColor"] = string.Empty;
                                    }

                                    drfinal["MatchStatus"] = dr["MatchStatus"];
                                    dtsave.Rows.Add(drfinal);
                                }
                                catch (Exception) { throw; }
                            }
                        }
                    }
                }
                #endregion
                #region ITCREV
                // ITCREV section. It is mapped like B2B with its own Section column, except that
                // TaxableValue is fixed at 0.
                if (dtGSTR2BITCREV != null)
                {
                    if (dtGSTR2BITCREV.Rows.Count > 0)
                    {
                        dtTemp = null;
                        if (dtGSTR2BITCREV.AsEnumerable().Where(a => a.Field<string>("DataFrom").ToString() == "GSTR2B" && a.Field<decimal>("ERPReferenceId") > 0 && a.Field<bool>("IsDataMatch") == true).Count() > 0)
                        {
                            dtTemp = dtGSTR2BITCREV.AsEnumerable().Where(a => a.Field<string>("DataFrom").ToString() == "GSTR2B" && a.Field<decimal>("ERPReferenceId") > 0 && a.Field<bool>("IsDataMatch") == true).CopyToDataTable();
                        }
                        if (dtTemp != null && dtTemp.Rows.Count > 0)
                        {
                            foreach (DataRow dr in dtTemp.Rows)
                            {
                                try
                                {
                                    var drfinal = dtsave.NewRow();
                                    drfinal["GSTR2BId"] = 0;
                                    drfinal["CompanyMasterId"] = companymasterId;
                                    drfinal["BranchGodownMasterId"] = branchmasterId;
                                    drfinal["Year"] = year;
                                    drfinal["Month"] = month;
                                    drfinal["GSTNo"] = gstNo;
                                    drfinal["SupplierGSTNo"] = dr["GSTNo"];
                                    drfinal["SupplierReferenceNo"] = dr["InvoiceNo"];
                                    // ITCREV reads the same invoice columns as B2B, so its source
                                    // table needs InvoiceNo, InvoiceDate, InvoiceType,
                                    // InvoiceValue, OriginalInvoiceNo, OriginalInvoiceDate and
                                    // IRNNumber.
                                    drfinal["Section"] = dr["ITCREV"];
                                    drfinal["IRNNumber"] = Convert.ToString(dr["IRNNumber"]);
                                    drfinal["TableName"] = dr["ERPTableName"];
                                    drfinal["ReferenceId"] = dr["ERPReferenceID"];
                                    drfinal["Remarks"] = dr["Remarks"];
                                    drfinal["SupplierReferenceDate"] = Convert.ToDateTime(dr["InvoiceDate"]);
                                    drfinal["SupplierDocumentType"] = dr["InvoiceType"];
                                    // TaxableValue is 0 for ITCREV while NetValue still takes
                                    // InvoiceValue, so neither total is derived from the other.
                                    drfinal["TaxableValue"] = 0;
                                    drfinal["IGST"] = dr["IGST"];
                                    drfinal["CGST"] = dr["CGST"];
                                    drfinal["SGST"] = dr["SGST"];
                                    drfinal["CESS"] = dr["CESS"];
                                    drfinal["NetValue"] = dr["InvoiceValue"];
                                    drfinal["SupplierOriginalReferenceNo"] = dr["OriginalInvoiceNo"];

                                    if (!string.IsNullOrEmpty(Convert.ToString(dr["OriginalInvoiceDate"])))
                                    {
                                        drfinal["SupplierOriginalReferenceDate"] = Convert.ToDateTime(dr["OriginalInvoiceDate"]);
                                    }
                                    else
                                    {
                                        drfinal["SupplierOriginalReferenceDate"] = DBNull.Value;
                                    }

                                    // As in B2B, the original document type is stored as an empty
                                    // string.
                                    drfinal["SupplierOriginalDocumentType"] = string.Empty;

                                    drfinal["ForeColorColumnNames"] = dr["ForeColorColumnNames"];
                                    drfinal["ForeColor"] = !string.IsNullOrEmpty(Convert.ToString(dr["ForeColorColumnNames"])) ? ColorTranslator.ToHtml(clrForeColor) : string.Empty;

                                    if (Convert.ToString(dr["MatchStatus"]) == strGSTR2EntryMismatchWithSystemEntry.Replace("GSTR2", "GSTR2B"))
                                    {
                                        drfinal["BackColor"] = ColorTranslator.ToHtml(clrGSTR2EntryMismatchWithSystemEntry);
                                    }
                                    else if (Convert.ToString(dr["MatchStatus"]) == strGSTR2EntryNotFoundInSystemEntry.Replace("GSTR2", "GSTR2B"))
                                    {
                                        drfinal["BackColor"] = ColorTranslator.ToHtml(clrGSTR2EntryNotFoundInSystemEntry);
                                    }
                                    else if (Convert.ToString(dr["MatchStatus"]) == strChangesFoundInGSTR2PortalDataAfterSaveAndMatchWithSystemEntry.Replace("GSTR2", "GSTR2B"))
                                    {
                                        drfinal["BackColor"] = ColorTranslator.ToHtml(clrChangesFoundInGSTR2PortalDataAfterSaveAndMatchWithSystemEntry);
                                    }
                                    else if (Convert.ToString(dr["MatchStatus"]) == strChangesFoundInGSTR2PortalDataAfterSaveAndMismatchWithSystemEntry.Replace("GSTR2", "GSTR2B"))
                                    {
                                        drfinal["BackColor"] = ColorTranslator.ToHtml(clrChangesFoundInGSTR2PortalDataAfterSaveAndMismatchWithSystemEntry);
                                    }
                                    else
                                    {
                                        drfinal["BackColor"] = string.Empty;
                                    }

                                    drfinal["MatchStatus"] = dr["MatchStatus"];
                                    dtsave.Rows.Add(drfinal);
                                }
                                catch (Exception) { throw; }
                            }
                        }
                    }
                }
                #endregion

                // Each row is passed to BLLGSTR2B.InsertOrUpdate on its own, in dtsave order. An
                // exception stops the loop at that row, and nothing here undoes the rows passed
                // before it.
                foreach (DataRow dr in dtsave.Rows)
                {
                    try
                    {
                        // Mode.Add and FormMode.Add match the GSTR2BId of 0 given to every row
                        // during mapping.
                        BLLGSTR2B.InsertOrUpdate(dr, Mode.Add, FormMode.Add);
                    }
                    catch (Exception)
                    {
                        // The rethrow keeps the original exception and its stack trace, hands it
                        // to the outer catch, and skips the message and the refresh.
                        throw;
                    }
                }
                // This is also reached when no section had a qualifying row; nothing was inserted,
                // but the same message appears. The <P1> placeholder in the MasterSave resource
                // text is replaced with Data Saved.
                this.ShowMessage(ResourceAccessor.GetString("MasterSave").Replace("<P1>", "Data Saved"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2, false);
                // RefreshForm runs only after every insert has returned normally.
                RefreshForm();
            }
            catch (Exception ex)
            {
                // Errors from the mapping, the inserts and the message all end here. The handler
                // does not rethrow, so the click returns normally after logging with this
                // assembly's name and the form.
                ErrorHandler.LogError(ex, Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }
        #endregion
    }
}
