// Stand-in for the GST portal's Invoice Management System (IMS), used for development and tests. For a recipient
// GSTIN it lists the documents that suppliers uploaded in their accepted GSTR-1 naming that GSTIN as buyer
// (b2b, b2ba, cdnr and cdnra; imports come from customs and are never in a GSTR-1), each with the supplier's trade
// name (as GSTR-2B gives it) and the recipient's action on it, and it keeps the actions (A accept, P pending,
// R reject) that the recipient uploads.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace GstPortal
{
    public sealed partial class PortalServer
    {
        #region Fields
        /// <summary>The recipient's action on a document: key recipient|section|supplier|document number.</summary>
        private readonly Dictionary<string, string> imsActions = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        /// <summary>The uploads of actions kept, by reference number.</summary>
        private readonly Dictionary<string, JObject> imsUploads = new Dictionary<string, JObject>(StringComparer.OrdinalIgnoreCase);
        #endregion

        #region Routing
        /// <summary>
        /// GET returns/ims?gstin=&amp;section=&amp;status= (status "" all, NAT not attended, A, P, R): the documents;
        /// POST returns/ims {gstin, data: {section: [{stin, inum|nt_num|boenum, action}]}}: keeps the actions, gives reference_id.
        /// </summary>
        private JObject Ims(string gstin, NameValueCollection query, NameValueCollection headers, JObject request)
        {
            if (!Authenticated(headers["auth-token"], gstin)) return Error("AUTH4037", "Not authenticated for GSTIN " + gstin);
            if (request["data"] is JObject data) return ImsSave(gstin, data);
            string section = (query["section"] ?? "").ToLowerInvariant();
            if (!ImsSections.Contains(section)) return Error("IMS1001", "Invalid section " + query["section"]);
            string status = (query["status"] ?? "").ToUpperInvariant();
            var documents = ImsDocuments(gstin, section).Where(d => status == "" || (string)d["action"] == (status == "NAT" ? "N" : status));
            return new JObject { ["status_cd"] = "1", ["data"] = new JObject { [section] = new JArray(documents) } };
        }
        #endregion

        #region Documents and actions
        private static readonly string[] ImsSections = { "b2b", "b2ba", "dn", "dna", "cn", "cna", "impg", "impga", "impgsez", "impgseza" };

        /// <summary>The GSTR-1 section an IMS section's documents come from, and the note type (D/C) it takes, if any.</summary>
        private static Tuple<string, string> ImsSource(string section)
        {
            switch (section)
            {
                case "b2b": return Tuple.Create("b2b", (string)null);
                case "b2ba": return Tuple.Create("b2ba", (string)null);
                case "dn": return Tuple.Create("cdnr", "D");
                case "dna": return Tuple.Create("cdnra", "D");
                case "cn": return Tuple.Create("cdnr", "C");
                case "cna": return Tuple.Create("cdnra", "C");
                default: return null;
            }
        }

        private static string ImsNumber(JObject document) => (string)document["inum"] ?? (string)document["nt_num"] ?? (string)document["boenum"];

        private static string ImsKey(string recipient, string section, string supplier, string number) =>
            recipient + "|" + section + "|" + supplier + "|" + number;

        /// <summary>The documents of the section that suppliers' accepted GSTR-1 name <paramref name="recipient"/> in, with its actions.</summary>
        private List<JObject> ImsDocuments(string recipient, string section)
        {
            var source = ImsSource(section);
            var result = new List<JObject>();
            if (source == null) return result;
            lock (sync)
            {
                foreach (var filed in gstr1)
                {
                    string supplier = filed.Key.Substring(0, filed.Key.Length - 6), period = filed.Key.Substring(filed.Key.Length - 6);
                    if (!filed.Value.Sections.TryGetValue(source.Item1, out var kept)) continue;
                    // b2b and cdnr are kept a document each with its buyer; the amendments as the parties' lists.
                    var flat = kept.SelectMany(p => p["inv"] is JArray || p["nt"] is JArray
                        ? (p["inv"] ?? p["nt"]).Children<JObject>().Select(d => { var c = (JObject)d.DeepClone(); c["ctin"] = p["ctin"]; return c; })
                        : new[] { p });
                    foreach (var d in flat.Where(d => string.Equals((string)d["ctin"], recipient, StringComparison.OrdinalIgnoreCase)
                        && (source.Item2 == null || (string)d["ntty"] == source.Item2)))
                    {
                        var items = d["itms"] != null ? d["itms"].Children<JObject>().Select(i => (JObject)i["itm_det"] ?? i).ToList() : new List<JObject> { d };
                        Func<string, decimal> total = name => items.Sum(i => (decimal?)i[name] ?? 0m);
                        var document = new JObject { ["stin"] = supplier, ["trdnm"] = Supplier(supplier, period)["trdnm"], ["srcform"] = "R1", ["rtnprd"] = period };
                        foreach (var name in new[] { "inum", "idt", "inv_typ", "nt_num", "nt_dt", "ntty", "oinum", "oidt", "ont_num", "ont_dt", "pos" })
                            if (d[name] != null) document[name] = d[name];
                        document["val"] = (decimal?)d["val"] ?? total("txval") + total("iamt") + total("camt") + total("samt") + total("csamt");
                        document["txval"] = total("txval");
                        document["iamt"] = total("iamt");
                        document["camt"] = total("camt");
                        document["samt"] = total("samt");
                        document["cess"] = total("csamt");
                        document["action"] = imsActions.TryGetValue(ImsKey(recipient, section, supplier, ImsNumber(d)), out var action) ? action : "N";
                        result.Add(document);
                    }
                }
            }
            return result;
        }

        /// <summary>Keeps the recipient's actions on the documents named, when each is one of its documents and each action is allowed.</summary>
        private JObject ImsSave(string recipient, JObject data)
        {
            var actions = new List<Tuple<string, string>>();
            foreach (var section in data.Properties())
            {
                string name = section.Name.ToLowerInvariant();
                if (!ImsSections.Contains(name)) return Error("IMS1001", "Invalid section " + section.Name);
                var known = ImsDocuments(recipient, name);
                foreach (var d in section.Value.Children<JObject>())
                {
                    string action = ((string)d["action"] ?? "").ToUpperInvariant(), number = ImsNumber(d);
                    if (action != "A" && action != "P" && action != "R") return Error("IMS1002", "Invalid action " + action + " for " + number);
                    if (action == "R" && name.StartsWith("impg")) return Error("IMS1003", "Import documents can not be rejected: " + number);
                    if (!known.Any(k => string.Equals((string)k["stin"], (string)d["stin"], StringComparison.OrdinalIgnoreCase) && ImsNumber(k) == number))
                        return Error("IMS1004", "No document " + number + " of " + d["stin"] + " for " + recipient);
                    actions.Add(Tuple.Create(ImsKey(recipient, name, (string)d["stin"], number), action));
                }
            }
            if (actions.Count == 0) return Error("IMS1005", "No document to act on");
            string reference = NextNumber("IMS");
            lock (sync)
            {
                foreach (var a in actions) imsActions[a.Item1] = a.Item2;
                imsUploads[reference] = new JObject { ["gstin"] = recipient, ["data"] = data };
            }
            return new JObject { ["status_cd"] = "1", ["reference_id"] = reference };
        }
        #endregion
    }
}
