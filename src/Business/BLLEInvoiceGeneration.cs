using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;
using VellaNo.Business.Entitites;
using VellaNo.Business.Logic.DataAccess;
using VellaNo.Global;

namespace VellaNo.Business.Logic
{
    /// <summary>
    /// E-invoices: the sales documents waiting for an IRN or for its cancellation, the calls to the e-invoice system
    /// (AppSettings EInvoiceAuthenticate, EInvoiceGenerate, EInvoiceCancel, EInvoiceEwayBillCancel) and what is kept of them.
    /// The sales documents are one table per kind (<see cref="DocumentTables"/>): <c>T</c> with id <c>TId</c> and lines <c>TDetails</c>.
    /// </summary>
    public static partial class BLLEInvoiceGeneration
    {
        #region Fields
        /// <summary>
        /// The sales document tables the e-invoice and e-way bill forms list.
        /// </summary>
        public static readonly string[] DocumentTables = { "SalesInvoice" };

        private static readonly NicSystemSession pvSystem = new NicSystemSession("EInvoiceAuthenticate", "einv-token");
        #endregion

        #region Portal
        /// <summary>
        /// Authenticates <paramref name="gstin"/> with the e-invoice system with the GST setup's gateway user; the token is kept for the calls.
        /// </summary>
        /// <returns>true when the GSTIN is authenticated.</returns>
        public static bool AccesseToken(string gstin)
        {
            return pvSystem.Authenticate(gstin);
        }

        /// <summary>
        /// Registers the invoices of <paramref name="request"/>: the answer holds each invoice with its Response or errors.
        /// </summary>
        public static GenerateIRNRetunResponse EInvoiceGenerate(GenerateIRNRequest request)
        {
            return pvSystem.Post("EInvoiceGenerate", request.gstin, JObject.FromObject(request))?.ToObject<GenerateIRNRetunResponse>();
        }

        /// <summary>
        /// Cancels the IRNs of <paramref name="request"/> (and their e-way bills).
        /// </summary>
        public static CancelIRNRetunResponse CancelIRNRetunResponse(CancelIRNRequest request)
        {
            return pvSystem.Post("EInvoiceCancel", request.gstin, JObject.FromObject(request))?.ToObject<CancelIRNRetunResponse>();
        }

        /// <summary>
        /// Cancels the e-way bills of <paramref name="request"/>.
        /// </summary>
        public static CancelEwayBillIRNRetunResponse CancelEwayBillIRNRetunResponse(CancelEwayBillIRNRequest request)
        {
            return pvSystem.Post("EInvoiceEwayBillCancel", request.gstin, JObject.FromObject(request))?.ToObject<CancelEwayBillIRNRetunResponse>();
        }

        #endregion

        #region Pending documents
        /// <summary>
        /// The documents of the company and forms <paramref name="formIds"/> dated from <paramref name="fromDate"/> to <paramref name="toDate"/>
        /// that have no IRN yet: their headers (HD), their lines and an empty batch table. <paramref name="condition"/> is the form's filter on HD.
        /// </summary>
        public static DataSet EInvoiceGenerationDetailsPendingGet(decimal companyMasterId, string formIds, DateTime? fromDate, DateTime? toDate, string condition)
        {
            return PendingGet(companyMasterId, formIds, " AND CONVERT(DATE, HD.InvoiceDate) BETWEEN CONVERT(DATE, @FromDate) AND CONVERT(DATE, @ToDate) AND ISNULL(HD.InvoiceReferenceNumber, '') = ''", condition,
                new Dictionary<string, object> { { "@FromDate", fromDate?.Date }, { "@ToDate", toDate?.Date } });
        }

        /// <summary>
        /// The documents of the company and forms that have an IRN not cancelled: headers with the IRN, acknowledgement and e-way bill, lines, batch.
        /// </summary>
        public static DataSet EInvoiceGenerationCancellationPendingGet(decimal companyMasterId, string formIds, string condition)
        {
            return PendingGet(companyMasterId, formIds, " AND ISNULL(HD.InvoiceReferenceNumber, '') <> ''", condition, new Dictionary<string, object>());
        }

        private static DataSet PendingGet(decimal companyMasterId, string formIds, string state, string condition, Dictionary<string, object> parameters)
        {
            DataSet result = DocumentsGet(companyMasterId, formIds, state, condition, parameters, HeaderQuery, DetailsQuery, string.Empty);
            result.Tables.Add(new DataTable("Batch"));
            return result;
        }

        /// <summary>
        /// The headers (<paramref name="headerQuery"/> of each table of <see cref="DocumentTables"/>, aliased HD) and the lines
        /// (<paramref name="detailsQuery"/>, aliased D) of the documents of the company and forms <paramref name="formIds"/> that meet
        /// <paramref name="state"/> and <paramref name="condition"/>; <paramref name="join"/> (with &lt;T&gt; for the table) is what
        /// the conditions need beside HD.
        /// </summary>
        internal static DataSet DocumentsGet(decimal companyMasterId, string formIds, string state, string condition, Dictionary<string, object> parameters,
            Func<string, string> headerQuery, Func<string, string> detailsQuery, string join)
        {
            try
            {
                parameters["@CompanyMasterId"] = companyMasterId;
                // The form ids come from the form's search as whole numbers.
                string forms = string.Join(",", (formIds ?? string.Empty).Split(',').Where(f => f.Trim().Length > 0).Select(f => Convert.ToInt32(Convert.ToDecimal(f.Trim(), CultureInfo.InvariantCulture)).ToString()));
                DataSet result = new DataSet();
                DataTable header = new DataTable("Header"), details = new DataTable("Details");
                foreach (string table in DocumentTables)
                {
                    string where = " WHERE HD.CompanyMasterId = @CompanyMasterId" + (forms.Length > 0 ? " AND HD.FormId IN (" + forms + ")" : string.Empty) + state + " " + condition;
                    header.Merge((DataTable)BLLGlobalFunction.ExecuteQuery(headerQuery(table) + where + " ORDER BY HD.InvoiceDate, HD." + table + "Id", GlobalRepository.Execute.ExecuteDataTable, parameters), false, MissingSchemaAction.Add);
                    details.Merge((DataTable)BLLGlobalFunction.ExecuteQuery(detailsQuery(table) + " WHERE D." + table + "Id IN (SELECT HD." + table + "Id FROM " + table + " HD" + join.Replace("<T>", table) + where + ") ORDER BY D." + table + "Id, D.SerialNo",
                        GlobalRepository.Execute.ExecuteDataTable, parameters), false, MissingSchemaAction.Add);
                }
                result.Tables.Add(header);
                result.Tables.Add(details);
                return result;
            }
            catch (Exception)
            {
                throw;
            }
        }

        private static string HeaderQuery(string table)
        {
            return "SELECT 0 AS Selection, HD." + table + "Id AS ReferenceId, '" + table + "' AS TableName, HD.InvoiceNo, HD.InvoiceDate,"
                + " 'OUTWARD' AS SupplyType, HD.SubSupplyType, HD.DocumentType, HD.TransactionType, HD.ReverseCharges,"
                + " CASE WHEN ISNULL(GM.GSTNo, '') <> '' THEN GM.GSTNo ELSE CM.GSTNo END AS FromGSTNo, CM.CompanyName AS FromLegalName, CM.CompanyName AS FromTraderName,"
                + " ISNULL(GM.Address1, '') AS FromAddress1, ISNULL(GM.Address2, '') AS FromAddress2, ISNULL(CT.CityName, '') AS FromPlace, ISNULL(GM.PinCode, '') AS FromPincode,"
                + " ISNULL(CT.State, '') AS FromState, ISNULL(CT.StateCode, '') AS FromStateCode,"
                + " HD.ToGSTNo, HD.ToLegalName, HD.ToLegalName AS ToTraderName, HD.ToAddress1, HD.ToAddress2, HD.ToPlace, HD.ToPincode, HD.ToStateCode, HD.Pos,"
                + " '' AS DispatchTraderName, ISNULL(GM.Address1, '') AS DispatchToAddress1, ISNULL(GM.Address2, '') AS DispatchToAddress2, ISNULL(CT.CityName, '') AS DispatchPlace, ISNULL(GM.PinCode, '') AS DispatchPincode, ISNULL(CT.StateCode, '') AS DispatchStateCode,"
                + " HD.ShipToGSTNo, HD.ShipToLegalName, HD.ShipToLegalName AS ShipToTraderName, HD.ShipToAddress1, HD.ShipToAddress2, HD.ShipToLocation, CASE WHEN HD.ShipToPincode = '' THEN HD.ToPincode ELSE HD.ShipToPincode END AS ShipToPincode, HD.ShipToStateCode,"
                + " HD.TotalAmount, HD.IGSTAmount, HD.SGSTAmount, HD.CGSTAmount, HD.CessAmount, HD.OtherChargesAmount, HD.RoundoffAmount, HD.TotalInvoiceAmount, HD.TotalInvoiceAmount AS TotalInvoiceActualAmount,"
                + " HD.ShipBillNo, HD.ShippingBillDate, HD.PortCode,"
                + " (SELECT TOP 1 GenerateEwaybillFromEinvoice FROM GSTSetup ORDER BY GSTSetupId) AS GenerateEwaybillFromEinvoice,"
                + " HD.Distance, HD.TrasnportMode, HD.TransporterNo, HD.TransporterName, HD.TransporterDocumentNo, HD.TransporterDocumentDate, HD.VehicleNo, HD.VehicleType,"
                + " ISNULL(HD.InvoiceReferenceNumber, '') AS EInvoiceNo, ISNULL(EG.AcknowledgementDateTime, '') AS EInvoiceGenerationDate,"
                // 0.0: a whole-number default would make the column Int32 when the first document has no bill.
                + " ISNULL(EB.EwayBillNo, 0.0) AS EwayBillNo, ISNULL(EB.EwayBillGenerationDate, '') AS EwayBillGenerationDate, ISNULL(EB.EwayBillValidTillDateTime, '') AS EwayBillValidTillDateTime,"
                + " '' AS ResponseRemarks, '' AS ErrorCode, '' AS Error, '' AS CancelCode, '' AS CancelDescription, '' AS CancelDate, '' AS EwayBillCancelCode, '' AS EwayBillCancelDate"
                + " FROM " + table + " HD INNER JOIN CompanyMaster CM ON CM.CompanyMasterId = HD.CompanyMasterId"
                + " LEFT JOIN GodownMaster GM ON GM.GodownMasterId = HD.BranchGodownMasterId LEFT JOIN CityMaster CT ON CT.CityMasterId = GM.CityMasterId"
                + " LEFT JOIN EInvoiceGeneration EG ON EG.TableName = '" + table + "' AND EG.ReferenceId = HD." + table + "Id AND EG.InvoiceReferenceNumber = HD.InvoiceReferenceNumber"
                + " LEFT JOIN EwayBillGeneration EB ON EB.TableName = '" + table + "' AND EB.ReferenceId = HD." + table + "Id AND EB.IsCancelled = 0";
        }

        private static string DetailsQuery(string table)
        {
            return "SELECT D." + table + "Id AS ReferenceId, '" + table + "' AS TableName, D.SerialNo, D.ItemName, D.IsServiceItem, D.HSNCode, D.Quantity, D.Unit, D.UnitRate,"
                + " D.CGSTRate, D.IGSTRate, D.SGSTRate, D.CGSTAmount, D.IGSTAmount, D.SGSTAmount, D.CessRate, D.CessAmount, D.TaxableAmount, 0 AS CessNonAdvolAmount,"
                + " 0 AS StateCessRate, 0 AS StateCessAmount, 0 AS StateCessNonAdvolAmount, D.OtherCharges, D.DiscountAmount, D.ItemAmount, D.ItemLevelAmount"
                + " FROM " + table + "Details D";
        }
        #endregion

        #region Saves
        /// <summary>
        /// Keeps what the e-invoice system gave for each document of <paramref name="einvoiceDetails"/>: the EInvoiceGeneration row,
        /// the IRN on the document and, when one was made, the EwayBillGeneration row.
        /// </summary>
        public static void InsertOrUpdate(decimal eInvoiceGenerationId, DataTable header, DataTable details, DataTable einvoiceDetails)
        {
            try
            {
                DALDatabaseFunctions.BeginTransaction();
                foreach (DataRow einvoice in einvoiceDetails.Rows)
                {
                    string table = Convert.ToString(einvoice["TableName"]);
                    CheckDocumentTable(table);
                    DataRow row = header.AsEnumerable().First(r => Convert.ToDecimal(r["ReferenceId"]) == Convert.ToDecimal(einvoice["ReferenceId"]) && string.Equals(Convert.ToString(r["TableName"]), table, StringComparison.OrdinalIgnoreCase));
                    Dictionary<string, object> parameters = new Dictionary<string, object>
                    {
                        { "@ReferenceId", einvoice["ReferenceId"] }, { "@TableName", table }, { "@InvoiceNo", row["InvoiceNo"] }, { "@InvoiceReferenceNumber", einvoice["InvoiceReferenceNumber"] },
                        { "@AcknowledgementNo", einvoice["AcknowledgementNo"] }, { "@AcknowledgementDateTime", einvoice["AcknowledgementDateTime"] }, { "@SignedInvoice", einvoice["SignedInvoice"] },
                        { "@QRCode", einvoice["QRCode"] }, { "@EwayBillNo", Convert.ToDecimal(row["EwayBillNo"]) }, { "@EwayBillGenerationDate", Convert.ToString(row["EwayBillGenerationDate"]) == string.Empty ? (object)null : Convert.ToDateTime(row["EwayBillGenerationDate"]) },
                        { "@EwayBillValidTillDateTime", Convert.ToString(row["EwayBillValidTillDateTime"]) == string.Empty ? (object)null : Convert.ToDateTime(row["EwayBillValidTillDateTime"]) }, { "@Distance", row["Distance"] }, { "@ResponseRemarks", Convert.ToString(row["ResponseRemarks"]) },
                        { "@CreatedBy", ConfigurationManager.AppSettings["UserName"] }, { "@CreatedOn", DateTime.Now },
                        // The transport its e-way bill was asked with; the mode by NIC's code, as the e-way bill form keeps it.
                        { "@TransporterMode", Enum.TryParse(Convert.ToString(row["TrasnportMode"]), true, out GlobalRepository.TransporterMode mode) ? Convert.ToInt16(mode).ToString() : string.Empty },
                        { "@TransporterNo", Convert.ToString(row["TransporterNo"]) }, { "@TransporterName", Convert.ToString(row["TransporterName"]) }, { "@VehicleNo", Convert.ToString(row["VehicleNo"]) }
                    };
                    BLLGlobalFunction.ExecuteQuery("INSERT INTO EInvoiceGeneration (ReferenceId, TableName, InvoiceNo, InvoiceReferenceNumber, AcknowledgementNo, AcknowledgementDateTime, SignedInvoice, QRCode, EwayBillNo, ResponseRemarks, CreatedBy, CreatedOn)"
                        + " VALUES (@ReferenceId, @TableName, @InvoiceNo, @InvoiceReferenceNumber, @AcknowledgementNo, @AcknowledgementDateTime, @SignedInvoice, @QRCode, @EwayBillNo, @ResponseRemarks, @CreatedBy, @CreatedOn)",
                        GlobalRepository.Execute.ExecuteNonQuery, parameters);
                    BLLGlobalFunction.ExecuteQuery("UPDATE [" + table + "] SET InvoiceReferenceNumber = @InvoiceReferenceNumber WHERE [" + table + "Id] = @ReferenceId", GlobalRepository.Execute.ExecuteNonQuery, parameters);
                    if (Convert.ToDecimal(row["EwayBillNo"]) > 0)
                    {
                        BLLGlobalFunction.ExecuteQuery("INSERT INTO EwayBillGeneration (ReferenceId, TableName, InvoiceNo, EwayBillNo, EwayBillGenerationDate, EwayBillValidTillDateTime, Distance, InvoiceReferenceNumber,"
                            + " TransporterMode, TransporterNo, TransporterName, VehicleNo, CreatedBy, CreatedOn)"
                            + " VALUES (@ReferenceId, @TableName, @InvoiceNo, @EwayBillNo, @EwayBillGenerationDate, @EwayBillValidTillDateTime, @Distance, @InvoiceReferenceNumber,"
                            + " @TransporterMode, @TransporterNo, @TransporterName, @VehicleNo, @CreatedBy, @CreatedOn)",
                            GlobalRepository.Execute.ExecuteNonQuery, parameters);
                    }
                }
                DALDatabaseFunctions.CommitTransaction();
            }
            catch (Exception)
            {
                DALDatabaseFunctions.RollbackTransaction();
                throw;
            }
        }

        /// <summary>
        /// Keeps the cancellation of the document's IRN (and e-way bill), takes the IRN off the document and, unless
        /// <paramref name="isDoNotGenerateNewDocumentNo"/>, gives it the next document number of its form.
        /// </summary>
        public static void EInvoiceGenerationCancellationSave(decimal referenceId, string tableName, string cancelCode, string cancelDescription, DateTime cancelDate,
            string ewayBillCancelCode, DateTime? ewayBillCancelDate = null, bool isDoNotGenerateNewDocumentNo = false)
        {
            try
            {
                CheckDocumentTable(tableName);
                DALDatabaseFunctions.BeginTransaction();
                Dictionary<string, object> parameters = new Dictionary<string, object>
                {
                    { "@ReferenceId", referenceId }, { "@TableName", tableName }, { "@CancelCode", cancelCode }, { "@CancelDescription", cancelDescription }, { "@CancelDate", cancelDate },
                    { "@EwayBillCancelCode", ewayBillCancelDate == null ? string.Empty : ewayBillCancelCode }, { "@EwayBillCancelDate", ewayBillCancelDate },
                    { "@IsDoNotGenerateNewDocumentNo", isDoNotGenerateNewDocumentNo }, { "@CreatedBy", ConfigurationManager.AppSettings["UserName"] }, { "@CreatedOn", DateTime.Now }
                };
                DataTable document = (DataTable)BLLGlobalFunction.ExecuteQuery("SELECT FormId, InvoiceNo, InvoiceReferenceNumber FROM [" + tableName + "] WHERE [" + tableName + "Id] = @ReferenceId", GlobalRepository.Execute.ExecuteDataTable, parameters);
                parameters["@InvoiceNo"] = document.Rows[0]["InvoiceNo"];
                parameters["@InvoiceReferenceNumber"] = document.Rows[0]["InvoiceReferenceNumber"];
                parameters["@NewInvoiceNo"] = isDoNotGenerateNewDocumentNo ? document.Rows[0]["InvoiceNo"] : NextDocumentNo(tableName, Convert.ToInt32(document.Rows[0]["FormId"]), Convert.ToString(document.Rows[0]["InvoiceNo"]));
                BLLGlobalFunction.ExecuteQuery("INSERT INTO EInvoiceGenerationCancellation (ReferenceId, TableName, InvoiceNo, NewInvoiceNo, InvoiceReferenceNumber, CancelCode, CancelDescription, CancelDate, EwayBillCancelCode, EwayBillCancelDate, IsDoNotGenerateNewDocumentNo, CreatedBy, CreatedOn)"
                    + " VALUES (@ReferenceId, @TableName, @InvoiceNo, @NewInvoiceNo, @InvoiceReferenceNumber, @CancelCode, @CancelDescription, @CancelDate, @EwayBillCancelCode, @EwayBillCancelDate, @IsDoNotGenerateNewDocumentNo, @CreatedBy, @CreatedOn)",
                    GlobalRepository.Execute.ExecuteNonQuery, parameters);
                if (ewayBillCancelDate != null)
                {
                    BLLGlobalFunction.ExecuteQuery("UPDATE EwayBillGeneration SET IsCancelled = 1, CancelDate = @EwayBillCancelDate, CancelCode = @EwayBillCancelCode WHERE ReferenceId = @ReferenceId AND TableName = @TableName AND IsCancelled = 0",
                        GlobalRepository.Execute.ExecuteNonQuery, parameters);
                }
                BLLGlobalFunction.ExecuteQuery("UPDATE [" + tableName + "] SET InvoiceReferenceNumber = NULL, InvoiceNo = @NewInvoiceNo WHERE [" + tableName + "Id] = @ReferenceId", GlobalRepository.Execute.ExecuteNonQuery, parameters);
                DALDatabaseFunctions.CommitTransaction();
            }
            catch (Exception)
            {
                DALDatabaseFunctions.RollbackTransaction();
                throw;
            }
        }

        /// <summary>
        /// The next number of the form's documents after the highest with the same prefix as <paramref name="invoiceNo"/>
        /// (its trailing digits counted up, their width kept): INV/003 gives INV/004 when that is the highest.
        /// </summary>
        private static string NextDocumentNo(string tableName, int formId, string invoiceNo)
        {
            Match match = Regex.Match(invoiceNo, @"^(.*?)(\d+)$");
            string prefix = match.Success ? match.Groups[1].Value : invoiceNo + "/";
            int width = match.Success ? match.Groups[2].Value.Length : 1;
            DataTable numbers = (DataTable)BLLGlobalFunction.ExecuteQuery("SELECT InvoiceNo FROM [" + tableName + "] WHERE FormId = @FormId", GlobalRepository.Execute.ExecuteDataTable, new Dictionary<string, object> { { "@FormId", formId } });
            long highest = numbers.AsEnumerable().Select(r => Regex.Match(Convert.ToString(r["InvoiceNo"]), "^" + Regex.Escape(prefix) + @"(\d+)$")).Where(m => m.Success).Select(m => long.Parse(m.Groups[1].Value)).DefaultIfEmpty(0).Max();
            return prefix + (highest + 1).ToString(new string('0', width));
        }

        private static void CheckDocumentTable(string tableName)
        {
            if (!DocumentTables.Contains(tableName, StringComparer.OrdinalIgnoreCase))
            {
                throw new ArgumentException("Not a sales document table: " + tableName);
            }
        }
        #endregion
    }

    /// <summary>
    /// The programs a form runs after it saves (table ExecutableFile).
    /// </summary>
    public static class BLLExecutableFile
    {
        /// <summary>
        /// The programs (ExeConfiguration) of form <paramref name="formId"/>; <paramref name="isBeforeSave"/> picks those run before the save.
        /// </summary>
        public static DataTable ExecutableFileGet(short formId, bool isBeforeSave)
        {
            try
            {
                return (DataTable)BLLGlobalFunction.ExecuteQuery("SELECT ExeConfiguration FROM ExecutableFile WHERE FormId = @FormId AND IsBeforeSave = @IsBeforeSave ORDER BY ExecutableFileId",
                    GlobalRepository.Execute.ExecuteDataTable, new Dictionary<string, object> { { "@FormId", formId }, { "@IsBeforeSave", isBeforeSave } });
            }
            catch (Exception)
            {
                throw;
            }
        }
    }

    /// <summary>
    /// The users' notifications of what a form saved (the log file Notification.txt here).
    /// </summary>
    public static class BLLUserNotification
    {
        public static void GenerateUserNotifiction(short formId, string mode, decimal categoryMasterId, decimal companyMasterId, string tableName, decimal primaryId, bool isCancelled = false)
        {
            BLLGlobalFunction.WriteLog("Form " + formId + " " + mode + " " + tableName + " " + primaryId.ToString("0"), "Notification");
        }
    }

    /// <summary>
    /// The e-mails of what a form saved.
    /// </summary>
    public static partial class BLLEmailTracking
    {
        /// <summary>
        /// Queues one mail (EmailTracking) of the saved row <paramref name="primaryId"/> of <paramref name="tableName"/> for each active
        /// schedule of form <paramref name="formId"/>; <paramref name="log"/> gets the rows queued. No mail is sent here.
        /// </summary>
        public static void InsertEmailTracking(string mode, short formId, decimal primaryId, string tableName, decimal categoryMasterId, decimal companyMasterId, decimal loginDetailsTransactionId, DateTime when, ref DataTable log)
        {
            try
            {
                log = new DataTable("EmailTracking");
                foreach (DataRow schedule in GetEmailSchedulerByFormId(formId).Rows)
                {
                    EmailTracking emailTracking = new EmailTracking();
                    emailTracking.Fill(schedule);
                    emailTracking.ReferenceId = primaryId;
                    emailTracking.TableName = tableName;
                    emailTracking.EmailMode = mode;
                    emailTracking.EMailAddressesCC = Convert.ToString(schedule["EMailCCAddresses"]);
                    emailTracking.AttachmentFileName = Convert.ToString(schedule["ReportFileName"]);
                    emailTracking.EntryDateTime = when;
                    emailTracking.LoginDetailsTransactionId = loginDetailsTransactionId;
                    decimal emailTrackingId = InsertOrUpdate(emailTracking, GlobalRepository.Mode.Add);
                    log.Merge((DataTable)BLLGlobalFunction.ExecuteQuery("SELECT * FROM EmailTracking WHERE EmailTrackingId = @EmailTrackingId", GlobalRepository.Execute.ExecuteDataTable,
                        new Dictionary<string, object> { { "@EmailTrackingId", emailTrackingId } }));
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
