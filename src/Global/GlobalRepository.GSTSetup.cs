using System;

namespace VellaNo.Global
{
    /// <summary>
    /// The GST setup's groups and sections.
    /// </summary>
    public static partial class GlobalRepository
    {
        #region Enums
        /// <summary>
        /// The groups of forms that take part in GSTR-1, GSTR-2 and Documents Issued (the SetupOption of the
        /// applicable forms and setup details). The code writes a group under one name and reads it under
        /// another; the aliases share one value. As ApplicableFormsOption of the section lists the GSTR-1 values
        /// 1-4 are a form's ApplicableFormTypeForGSTR1 and the GSTR-2 values 1-3 its ApplicableFormTypeForGSTR2.
        /// </summary>
        public enum GSTSetupAppllicableForms
        {
            Outward = 1,
            OutwardSupply = Outward,
            Form_GSTR_2 = Outward,
            OutwardCDNote = 2,
            OutwardSupply_AdjustmentVoucher = OutwardCDNote,
            CreditNote = OutwardCDNote,
            OutwardATVoucher = 3,
            AdvanceReceivedScreens = OutwardATVoucher,
            AdvanceTax = OutwardATVoucher,
            PaymentVoucher = OutwardATVoucher,
            DCForm = 4,
            DiliveryChallan = DCForm,
            DeliveryChallan = DCForm,
            JobWork = DCForm,
            DocumentIssued = 5,
            DocumentsIssue = DocumentIssued,
            Inward = 6,
            B2B = Inward,
            Purchase = Inward,
            PurchaseBill = Inward,
            InwardSupply = Inward,
            InwardCDNote = 7,
            Purchase_AdjustmentVoucher = InwardCDNote,
            InwardCreditNote = InwardCDNote,
            InwardATVoucher = 8,
            AdvancePaymentScreens = InwardATVoucher,
            ReceiptVoucher = InwardATVoucher
        }

        /// <summary>
        /// The sections of GSTR-1, GSTR-2 and Documents Issued (the GSTSetupOption of the setup details).
        /// The save paths name a section by its tab page, the checks by its tp name; the aliases share one value.
        /// </summary>
        public enum GSTSetupTabPages
        {
            IIRegularInwardInvoice = 1,
            tp2Inv_Inwards = IIRegularInwardInvoice,
            DCOthersChallan = 2,
            tpInwardImportService = DCOthersChallan,
            IIRegularReverseCharge = 3,
            tpInwardReverseCharge = IIRegularReverseCharge,
            OIRegularOutwardInvoice = 4,
            CDRegularCreditNote = OIRegularOutwardInvoice,
            ARPaymentVoucher = OIRegularOutwardInvoice,
            DCJobWorkChallan = OIRegularOutwardInvoice,
            tp1Inv_Outwardsupply = OIRegularOutwardInvoice,
            IIRegularImports = 5,
            tpInwardImport = IIRegularImports,
            OIRegularReverseCharge = 6,
            CDRegularDebitNote = OIRegularReverseCharge,
            ARReceiptVoucher = OIRegularReverseCharge,
            DCSupplyOnApprovalChallan = OIRegularReverseCharge,
            tpOutwardReverseCharge = OIRegularReverseCharge,
            OIExportTransaction = 8,
            CDRegularRevisedInvoice = OIExportTransaction,
            ARRefundVoucher = OIExportTransaction,
            DCLiqueGasAndOtherVolatileGoods = OIExportTransaction,
            tpOutwardExport = OIExportTransaction,
            OIRegularITCReversal = 9,
            OIDeemedExports = 10,
            tpOutwardDeemedExport = OIDeemedExports,
            OISEZWithPayment = 11,
            tpOutwardSez_With_Payment = OISEZWithPayment,
            OISEZWithoutPayment = 12,
            tpOutwardSez_Without_Payment = OISEZWithoutPayment,
            OIExportWithPayment = 13,
            tpOutwardExportWithPayment = OIExportWithPayment,
            OIExportWithoutPayment = 14,
            tpOutwardExportWithoutPayment = OIExportWithoutPayment,
            IIDeemedExport = 21,
            tpInwardDeemedExport = IIDeemedExport,
            IISEZWithPayment = 22,
            tpInwardSezWithPayment = IISEZWithPayment,
            IISEZWithOutPayment = 23,
            tpInwardSezWithoutPayment = IISEZWithOutPayment,
            IIExportWithPayment = 24,
            tpInwardExportWithPayment = IIExportWithPayment,
            IIExportWithoutPayment = 25,
            tpInwardExportWithoutPayment = IIExportWithoutPayment,
            IIITCEligibilityScreen = 26,
            tp2Inv_Itc_Elig = IIITCEligibilityScreen,
            DocumentIssued = 27,
            tpDocumentIssued = DocumentIssued
        }
        #endregion
    }
}
