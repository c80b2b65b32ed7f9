using System;
using System.Collections.Generic;

namespace VellaNo.Business.Entitites
{
    /// <summary>
    /// A GSTR-3B return filed for a GSTIN and month.
    /// </summary>
    public class GSTR3B
    {
        public decimal GSTR3BId { get; set; }
        public string TaxPayerGSTNo { get; set; }
        public short Year { get; set; }
        public byte Month { get; set; }
        public string UploadFileName { get; set; }
        public string AcknowledgementNumber { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreatedOn { get; set; }
    }

    /// <summary>
    /// GSTR-3B as the portal gives it: sections 3.1, 3.2, 4, 5 and 5.1.
    /// </summary>
    public class GSTR3BGetDetails
    {
        public GSTR3BGetSupplierDetails sup_details { get; set; }
        public GSTR3BInterStateSupplies inter_sup { get; set; }
        public GSTR3BGetEligibleITC itc_elg { get; set; }
        public GSTR3BInwardSupplies inward_sup { get; set; }
        public GSTR3BInterestAndLateFee intr_ltfee { get; set; }
    }

    /// <summary>
    /// GSTR-3B as it is filed: the outward supplies (3.1) and eligible ITC (4).
    /// </summary>
    public class GSTR3BFileData
    {
        public string gstin { get; set; }
        public string ret_period { get; set; }
        public GSTR3BGetSupplierDetails sup_details { get; set; }
        public GSTR3BGetEligibleITC itc_elg { get; set; }
    }

    /// <summary>3.1: outward and reverse-charge inward supplies.</summary>
    public class GSTR3BGetSupplierDetails
    {
        public GSTR3BOutwardInwardTaxableSupplies osup_det { get; set; }
        public GSTR3BOutwardInwardTaxableSupplies osup_zero { get; set; }
        public GSTR3BOutwardInwardTaxableSupplies osup_nil_exmp { get; set; }
        public GSTR3BOutwardInwardTaxableSupplies isup_rev { get; set; }
        public GSTR3BOutwardInwardTaxableSupplies osup_nongst { get; set; }
    }

    /// <summary>The taxable value and tax of a kind of supply.</summary>
    public class GSTR3BOutwardInwardTaxableSupplies
    {
        public decimal txval { get; set; }
        public decimal iamt { get; set; }
        public decimal camt { get; set; }
        public decimal samt { get; set; }
        public decimal csamt { get; set; }
    }

    /// <summary>3.2: inter-state supplies to unregistered persons, composition taxpayers and UIN holders.</summary>
    public class GSTR3BInterStateSupplies
    {
        public List<GSTR3BInterStateSuppliesDetails> unreg_details { get; set; }
        public List<GSTR3BInterStateSuppliesDetails> comp_details { get; set; }
        public List<GSTR3BInterStateSuppliesDetails> uin_details { get; set; }
    }

    /// <summary>The inter-state supplies to one place of supply.</summary>
    public class GSTR3BInterStateSuppliesDetails
    {
        public int pos { get; set; }
        public decimal txval { get; set; }
        public decimal iamt { get; set; }
    }

    /// <summary>4: eligible ITC.</summary>
    public class GSTR3BGetEligibleITC
    {
        public List<GSTR3BEligibleITCDetails> itc_avl { get; set; }
        public List<GSTR3BEligibleITCDetails> itc_rev { get; set; }
        public GSTR3BEligibleITCDetails itc_net { get; set; }
        public List<GSTR3BEligibleITCDetails> itc_inelg { get; set; }
    }

    /// <summary>The ITC of one kind (ty: IMPG, IMPS, ISRC, ISD, OTH, RUL).</summary>
    public class GSTR3BEligibleITCDetails
    {
        public string ty { get; set; }
        public decimal iamt { get; set; }
        public decimal camt { get; set; }
        public decimal samt { get; set; }
        public decimal csamt { get; set; }
    }

    /// <summary>5: exempt, nil-rated and non-GST inward supplies.</summary>
    public class GSTR3BInwardSupplies
    {
        public List<GSTR3BInwardSupplierDetails> isup_details { get; set; }
    }

    /// <summary>The inward supplies of one kind (ty: GST, NONGST).</summary>
    public class GSTR3BInwardSupplierDetails
    {
        public string ty { get; set; }
        public decimal inter { get; set; }
        public decimal intra { get; set; }
    }

    /// <summary>5.1: interest and late fee payable.</summary>
    public class GSTR3BInterestAndLateFee
    {
        public GSTR3BInterestPaid intr_details { get; set; }
        public GSTR3BLateFee ltfee_details { get; set; }
    }

    /// <summary>Interest payable.</summary>
    public class GSTR3BInterestPaid
    {
        public decimal iamt { get; set; }
        public decimal camt { get; set; }
        public decimal samt { get; set; }
        public decimal csamt { get; set; }
    }

    /// <summary>Late fee payable.</summary>
    public class GSTR3BLateFee
    {
        public decimal camt { get; set; }
        public decimal samt { get; set; }
    }
}
