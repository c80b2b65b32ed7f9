-- E-invoice (winfEInvoice, form id 307) and the e-way bills it makes; the sales documents it and the e-way bill form list.
-- A sales document kind is one table T (id TId) with its lines TDetails; the forms name it by TableName and ReferenceId.
-- InvoiceReferenceNumber on the document is its live IRN (NULL when it has none or it was cancelled).

ALTER TABLE GodownMaster ADD COLUMN Address1 NVARCHAR(200) NOT NULL DEFAULT '';
ALTER TABLE GodownMaster ADD COLUMN Address2 NVARCHAR(200) NOT NULL DEFAULT '';
ALTER TABLE GodownMaster ADD COLUMN PinCode NVARCHAR(6) NOT NULL DEFAULT '';
ALTER TABLE GodownMaster ADD COLUMN CityMasterId DECIMAL(18,0) NOT NULL DEFAULT 0;
-- The program's form a menu form is made from (the e-invoice form lists the forms of some base forms).
ALTER TABLE FormSetup ADD COLUMN BaseFormId SMALLINT NOT NULL DEFAULT 0;
-- ComboBox: the grid column is a combo box whose items the form adds. FormControlId: the key of user rights on the column.
-- A grid column's kind when it is not a text or check box column: ComboBox (a value to pick) or Button (a cell to click).
ALTER TABLE GridSchemaDetails ADD COLUMN ColumnType NVARCHAR(20);
ALTER TABLE GridSchemaDetails ADD COLUMN FormControlId INTEGER NOT NULL DEFAULT 0;

CREATE TABLE CityMaster (
    CityMasterId INTEGER PRIMARY KEY AUTOINCREMENT,
    CityName NVARCHAR(100) NOT NULL,
    State NVARCHAR(100) NOT NULL DEFAULT '',
    StateCode NVARCHAR(2) NOT NULL DEFAULT ''
);

CREATE TABLE DivisionMaster (
    DivisionMasterId INTEGER PRIMARY KEY AUTOINCREMENT,
    DivisionName NVARCHAR(100) NOT NULL
);

-- A user's rights on a form's controls (ControlName) or grid columns (FormControlId).
CREATE TABLE UserWiseControlRights (
    UserWiseControlRightsId INTEGER PRIMARY KEY AUTOINCREMENT,
    UserName NVARCHAR(100),
    FormId INTEGER NOT NULL,
    FormControlId INTEGER NOT NULL DEFAULT 0,
    TableName NVARCHAR(100) NOT NULL DEFAULT '',
    ControlName NVARCHAR(100) NOT NULL DEFAULT '',
    SupportedControlName NVARCHAR(100) NOT NULL DEFAULT '',
    Locked BIT NOT NULL DEFAULT 0,
    NotVisible BIT NOT NULL DEFAULT 0
);

-- The programs a form runs after it saves, with the document's id.
CREATE TABLE ExecutableFile (
    ExecutableFileId INTEGER PRIMARY KEY AUTOINCREMENT,
    FormId INTEGER NOT NULL,
    ExeConfiguration NVARCHAR(500) NOT NULL,
    IsBeforeSave BIT NOT NULL DEFAULT 0
);

-- Sales invoices: the buyer (To…) and consignee (ShipTo…) as billed, the totals, and the transport for the e-way bill.
CREATE TABLE SalesInvoice (
    SalesInvoiceId INTEGER PRIMARY KEY AUTOINCREMENT,
    FormId INTEGER NOT NULL,
    CompanyMasterId DECIMAL(18,0) NOT NULL,
    BranchGodownMasterId DECIMAL(18,0) NOT NULL DEFAULT 0,
    DivisionMasterId DECIMAL(18,0) NOT NULL DEFAULT 0,
    CategoryMasterId DECIMAL(18,0) NOT NULL DEFAULT 0,
    InvoiceNo NVARCHAR(16) COLLATE NOCASE NOT NULL,
    InvoiceDate DATETIME NOT NULL,
    DocumentType NVARCHAR(3) NOT NULL DEFAULT 'INV',
    SubSupplyType NVARCHAR(30) NOT NULL DEFAULT 'Supply',
    TransactionType NVARCHAR(30) NOT NULL DEFAULT 'Regular',
    ReverseCharges NVARCHAR(1) NOT NULL DEFAULT 'N',
    ToGSTNo NVARCHAR(15) NOT NULL DEFAULT '',
    ToLegalName NVARCHAR(200) NOT NULL DEFAULT '',
    ToAddress1 NVARCHAR(200) NOT NULL DEFAULT '',
    ToAddress2 NVARCHAR(200) NOT NULL DEFAULT '',
    ToPlace NVARCHAR(100) NOT NULL DEFAULT '',
    ToPincode NVARCHAR(6) NOT NULL DEFAULT '',
    ToStateCode NVARCHAR(2) NOT NULL DEFAULT '',
    Pos NVARCHAR(2) NOT NULL DEFAULT '',
    ShipToGSTNo NVARCHAR(15) NOT NULL DEFAULT '',
    ShipToLegalName NVARCHAR(200) NOT NULL DEFAULT '',
    ShipToAddress1 NVARCHAR(200) NOT NULL DEFAULT '',
    ShipToAddress2 NVARCHAR(200) NOT NULL DEFAULT '',
    ShipToLocation NVARCHAR(100) NOT NULL DEFAULT '',
    ShipToPincode NVARCHAR(6) NOT NULL DEFAULT '',
    ShipToStateCode NVARCHAR(2) NOT NULL DEFAULT '',
    TotalAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    IGSTAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    SGSTAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    CGSTAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    CessAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    OtherChargesAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    RoundoffAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    TotalInvoiceAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    BranchCurrencyRate DECIMAL(18,6) NOT NULL DEFAULT 1,
    ShipBillNo NVARCHAR(20) NOT NULL DEFAULT '',
    ShippingBillDate DATETIME,
    PortCode NVARCHAR(10) NOT NULL DEFAULT '',
    Distance INTEGER NOT NULL DEFAULT 0,
    TrasnportMode NVARCHAR(10) NOT NULL DEFAULT '',
    TransporterNo NVARCHAR(15) NOT NULL DEFAULT '',
    TransporterName NVARCHAR(200) NOT NULL DEFAULT '',
    TransporterDocumentNo NVARCHAR(20) NOT NULL DEFAULT '',
    TransporterDocumentDate DATETIME,
    VehicleNo NVARCHAR(20) NOT NULL DEFAULT '',
    VehicleType NVARCHAR(10) NOT NULL DEFAULT 'Regular',
    RequiredDispatchConfirmation BIT NOT NULL DEFAULT 0,
    InvoiceReferenceNumber NVARCHAR(64)
);

CREATE TABLE SalesInvoiceDetails (
    SalesInvoiceDetailsId INTEGER PRIMARY KEY AUTOINCREMENT,
    SalesInvoiceId DECIMAL(18,0) NOT NULL,
    SerialNo INTEGER NOT NULL,
    ItemName NVARCHAR(200) NOT NULL,
    IsServiceItem NVARCHAR(1) NOT NULL DEFAULT 'N',
    HSNCode NVARCHAR(8) NOT NULL DEFAULT '',
    Quantity DECIMAL(18,3) NOT NULL DEFAULT 0,
    Unit NVARCHAR(8) NOT NULL DEFAULT 'NOS',
    UnitRate DECIMAL(18,2) NOT NULL DEFAULT 0,
    CGSTRate DECIMAL(5,2) NOT NULL DEFAULT 0,
    SGSTRate DECIMAL(5,2) NOT NULL DEFAULT 0,
    IGSTRate DECIMAL(5,2) NOT NULL DEFAULT 0,
    CGSTAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    SGSTAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    IGSTAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    CessRate DECIMAL(5,2) NOT NULL DEFAULT 0,
    CessAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    TaxableAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    DiscountAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    OtherCharges DECIMAL(18,2) NOT NULL DEFAULT 0,
    ItemLevelAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    ItemAmount DECIMAL(18,2) NOT NULL DEFAULT 0
);

-- The godown each line's goods leave from: the forms read it (first line, lowest id) when GSTSetUp.ConsiderGodownAddress is set.
CREATE TABLE SalesInvoiceBatchDetails (
    SalesInvoiceBatchDetailsId INTEGER PRIMARY KEY AUTOINCREMENT,
    SalesInvoiceDetailsId DECIMAL(18,0) NOT NULL,
    GodownMasterId DECIMAL(18,0) NOT NULL
);

-- The outward confirmations of dispatched documents (a confirmed document's IRN is not cancelled).
CREATE TABLE OutwardConfirmationDetails (
    OutwardConfirmationDetailsId INTEGER PRIMARY KEY AUTOINCREMENT,
    TableName NVARCHAR(100) NOT NULL,
    ReferenceId DECIMAL(18,0) NOT NULL
);

-- Each IRN registered for a document.
CREATE TABLE EInvoiceGeneration (
    EInvoiceGenerationId INTEGER PRIMARY KEY AUTOINCREMENT,
    ReferenceId DECIMAL(18,0) NOT NULL,
    TableName NVARCHAR(100) NOT NULL COLLATE NOCASE,
    InvoiceNo NVARCHAR(16) NOT NULL,
    InvoiceReferenceNumber NVARCHAR(64) NOT NULL,
    AcknowledgementNo NVARCHAR(20) NOT NULL,
    AcknowledgementDateTime NVARCHAR(20) NOT NULL,
    SignedInvoice TEXT,
    QRCode TEXT,
    EwayBillNo DECIMAL(18,0) NOT NULL DEFAULT 0,
    ResponseRemarks NVARCHAR(500) NOT NULL DEFAULT '',
    CreatedBy NVARCHAR(100),
    CreatedOn DATETIME
);

-- Each cancellation of a document's IRN (and e-way bill), with the number the document had and has now.
CREATE TABLE EInvoiceGenerationCancellation (
    EInvoiceGenerationCancellationId INTEGER PRIMARY KEY AUTOINCREMENT,
    ReferenceId DECIMAL(18,0) NOT NULL,
    TableName NVARCHAR(100) NOT NULL COLLATE NOCASE,
    InvoiceNo NVARCHAR(16) NOT NULL,
    NewInvoiceNo NVARCHAR(16) NOT NULL,
    InvoiceReferenceNumber NVARCHAR(64),
    CancelCode NVARCHAR(30) NOT NULL,
    CancelDescription NVARCHAR(100) NOT NULL,
    CancelDate DATETIME NOT NULL,
    EwayBillCancelCode NVARCHAR(30) NOT NULL DEFAULT '',
    EwayBillCancelDate DATETIME,
    IsDoNotGenerateNewDocumentNo BIT NOT NULL DEFAULT 0,
    CreatedBy NVARCHAR(100),
    CreatedOn DATETIME
);

-- Each e-way bill of a document (from the e-invoice with its IRN, or from the e-way bill form); IsCancelled once cancelled.
CREATE TABLE EwayBillGeneration (
    EwayBillGenerationId INTEGER PRIMARY KEY AUTOINCREMENT,
    ReferenceId DECIMAL(18,0) NOT NULL,
    TableName NVARCHAR(100) NOT NULL COLLATE NOCASE,
    InvoiceNo NVARCHAR(16) NOT NULL,
    InvoiceReferenceNumber NVARCHAR(64),
    EwayBillNo DECIMAL(18,0) NOT NULL,
    EwayBillGenerationDate DATETIME,
    EwayBillValidTillDateTime DATETIME,
    Distance INTEGER NOT NULL DEFAULT 0,
    IsCancelled BIT NOT NULL DEFAULT 0,
    CancelCode NVARCHAR(30) NOT NULL DEFAULT '',
    CancelDate DATETIME,
    CreatedBy NVARCHAR(100),
    CreatedOn DATETIME
);

-- The e-invoice form's grids (form id 307).
INSERT INTO GridSchemaDetails (FormId, TableName, FieldName, Caption, DataType, DisplayOrder, IsVisible, IsReadOnly, ColumnWidth, ColumnType) VALUES
    (307, 'EInvoiceGeneration', 'Selection', 'Select', 'System.Boolean', 1, 1, 0, 50, ''),
    (307, 'EInvoiceGeneration', 'SerialNo', 'Sr.', 'System.Int32', 2, 0, 1, 40, ''),
    (307, 'EInvoiceGeneration', 'TableName', 'Source', 'System.String', 3, 0, 1, 80, ''),
    (307, 'EInvoiceGeneration', 'ReferenceId', 'Reference Id', 'System.Decimal', 4, 0, 1, 60, ''),
    (307, 'EInvoiceGeneration', 'InvoiceNo', 'Document No', 'System.String', 5, 1, 1, 100, ''),
    (307, 'EInvoiceGeneration', 'InvoiceDate', 'Document Date', 'System.DateTime', 6, 1, 1, 90, ''),
    (307, 'EInvoiceGeneration', 'ToLegalName', 'Buyer', 'System.String', 7, 1, 1, 150, ''),
    (307, 'EInvoiceGeneration', 'ToGSTNo', 'Buyer GSTIN', 'System.String', 8, 1, 1, 120, ''),
    (307, 'EInvoiceGeneration', 'TotalInvoiceAmount', 'Invoice Value', 'System.Decimal', 9, 1, 1, 100, ''),
    (307, 'EInvoiceGeneration', 'SupplyType', 'Supply Type', 'System.String', 10, 1, 0, 80, 'ComboBox'),
    (307, 'EInvoiceGeneration', 'SubSupplyType', 'Sub Supply Type', 'System.String', 11, 1, 0, 100, 'ComboBox'),
    (307, 'EInvoiceGeneration', 'DocumentType', 'Document Type', 'System.String', 12, 1, 0, 60, 'ComboBox'),
    (307, 'EInvoiceGeneration', 'TransactionType', 'Transaction Type', 'System.String', 13, 1, 0, 130, 'ComboBox'),
    (307, 'EInvoiceGeneration', 'GenerateEwaybillFromEinvoice', 'E-Way Bill', 'System.Boolean', 14, 1, 0, 60, ''),
    (307, 'EInvoiceGeneration', 'Distance', 'Distance (km)', 'System.Int32', 15, 1, 0, 70, ''),
    (307, 'EInvoiceGeneration', 'TrasnportMode', 'Transport Mode', 'System.String', 16, 1, 0, 80, 'ComboBox'),
    (307, 'EInvoiceGeneration', 'TransporterNo', 'Transporter Id', 'System.String', 17, 1, 0, 120, ''),
    (307, 'EInvoiceGeneration', 'TransporterName', 'Transporter', 'System.String', 18, 1, 0, 120, ''),
    (307, 'EInvoiceGeneration', 'TransporterDocumentNo', 'Transport Doc No', 'System.String', 19, 1, 0, 100, ''),
    (307, 'EInvoiceGeneration', 'VehicleNo', 'Vehicle No', 'System.String', 20, 1, 0, 100, ''),
    (307, 'EInvoiceGeneration', 'VehicleType', 'Vehicle Type', 'System.String', 21, 1, 0, 80, 'ComboBox'),
    (307, 'EInvoiceGeneration', 'EInvoiceNo', 'IRN', 'System.String', 22, 1, 1, 200, ''),
    (307, 'EInvoiceGeneration', 'EInvoiceGenerationDate', 'Ack Date', 'System.String', 23, 1, 1, 120, ''),
    (307, 'EInvoiceGeneration', 'EwayBillNo', 'E-Way Bill No', 'System.Decimal', 24, 1, 1, 110, ''),
    (307, 'EInvoiceGeneration', 'EwayBillGenerationDate', 'E-Way Bill Date', 'System.String', 25, 1, 1, 120, ''),
    (307, 'EInvoiceGeneration', 'EwayBillValidTillDateTime', 'Valid Till', 'System.String', 26, 1, 1, 120, ''),
    (307, 'EInvoiceGeneration', 'ResponseRemarks', 'Remarks', 'System.String', 27, 1, 1, 200, ''),
    (307, 'EInvoiceGeneration', 'CancelCode', 'Cancel Reason', 'System.String', 28, 0, 0, 120, 'ComboBox'),
    (307, 'EInvoiceGeneration', 'CancelDescription', 'Cancel Remark', 'System.String', 29, 0, 0, 150, ''),
    (307, 'EInvoiceGeneration', 'CancelDate', 'Cancel Date', 'System.String', 30, 0, 1, 120, ''),
    (307, 'EInvoiceGeneration', 'EwayBillCancelCode', 'E-Way Bill Cancel Reason', 'System.String', 31, 0, 0, 120, 'ComboBox'),
    (307, 'EInvoiceGeneration', 'EwayBillCancelDate', 'E-Way Bill Cancel Date', 'System.String', 32, 0, 1, 120, ''),
    (307, 'EInvoiceGeneration', 'ErrorCode', 'Error Code', 'System.String', 33, 0, 1, 80, ''),
    (307, 'EInvoiceGeneration', 'Error', 'Error', 'System.String', 34, 1, 1, 250, '');

INSERT INTO GridSchemaDetails (FormId, TableName, FieldName, Caption, DataType, DisplayOrder, IsVisible, IsReadOnly, ColumnWidth, ColumnType) VALUES
    (307, 'EInvoiceGenerationDetails', 'TableName', 'Source', 'System.String', 1, 0, 1, 80, ''),
    (307, 'EInvoiceGenerationDetails', 'ReferenceId', 'Reference Id', 'System.Decimal', 2, 0, 1, 60, ''),
    (307, 'EInvoiceGenerationDetails', 'SerialNo', 'Sr.', 'System.Int32', 3, 1, 1, 40, ''),
    (307, 'EInvoiceGenerationDetails', 'ItemName', 'Item', 'System.String', 4, 1, 1, 200, ''),
    (307, 'EInvoiceGenerationDetails', 'HSNCode', 'HSN', 'System.String', 5, 1, 1, 80, ''),
    (307, 'EInvoiceGenerationDetails', 'Quantity', 'Quantity', 'System.Decimal', 6, 1, 1, 80, ''),
    (307, 'EInvoiceGenerationDetails', 'Unit', 'Unit', 'System.String', 7, 1, 1, 60, ''),
    (307, 'EInvoiceGenerationDetails', 'UnitRate', 'Rate', 'System.Decimal', 8, 1, 1, 80, ''),
    (307, 'EInvoiceGenerationDetails', 'TaxableAmount', 'Taxable Value', 'System.Decimal', 9, 1, 1, 100, ''),
    (307, 'EInvoiceGenerationDetails', 'IGSTAmount', 'IGST', 'System.Decimal', 10, 1, 1, 80, ''),
    (307, 'EInvoiceGenerationDetails', 'CGSTAmount', 'CGST', 'System.Decimal', 11, 1, 1, 80, ''),
    (307, 'EInvoiceGenerationDetails', 'SGSTAmount', 'SGST', 'System.Decimal', 12, 1, 1, 80, ''),
    (307, 'EInvoiceGenerationDetails', 'ItemAmount', 'Item Value', 'System.Decimal', 13, 1, 1, 100, '');
