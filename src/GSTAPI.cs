/*
 * Calls a remote GST service over HTTP and keeps its session values in SessionInformation.
 * GetAccessToken posts a password grant and stores a bearer token. Login calls it first, then
 * sends the stored GST credentials, AES-encrypted with the process-wide AESKey, together with that
 * key RSA-encrypted under a certificate's public key. The replies are decrypted with the same key
 * and unpacked into session fields. Upload reuses the bearer and authorization tokens, so Login
 * must succeed before it is called.
 */
using System;
using System.Configuration;
using System.Data;
using System.Net.Http.Headers;
using System.Net.Http;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;

using VellaNo.Global;
using Newtonsoft.Json;
using VellaNo.Business.Logic;

namespace VellaNo.Presentation.Windows.GSTIndia
{
    public static class GSTAPI
    {
        /// <summary>
        /// Generated once when the class is first used and shared by every encryption, decryption
        /// and SEK value, so the service's encrypted replies can be read with it for the life of
        /// the process.
        /// </summary>
        private static byte[] AESKey = CreateSessionKey();
        /// <summary>
        /// Read once from app settings, and each request path is appended to it directly, so the
        /// setting must end with a slash or the paths run together.
        /// </summary>
        private static string URL = ConfigurationManager.AppSettings["GSPApiUrl"];
        private static string ClientId = "<CLIENT_ID>";
        private static string ClientSecret = "<CLIENT_SECRET>";

        #region Encrpt and Decrypt Data
        private static byte[] CreateSessionKey()
        {
            // 32 random bytes make this an AES-256 key, matching the KeySize set in EncryptData
            // and DecryptData.
            byte[] Key = new byte[32];
            using (RandomNumberGenerator Rng = RandomNumberGenerator.Create())
            {
                Rng.GetBytes(Key);
            }
            return Key;
        }

        private static string EncryptData(string Data)
        {
            try
            {
                // ASCII encoding turns any non-ASCII character into '?' before encryption, so such
                // text in the data cannot survive the round trip.
                byte[] JsonInBytes = ASCIIEncoding.ASCII.GetBytes(Data);
                AesCryptoServiceProvider AES = new AesCryptoServiceProvider();
                AES.BlockSize = 128;
                AES.KeySize = 256;
                AES.Key = AESKey;
                AES.GenerateIV();
                AES.Padding = PaddingMode.PKCS7;
                AES.Mode = CipherMode.ECB;
                ICryptoTransform EncrptObj = AES.CreateEncryptor(AES.Key, AES.IV);
                // PKCS7 pads up to the next 16-byte block, so a 20-byte JSON string becomes 32
                // bytes of ciphertext and then 44 Base64 characters.
                byte[] EncryptedJSON = EncrptObj.TransformFinalBlock(JsonInBytes, 0, JsonInBytes.Length);

                return Convert.ToBase64String(EncryptedJSON);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Reverses EncryptData using the same static AESKey and ECB mode, so it only succeeds on
        /// data encrypted under that key; wrong or corrupted input fails at the Base64 or padding
        /// step.
        /// </summary>
        private static string DecryptData(string Data)
        {
            try
            {
                byte[] EncryptedJSON = Convert.FromBase64String(Data);

                AesCryptoServiceProvider AES = new AesCryptoServiceProvider();
                AES.BlockSize = 128;
                AES.KeySize = 256;
                AES.Key = AESKey;
                AES.GenerateIV();
                AES.Padding = PaddingMode.PKCS7;
                AES.Mode = CipherMode.ECB;
                ICryptoTransform EncrptObj = AES.CreateDecryptor(AES.Key, AES.IV);
                byte[] JsonInBytes = EncrptObj.TransformFinalBlock(EncryptedJSON, 0, EncryptedJSON.Length);


                // Decoded as ASCII, matching how EncryptData encoded its input.
                return ASCIIEncoding.ASCII.GetString(JsonInBytes);
            }
            catch (Exception)
            {
                throw;
            }
        }

        private static string RSAEncryptData(string Data)
        {
            try
            {
                // The certificate is loaded from the configuration folder on every call, so a
                // missing file throws on every login and upload.
                X509Certificate2 Certificate = new X509Certificate2(CommonParams.PelnovelConfigurationPath + "/staging.cygnetgsp.com.public.cer");
                RSACryptoServiceProvider RSA = (RSACryptoServiceProvider)Certificate.PublicKey.Key;
                byte[] PostDataInBytes = ASCIIEncoding.ASCII.GetBytes(Data);
                // Passing false selects PKCS#1 v1.5 padding, and the output length equals the
                // key's modulus size, e.g. 256 bytes (344 Base64 characters) for a 2048-bit key,
                // whatever the length of the Base64 AES key being wrapped.
                byte[] Encryptedbytes = RSA.Encrypt(PostDataInBytes, false);
                return Convert.ToBase64String(Encryptedbytes);
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        public static bool GetAccessToken()
        {
            try
            {
                HttpClient Client = new HttpClient();
                Client.BaseAddress = new Uri(URL);

                Client.DefaultRequestHeaders.Accept.Clear();
                Client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/x-www-form-urlencoded"));
                // The client credentials travel as custom headers rather than in the form body,
                // which carries only the grant type.
                Client.DefaultRequestHeaders.Add("client-secret", ClientSecret);

                Client.DefaultRequestHeaders.Add("clientid", ClientId);

                HttpContent Content = new StringContent("grant_type=password", Encoding.UTF8,"application/x-www-form-urlencoded");

                // Blocking on .Result makes the call synchronous, so the caller's thread waits for
                // the token response.
                HttpResponseMessage Response = Client.PostAsync(URL + "oauth/token", Content).Result;
                string responseContent = Response.Content.ReadAsStringAsync().Result;

                // An empty response body deserializes to null, which sends this method to the
                // false branch.
                dynamic Result = JsonConvert.DeserializeObject(responseContent);
                // Only the access_token member is read; a reply without it fails on the dynamic
                // access instead of returning false.
                if (Result != null && Result.access_token.Value != string.Empty)
                {
                    SessionInformation.GSTAcessToken = Result.access_token.Value;
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        public static bool Login()
        {
            try
            {
                if (GetAccessToken())
                {
                    // Only the first row of GSTSetup is used; if the table is empty, Login returns
                    // false without calling the service.
                    DataTable DTGSTData = (DataTable)BLLGlobalFunction.ExecuteQuery("Select UserName,Password From GSTSetup With (NoLock)", GlobalRepository.Execute.DataTable, null);
                    if (DTGSTData != null && DTGSTData.Rows.Count > 0)
                    {
                        String PostData = EncryptData(JsonConvert.SerializeObject(new { UserName = Convert.ToString(DTGSTData.Rows[0]["UserName"]), Password = Convert.ToString(DTGSTData.Rows[0]["Password"]) }));
                        string EncrptKey = RSAEncryptData(Convert.ToBase64String(AESKey));
                        string functionName = "account/login";
                        // The body has two parts: Data holds the AES-encrypted credentials, and
                        // SEK holds the AES key itself, RSA-encrypted so the service can recover
                        // it and encrypt its reply.
                        string RequestPostdata = "{\"Data\": \"" + PostData + "\",\"SEK\": \"" + EncrptKey + "\"}";

                        HttpClient client = new HttpClient();
                        client.BaseAddress = new Uri(URL);

                        client.DefaultRequestHeaders.Accept.Clear();
                        client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                        client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", VellaNo.Global.SessionInformation.GSTAcessToken);
                        HttpContent content = new StringContent(RequestPostdata, System.Text.Encoding.UTF8, "application/json");
                        HttpResponseMessage response = client.PostAsync(URL + functionName, content).Result;
                        string responseContent = response.Content.ReadAsStringAsync().Result;

                        // The whole response body is itself AES ciphertext, so it is decrypted
                        // before the JSON with Status and Data can be read.
                        dynamic Result = JsonConvert.DeserializeObject(DecryptData(responseContent));

                        if (Convert.ToString(Result.Status.Value) == "true" && Result.Data.Value != null)
                        {
                            // Data is encrypted a second time under the same key, so it needs its
                            // own decryption before its fields can be parsed.
                            string Data = DecryptData(Result.Data.Value);
                            Result = JsonConvert.DeserializeObject(Data);

                            // These session values are used by later calls; Upload sends
                            // GSTAuthorizationToken as its authorization-token header.
                            SessionInformation.GSTAuthorizationToken = Result.AuthorizatoToken.Value;
                            SessionInformation.GSTSubscriptionID = Result.SubscriptionID.Value;
                            SessionInformation.GSTSubscriberID = Result.SubscriberID.Value;
                            SessionInformation.GSTSubscriberBusinessID = Result.SubscriberBusinessID.Value;
                            SessionInformation.GSTSubscriberPersionID = Result.SubscriberPersionID.Value;
                            SessionInformation.GSTSubscriberUserID = Result.SubscriberUserID.Value;
                            SessionInformation.GSTUserID = Result.UserID.Value;
                            SessionInformation.GSTUserType = Result.UserType.Value;
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
                return false;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public static Object Upload(DataTable dtUploadData, GlobalRepository.GSTAPIClassFileAndMethods gstMethodName)
        {
            try
            {
                // Json.NET writes a DataTable as an array of objects, one per row, keyed by column
                // name, and that text is then AES-encrypted like the login credentials.
                String PostData = EncryptData(JsonConvert.SerializeObject(dtUploadData));
                String Key = RSAEncryptData(Convert.ToBase64String(AESKey));
                String RequestPostdata = "{\"Data\": \"" + PostData + "\",\"SEK\": \"" + Key + "\"}";

                HttpClient client = new HttpClient();
                client.BaseAddress = new Uri(URL);

                client.DefaultRequestHeaders.Accept.Clear();
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", SessionInformation.GSTAcessToken);
                client.DefaultRequestHeaders.Add("authorization-token", SessionInformation.GSTAuthorizationToken);

                if (gstMethodName == GlobalRepository.GSTAPIClassFileAndMethods.OTPAA_AA)
                {
                    // The enum member's name becomes the request path, with underscores turned
                    // into slashes: OTPAA_AA is posted to URL followed by "OTPAA/AA".
                    string functionName = gstMethodName.ToString().Replace("_", "/");
                    HttpContent content = new StringContent(RequestPostdata, System.Text.Encoding.UTF8, "application/json");

                    HttpResponseMessage response = client.PostAsync(URL + functionName, content).Result;
                    string responseContent = response.Content.ReadAsStringAsync().Result;

                    // As in Login, the reply is decrypted once as a whole and then its Data member
                    // is decrypted again.
                    dynamic Result = JsonConvert.DeserializeObject(DecryptData(responseContent));
                    string Data = DecryptData(Result.Data.Value);
                    Result = JsonConvert.DeserializeObject(Data);
                }

                return null;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
