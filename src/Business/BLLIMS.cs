/*
 * Connects the portal's IMS documents with the purchase entries of the books and with the IMS and
 * IMSDetails tables. GetData reads a section's documents from the portal into the caller's grid
 * table, IMSGetSpecificRecord looks up book entries that may match one document, UploadIMSFile
 * posts the chosen actions as a SAVE request, and InsertOrUpdate stores the header with its
 * document rows. Portal calls go through BLLGlobalFunction.APICallJson, which adds the auth-token
 * of the session held in SessionInformation when there is one. Set and Text let grid tables lack
 * columns: missing ones are skipped on write and read as empty text.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using VellaNo.Business.Entitites;
using VellaNo.Global;

namespace VellaNo.Business.Logic
{
    /// <summary>
    /// The GST portal's Invoice Management System (IMS): the documents suppliers uploaded naming the taxpayer as buyer,
    /// the taxpayer's actions on them (A accept, P pending, R reject; N not attended), their match with the purchase
    /// documents of the books, and the uploads of actions (tables IMS and IMSDetails).
    /// </summary>
    public static class BLLIMS
    {
        #region Fields
        /// <summary>
        /// The date format of the portal, and of the dates in the IMS grids.
        /// </summary>
        private const string DateFormat = "dd-MM-yyyy";
        #endregion

        #region Portal
        /// <summary>
        /// Fills <paramref name="table"/> (the IMS grid's table) with the documents of <paramref name="section"/> that the portal
        /// holds for the recipient <paramref name="gstNo"/> with the action <paramref name="status"/> ("" all, "NAT" not attended,
        /// "A", "P", "R"; AppSettings "IMSGetData"), each with its action as a letter N/A/P/R; gives the table back.
        /// </summary>
        public static DataTable GetData(string gstNo, string section, string status, decimal companyMasterId, decimal godownMasterId, DataTable table)
        {
            try
            {
                // Old rows are cleared first. A failed call below still leaves the table empty,
                // and a successful one holds only this call's documents.
                table.Rows.Clear();
                // For example, section B2B with status NAT asks for
                // ?gstin=…&section=B2B&status=NAT, while an empty status sends status= with no
                // value.
                JObject answer = BLLGlobalFunction.APICallJson(ConfigurationManager.AppSettings["IMSGetData"] + "?gstin=" + Uri.EscapeDataString(gstNo)
                    + "&section=" + Uri.EscapeDataString(section) + "&status=" + Uri.EscapeDataString(status), null, string.Empty, BLLGlobalFunction.APIMethodType.Get);
                // Only a status_cd equal to the text 1 counts as success. An HTTP error
                // (APICallJson gives null) or any other code returns null rather than the table,
                // so callers must check for null.
                if (answer == null || (string)answer["status_cd"] != "1")
                {
                    return null;
                }
                // Documents sit under data, keyed by the section in lower case, so B2B reads
                // data.b2b. A missing key, or a value that is not an array, gives no rows, and the
                // emptied table is still returned.
                foreach (JObject document in (answer["data"]?[section.ToLower()] as JArray ?? new JArray()).Children<JObject>())
                {
                    DataRow row = table.NewRow();
                    // A document without an action counts as N, not attended.
                    Set(row, "CurrentStatus", (string)document["action"] ?? "N");
                    // Set skips any of these columns the grid table does not have and stores
                    // absent fields as DBNull.
                    Set(row, "SupplierGSTIN", (string)document["stin"]);
                    Set(row, "SupplierLegalName", (string)document["trdnm"]);
                    Set(row, "InvoiceNumber", (string)document["inum"]);
                    Set(row, "InvoiceDate", (string)document["idt"]);
                    Set(row, "InvoiceType", (string)document["inv_typ"]);
                    Set(row, "NoteNumber", (string)document["nt_num"]);
                    Set(row, "NoteDate", (string)document["nt_dt"]);
                    Set(row, "BillEntryNumber", (string)document["boenum"]);
                    Set(row, "BillEntryDate", (string)document["boedt"]);
                    Set(row, "Portcode", (string)document["portcode"]);
                    Set(row, "OriginalInvoiceNo", (string)document["oinum"]);
                    Set(row, "OriginalInvoiceDate", (string)document["oidt"]);
                    Set(row, "OriginalNoteNo", (string)document["ont_num"]);
                    Set(row, "OriginalNoteDate", (string)document["ont_dt"]);
                    // Missing or null amounts are stored as 0 rather than DBNull.
                    Set(row, "DocumentAmount", (decimal?)document["val"] ?? 0m);
                    Set(row, "TaxableAmount", (decimal?)document["txval"] ?? 0m);
                    Set(row, "IGSTAmount", (decimal?)document["iamt"] ?? 0m);
                    Set(row, "CGSTAmount", (decimal?)document["camt"] ?? 0m);
                    Set(row, "SGSTAmount", (decimal?)document["samt"] ?? 0m);
                    Set(row, "CESSAmount", (decimal?)document["cess"] ?? 0m);
                    Set(row, "PlaceofSupply", (string)document["pos"]);
                    Set(row, "FormType", (string)document["srcform"]);
                    table.Rows.Add(row);
                }
                // Marks the loaded rows as unchanged, so row states afterwards show only edits
                // made after loading.
                table.AcceptChanges();
                return table;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Sends the actions of <paramref name="details"/> (CurrentStatus A/P/R) for the section and GSTIN of
        /// <paramref name="header"/> to the portal (AppSettings "IMSSaveData"); gives the portal's reference number.
        /// </summary>
        /// <returns>true when the portal kept the actions.</returns>
        public static bool UploadIMSFile(IMS header, DataTable details, out string gstnReferenceNo)
        {
            try
            {
                // The out value must be set before any return, and it stays empty when the portal
                // refuses.
                gstnReferenceNo = string.Empty;
                // Each row of details becomes one document whatever its CurrentStatus. Columns the
                // table lacks, and DBNull values, are sent as empty strings.
                JArray documents = new JArray(details.AsEnumerable().Select(r => new JObject
                {
                    ["stin"] = Text(r, "SupplierGSTIN"), ["inum"] = Text(r, "InvoiceNumber"), ["idt"] = Text(r, "InvoiceDate"),
                    ["nt_num"] = Text(r, "NoteNumber"), ["nt_dt"] = Text(r, "NoteDate"),
                    ["boenum"] = Text(r, "BillEntryNumber"), ["boedt"] = Text(r, "BillEntryDate"), ["action"] = Text(r, "CurrentStatus")
                }));
                // The documents are keyed by the section in lower case, the same key GetData reads
                // them from.
                JObject request = new JObject
                {
                    ["gstin"] = header.TaxPayerGSTNo, ["reqtyp"] = "SAVE", ["file_name"] = header.UploadFileName,
                    ["data"] = new JObject { [header.Section.ToLower()] = documents }
                };
                JObject answer = BLLGlobalFunction.APICallJson(ConfigurationManager.AppSettings["IMSSaveData"], null,
                    request.ToString(Formatting.None), BLLGlobalFunction.APIMethodType.Post);
                // Uses the same success test as GetData: anything but status_cd 1, including an
                // HTTP error, returns false.
                if (answer == null || (string)answer["status_cd"] != "1")
                {
                    return false;
                }
                // When the answer has no reference_id, the method still returns true and the
                // reference number is null.
                gstnReferenceNo = (string)answer["reference_id"];
                return true;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region Books
        /// <summary>
        /// The purchase entries of the books (InwardInvoice: invoices, credit/debit notes and bills of entry) of the company
        /// (and branch, when not 0) that may match the portal's document <paramref name="documentNo"/> of <paramref name="section"/>:
        /// by the supplier's document number (ReferenceNo), or for imports (IMPG…) by the bill of entry number (BL_IR_No).
        /// </summary>
        public static DataTable IMSGetSpecificRecord(decimal companyMasterId, decimal branchMasterId, string documentNo, string section)
        {
            try
            {
                // The INNER JOIN drops entries whose party account is missing, while the LEFT
                // JOINs keep entries without a company, godown, category or tax, with null names.
                // ReferenceGSTNo and ReferenceAccountName are always null here, and a branch of 0
                // matches every branch. The section test ignores case and treats null as empty, so
                // IMPGSEZ matches on BL_IR_No and B2B matches on ReferenceNo.
                string query = "SELECT I.GSTSetupOption, A.GSTNo, A.AccountName, NULL AS ReferenceGSTNo, NULL AS ReferenceAccountName, I.ReferenceNo, I.ReferenceDate,"
                    + " I.DocumentNo, I.DocumentDate, I.NetAmount, I.TaxableAmount, I.IGSTAmount, I.CGSTAmount, I.SGSTAmount, I.CESSAmount, C.CompanyName, G.GodownName,"
                    + " CM.CategoryName, T.TransactionName, I.InwardInvoiceId AS ReferenceId, 'InwardInvoice' AS TableName, I.BL_IR_No, I.BL_IR_Date"
                    + " FROM InwardInvoice I INNER JOIN AccountMaster A ON A.AccountMasterId = I.PartyAccountMasterId"
                    + " LEFT JOIN CompanyMaster C ON C.CompanyMasterId = I.CompanyMasterId LEFT JOIN GodownMaster G ON G.GodownMasterId = I.BranchGodownMasterId"
                    + " LEFT JOIN CategoryMaster CM ON CM.CategoryMasterId = I.CategoryMasterId LEFT JOIN TaxMaster T ON T.TaxMasterId = I.TaxMasterId"
                    + " WHERE I.CompanyMasterId = @CompanyMasterId AND (@BranchGodownMasterId = 0 OR I.BranchGodownMasterId = @BranchGodownMasterId)"
                    + ((section ?? string.Empty).ToUpper().StartsWith("IMPG") ? " AND I.BL_IR_No = @DocumentNo" : " AND I.ReferenceNo = @DocumentNo")
                    + " ORDER BY I.InwardInvoiceId";
                // The document number is passed as a parameter and compared exactly, with no
                // trimming or case folding.
                DataTable found = (DataTable)BLLGlobalFunction.ExecuteQuery(query, GlobalRepository.Execute.ExecuteDataTable, new Dictionary<string, object>
                {
                    { "@CompanyMasterId", companyMasterId }, { "@BranchGodownMasterId", branchMasterId }, { "@DocumentNo", documentNo }
                });
                // Dates come back as dd-MM-yyyy text, the portal's format used in the IMS grids.
                return DatesAsText(found, "ReferenceDate", "DocumentDate", "BL_IR_Date");
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Inserts <paramref name="header"/> (setting <c>IMSId</c>) with the documents of <paramref name="details"/>, or, when it
        /// has an id, updates it and writes its documents anew.
        /// </summary>
        public static void InsertOrUpdate(IMS header, DataTable details)
        {
            try
            {
                // One parameter set serves both statements. The insert does not use @IMSId and the
                // update does not use @CreatedOn, so an update keeps the first CreatedOn.
                Dictionary<string, object> parameters = new Dictionary<string, object>
                {
                    { "@IMSId", header.IMSId }, { "@CompanyMasterId", header.CompanyMasterId }, { "@BranchGodownMasterId", header.BranchGodownMasterId },
                    { "@TaxPayerGSTNo", header.TaxPayerGSTNo }, { "@Section", header.Section }, { "@UploadFileName", header.UploadFileName },
                    { "@GSTNReferenceNo", header.GSTNReferenceNo }, { "@CreatedOn", DateTime.Now }
                };
                // An IMSId of 0 or less means a new header.
                if (header.IMSId > 0)
                {
                    // All old document rows of the header are deleted in the same batch. The loop
                    // below then writes the whole of details anew, so rows left out of it are
                    // gone.
                    BLLGlobalFunction.ExecuteQuery("UPDATE IMS SET CompanyMasterId = @CompanyMasterId, BranchGodownMasterId = @BranchGodownMasterId, TaxPayerGSTNo = @TaxPayerGSTNo,"
                        + " Section = @Section, UploadFileName = @UploadFileName, GSTNReferenceNo = @GSTNReferenceNo WHERE IMSId = @IMSId; DELETE FROM IMSDetails WHERE IMSId = @IMSId",
                        GlobalRepository.Execute.ExecuteNonQuery, parameters);
                }
                else
                {
                    // Convert.ToDecimal turns the SCOPE_IDENTITY scalar into the new id. Storing
                    // it on header lets the detail rows below, and the caller, use it.
                    header.IMSId = Convert.ToDecimal(BLLGlobalFunction.ExecuteQuery("INSERT INTO IMS (CompanyMasterId, BranchGodownMasterId, TaxPayerGSTNo, Section, UploadFileName,"
                        + " GSTNReferenceNo, CreatedOn) VALUES (@CompanyMasterId, @BranchGodownMasterId, @TaxPayerGSTNo, @Section, @UploadFileName, @GSTNReferenceNo, @CreatedOn);"
                        + " SELECT SCOPE_IDENTITY()", GlobalRepository.Execute.ExecuteScalar, parameters));
                }
                // Runs one INSERT per row, so an empty details table leaves the header without
                // documents.
                foreach (DataRow row in details.Rows)
                {
                    // Text columns missing from the table are stored as empty strings, not NULL.
                    // DocumentAmount falls back to 0, ReferenceId falls back to NULL only when the
                    // column is absent, and IsMatchRemoved is false unless the column holds true.
                    BLLGlobalFunction.ExecuteQuery("INSERT INTO IMSDetails (IMSId, SupplierGSTIN, InvoiceNumber, InvoiceDate, NoteNumber, NoteDate, BillEntryNumber, BillEntryDate,"
                        + " Portcode, DocumentAmount, CurrentStatus, ReferenceId, TableName, IsMatchRemoved) VALUES (@IMSId, @SupplierGSTIN, @InvoiceNumber, @InvoiceDate, @NoteNumber,"
                        + " @NoteDate, @BillEntryNumber, @BillEntryDate, @Portcode, @DocumentAmount, @CurrentStatus, @ReferenceId, @TableName, @IsMatchRemoved)",
                        GlobalRepository.Execute.ExecuteNonQuery, new Dictionary<string, object>
                        {
                            { "@IMSId", header.IMSId }, { "@SupplierGSTIN", Text(row, "SupplierGSTIN") }, { "@InvoiceNumber", Text(row, "InvoiceNumber") },
                            { "@InvoiceDate", Text(row, "InvoiceDate") }, { "@NoteNumber", Text(row, "NoteNumber") }, { "@NoteDate", Text(row, "NoteDate") },
                            { "@BillEntryNumber", Text(row, "BillEntryNumber") }, { "@BillEntryDate", Text(row, "BillEntryDate") }, { "@Portcode", Text(row, "Portcode") },
                            { "@DocumentAmount", row.Table.Columns.Contains("DocumentAmount") && row["DocumentAmount"] != DBNull.Value ? row["DocumentAmount"] : 0m },
                            { "@CurrentStatus", Text(row, "CurrentStatus") }, { "@ReferenceId", row.Table.Columns.Contains("ReferenceId") ? row["ReferenceId"] : DBNull.Value },
                            { "@TableName", Text(row, "TableName") },
                            { "@IsMatchRemoved", row.Table.Columns.Contains("IsMatchRemoved") && row["IsMatchRemoved"] != DBNull.Value && Convert.ToBoolean(row["IsMatchRemoved"]) }
                        });
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region Helpers
        /// <summary>
        /// Writes the value only when the table has the column, storing null as DBNull.
        /// </summary>
        private static void Set(DataRow row, string column, object value)
        {
            if (row.Table.Columns.Contains(column))
            {
                row[column] = value ?? (object)DBNull.Value;
            }
        }

        /// <summary>
        /// Reads a column as text, giving an empty string when the table lacks it; DBNull also
        /// reads as empty.
        /// </summary>
        private static string Text(DataRow row, string column)
        {
            return row.Table.Columns.Contains(column) ? Convert.ToString(row[column]) : string.Empty;
        }

        /// <summary>
        /// <paramref name="table"/> with the date columns named turned into texts dd-MM-yyyy.
        /// </summary>
        private static DataTable DatesAsText(DataTable table, params string[] columns)
        {
            // Clone copies the schema without the rows. A column's DataType can only change while
            // the table holds no data, so the types are changed on the empty clone before the rows
            // are copied.
            DataTable result = table.Clone();
            // Named columns the table lacks are skipped.
            foreach (string column in columns.Where(c => result.Columns.Contains(c)))
            {
                result.Columns[column].DataType = typeof(string);
            }
            foreach (DataRow row in table.Rows)
            {
                DataRow copy = result.NewRow();
                foreach (DataColumn column in table.Columns)
                {
                    // Only DateTime values in the named columns become text; DBNull and all other
                    // values are copied as they are.
                    copy[column.ColumnName] = row[column] is DateTime date && columns.Contains(column.ColumnName) ? date.ToString(DateFormat) : row[column];
                }
                result.Rows.Add(copy);
            }
            return result;
        }
        #endregion
    }
}
