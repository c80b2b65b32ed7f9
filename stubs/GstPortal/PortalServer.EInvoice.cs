// Stand-in for NIC's e-invoice system (and the e-way bills it makes with an IRN): authentication of a GSTIN,
// IRN generation with a signed invoice and signed QR payload (signed with the stand-in's own RSA key),
// optional e-way bill, IRN and e-way bill cancellation within 24 hours. It keeps what it registers in memory.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace GstPortal
{
    public partial class PortalServer
    {
        #region Fields
        private readonly Dictionary<string, string> einvoiceTokens = new Dictionary<string, string>();
        private readonly Dictionary<string, RegisteredIrn> irns = new Dictionary<string, RegisteredIrn>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<decimal, RegisteredEwayBill> ewayBills = new Dictionary<decimal, RegisteredEwayBill>();
        private readonly RSA einvoiceKey = RSA.Create();
        private long lastEInvoiceNumber;

        private sealed class RegisteredIrn
        {
            public string Gstin, Irn, AckNo, SignedQrCode;
            public DateTime AckDate;
            public DateTime? CancelDate;
            public decimal EwbNo;
        }

        private sealed class RegisteredEwayBill
        {
            public string Gstin, Irn;
            public DateTime Date, ValidTill;
            public DateTime? CancelDate;
        }
        #endregion

        #region Routes
        /// <summary>/einvoice/auth, /einvoice/generate, /einvoice/cancel and /einvoice/ewaybill/cancel.</summary>
        private Tuple<int, string> HandleEInvoice(string path, NameValueCollection headers, string body)
        {
            JObject request = string.IsNullOrWhiteSpace(body) ? new JObject() : JObject.Parse(body);
            string gstin = ((string)request["gstin"] ?? "").Trim();
            if (path.EndsWith("/einvoice/auth")) return Answer(200, EInvoiceAuth(gstin, (string)request["username"], (string)request["password"]));
            bool authenticated;
            lock (sync) authenticated = headers["einv-token"] != null && einvoiceTokens.TryGetValue(headers["einv-token"], out var g) && string.Equals(g, gstin, StringComparison.OrdinalIgnoreCase);
            if (!authenticated) return Answer(200, EInvoiceRefusal("1005", "Invalid Token for GSTIN " + gstin));
            if (path.EndsWith("/einvoice/generate")) return Answer(200, EInvoiceGenerate(gstin, (JArray)request["invoices"] ?? new JArray()));
            if (path.EndsWith("/einvoice/cancel")) return Answer(200, IrnCancel(gstin, (JArray)request["cancelIRNDetails"] ?? new JArray()));
            if (path.EndsWith("/einvoice/ewaybill/cancel")) return Answer(200, EwayBillCancel(gstin, (JArray)request["ewaybills"] ?? new JArray()));
            return Answer(404, new { status = "FAILED", message = "No such endpoint: " + path });
        }

        private static JObject EInvoiceRefusal(string code, string message) => new JObject
        {
            ["status_cd"] = "0",
            ["error"] = new JArray(ErrorItem(code, message)),
            ["data"] = new JArray(new JObject { ["errors"] = new JArray(ErrorItem(code, message)) })
        };

        private static JObject ErrorItem(string code, string message) => new JObject { ["error_cd"] = code, ["error_msg"] = message };
        #endregion

        #region Authentication
        /// <summary>A valid GSTIN and a gateway user give a token for that GSTIN.</summary>
        private JObject EInvoiceAuth(string gstin, string userName, string password)
        {
            if (!IsValidGstin(gstin)) return EInvoiceRefusal("3028", "GSTIN " + gstin + " is invalid");
            lock (sync)
            {
                if (userName == null || !users.TryGetValue(userName, out var kept) || kept != password) return EInvoiceRefusal("1004", "Invalid user name or password");
                string token = NewToken();
                // The token is stored with no expiry and is never checked against the TokenExpiry
                // it reports, so it works for as long as the server runs; tokens from the NIC
                // gateway lapse after their expiry time.
                einvoiceTokens[token] = gstin;
                // The answer is plain JSON with no session encryption key. The NIC gateway instead
                // returns an encrypted SEK and encrypts the data of later responses with it, and
                // it takes the password encrypted with its public key together with an app key,
                // where this stub compares the password as sent.
                return new JObject { ["status_cd"] = "1", ["data"] = new JObject { ["AuthToken"] = token, ["TokenExpiry"] = DateTime.Now.AddHours(6).ToString("yyyy-MM-dd HH:mm:ss") } };
            }
        }
        #endregion

        #region Generate
        /// <summary>Checks each invoice and registers those that pass: IRN, acknowledgement, signed invoice and QR, and an e-way bill when asked.</summary>
        private JObject EInvoiceGenerate(string gstin, JArray invoices)
        {
            JArray data = new JArray();
            JArray errors = new JArray();
            foreach (JObject invoice in invoices.OfType<JObject>())
            {
                JObject answer = new JObject { ["referenceId"] = invoice["referenceId"], ["tableName"] = invoice["tableName"] };
                string error = CheckInvoice(gstin, invoice, out string irn);
                if (error != null)
                {
                    string code = error.Split(':')[0];
                    JObject item = ErrorItem(code, error.Substring(code.Length + 1).Trim() + " (" + (string)invoice["DocDtls"]?["No"] + ")");
                    answer["errors"] = new JArray(item);
                    errors.Add(item.DeepClone());
                    data.Add(answer);
                    continue;
                }
                DateTime now = DateTime.Now;
                RegisteredIrn registered;
                lock (sync)
                {
                    registered = new RegisteredIrn { Gstin = gstin, Irn = irn, AckNo = now.ToString("yyMM") + (1000000000L + ++lastEInvoiceNumber), AckDate = now };
                    irns[irn] = registered;
                }
                JObject qr = new JObject
                {
                    ["SellerGstin"] = gstin, ["BuyerGstin"] = invoice["BuyerDtls"]?["Gstin"], ["DocNo"] = invoice["DocDtls"]?["No"], ["DocTyp"] = invoice["DocDtls"]?["Typ"],
                    ["DocDt"] = invoice["DocDtls"]?["Dt"], ["TotInvVal"] = invoice["ValDtls"]?["TotInvVal"], ["ItemCnt"] = ((JArray)invoice["ItemList"]).Count,
                    ["MainHsnCode"] = invoice["ItemList"]?[0]?["HsnCd"], ["Irn"] = irn, ["IrnDt"] = now.ToString("yyyy-MM-dd HH:mm:ss")
                };
                JObject signedInvoice = new JObject { ["AckNo"] = registered.AckNo, ["AckDt"] = now.ToString("yyyy-MM-dd HH:mm:ss"), ["Irn"] = irn, ["Invoice"] = invoice };
                registered.SignedQrCode = Sign(qr);
                JObject response = new JObject
                {
                    ["AckNo"] = registered.AckNo, ["AckDt"] = now.ToString("yyyy-MM-dd HH:mm:ss"), ["Irn"] = irn,
                    ["SignedInvoice"] = Sign(signedInvoice), ["SignedQRcode"] = registered.SignedQrCode, ["EwbNo"] = null, ["EwbDt"] = null, ["EwbValidTill"] = null
                };
                JObject ewb = invoice["EwbDtls"] as JObject;
                if (ewb != null)
                {
                    int distance = (int?)ewb["Distance"] ?? 0;
                    string transMode = (string)ewb["TransMode"];
                    if (distance <= 0 || distance > 4000)
                        response["Remarks"] = "4002: E-way bill not generated: the distance must be from 1 to 4000 km";
                    else if (string.IsNullOrEmpty(transMode) && string.IsNullOrEmpty((string)ewb["TransId"]))
                        response["Remarks"] = "4003: E-way bill not generated: give the transport mode or the transporter";
                    else if (transMode == "1" && string.IsNullOrEmpty((string)ewb["VehNo"]) && string.IsNullOrEmpty((string)ewb["TransId"]))
                        response["Remarks"] = "4004: E-way bill not generated: the vehicle no. is required by road";
                    else
                    {
                        // Valid one day per 200 km (part of it counting as a day), to midnight of the last day.
                        DateTime validTill = now.Date.AddDays((distance + 199) / 200).AddSeconds(-1);
                        decimal ewbNo;
                        lock (sync)
                        {
                            ewbNo = 100000000000m + (decimal)(now.Ticks % 10000000) * 10000 + ++lastEInvoiceNumber;
                            ewayBills[ewbNo] = new RegisteredEwayBill { Gstin = gstin, Irn = irn, Date = now, ValidTill = validTill };
                            registered.EwbNo = ewbNo;
                        }
                        response["EwbNo"] = ewbNo.ToString("0");
                        response["EwbDt"] = now.ToString("yyyy-MM-dd HH:mm:ss");
                        response["EwbValidTill"] = validTill.ToString("yyyy-MM-dd HH:mm:ss");
                    }
                }
                answer["Response"] = response;
                data.Add(answer);
            }
            return new JObject { ["status_cd"] = errors.Count == 0 ? "1" : "0", ["error"] = errors, ["data"] = data };
        }

        /// <summary>The refusal ("code: message") of an invoice, or null; <paramref name="irn"/> is its IRN.</summary>
        private string CheckInvoice(string gstin, JObject invoice, out string irn)
        {
            irn = null;
            JObject seller = invoice["SellerDtls"] as JObject, buyer = invoice["BuyerDtls"] as JObject, doc = invoice["DocDtls"] as JObject, values = invoice["ValDtls"] as JObject;
            JArray items = invoice["ItemList"] as JArray;
            if (seller == null || buyer == null || doc == null || values == null) return "2172: The seller, buyer, document and value details are required";
            if (!string.Equals((string)seller["Gstin"], gstin, StringComparison.OrdinalIgnoreCase)) return "2160: The seller GSTIN is not the GSTIN authenticated";
            if ((string)buyer["Gstin"] != "URP" && !IsValidGstin((string)buyer["Gstin"])) return "3028: The buyer GSTIN " + (string)buyer["Gstin"] + " is invalid";
            if (string.Equals((string)buyer["Gstin"], gstin, StringComparison.OrdinalIgnoreCase)) return "2211: The buyer GSTIN is the seller GSTIN";
            string number = ((string)doc["No"] ?? "").Trim(), type = ((string)doc["Typ"] ?? "").Trim().ToUpperInvariant();
            if (number.Length == 0 || number.Length > 16 || !System.Text.RegularExpressions.Regex.IsMatch(number, "^[A-Za-z1-9][A-Za-z0-9/-]*$")) return "2181: The document no. " + number + " is invalid";
            if (type != "INV" && type != "CRN" && type != "DBN") return "2182: The document type " + type + " is invalid";
            if (!DateTime.TryParseExact((string)doc["Dt"], "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime date) || date > DateTime.Today)
                return "2183: The document date " + (string)doc["Dt"] + " is invalid or in the future";
            if (items == null || items.Count == 0) return "2189: The invoice has no item lines";
            Func<string, decimal> sum = field => items.Sum(i => (decimal?)i[field] ?? 0);
            Func<string, decimal> value = field => (decimal?)values[field] ?? 0;
            foreach (var pair in new[] { Tuple.Create("AssVal", "AssAmt"), Tuple.Create("IgstVal", "IgstAmt"), Tuple.Create("CgstVal", "CgstAmt"), Tuple.Create("SgstVal", "SgstAmt"), Tuple.Create("CesVal", "CesAmt") })
            {
                if (Math.Abs(value(pair.Item1) - sum(pair.Item2)) > 1) return "2194: " + pair.Item1 + " " + value(pair.Item1) + " is not the total of the items' " + pair.Item2 + " " + sum(pair.Item2);
            }
            decimal total = value("AssVal") + value("IgstVal") + value("CgstVal") + value("SgstVal") + value("CesVal") + value("OthChrg") + value("RndOffAmt");
            if (Math.Abs(value("TotInvVal") - total) > 1) return "2195: The total invoice value " + value("TotInvVal") + " is not the assessable value and taxes " + total;
            string fy = date.Month >= 4 ? date.Year + "-" + (date.Year + 1) % 100 : (date.Year - 1) + "-" + date.Year % 100;
            using (SHA256 sha = SHA256.Create())
                irn = string.Concat(sha.ComputeHash(Encoding.UTF8.GetBytes(gstin.ToUpperInvariant() + fy + type + number.ToUpperInvariant())).Select(b => b.ToString("x2")));
            lock (sync)
            {
                if (irns.TryGetValue(irn, out var known))
                    return known.CancelDate == null ? "2150: Duplicate IRN " + irn : "2270: The document was cancelled; a cancelled document no. cannot be registered again";
            }
            return null;
        }

        /// <summary>A JWS of <paramref name="payload"/>: header, payload and RS256 signature with the stand-in's key, base64url.</summary>
        private string Sign(JObject payload)
        {
            Func<byte[], string> b64 = bytes => Convert.ToBase64String(bytes).TrimEnd('=').Replace('+', '-').Replace('/', '_');
            string head = b64(Encoding.UTF8.GetBytes("{\"alg\":\"RS256\",\"typ\":\"JWT\"}")) + "." + b64(Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(new JObject { ["data"] = payload.ToString(Formatting.None) })));
            byte[] signature;
            lock (sync) signature = einvoiceKey.SignData(Encoding.ASCII.GetBytes(head), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
            return head + "." + b64(signature);
        }
        #endregion

        #region Cancel
        /// <summary>Cancels each IRN of <paramref name="gstin"/> within 24 hours of its acknowledgement, and its e-way bill.</summary>
        private JObject IrnCancel(string gstin, JArray details)
        {
            JArray data = new JArray();
            foreach (JObject detail in details.OfType<JObject>())
            {
                string irn = (string)detail["Irn"];
                int reason = int.TryParse((string)detail["CnlRsn"], out int r) ? r : 0;
                lock (sync)
                {
                    if (irn == null || !irns.TryGetValue(irn, out var known) || !string.Equals(known.Gstin, gstin, StringComparison.OrdinalIgnoreCase)) return EInvoiceRefusal("2154", "No IRN " + irn + " of GSTIN " + gstin);
                    if (known.CancelDate != null) return EInvoiceRefusal("9999", "The IRN " + irn + " is already cancelled");
                    if (reason < 1 || reason > 4) return EInvoiceRefusal("2166", "Invalid cancel reason " + (string)detail["CnlRsn"]);
                    if (string.IsNullOrWhiteSpace((string)detail["CnlRem"])) return EInvoiceRefusal("2167", "The cancel remark is required");
                    if (DateTime.Now > known.AckDate.AddHours(24)) return EInvoiceRefusal("2270", "The IRN can be cancelled only within 24 hours of its acknowledgement");
                    DateTime now = DateTime.Now;
                    known.CancelDate = now;
                    // An IRN that has a live e-way bill is cancelled here, and that e-way bill is
                    // cancelled with it. On the NIC system such an IRN cannot be cancelled until
                    // its e-way bill has been cancelled first.
                    if (known.EwbNo > 0 && ewayBills.TryGetValue(known.EwbNo, out var ewb) && ewb.CancelDate == null) ewb.CancelDate = now;
                    data.Add(new JObject { ["cancelDetails"] = new JObject { ["Irn"] = irn, ["cancelDate"] = now.ToString("yyyy-MM-dd HH:mm:ss") } });
                }
            }
            return new JObject { ["status_cd"] = "1", ["data"] = data };
        }

        /// <summary>Cancels each e-way bill of <paramref name="gstin"/> within 24 hours of its generation.</summary>
        private JObject EwayBillCancel(string gstin, JArray bills)
        {
            JArray data = new JArray();
            foreach (JObject bill in bills.OfType<JObject>())
            {
                decimal number = (decimal?)bill["ewbNo"] ?? 0;
                int reason = (int?)bill["cancelRsnCode"] ?? 0;
                lock (sync)
                {
                    if (!ewayBills.TryGetValue(number, out var known) || !string.Equals(known.Gstin, gstin, StringComparison.OrdinalIgnoreCase)) return EInvoiceRefusal("312", "No e-way bill " + number + " of GSTIN " + gstin);
                    if (known.CancelDate != null) return EInvoiceRefusal("313", "The e-way bill " + number + " is already cancelled");
                    if (reason < 1 || reason > 4) return EInvoiceRefusal("314", "Invalid cancel reason " + reason);
                    if (DateTime.Now > known.Date.AddHours(24)) return EInvoiceRefusal("315", "The e-way bill can be cancelled only within 24 hours of its generation");
                    known.CancelDate = DateTime.Now;
                    data.Add(new JObject { ["cancelEwayBill"] = new JObject { ["ewbNo"] = number, ["cancelDate"] = known.CancelDate.Value.ToString("yyyy-MM-dd HH:mm:ss") } });
                }
            }
            return new JObject { ["status_cd"] = "1", ["data"] = data };
        }
        #endregion
    }
}
