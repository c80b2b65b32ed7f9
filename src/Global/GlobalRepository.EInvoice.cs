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
            OUTWARD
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
            Regular = 1,
            Bill_To_Ship_To = 2,
            BillToShipTo = Bill_To_Ship_To,
            Bill_From_Dispatch_From = 3,
            BillFromDispatchFrom = Bill_From_Dispatch_From,
            Combination_Of_All = 4,
            CombinationBillToShipToANDBillFromDispatchFrom = Combination_Of_All
        }

        /// <summary>
        /// The transport modes, with NIC's codes (1 road, 2 rail, 3 air, 4 ship).
        /// </summary>
        public enum TransporterMode
        {
            Road = 1,
            Rail = 2,
            Air = 3,
            Ship = 4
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
        Duplicate = 1,
        Order_Cancelled = 2,
        Data_Entry_Mistake = 3,
        Other = 4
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
