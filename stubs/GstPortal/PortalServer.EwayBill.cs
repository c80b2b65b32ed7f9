// Stand-in for NIC's e-way bill system: authentication of a GSTIN for a gateway user, generation of e-way bills (each bill
// checked: GSTINs, PIN codes, document, values, transport mode and its fields, distance), with a number, a date and a validity
// of one day per 200 km; cancellation within 24 hours; the distance between two PIN codes from the table of PIN code places
// it holds. The bills are those of the e-invoice system (one register), kept in memory.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace GstPortal
{
    public partial class PortalServer
    {
        #region Fields
        private readonly Dictionary<string, string> ewayBillTokens = new Dictionary<string, string>();
        /// <summary>The live e-way bill of each document (supplier GSTIN, document type and number).</summary>
        private readonly Dictionary<string, decimal> ewayBillDocuments = new Dictionary<string, decimal>(StringComparer.OrdinalIgnoreCase);

        /// <summary>The PIN code places the stand-in knows: place, latitude, longitude.</summary>
        private static readonly Dictionary<string, Tuple<string, double, double>> pinCodePlaces = new Dictionary<string, Tuple<string, double, double>>
        {
            { "411001", Tuple.Create("Pune", 18.5204, 73.8567) },
            { "422001", Tuple.Create("Nashik", 19.9975, 73.7898) },
            { "400001", Tuple.Create("Mumbai", 18.9388, 72.8354) },
            { "560001", Tuple.Create("Bengaluru", 12.9716, 77.5946) },
            { "600001", Tuple.Create("Chennai", 13.0827, 80.2707) },
            { "500001", Tuple.Create("Hyderabad", 17.3850, 78.4867) },
            { "110001", Tuple.Create("New Delhi", 28.6139, 77.2090) },
            { "700001", Tuple.Create("Kolkata", 22.5726, 88.3639) },
            { "380001", Tuple.Create("Ahmedabad", 23.0225, 72.5714) },
            { "302001", Tuple.Create("Jaipur", 26.9124, 75.7873) },
            { "781001", Tuple.Create("Guwahati", 26.1445, 91.7362) },
            { "695001", Tuple.Create("Thiruvananthapuram", 8.5241, 76.9366) }
        };
        #endregion

        #region Routes
        /// <summary>/ewaybill/auth, /ewaybill/generate, /ewaybill/cancel and /ewaybill/distance.</summary>
        private Tuple<int, string> HandleEwayBill(string path, NameValueCollection headers, string body)
        {
            JObject request = string.IsNullOrWhiteSpace(body) ? new JObject() : JObject.Parse(body);
            string gstin = ((string)request["gstin"] ?? "").Trim();
            if (path.EndsWith("/ewaybill/distance"))
            {
                int km = PinDistance((string)request["fromPincode"], (string)request["toPincode"]);
                return Answer(200, km > 0 ? new JObject { ["status_cd"] = "1", ["data"] = new JObject { ["distance"] = km } } : EwayBillRefusal("702", "The distance between these PIN codes is not known"));
            }
            if (path.EndsWith("/ewaybill/auth"))
            {
                lock (sync)
                {
                    if (!IsValidGstin(gstin)) return Answer(200, EwayBillRefusal("238", "GSTIN " + gstin + " is invalid"));
                    string user = (string)request["username"];
                    if (user == null || !users.TryGetValue(user, out var kept) || kept != (string)request["password"]) return Answer(200, EwayBillRefusal("108", "Invalid user name or password"));
                    string token = NewToken();
                    // As with the e-invoice token, this one is kept with no expiry and is never
                    // checked for one, unlike NIC gateway tokens, which lapse.
                    ewayBillTokens[token] = gstin;
                    // Only a plain token comes back. There is no encrypted session key, and the
                    // password was compared in plain text, whereas the NIC e-way bill API takes
                    // the credentials encrypted and answers with an encrypted SEK.
                    return Answer(200, new JObject { ["status_cd"] = "1", ["data"] = new JObject { ["AuthToken"] = token } });
                }
            }
            bool authenticated;
            lock (sync) authenticated = headers["ewb-token"] != null && ewayBillTokens.TryGetValue(headers["ewb-token"], out var g) && string.Equals(g, gstin, StringComparison.OrdinalIgnoreCase);
            if (!authenticated) return Answer(200, EwayBillRefusal("106", "Invalid token for GSTIN " + gstin));
            if (path.EndsWith("/ewaybill/generate")) return Answer(200, EwayBillGenerate(gstin, (JArray)request["ewayBills"] ?? new JArray()));
            if (path.EndsWith("/ewaybill/cancel")) return Answer(200, EwayBillCancel(gstin, (JArray)request["ewaybills"] ?? new JArray()));
            return Answer(404, new { status = "FAILED", message = "No such endpoint: " + path });
        }

        private static JObject EwayBillRefusal(string code, string message) => new JObject { ["status_cd"] = "0", ["error"] = ErrorItem(code, message) };
        #endregion

        #region Generation
        /// <summary>Each bill answered with its number, date and validity, or with its error; the document's keys are sent back.</summary>
        private JObject EwayBillGenerate(string gstin, JArray bills)
        {
            JArray answered = new JArray();
            foreach (JObject bill in bills.OfType<JObject>())
            {
                JObject answer = new JObject { ["tableName"] = bill["tableName"], ["referenceId"] = bill["referenceId"], ["docNo"] = bill["docNo"] };
                string error = CheckEwayBill(gstin, bill, out int distance);
                string key = gstin + "|" + (string)bill["docType"] + "|" + (string)bill["docNo"];
                lock (sync)
                {
                    if (error == null && ewayBillDocuments.TryGetValue(key, out decimal live) && ewayBills.TryGetValue(live, out var known) && known.CancelDate == null)
                        error = "604: An e-way bill (" + live + ") is already generated for this document";
                    if (error != null)
                    {
                        answer["error_cd"] = error.Substring(0, error.IndexOf(':'));
                        answer["error_msg"] = error.Substring(error.IndexOf(':') + 2);
                    }
                    else
                    {
                        DateTime now = DateTime.Now;
                        DateTime validTill = now.Date.AddDays((distance + 199) / 200).AddSeconds(-1);
                        decimal number = 100000000000m + (decimal)(now.Ticks % 10000000) * 10000 + ++lastEInvoiceNumber;
                        ewayBills[number] = new RegisteredEwayBill { Gstin = gstin, Date = now, ValidTill = validTill };
                        ewayBillDocuments[key] = number;
                        answer["ewayBillNo"] = number.ToString(CultureInfo.InvariantCulture);
                        answer["ewayBillDate"] = now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                        answer["validUpto"] = validTill.ToString("dd/MM/yyyy hh:mm:ss tt", CultureInfo.InvariantCulture);
                    }
                }
                answered.Add(answer);
            }
            return new JObject { ["status_cd"] = "1", ["gstin"] = gstin, ["ewayBills"] = answered };
        }

        /// <summary>The first fault of a bill ("code: message"), or null; <paramref name="distance"/> is the bill's (from the PIN codes when 0).</summary>
        private string CheckEwayBill(string gstin, JObject bill, out int distance)
        {
            distance = 0;
            string from = (string)bill["fromGstin"] ?? "", to = (string)bill["toGstin"] ?? "";
            if (!string.Equals(from, gstin, StringComparison.OrdinalIgnoreCase)) return "201: The supplier GSTIN " + from + " is not the GSTIN authenticated";
            if (to != "URP" && !IsValidGstin(to)) return "206: The recipient GSTIN " + to + " is invalid";
            string fromPin = ((int?)bill["fromPinCode"] ?? 0).ToString(), toPin = ((int?)bill["toPinCode"] ?? 0).ToString();
            if (fromPin.Length != 6) return "209: The from PIN code " + fromPin + " is invalid";
            if (toPin.Length != 6) return "210: The to PIN code " + toPin + " is invalid";
            string docNo = (string)bill["docNo"] ?? "";
            if (docNo.Length == 0 || docNo.Length > 16) return "211: The document number is invalid";
            if (!new[] { "INV", "BIL", "BOE", "CHL", "CNT", "OTH" }.Contains((string)bill["docType"])) return "212: The document type is invalid";
            if (!DateTime.TryParseExact(((string)bill["docDate"] ?? "").Replace('-', '/').Replace('.', '/'), "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime docDate) || docDate > DateTime.Today)
                return "213: The document date is invalid or in the future";
            decimal total = (decimal?)bill["totalValue"] ?? 0, invoice = (decimal?)bill["totInvValue"] ?? 0;
            decimal taxes = ((decimal?)bill["cgstValue"] ?? 0) + ((decimal?)bill["sgstValue"] ?? 0) + ((decimal?)bill["igstValue"] ?? 0) + ((decimal?)bill["cessValue"] ?? 0) + ((decimal?)bill["cessNonAdvolValue"] ?? 0) + ((decimal?)bill["otherValue"] ?? 0);
            if (invoice <= 0 || total <= 0) return "214: The document values must be positive";
            if (invoice + 2 < total + taxes) return "215: The invoice value is less than the taxable value, taxes and other charges";
            int type = (int?)bill["transactionType"] ?? 0;
            if (type < 1 || type > 4) return "216: The transaction type is invalid";
            string mode = (string)bill["transMode"] ?? "";
            if (mode.Length > 0)
            {
                if (!new[] { "1", "2", "3", "4" }.Contains(mode)) return "217: The transport mode " + mode + " is invalid";
                if (mode == "1" && string.IsNullOrEmpty((string)bill["vehicleNo"]) && string.IsNullOrEmpty((string)bill["transporterid"])) return "218: A vehicle number or a transporter id is needed for road";
                if (mode != "1" && string.IsNullOrEmpty((string)bill["transDocNo"])) return "219: A transport document number is needed for rail, air and ship";
            }
            else if (string.IsNullOrEmpty((string)bill["transporterid"])) return "220: Without a transport mode the transporter id is needed";
            int.TryParse((string)bill["transDistance"] ?? "0", NumberStyles.Number, CultureInfo.InvariantCulture, out distance);
            if (distance == 0) distance = PinDistance(fromPin, toPin);
            if (distance <= 0 || distance > 4000) return "221: The distance must be from 1 to 4000 km";
            return null;
        }

        /// <summary>The road distance (km) between two known PIN code places: the great-circle distance times 1.2, at least 1; 0 when either is unknown.</summary>
        private static int PinDistance(string fromPin, string toPin)
        {
            // Only the twelve PIN codes in pinCodePlaces give a distance, and any other pair gives
            // 0. The figure is the great-circle distance times 1.2 rather than a road distance.
            if (fromPin == null || toPin == null || !pinCodePlaces.TryGetValue(fromPin, out var a) || !pinCodePlaces.TryGetValue(toPin, out var b)) return 0;
            double rad = Math.PI / 180, dLat = (b.Item2 - a.Item2) * rad, dLon = (b.Item3 - a.Item3) * rad;
            double h = Math.Sin(dLat / 2) * Math.Sin(dLat / 2) + Math.Cos(a.Item2 * rad) * Math.Cos(b.Item2 * rad) * Math.Sin(dLon / 2) * Math.Sin(dLon / 2);
            return Math.Max(1, (int)Math.Round(6371 * 2 * Math.Asin(Math.Sqrt(h)) * 1.2));
        }
        #endregion
    }
}
