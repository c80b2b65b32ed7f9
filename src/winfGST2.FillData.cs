/*
 * Turns a GSTR-2B payload into the form's 2B tables: ITC totals per summary and section, supplier
 * totals per section, and one row per document in the B2B or CDNR table. FillData walks the
 * payload and calls FillDocuments for each document section. Each document is matched to a
 * purchase entry in dtGSTR2BFormWiseData and to a saved row in dtGSTR2BSavedData, and
 * SystemEntryRow builds the rows that show a purchase entry's own values. PortalDate turns portal
 * dates into yyyy-MM-dd, the format every date comparison here uses. FillData only appends, so
 * each call first removes the previous "not found" rows and then rebuilds them from all documents
 * loaded so far.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using VellaNo.Business.Entitites;
using VellaNo.Global;
using VellaNo.Presentation.Windows.Controls;

namespace VellaNo.Presentation.Windows.GSTIndia
{
    public sealed partial class winfGST2 : tmpltBase
    {
        #region GSTR2B Fill Data
        /// <summary>
        /// Appends a GSTR-2B page to the 2B tables: its ITC per section, its supplier summary and its documents
        /// (B2B/B2BA invoices, CDNR/CDNRA notes). Each document is reconciled with the purchase entries
        /// (dtGSTR2BFormWiseData) on the supplier's GSTIN and document number, its date and amounts compared
        /// (mismatching columns go to ForeColorColumnNames, the entry's values follow in a "SystemEntry" row),
        /// and with the row saved for it (dtGSTR2BSavedData): its remarks and tick come back, and changed portal
        /// values since the save are marked. Purchase entries of the month that no document names are listed
        /// as "SystemEntry Not Found In GSTR2B".
        /// </summary>
        private void FillData(GSTR2B_Data data)
        {
            try
            {
                #region ITC and supplier summary
                // itcsumm maps a summary type to its sections; a null summary or a null section
                // table adds no rows.
                if (data.itcsumm != null)
                {
                    foreach (KeyValuePair<string, Dictionary<string, GSTR2B_Tax>> summary in data.itcsumm.Where(s => s.Value != null))
                    {
                        foreach (KeyValuePair<string, GSTR2B_Tax> section in summary.Value)
                        {
                            DataRow row = dtGSTR2BITCData.NewRow();
                            // Any key other than "itcavl" is labelled as not available.
                            row["ITCSummaryType"] = summary.Key == "itcavl" ? "ITC Available" : "ITC Not Available";
                            // Any section other than B2B, in any letter case, gets the notes
                            // description.
                            row["SummaryDescription"] = section.Key.ToUpper() == "B2B" ? "Supplies from registered persons (invoices)" : "Credit / debit notes from registered persons";
                            // These four totals sum every section of the summary, so each row of
                            // one summary repeats them, while the Sec columns hold the section's
                            // own values. E.g. itcavl with B2B igst 100 and CDNR igst -20 gives
                            // two rows, both with IGST "80.00" and with SecIGST 100 and -20.
                            row["IGST"] = summary.Value.Values.Sum(t => t.igst).ToString("0.00");
                            row["CGST"] = summary.Value.Values.Sum(t => t.cgst).ToString("0.00");
                            row["SGST"] = summary.Value.Values.Sum(t => t.sgst).ToString("0.00");
                            row["CESS"] = summary.Value.Values.Sum(t => t.cess).ToString("0.00");
                            row["Section"] = section.Key.ToUpper();
                            row["SecTaxableValue"] = section.Value.txval;
                            row["SecIGST"] = section.Value.igst;
                            row["SecCGST"] = section.Value.cgst;
                            row["SecSGST"] = section.Value.sgst;
                            row["SecCESS"] = section.Value.cess;
                            dtGSTR2BITCData.Rows.Add(row);
                        }
                    }
                }
                if (data.cpsumm != null)
                {
                    foreach (KeyValuePair<string, List<GSTR2B_SupplierSummary>> section in data.cpsumm.Where(s => s.Value != null))
                    {
                        foreach (GSTR2B_SupplierSummary supplier in section.Value)
                        {
                            DataRow row = dtGSTR2BSupplierData.NewRow();
                            row["SupplierDataFrom"] = section.Key.ToUpper();
                            row["GSTNo"] = supplier.ctin;
                            row["TraderName"] = supplier.trdnm;
                            row["FillDate"] = supplier.supfildt;
                            row["FillPeriod"] = supplier.supprd;
                            // A section key starting with CDN, such as CDNR or CDNRA, marks the
                            // supplier's documents as notes.
                            row["DocType"] = section.Key.ToUpper().StartsWith("CDN") ? "Note" : "Invoice";
                            row["TotolDocument"] = supplier.ttldocs;
                            row["TaxableValue"] = supplier.txval;
                            row["IGST"] = supplier.igst;
                            row["CGST"] = supplier.cgst;
                            row["SGST"] = supplier.sgst;
                            row["CESS"] = supplier.cess;
                            dtGSTR2BSupplierData.Rows.Add(row);
                        }
                    }
                }
                #endregion

                #region Documents
                if (data.docdata != null)
                {
                    // Originals and amendments share one table each and are told apart by the
                    // section written to B2B_B2BA or CDNR_CDNRA; the lambda picks each supplier's
                    // invoice or note list.
                    FillDocuments(dtGSTR2BB2B, "B2B_B2BA", "B2B", data.docdata.b2b, s => s.inv);
                    FillDocuments(dtGSTR2BB2B, "B2B_B2BA", "B2BA", data.docdata.b2ba, s => s.inv);
                    FillDocuments(dtGSTR2BCDNR, "CDNR_CDNRA", "CDNR", data.docdata.cdnr, s => s.nt);
                    FillDocuments(dtGSTR2BCDNR, "CDNR_CDNRA", "CDNRA", data.docdata.cdnra, s => s.nt);
                }
                #endregion

                #region System entries not found in GSTR2B
                foreach (DataTable table in new[] { dtGSTR2BB2B, dtGSTR2BCDNR })
                {
                    // Select returns an array, so removing rows inside the loop is allowed; the
                    // status text is built with the same Replace as the rows added below, which is
                    // what lets the filter find them.
                    foreach (DataRow row in table.Select("DataFrom = 'SystemEntry' AND RowColorFor = '" + strSystemEntryNotFoundInGSTR2Entry.Replace("GSTR2", "GSTR2B") + "'"))
                    {
                        table.Rows.Remove(row);
                    }
                }
                // Keys of the form "TableName:ReferenceId" for each purchase entry that some
                // GSTR2B row in either table is linked to; only rows with a positive
                // ERPReferenceId count.
                HashSet<string> linked = new HashSet<string>(dtGSTR2BB2B.AsEnumerable().Concat(dtGSTR2BCDNR.AsEnumerable())
                    .Where(r => r.Field<string>("DataFrom") == "GSTR2B" && r.Field<decimal>("ERPReferenceId") > 0)
                    .Select(r => r.Field<string>("ERPTableName") + ":" + r.Field<decimal>("ERPReferenceId")));
                foreach (DataRow entry in dtGSTR2BFormWiseData.Rows)
                {
                    // An entry linked to any document is not listed as missing.
                    if (linked.Contains(Convert.ToString(entry["TableName"]) + ":" + Convert.ToDecimal(entry["ReferenceId"])))
                    {
                        continue;
                    }
                    bool isNote = Convert.ToInt16(entry["GSTSetupOption"]) == Convert.ToInt16(GlobalRepository.GSTSetupAppllicableForms.InwardCDNote);
                    // A note also qualifies when its ReferenceDate falls in the form's month and
                    // year: month 7 gives "07" followed by the four-digit year, which is compared
                    // with the date's MMyyyy.
                    if (IsB2BSupplierInPeriod(entry) || (isNote && Convert.ToDateTime(entry["ReferenceDate"]).ToString("MMyyyy") == month.ToString("00") + year.ToString("0000")))
                    {
                        // Notes go to the CDNR table and all other entries to the B2B table.
                        DataRow row = SystemEntryRow(isNote ? dtGSTR2BCDNR : dtGSTR2BB2B, entry);
                        row["RowColorFor"] = strSystemEntryNotFoundInGSTR2Entry.Replace("GSTR2", "GSTR2B");
                        row["MatchStatus"] = row["RowColorFor"];
                        row.Table.Rows.Add(row);
                    }
                }
                #endregion
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Adds the documents of one section (<paramref name="section"/>, written to <paramref name="sectionColumn"/>)
        /// to <paramref name="table"/>, each reconciled with the books and the saved rows.
        /// </summary>
        private void FillDocuments(DataTable table, string sectionColumn, string section, List<GSTR2B_Supplier> suppliers, Func<GSTR2B_Supplier, List<GSTR2B_Document>> documents)
        {
            // The section column alone decides whether the documents are notes, and that picks the
            // number and date columns.
            bool isNote = sectionColumn == "CDNR_CDNRA";
            string number = isNote ? "NoteNo" : "InvoiceNo", date = isNote ? "NoteDate" : "InvoiceDate";
            // A null supplier list, or a supplier with a null document list, adds nothing.
            foreach (GSTR2B_Supplier supplier in suppliers ?? new List<GSTR2B_Supplier>())
            {
                foreach (GSTR2B_Document document in documents(supplier) ?? new List<GSTR2B_Document>())
                {
                    DataRow row = table.NewRow();
                    row["DataFrom"] = "GSTR2B";
                    row[sectionColumn] = section;
                    row["GSTNo"] = supplier.ctin;
                    row["TraderName"] = supplier.trdnm;
                    row["FillDate"] = supplier.supfildt;
                    row["FillPeriod"] = supplier.supprd;
                    // One more than the number of rows already in the table when this row is
                    // built.
                    row["UniqueId"] = table.Rows.Count + 1;
                    row[number] = isNote ? document.ntnum : document.inum;
                    row[isNote ? "NoteType" : "InvoiceType"] = document.typ;
                    // Converted so that the comparisons with the entry's date and with the saved
                    // date below compare text in the same format.
                    row[date] = PortalDate(document.dt);
                    row[isNote ? "NoteValue" : "InvoiceValue"] = document.val;
                    row["TaxableValue"] = document.txval;
                    row["IGST"] = document.igst;
                    row["CGST"] = document.cgst;
                    row["SGST"] = document.sgst;
                    row["CESS"] = document.cess;
                    row["POS"] = document.pos;
                    row["rev"] = document.rev;
                    row["ITCAvailability"] = document.itcavl;
                    row["ITCAvailabilityReason"] = document.rsn;
                    // Rate from IGST, CGST and SGST over the taxable value, with cess left out,
                    // rounded to two places; a zero taxable value gives 0 instead of dividing by
                    // zero. E.g. cgst 9 and sgst 9 on txval 100 give 18.
                    row["TaxRate"] = document.txval == 0 ? 0 : Math.Round((document.igst + document.cgst + document.sgst) * 100 / document.txval, 2);
                    row["IRNSource"] = document.srctyp;
                    row["IRNNumber"] = document.irn;
                    row["IRNDate"] = document.irngendate;
                    if (isNote)
                    {
                        row["NoteSupplyType"] = document.suptyp;
                    }
                    else
                    {
                        // The original invoice number and date are kept only for invoice sections.
                        row["OriginalInvoiceNo"] = document.oinum;
                        row["OriginalInvoiceDate"] = PortalDate(document.oidt);
                    }

                    // The purchase entry of the supplier's document, and the columns whose values differ.
                    DataRow entry = dtGSTR2BFormWiseData.AsEnumerable().FirstOrDefault(e => string.Equals(Convert.ToString(e["GSTNo"]).Trim(), supplier.ctin, StringComparison.OrdinalIgnoreCase)
                        && string.Equals(Convert.ToString(e["ReferenceNo"]).Trim(), Convert.ToString(row[number]).Trim(), StringComparison.OrdinalIgnoreCase));
                    List<string> mismatch = new List<string>();
                    if (entry != null)
                    {
                        row["ERPTableName"] = entry["TableName"];
                        row["ERPReferenceId"] = entry["ReferenceId"];
                        row["ERPCategoryName"] = entry["CategoryName"];
                        row["ERPDocumentNo"] = entry["DocumentNo"];
                        row["ERPDocumentDate"] = entry["DocumentDate"];
                        row["ERPTransactionName"] = entry["TransactionName"];
                        // Dates compare as text, with the entry's date formatted yyyy-MM-dd like
                        // the portal's.
                        if (Convert.ToString(row[date]) != Convert.ToDateTime(entry["ReferenceDate"]).ToString("yyyy-MM-dd")) mismatch.Add(date);
                        // Amounts must be exactly equal; 100.00 against 100.01 marks TaxableValue.
                        if (Convert.ToDecimal(row["TaxableValue"]) != Convert.ToDecimal(entry["TaxableAmount"])) mismatch.Add("TaxableValue");
                        if (Convert.ToDecimal(row["IGST"]) != Convert.ToDecimal(entry["IGSTAmount"])) mismatch.Add("IGST");
                        if (Convert.ToDecimal(row["CGST"]) != Convert.ToDecimal(entry["CGSTAmount"])) mismatch.Add("CGST");
                        if (Convert.ToDecimal(row["SGST"]) != Convert.ToDecimal(entry["SGSTAmount"])) mismatch.Add("SGST");
                        if (Convert.ToDecimal(row["CESS"]) != Convert.ToDecimal(entry["CESSAmount"])) mismatch.Add("CESS");
                    }

                    // The row saved for the document: its remarks and tick come back; values changed since are marked.
                    DataRow saved = dtGSTR2BSavedData == null ? null : dtGSTR2BSavedData.AsEnumerable().FirstOrDefault(s => string.Equals(Convert.ToString(s["SupplierGSTNo"]), supplier.ctin, StringComparison.OrdinalIgnoreCase)
                        && Convert.ToString(s["SupplierReferenceNo"]) == Convert.ToString(row[number]) && Convert.ToString(s["Section"]) == section);
                    // True when any of the five amounts or the date differs from the saved row;
                    // false when nothing was saved.
                    bool changed = saved != null && (Convert.ToDecimal(saved["TaxableValue"]) != Convert.ToDecimal(row["TaxableValue"]) || Convert.ToDecimal(saved["IGST"]) != Convert.ToDecimal(row["IGST"])
                        || Convert.ToDecimal(saved["CGST"]) != Convert.ToDecimal(row["CGST"]) || Convert.ToDecimal(saved["SGST"]) != Convert.ToDecimal(row["SGST"])
                        || Convert.ToDecimal(saved["CESS"]) != Convert.ToDecimal(row["CESS"]) || Convert.ToDateTime(saved["SupplierReferenceDate"]).ToString("yyyy-MM-dd") != Convert.ToString(row[date]));
                    if (saved != null)
                    {
                        row["Remarks"] = saved["Remarks"];
                        // The tick comes back only when the saved row points at the same purchase
                        // entry as the one matched now.
                        row["IsDataMatch"] = entry != null && Convert.ToDecimal(saved["ReferenceId"]) == Convert.ToDecimal(entry["ReferenceId"]);
                    }

                    // Status cases: no entry means not found in the system; a mismatch marks both
                    // the document and its entry row as mismatched; a match with changes since the
                    // save adds an entry row with the matched status; a match without changes adds
                    // no entry row and leaves the status empty.
                    string status = string.Empty, entryColor = string.Empty, entryStatus = string.Empty;
                    if (entry == null)
                    {
                        status = strGSTR2EntryNotFoundInSystemEntry;
                    }
                    else if (mismatch.Count > 0)
                    {
                        entryColor = strSystemEntryMismatchWithGSTR2Entry;
                        entryStatus = changed ? strSystemEntryMismatchWithGSTR2EntryWhenChangesFoundInProtalData : strSystemEntryMismatchWithGSTR2Entry;
                        status = strGSTR2EntryMismatchWithSystemEntry;
                    }
                    else if (changed)
                    {
                        entryStatus = strSystemEntryMatchedWithGSTR2Entry;
                    }
                    row["RowColorFor"] = status.Replace("GSTR2", "GSTR2B");
                    // MatchStatus equals the status unless an entry was matched and the portal
                    // values changed since the save, in which case it tells whether the changed
                    // document still mismatches. E.g. amounts equal to the books but a different
                    // saved IGST give an empty status with the changed-and-matched MatchStatus.
                    row["MatchStatus"] = (!changed || entry == null ? status : mismatch.Count > 0 ? strChangesFoundInGSTR2PortalDataAfterSaveAndMismatchWithSystemEntry
                        : strChangesFoundInGSTR2PortalDataAfterSaveAndMatchWithSystemEntry).Replace("GSTR2", "GSTR2B");
                    // E.g. "InvoiceDate;IGST" when the date and IGST differ.
                    row["ForeColorColumnNames"] = string.Join(";", mismatch);
                    table.Rows.Add(row);

                    // The purchase entry's own values follow a mismatching or changed document.
                    if (entry != null && entryStatus != string.Empty)
                    {
                        DataRow entryRow = SystemEntryRow(table, entry);
                        // SystemEntryRow sets no section, so it is set here to keep the entry row
                        // with its document.
                        entryRow[sectionColumn] = section;
                        entryRow["RowColorFor"] = entryColor.Replace("GSTR2", "GSTR2B");
                        entryRow["MatchStatus"] = entryStatus.Replace("GSTR2", "GSTR2B");
                        // Shares the document's mismatch columns so both rows mark the same cells.
                        entryRow["ForeColorColumnNames"] = row["ForeColorColumnNames"];
                        table.Rows.Add(entryRow);
                    }
                }
            }
        }

        /// <summary>
        /// A row of <paramref name="table"/> with the values of the purchase entry <paramref name="entry"/>
        /// (DataFrom "SystemEntry"); it links to nothing, so it cannot be ticked or saved.
        /// </summary>
        private DataRow SystemEntryRow(DataTable table, DataRow entry)
        {
            // The table is identified by reference: only dtGSTR2BCDNR gets the note columns.
            bool isNote = table == dtGSTR2BCDNR;
            DataRow row = table.NewRow();
            row["DataFrom"] = "SystemEntry";
            row["GSTNo"] = entry["GSTNo"];
            row["TraderName"] = entry["AccountName"];
            row[isNote ? "NoteNo" : "InvoiceNo"] = entry["ReferenceNo"];
            // The same yyyy-MM-dd text as the document rows use.
            row[isNote ? "NoteDate" : "InvoiceDate"] = Convert.ToDateTime(entry["ReferenceDate"]).ToString("yyyy-MM-dd");
            row[isNote ? "NoteValue" : "InvoiceValue"] = entry["NetAmount"];
            row["TaxableValue"] = entry["TaxableAmount"];
            row["IGST"] = entry["IGSTAmount"];
            row["CGST"] = entry["CGSTAmount"];
            row["SGST"] = entry["SGSTAmount"];
            row["CESS"] = entry["CESSAmount"];
            row["ERPTableName"] = entry["TableName"];
            row["ERPCategoryName"] = entry["CategoryName"];
            row["ERPDocumentNo"] = entry["DocumentNo"];
            row["ERPDocumentDate"] = entry["DocumentDate"];
            row["ERPTransactionName"] = entry["TransactionName"];
            return row;
        }

        /// <summary>
        /// A portal date (dd-MM-yyyy) as yyyy-MM-dd, which reads back as a date in any culture; empty stays empty.
        /// </summary>
        private static string PortalDate(string value)
        {
            DateTime date;
            // A value in any other format, such as one with slashes, is returned unchanged rather
            // than failing.
            return DateTime.TryParseExact(value, "dd-MM-yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out date) ? date.ToString("yyyy-MM-dd") : Convert.ToString(value);
        }
        #endregion
    }
}
