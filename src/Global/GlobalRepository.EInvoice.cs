using System;

namespace VellaNo.Global
{
    public static partial class GlobalRepository
    {
        #region E-invoice
        /// <summary>
        /// The supply types of an e-invoice row.
        /// </summary>
        public enum SupplyType
        {
            OUTWARD,
            /// <summary>The e-way bill's outward (O) and inward (I) supply, compared by name.</summary>
            O,
            I
        }

        /// <summary>
        /// The sub-supply types an e-invoice row offers.
        /// </summary>
        public enum EInvoiceSubSupplyType
        {
            Supply,
            Import,
            SKD_CKD_Lots,
            Export,
            Job_Work,
            Recipient_Not_Known
        }

        /// <summary>
        /// The e-invoice document types: invoice, credit note, debit note.
        /// </summary>
        public enum EInvoiceDocumentType
        {
            INV,
            CRN,
            DBN
        }

        /// <summary>
        /// The transaction types of NIC (1-4). The grid's items and the request builder name them differently; the aliases share one value.
        /// </summary>
        public enum TransactionTypes
        {
            // NIC's codes 1-4 under the e-invoice's and the e-way bill's spellings. Enum.ToString() of a value that several
            // names share picks one by a binary search over the values in declaration order (Mono and .NET alike): this order
            // keeps Regular, Bill_To_Ship_To, Bill_From_Dispatch_From and Combination_Of_All as the names those values print
            // (the e-invoice's combo items); EnumNameTests checks it. The branch-transfer types are their own values.
            BillToShipTo = 2, CombinationBillToShipToANDBillFromDispatchFrom = 4, BILL_FROM_DISPATCH_FROM = 3, BillFromDispatchFrom = 3,
            Combination_Of_All = 4, Bill_To_Ship_To = 2, BILL_TO_SHIP_TO = 2, Bill_From_Dispatch_From = 3, BILLTOSHIPTO = 2,
            Branch_transfer_Interstate = 7, COMBINATION = 4, Regular = 1, Interstate = 5, COMBINATIONOF2AND3 = 4, Intrastate = 6,
            BILLFROMDISPATCHFROM = 3, Branch_transfer_Intrastate = 8, REGULAR = 1
        }

        /// <summary>
        /// The transport modes, with NIC's codes (1 road, 2 rail, 3 air, 4 ship).
        /// </summary>
        public enum TransporterMode
        {
            // The e-way bill form's spellings share NIC's codes; this declaration order keeps Road, Rail, Air and Ship as the
            // names the values print (see TransactionTypes).
            Ship = 4, Air = 3, AIR = 3, SHIP = 4, Rail = 2, ROAD = 1, Road = 1, RAIL = 2, SHIP_OR_SHIP_CUM_ROAD_RAIL = 4
        }

        /// <summary>
        /// NIC's sub-supply types (1-12) under the e-way bill request builders' two spellings. The grid's names (mixed case,
        /// compared by ToString()) are their own values; their upper-case text is what the builders switch on.
        /// </summary>
        public enum SubSupplyType
        {
            SUPPLY = 1, IMPORT = 2, EXPORT = 3, JOB_WORK = 4, JOBWORK = 4, FOR_OWN_USE = 5, FOROWNUSE = 5,
            JOB_WORK_RETURNS = 6, JOBWORKRETURN = 6, SALES_RETURN = 7, SALESRETURN = 7, OTHERS = 8,
            SKD_CKD_KITS = 9, SKD_CKD_LOTS = 9, LINE_SALES = 10, LINESALES = 10,
            RECIPIENT_NOT_KNOWN = 11, RECIPIENTNOTKNOWN = 11, EXIBITION_OR_FAIRS = 12, EXHIBITIONORFAIRS = 12,
            Supply = 101, Import, Export, JobWork, ForOwnUse, JobworkReturns, SalesReturn, Others, SKD_CKD_Lots, LineSales,
            RecipientNotKnown, ExhibitionOrFairs
        }
        #endregion
    }

    /// <summary>
    /// NIC's reasons for cancelling an IRN (1 duplicate, 2 data entry mistake).
    /// </summary>
    public enum EInvoiceCancelReason
    {
        Duplicate = 1,
        Data_Entry_Mistake = 2
    }

    /// <summary>
    /// NIC's reasons for cancelling an e-way bill (1 duplicate, 2 order cancelled, 3 data entry mistake, 4 others).
    /// </summary>
    public enum EWayBillCancelReason
    {
        // The e-way bill form's spellings share the codes; this declaration order keeps Duplicate, Order_Cancelled,
        // Data_Entry_Mistake and Other as the names the values print (the e-invoice's combo items).
        DATAENTRYMISTAKE = 3, Other = 4, ORDERCANCELLED = 2, OTHERS = 4, DUPLICATE = 1, Data_Entry_Mistake = 3, Order_Cancelled = 2, Duplicate = 1
    }

    /// <summary>
    /// The vehicle types of an e-way bill (R regular, O over-dimensional cargo).
    /// </summary>
    public enum EWayBillVehicleType
    {
        Regular,
        ODC
    }

    /// <summary>
    /// The company and category of the transaction a form is saving, for its notifications.
    /// </summary>
    public static class TransactionProperties
    {
        public static decimal CompanyMasterId { get; set; }
        public static decimal CategoryMasterId { get; set; }
    }
}
