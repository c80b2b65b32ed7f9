// Stand-in for the GST portal's GSTR-2A and GSTR-2B, used for development and tests. GSTR-2B: for a recipient
// GSTIN and period it gives, in pages, the documents its suppliers uploaded in their GSTR-1 naming it as buyer
// (b2b, cdnr), with the ITC available and not available per section and a summary per supplier; an error when the
// period has none. GSTR-2A: a section's documents of the period naming the GSTIN, optionally of one supplier and
// dated from a day on; imports (IMPG, IMPGSEZ) come from ICEGATE, which the stand-in does not hold.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace GstPortal
{
    public sealed partial class PortalServer
    {
        /// <summary>The documents of one GSTR-2B page.</summary>
        public const int Gstr2bPageSize = 3;

        /// <summary>
        /// GET gst/returns/gstr2b?gstin=…&amp;rtnprd=MMYYYY&amp;file_num=N: page N (0 first) of the GSTIN's GSTR-2B;
        /// GET gst/returns/gstr2a?action=SECTION&amp;gstin=…&amp;ret_period=MMYYYY[&amp;ctin=…][&amp;from_time=dd-MM-yyyy]: its GSTR-2A section.
        /// </summary>
        private Tuple<int, string> HandleGstr2(string path, NameValueCollection query, NameValueCollection headers)
        {
            string gstin = query["gstin"], period = query["rtnprd"] ?? query["ret_period"];
            if (!Authenticated(headers["auth-token"], gstin)) return Answer(200, Error("AUTH4037", "Not authenticated for GSTIN " + gstin));
            if (period == null || period.Length != 6) return Answer(200, Error("RET191", "Invalid return period " + period));
            if (path.EndsWith("/returns/gstr2a")) return Answer(200, Gstr2a(gstin, period, (query["action"] ?? "").ToUpperInvariant(), query["ctin"], query["from_time"]));
            int.TryParse(query["file_num"], out int page);
            return Answer(200, Gstr2b(gstin, period, page));
        }

        /// <summary>
        /// A GSTR-2A section (B2B, B2BA, CDN, CDNA, IMPG, IMPGSEZ) of the period: the documents of the suppliers' GSTR-1
        /// section (b2b, b2ba, cdnr, cdnra) naming the GSTIN, grouped by supplier as the portal gives them.
        /// </summary>
        private JObject Gstr2a(string gstin, string period, string action, string ctin, string fromTime)
        {
            string section = action == "B2B" ? "b2b" : action == "B2BA" ? "b2ba" : action == "CDN" ? "cdnr" : action == "CDNA" ? "cdnra" : null;
            string list = section != null && section.StartsWith("cdn") ? "nt" : "inv", date = list == "nt" ? "nt_dt" : "idt";
            DateTime from = DateTime.MinValue;
            if (!string.IsNullOrEmpty(fromTime) && !DateTime.TryParseExact(fromTime, "dd-MM-yyyy", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out from))
                return Error("RET2A1001", "Invalid from_time " + fromTime);
            var suppliers = new JArray();
            if (section != null)
                lock (sync)
                    foreach (var r in gstr1.Where(r => r.Key.EndsWith(period, StringComparison.OrdinalIgnoreCase) && r.Value.Sections.ContainsKey(section)).OrderBy(r => r.Key))
                    {
                        string supplier = r.Key.Substring(0, r.Key.Length - period.Length);
                        if (!string.IsNullOrEmpty(ctin) && !string.Equals(ctin, supplier, StringComparison.OrdinalIgnoreCase)) continue;
                        // Sections kept per document carry their party; an amendment section may be kept per party.
                        var documents = r.Value.Sections[section].SelectMany(d => d[list] is JArray a ? a.Children<JObject>().Select(x => { var c = (JObject)x.DeepClone(); c["ctin"] = d["ctin"]; return c; }) : new[] { d })
                            .Where(d => string.Equals((string)d["ctin"], gstin, StringComparison.OrdinalIgnoreCase))
                            .Where(d => from == DateTime.MinValue || DateTime.ParseExact((string)d[date], "dd-MM-yyyy", System.Globalization.CultureInfo.InvariantCulture) >= from)
                            .Select(d => { var c = (JObject)d.DeepClone(); c.Remove("ctin"); return c; }).ToList();
                        if (documents.Count > 0)
                            suppliers.Add(new JObject { ["ctin"] = supplier, ["cfs"] = r.Value.AckNum != null ? "Y" : "N", [list] = new JArray(documents) });
                    }
            if (suppliers.Count == 0) return Error("RET11416", "No document found for GSTIN " + gstin + ", " + action + " and period " + period);
            return new JObject { ["status_cd"] = "1", [action == "CDN" ? "cdn" : action.ToLowerInvariant()] = suppliers };
        }

        /// <summary>One page of GSTR-2B: its documents grouped by supplier; page 0 also carries the ITC and supplier summaries.</summary>
        private JObject Gstr2b(string gstin, string period, int page)
        {
            var documents = new List<Tuple<string, string, JObject>>(); // section, supplier, document
            lock (sync)
                foreach (var r in gstr1.Where(r => r.Key.EndsWith(period, StringComparison.OrdinalIgnoreCase)).OrderBy(r => r.Key))
                    foreach (string section in new[] { "b2b", "cdnr" })
                        if (r.Value.Sections.TryGetValue(section, out var list))
                            documents.AddRange(list.Where(d => string.Equals((string)d["ctin"], gstin, StringComparison.OrdinalIgnoreCase))
                                .Select(d => Tuple.Create(section, r.Key.Substring(0, r.Key.Length - period.Length), Gstr2bDocument(section, gstin, d))));
            if (documents.Count == 0) return Error("RET2B1016", "No document found for GSTIN " + gstin + " and period " + period);
            int pages = (documents.Count + Gstr2bPageSize - 1) / Gstr2bPageSize;
            if (page < 0 || page >= pages) return Error("RET2B1017", "No page " + page + " of GSTR-2B for " + period);

            var docdata = new JObject();
            foreach (var section in documents.Skip(page * Gstr2bPageSize).Take(Gstr2bPageSize).GroupBy(d => d.Item1))
                docdata[section.Key] = new JArray(section.GroupBy(d => d.Item2).Select(s =>
                    { var supplier = Supplier(s.Key, period); supplier[section.Key == "b2b" ? "inv" : "nt"] = new JArray(s.Select(d => d.Item3)); return supplier; }));
            var data = new JObject { ["gstin"] = gstin, ["rtnprd"] = period, ["gendt"] = DateTime.Now.ToString("dd-MM-yyyy"), ["fc"] = page == 0 ? pages - 1 : 0, ["docdata"] = docdata };
            if (page == 0)
            {
                Func<IEnumerable<JObject>, JObject> total = list => new JObject
                {
                    ["txval"] = list.Sum(Signed("txval")), ["igst"] = list.Sum(Signed("igst")), ["cgst"] = list.Sum(Signed("cgst")),
                    ["sgst"] = list.Sum(Signed("sgst")), ["cess"] = list.Sum(Signed("cess"))
                };
                data["itcsumm"] = new JObject
                {
                    ["itcavl"] = new JObject(documents.Where(d => (string)d.Item3["itcavl"] == "Y").GroupBy(d => d.Item1).Select(g => new JProperty(g.Key, total(g.Select(d => d.Item3))))),
                    ["itcunavl"] = new JObject(documents.Where(d => (string)d.Item3["itcavl"] != "Y").GroupBy(d => d.Item1).Select(g => new JProperty(g.Key, total(g.Select(d => d.Item3)))))
                };
                data["cpsumm"] = new JObject(documents.GroupBy(d => d.Item1).Select(g => new JProperty(g.Key, new JArray(g.GroupBy(d => d.Item2).Select(s =>
                    { var supplier = Supplier(s.Key, period); supplier["ttldocs"] = s.Count(); supplier.Merge(total(s.Select(d => d.Item3))); return supplier; })))));
            }
            return new JObject { ["status_cd"] = "1", ["data"] = data };
        }

        /// <summary>A credit note's amounts count against the recipient.</summary>
        private static Func<JObject, decimal> Signed(string name) => d => ((string)d["typ"] == "C" ? -1m : 1m) * ((decimal?)d[name] ?? 0m);

        private JObject Supplier(string ctin, string period)
        {
            string name, filed;
            lock (sync)
            {
                if (!taxpayers.TryGetValue(ctin, out name)) name = string.Empty;
                filed = gstr1.TryGetValue(ctin + period, out var r) && r.AckNum != null ? DateTime.Now.ToString("dd-MM-yyyy") : string.Empty;
            }
            return new JObject { ["ctin"] = ctin, ["trdnm"] = name, ["supfildt"] = filed, ["supprd"] = period };
        }

        /// <summary>A GSTR-1 b2b invoice or cdnr note as GSTR-2B shows it to the recipient: its tax summed over the items;
        /// ITC not available when the place of supply is not the recipient's state.</summary>
        private static JObject Gstr2bDocument(string section, string gstin, JObject d)
        {
            var items = d["itms"] != null ? d["itms"].Children<JObject>().Select(i => (JObject)i["itm_det"] ?? i).ToList() : new List<JObject> { d };
            Func<string, decimal> sum = name => items.Sum(i => (decimal?)i[name] ?? 0m);
            bool available = (string)d["pos"] == null || (string)d["pos"] == gstin.Substring(0, 2);
            var document = section == "b2b"
                ? new JObject { ["inum"] = d["inum"], ["typ"] = d["inv_typ"] ?? "R", ["dt"] = d["idt"] }
                : new JObject { ["ntnum"] = d["nt_num"], ["typ"] = d["ntty"], ["suptyp"] = d["inv_typ"] ?? "R", ["dt"] = d["nt_dt"] };
            document["val"] = d["val"];
            document["pos"] = d["pos"];
            document["rev"] = d["rchrg"] ?? "N";
            document["itcavl"] = available ? "Y" : "N";
            document["rsn"] = available ? string.Empty : "P";
            document["srctyp"] = string.Empty;
            document["irn"] = string.Empty;
            document["txval"] = sum("txval");
            document["igst"] = sum("iamt");
            document["cgst"] = sum("camt");
            document["sgst"] = sum("samt");
            document["cess"] = sum("csamt");
            return document;
        }
    }
}
