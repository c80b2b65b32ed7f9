using System;
using System.Collections.Generic;

namespace VellaNo.Business.Entitites
{
    /// <summary>
    /// The GSTR-1 return of a GSTIN for a month (GSTR1): the header every uploaded section's rows belong to.
    /// </summary>
    public class GSTR1
    {
        public decimal GSTR1Id { get; set; }
        public decimal CompanyMasterId { get; set; }
        public decimal BranchGodownMasterId { get; set; }
        public short Year { get; set; }
        public byte Month { get; set; }
        public decimal GrossTurnoverAmount { get; set; }
        public decimal CurrentGrossTurnoverAmount { get; set; }
        public string TaxPayerGSTNo { get; set; }
        public string UploadFileName { get; set; }
        public string GSTNReferenceNo { get; set; }
    }
}
