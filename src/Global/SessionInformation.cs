using System;

namespace VellaNo.Global
{
    /// <summary>
    /// What the current session knows: the GSP gateway's tokens after <c>GSTAPI.Login</c>.
    /// </summary>
    public static partial class SessionInformation
    {
        #region GSP gateway
        public static string GSTAcessToken { get; set; }
        public static string GSTAuthorizationToken { get; set; }
        public static string GSTSubscriptionID { get; set; }
        public static string GSTSubscriberID { get; set; }
        public static string GSTSubscriberBusinessID { get; set; }
        public static string GSTSubscriberPersionID { get; set; }
        public static string GSTSubscriberUserID { get; set; }
        public static string GSTUserID { get; set; }
        public static string GSTUserType { get; set; }
        #endregion

        #region Company
        /// <summary>
        /// The name of the company's database (it names the folder of mail attachments).
        /// </summary>
        public static string CompanyDatabaseName { get; set; } = "GSTIndia";
        #endregion
    }
}
