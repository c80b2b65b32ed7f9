/*
 * Keeps e-way bills for sales documents: it finds the documents that still need a bill or whose
 * bill may be cancelled, calls the e-way bill system through one shared session, and records the
 * outcomes in EwayBillGeneration and EwayBillGenerationCancellation. The pending lists come from
 * SQL text built per document table (header and lines), joined to that document's bill that is not
 * cancelled. A generated bill is stored with InsertOrUpdate. A cancellation copies the live bill
 * into the cancellation table and then flags it, in one transaction. Transporter lookups read
 * TransporterMaster. A partial BLLEInvoiceGeneration member reuses the distance lookup.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using Newtonsoft.Json.Linq;
using VellaNo.Business.Entitites;
using VellaNo.Business.Logic.DataAccess;
using VellaNo.Global;

namespace VellaNo.Business.Logic
{
    /// <summary>
    /// E-way bills: the sales documents waiting for one or for its cancellation (the result of CMSP_EwayBillGenerationDetailsPendingGet,
    /// as a query), the calls to the e-way bill system (AppSettings EwayBillAuthenticate, EwayBillGenerate, EwayBillCancel) and what is kept
    /// of them (EwayBillGeneration, EwayBillGenerationCancellation), and the transporters (TransporterMaster).
    /// </summary>
    public static class BLLEwayBillGeneration
    {
        /// <summary>
        /// A single static session is shared by every caller of this class, so authentication and
        /// all posts go through the same instance for the life of the process.
        /// </summary>
        private static readonly NicSystemSession pvSystem = new NicSystemSession("EwayBillAuthenticate", "ewb-token");

        #region Portal
        /// <summary>
        /// Authenticates <paramref name="gstin"/> with the e-way bill system with the GST setup's gateway user; the token is kept for the calls.
        /// </summary>
        public static bool AccesseToken(string gstin)
        {
            return pvSystem.Authenticate(gstin);
        }

        /// <summary>
        /// Generates the e-way bills of <paramref name="request"/>: each bill comes back with its number, date and validity or its error.
        /// </summary>
        public static EWayBillData EwayBillGenerate(EWayBillData request)
        {
            // The request is serialised whole with JObject.FromObject. When Post returns null, the
            // null-conditional makes this method return null instead of throwing.
            return pvSystem.Post("EwayBillGenerate", request.gstin, JObject.FromObject(request))?.ToObject<EWayBillData>();
        }

        /// <summary>
        /// Cancels the e-way bills of <paramref name="request"/>.
        /// </summary>
        public static EwayBillCancelResponse EwayBillCancelGenerate(EwayBillCancelRequest request)
        {
            // Same pattern as generation. A null answer from Post gives a null response.
            return pvSystem.Post("EwayBillCancel", request.gstin, JObject.FromObject(request))?.ToObject<EwayBillCancelResponse>();
        }

        /// <summary>
        /// The distance in km between two PIN codes as the e-way bill system knows it (0 when it knows either not).
        /// </summary>
        public static short Distance(string fromPincode, string toPincode)
        {
            // No GSTIN is passed for this lookup; only the two PIN codes are sent.
            JObject answer = pvSystem.Post("EwayBillDistance", null, new JObject { ["fromPincode"] = fromPincode, ["toPincode"] = toPincode });
            // Any answer whose status_cd is not "1" gives 0, and so does a missing answer. For
            // example, {"status_cd":"1","data":{"distance":250}} gives 250, and {"status_cd":"0"}
            // gives 0.
            return answer != null && (string)answer["status_cd"] == "1" ? (short)answer["data"]["distance"] : (short)0;
        }

        #endregion

        #region Pending documents
        /// <summary>
        /// The documents of the company and forms dated from <paramref name="fromDate"/> to <paramref name="toDate"/> with no live e-way bill:
        /// their headers and their lines. <paramref name="condition"/> is the form's filter on HD.
        /// </summary>
        public static DataSet EwayBillGenerationDetailsPendingGet(decimal companyMasterId, string formIds, DateTime? fromDate, DateTime? toDate, string condition)
        {
            // Both sides are converted to DATE, so the range covers whole days inclusively: an
            // invoice timed late on the To day is still included. Requiring EB to be NULL keeps
            // only documents with no live bill.
            return PendingGet(companyMasterId, formIds, " AND CONVERT(DATE, HD.InvoiceDate) BETWEEN CONVERT(DATE, @FromDate) AND CONVERT(DATE, @ToDate) AND EB.EwayBillGenerationId IS NULL", condition,
                new Dictionary<string, object> { { "@FromDate", fromDate?.Date }, { "@ToDate", toDate?.Date } });
        }

        /// <summary>
        /// The documents of the company and forms with a live e-way bill: headers with the bill, and lines.
        /// </summary>
        public static DataSet EwayBillGenerationCancellationPendingGet(decimal companyMasterId, string formIds, string condition)
        {
            // No date range is applied here; any document that has a live bill is offered for
            // cancellation.
            return PendingGet(companyMasterId, formIds, " AND EB.EwayBillGenerationId IS NOT NULL", condition, new Dictionary<string, object>());
        }

        /// <summary>The document's e-way bill that is not cancelled (EB), for the document table &lt;T&gt; aliased HD.</summary>
        private const string LiveEwayBillJoin = " LEFT JOIN EwayBillGeneration EB ON EB.TableName = '<T>' AND EB.ReferenceId = HD.<T>Id AND EB.IsCancelled = 0";

        private static DataSet PendingGet(decimal companyMasterId, string formIds, string state, string condition, Dictionary<string, object> parameters)
        {
            // The header and line builders go in as delegates that take a table name. The shared
            // join and this screen's state clause travel with them.
            return BLLEInvoiceGeneration.DocumentsGet(companyMasterId, formIds, state, condition, parameters, HeaderQuery, DetailsQuery, LiveEwayBillJoin);
        }

        private static string HeaderQuery(string table)
        {
            // The table name is concatenated into the SQL text, so it must be a real table name
            // with a matching <table>Id key column. A few fields are normalised here. DocumentType
            // 'INV' becomes 'TaxInvoice', and any unmapped code becomes 'Others'. TransactionType
            // folds two spellings into one, so 'Bill_To_Ship_To' becomes 'BillToShipTo'; unknown
            // values become 'Regular', while the raw value is kept as DefaultTransactionType. The
            // From GSTIN is the godown's when that is non-empty, else the company's. The ship-to
            // PIN and state code win over the bill-to ones unless they are empty. VehicleType
            // 'ODC' gives 'O', and anything else gives 'R'. The EB columns use ISNULL because the
            // left join yields NULLs when there is no live bill. TransporterMasterId is 0 when no
            // transporter matches the GST number or TransporterNo is empty.
            return "SELECT 0 AS Selection, HD." + table + "Id AS ReferenceId, '" + table + "' AS TableName, HD.InvoiceNo, HD.InvoiceDate,"
                + " 'O' AS SupplyType, HD.SubSupplyType, '' AS SubSupplyDesc,"
                + " CASE HD.DocumentType WHEN 'INV' THEN 'TaxInvoice' WHEN 'BIL' THEN 'BillOfSupply' WHEN 'CHL' THEN 'DeliveryChallan' WHEN 'CRN' THEN 'CreditNote' ELSE 'Others' END AS DocumentType,"
                + " CASE WHEN HD.TransactionType IN ('Bill_To_Ship_To', 'BillToShipTo') THEN 'BillToShipTo' WHEN HD.TransactionType IN ('Bill_From_Dispatch_From', 'BillFromDispatchFrom') THEN 'BillFromDispatchFrom'"
                + " WHEN HD.TransactionType IN ('Combination_Of_All', 'COMBINATIONOF2AND3') THEN 'COMBINATIONOF2AND3' WHEN HD.TransactionType IN ('Interstate', 'Intrastate') THEN HD.TransactionType ELSE 'Regular' END AS TransactionType, 0 AS TransactionTypeCode, HD.TransactionType AS DefaultTransactionType,"
                + " CASE WHEN ISNULL(GM.GSTNo, '') <> '' THEN GM.GSTNo ELSE CM.GSTNo END AS FromGSTNo, CM.CompanyName AS FromTraderName,"
                + " ISNULL(GM.Address1, '') AS FromAddress1, ISNULL(GM.Address2, '') AS FromAddress2, ISNULL(CT.CityName, '') AS FromPlace, ISNULL(GM.PinCode, '') AS FromPincode,"
                + " ISNULL(CT.State, '') AS FromState, ISNULL(CT.StateCode, '') AS FromStateCode, ISNULL(CT.StateCode, '') AS ActualFromStateCode,"
                + " HD.ToGSTNo, HD.ToLegalName AS ToTraderName, HD.ToAddress1, HD.ToAddress2, HD.ToPlace, CASE WHEN HD.ShipToPincode = '' THEN HD.ToPincode ELSE HD.ShipToPincode END AS ToPincode, '' AS ToState, HD.ToStateCode,"
                + " CASE WHEN HD.ShipToStateCode = '' THEN HD.ToStateCode ELSE HD.ShipToStateCode END AS ActualToStateCode,"
                + " '' AS DispatchFromGSTNo, '' AS DispatchFromTraderName, HD.ShipToGSTNo, HD.ShipToLegalName AS ShipToTraderName,"
                + " ISNULL(GM.Address1, '') AS DispatchToAddress1, ISNULL(GM.Address2, '') AS DispatchToAddress2, ISNULL(CT.CityName, '') AS DispatchPlace, ISNULL(GM.PinCode, '') AS DispatchPincode, ISNULL(CT.StateCode, '') AS DispatchStateCode,"
                + " HD.OtherChargesAmount AS OtherAmount, HD.TotalAmount, HD.CGSTAmount, HD.SGSTAmount, HD.IGSTAmount, HD.CessAmount AS CESSAmount, 0 AS CessNonAdvolAmount, HD.TotalInvoiceAmount,"
                + " ISNULL(TM.TransporterMasterId, 0) AS TransporterMasterId, HD.TransporterNo, HD.TransporterName, HD.TrasnportMode AS TransporterMode, HD.Distance AS TransporterDistance,"
                + " HD.TransporterDocumentNo, HD.TransporterDocumentDate, HD.VehicleNo, CASE WHEN HD.VehicleType = 'ODC' THEN 'O' ELSE 'R' END AS VehicleType,"
                + " ISNULL(EB.EwayBillNo, 0) AS EwayBillNo, ISNULL(EB.EwayBillGenerationDate, '') AS EwayBillGenerationDate, ISNULL(EB.EwayBillValidTillDateTime, '') AS EwayBillValidTillDateTime,"
                + " '' AS ErrorCode, '' AS Error, ISNULL(EB.EwayBillGenerationId, 0) AS EwayBillGenerationId, '' AS CancelCode, '' AS CancelDescription, '' AS CancelDate,"
                + " '' AS SubSupplyTypeDesc, '' AS TransactionTypeDesc, '' AS TransporterModeDesc"
                + " FROM " + table + " HD INNER JOIN CompanyMaster CM ON CM.CompanyMasterId = HD.CompanyMasterId"
                + " LEFT JOIN GodownMaster GM ON GM.GodownMasterId = HD.BranchGodownMasterId LEFT JOIN CityMaster CT ON CT.CityMasterId = GM.CityMasterId"
                + " LEFT JOIN TransporterMaster TM ON TM.GSTNo = HD.TransporterNo AND HD.TransporterNo <> ''"
                + LiveEwayBillJoin.Replace("<T>", table);
        }

        private static string DetailsQuery(string table)
        {
            // Lines come from the table named <table>Details, and their <table>Id is returned as
            // ReferenceId to tie them to the header rows. ItemName doubles as the description, and
            // Quantity is repeated as OriginalQuantity. No filter is written here.
            return "SELECT D." + table + "Id AS ReferenceId, '" + table + "' AS TableName, D.SerialNo, D.ItemName, D.ItemName AS ItemDescription, D.HSNCode, D.Quantity, D.Quantity AS OriginalQuantity, D.Unit,"
                + " D.CGSTRate, D.SGSTRate, D.IGSTRate, D.CessRate AS CESSRate, 0 AS CessNonAdvolRate, D.TaxableAmount"
                + " FROM " + table + "Details D";
        }
        #endregion

        #region Saves
        /// <summary>
        /// Keeps the e-way bill of <paramref name="header"/> (EwayBillGeneration); its id comes back in EwayBillGenerationId.
        /// The lines stay on the document.
        /// </summary>
        public static void InsertOrUpdate(decimal ewayBillGenerationId, EwayBillGeneration header, DataTable details)
        {
            try
            {
                // Null text fields are sent as empty strings. CreatedBy is the UserName
                // AppSetting, and CreatedOn is the local clock.
                Dictionary<string, object> parameters = new Dictionary<string, object>
                {
                    { "@ReferenceId", header.ReferenceId }, { "@TableName", header.TableName }, { "@InvoiceNo", header.InvoiceNo }, { "@EwayBillNo", header.EwayBillNo },
                    { "@EwayBillGenerationDate", header.EwayBillGenerationDate }, { "@EwayBillValidTillDateTime", header.EwayBillValidTillDateTime }, { "@Distance", header.Distance },
                    { "@SubSupplyType", header.SubSupplyType ?? string.Empty }, { "@DocumentType", header.DocumentType ?? string.Empty }, { "@TransactionType", header.TransactionType ?? string.Empty },
                    { "@TransporterMode", header.TransporterMode ?? string.Empty }, { "@TransporterMasterId", header.TransporterMasterId }, { "@TransporterNo", header.TransporterNo ?? string.Empty },
                    { "@TransporterName", header.TransporterName ?? string.Empty }, { "@TransporterDocumentNo", header.TransporterDocumentNo ?? string.Empty }, { "@VehicleNo", header.VehicleNo ?? string.Empty },
                    { "@VehicleType", header.VehicleType ?? string.Empty }, { "@CreatedBy", ConfigurationManager.AppSettings["UserName"] }, { "@CreatedOn", DateTime.Now }
                };
                // Every call inserts a new row; nothing here updates an existing one.
                BLLGlobalFunction.ExecuteQuery("INSERT INTO EwayBillGeneration (ReferenceId, TableName, InvoiceNo, EwayBillNo, EwayBillGenerationDate, EwayBillValidTillDateTime, Distance, SubSupplyType, DocumentType, TransactionType,"
                    + " TransporterMode, TransporterMasterId, TransporterNo, TransporterName, TransporterDocumentNo, VehicleNo, VehicleType, CreatedBy, CreatedOn)"
                    + " VALUES (@ReferenceId, @TableName, @InvoiceNo, @EwayBillNo, @EwayBillGenerationDate, @EwayBillValidTillDateTime, @Distance, @SubSupplyType, @DocumentType, @TransactionType,"
                    + " @TransporterMode, @TransporterMasterId, @TransporterNo, @TransporterName, @TransporterDocumentNo, @VehicleNo, @VehicleType, @CreatedBy, @CreatedOn)",
                    GlobalRepository.Execute.ExecuteNonQuery, parameters);
                // The id is read back as the highest EwayBillGenerationId for this document. That
                // is the row just inserted as long as ids grow. The same parameter set is reused,
                // and only ReferenceId and TableName are used by this query.
                header.EwayBillGenerationId = Convert.ToDecimal(BLLGlobalFunction.ExecuteQuery("SELECT MAX(EwayBillGenerationId) FROM EwayBillGeneration WHERE ReferenceId = @ReferenceId AND TableName = @TableName", GlobalRepository.Execute.ExecuteScalar, parameters));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Keeps the cancellation of the document's e-way bill <paramref name="ewayBillNo"/> (EwayBillGenerationCancellation) and marks the bill cancelled.
        /// </summary>
        public static void EwayBillGenerationCancelUpdate(decimal referenceId, string tableName, string cancelCode, string cancelDescription, DateTime cancelDate, decimal ewayBillNo)
        {
            try
            {
                Dictionary<string, object> parameters = new Dictionary<string, object>
                {
                    { "@ReferenceId", referenceId }, { "@TableName", tableName }, { "@CancelCode", cancelCode }, { "@CancelDescription", cancelDescription }, { "@CancelDate", cancelDate },
                    { "@EwayBillNo", ewayBillNo }, { "@CreatedBy", ConfigurationManager.AppSettings["UserName"] }, { "@CreatedOn", DateTime.Now }
                };
                // Both statements run in one transaction, so a bill is never flagged cancelled
                // without its cancellation record, or the other way round.
                DALDatabaseFunctions.BeginTransaction();
                // This copy must run before the UPDATE below. It selects only rows with
                // IsCancelled = 0, so after the flag is set it would find nothing. If no live bill
                // matches the document and number, both statements affect zero rows and the commit
                // still succeeds.
                BLLGlobalFunction.ExecuteQuery("INSERT INTO EwayBillGenerationCancellation (EwayBillGenerationId, ReferenceId, TableName, InvoiceNo, EwayBillNo, CancelCode, CancelDescription, CancelDate, CreatedBy, CreatedOn)"
                    + " SELECT EwayBillGenerationId, ReferenceId, TableName, InvoiceNo, EwayBillNo, @CancelCode, @CancelDescription, @CancelDate, @CreatedBy, @CreatedOn FROM EwayBillGeneration"
                    + " WHERE ReferenceId = @ReferenceId AND TableName = @TableName AND EwayBillNo = @EwayBillNo AND IsCancelled = 0",
                    GlobalRepository.Execute.ExecuteNonQuery, parameters);
                BLLGlobalFunction.ExecuteQuery("UPDATE EwayBillGeneration SET IsCancelled = 1, CancelCode = @CancelCode, CancelDate = @CancelDate WHERE ReferenceId = @ReferenceId AND TableName = @TableName AND EwayBillNo = @EwayBillNo AND IsCancelled = 0",
                    GlobalRepository.Execute.ExecuteNonQuery, parameters);
                DALDatabaseFunctions.CommitTransaction();
            }
            catch (Exception)
            {
                // Any failure in either statement undoes both before the exception is rethrown.
                DALDatabaseFunctions.RollbackTransaction();
                throw;
            }
        }
        #endregion

        #region Transporters
        /// <summary>
        /// The transporters (TransporterMasterId, TransporterName, GSTNo) by name.
        /// </summary>
        public static DataTable TransporterMasterGet()
        {
            return (DataTable)BLLGlobalFunction.ExecuteQuery("SELECT TransporterMasterId, TransporterName, GSTNo FROM TransporterMaster ORDER BY TransporterName", GlobalRepository.Execute.ExecuteDataTable);
        }

        /// <summary>
        /// The transporter named <paramref name="transporterName"/>, or null.
        /// </summary>
        public static TransporterMaster TransporterMasterGetByName(string transporterName)
        {
            // A null name is searched as an empty string.
            DataTable found = (DataTable)BLLGlobalFunction.ExecuteQuery("SELECT TransporterMasterId, TransporterName, GSTNo FROM TransporterMaster WHERE TransporterName = @TransporterName",
                GlobalRepository.Execute.ExecuteDataTable, new Dictionary<string, object> { { "@TransporterName", transporterName ?? string.Empty } });
            // When several transporters share the name, only the first row returned is used. A
            // NULL GSTNo becomes "" through Convert.ToString.
            return found.Rows.Count == 0 ? null : new TransporterMaster
            {
                TransporterMasterId = Convert.ToDecimal(found.Rows[0]["TransporterMasterId"]),
                TransporterName = Convert.ToString(found.Rows[0]["TransporterName"]),
                GSTNo = Convert.ToString(found.Rows[0]["GSTNo"])
            };
        }
        #endregion
    }

    public static partial class BLLEInvoiceGeneration
    {
        /// <summary>
        /// The distance in km between two PIN codes, from the e-way bill system's table of PIN code places (0 when unknown).
        /// </summary>
        public static short GetDestination(string fromPincode, string toPincode)
        {
            // Same result as the e-way bill system lookup in Distance, including 0 whenever the
            // system's status is not "1".
            return BLLEwayBillGeneration.Distance(fromPincode, toPincode);
        }
    }
}
