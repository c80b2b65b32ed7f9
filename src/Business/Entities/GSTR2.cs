using System;
using System.Collections.Generic;

namespace VellaNo.Business.Entitites
{
    /// <summary>
    /// A GSTR-2A fetch: the company, branch, GSTIN, month range and section it was made for.
    /// </summary>
    public class GSTR2A
    {
        public decimal GSTR2AId { get; set; }
        public decimal CompanyMasterId { get; set; }
        public decimal BranchGodownMasterId { get; set; }
        public string GSTNo { get; set; }
        public short FromYear { get; set; }
        public byte FromMonth { get; set; }
        public short ToYear { get; set; }
        public byte ToMonth { get; set; }
        public string FromTime { get; set; }
        public DateTime SearchDateTime { get; set; }
        public string Section { get; set; }
    }

    /// <summary>
    /// One page of GSTR-2B as the portal gives it: the data, or the error when there is none.
    /// </summary>
    public class GSTR2B_Details
    {
        public GSTR2B_Data data { get; set; }
        public GSTR2B_Error error { get; set; }
    }

    /// <summary>The portal's error code and message.</summary>
    public class GSTR2B_Error
    {
        public string error_cd { get; set; }
        public string message { get; set; }
    }

    /// <summary>
    /// A GSTR-2B page: the documents (docdata), the ITC per section (itcsumm), the supplier summary (cpsumm)
    /// and the number of further pages (fc).
    /// </summary>
    public class GSTR2B_Data
    {
        public string gstin { get; set; }
        public string rtnprd { get; set; }
        public string gendt { get; set; }
        public int fc { get; set; }
        public GSTR2B_DocData docdata { get; set; }
        public Dictionary<string, Dictionary<string, GSTR2B_Tax>> itcsumm { get; set; }
        public Dictionary<string, List<GSTR2B_SupplierSummary>> cpsumm { get; set; }
    }

    /// <summary>The documents of a GSTR-2B page, per section.</summary>
    public class GSTR2B_DocData
    {
        public List<GSTR2B_Supplier> b2b { get; set; }
        public List<GSTR2B_Supplier> b2ba { get; set; }
        public List<GSTR2B_Supplier> cdnr { get; set; }
        public List<GSTR2B_Supplier> cdnra { get; set; }
    }

    /// <summary>A supplier's documents in a section.</summary>
    public class GSTR2B_Supplier
    {
        public string ctin { get; set; }
        public string trdnm { get; set; }
        public string supfildt { get; set; }
        public string supprd { get; set; }
        public List<GSTR2B_Document> inv { get; set; }
        public List<GSTR2B_Document> nt { get; set; }
    }

    /// <summary>An invoice (inum) or note (ntnum) of a supplier.</summary>
    public class GSTR2B_Document
    {
        public string inum { get; set; }
        public string ntnum { get; set; }
        public string typ { get; set; }
        public string suptyp { get; set; }
        public string dt { get; set; }
        public decimal val { get; set; }
        public string pos { get; set; }
        public string rev { get; set; }
        public string itcavl { get; set; }
        public string rsn { get; set; }
        public string srctyp { get; set; }
        public string irn { get; set; }
        public string irngendate { get; set; }
        public string oinum { get; set; }
        public string oidt { get; set; }
        public decimal txval { get; set; }
        public decimal igst { get; set; }
        public decimal cgst { get; set; }
        public decimal sgst { get; set; }
        public decimal cess { get; set; }
    }

    /// <summary>Tax of a section in the ITC summary.</summary>
    public class GSTR2B_Tax
    {
        public decimal txval { get; set; }
        public decimal igst { get; set; }
        public decimal cgst { get; set; }
        public decimal sgst { get; set; }
        public decimal cess { get; set; }
    }

    /// <summary>A supplier's totals in a section.</summary>
    public class GSTR2B_SupplierSummary
    {
        public string ctin { get; set; }
        public string trdnm { get; set; }
        public string supfildt { get; set; }
        public string supprd { get; set; }
        public int ttldocs { get; set; }
        public decimal txval { get; set; }
        public decimal igst { get; set; }
        public decimal cgst { get; set; }
        public decimal sgst { get; set; }
        public decimal cess { get; set; }
    }
}
