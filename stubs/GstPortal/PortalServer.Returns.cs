// Stand-in for the GST portal's return filing, used for development and tests: taxpayer
// authentication by OTP, GSTR-1 sections saved (RETSAVE) and their status (RETSTATUS), and the
// submit, summary (RETSUM) and file steps. It keeps what it accepted per GSTIN and period.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Text;
using Newtonsoft.Json.Linq;

namespace GstPortal
{
    public sealed partial class PortalServer
    {
        #region Fields
        private static readonly decimal[] Rates = { 0m, 0.1m, 0.25m, 1m, 1.5m, 3m, 5m, 6m, 7.5m, 12m, 18m, 28m };
        private readonly Dictionary<string, string> taxpayerTokens = new Dictionary<string, string>();
        private readonly Dictionary<string, Gstr1Return> gstr1 = new Dictionary<string, Gstr1Return>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, SavedBatch> batches = new Dictionary<string, SavedBatch>(StringComparer.OrdinalIgnoreCase);
        private int lastNumber = 100000;

        private sealed class Gstr1Return
        {
            public readonly Dictionary<string, List<JObject>> Sections = new Dictionary<string, List<JObject>>(StringComparer.OrdinalIgnoreCase);
            public string SubmitReference;
            public string AckNum;
        }

        private sealed class SavedBatch
        {
            public int StatusCalls;
            public int Accepted;
            public JObject ErrorReport;
        }
        #endregion

        #region Public API
        /// <summary>The documents of a GSTR-1 section (b2b, b2cl, …) that the portal accepted for the GSTIN and period (MMYYYY).</summary>
        public IList<JObject> Gstr1Accepted(string gstin, string period, string section)
        {
            lock (sync)
                return gstr1.TryGetValue(gstin + period, out var r) && r.Sections.TryGetValue(section, out var list) ? list.ToList() : new List<JObject>();
        }

        /// <summary>The acknowledgement number of the filed GSTR-1, or null.</summary>
        public string Gstr1AckNum(string gstin, string period)
        {
            lock (sync) return gstr1.TryGetValue(gstin + period, out var r) ? r.AckNum : null;
        }
        #endregion

        #region Routing
        private Tuple<int, string> HandleReturns(string path, NameValueCollection query, NameValueCollection headers, string body)
        {
            if (path.EndsWith("/authenticate")) return Answer(200, Authenticate(JObject.Parse(body)));
            string gstin = query["gstin"] ?? query["gstno"];
            JObject request = string.IsNullOrWhiteSpace(body) ? new JObject() : JObject.Parse(body);
            gstin = gstin ?? (string)request["gstin"] ?? (string)request["gstno"];
            if (path.EndsWith("/returns/ims")) return Answer(200, Ims(gstin, query, headers, request));
            if (path.EndsWith("/returns/gstr3b") || path.EndsWith("/returns/gstr3b/file"))
            {
                if (!Authenticated(headers["auth-token"], gstin)) return Answer(200, Error("AUTH4037", "Not authenticated for GSTIN " + gstin));
                string period = query["ret_period"] ?? (string)request["ret_period"];
                if (path.EndsWith("/returns/gstr3b")) return Answer(200, new JObject { ["status_cd"] = "1", ["data"] = Gstr3b(gstin, period) });
                // This stub files GSTR-3B at once with a new acknowledgement number. No saved or
                // submitted return, summary or signature is checked first, unlike the portal,
                // which files a return only after it is signed.
                return Answer(200, new JObject { ["status_cd"] = "1", ["ack_num"] = NextNumber("AB" + gstin.Substring(0, 2)) });
            }
            // A saved batch's status is asked by its reference number, which only the uploader holds: no token is needed,
            // so Verify Upload works in a later session too.
            if (path.EndsWith("/returns/gstr1/status")) return Answer(200, Gstr1Status(query["ref_id"]));
            if (path.EndsWith("/returns/gstr1") || path.EndsWith("/gstr1/submit")
                || path.EndsWith("/gstr1/data") || path.EndsWith("/gstr1/file"))
            {
                if (!Authenticated(headers["auth-token"], gstin)) return Answer(200, Error("AUTH4037", "Not authenticated for GSTIN " + gstin));
                string period = query["ret_period"] ?? (string)request["ret_period"];
                if (path.EndsWith("/returns/gstr1")) return Answer(200, Gstr1Save(gstin, period, (JObject)request["data"] ?? request));
                if (path.EndsWith("/gstr1/submit")) return Answer(200, Gstr1Submit(gstin, period));
                if (path.EndsWith("/gstr1/data")) return Answer(200, new JObject { ["status_cd"] = "1", ["data"] = Gstr1Summary(gstin, period) });
                return Answer(200, Gstr1File(request));
            }
            return null;
        }

        private static JObject Error(string code, string message) =>
            new JObject { ["status_cd"] = "0", ["error"] = new JObject { ["error_cd"] = code, ["message"] = message } };

        private string NextNumber(string prefix)
        {
            lock (sync) return prefix + DateTime.Now.ToString("yyMMdd") + (++lastNumber);
        }
        #endregion

        #region Authentication
        /// <summary>OTPREQUEST sends an OTP for the GSTIN; AUTHTOKEN exchanges it for an auth token.</summary>
        private JObject Authenticate(JObject request)
        {
            string gstin = ((string)request["gstin"])?.Trim() ?? "";
            if ((string)request["action"] == "OTPREQUEST")
            {
                OtpRequest(new JObject { ["gstno"] = gstin });
                return new JObject { ["status_cd"] = "1" };
            }
            lock (sync)
            {
                if (!otps.TryGetValue(gstin, out var kept) || kept != request["otp"]?.ToString().Trim())
                    return Error("AUTH4033", "Invalid OTP");
                otps.Remove(gstin);
                string token = NewToken();
                taxpayerTokens[token] = gstin;
                // The token returned here never lapses in this stub: Authenticated only checks
                // that the token is known for the GSTIN, so the expiry sent is not enforced. The
                // portal refuses a token once its expiry has passed.
                return new JObject { ["status_cd"] = "1", ["auth_token"] = token, ["expiry"] = 360 };
            }
        }

        private bool Authenticated(string token, string gstin)
        {
            lock (sync) return token != null && gstin != null && taxpayerTokens.TryGetValue(token, out var g) && string.Equals(g, gstin, StringComparison.OrdinalIgnoreCase);
        }
        #endregion

        #region GSTR-1 save and status
        /// <summary>RETSAVE: checks each document of each section; keeps those it accepts and a report of those it refuses.</summary>
        private JObject Gstr1Save(string gstin, string period, JObject data)
        {
            if (period == null || period.Length != 6) return Error("RET191", "Invalid return period " + period);
            var report = new JObject();
            int accepted = 0;
            lock (sync)
            {
                if (!gstr1.TryGetValue(gstin + period, out var ret)) gstr1[gstin + period] = ret = new Gstr1Return();
                if (ret.SubmitReference != null) return Error("RET13509", "GSTR-1 for " + period + " is already submitted");
                foreach (var section in data.Properties().Where(p => p.Value is JArray || p.Name == "hsn" || p.Name == "doc_issue" || p.Name == "nil"))
                {
                    if (!ret.Sections.TryGetValue(section.Name, out var kept)) ret.Sections[section.Name] = kept = new List<JObject>();
                    foreach (var document in Documents(section.Name, section.Value))
                    {
                        string error = CheckDocument(gstin, period, section.Name, document, kept);
                        if (error == null) { kept.Add(document); accepted++; }
                        else AddError(report, section.Name, document, error);
                    }
                }
            }
            string reference = NextNumber("REF");
            lock (sync) batches[reference] = new SavedBatch { Accepted = accepted, ErrorReport = report.HasValues ? report : null };
            return new JObject { ["status_cd"] = "1", ["reference_id"] = reference };
        }

        /// <summary>The documents of a section, one per invoice/note/row, each carrying its party (ctin, pos, exp_typ) with it.</summary>
        private static IEnumerable<JObject> Documents(string section, JToken value)
        {
            switch (section)
            {
                case "b2b":
                case "cdnr":
                    string list = section == "b2b" ? "inv" : "nt";
                    return value.Children<JObject>().SelectMany(p => p[list].Children<JObject>().Select(d => { var c = (JObject)d.DeepClone(); c["ctin"] = p["ctin"]; return c; }));
                case "b2cl":
                    return value.Children<JObject>().SelectMany(p => p["inv"].Children<JObject>().Select(d => { var c = (JObject)d.DeepClone(); c["pos"] = p["pos"]; return c; }));
                case "exp":
                    return value.Children<JObject>().SelectMany(p => p["inv"].Children<JObject>().Select(d => { var c = (JObject)d.DeepClone(); c["exp_typ"] = p["exp_typ"]; return c; }));
                case "hsn":
                    return value["data"].Children<JObject>();
                case "doc_issue":
                    return value["doc_det"].Children<JObject>();
                case "nil":
                    return value["inv"].Children<JObject>();
                default:
                    return value.Children<JObject>();
            }
        }

        /// <summary>The reason the portal refuses the document, or null when it accepts it.</summary>
        private static string CheckDocument(string gstin, string period, string section, JObject d, List<JObject> kept)
        {
            // A note is known by its own number and date (a CDNR note also names its invoice).
            string number = (string)d["nt_num"] ?? (string)d["inum"];
            if (section == "b2b" || section == "cdnr")
            {
                string ctin = (string)d["ctin"];
                if (!IsValidGstin(ctin)) return "Invalid GSTIN of the recipient: " + ctin;
                if (string.Equals(ctin, gstin, StringComparison.OrdinalIgnoreCase)) return "Recipient GSTIN is the supplier's own GSTIN";
            }
            if (number != null)
            {
                if (number.Length > 16 || !System.Text.RegularExpressions.Regex.IsMatch(number, "^[a-zA-Z0-9/-]+$")) return "Invalid document number " + number;
                if (kept.Any(k => string.Equals((string)k["nt_num"] ?? (string)k["inum"], number, StringComparison.OrdinalIgnoreCase))) return "Duplicate document number " + number;
                string date = (string)d["nt_dt"] ?? (string)d["idt"];
                if (!DateTime.TryParseExact(date, "dd-MM-yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out var when)
                    || when > new DateTime(int.Parse(period.Substring(2)), int.Parse(period.Substring(0, 2)), 1).AddMonths(1).AddDays(-1))
                    return "Invalid document date " + date;
            }
            string pos = (string)d["pos"];
            if (pos != null && !(int.TryParse(pos, out var state) && (state >= 1 && state <= 38 || state == 97))) return "Invalid place of supply " + pos;
            if (section == "b2cl" && pos == gstin.Substring(0, 2)) return "B2CL invoice must be an inter-state supply";
            if (section == "hsn" && !System.Text.RegularExpressions.Regex.IsMatch((string)d["hsn_sc"] ?? "", "^[0-9]{4,8}$")) return "Invalid HSN code " + d["hsn_sc"];
            if (section == "doc_issue")
            {
                foreach (var doc in d["docs"]?.Children<JObject>() ?? Enumerable.Empty<JObject>())
                    if ((int)doc["totnum"] - (int)doc["cancel"] != (int)doc["net_issue"]) return "Net issued is not total less cancelled for " + doc["from"] + "-" + doc["to"];
                return null;
            }
            // Exports are inter-state supplies.
            bool interState = section == "exp" || (pos != null ? pos != gstin.Substring(0, 2) : (string)d["sply_ty"] == "INTER");
            var items = d["itms"] != null ? d["itms"].Children<JObject>().Select(i => (JObject)i["itm_det"] ?? i) : new[] { d };
            foreach (var item in items.Where(i => i["rt"] != null))
            {
                decimal rate = (decimal)item["rt"], value = (decimal?)(item["txval"] ?? item["ad_amt"]) ?? 0m;
                if (!Rates.Contains(rate)) return "Invalid tax rate " + rate;
                decimal igst = (decimal?)item["iamt"] ?? 0m, cgst = (decimal?)item["camt"] ?? 0m, sgst = (decimal?)item["samt"] ?? 0m;
                if (section == "exp" && (string)d["exp_typ"] == "WOPAY")
                {
                    if (igst != 0m) return "Export without payment must carry no IGST";
                }
                else if (interState ? Math.Abs(igst - value * rate / 100m) > 1m || cgst != 0m || sgst != 0m
                                    : Math.Abs(cgst - value * rate / 200m) > 1m || Math.Abs(sgst - value * rate / 200m) > 1m || igst != 0m)
                    return "Tax amounts do not match the rate " + rate + "% on " + value;
            }
            return null;
        }

        /// <summary>Adds the refused document to the section's list of the error report, in the portal's error format.</summary>
        private static void AddError(JObject report, string section, JObject d, string error)
        {
            JObject entry;
            switch (section)
            {
                case "b2b": entry = new JObject { ["ctin"] = d["ctin"], ["inv"] = new JArray(new JObject { ["inum"] = d["inum"], ["idt"] = d["idt"] }) }; break;
                case "b2cl": entry = new JObject { ["pos"] = d["pos"], ["inv"] = new JArray(new JObject { ["inum"] = d["inum"], ["idt"] = d["idt"] }) }; break;
                case "cdnr": entry = new JObject { ["ctin"] = d["ctin"], ["nt"] = new JArray(new JObject { ["nt_num"] = d["nt_num"], ["nt_dt"] = d["nt_dt"], ["inum"] = d["inum"], ["idt"] = d["idt"] }) }; break;
                case "cdnur": entry = new JObject { ["nt_num"] = d["nt_num"], ["nt_dt"] = d["nt_dt"] }; break;
                case "exp": entry = new JObject { ["inv"] = new JArray(new JObject { ["inum"] = d["inum"], ["sbnum"] = d["sbnum"], ["sbdt"] = d["sbdt"] }) }; break;
                case "hsn": entry = new JObject { ["data"] = new JArray(new JObject { ["hsn_sc"] = d["hsn_sc"], ["desc"] = d["desc"], ["uqc"] = d["uqc"] }) }; break;
                case "at": case "txpd": case "b2cs": entry = new JObject { ["pos"] = d["pos"] }; break;
                default:
                    report["error_cd"] = "RET191106";
                    report["error_msg"] = error;
                    return;
            }
            entry["error_msg"] = error;
            if (!(report[section] is JArray list)) report[section] = list = new JArray();
            list.Add(entry);
        }

        /// <summary>RETSTATUS: in progress on the first call after the save, then processed, processed with errors or in error.</summary>
        private JObject Gstr1Status(string reference)
        {
            lock (sync)
            {
                if (reference == null || !batches.TryGetValue(reference, out var batch)) return Error("RET11416", "No such reference " + reference);
                // The first status call on a batch always answers IP and every later call gives
                // the final state. On the portal, how long a batch stays in progress depends on
                // its processing, so a caller may see IP any number of times.
                if (batch.StatusCalls++ == 0) return new JObject { ["status_cd"] = "IP" };
                var answer = new JObject { ["status_cd"] = batch.ErrorReport == null ? "P" : batch.Accepted > 0 ? "PE" : "ER" };
                if (batch.ErrorReport != null) answer["error_report"] = batch.ErrorReport;
                return answer;
            }
        }
        #endregion

        #region GSTR-3B
        /// <summary>
        /// GSTR-3B computed from what the portal holds for the period: outward supplies (3.1, 3.2) from the GSTIN's
        /// accepted GSTR-1, and ITC (4) and reverse-charge inward supplies from the invoices suppliers uploaded naming it.
        /// </summary>
        private JObject Gstr3b(string gstin, string period)
        {
            Func<IEnumerable<JObject>, decimal, JObject> sum = (items, sign) => new JObject
            {
                ["txval"] = sign * items.Sum(i => (decimal?)(i["txval"] ?? i["ad_amt"]) ?? 0m), ["iamt"] = sign * items.Sum(i => (decimal?)i["iamt"] ?? 0m),
                ["camt"] = sign * items.Sum(i => (decimal?)i["camt"] ?? 0m), ["samt"] = sign * items.Sum(i => (decimal?)i["samt"] ?? 0m),
                ["csamt"] = sign * items.Sum(i => (decimal?)i["csamt"] ?? 0m)
            };
            Func<JObject, IEnumerable<JObject>> items = d => d["itms"] != null ? d["itms"].Children<JObject>().Select(i => (JObject)i["itm_det"] ?? i) : new[] { d };
            Func<string, List<JObject>> section = name => Gstr1Accepted(gstin, period, name).ToList();
            List<JObject> inward;
            lock (sync)
                inward = gstr1.Where(r => r.Key.EndsWith(period, StringComparison.OrdinalIgnoreCase) && r.Value.Sections.ContainsKey("b2b"))
                    .SelectMany(r => r.Value.Sections["b2b"]).Where(d => string.Equals((string)d["ctin"], gstin, StringComparison.OrdinalIgnoreCase)).ToList();

            var taxable = section("b2b").Where(d => (string)d["rchrg"] != "Y").Concat(section("b2cl")).Concat(section("b2cs")).Concat(section("at"));
            var notes = section("cdnr").Concat(section("cdnur")).ToList();
            var outward = sum(taxable.SelectMany(items), 1m);
            foreach (var note in notes)
            {
                var value = sum(items(note), (string)note["ntty"] == "C" ? -1m : 1m);
                foreach (var amount in value.Properties()) outward[amount.Name] = (decimal)outward[amount.Name] + (decimal)amount.Value;
            }
            var nil = section("nil");
            var unregistered = section("b2cl").Concat(section("b2cs")).Where(d => (string)d["pos"] != gstin.Substring(0, 2))
                .GroupBy(d => (string)d["pos"]).Select(g => { var t = sum(g.SelectMany(items), 1m); return new JObject { ["pos"] = g.Key, ["txval"] = t["txval"], ["iamt"] = t["iamt"] }; });
            var reverse = inward.Where(d => (string)d["rchrg"] == "Y").SelectMany(items).ToList();
            var other = inward.Where(d => (string)d["rchrg"] != "Y").SelectMany(items).ToList();
            Func<string, IEnumerable<JObject>, JObject> itc = (ty, list) => { var t = sum(list, 1m); t.Remove("txval"); t["ty"] = ty; return t; };
            var available = new JArray(itc("IMPG", new JObject[0]), itc("IMPS", new JObject[0]), itc("ISRC", reverse), itc("ISD", new JObject[0]), itc("OTH", other));
            var net = itc("NET", reverse.Concat(other));
            net.Remove("ty");
            return new JObject
            {
                ["gstin"] = gstin, ["ret_period"] = period,
                ["sup_details"] = new JObject
                {
                    ["osup_det"] = outward, ["osup_zero"] = sum(section("exp").SelectMany(items), 1m),
                    ["osup_nil_exmp"] = new JObject { ["txval"] = nil.Sum(d => ((decimal?)d["nil_amt"] ?? 0m) + ((decimal?)d["expt_amt"] ?? 0m)), ["iamt"] = 0m, ["camt"] = 0m, ["samt"] = 0m, ["csamt"] = 0m },
                    ["isup_rev"] = sum(reverse, 1m),
                    ["osup_nongst"] = new JObject { ["txval"] = nil.Sum(d => (decimal?)d["ngsup_amt"] ?? 0m), ["iamt"] = 0m, ["camt"] = 0m, ["samt"] = 0m, ["csamt"] = 0m }
                },
                ["inter_sup"] = new JObject { ["unreg_details"] = new JArray(unregistered), ["comp_details"] = new JArray(), ["uin_details"] = new JArray() },
                ["itc_elg"] = new JObject
                {
                    ["itc_avl"] = available, ["itc_rev"] = new JArray(itc("RUL", new JObject[0]), itc("OTH", new JObject[0])), ["itc_net"] = net,
                    ["itc_inelg"] = new JArray(itc("RUL", new JObject[0]), itc("OTH", new JObject[0]))
                },
                ["inward_sup"] = new JObject { ["isup_details"] = new JArray(new JObject { ["ty"] = "GST", ["inter"] = 0m, ["intra"] = 0m }, new JObject { ["ty"] = "NONGST", ["inter"] = 0m, ["intra"] = 0m }) },
                ["intr_ltfee"] = new JObject
                {
                    ["intr_details"] = new JObject { ["iamt"] = 0m, ["camt"] = 0m, ["samt"] = 0m, ["csamt"] = 0m },
                    ["ltfee_details"] = new JObject { ["camt"] = 0m, ["samt"] = 0m }
                }
            };
        }
        #endregion

        #region GSTR-1 submit, summary and file
        private JObject Gstr1Submit(string gstin, string period)
        {
            lock (sync)
            {
                if (!gstr1.TryGetValue(gstin + period, out var ret) || ret.Sections.Values.All(s => s.Count == 0))
                    return Error("RET13510", "No GSTR-1 data saved for " + gstin + " and " + period);
                if (ret.SubmitReference != null) return Error("RET13509", "GSTR-1 for " + period + " is already submitted");
                ret.SubmitReference = NextNumber("SUB");
                return new JObject { ["status_cd"] = "1", ["reference_id"] = ret.SubmitReference };
            }
        }

        /// <summary>RETSUM: per section, the number of documents and their value and tax totals, as a JSON text.</summary>
        private string Gstr1Summary(string gstin, string period)
        {
            var sections = new JArray();
            lock (sync)
            {
                if (gstr1.TryGetValue(gstin + period, out var ret))
                    foreach (var section in ret.Sections.Where(s => s.Value.Count > 0).OrderBy(s => s.Key))
                    {
                        var values = section.Value.SelectMany(d => d["itms"] != null ? d["itms"].Children<JObject>().Select(i => (JObject)i["itm_det"] ?? i) : new[] { d }).ToList();
                        Func<string, decimal> total = name => values.Sum(v => (decimal?)v[name] ?? 0m);
                        sections.Add(new JObject
                        {
                            ["sec_nm"] = section.Key.ToUpperInvariant(), ["ttl_rec"] = section.Value.Count,
                            ["ttl_val"] = section.Value.Sum(d => (decimal?)d["val"] ?? 0m), ["ttl_txval"] = total("txval"),
                            ["ttl_igst"] = total("iamt"), ["ttl_cgst"] = total("camt"), ["ttl_sgst"] = total("samt"), ["ttl_cess"] = total("csamt")
                        });
                    }
            }
            return new JObject { ["gstin"] = gstin, ["ret_period"] = period, ["sec_sum"] = sections }.ToString(Newtonsoft.Json.Formatting.None);
        }

        /// <summary>Files the submitted GSTR-1: the signature must be the PAN's registered DSC over the current summary.</summary>
        private JObject Gstr1File(JObject request)
        {
            string gstin = (string)request["gstno"], period = (string)request["ret_period"], pan = (string)request["pan"] ?? "", data = (string)request["data"] ?? "";
            lock (sync)
            {
                if (!gstr1.TryGetValue(gstin + period, out var ret) || ret.SubmitReference == null) return Error("RET13511", "GSTR-1 for " + period + " is not submitted");
                if (ret.AckNum != null) return Error("RET13512", "GSTR-1 for " + period + " is already filed");
                if (!dscs.TryGetValue(pan, out var dsc)) return Error("RET13513", "No DSC registered for PAN " + pan);
                if (data != Gstr1Summary(gstin, period)) return Error("RET13514", "The signed data is not the return summary");
                var cms = new SignedCms();
                try
                {
                    cms.Decode(Convert.FromBase64String((string)request["sign"] ?? ""));
                    cms.CheckSignature(true);
                }
                catch (Exception ex) when (ex is CryptographicException || ex is FormatException)
                {
                    return Error("RET13515", "Bad signature: " + ex.Message);
                }
                if (cms.SignerInfos[0].Certificate?.Thumbprint != dsc.Item1.Thumbprint) return Error("RET13516", "The signature is not made with the DSC registered for PAN " + pan);
                string expected;
                using (var sha = SHA256.Create())
                    expected = string.Concat(sha.ComputeHash(Encoding.ASCII.GetBytes(Convert.ToBase64String(Encoding.UTF8.GetBytes(data)))).Select(x => x.ToString("x2")));
                if (Encoding.UTF8.GetString(cms.ContentInfo.Content) != expected) return Error("RET13514", "The signed data is not the return summary");
                ret.AckNum = NextNumber("AA" + gstin.Substring(0, 2));
                return new JObject { ["status_cd"] = "1", ["ack_num"] = ret.AckNum };
            }
        }
        #endregion
    }
}
