using System;
using System.Collections.Generic;
using System.Data;

namespace VellaNo.Business.Entitites
{
    /// <summary>
    /// A transporter (table TransporterMaster); the e-way bill grid keeps the one picked in the Tag of its TransporterMasterId cell.
    /// </summary>
    public class TransporterMaster
    {
        public decimal TransporterMasterId { get; set; }
        public string TransporterName { get; set; }
        public string GSTNo { get; set; }
    }

    /// <summary>
    /// An item line of an e-way bill request.
    /// </summary>
    public class ItemList
    {
        public string productname { get; set; }
        public string productdesc { get; set; }
        public string hsnCode { get; set; }
        public decimal quantity { get; set; }
        public string qtyUnit { get; set; }
        public decimal cgstRate { get; set; }
        public decimal sgstRate { get; set; }
        public decimal igstRate { get; set; }
        public decimal cessRate { get; set; }
        public decimal cessAdvol { get; set; }
        public decimal taxableAmount { get; set; }
    }

    /// <summary>
    /// One e-way bill: the request's fields (NIC's names) and, in the answer, its number, date and validity or its error.
    /// tableName and referenceId name the document; the answer carries them back.
    /// </summary>
    public class EwayBill
    {
        public string supplyType { get; set; }
        public string subSupplyType { get; set; }
        public string subSupplyDesc { get; set; }
        public string docType { get; set; }
        public string docNo { get; set; }
        public string docDate { get; set; }
        public string fromGstin { get; set; }
        public string fromtrdName { get; set; }
        public string fromAddr1 { get; set; }
        public string fromAddr2 { get; set; }
        public string fromPlace { get; set; }
        public int fromPinCode { get; set; }
        public int actFromStateCode { get; set; }
        public int fromStateCode { get; set; }
        public string toGstin { get; set; }
        public string totrdName { get; set; }
        public string toAddr1 { get; set; }
        public string toAddr2 { get; set; }
        public string toPlace { get; set; }
        public int toPinCode { get; set; }
        public int actToStateCode { get; set; }
        public int toStateCode { get; set; }
        public int transactionType { get; set; }
        public string dispatchFromGSTIN { get; set; }
        public string dispatchFromTradeName { get; set; }
        public string shipToGSTIN { get; set; }
        public string shipToTradeName { get; set; }
        public decimal otherValue { get; set; }
        public decimal totalValue { get; set; }
        public decimal cgstValue { get; set; }
        public decimal sgstValue { get; set; }
        public decimal igstValue { get; set; }
        public decimal cessValue { get; set; }
        public decimal cessNonAdvolValue { get; set; }
        public decimal totInvValue { get; set; }
        public string transporterid { get; set; }
        public string transporterName { get; set; }
        public string transDocNo { get; set; }
        public string transMode { get; set; }
        public string transDistance { get; set; }
        public string transDocDate { get; set; }
        public string vehicleNo { get; set; }
        public string vehicleType { get; set; }
        public string tableName { get; set; }
        public decimal referenceId { get; set; }
        public List<ItemList> itemList { get; set; }
        public string ewayBillNo { get; set; }
        public string ewayBillDate { get; set; }
        public string validUpto { get; set; }
        public string error_cd { get; set; }
        public string error_msg { get; set; }
    }

    /// <summary>
    /// An error of the e-way bill system.
    /// </summary>
    public class EWayBillError
    {
        public string error_cd { get; set; }
        public string error_msg { get; set; }
    }

    /// <summary>
    /// The e-way bills of a GSTIN sent together, and the answer: status_cd "1" and the bills, or the error.
    /// </summary>
    public class EWayBillData
    {
        public string gstin { get; set; }
        public List<EwayBill> ewayBills { get; set; }
        public string status_cd { get; set; }
        public EWayBillError error { get; set; }
    }

    /// <summary>
    /// One e-way bill to cancel.
    /// </summary>
    public class EwayBillCancelRequestDetails
    {
        public string ewbNo { get; set; }
        public string cancelRsnCode { get; set; }
        public string cancelRmrk { get; set; }
    }

    /// <summary>
    /// The e-way bills of a GSTIN to cancel.
    /// </summary>
    public class EwayBillCancelRequest
    {
        public string gstin { get; set; }
        public List<EwayBillCancelRequestDetails> ewaybills { get; set; }
    }

    /// <summary>
    /// An error item of a cancellation answer.
    /// </summary>
    public class EwayBillErrorItem
    {
        public object error_cd { get; set; }
        public object error_msg { get; set; }
    }

    /// <summary>
    /// The cancellation of an e-way bill: its number and cancel date.
    /// </summary>
    public class CancelEwayBill
    {
        public string ewayBillNo { get; set; }
        public string cancelDate { get; set; }
    }

    /// <summary>
    /// One bill of a cancellation answer: its cancellation or its errors.
    /// </summary>
    public class EwayBillCancelData
    {
        public CancelEwayBill cancelEwayBill { get; set; }
        public List<EwayBillErrorItem> Errors { get; set; }
    }

    /// <summary>
    /// The answer to an e-way bill cancellation: status_cd "1" with data, or the errors (error and data[0].Errors).
    /// </summary>
    public class EwayBillCancelResponse
    {
        public string status_cd { get; set; }
        public List<EwayBillCancelData> data { get; set; }
        public List<EwayBillErrorItem> error { get; set; }
    }

    /// <summary>
    /// An e-way bill kept for a document (table EwayBillGeneration), filled from the form's grid row.
    /// </summary>
    public class EwayBillGeneration
    {
        public decimal EwayBillGenerationId { get; set; }
        public decimal ReferenceId { get; set; }
        public string TableName { get; set; }
        public string InvoiceNo { get; set; }
        public decimal EwayBillNo { get; set; }
        public DateTime? EwayBillGenerationDate { get; set; }
        public DateTime? EwayBillValidTillDateTime { get; set; }
        public int Distance { get; set; }
        public string SubSupplyType { get; set; }
        public string DocumentType { get; set; }
        public string TransactionType { get; set; }
        public string TransporterMode { get; set; }
        public decimal TransporterMasterId { get; set; }
        public string TransporterNo { get; set; }
        public string TransporterName { get; set; }
        public string TransporterDocumentNo { get; set; }
        public string VehicleNo { get; set; }
        public string VehicleType { get; set; }

        /// <summary>
        /// Takes the values of the grid row <paramref name="row"/> (the columns it has).
        /// </summary>
        public void Fill(DataRow row)
        {
            string Text(string column) => row.Table.Columns.Contains(column) ? Convert.ToString(row[column]) : string.Empty;
            DateTime? Date(string column) => DateTime.TryParse(Text(column), out DateTime value) ? value : (DateTime?)null;
            decimal Number(string column) => decimal.TryParse(Text(column), out decimal value) ? value : 0;
            EwayBillGenerationId = Number("EwayBillGenerationId");
            ReferenceId = Number("ReferenceId");
            TableName = Text("TableName");
            InvoiceNo = Text("InvoiceNo");
            EwayBillNo = Number("EwayBillNo");
            EwayBillGenerationDate = Date("EwayBillGenerationDate");
            EwayBillValidTillDateTime = Date("EwayBillValidTillDateTime");
            Distance = (int)Number("TransporterDistance");
            SubSupplyType = Text("SubSupplyType");
            DocumentType = Text("DocumentType");
            TransactionType = Text("TransactionType");
            TransporterMode = Text("TransporterMode");
            TransporterMasterId = Number("TransporterMasterId");
            TransporterNo = Text("TransporterNo");
            TransporterName = Text("TransporterName");
            TransporterDocumentNo = Text("TransporterDocumentNo");
            VehicleNo = Text("VehicleNo");
            VehicleType = Text("VehicleType");
        }
    }
}
