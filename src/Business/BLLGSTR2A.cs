/*
 * Reconciles the documents the GST portal returns for a GSTR-2A section and month with the
 * company's purchase entries, and saves such a fetch with its rows. GetData calls the portal API
 * and turns each returned document into a row of a table from NewTable. It links each row to the
 * first unlinked purchase entry from PurchaseEntries with the same key, adds that entry right
 * after it as a row from EntryRow, and then appends the month's entries that no document claimed.
 * InsertOrUpdate writes a GSTR2A header and the rows into the section's table inside one
 * transaction. The smaller classes read those saved tables by a caller's condition, list mail
 * schedules with their profiles, and queue mails whose attachment name carries the new id.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using Newtonsoft.Json.Linq;
using VellaNo.Business.Entitites;
using VellaNo.Business.Logic.DataAccess;
using VellaNo.Global;

namespace VellaNo.Business.Logic
{
    /// <summary>
    /// GSTR-2A: a section's documents at the portal for a month reconciled with the purchase entries of the books,
    /// and the fetches saved (tables GSTR2A, GSTR2AB2B, GSTR2ACDN, GSTR2AIMPG, GSTR2AIMPGSEZ).
    /// </summary>
    public static class BLLGSTR2A
    {
        #region Columns
        /// <summary>The columns each section's saved table keeps of a fetched row.</summary>
        private static readonly Dictionary<string, string[]> SavedColumns = new Dictionary<string, string[]>
        {
            { "GSTR2AB2B", new[] { "FilingPeriod", "SupplierGSTNo", "InvoiceNo", "InvoiceDate", "InvoiceValue", "OriginalInvoiceNo", "OriginalInvoiceDate" } },
            { "GSTR2ACDN", new[] { "FilingPeriod", "SupplierGSTNo", "NoteType", "NoteNo", "NoteDate", "NoteValue", "OriginalNoteNo", "OriginalNoteDate" } },
            { "GSTR2AIMPG", new[] { "FilingPeriod", "PortCode", "BillEntryNumber", "BillEntryDate" } },
            { "GSTR2AIMPGSEZ", new[] { "FilingPeriod", "SupplierGSTNo", "PortCode", "BillEntryNumber", "BillEntryDate" } }
        };

        /// <summary>
        /// These follow each section's own columns when saving, and only those present in the rows
        /// being saved are written.
        /// </summary>
        private static readonly string[] CommonColumns = { "TaxableAmount", "IGSTAmount", "CGSTAmount", "SGSTAmount", "CESSAmount", "TableName", "ReferenceId", "IsMatch", "SendMail", "Remarks", "MatchStatus", "ParentReferenceId" };

        /// <summary>
        /// B2B and B2BA map to GSTR2AB2B, CDN and CDNA to GSTR2ACDN, exactly IMPG to GSTR2AIMPG,
        /// and any other section, IMPGSEZ included, to GSTR2AIMPGSEZ. The equality test keeps
        /// IMPGSEZ, which also starts with IMPG, out of GSTR2AIMPG.
        /// </summary>
        private static string SavedTable(string section) =>
            section.StartsWith("B2B") ? "GSTR2AB2B" : section.StartsWith("CDN") ? "GSTR2ACDN" : section == "IMPG" ? "GSTR2AIMPG" : "GSTR2AIMPGSEZ";
        #endregion

        /// <summary>
        /// The documents of <paramref name="section"/> (B2B, B2BA, CDN, CDNA, IMPG, IMPGSEZ) that the portal holds for
        /// <paramref name="gstNo"/> and <paramref name="filingPeriod"/> (MMYYYY; AppSettings "GSTR2AGetData"), of one supplier
        /// and dated from <paramref name="fromDate"/> (dd-MM-yyyy) when given, each followed by the purchase entry it is
        /// linked to (supplier GSTIN and document number; bill of entry number for imports) with the mismatching columns
        /// marked, then the month's purchase entries that no document names. Statuses are those of <paramref name="matchStatus"/>
        /// (mismatch, entry mismatch, not found, entry not found) or "Data Matched". <paramref name="formWiseData"/> gets
        /// the purchase entries read. Empty when the portal has none.
        /// </summary>
        public static DataTable GetData(string section, string gstNo, string filingPeriod, string supplierGSTNo, string fromDate,
            decimal companyMasterId, decimal godownMasterId, DateTime fromDateTime, DateTime toDateTime,
            List<string> matchStatus, ref DataTable formWiseData)
        {
            try
            {
                // IMPG and IMPGSEZ both count as imports, CDN and CDNA as notes, and every other
                // section as invoices.
                bool isNote = section.StartsWith("CDN"), isImport = section.StartsWith("IMPG");
                // The column names the section fills, e.g. NoteNo and NoteDate for CDNA, or
                // BillEntryNumber and BillEntryDate for IMPGSEZ.
                string number = isNote ? "NoteNo" : isImport ? "BillEntryNumber" : "InvoiceNo", date = isNote ? "NoteDate" : isImport ? "BillEntryDate" : "InvoiceDate";
                DataTable table = NewTable(section);
                // A GET with no body. The GSTIN and supplier GSTIN are URL-escaped, the period and
                // from date go in as given, and the supplier and from date are left out of the
                // query string when empty.
                JObject answer = BLLGlobalFunction.APICallJson(ConfigurationManager.AppSettings["GSTR2AGetData"] + "?action=" + section + "&gstin=" + Uri.EscapeDataString(gstNo)
                    + "&ret_period=" + filingPeriod + (string.IsNullOrEmpty(supplierGSTNo) ? string.Empty : "&ctin=" + Uri.EscapeDataString(supplierGSTNo))
                    + (string.IsNullOrEmpty(fromDate) ? string.Empty : "&from_time=" + fromDate), null, string.Empty, BLLGlobalFunction.APIMethodType.Get);
                // The document array sits under the section's name in lower case, e.g. b2ba for
                // B2BA. A null answer, a status_cd other than "1" or a missing key all return the
                // empty table before any purchase entry is read.
                JToken suppliers = answer != null && (string)answer["status_cd"] == "1" ? answer[section == "CDN" ? "cdn" : section.ToLowerInvariant()] : null;
                if (suppliers == null)
                {
                    return table;
                }
                // Throws a FormatException unless filingPeriod is MMyyyy. Its month drives both
                // the FilingPeriod text and which unlinked entries are listed at the end.
                DateTime period = DateTime.ParseExact(filingPeriod, "MMyyyy", CultureInfo.InvariantCulture);
                // Entries are read up to the end of toDateTime's day with no lower bound, so a
                // document may link to an entry booked in an earlier month.
                DataTable entries = PurchaseEntries(section, companyMasterId, godownMasterId, toDateTime, supplierGSTNo);
                // On the first call the caller's table takes the entries' columns, so later calls
                // for other sections merge into the same table.
                if (formWiseData == null)
                {
                    formWiseData = entries.Clone();
                }
                formWiseData.Merge(entries);
                // Each purchase entry links to at most one document, and the set also picks out
                // the entries left for the final loop.
                HashSet<DataRow> linked = new HashSet<DataRow>();

                // IMPG documents sit at the top level with no supplier around them. For the other
                // sections each supplier object holds an inv, nt or docs array; its documents are
                // cloned and given the supplier's ctin, so a row reads the GSTIN from the document
                // itself. A supplier without that array adds nothing.
                IEnumerable<JObject> documents = isImport && section == "IMPG" ? suppliers.Children<JObject>()
                    : suppliers.Children<JObject>().SelectMany(s => (s[isNote ? "nt" : isImport ? "docs" : "inv"] ?? new JArray()).Children<JObject>().Select(d => { var c = (JObject)d.DeepClone(); c["ctin"] = s["ctin"]; return c; }));
                foreach (JObject document in documents)
                {
                    // Each itms element yields its itm_det object, or itself when it has none. A
                    // document without itms is its own single item, so its amounts are read from
                    // the document.
                    var items = document["itms"] != null ? document["itms"].Children<JObject>().Select(i => (JObject)i["itm_det"] ?? i).ToList() : new List<JObject> { document };
                    // Sums a field over the items, counting a missing field as 0: items with txval
                    // 100 and 250.50 give TaxableAmount 350.50.
                    Func<string, decimal> sum = name => items.Sum(i => (decimal?)i[name] ?? 0m);
                    DataRow row = table.NewRow();
                    row["DataFrom"] = "GSTR2A";
                    // Ids follow the row count: with 4 rows in the table the document gets 5, and
                    // its entry row, built before either is added, gets 6.
                    row["UniqueId"] = table.Rows.Count + 1;
                    // Every row of one call shows the same period, as a short month name and a
                    // two-digit year.
                    row["FilingPeriod"] = period.ToString("MMM-yy");
                    row["SupplierGSTNo"] = Convert.ToString(document["ctin"]);
                    if (isImport)
                    {
                        // Bills of entry keep the portal's port code, number and date as text.
                        row["PortCode"] = Convert.ToString(document["portcd"]);
                        row[number] = Convert.ToString(document["benum"]);
                        row[date] = Convert.ToString(document["bedt"]);
                    }
                    else
                    {
                        row[number] = Convert.ToString(document[isNote ? "nt_num" : "inum"]);
                        row[date] = Convert.ToString(document[isNote ? "nt_dt" : "idt"]);
                        // A document without val gets 0.
                        row[isNote ? "NoteValue" : "InvoiceValue"] = (decimal?)document["val"] ?? 0m;
                        row[isNote ? "OriginalNoteNo" : "OriginalInvoiceNo"] = Convert.ToString(document[isNote ? "ont_num" : "oinum"]);
                        row[isNote ? "OriginalNoteDate" : "OriginalInvoiceDate"] = Convert.ToString(document[isNote ? "ont_dt" : "oidt"]);
                        if (isNote)
                        {
                            row["NoteType"] = Convert.ToString(document["ntty"]);
                        }
                    }
                    row["TaxableAmount"] = sum("txval");
                    row["IGSTAmount"] = sum("iamt");
                    row["CGSTAmount"] = sum("camt");
                    row["SGSTAmount"] = sum("samt");
                    row["CESSAmount"] = sum("csamt");

                    // Entries come ordered by supplier date and then id, and the first unlinked
                    // entry whose key matches wins. The key is the bill of entry number for
                    // imports, else the supplier GSTIN and supplier reference number. Both sides
                    // are compared without case after trimming, except the portal's GSTIN, which
                    // is not trimmed.
                    DataRow entry = entries.AsEnumerable().FirstOrDefault(e => !linked.Contains(e) && (isImport
                        ? string.Equals(Convert.ToString(e["BL_IR_No"]).Trim(), Convert.ToString(row[number]).Trim(), StringComparison.OrdinalIgnoreCase)
                        : string.Equals(Convert.ToString(e["GSTNo"]).Trim(), Convert.ToString(row["SupplierGSTNo"]), StringComparison.OrdinalIgnoreCase)
                            && string.Equals(Convert.ToString(e["ReferenceNo"]).Trim(), Convert.ToString(row[number]).Trim(), StringComparison.OrdinalIgnoreCase)));
                    if (entry == null)
                    {
                        // matchStatus needs at least four texts: 0 document mismatch, 1 entry
                        // mismatch, 2 document not found, 3 entry not found. A document with no
                        // entry is added alone, without a link.
                        row["MatchStatus"] = matchStatus[2];
                        row["RowColorFor"] = matchStatus[2];
                        table.Rows.Add(row);
                        continue;
                    }
                    linked.Add(entry);
                    // Built before either row is added, which fixes the pair's consecutive ids.
                    DataRow entryRow = EntryRow(table, entry, number, date, isImport);
                    // The date is compared as text, so it only agrees when the portal's date reads
                    // like the entry's dd-MM-yyyy. Amounts compare as decimals, so 100.0 equals
                    // 100 but 100.01 does not.
                    List<string> mismatch = new[] { date, "TaxableAmount", "IGSTAmount", "CGSTAmount", "SGSTAmount", "CESSAmount" }
                        .Where(c => c == date ? Convert.ToString(row[c]) != Convert.ToString(entryRow[c]) : Convert.ToDecimal(row[c]) != Convert.ToDecimal(entryRow[c])).ToList();
                    // Both rows carry the entry's link and the same list of differing columns,
                    // e.g. "InvoiceDate;IGSTAmount", which is empty when all agree.
                    foreach (DataRow linkedRow in new[] { row, entryRow })
                    {
                        linkedRow["TableName"] = entry["TableName"];
                        linkedRow["ReferenceId"] = entry["ReferenceId"];
                        linkedRow["DocumentNo"] = entry["DocumentNo"];
                        linkedRow["DocumentDate"] = Convert.ToDateTime(entry["DocumentDate"]).ToString("dd-MM-yyyy");
                        linkedRow["CategoryName"] = entry["CategoryName"];
                        linkedRow["TransactionName"] = entry["TransactionName"];
                        linkedRow["ForeColorColumnNames"] = string.Join(";", mismatch);
                    }
                    // Only the portal row gets IsMatch, so the entry row keeps its default of
                    // false.
                    row["IsMatch"] = mismatch.Count == 0;
                    row["MatchStatus"] = mismatch.Count == 0 ? "Data Matched" : matchStatus[0];
                    row["RowColorFor"] = mismatch.Count == 0 ? string.Empty : matchStatus[0];
                    // A matched pair both read Data Matched with no colour. Otherwise the document
                    // takes the mismatch text and the entry takes the entry mismatch text.
                    entryRow["MatchStatus"] = mismatch.Count == 0 ? "Data Matched" : matchStatus[1];
                    entryRow["RowColorFor"] = mismatch.Count == 0 ? string.Empty : matchStatus[1];
                    // Each linked document is followed directly by its entry row.
                    table.Rows.Add(row);
                    table.Rows.Add(entryRow);
                }

                // The month's purchase entries that no document names.
                DateTime from = string.IsNullOrEmpty(fromDate) ? DateTime.MinValue : DateTime.ParseExact(fromDate, "dd-MM-yyyy", CultureInfo.InvariantCulture);
                // Only unlinked entries whose supplier date falls in the filing period's month,
                // and on or after fromDate when one is given, are listed.
                foreach (DataRow entry in entries.Rows)
                {
                    DateTime referenceDate = Convert.ToDateTime(entry["ReferenceDate"]);
                    // Imports are filtered by ReferenceDate here too, not by the bill of entry
                    // date.
                    if (!linked.Contains(entry) && referenceDate.Year == period.Year && referenceDate.Month == period.Month && referenceDate >= from)
                    {
                        // These rows get no IsMatch and no list of differing columns, only the
                        // entry not found status.
                        DataRow entryRow = EntryRow(table, entry, number, date, isImport);
                        entryRow["TableName"] = entry["TableName"];
                        entryRow["ReferenceId"] = entry["ReferenceId"];
                        entryRow["DocumentNo"] = entry["DocumentNo"];
                        entryRow["DocumentDate"] = Convert.ToDateTime(entry["DocumentDate"]).ToString("dd-MM-yyyy");
                        entryRow["CategoryName"] = entry["CategoryName"];
                        entryRow["TransactionName"] = entry["TransactionName"];
                        entryRow["MatchStatus"] = matchStatus[3];
                        entryRow["RowColorFor"] = matchStatus[3];
                        table.Rows.Add(entryRow);
                    }
                }
                // Portal rows and entry rows share the table and are told apart by DataFrom.
                return table;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Saves a fetch: <paramref name="header"/> (filling <c>GSTR2AId</c>) and its <paramref name="rows"/> into the
        /// section's table.
        /// </summary>
        public static decimal InsertOrUpdate(GSTR2A header, DataTable rows)
        {
            try
            {
                // The section decides the saved table, as SavedTable maps it.
                string table = SavedTable(header.Section);
                // Only the B2B and CDN tables have a type column, and it is filled with the
                // section name, such as B2BA or CDNA.
                string type = table == "GSTR2AB2B" ? "B2BType" : table == "GSTR2ACDN" ? "CDNType" : null;
                // The section's own columns come first, then the common ones, dropping any the
                // rows' table lacks. DataFrom, UniqueId and the colour columns are never saved.
                string[] columns = SavedColumns[table].Concat(CommonColumns).Where(c => rows.Columns.Contains(c)).ToArray();
                // The header and every row commit together, and any failed insert rolls them all
                // back.
                DALDatabaseFunctions.BeginTransaction();
                try
                {
                    // The header id read back here is stored in the header before the row inserts
                    // bind it.
                    header.GSTR2AId = Convert.ToDecimal(BLLGlobalFunction.ExecuteQuery("INSERT INTO GSTR2A (CompanyMasterId, BranchGodownMasterId, GSTNo, FromYear, FromMonth, ToYear, ToMonth, "
                        + "FromTime, SearchDateTime, Section) VALUES (@CompanyMasterId, @BranchGodownMasterId, @GSTNo, @FromYear, @FromMonth, @ToYear, @ToMonth, @FromTime, @SearchDateTime, @Section); "
                        + "SELECT SCOPE_IDENTITY()", GlobalRepository.Execute.ExecuteScalar, new Dictionary<string, object>
                        {
                            { "@CompanyMasterId", header.CompanyMasterId }, { "@BranchGodownMasterId", header.BranchGodownMasterId }, { "@GSTNo", header.GSTNo },
                            { "@FromYear", header.FromYear }, { "@FromMonth", header.FromMonth }, { "@ToYear", header.ToYear }, { "@ToMonth", header.ToMonth },
                            { "@FromTime", header.FromTime }, { "@SearchDateTime", header.SearchDateTime }, { "@Section", header.Section }
                        }));
                    // For GSTR2AB2B this reads INSERT INTO GSTR2AB2B (GSTR2AId, B2BType,
                    // FilingPeriod, ...) VALUES (@GSTR2AId, @Type, @FilingPeriod, ...).
                    string query = "INSERT INTO " + table + " (GSTR2AId" + (type == null ? string.Empty : ", " + type) + ", " + string.Join(", ", columns) + ") VALUES (@GSTR2AId"
                        + (type == null ? string.Empty : ", @Type") + ", @" + string.Join(", @", columns) + ")";
                    foreach (DataRow row in rows.Rows)
                    {
                        // Column names double as parameter names, and DBNull cells are bound as
                        // null.
                        Dictionary<string, object> parameters = columns.ToDictionary(c => "@" + c, c => row[c] == DBNull.Value ? null : row[c]);
                        parameters["@GSTR2AId"] = header.GSTR2AId;
                        // Set for every row, though the query only names @Type for the B2B and CDN
                        // tables.
                        parameters["@Type"] = header.Section;
                        BLLGlobalFunction.ExecuteQuery(query, GlobalRepository.Execute.ExecuteNonQuery, parameters);
                    }
                    DALDatabaseFunctions.CommitTransaction();
                    // An empty rows table still saves the header and returns its id.
                    return header.GSTR2AId;
                }
                catch (Exception)
                {
                    // Rolls back before rethrowing so that no header stays without its rows.
                    DALDatabaseFunctions.RollbackTransaction();
                    throw;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        #region Helpers
        /// <summary>The table of a section's fetched documents and purchase entries.</summary>
        private static DataTable NewTable(string section)
        {
            // Named after the section, e.g. GSTR2AB2BA for B2BA.
            DataTable table = new DataTable("GSTR2A" + section);
            table.Columns.Add("DataFrom", typeof(string));
            table.Columns.Add("UniqueId", typeof(int));
            // Added for every section, IMPG included, because both document rows and entry rows
            // write it.
            table.Columns.Add("SupplierGSTNo", typeof(string));
            foreach (string column in SavedColumns[SavedTable(section)].Where(c => c != "SupplierGSTNo"))
            {
                // Only columns ending in Value (InvoiceValue, NoteValue) are decimal. Dates stay
                // text, so portal and book dates compare as strings.
                table.Columns.Add(column, column.EndsWith("Value") ? typeof(decimal) : typeof(string));
            }
            foreach (string column in new[] { "TaxableAmount", "IGSTAmount", "CGSTAmount", "SGSTAmount", "CESSAmount" })
            {
                table.Columns.Add(column, typeof(decimal));
            }
            table.Columns.Add("DocumentNo", typeof(string));
            table.Columns.Add("DocumentDate", typeof(string));
            table.Columns.Add("CategoryName", typeof(string));
            table.Columns.Add("TransactionName", typeof(string));
            table.Columns.Add("IsMatch", typeof(bool));
            table.Columns.Add("SendMail", typeof(bool));
            table.Columns.Add("Remarks", typeof(string));
            table.Columns.Add("MatchStatus", typeof(string));
            table.Columns.Add("TableName", typeof(string));
            table.Columns.Add("ReferenceId", typeof(decimal));
            table.Columns.Add("ParentReferenceId", typeof(decimal));
            table.Columns.Add("RowColorFor", typeof(string));
            table.Columns.Add("ForeColorColumnNames", typeof(string));
            // The defaults make unset amounts read 0 and flags false, so the decimal comparison in
            // GetData and the save never meet DBNull in them.
            BLLGSTR2.SetTableColumnDefaultValue(table);
            return table;
        }

        /// <summary>A "SystemEntry" row with the supplier's document as the purchase entry <paramref name="entry"/> books it.</summary>
        private static DataRow EntryRow(DataTable table, DataRow entry, string number, string date, bool isImport)
        {
            // Returned unattached; the caller adds it to the table.
            DataRow row = table.NewRow();
            row["DataFrom"] = "SystemEntry";
            // Count + 2 relies on the portal row built just before it holding count + 1.
            row["UniqueId"] = table.Rows.Count + 2;
            row["SupplierGSTNo"] = entry["GSTNo"];
            // Imports show the bill of entry number, other sections the supplier's reference
            // number.
            row[number] = isImport ? entry["BL_IR_No"] : entry["ReferenceNo"];
            object day = isImport ? entry["BL_IR_Date"] : entry["ReferenceDate"];
            // A missing date becomes empty text; any other date is written as dd-MM-yyyy to line
            // up with the text comparison in GetData.
            row[date] = day == DBNull.Value ? string.Empty : Convert.ToDateTime(day).ToString("dd-MM-yyyy");
            // The entry's net amount stands for the invoice or note value. Import tables have
            // neither column.
            if (table.Columns.Contains("InvoiceValue")) row["InvoiceValue"] = entry["NetAmount"];
            if (table.Columns.Contains("NoteValue")) row["NoteValue"] = entry["NetAmount"];
            row["TaxableAmount"] = entry["TaxableAmount"];
            row["IGSTAmount"] = entry["IGSTAmount"];
            row["CGSTAmount"] = entry["CGSTAmount"];
            row["SGSTAmount"] = entry["SGSTAmount"];
            row["CESSAmount"] = entry["CESSAmount"];
            return row;
        }

        /// <summary>
        /// The company's purchase entries (of the branch, when one is given) of the section's kind (invoices, notes,
        /// imports with a bill of entry) dated by their supplier up to <paramref name="toDate"/>, of one supplier when given.
        /// </summary>
        private static DataTable PurchaseEntries(string section, decimal companyMasterId, decimal godownMasterId, DateTime toDate, string supplierGSTNo)
        {
            // Branch 0 reads all branches, and an empty supplier reads all suppliers. Imports take
            // any entry with a bill of entry number; other sections take entries of the Inward
            // form, or of the inward credit/debit note form for CDN and CDNA. The strict less-than
            // against the day after toDate, bound as text, keeps the whole of toDate's day,
            // whatever its time.
            return (DataTable)BLLGlobalFunction.ExecuteQuery("SELECT 'InwardInvoice' AS TableName, I.InwardInvoiceId AS ReferenceId, A.GSTNo, I.DocumentNo, I.DocumentDate, I.ReferenceNo, "
                + "I.ReferenceDate, IFNULL(CM.CategoryName, '') AS CategoryName, IFNULL(T.TransactionName, '') AS TransactionName, I.TaxableAmount, I.IGSTAmount, I.CGSTAmount, I.SGSTAmount, "
                + "I.CESSAmount, I.NetAmount, IFNULL(I.BL_IR_No, '') AS BL_IR_No, I.BL_IR_Date FROM InwardInvoice I INNER JOIN AccountMaster A ON A.AccountMasterId = I.PartyAccountMasterId "
                + "LEFT JOIN CategoryMaster CM ON CM.CategoryMasterId = I.CategoryMasterId LEFT JOIN TaxMaster T ON T.TaxMasterId = I.TaxMasterId "
                + "WHERE I.CompanyMasterId = @CompanyMasterId AND (@BranchGodownMasterId = 0 OR I.BranchGodownMasterId = @BranchGodownMasterId) "
                + (section.StartsWith("IMPG") ? "AND IFNULL(I.BL_IR_No, '') <> '' " : "AND I.GSTSetupOption = @GSTSetupOption ")
                + "AND I.ReferenceDate < @ToDate AND (@SupplierGSTNo = '' OR A.GSTNo = @SupplierGSTNo) ORDER BY I.ReferenceDate, I.InwardInvoiceId",
                GlobalRepository.Execute.ExecuteDataTable, new Dictionary<string, object>
                {
                    { "@CompanyMasterId", companyMasterId }, { "@BranchGodownMasterId", godownMasterId }, { "@ToDate", toDate.Date.AddDays(1).ToString("yyyy-MM-dd") },
                    { "@GSTSetupOption", (int)(section.StartsWith("CDN") ? GlobalRepository.GSTSetupAppllicableForms.InwardCDNote : GlobalRepository.GSTSetupAppllicableForms.Inward) },
                    { "@SupplierGSTNo", supplierGSTNo ?? string.Empty }
                });
        }
        #endregion
    }

    /// <summary>The saved GSTR-2A B2B and B2BA rows.</summary>
    public static class BLLGSTR2AB2B
    {
        /// <summary>The saved rows (alias G2AB2B) where <paramref name="condition"/> holds, its values bound from <paramref name="parameters"/>.</summary>
        public static DataTable GSTR2AB2BGet(string condition, IDictionary<string, object> parameters = null)
        {
            // The condition is placed into the SQL as written and must use the alias G2AB2B; its
            // values come only through parameters.
            return (DataTable)BLLGlobalFunction.ExecuteQuery("SELECT G2AB2B.* FROM GSTR2AB2B G2AB2B WHERE " + condition + " ORDER BY G2AB2B.GSTR2AB2BId", GlobalRepository.Execute.ExecuteDataTable, parameters);
        }
    }

    /// <summary>The saved GSTR-2A CDN and CDNA rows.</summary>
    public static class BLLGSTR2ACDN
    {
        /// <summary>The saved rows (alias G2ACDN) where <paramref name="condition"/> holds, its values bound from <paramref name="parameters"/>.</summary>
        public static DataTable GSTR2ACDNGet(string condition, IDictionary<string, object> parameters = null)
        {
            // The condition is placed into the SQL as written and must use the alias G2ACDN.
            return (DataTable)BLLGlobalFunction.ExecuteQuery("SELECT G2ACDN.* FROM GSTR2ACDN G2ACDN WHERE " + condition + " ORDER BY G2ACDN.GSTR2ACDNId", GlobalRepository.Execute.ExecuteDataTable, parameters);
        }
    }

    /// <summary>The saved GSTR-2A IMPG rows.</summary>
    public static class BLLGSTR2AIMPG
    {
        /// <summary>The saved rows (alias G2AIMPG) where <paramref name="condition"/> holds, its values bound from <paramref name="parameters"/>.</summary>
        public static DataTable GSTR2AIMPGGet(string condition, IDictionary<string, object> parameters = null)
        {
            // The condition is placed into the SQL as written and must use the alias G2AIMPG.
            return (DataTable)BLLGlobalFunction.ExecuteQuery("SELECT G2AIMPG.* FROM GSTR2AIMPG G2AIMPG WHERE " + condition + " ORDER BY G2AIMPG.GSTR2AIMPGId", GlobalRepository.Execute.ExecuteDataTable, parameters);
        }
    }

    /// <summary>The saved GSTR-2A IMPGSEZ rows.</summary>
    public static class BLLGSTR2AIMPGSEZ
    {
        /// <summary>The saved rows (alias G2AIMPGSEZ) where <paramref name="condition"/> holds, its values bound from <paramref name="parameters"/>.</summary>
        public static DataTable GSTR2AIMPGSEZGet(string condition, IDictionary<string, object> parameters = null)
        {
            // The condition is placed into the SQL as written and must use the alias G2AIMPGSEZ.
            return (DataTable)BLLGlobalFunction.ExecuteQuery("SELECT G2AIMPGSEZ.* FROM GSTR2AIMPGSEZ G2AIMPGSEZ WHERE " + condition + " ORDER BY G2AIMPGSEZ.GSTR2AIMPGSEZId", GlobalRepository.Execute.ExecuteDataTable, parameters);
        }
    }

    /// <summary>
    /// The mail schedules of the forms (EmailScheduler) with their profiles (EmailProfiler).
    /// </summary>
    public static class BLLEmailScheduler
    {
        /// <summary>
        /// The schedules of form <paramref name="formId"/>: EmailSchedulerId, EmailProfilerId and whether the profile is DeActivated.
        /// </summary>
        public static DataTable Get(short formId)
        {
            try
            {
                // The left join keeps schedules whose profile row is missing and reads their
                // DeActivated as 1.
                return (DataTable)BLLGlobalFunction.ExecuteQuery("SELECT S.EmailSchedulerId, S.EmailProfilerId, IFNULL(P.DeActivated, 1) AS DeActivated FROM EmailScheduler S"
                    + " LEFT JOIN EmailProfiler P ON P.EmailProfilerId = S.EmailProfilerId WHERE S.FormId = @FormId ORDER BY S.EmailSchedulerId",
                    GlobalRepository.Execute.ExecuteDataTable, new Dictionary<string, object> { { "@FormId", formId } });
            }
            catch (Exception)
            {
                throw;
            }
        }
    }

    /// <summary>
    /// The queued mails (EmailTracking).
    /// </summary>
    public static partial class BLLEmailTracking
    {
        /// <summary>
        /// The schedules of form <paramref name="formId"/> whose profile is active, with the profile's sending details.
        /// </summary>
        public static DataTable GetEmailSchedulerByFormId(short formId)
        {
            try
            {
                // The inner join together with DeActivated = 0 drops schedules that have no active
                // profile.
                return (DataTable)BLLGlobalFunction.ExecuteQuery("SELECT S.EmailSchedulerId, S.EmailProfilerId, S.AddMode, S.EditMode, S.AllCompany, S.AllCategory, S.IsSMSScheduler,"
                    + " S.EMailAddressesTo, S.EMailCCAddresses, S.EmailSubject, S.EmailBodyText, S.ReportFormat, S.ReportFileName, S.EmailFileAttachedPath, S.EmailToResultQuery,"
                    + " P.EMailSMTPName, P.EMailUserName, P.EMailDisplayName, P.EMailPassword, P.EMailSMTPPort, P.EnableSSL, P.EmailUserAccount"
                    + " FROM EmailScheduler S INNER JOIN EmailProfiler P ON P.EmailProfilerId = S.EmailProfilerId WHERE S.FormId = @FormId AND P.DeActivated = 0 ORDER BY S.EmailSchedulerId",
                    GlobalRepository.Execute.ExecuteDataTable, new Dictionary<string, object> { { "@FormId", formId } });
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Queues <paramref name="emailTracking"/>; its attachment is the PDF named after the report and the new id
        /// (e.g. GSTR2AMismatch_7.pdf), written into the mail attachments folder by the caller. Gives the new id.
        /// </summary>
        public static decimal InsertOrUpdate(EmailTracking emailTracking, GlobalRepository.Mode mode)
        {
            try
            {
                // Every public property of EmailTracking except the id becomes a column and a
                // parameter of the same name, so each property needs a matching column.
                string[] columns = typeof(EmailTracking).GetProperties().Select(p => p.Name).Where(n => n != "EmailTrackingId").ToArray();
                Dictionary<string, object> parameters = columns.ToDictionary(c => "@" + c, c => typeof(EmailTracking).GetProperty(c).GetValue(emailTracking));
                // The insert and the attachment rename commit together.
                DALDatabaseFunctions.BeginTransaction();
                try
                {
                    emailTracking.EmailTrackingId = Convert.ToDecimal(BLLGlobalFunction.ExecuteQuery("INSERT INTO EmailTracking (" + string.Join(", ", columns) + ") VALUES (@"
                        + string.Join(", @", columns) + "); SELECT SCOPE_IDENTITY()", GlobalRepository.Execute.ExecuteScalar, parameters));
                    // Keeps the name without folder or extension and appends the id:
                    // GSTR2AMismatch.pdf with id 7 becomes GSTR2AMismatch_7.pdf, and a null name
                    // becomes _7.pdf.
                    emailTracking.AttachmentFileName = Path.GetFileNameWithoutExtension(emailTracking.AttachmentFileName ?? string.Empty) + "_" + emailTracking.EmailTrackingId + ".pdf";
                    BLLGlobalFunction.ExecuteQuery("UPDATE EmailTracking SET AttachmentFileName = @AttachmentFileName WHERE EmailTrackingId = @EmailTrackingId", GlobalRepository.Execute.ExecuteNonQuery,
                        new Dictionary<string, object> { { "@AttachmentFileName", emailTracking.AttachmentFileName }, { "@EmailTrackingId", emailTracking.EmailTrackingId } });
                    DALDatabaseFunctions.CommitTransaction();
                    return emailTracking.EmailTrackingId;
                }
                catch (Exception)
                {
                    // On failure no mail stays queued, and the exception goes on to the caller.
                    DALDatabaseFunctions.RollbackTransaction();
                    throw;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
