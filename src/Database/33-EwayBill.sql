-- E-way bill form (winfEwayBillGeneration, form id 308): the bills it makes and cancels, the transporters it offers.
-- The sales documents and EwayBillGeneration are those of 30-EInvoice.sql; the pending list is BLLEwayBillGeneration's query
-- (in place of the stored procedure CMSP_EwayBillGenerationDetailsPendingGet).

-- The transport and document data an e-way bill was made with.
ALTER TABLE EwayBillGeneration ADD COLUMN SubSupplyType NVARCHAR(30) NOT NULL DEFAULT '';
ALTER TABLE EwayBillGeneration ADD COLUMN DocumentType NVARCHAR(30) NOT NULL DEFAULT '';
ALTER TABLE EwayBillGeneration ADD COLUMN TransactionType NVARCHAR(30) NOT NULL DEFAULT '';
ALTER TABLE EwayBillGeneration ADD COLUMN TransporterMode NVARCHAR(10) NOT NULL DEFAULT '';
ALTER TABLE EwayBillGeneration ADD COLUMN TransporterMasterId DECIMAL(18,0) NOT NULL DEFAULT 0;
ALTER TABLE EwayBillGeneration ADD COLUMN TransporterNo NVARCHAR(15) NOT NULL DEFAULT '';
ALTER TABLE EwayBillGeneration ADD COLUMN TransporterName NVARCHAR(200) NOT NULL DEFAULT '';
ALTER TABLE EwayBillGeneration ADD COLUMN TransporterDocumentNo NVARCHAR(20) NOT NULL DEFAULT '';
ALTER TABLE EwayBillGeneration ADD COLUMN VehicleNo NVARCHAR(20) NOT NULL DEFAULT '';
ALTER TABLE EwayBillGeneration ADD COLUMN VehicleType NVARCHAR(10) NOT NULL DEFAULT '';

-- Each cancellation of an e-way bill made by the e-way bill form.
CREATE TABLE EwayBillGenerationCancellation (
    EwayBillGenerationCancellationId INTEGER PRIMARY KEY AUTOINCREMENT,
    EwayBillGenerationId DECIMAL(18,0) NOT NULL,
    ReferenceId DECIMAL(18,0) NOT NULL,
    TableName NVARCHAR(100) NOT NULL COLLATE NOCASE,
    InvoiceNo NVARCHAR(16) NOT NULL,
    EwayBillNo DECIMAL(18,0) NOT NULL,
    CancelCode NVARCHAR(30) NOT NULL,
    CancelDescription NVARCHAR(100) NOT NULL,
    CancelDate DATETIME NOT NULL,
    CreatedBy NVARCHAR(100),
    CreatedOn DATETIME
);

-- The transporters the grid offers (GSTNo: the transporter id sent with the bill).
CREATE TABLE TransporterMaster (
    TransporterMasterId INTEGER PRIMARY KEY AUTOINCREMENT,
    TransporterName NVARCHAR(200) NOT NULL COLLATE NOCASE,
    GSTNo NVARCHAR(15) NOT NULL DEFAULT ''
);

-- The e-way bill form's grids (form id 308).
INSERT INTO GridSchemaDetails (FormId, TableName, FieldName, Caption, DataType, DisplayOrder, IsVisible, IsReadOnly, ColumnWidth, ColumnType) VALUES
    (308, 'EwayBillGeneration', 'Selection', 'Select', 'System.Boolean', 1, 1, 0, 50, ''),
    (308, 'EwayBillGeneration', 'SerialNo', 'Sr.', 'System.Int32', 2, 0, 1, 40, ''),
    (308, 'EwayBillGeneration', 'TableName', 'Source', 'System.String', 3, 0, 1, 80, ''),
    (308, 'EwayBillGeneration', 'ReferenceId', 'Reference Id', 'System.Decimal', 4, 0, 1, 60, ''),
    (308, 'EwayBillGeneration', 'InvoiceNo', 'Document No', 'System.String', 5, 1, 1, 100, ''),
    (308, 'EwayBillGeneration', 'InvoiceDate', 'Document Date', 'System.DateTime', 6, 1, 1, 90, ''),
    (308, 'EwayBillGeneration', 'ToTraderName', 'Buyer', 'System.String', 7, 1, 1, 150, ''),
    (308, 'EwayBillGeneration', 'ToGSTNo', 'Buyer GSTIN', 'System.String', 8, 1, 1, 120, ''),
    (308, 'EwayBillGeneration', 'TotalInvoiceAmount', 'Invoice Value', 'System.Decimal', 9, 1, 1, 100, ''),
    (308, 'EwayBillGeneration', 'SupplyType', 'Supply Type', 'System.String', 10, 1, 0, 60, 'ComboBox'),
    (308, 'EwayBillGeneration', 'SubSupplyType', 'Sub Supply Type', 'System.String', 11, 1, 0, 110, 'ComboBox'),
    (308, 'EwayBillGeneration', 'SubSupplyDesc', 'Sub Supply Desc', 'System.String', 12, 1, 0, 100, ''),
    (308, 'EwayBillGeneration', 'DocumentType', 'Document Type', 'System.String', 13, 1, 0, 100, 'ComboBox'),
    (308, 'EwayBillGeneration', 'TransactionType', 'Transaction Type', 'System.String', 14, 1, 0, 140, 'ComboBox'),
    (308, 'EwayBillGeneration', 'FromPincode', 'From PIN', 'System.String', 15, 1, 1, 70, ''),
    (308, 'EwayBillGeneration', 'ToPincode', 'To PIN', 'System.String', 16, 1, 1, 70, ''),
    (308, 'EwayBillGeneration', 'TransporterName', 'Transporter', 'System.String', 17, 1, 0, 140, 'ComboBox'),
    (308, 'EwayBillGeneration', 'TransporterNo', 'Transporter Id', 'System.String', 18, 1, 1, 120, ''),
    (308, 'EwayBillGeneration', 'TransporterMasterId', 'Transporter Master Id', 'System.Decimal', 19, 0, 1, 60, ''),
    (308, 'EwayBillGeneration', 'TransporterMode', 'Transport Mode', 'System.String', 20, 1, 0, 80, 'ComboBox'),
    (308, 'EwayBillGeneration', 'TransporterDistance', 'Distance (km)', 'System.Decimal', 21, 1, 0, 70, ''),
    (308, 'EwayBillGeneration', 'TransporterDocumentNo', 'Transport Doc No', 'System.String', 22, 1, 0, 100, ''),
    (308, 'EwayBillGeneration', 'TransporterDocumentDate', 'Transport Doc Date', 'System.String', 23, 1, 0, 90, ''),
    (308, 'EwayBillGeneration', 'VehicleNo', 'Vehicle No', 'System.String', 24, 1, 0, 100, ''),
    (308, 'EwayBillGeneration', 'VehicleType', 'Vehicle Type', 'System.String', 25, 1, 0, 60, 'ComboBox'),
    (308, 'EwayBillGeneration', 'EwayBillNo', 'E-Way Bill No', 'System.Decimal', 26, 1, 1, 110, ''),
    (308, 'EwayBillGeneration', 'EwayBillGenerationDate', 'E-Way Bill Date', 'System.String', 27, 1, 1, 130, ''),
    (308, 'EwayBillGeneration', 'EwayBillValidTillDateTime', 'Valid Till', 'System.String', 28, 1, 1, 130, ''),
    (308, 'EwayBillGeneration', 'EwayBillGenerationId', 'E-Way Bill Generation Id', 'System.Decimal', 29, 0, 1, 60, ''),
    (308, 'EwayBillGeneration', 'CancelCode', 'Cancel Reason', 'System.String', 30, 0, 0, 120, 'ComboBox'),
    (308, 'EwayBillGeneration', 'CancelDescription', 'Cancel Remark', 'System.String', 31, 0, 0, 150, ''),
    (308, 'EwayBillGeneration', 'CancelDate', 'Cancel Date', 'System.String', 32, 0, 1, 130, ''),
    (308, 'EwayBillGeneration', 'ErrorCode', 'Error Code', 'System.String', 33, 0, 1, 80, ''),
    (308, 'EwayBillGeneration', 'Error', 'Error', 'System.String', 34, 1, 1, 250, ''),
    (308, 'EwayBillGeneration', 'TransactionTypeCode', 'TransactionTypeCode', 'System.Decimal', 35, 0, 1, 80, ''),
    (308, 'EwayBillGeneration', 'DefaultTransactionType', 'DefaultTransactionType', 'System.String', 36, 0, 1, 80, ''),
    (308, 'EwayBillGeneration', 'FromGSTNo', 'FromGSTNo', 'System.String', 37, 0, 1, 80, ''),
    (308, 'EwayBillGeneration', 'FromTraderName', 'FromTraderName', 'System.String', 38, 0, 1, 80, ''),
    (308, 'EwayBillGeneration', 'FromAddress1', 'FromAddress1', 'System.String', 39, 0, 1, 80, ''),
    (308, 'EwayBillGeneration', 'FromAddress2', 'FromAddress2', 'System.String', 40, 0, 1, 80, ''),
    (308, 'EwayBillGeneration', 'FromPlace', 'FromPlace', 'System.String', 41, 0, 1, 80, ''),
    (308, 'EwayBillGeneration', 'FromState', 'FromState', 'System.String', 42, 0, 1, 80, ''),
    (308, 'EwayBillGeneration', 'FromStateCode', 'FromStateCode', 'System.String', 43, 0, 1, 80, ''),
    (308, 'EwayBillGeneration', 'ActualFromStateCode', 'ActualFromStateCode', 'System.String', 44, 0, 1, 80, ''),
    (308, 'EwayBillGeneration', 'ToAddress1', 'ToAddress1', 'System.String', 45, 0, 1, 80, ''),
    (308, 'EwayBillGeneration', 'ToAddress2', 'ToAddress2', 'System.String', 46, 0, 1, 80, ''),
    (308, 'EwayBillGeneration', 'ToPlace', 'ToPlace', 'System.String', 47, 0, 1, 80, ''),
    (308, 'EwayBillGeneration', 'ToState', 'ToState', 'System.String', 48, 0, 1, 80, ''),
    (308, 'EwayBillGeneration', 'ToStateCode', 'ToStateCode', 'System.String', 49, 0, 1, 80, ''),
    (308, 'EwayBillGeneration', 'ActualToStateCode', 'ActualToStateCode', 'System.String', 50, 0, 1, 80, ''),
    (308, 'EwayBillGeneration', 'DispatchFromGSTNo', 'DispatchFromGSTNo', 'System.String', 51, 0, 1, 80, ''),
    (308, 'EwayBillGeneration', 'DispatchFromTraderName', 'DispatchFromTraderName', 'System.String', 52, 0, 1, 80, ''),
    (308, 'EwayBillGeneration', 'ShipToGSTNo', 'ShipToGSTNo', 'System.String', 53, 0, 1, 80, ''),
    (308, 'EwayBillGeneration', 'ShipToTraderName', 'ShipToTraderName', 'System.String', 54, 0, 1, 80, ''),
    (308, 'EwayBillGeneration', 'DispatchToAddress1', 'DispatchToAddress1', 'System.String', 55, 0, 1, 80, ''),
    (308, 'EwayBillGeneration', 'DispatchToAddress2', 'DispatchToAddress2', 'System.String', 56, 0, 1, 80, ''),
    (308, 'EwayBillGeneration', 'DispatchPlace', 'DispatchPlace', 'System.String', 57, 0, 1, 80, ''),
    (308, 'EwayBillGeneration', 'DispatchPincode', 'DispatchPincode', 'System.String', 58, 0, 1, 80, ''),
    (308, 'EwayBillGeneration', 'DispatchStateCode', 'DispatchStateCode', 'System.String', 59, 0, 1, 80, ''),
    (308, 'EwayBillGeneration', 'OtherAmount', 'OtherAmount', 'System.Decimal', 60, 0, 1, 80, ''),
    (308, 'EwayBillGeneration', 'TotalAmount', 'TotalAmount', 'System.Decimal', 61, 0, 1, 80, ''),
    (308, 'EwayBillGeneration', 'CGSTAmount', 'CGSTAmount', 'System.Decimal', 62, 0, 1, 80, ''),
    (308, 'EwayBillGeneration', 'SGSTAmount', 'SGSTAmount', 'System.Decimal', 63, 0, 1, 80, ''),
    (308, 'EwayBillGeneration', 'IGSTAmount', 'IGSTAmount', 'System.Decimal', 64, 0, 1, 80, ''),
    (308, 'EwayBillGeneration', 'CESSAmount', 'CESSAmount', 'System.Decimal', 65, 0, 1, 80, ''),
    (308, 'EwayBillGeneration', 'CessNonAdvolAmount', 'CessNonAdvolAmount', 'System.Decimal', 66, 0, 1, 80, ''),
    (308, 'EwayBillGeneration', 'SubSupplyTypeDesc', 'SubSupplyTypeDesc', 'System.String', 67, 0, 1, 80, ''),
    (308, 'EwayBillGeneration', 'TransactionTypeDesc', 'TransactionTypeDesc', 'System.String', 68, 0, 1, 80, ''),
    (308, 'EwayBillGeneration', 'TransporterModeDesc', 'TransporterModeDesc', 'System.String', 69, 0, 1, 80, '');

INSERT INTO GridSchemaDetails (FormId, TableName, FieldName, Caption, DataType, DisplayOrder, IsVisible, IsReadOnly, ColumnWidth, ColumnType) VALUES
    (308, 'EwayBillGenerationDetails', 'TableName', 'Source', 'System.String', 1, 0, 1, 80, ''),
    (308, 'EwayBillGenerationDetails', 'ReferenceId', 'Reference Id', 'System.Decimal', 2, 0, 1, 60, ''),
    (308, 'EwayBillGenerationDetails', 'SerialNo', 'Sr.', 'System.Int32', 3, 1, 1, 40, ''),
    (308, 'EwayBillGenerationDetails', 'ItemName', 'Item', 'System.String', 4, 1, 1, 200, ''),
    (308, 'EwayBillGenerationDetails', 'ItemDescription', 'Description', 'System.String', 5, 0, 1, 150, ''),
    (308, 'EwayBillGenerationDetails', 'HSNCode', 'HSN', 'System.String', 6, 1, 1, 80, ''),
    (308, 'EwayBillGenerationDetails', 'Quantity', 'Quantity', 'System.Decimal', 7, 1, 1, 80, ''),
    (308, 'EwayBillGenerationDetails', 'OriginalQuantity', 'Original Quantity', 'System.Decimal', 8, 0, 1, 80, ''),
    (308, 'EwayBillGenerationDetails', 'Unit', 'Unit', 'System.String', 9, 1, 1, 60, ''),
    (308, 'EwayBillGenerationDetails', 'CGSTRate', 'CGST %', 'System.Decimal', 10, 1, 1, 60, ''),
    (308, 'EwayBillGenerationDetails', 'SGSTRate', 'SGST %', 'System.Decimal', 11, 1, 1, 60, ''),
    (308, 'EwayBillGenerationDetails', 'IGSTRate', 'IGST %', 'System.Decimal', 12, 1, 1, 60, ''),
    (308, 'EwayBillGenerationDetails', 'CESSRate', 'Cess %', 'System.Decimal', 13, 1, 1, 60, ''),
    (308, 'EwayBillGenerationDetails', 'CessNonAdvolRate', 'Cess Non Advol', 'System.Decimal', 14, 0, 1, 60, ''),
    (308, 'EwayBillGenerationDetails', 'TaxableAmount', 'Taxable Value', 'System.Decimal', 15, 1, 1, 100, '');
