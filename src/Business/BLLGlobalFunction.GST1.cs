using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using VellaNo.Business.Entitites;
using VellaNo.Global;

namespace VellaNo.Business.Logic
{
    /// <summary>
    /// Functions of the GSTR-1 form: the portal's taxpayer search, the login transaction, and the upload of
    /// its sections to the portal and their verification.
    /// </summary>
    public static partial class BLLGlobalFunction
    {
        #region Taxpayer search
        /// <summary>
        /// Asks the portal's taxpayer search (AppSettings "GSTTaxpayerSearch", ?action=TP&amp;gstin=…) about each GSTIN of
        /// <paramref name="taxpayers"/> and fills in its answer: status_cd "1" when the GSTIN is a registered taxpayer,
        /// else "0" with the portal's error_msg.
        /// </summary>
        /// <returns>The same list, answered.</returns>
        public static Taxpayers ValidateGSTNo(Taxpayers taxpayers)
        {
            try
            {
                foreach (Taxpayer taxpayer in taxpayers.taxpayers)
                {
                    HttpResponseMessage response = APICall(ConfigurationManager.AppSettings["GSTTaxpayerSearch"] + "?action=TP&gstin=" + Uri.EscapeDataString(taxpayer.gstin ?? string.Empty),
                        null, null, APIMethodType.Get);
                    JObject reply = JObject.Parse(response.Content.ReadAsStringAsync().Result);
                    taxpayer.status_cd = (string)reply["status_cd"] == "1" ? "1" : "0";
                    taxpayer.error_msg = taxpayer.status_cd == "1" ? null : (string)reply["error"]?["message"] ?? "GSTIN " + taxpayer.gstin + " could not be verified.";
                }
                return taxpayers;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region Login transaction
        /// <summary>
        /// Records <paramref name="formAction"/> of form <paramref name="formId"/> on its login transaction
        /// (a new LoginDetailsTransaction row when <paramref name="loginDetailsTransactionId"/> is 0).
        /// </summary>
        /// <returns>The id of the login transaction row.</returns>
        public static decimal InsertorUpdateInLoginDetailsTransaction(short formId, decimal loginDetailsTransactionId, GlobalRepository.FormAction formAction)
        {
            try
            {
                Dictionary<string, object> parameters = new Dictionary<string, object>
                {
                    { "@LoginDetailsTransactionId", loginDetailsTransactionId },
                    { "@UserName", ConfigurationManager.AppSettings["UserName"] },
                    { "@FormId", formId },
                    { "@FormAction", (int)formAction },
                    { "@ActionDate", DateTime.Now }
                };
                string query = loginDetailsTransactionId > 0
                    ? "UPDATE LoginDetailsTransaction SET FormAction = @FormAction, ActionDate = @ActionDate WHERE LoginDetailsTransactionId = @LoginDetailsTransactionId"
                    : "INSERT INTO LoginDetailsTransaction (UserName, FormId, FormAction, ActionDate) VALUES (@UserName, @FormId, @FormAction, @ActionDate)";
                ExecuteQuery(query, GlobalRepository.Execute.ExecuteNonQuery, parameters);
                return loginDetailsTransactionId > 0 ? loginDetailsTransactionId
                    : Convert.ToDecimal(ExecuteQuery("SELECT MAX(LoginDetailsTransactionId) FROM LoginDetailsTransaction WHERE FormId = @FormId", GlobalRepository.Execute.ExecuteScalar, parameters));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Releases the entry lock <paramref name="lockKey"/> held by the login transaction <paramref name="loginDetailsTransactionId"/>.
        /// </summary>
        /// <param name="entryId">The locked entry; null for every entry under the key.</param>
        /// <param name="entryType">The kind of the locked entry; 0 for any.</param>
        public static void ClearLoginDetailsTransactionId(string lockKey, decimal loginDetailsTransactionId, object entryId = null, int entryType = 0)
        {
            try
            {
                ExecuteQuery("UPDATE LoginDetailsTransaction SET LockKey = NULL WHERE LoginDetailsTransactionId = @LoginDetailsTransactionId AND LockKey = @LockKey",
                    GlobalRepository.Execute.ExecuteNonQuery,
                    new Dictionary<string, object> { { "@LoginDetailsTransactionId", loginDetailsTransactionId }, { "@LockKey", lockKey } });
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region Portal upload
        /// <summary>
        /// Each GSTR-1 section (under each of its GSTNFileFormatType names): its key in the portal's GSTR-1 data and its SQL table.
        /// </summary>
        private static readonly Dictionary<GlobalRepository.GSTNFileFormatType, string[]> GSTR1Sections = new Dictionary<GlobalRepository.GSTNFileFormatType, string[]>
        {
            { GlobalRepository.GSTNFileFormatType.GSTR1_B2B, new[] { "b2b", "OutwardInvoiceB2B" } },
            { GlobalRepository.GSTNFileFormatType.GSTR1_B2CL, new[] { "b2cl", "OutwardInvoiceB2CL" } },
            { GlobalRepository.GSTNFileFormatType.GSTR1_B2CS, new[] { "b2cs", "OutwardInvoiceB2CS" } },
            { GlobalRepository.GSTNFileFormatType.GSTR1_ADVANCE, new[] { "at", "OutwardInvoiceAdvanceTax" } },
            { GlobalRepository.GSTNFileFormatType.GSTR1_ADVANCE_TAX_ADJUST, new[] { "txpd", "OutwardInvoiceAdvanceTaxAdjusted" } },
            { GlobalRepository.GSTNFileFormatType.GSTR1_EXP, new[] { "exp", "ExportInvoice" } },
            { GlobalRepository.GSTNFileFormatType.GSTR1_HSN_SUM, new[] { "hsn", "HSNSummary" } },
            { GlobalRepository.GSTNFileFormatType._2A_B2B_CreditNote_Registered, new[] { "cdnr", "CreditNoteRegistered" } },
            { GlobalRepository.GSTNFileFormatType._2B_B2B_CreditNote_UnRegistered, new[] { "cdnur", "CreditNoteUnregistered" } },
            { GlobalRepository.GSTNFileFormatType._12_Document, new[] { "doc_issue", "DocumentIssued" } },
            { GlobalRepository.GSTNFileFormatType._5_NIL_EXEMPT_AND_NON_GST, new[] { "nil", "OutwardSupplyNilData" } }
        };

        /// <summary>
        /// The natures of document of GSTR-1 table 13, in the order of their doc_num (1-12).
        /// </summary>
        private static readonly string[] DocumentNatures =
        {
            "Invoices for outward supply", "Invoices for inward supply from unregistered person", "Revised Invoice", "Debit Note", "Credit Note",
            "Receipt voucher", "Payment Voucher", "Refund voucher", "Delivery Challan for job work", "Delivery Challan for supply on approval",
            "Delivery Challan in case of liquid gas", "Delivery Challan in cases other than by way of supply"
        };

        /// <summary>
        /// The name of the file a GSTR-1 section of <paramref name="gstNo"/> is uploaded as: GSTIN_GSTR1_section_timestamp.json.
        /// </summary>
        public static string GetGSTNFileNameFormat(GlobalRepository.GSTNFileFormatType fileFormatType, string gstNo)
        {
            try
            {
                return gstNo + "_GSTR1_" + GSTR1Sections[fileFormatType][0].ToUpperInvariant() + "_" + DateTime.Now.ToString("ddMMyyyyHHmmss") + ".json";
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Uploads the section's rows to the portal (AppSettings "GSTR1Upload") for the GSTIN and month of <paramref name="header"/>,
        /// in the portal's GSTR-1 format: <paramref name="uploadedRows"/> are the selected rows of the section's grid, and
        /// <paramref name="details"/> their tax lines (by TableName + ReferenceId), null for the summed sections.
        /// The taxpayer must be authenticated (see tmpltBase.IsFileAuthenticated).
        /// </summary>
        /// <returns>The portal's reference id, or null when the portal refused the upload (its error is logged).</returns>
        public static string GSTNFileUpload(GlobalRepository.GSTNFileFormatType fileFormatType, GSTR1 header, DataTable uploadedRows, DataTable details)
        {
            try
            {
                JObject request = new JObject
                {
                    ["gstin"] = header.TaxPayerGSTNo,
                    ["ret_period"] = header.Month.ToString("00") + header.Year,
                    ["data"] = new JObject { [GSTR1Sections[fileFormatType][0]] = GSTR1SectionData(fileFormatType, uploadedRows.AsEnumerable(), details) }
                };
                HttpResponseMessage response = APICall(ConfigurationManager.AppSettings["GSTR1Upload"], null, request.ToString(Formatting.None), APIMethodType.Post);
                JObject reply = JObject.Parse(response.Content.ReadAsStringAsync().Result);
                if ((string)reply["status_cd"] == "1" && !string.IsNullOrEmpty((string)reply["reference_id"]))
                {
                    return (string)reply["reference_id"];
                }
                WriteLog("GSTR-1 upload of " + header.UploadFileName + " refused: " + reply["error"]?["error_cd"] + " " + reply["error"]?["message"]);
                return null;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The section's part of the portal's GSTR-1 data, made from the uploaded rows and their tax lines.
        /// </summary>
        private static JToken GSTR1SectionData(GlobalRepository.GSTNFileFormatType fileFormatType, IEnumerable<DataRow> rows, DataTable details)
        {
            Func<DataRow, JArray> items = row => new JArray(details.AsEnumerable()
                .Where(d => Convert.ToString(d["TableName"]) == Convert.ToString(row["TableName"]) && Convert.ToDecimal(d["ReferenceId"]) == Convert.ToDecimal(row["ReferenceId"]))
                .Select((d, i) => fileFormatType == GlobalRepository.GSTNFileFormatType.GSTR1_EXP ? Tax(d, "TaxableAmount", "txval")
                    : new JObject { ["num"] = i + 1, ["itm_det"] = Tax(d, "TaxableAmount", "txval") }));
            switch (fileFormatType)
            {
                case GlobalRepository.GSTNFileFormatType.GSTR1_B2B:
                    return new JArray(rows.GroupBy(r => Convert.ToString(r["GSTNo"])).Select(g => new JObject
                    {
                        ["ctin"] = g.Key,
                        ["inv"] = new JArray(g.Select(r => new JObject
                        {
                            ["inum"] = r["InvoiceNo"].ToString(), ["idt"] = PortalDate(r["InvoiceDate"]), ["val"] = Amount(r, "InvoiceValue"),
                            ["pos"] = Convert.ToString(r["PlaceOfSupply"]), ["rchrg"] = Convert.ToString(r["ReverseCharge"]), ["inv_typ"] = Convert.ToString(r["InvoiceType"]),
                            ["itms"] = items(r)
                        }))
                    }));
                case GlobalRepository.GSTNFileFormatType.GSTR1_B2CL:
                    return new JArray(rows.GroupBy(r => Convert.ToString(r["PlaceOfSupply"])).Select(g => new JObject
                    {
                        ["pos"] = g.Key,
                        ["inv"] = new JArray(g.Select(r => new JObject
                        {
                            ["inum"] = r["InvoiceNo"].ToString(), ["idt"] = PortalDate(r["InvoiceDate"]), ["val"] = Amount(r, "InvoiceValue"), ["itms"] = items(r)
                        }))
                    }));
                case GlobalRepository.GSTNFileFormatType.GSTR1_EXP:
                    return new JArray(rows.GroupBy(r => Convert.ToString(r["ExportType"])).Select(g => new JObject
                    {
                        ["exp_typ"] = g.Key,
                        ["inv"] = new JArray(g.Select(r => new JObject
                        {
                            ["inum"] = r["InvoiceNo"].ToString(), ["idt"] = PortalDate(r["InvoiceDate"]), ["val"] = Amount(r, "InvoiceValue"),
                            ["sbpcode"] = Convert.ToString(r["PortCode"]), ["sbnum"] = Convert.ToString(r["ShippingBillNo"]), ["sbdt"] = PortalDate(r["ShippingBillDate"]),
                            ["itms"] = items(r)
                        }))
                    }));
                case GlobalRepository.GSTNFileFormatType._2A_B2B_CreditNote_Registered:
                    return new JArray(rows.GroupBy(r => Convert.ToString(r["GSTNo"])).Select(g => new JObject
                    {
                        ["ctin"] = g.Key,
                        ["nt"] = new JArray(g.Select(r => new JObject
                        {
                            ["ntty"] = Convert.ToString(r["NoteType"]), ["nt_num"] = r["NoteNo"].ToString(), ["nt_dt"] = PortalDate(r["NoteDate"]),
                            ["inum"] = Convert.ToString(r["InvoiceNo"]), ["idt"] = PortalDate(r["InvoiceDate"]), ["val"] = Amount(r, "NoteValue"),
                            ["pos"] = Convert.ToString(r["PlaceOfSupply"]), ["itms"] = items(r)
                        }))
                    }));
                case GlobalRepository.GSTNFileFormatType._2B_B2B_CreditNote_UnRegistered:
                    return new JArray(rows.Select(r => new JObject
                    {
                        ["typ"] = Convert.ToString(r["URType"]), ["ntty"] = Convert.ToString(r["NoteType"]), ["nt_num"] = r["NoteNo"].ToString(),
                        ["nt_dt"] = PortalDate(r["NoteDate"]), ["val"] = Amount(r, "NoteValue"), ["pos"] = Convert.ToString(r["PlaceOfSupply"]), ["itms"] = items(r)
                    }));
                case GlobalRepository.GSTNFileFormatType.GSTR1_B2CS:
                    return new JArray(rows.Select(r =>
                    {
                        JObject sum = new JObject { ["sply_ty"] = Convert.ToString(r["SupplyType"]), ["pos"] = Convert.ToString(r["PlaceOfSupply"]), ["typ"] = Convert.ToString(r["Type"]) };
                        if (!string.IsNullOrEmpty(Convert.ToString(r["Etin"])))
                        {
                            sum["etin"] = Convert.ToString(r["Etin"]);
                        }
                        sum.Merge(Tax(r, "TaxableAmount", "txval"));
                        return sum;
                    }));
                case GlobalRepository.GSTNFileFormatType.GSTR1_ADVANCE:
                case GlobalRepository.GSTNFileFormatType.GSTR1_ADVANCE_TAX_ADJUST:
                    string advance = fileFormatType == GlobalRepository.GSTNFileFormatType.GSTR1_ADVANCE ? "AdvanceAmount" : "AdjustedAmount";
                    return new JArray(rows.GroupBy(r => new { Pos = Convert.ToString(r["PlaceOfSupply"]), Supply = Convert.ToString(r["SupplyType"]) }).Select(g => new JObject
                    {
                        ["pos"] = g.Key.Pos, ["sply_ty"] = g.Key.Supply, ["itms"] = new JArray(g.Select(r => Tax(r, advance, "ad_amt")))
                    }));
                case GlobalRepository.GSTNFileFormatType.GSTR1_HSN_SUM:
                    return new JObject
                    {
                        ["data"] = new JArray(rows.Select((r, i) =>
                        {
                            JObject line = Tax(r, "TaxableAmount", "txval");
                            line.Remove("rt");
                            line.AddFirst(new JProperty("val", Amount(r, "TaxableAmount") + Amount(r, "IGSTAmount") + Amount(r, "SGSTAmount") + Amount(r, "CGSTAmount") + Amount(r, "CESSAmount")));
                            line.AddFirst(new JProperty("qty", Amount(r, "Quantity")));
                            line.AddFirst(new JProperty("uqc", Convert.ToString(r["UnitOfMeasure"])));
                            line.AddFirst(new JProperty("desc", Convert.ToString(r["HSNDescription"])));
                            line.AddFirst(new JProperty("hsn_sc", Convert.ToString(r["HSNCode"])));
                            line.AddFirst(new JProperty("num", i + 1));
                            return line;
                        }))
                    };
                case GlobalRepository.GSTNFileFormatType._12_Document:
                    return new JObject
                    {
                        ["doc_det"] = new JArray(rows.GroupBy(r => Convert.ToString(r["NatureOfDocument"])).Select(g => new JObject
                        {
                            ["doc_num"] = DocumentNumber(g.Key),
                            ["docs"] = new JArray(g.Select((r, i) => new JObject
                            {
                                ["num"] = i + 1, ["from"] = Convert.ToString(r["FromInvoiceNo"]), ["to"] = Convert.ToString(r["ToInvoiceNo"]),
                                ["totnum"] = Convert.ToInt32(r["TotalNumber"]), ["cancel"] = Convert.ToInt32(r["Cancelled"]),
                                ["net_issue"] = Convert.ToInt32(r["TotalNumber"]) - Convert.ToInt32(r["Cancelled"])
                            }))
                        }))
                    };
                default:
                    return new JObject
                    {
                        ["inv"] = new JArray(rows.Select(r => new JObject
                        {
                            ["sply_ty"] = Convert.ToString(r["SupplyType"]), ["expt_amt"] = Amount(r, "ExemptedAmount"), ["nil_amt"] = Amount(r, "NilRatedAmount"),
                            ["ngsup_amt"] = Amount(r, "NonGSTAmount")
                        }))
                    };
            }
        }

        /// <summary>
        /// The rate, the value (<paramref name="valueColumn"/> as <paramref name="valueName"/>) and the tax amounts of a row, as the portal names them.
        /// </summary>
        private static JObject Tax(DataRow row, string valueColumn, string valueName)
        {
            JObject tax = new JObject { [valueName] = Amount(row, valueColumn), ["rt"] = Amount(row, "TaxPercentage"), ["iamt"] = Amount(row, "IGSTAmount") };
            if (row.Table.Columns.Contains("CGSTAmount"))
            {
                tax["camt"] = Amount(row, "CGSTAmount");
                tax["samt"] = Amount(row, "SGSTAmount");
            }
            tax["csamt"] = Amount(row, "CESSAmount");
            return tax;
        }

        private static decimal Amount(DataRow row, string column)
        {
            return row.Table.Columns.Contains(column) && row[column] != DBNull.Value ? Convert.ToDecimal(row[column]) : 0m;
        }

        /// <summary>
        /// A date as the portal writes it (dd-MM-yyyy), or null.
        /// </summary>
        private static string PortalDate(object value)
        {
            return value == null || value == DBNull.Value ? null : Convert.ToDateTime(value).ToString("dd-MM-yyyy", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The doc_num of a nature of document: its place in <see cref="DocumentNatures"/> (names compared from their start), else 12.
        /// </summary>
        private static int DocumentNumber(string nature)
        {
            int index = Array.FindIndex(DocumentNatures, n => n.StartsWith(nature.Trim(), StringComparison.OrdinalIgnoreCase) || nature.StartsWith(n, StringComparison.OrdinalIgnoreCase));
            return index < 0 ? DocumentNatures.Length : index + 1;
        }

        /// <summary>
        /// Writes the portal's reference number onto the rows just stored under the GSTR-1 header of <paramref name="uploadedRows"/>
        /// (their GSTR1Id; stored without a reference by the section's InsertOrUpdate) and onto the header: the rows wait for
        /// Verify Upload (OperationalFlag 0) and show as uploaded.
        /// </summary>
        public static void GSTNReferenceNoUpdate(GlobalRepository.GSTNFileFormatType fileFormatType, DataTable uploadedRows, string gstnReferenceNo)
        {
            try
            {
                Dictionary<string, object> parameters = new Dictionary<string, object>
                {
                    { "@GSTR1Id", Convert.ToInt64(uploadedRows.Rows[0]["GSTR1Id"]) },
                    { "@GSTNReferenceNo", gstnReferenceNo }
                };
                ExecuteQuery("UPDATE " + GSTR1Sections[fileFormatType][1] + " SET GSTNReferenceNo = @GSTNReferenceNo, OperationalFlag = 0, AlreadyUploaded = 1"
                    + " WHERE GSTR1Id = @GSTR1Id AND GSTNReferenceNo IS NULL", GlobalRepository.Execute.ExecuteNonQuery, parameters);
                ExecuteQuery("UPDATE GSTR1 SET GSTNReferenceNo = @GSTNReferenceNo WHERE GSTR1Id = @GSTR1Id", GlobalRepository.Execute.ExecuteNonQuery, parameters);
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region Verify upload
        /// <summary>
        /// The SQL table of a GSTR-1 section.
        /// </summary>
        public static string GetSQLTableNameForGSTNFileFormat(GlobalRepository.GSTNFileFormatType fileFormatType)
        {
            try
            {
                return GSTR1Sections[fileFormatType][1];
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Asks the portal (AppSettings "GSTR1UploadStatus") for the status of the upload <c>header.GSTNReferenceNo</c> of the
        /// header's GSTIN and month: status_cd "P" processed, "IP" in progress, else refused with the error report of the
        /// refused documents. The report's dates (dd-MM-yyyy at the portal) are given as yyyy-MM-dd, which reads as one date
        /// in any culture.
        /// </summary>
        /// <exception cref="InvalidOperationException">The portal did not answer with a status (e.g. the taxpayer is not authenticated).</exception>
        public static VerifyUploadResponse VerifyGSTNFileUpload(GlobalRepository.GSTNFileFormatType fileFormatType, GSTR1 header, DataTable waitingRows)
        {
            try
            {
                HttpResponseMessage response = APICall(ConfigurationManager.AppSettings["GSTR1UploadStatus"] + "?gstin=" + Uri.EscapeDataString(header.TaxPayerGSTNo ?? string.Empty)
                    + "&ret_period=" + header.Month.ToString("00") + header.Year + "&ref_id=" + Uri.EscapeDataString(header.GSTNReferenceNo ?? string.Empty), null, null, APIMethodType.Get);
                JObject reply = JObject.Parse(response.Content.ReadAsStringAsync().Result);
                if (string.IsNullOrEmpty((string)reply["status_cd"]) || (string)reply["status_cd"] == "0")
                {
                    throw new InvalidOperationException("The status of GSTN reference " + header.GSTNReferenceNo + " could not be read: " + (reply["error"]?["message"] ?? reply));
                }
                foreach (JProperty date in reply.Descendants().OfType<JProperty>().Where(p => p.Name == "idt" || p.Name == "nt_dt" || p.Name == "sbdt").ToList())
                {
                    if (DateTime.TryParseExact((string)date.Value, "dd-MM-yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime value))
                    {
                        date.Value = value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
                    }
                }
                return reply.ToObject<VerifyUploadResponse>();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Stores the portal's verdict (OperationalFlag 1 accepted, 2 refused, 0 waiting, and its message) on the row of
        /// <paramref name="sqlTableName"/> that came from the document <paramref name="sourceTableName"/> / <paramref name="referenceId"/>
        /// and was uploaded as <paramref name="gstnReferenceNo"/>.
        /// </summary>
        public static void VerifiedGSTRFileUploadResponseUpdate(string sqlTableName, string sourceTableName, int referenceId, string gstnReferenceNo, short operationalFlag, string message)
        {
            try
            {
                ExecuteQuery("UPDATE " + sqlTableName + " SET OperationalFlag = @OperationalFlag, ValidationMassage = @ValidationMassage"
                    + " WHERE TableName = @TableName AND ReferenceId = @ReferenceId AND GSTNReferenceNo = @GSTNReferenceNo", GlobalRepository.Execute.ExecuteNonQuery,
                    new Dictionary<string, object>
                    {
                        { "@OperationalFlag", operationalFlag }, { "@ValidationMassage", message }, { "@TableName", sourceTableName },
                        { "@ReferenceId", referenceId }, { "@GSTNReferenceNo", gstnReferenceNo }
                    });
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Stores the portal's verdict (OperationalFlag and message) on every row of <paramref name="sqlTableName"/> uploaded as <paramref name="gstnReferenceNo"/>.
        /// </summary>
        public static void VerifiedGSTRFileUploadResponseUpdate(string sqlTableName, string gstnReferenceNo, short operationalFlag, string message)
        {
            try
            {
                ExecuteQuery("UPDATE " + sqlTableName + " SET OperationalFlag = @OperationalFlag, ValidationMassage = @ValidationMassage WHERE GSTNReferenceNo = @GSTNReferenceNo",
                    GlobalRepository.Execute.ExecuteNonQuery, new Dictionary<string, object>
                    {
                        { "@OperationalFlag", operationalFlag }, { "@ValidationMassage", message }, { "@GSTNReferenceNo", gstnReferenceNo }
                    });
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
    }
}
