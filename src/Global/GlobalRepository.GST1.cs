using System;
using System.Drawing;

namespace VellaNo.Global
{
    /// <summary>
    /// Enumerations and helpers of the GSTR-1 form.
    /// </summary>
    public static partial class GlobalRepository
    {
        #region Enums
        /// <summary>
        /// The colours the forms paint controls and grid rows with (see <see cref="GetColor"/>).
        /// </summary>
        public enum ControlColor
        {
            MANDATORY = 0,
            CompulsoryCustomPayment = MANDATORY,
            CATEGORY = 1,
            Cyan = CATEGORY,
            DarkBlue = 2,
            White = 3,
            Red = 4,
            DisabledBackColor = 5,
            Gainsboro = 6,
            Yellow = 7,
            Highlight = 8
        }

        /// <summary>
        /// What a form did, as kept in LoginDetailsTransaction.
        /// </summary>
        public enum FormAction
        {
            Create = 1,
            Saving = Create,
            Delete = 2,
            Refresh = 3,
            Forms_Printed = 4
        }

        /// <summary>
        /// The GSTR-1 sections. The form names each section in four families (the buttons, Getdata/SaveData,
        /// the validation switch and the column-visibility switch); every name of a section has that section's value.
        /// </summary>
        public enum GSTOutwardType
        {
            B2B = 1,
            OutwardInvoiceB2B = B2B,
            Outwardb2b = B2B,
            b2b = B2B,
            OutwardInvoicesb2b = B2B,

            AdvanceTax = 2,
            OutwardInvoiceAdvanceTax = AdvanceTax,
            OutwardAT = AdvanceTax,
            at = AdvanceTax,
            OutwardAdvanceTax = AdvanceTax,

            B2CL = 3,
            OutwardInvoiceB2CL = B2CL,
            Outwardb2cl = B2CL,
            b2cl = B2CL,
            OutwardInvoiceb2cl = B2CL,

            B2CS = 4,
            OutwardInvoiceB2CS = B2CS,
            b2cs = B2CS,
            OutwardInvoiceb2CS = B2CS,

            B2Export = 5,
            Exportinvoice = B2Export,
            exp = B2Export,
            OutwardExportInvoice = B2Export,

            AdvanceTaxAdjusted = 6,
            OutwardInvoiceAdvanceTaxAdjusted = AdvanceTaxAdjusted,
            atadj = AdvanceTaxAdjusted,
            OutwardAdvanceTaxAdjusted = AdvanceTaxAdjusted,

            HSNSummary = 7,
            OutwardInvoiceHSNSummary = HSNSummary,
            hsn = HSNSummary,
            OutwardHSNHeaderSummary = HSNSummary,

            CreditRegistered = 8,
            CreditNoteRegistered = CreditRegistered,
            cdnr = CreditRegistered,
            OutwarInvoicesCreditNoteRegistered = CreditRegistered,

            CreditUnRegistered = 9,
            CreditDebitNoteUnRegistered = CreditUnRegistered,
            CreditNoteUnregistered = CreditUnRegistered,
            cdnur = CreditUnRegistered,
            OutwarInvoiceCreditNoteUnRegistered = CreditUnRegistered,

            DocumentsIssued = 10,
            DocumentIssued = DocumentsIssued,
            doc = DocumentsIssued,
            OutwarInvoiceDocumentIssued = DocumentsIssued,

            NilRatedData = 11,
            NilRateData = NilRatedData,
            NillRatedeExemptedNonGST = NilRatedData,
            nil = NilRatedData,
            OutwardNilData = NilRatedData
        }

        /// <summary>
        /// The GSTR-1 sections as files for the portal. Upload, Verify Upload and Verify's error mapping name each
        /// section in their own family; every name of a section has that section's value.
        /// </summary>
        public enum GSTNFileFormatType
        {
            GSTR1_B2B = 1,
            GSTR1OutwardInvMode1 = GSTR1_B2B,
            B2B = GSTR1_B2B,

            GSTR1_ADVANCE = 2,
            GSTR1OutwardInvMode10 = GSTR1_ADVANCE,
            AT = GSTR1_ADVANCE,

            GSTR1_B2CL = 3,
            GSTR1OutwardInvMode2 = GSTR1_B2CL,
            B2CL = GSTR1_B2CL,

            GSTR1_B2CS = 4,
            GSTR1OutwardInvMode3 = GSTR1_B2CS,
            B2CS = GSTR1_B2CS,

            GSTR1_EXP = 5,
            GSTR1ExportInvMode7 = GSTR1_EXP,
            EXP = GSTR1_EXP,

            GSTR1_ADVANCE_TAX_ADJUST = 6,
            GSTR1AdvTaxAdj10_1 = GSTR1_ADVANCE_TAX_ADJUST,
            TXPD = GSTR1_ADVANCE_TAX_ADJUST,

            GSTR1_HSN_SUM = 7,
            GSTR1HsnSumInfo12 = GSTR1_HSN_SUM,
            HSN = GSTR1_HSN_SUM,

            _2A_B2B_CreditNote_Registered = 8,
            GSTR1CreditNoteRegd4 = _2A_B2B_CreditNote_Registered,
            CDNR = _2A_B2B_CreditNote_Registered,

            _2B_B2B_CreditNote_UnRegistered = 9,
            GSTR1CreditNoteUnregd5 = _2B_B2B_CreditNote_UnRegistered,
            CDNUR = _2B_B2B_CreditNote_UnRegistered,

            _12_Document = 10,
            GSTR1DocIssued13 = _12_Document,

            _5_NIL_EXEMPT_AND_NON_GST = 11,
            GSTR1NilSuppliesNill_9 = _5_NIL_EXEMPT_AND_NON_GST
        }

        /// <summary>
        /// The grids whose columns GridSchemaDetails describes (its TableName). The designer's names for the Nil grids
        /// are aliases of the names the form passes to GenerateColumns.
        /// </summary>
        public enum GridNames
        {
            NotAGrid = 0,
            None = NotAGrid,
            Stockable,
            Items,
            Voucher,
            OutwardInvoiceB2BHeader,
            OutwardInvoiceB2BDetail,
            OutwardInvoiceB2CLHeader,
            OutwardInvoiceB2CLDetails,
            OutwardInvoiceB2CSHeader,
            OutwardInvoiceB2CSDetails,
            ExportInvoiceHeader,
            ExportInvoiceDetails,
            OutwardAdvanceTaxHeder,
            OutwardAdvanceTaxDetails,
            OutwardInvoiceAdvanceTaxAdjusted,
            OutwardInvoiceAdvanceTaxAdjustedDetails,
            OutwardHSNSummary,
            OutwardInvoiceHSNDetails,
            OutwardInvoiceCreditNoteRegistered,
            OutwardInvoiceCreditNoteRegisteredDetails,
            OutwardInvoiceCreditNoteUnRegistered,
            OutwardInvoiceCreditNoteUnRegisteredDetails,
            OutwardInvoiceDocumentIssued,
            OutwardInvoiceDocumentIssuedDetails,
            OutwardNilData,
            OutwardNilDataDetails,
            // The Nil grids' designer names; kept apart from the names above, whose text GenerateColumns looks up.
            NildataHeader,
            NilDataDetails,
            txnInvoices = 100,
            SalesInvoiceDetails,
            GSTR2EntryVsSystemEntry,
            IMS,
            IMSSystemData,
            EInvoiceGeneration,
            EInvoiceGenerationDetails,
            EwayBillGeneration,
            EwayBillGenerationDetails,
            General = NotAGrid
        }
        #endregion

        #region Colours
        /// <summary>
        /// The colour of <paramref name="color"/>: mandatory fields light yellow, uploaded rows (CATEGORY, Cyan) light cyan.
        /// </summary>
        public static Color GetColor(ControlColor color)
        {
            switch (color)
            {
                case ControlColor.MANDATORY:
                    return Color.LightYellow;
                case ControlColor.DarkBlue:
                    return Color.DarkBlue;
                case ControlColor.White:
                    return Color.White;
                case ControlColor.Red:
                    return Color.Firebrick;
                case ControlColor.DisabledBackColor:
                    return SystemColors.Control;
                case ControlColor.Gainsboro:
                    return Color.Gainsboro;
                case ControlColor.Yellow:
                    return Color.Yellow;
                case ControlColor.Highlight:
                    return SystemColors.Highlight;
                default:
                    return Color.LightCyan;
            }
        }
        #endregion
    }
}
