using System;
using System.Collections.Generic;
using System.Configuration;
using System.Net.Http;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace VellaNo.Business.Logic
{
    /// <summary>
    /// Calls to the GST portal.
    /// </summary>
    public static partial class BLLGlobalFunction
    {
        #region Enums
        /// <summary>
        /// The HTTP method of <see cref="APICall"/>.
        /// </summary>
        public enum APIMethodType
        {
            Get,
            Post
        }
        #endregion

        #region Web
        /// <summary>
        /// Sends <paramref name="body"/> (JSON) to <paramref name="url"/> with the given headers and gives back the reply.
        /// </summary>
        public static HttpResponseMessage APICall(string url, Dictionary<string, string> headers, string body, APIMethodType method)
        {
            try
            {
                using (HttpClient client = new HttpClient())
                {
                    HttpRequestMessage request = new HttpRequestMessage(method == APIMethodType.Post ? HttpMethod.Post : HttpMethod.Get, url);
                    // The taxpayer's portal authentication goes with every call (see tmpltBase.IsFileAuthenticated).
                    if (VellaNo.Global.SessionInformation.oAuthorizeTokenResponse != null)
                    {
                        request.Headers.Add("auth-token", VellaNo.Global.SessionInformation.oAuthorizeTokenResponse.auth_token);
                    }
                    if (headers != null)
                    {
                        foreach (KeyValuePair<string, string> header in headers)
                        {
                            request.Headers.Add(header.Key, header.Value);
                        }
                    }
                    if (method == APIMethodType.Post)
                    {
                        request.Content = new StringContent(body ?? string.Empty, Encoding.UTF8, "application/json");
                    }
                    return client.SendAsync(request).Result;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// The JSON answer of <see cref="APICall"/>, or null when the server answers with an error status.
        /// </summary>
        public static JObject APICallJson(string url, Dictionary<string, string> headers, string body, APIMethodType method)
        {
            HttpResponseMessage response = APICall(url, headers, body, method);
            return response.IsSuccessStatusCode ? JObject.Parse(response.Content.ReadAsStringAsync().Result) : null;
        }
        #endregion

        #region OTP
        /// <summary>
        /// Asks the portal to send an OTP for <paramref name="gstNo"/> (AppSettings "GSTOTPRequest").
        /// </summary>
        /// <returns>true when the portal sent it.</returns>
        public static bool RequestOTPForGSTNo(string gstNo)
        {
            return PortalStatusIsSuccess(ConfigurationManager.AppSettings["GSTOTPRequest"], new JObject { ["gstno"] = gstNo });
        }

        /// <summary>
        /// Checks <paramref name="otp"/> for <paramref name="gstNo"/> with the portal (AppSettings "GSTOTPValidate").
        /// </summary>
        /// <returns>true when the portal accepts it.</returns>
        public static bool ValidateOPTForGSTNo(string gstNo, decimal otp)
        {
            return PortalStatusIsSuccess(ConfigurationManager.AppSettings["GSTOTPValidate"], new JObject { ["gstno"] = gstNo, ["otp"] = otp.ToString("0") });
        }

        private static bool PortalStatusIsSuccess(string url, JObject request)
        {
            JObject reply = APICallJson(url, null, request.ToString(Formatting.None), APIMethodType.Post);
            return reply != null && string.Equals((string)reply["status"], "SUCCESS", StringComparison.OrdinalIgnoreCase);
        }
        #endregion
    }
}
