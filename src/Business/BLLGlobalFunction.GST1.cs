using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using VellaNo.Business.Entitites;
using VellaNo.Global;

namespace VellaNo.Business.Logic
{
    /// <summary>
    /// Functions of the GSTR-1 form: the portal's taxpayer search, the login transaction, and the portal
    /// upload helpers (the last come with issue 7).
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

        #region Portal upload (issue 7)
        /// <summary>
        /// The name of the file a GSTR-1 section of <paramref name="gstNo"/> is uploaded as. Not written yet (issue 7).
        /// </summary>
        public static string GetGSTNFileNameFormat(GlobalRepository.GSTNFileFormatType fileFormatType, string gstNo)
        {
            throw new NotImplementedException("The GSTR-1 upload is not written yet (issue 7).");
        }

        /// <summary>
        /// Writes the portal's reference number onto the uploaded rows. Not written yet (issue 7).
        /// </summary>
        public static void GSTNReferenceNoUpdate(GlobalRepository.GSTNFileFormatType fileFormatType, DataTable uploadedRows, string gstnReferenceNo)
        {
            throw new NotImplementedException("The GSTR-1 upload is not written yet (issue 7).");
        }

        /// <summary>
        /// The SQL table of a GSTR-1 section. Not written yet (issue 7).
        /// </summary>
        public static string GetSQLTableNameForGSTNFileFormat(GlobalRepository.GSTNFileFormatType fileFormatType)
        {
            throw new NotImplementedException("Verify Upload is not written yet (issue 7).");
        }

        /// <summary>
        /// Asks the portal for the status of the upload <c>header.GSTNReferenceNo</c>. Not written yet (issue 7).
        /// </summary>
        public static VerifyUploadResponse VerifyGSTNFileUpload(GlobalRepository.GSTNFileFormatType fileFormatType, GSTR1 header, DataTable waitingRows)
        {
            throw new NotImplementedException("Verify Upload is not written yet (issue 7).");
        }

        /// <summary>
        /// Stores the portal's verdict on one uploaded source row. Not written yet (issue 7).
        /// </summary>
        public static void VerifiedGSTRFileUploadResponseUpdate(string sqlTableName, string sourceTableName, int referenceId, string gstnReferenceNo, short operationalFlag, string message)
        {
            throw new NotImplementedException("Verify Upload is not written yet (issue 7).");
        }

        /// <summary>
        /// Stores the portal's verdict on every row of an upload. Not written yet (issue 7).
        /// </summary>
        public static void VerifiedGSTRFileUploadResponseUpdate(string sqlTableName, string gstnReferenceNo, short operationalFlag, string message)
        {
            throw new NotImplementedException("Verify Upload is not written yet (issue 7).");
        }
        #endregion
    }
}
