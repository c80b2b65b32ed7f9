using System;

namespace VellaNo.Business.Entitites
{
    /// <summary>
    /// A GSTR-1 submitted (and then filed) to the portal for a GSTIN and month.
    /// </summary>
    public class GSTR1Submit
    {
        public decimal GSTR1SubmitId { get; set; }
        public decimal CompanyMasterId { get; set; }
        public decimal BranchGodownMasterId { get; set; }
        public string TaxPayerGSTNo { get; set; }
        public short Year { get; set; }
        public byte Month { get; set; }
        public string GSTNReferenceNo { get; set; }
        public string GSTR1AcknowledgementNo { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreatedOn { get; set; }
        public string ModifiedBy { get; set; }
        public DateTime? ModifiedOn { get; set; }
    }
}
