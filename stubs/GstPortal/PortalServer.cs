// Stand-in for the GST portal / GSP gateway, used for development and tests: an HttpListener on
// 127.0.0.1 that keeps what it is sent in memory and computes each answer from the request.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace GstPortal
{
    /// <summary>
    /// The GSP gateway (oauth/token, account/login, OTPAA/AA), the portal's OTP and DSC registration, and its
    /// taxpayer search (taxpayer/search?action=TP&amp;gstin=…, over the taxpayers it was given).
    /// Requests are routed by the end of their path, so any prefix works (e.g. /gsp/oauth/token).
    /// </summary>
    public sealed partial class PortalServer : IDisposable
    {
        #region Fields
        private readonly int port;
        private readonly X509Certificate2 gateway;
        private readonly object sync = new object();
        private readonly Dictionary<string, string> clients = new Dictionary<string, string>();
        private readonly Dictionary<string, string> users = new Dictionary<string, string>();
        private readonly HashSet<string> accessTokens = new HashSet<string>();
        private readonly HashSet<string> authorizationTokens = new HashSet<string>();
        private readonly List<JObject> otpaaRows = new List<JObject>();
        private readonly Dictionary<string, string> otps = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private readonly HashSet<string> verified = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, string> taxpayers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, Tuple<X509Certificate2, string>> dscs = new Dictionary<string, Tuple<X509Certificate2, string>>(StringComparer.OrdinalIgnoreCase);
        private HttpListener listener;
        private Thread thread;
        #endregion

        #region Public API
        /// <summary>Creates the gateway key in <paramref name="configDirectory"/> when it is missing, and loads it.</summary>
        public PortalServer(int port, string configDirectory)
        {
            this.port = port;
            Directory.CreateDirectory(configDirectory);
            string pfx = Path.Combine(configDirectory, "gateway.pfx");
            string cer = Path.Combine(configDirectory, "staging.cygnetgsp.com.public.cer");
            if (!File.Exists(pfx))
            {
                OpenSsl(configDirectory, "req -x509 -newkey rsa:2048 -nodes -keyout k.pem -out c.pem -days 3650 -subj /CN=gsp-gateway-standin");
                OpenSsl(configDirectory, "pkcs12 -export -legacy -passout pass:standin -in c.pem -inkey k.pem -out gateway.pfx");
                OpenSsl(configDirectory, "x509 -in c.pem -outform der -out staging.cygnetgsp.com.public.cer");
                File.Delete(Path.Combine(configDirectory, "k.pem"));
                File.Delete(Path.Combine(configDirectory, "c.pem"));
            }
            gateway = new X509Certificate2(pfx, "standin", X509KeyStorageFlags.Exportable);
            if (!File.Exists(cer)) File.WriteAllBytes(cer, gateway.Export(X509ContentType.Cert));
        }

        /// <summary>
        /// Serves plain HTTP on the loopback address, whereas the real GST portal and GSP gateway
        /// are reached over HTTPS.
        /// </summary>
        public string BaseUrl => "http://127.0.0.1:" + port + "/";

        public void AddClient(string clientId, string clientSecret) { lock (sync) clients[clientId] = clientSecret; }

        public void AddUser(string userName, string password) { lock (sync) users[userName] = password; }

        /// <summary>Registers a taxpayer for the taxpayer search.</summary>
        public void AddTaxpayer(string gstin, string legalName) { lock (sync) taxpayers[gstin.Trim()] = legalName; }

        /// <summary>Rows received through OTPAA/AA, in order (a copy).</summary>
        public IList<JObject> OtpaaRows { get { lock (sync) return otpaaRows.ToList(); } }

        /// <summary>The last OTP made for that GSTIN, or null.</summary>
        public string LastOtp(string gstNo) { lock (sync) return gstNo != null && otps.TryGetValue(gstNo.Trim(), out var o) ? o : null; }

        /// <summary>The DSC registered for the PAN, or null.</summary>
        public X509Certificate2 RegisteredCertificate(string pan) { lock (sync) return pan != null && dscs.TryGetValue(pan, out var d) ? d.Item1 : null; }

        /// <summary>The GSTIN the PAN's DSC was registered with, or null.</summary>
        public string RegisteredGstNo(string pan) { lock (sync) return pan != null && dscs.TryGetValue(pan, out var d) ? d.Item2 : null; }

        public void Start()
        {
            if (listener != null) return;
            listener = new HttpListener();
            listener.Prefixes.Add(BaseUrl);
            listener.Start();
            var l = listener;
            thread = new Thread(() => Serve(l)) { IsBackground = true, Name = "GstPortal" };
            thread.Start();
        }

        public void Stop()
        {
            var l = listener;
            listener = null;
            if (l == null) return;
            try { l.Close(); } catch (Exception) { }
            thread?.Join(5000);
        }

        public void Dispose() => Stop();
        #endregion

        #region Serving
        private void Serve(HttpListener l)
        {
            while (l.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = l.GetContext(); } catch (Exception) { return; }
                try
                {
                    Console.WriteLine(ctx.Request.HttpMethod + " " + ctx.Request.RawUrl);
                    string body;
                    using (var r = new StreamReader(ctx.Request.InputStream, Encoding.UTF8)) body = r.ReadToEnd();
                    var answer = Handle(ctx.Request.Url.AbsolutePath.TrimEnd('/').ToLowerInvariant(), ctx.Request.Headers, body, ctx.Request.QueryString);
                    Reply(ctx, answer.Item1, answer.Item2);
                }
                catch (Exception ex)
                {
                    Console.WriteLine("  error: " + ex.Message);
                    bool bad = ex is JsonException || ex is FormatException || ex is CryptographicException || ex is InvalidCastException;
                    try { Reply(ctx, bad ? 400 : 500, Json(new { status = "FAILED", message = ex.Message })); } catch (Exception) { }
                }
            }
        }

        private static void Reply(HttpListenerContext ctx, int status, string text)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = text.StartsWith("{") ? "application/json" : "text/plain";
            ctx.Response.ContentLength64 = bytes.Length;
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.OutputStream.Close();
        }

        private Tuple<int, string> Handle(string path, System.Collections.Specialized.NameValueCollection headers, string body,
            System.Collections.Specialized.NameValueCollection query)
        {
            if (path.EndsWith("/taxpayer/search")) return Answer(200, TaxpayerSearch(query["action"], query["gstin"]));
            if (path.EndsWith("/oauth/token")) return Token(headers["clientid"], headers["client-secret"]);
            if (path.EndsWith("/account/login")) return Gateway(headers, body, false);
            if (path.EndsWith("/otpaa/aa")) return Gateway(headers, body, true);
            if (path.EndsWith("/otp/request")) return Answer(200, OtpRequest(JObject.Parse(body)));
            if (path.EndsWith("/otp/validate")) return Answer(200, OtpValidate(JObject.Parse(body)));
            if (path.EndsWith("/dsc/register")) return Answer(200, DscRegister(JObject.Parse(body)));
            if (path.EndsWith("/returns/gstr2b") || path.EndsWith("/returns/gstr2a")) return HandleGstr2(path, query, headers);
            if (path.Contains("/einvoice/")) return HandleEInvoice(path, headers, body);
            if (path.Contains("/ewaybill/")) return HandleEwayBill(path, headers, body);
            var returns = HandleReturns(path, query, headers, body);
            if (returns != null) return returns;
            return Answer(404, new { status = "FAILED", message = "No such endpoint: " + path });
        }
        #endregion

        #region Gateway
        private Tuple<int, string> Token(string clientId, string secret)
        {
            lock (sync)
            {
                if (clientId == null || !clients.TryGetValue(clientId, out var s) || s != secret)
                    return Answer(401, new { access_token = "", error = "invalid_client" });
                string token = NewToken();
                accessTokens.Add(token);
                return Answer(200, new { access_token = token, token_type = "bearer" });
            }
        }

        /// <summary>account/login (otpaa = false) and OTPAA/AA (otpaa = true): SEK- and AES-encrypted both ways.</summary>
        private Tuple<int, string> Gateway(System.Collections.Specialized.NameValueCollection headers, string body, bool otpaa)
        {
            string auth = headers["Authorization"] ?? "";
            string bearer = auth.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase) ? auth.Substring(7).Trim() : null;
            bool bearerOk, authOk;
            lock (sync)
            {
                bearerOk = bearer != null && accessTokens.Contains(bearer);
                authOk = headers["authorization-token"] is string a && authorizationTokens.Contains(a);
            }
            if (!otpaa && !bearerOk) return Tuple.Create(401, "Unauthorized: no valid bearer token");

            var request = JObject.Parse(body);
            byte[] key;
            try
            {
                byte[] sek = ((RSA)gateway.PrivateKey).Decrypt(Convert.FromBase64String((string)request["SEK"]), RSAEncryptionPadding.Pkcs1);
                key = Convert.FromBase64String(Encoding.ASCII.GetString(sek));
                if (key.Length != 32) throw new CryptographicException("session key is not 32 bytes");
            }
            catch (Exception ex) when (ex is CryptographicException || ex is FormatException || ex is ArgumentNullException)
            {
                return Tuple.Create(400, "Bad SEK: " + ex.Message);
            }
            if (otpaa && !(bearerOk && authOk)) return Tuple.Create(401, Aes(key, true, Json(new { Status = "false", Data = (string)null })));

            string data = Aes(key, false, (string)request["Data"]);
            string inner;
            if (otpaa)
            {
                var token = JToken.Parse(data);
                var rows = token is JArray arr ? arr.OfType<JObject>().ToList() : new List<JObject> { (JObject)token };
                lock (sync) otpaaRows.AddRange(rows);
                inner = Json(new { Received = rows.Count });
            }
            else
            {
                var login = JObject.Parse(data);
                string user = (string)login["UserName"], password = (string)login["Password"];
                lock (sync)
                {
                    if (user == null || !users.TryGetValue(user, out var p) || p != password)
                        return Tuple.Create(200, Aes(key, true, Json(new { Status = "false", Data = (string)null })));
                }
                string token = NewToken();
                lock (sync) authorizationTokens.Add(token);
                long n = BitConverter.ToUInt32(SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes(user)), 0) % 900000 + 100000;
                inner = Json(new
                {
                    AuthorizatoToken = token,
                    SubscriptionID = "SUB" + n,
                    SubscriberID = (n + 1).ToString(),
                    SubscriberBusinessID = (n + 2).ToString(),
                    SubscriberPersionID = (n + 3).ToString(),
                    SubscriberUserID = (n + 4).ToString(),
                    UserID = n.ToString(),
                    UserType = "Subscriber"
                });
            }
            return Tuple.Create(200, Aes(key, true, Json(new { Status = "true", Data = Aes(key, true, inner) })));
        }

        /// <summary>AES-256-ECB with PKCS7: encrypt ASCII text to Base64, or decrypt Base64 to text.</summary>
        private static string Aes(byte[] key, bool encrypt, string text)
        {
            using (var aes = System.Security.Cryptography.Aes.Create())
            {
                aes.KeySize = 256; aes.Key = key; aes.Mode = CipherMode.ECB; aes.Padding = PaddingMode.PKCS7;
                byte[] input = encrypt ? Encoding.ASCII.GetBytes(text) : Convert.FromBase64String(text);
                using (var t = encrypt ? aes.CreateEncryptor() : aes.CreateDecryptor())
                {
                    byte[] output = t.TransformFinalBlock(input, 0, input.Length);
                    return encrypt ? Convert.ToBase64String(output) : Encoding.ASCII.GetString(output);
                }
            }
        }
        #endregion

        #region OTP and DSC registration
        private object OtpRequest(JObject req)
        {
            string gstNo = ((string)req["gstno"])?.Trim();
            if (string.IsNullOrEmpty(gstNo)) return new { status = "FAILED", message = "GST No is required" };
            byte[] b = new byte[4];
            using (var rng = RandomNumberGenerator.Create()) rng.GetBytes(b);
            string otp = (BitConverter.ToUInt32(b, 0) % 900000 + 100000).ToString();
            lock (sync) { otps[gstNo] = otp; verified.Remove(gstNo); }
            // The OTP is only written to the console and never delivered anywhere, whereas the
            // real portal sends it to the taxpayer's registered mobile number and email.
            Console.WriteLine("OTP for " + gstNo + ": " + otp);
            return new { status = "SUCCESS", message = "OTP sent" };
        }

        private object OtpValidate(JObject req)
        {
            string gstNo = ((string)req["gstno"])?.Trim() ?? "";
            string given = req["otp"]?.ToString().Trim();
            lock (sync)
            {
                if (otps.TryGetValue(gstNo, out var kept) && decimal.TryParse(given, System.Globalization.NumberStyles.Number,
                        System.Globalization.CultureInfo.InvariantCulture, out var number) && number == decimal.Parse(kept))
                {
                    otps.Remove(gstNo);
                    verified.Add(gstNo);
                    return new { status = "SUCCESS" };
                }
            }
            return new { status = "FAILED", message = "Invalid OTP" };
        }

        private object DscRegister(JObject req)
        {
            string pan = (string)req["pan"] ?? "", gstNo = ((string)req["gstno"])?.Trim() ?? "";
            lock (sync)
            {
                if (!verified.Remove(gstNo)) return new { status = "FAILED", message = "GST No " + gstNo + " is not verified by OTP" };
            }
            var cms = new SignedCms();
            try
            {
                cms.Decode(Convert.FromBase64String((string)req["sign"] ?? ""));
                cms.CheckSignature(true);
            }
            catch (Exception ex) when (ex is CryptographicException || ex is FormatException)
            {
                return new { status = "FAILED", message = "Bad signature: " + ex.Message };
            }
            string expected;
            using (var sha = SHA256.Create())
                expected = string.Concat(sha.ComputeHash(Encoding.ASCII.GetBytes(Convert.ToBase64String(Encoding.UTF8.GetBytes(pan))))
                    .Select(x => x.ToString("x2")));
            if (Encoding.UTF8.GetString(cms.ContentInfo.Content) != expected)
                return new { status = "FAILED", message = "Signed content does not match PAN " + pan };
            var signer = cms.SignerInfos.Count > 0 ? cms.SignerInfos[0].Certificate : null;
            if (signer == null) return new { status = "FAILED", message = "Bad signature: no signer certificate" };
            lock (sync) dscs[pan] = Tuple.Create(new X509Certificate2(signer.RawData), gstNo);
            return new { status = "SUCCESS", message = "DSC registered for PAN " + pan };
        }
        #endregion

        #region Taxpayer search
        /// <summary>
        /// action=TP: a GSTIN whose check digit is right and that was registered (AddTaxpayer) is found, with its legal name;
        /// a wrong check digit is an invalid GSTIN; a right one not registered has no record.
        /// </summary>
        private object TaxpayerSearch(string action, string gstin)
        {
            gstin = (gstin ?? "").Trim().ToUpperInvariant();
            if (action != "TP") return new { status_cd = "0", error = new { error_cd = "SWEB_9000", message = "Invalid action " + action } };
            if (!IsValidGstin(gstin)) return new { status_cd = "0", error = new { error_cd = "SWEB_9035", message = "Invalid GSTIN " + gstin } };
            string name;
            lock (sync) if (!taxpayers.TryGetValue(gstin, out name)) name = null;
            if (name == null) return new { status_cd = "0", error = new { error_cd = "SWEB_9036", message = "No records found for GSTIN " + gstin } };
            // Every registered GSTIN comes back with only its GSTIN, legal name and a fixed
            // "Active" status, whereas the real taxpayer search reports the registration's actual
            // status along with further details.
            return new { status_cd = "1", data = new { gstin, lgnm = name, sts = "Active" } };
        }

        /// <summary>15 characters: state code, PAN, entity number, 'Z', and the check digit (mod 36) of the first 14.</summary>
        public static bool IsValidGstin(string gstin)
        {
            const string chars = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ";
            if (gstin == null || gstin.Length != 15 || !System.Text.RegularExpressions.Regex.IsMatch(gstin, "^[0-9]{2}[A-Z]{5}[0-9]{4}[A-Z][0-9A-Z]Z[0-9A-Z]$")) return false;
            int sum = 0;
            for (int i = 0; i < 14; i++)
            {
                int product = chars.IndexOf(gstin[i]) * (i % 2 == 0 ? 1 : 2);
                sum += product / 36 + product % 36;
            }
            return chars[(36 - sum % 36) % 36] == gstin[14];
        }
        #endregion

        #region Helpers
        private static string NewToken()
        {
            byte[] b = new byte[24];
            using (var rng = RandomNumberGenerator.Create()) rng.GetBytes(b);
            return string.Concat(b.Select(x => x.ToString("x2")));
        }

        private static string Json(object o) =>
            JsonConvert.SerializeObject(o, new JsonSerializerSettings { StringEscapeHandling = StringEscapeHandling.EscapeNonAscii });

        private static Tuple<int, string> Answer(int status, object o) => Tuple.Create(status, Json(o));

        private static void OpenSsl(string directory, string arguments)
        {
            var psi = new ProcessStartInfo("openssl", arguments)
            {
                WorkingDirectory = directory, UseShellExecute = false,
                RedirectStandardOutput = true, RedirectStandardError = true
            };
            using (var p = Process.Start(psi))
            {
                var err = p.StandardError.ReadToEndAsync();
                p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode != 0) throw new InvalidOperationException("openssl " + arguments + " failed: " + err.Result);
            }
        }
        #endregion
    }
}
