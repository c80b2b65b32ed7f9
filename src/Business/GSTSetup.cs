using System;

namespace VellaNo.Business.Entitites
{
    /// <summary>
    /// The GST setup: the tax-column numbers, the option flags and the invoice-number pattern (one row of GSTSetup).
    /// </summary>
    public class GSTSetup
    {
        #region Properties
        public decimal GSTSetupId { get; set; }
        public short InwardIGST { get; set; }
        public short InwardCGST { get; set; }
        public short InwardSGST { get; set; }
        public short InwardCESS { get; set; }
        public short InwardReversalIGST { get; set; }
        public short InwardReversalCGST { get; set; }
        public short InwardReversalSGST { get; set; }
        public short InwardReversalCESS { get; set; }
        public short OutwardIGST { get; set; }
        public short OutwardCGST { get; set; }
        public short OutwardSGST { get; set; }
        public short OutwardCESS { get; set; }
        public short OutwardReversalIGST { get; set; }
        public short OutwardReversalCGST { get; set; }
        public short OutwardReversalSGST { get; set; }
        public short OutwardReversalCESS { get; set; }
        public bool ConsiderCompanyGST { get; set; }
        public bool ConsiderCompanyName { get; set; }
        public bool ConsiderHSNwiseItemQuantity { get; set; }
        public bool GenerateEwaybillFromEinvoice { get; set; }
        public bool ConsiderGodownAddress { get; set; }
        public bool IsGSTR1HSNSummaryGetFromEInvoice { get; set; }
        public bool ConsiderBranchPrefix { get; set; }
        public string BranchSeparator { get; set; }
        public bool ConsiderCategoryPrefix { get; set; }
        public string CategorySeparator { get; set; }
        public bool CommonSerialNoWiseInvoiceNo { get; set; }
        public short InvoiceNoFieldSize { get; set; }
        public string ResultSetQuery { get; set; } = string.Empty;
        #endregion

        #region Methods
        /// <summary>
        /// Copies every value of this setup into <paramref name="target"/>.
        /// </summary>
        public void CopyTo(GSTSetup target)
        {
            foreach (System.Reflection.PropertyInfo property in typeof(GSTSetup).GetProperties())
            {
                property.SetValue(target, property.GetValue(this));
            }
        }
        #endregion
    }

    /// <summary>
    /// A category of a form (a row of CategoryMaster).
    /// </summary>
    public class CategoryMaster
    {
        public decimal CategoryMasterId { get; set; }
        public string CategoryName { get; set; }
    }

    /// <summary>
    /// A tax transaction type (a row of TaxMaster).
    /// </summary>
    public class TaxMaster
    {
        public decimal TaxMasterId { get; set; }
        public string TransactionName { get; set; }
    }
}
