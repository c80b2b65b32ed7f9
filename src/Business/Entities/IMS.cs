namespace VellaNo.Business.Entitites
{
    /// <summary>
    /// An upload of IMS actions (accept, pending, reject) for one section of a taxpayer GSTIN (table IMS).
    /// </summary>
    public class IMS
    {
        public decimal IMSId { get; set; }
        public decimal CompanyMasterId { get; set; }
        public decimal BranchGodownMasterId { get; set; }
        public string TaxPayerGSTNo { get; set; }
        public string Section { get; set; }
        public string UploadFileName { get; set; }
        public string GSTNReferenceNo { get; set; }
    }
}
