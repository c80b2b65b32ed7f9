/*
 * Authenticates a GSTIN with the GST portal by OTP and caches the token for the session. An
 * unexpired cached token for the same GSTIN is reused; otherwise the portal sends an OTP, the user
 * types it into winfOtp, and the AUTHTOKEN answer becomes the cached token.
 */
using System;
using System.Configuration;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using VellaNo.Business.Logic;
using VellaNo.Global;

namespace VellaNo.Presentation.Windows.Controls
{
    public partial class tmpltBase
    {
        #region Portal authentication
        /// <summary>
        /// Authenticates the taxpayer <paramref name="gstNo"/> with the GST portal (AppSettings "GSTAuthenticate"):
        /// the portal sends an OTP, the user enters it, and the portal's token is kept in
        /// <see cref="SessionInformation.oAuthorizeTokenResponse"/> until it expires.
        /// </summary>
        /// <returns>true when the GSTIN is authenticated.</returns>
        public bool IsFileAuthenticated(string gstNo)
        {
            AuthorizeTokenResponse current = SessionInformation.oAuthorizeTokenResponse;
            // The token is valid for expiry minutes from IssuedAt: with expiry 360 and issue at
            // 09:00 it is reused until 15:00, for the same GSTIN in any letter case.
            if (current != null && string.Equals(current.gstin, gstNo, StringComparison.OrdinalIgnoreCase)
                && current.IssuedAt.AddMinutes(current.expiry) > DateTime.Now)
            {
                return true;
            }
            // Dropped before asking again, so a failed or cancelled attempt leaves no token
            // cached.
            SessionInformation.oAuthorizeTokenResponse = null;
            if (!PortalAnswer(new JObject { ["action"] = "OTPREQUEST", ["gstin"] = gstNo }, out _))
            {
                return false;
            }
            using (winfOtp frmOTP = new winfOtp())
            {
                if (frmOTP.ShowDialog(this) != System.Windows.Forms.DialogResult.OK || frmOTP.EnterText.Length == 0
                    || !PortalAnswer(new JObject { ["action"] = "AUTHTOKEN", ["gstin"] = gstNo, ["otp"] = frmOTP.EnterText }, out JObject answer))
                {
                    return false;
                }
                AuthorizeTokenResponse response = answer.ToObject<AuthorizeTokenResponse>();
                // gstin and IssuedAt are set here rather than taken from the answer, so the check
                // above can match this token and time it later.
                response.gstin = gstNo;
                response.otp = frmOTP.EnterText;
                response.IssuedAt = DateTime.Now;
                SessionInformation.oAuthorizeTokenResponse = response;
                return true;
            }
        }

        private static bool PortalAnswer(JObject request, out JObject answer)
        {
            answer = BLLGlobalFunction.APICallJson(ConfigurationManager.AppSettings["GSTAuthenticate"], null,
                request.ToString(Formatting.None), BLLGlobalFunction.APIMethodType.Post);
            // Success needs an answer whose status_cd reads as 1; a null answer fails.
            return answer != null && (string)answer["status_cd"] == "1";
        }
        #endregion
    }
}
