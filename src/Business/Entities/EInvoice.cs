/*
 * Plain data classes that carry e-invoice traffic: a generate request holds the seller's GSTIN and
 * a list of GenerateIRNInvoice, and the answer sends those invoices back with a status code and
 * errors. Cancelling an IRN and cancelling an e-way bill by IRN use the same layout: a request
 * with mode, gstin and a list of details, and a response whose data entries each hold a
 * cancellation or its errors. Each class has only auto-properties and no logic, so checking and
 * converting values is left to the code that fills or reads them.
 */
using System;
using System.Collections.Generic;

namespace VellaNo.Business.Entitites
{
    /// <summary>
    /// The e-invoice system's generate request: the mode, the seller's GSTIN and its invoices.
    /// </summary>
    public class GenerateIRNRequest
    {
        public short mode { get; set; }
        public string gstin { get; set; }
        public List<GenerateIRNInvoice> invoices { get; set; }
    }

    /// <summary>
    /// The e-invoice system's answer to a generate request: each invoice back with its Response or errors.
    /// </summary>
    public class GenerateIRNRetunResponse
    {
        public string status_cd { get; set; }
        /// <summary>
        /// Errors for the whole batch come here, while an invoice refused on its own keeps its
        /// errors in its own errors list inside data, so a reader has to look at both levels.
        /// </summary>
        public IEnumerable<ErrorItem> error { get; set; }
        public IEnumerable<GenerateIRNInvoice> data { get; set; }
    }

    /// <summary>
    /// The request for an e-way bill by IRN (built by the form, not sent).
    /// </summary>
    public class GenerateEwayBillEInvoiceRequest
    {
    }

    /// <summary>
    /// One invoice of a generate request (NIC's schema), with the program's document (TableName, ReferenceId) and, in the answer, its Response.
    /// </summary>
    public class GenerateIRNInvoice
    {
        public string Version { get; set; }
        public string TableName { get; set; }
        /// <summary>
        /// ReferenceId is decimal, like the program's entity keys such as
        /// EwayBillGeneration.ReferenceId, so a row id can be copied in without conversion.
        /// </summary>
        public decimal ReferenceId { get; set; }
        public string tableName { get; set; }
        public decimal referenceId { get; set; }
        /// <summary>
        /// These blocks, through ItemList, are all reference types, so any block that is not set
        /// stays null, for example ExpDtls on a domestic invoice.
        /// </summary>
        public TranDtls TranDtls { get; set; }
        public DocDtls DocDtls { get; set; }
        public SellerDtls SellerDtls { get; set; }
        public BuyerDtls BuyerDtls { get; set; }
        public DispDtls DispDtls { get; set; }
        public ShipDtls ShipDtls { get; set; }
        public ValDtls ValDtls { get; set; }
        public ExpDtls ExpDtls { get; set; }
        public EwbDtls EwbDtls { get; set; }
        public List<ItemListDetail> ItemList { get; set; }
        /// <summary>
        /// Left unset in a request; the answer fills Response for a registered invoice or errors
        /// for a refused one, as with GenerateIRNRetunResponse.data.
        /// </summary>
        public IRNResponse Response { get; set; }
        public IEnumerable<ErrorItem> errors { get; set; }
    }

    public class TranDtls
    {
        public string TaxSch { get; set; }
        public string SupTyp { get; set; }
        public string RegRev { get; set; }
    }

    public class DocDtls
    {
        public string Typ { get; set; }
        public string No { get; set; }
        /// <summary>dd/MM/yyyy</summary>
        public string Dt { get; set; }
    }

    public class SellerDtls
    {
        public string Gstin { get; set; }
        public string LglNm { get; set; }
        public string TrdNm { get; set; }
        public string Addr1 { get; set; }
        public string Addr2 { get; set; }
        public string Loc { get; set; }
        /// <summary>
        /// Pin is an int here and in the other address blocks, so a pin code is held as a number
        /// and cannot keep leading zeros or letters.
        /// </summary>
        public int Pin { get; set; }
        public string Stcd { get; set; }
    }

    public class BuyerDtls
    {
        public string Gstin { get; set; }
        public string LglNm { get; set; }
        public string TrdNm { get; set; }
        /// <summary>
        /// Of the address blocks, only the buyer block has Pos as well as its own Stcd.
        /// </summary>
        public string Pos { get; set; }
        public string Addr1 { get; set; }
        public string Addr2 { get; set; }
        public string Loc { get; set; }
        public int Pin { get; set; }
        public string Stcd { get; set; }
    }

    public class DispDtls
    {
        public string Nm { get; set; }
        public string Addr1 { get; set; }
        public string Addr2 { get; set; }
        public string Loc { get; set; }
        public int Pin { get; set; }
        public string Stcd { get; set; }
    }

    public class ShipDtls
    {
        public string Gstin { get; set; }
        public string LglNm { get; set; }
        public string TrdNm { get; set; }
        public string Addr1 { get; set; }
        public string Addr2 { get; set; }
        public string Loc { get; set; }
        public int Pin { get; set; }
        public string Stcd { get; set; }
    }

    public class ValDtls
    {
        /// <summary>
        /// Amounts here and in ItemListDetail are double, while the e-way bill classes use decimal,
        /// so values copied between them need an explicit cast.
        /// </summary>
        public double AssVal { get; set; }
        public double CgstVal { get; set; }
        public double SgstVal { get; set; }
        public double IgstVal { get; set; }
        public double CesVal { get; set; }
        public double OthChrg { get; set; }
        public double RndOffAmt { get; set; }
        public double TotInvVal { get; set; }
        public double TotInvValFc { get; set; }
    }

    public class ExpDtls
    {
        public string ShipBNo { get; set; }
        public string ShipBDt { get; set; }
        public string Port { get; set; }
    }

    public class EwbDtls
    {
        public string TransId { get; set; }
        public string TransName { get; set; }
        /// <summary>
        /// Distance is a whole number; EwayBill.transDistance holds the same kind of value as a
        /// string.
        /// </summary>
        public int Distance { get; set; }
        public string TransDocNo { get; set; }
        public string TransDocDt { get; set; }
        public string VehNo { get; set; }
        public string VehType { get; set; }
        public string TransMode { get; set; }
    }

    public class ItemListDetail
    {
        /// <summary>
        /// SlNo is a string, so serial numbers are not checked as numbers or kept in order by this
        /// type.
        /// </summary>
        public string SlNo { get; set; }
        public string PrdDesc { get; set; }
        public string IsServc { get; set; }
        public string HsnCd { get; set; }
        public double Qty { get; set; }
        public double FreeQty { get; set; }
        public string Unit { get; set; }
        public double UnitPrice { get; set; }
        public double TotAmt { get; set; }
        public double Discount { get; set; }
        public double PreTaxVal { get; set; }
        public double AssAmt { get; set; }
        public double GstRt { get; set; }
        public double IgstAmt { get; set; }
        public double CgstAmt { get; set; }
        public double SgstAmt { get; set; }
        public double CesRt { get; set; }
        public double CesAmt { get; set; }
        public double CesNonAdvlAmt { get; set; }
        public double StateCesRt { get; set; }
        public double StateCesAmt { get; set; }
        public double StateCesNonAdvlAmt { get; set; }
        public double OthChrg { get; set; }
        public double TotItemVal { get; set; }
    }

    /// <summary>
    /// What the e-invoice system gives back for a registered invoice.
    /// </summary>
    public class IRNResponse
    {
        public string AckNo { get; set; }
        public string AckDt { get; set; }
        public string Irn { get; set; }
        public string SignedInvoice { get; set; }
        public string SignedQRcode { get; set; }
        /// <summary>
        /// EwbNo is a string here, but CancelEwayBillIRNDetails.ewbNo is decimal, so a number taken
        /// from this answer must be parsed before it goes into a cancel request.
        /// </summary>
        public string EwbNo { get; set; }
        public string EwbDt { get; set; }
        public string EwbValidTill { get; set; }
        public string Remarks { get; set; }
    }

    /// <summary>
    /// An error of the e-invoice system: its code and message.
    /// </summary>
    public class ErrorItem
    {
        public string error_cd { get; set; }
        public string error_msg { get; set; }
    }

    /// <summary>
    /// An IRN to cancel (NIC: Irn, CnlRsn, CnlRem); the answer adds the cancel date.
    /// </summary>
    public class CancelIRNDetails
    {
        public string Irn { get; set; }
        public string CnlRsn { get; set; }
        public string CnlRem { get; set; }
        public string cancelDate { get; set; }
    }

    /// <summary>
    /// An e-way bill to cancel (NIC: ewbNo, cancelRsnCode, cancelRmrk); the answer adds the cancel date.
    /// </summary>
    public class CancelEwayBillIRNDetails
    {
        public decimal ewbNo { get; set; }
        /// <summary>
        /// cancelRsnCode is an int; EwayBillCancelRequestDetails keeps its reason code as a string.
        /// </summary>
        public int cancelRsnCode { get; set; }
        public string cancelRmrk { get; set; }
        public string cancelDate { get; set; }
    }

    /// <summary>
    /// Same envelope as GenerateIRNRequest, with mode and the seller's GSTIN; the list lets several
    /// IRNs be cancelled in one call.
    /// </summary>
    public class CancelIRNRequest
    {
        public short mode { get; set; }
        public string gstin { get; set; }
        public List<CancelIRNDetails> cancelIRNDetails { get; set; }
    }

    /// <summary>
    /// The list is named ewaybills, the same name as in EwayBillCancelRequest, but its items are
    /// CancelEwayBillIRNDetails, whose ewbNo is decimal.
    /// </summary>
    public class CancelEwayBillIRNRequest
    {
        public short mode { get; set; }
        public string gstin { get; set; }
        public List<CancelEwayBillIRNDetails> ewaybills { get; set; }
    }

    /// <summary>
    /// One entry per IRN in the cancel answer: cancelDetails comes back with cancelDate filled, or
    /// errors says why that IRN was refused.
    /// </summary>
    public class CancelIRNData
    {
        public CancelIRNDetails cancelDetails { get; set; }
        public IEnumerable<ErrorItem> errors { get; set; }
    }

    /// <summary>
    /// Same as CancelIRNData, but for one e-way bill of a cancel-by-IRN answer.
    /// </summary>
    public class CancelEwbData
    {
        public CancelEwayBillIRNDetails cancelEwayBill { get; set; }
        public IEnumerable<ErrorItem> errors { get; set; }
    }

    /// <summary>
    /// Uses the same two levels as GenerateIRNRetunResponse: error for the whole request and errors
    /// inside each data entry.
    /// </summary>
    public class CancelIRNRetunResponse
    {
        public string status_cd { get; set; }
        public IEnumerable<ErrorItem> error { get; set; }
        public IEnumerable<CancelIRNData> data { get; set; }
    }

    /// <summary>
    /// Same two-level layout for cancelling e-way bills by IRN, with data entries of type
    /// CancelEwbData.
    /// </summary>
    public class CancelEwayBillIRNRetunResponse
    {
        public string status_cd { get; set; }
        public IEnumerable<ErrorItem> error { get; set; }
        public IEnumerable<CancelEwbData> data { get; set; }
    }
}
