using System;

namespace VellaNo.Global
{
    /// <summary>
    /// The portal's answer to a taxpayer's OTP authentication, with the OTP that was given.
    /// </summary>
    public class AuthorizeTokenResponse
    {
        public string gstin { get; set; }
        public string otp { get; set; }
        public string auth_token { get; set; }
        /// <summary>Minutes the token stays valid.</summary>
        public int expiry { get; set; }
        public DateTime IssuedAt { get; set; }
    }

    public static partial class SessionInformation
    {
        /// <summary>
        /// The taxpayer authentication in force (set by <c>tmpltBase.IsFileAuthenticated</c>), or null.
        /// </summary>
        public static AuthorizeTokenResponse oAuthorizeTokenResponse { get; set; }
    }
}
