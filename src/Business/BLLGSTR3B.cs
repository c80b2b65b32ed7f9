using System;
using System.Configuration;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using VellaNo.Business.Entitites;

namespace VellaNo.Business.Logic
{
    /// <summary>
    /// GSTR-3B at the GST portal.
    /// </summary>
    public static class BLLGSTR3B
    {
        /// <summary>
        /// The GSTR-3B the portal holds for <paramref name="gstNo"/> and <paramref name="retPeriod"/> (MMYYYY), or null when it gives none.
        /// </summary>
        public static GSTR3BGetDetails GetGSTR3BPortalData(string gstNo, string retPeriod)
        {
            try
            {
                JObject answer = BLLGlobalFunction.APICallJson(ConfigurationManager.AppSettings["GSTR3BGetData"] + "?gstin=" + Uri.EscapeDataString(gstNo)
                    + "&ret_period=" + retPeriod, null, string.Empty, BLLGlobalFunction.APIMethodType.Get);
                return answer != null && (string)answer["status_cd"] == "1" ? answer["data"].ToObject<GSTR3BGetDetails>() : null;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Files <paramref name="fileData"/> as the GSTR-3B of <paramref name="entity"/>; gives the portal's acknowledgement number.
        /// </summary>
        /// <param name="otp">The OTP of the taxpayer's authentication (the portal takes its token).</param>
        public static bool UploadGSTNFile(GSTR3B entity, GSTR3BFileData fileData, decimal otp, ref string outboundTransactionNo)
        {
            try
            {
                JObject answer = BLLGlobalFunction.APICallJson(ConfigurationManager.AppSettings["GSTR3BFileReturn"], null,
                    JsonConvert.SerializeObject(fileData), BLLGlobalFunction.APIMethodType.Post);
                if (answer == null || (string)answer["status_cd"] != "1")
                {
                    return false;
                }
                outboundTransactionNo = (string)answer["ack_num"];
                return true;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
