using System;

namespace VellaNo.Global
{
    /// <summary>
    /// Section numbers the GST setup compares its setup details with (GSTSetupOption values).
    /// </summary>
    public static class Enums
    {
        /// <summary>
        /// The outward sections of GSTR-1 whose details keep a form from being unticked.
        /// </summary>
        public enum TaxTransactionSetupOption
        {
            B2CSmallInvoices = 2,
            B2BInvoices = 4,
            B2CLargeInvoices = 6,
            SalesForeigninvoices = 8,
            ExportInvoice = 10
        }

        /// <summary>
        /// The inward sections of GSTR-2, and the tax-keyed sections no screen of this program offers.
        /// </summary>
        public enum GSTSetupOption
        {
            Purchase = 1,
            PurchaseReturn = 3,
            Import = 5,
            Expenses = 31,
            PurchaseReturnDebitNotes = 32,
            OtherCharges = 33,
            LooseToLooseExpenses = 34,
            LooseToBaleExpenses = 35,
            BaleToLooseExpenses = 36
        }
    }
}
