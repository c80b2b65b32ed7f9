using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using VellaNo.Global;

namespace VellaNo.Business.Logic
{
    /// <summary>
    /// The calls to one of the government's invoice systems (e-invoice, e-way bill): a GSTIN is authenticated with the
    /// GST setup's gateway user, and its token goes with that GSTIN's later calls under <see cref="pvTokenHeader"/>.
    /// </summary>
    internal sealed class NicSystemSession
    {
        private readonly string pvAuthenticateUrlKey;
        private readonly string pvTokenHeader;
        private readonly Dictionary<string, string> pvTokens = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        /// <param name="authenticateUrlKey">The AppSettings key of the system's authentication address.</param>
        /// <param name="tokenHeader">The header the token goes in.</param>
        internal NicSystemSession(string authenticateUrlKey, string tokenHeader)
        {
            pvAuthenticateUrlKey = authenticateUrlKey;
            pvTokenHeader = tokenHeader;
        }

        /// <summary>
        /// Authenticates <paramref name="gstin"/> with the GST setup's gateway user; the token is kept for the calls.
        /// </summary>
        /// <returns>true when the GSTIN is authenticated.</returns>
        internal bool Authenticate(string gstin)
        {
            DataTable setup = (DataTable)BLLGlobalFunction.ExecuteQuery("SELECT UserName, Password FROM GSTSetup ORDER BY GSTSetupId", GlobalRepository.Execute.ExecuteDataTable);
            JObject request = new JObject { ["gstin"] = gstin, ["username"] = setup.Rows.Count > 0 ? Convert.ToString(setup.Rows[0]["UserName"]) : string.Empty, ["password"] = setup.Rows.Count > 0 ? Convert.ToString(setup.Rows[0]["Password"]) : string.Empty };
            JObject answer = Post(pvAuthenticateUrlKey, null, request);
            if (answer == null || (string)answer["status_cd"] != "1")
            {
                return false;
            }
            pvTokens[gstin] = (string)answer["data"]["AuthToken"];
            return true;
        }

        /// <summary>
        /// Posts <paramref name="request"/> to the address of AppSettings <paramref name="urlKey"/>, with the token of <paramref name="gstin"/>
        /// when it is authenticated; gives the JSON answer, or null when the system answers with an error status.
        /// </summary>
        internal JObject Post(string urlKey, string gstin, JObject request)
        {
            Dictionary<string, string> headers = gstin != null && pvTokens.TryGetValue(gstin, out string token) ? new Dictionary<string, string> { { pvTokenHeader, token } } : null;
            return BLLGlobalFunction.APICallJson(ConfigurationManager.AppSettings[urlKey], headers, request.ToString(Formatting.None), BLLGlobalFunction.APIMethodType.Post);
        }
    }
}
