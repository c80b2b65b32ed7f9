-- GSTR-1 (winfGST1): the masters it reads, the return header and its eleven sections.
-- Every section row carries the GSTIN and period it belongs to, and its state with the portal:
-- OperationalFlag 0 = not accepted yet (with GSTNReferenceNo once uploaded), 1 = accepted, 2 = refused.
-- Invoice-level sections point back at their source document with TableName + ReferenceId.


CREATE TABLE CompanyMaster (
    CompanyMasterId INTEGER PRIMARY KEY AUTOINCREMENT,
    CompanyName NVARCHAR(200) NOT NULL,
    GSTNo NVARCHAR(15) COLLATE NOCASE
);

CREATE TABLE GodownMaster (
    GodownMasterId INTEGER PRIMARY KEY AUTOINCREMENT,
    CompanyMasterId DECIMAL(18,0) NOT NULL,
    GodownName NVARCHAR(200) NOT NULL,
    GSTNo NVARCHAR(15) COLLATE NOCASE
);

-- The buyers: GSTNoValidated is set once the portal has confirmed the GSTIN.
CREATE TABLE AccountMaster (
    AccountMasterId INTEGER PRIMARY KEY AUTOINCREMENT,
    AccountName NVARCHAR(200) NOT NULL,
    GSTNo NVARCHAR(15),
    GSTNoValidated BIT NOT NULL DEFAULT 0
);

-- The columns of each grid: one row per column, in DisplayOrder; DataType is a .NET type name.
CREATE TABLE GridSchemaDetails (
    GridSchemaDetailsId INTEGER PRIMARY KEY AUTOINCREMENT,
    FormId INTEGER NOT NULL,
    TableName NVARCHAR(100) NOT NULL COLLATE NOCASE,
    FieldName NVARCHAR(100) NOT NULL,
    Caption NVARCHAR(100) NOT NULL,
    DataType NVARCHAR(50) NOT NULL DEFAULT 'System.String',
    DisplayOrder INTEGER NOT NULL DEFAULT 0,
    IsVisible BIT NOT NULL DEFAULT 1,
    IsReadOnly BIT NOT NULL DEFAULT 1,
    ColumnWidth INTEGER NOT NULL DEFAULT 100,
    VerifiedData NVARCHAR(100)
);

-- The mandatory controls of each form.
CREATE TABLE ControlListMaster (
    ControlListMasterId INTEGER PRIMARY KEY AUTOINCREMENT,
    FormId INTEGER NOT NULL,
    ControlName NVARCHAR(100) NOT NULL,
    Caption NVARCHAR(100) NOT NULL,
    IsMandatory BIT NOT NULL DEFAULT 1
);

-- What each form did in a login session, and the entry lock it holds (LockKey) until it is cleared.
CREATE TABLE LoginDetailsTransaction (
    LoginDetailsTransactionId INTEGER PRIMARY KEY AUTOINCREMENT,
    UserName NVARCHAR(100),
    FormId INTEGER NOT NULL,
    FormAction INTEGER NOT NULL,
    ActionDate DATETIME NOT NULL,
    LockKey NVARCHAR(50)
);

-- The GSTR-1 of a GSTIN for a month.
CREATE TABLE GSTR1 (
    GSTR1Id INTEGER PRIMARY KEY AUTOINCREMENT,
    CompanyMasterId DECIMAL(18,0) NOT NULL,
    BranchGodownMasterId DECIMAL(18,0) NOT NULL DEFAULT 0,
    TaxPayerGSTNo NVARCHAR(15) NOT NULL,
    Year INTEGER NOT NULL,
    Month INTEGER NOT NULL,
    GrossTurnoverAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    CurrentGrossTurnoverAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    UploadFileName NVARCHAR(200),
    GSTNReferenceNo NVARCHAR(50)
);

-- B2B: invoices to registered buyers, and their tax lines.
CREATE TABLE OutwardInvoiceB2B (
    OutwardInvoiceB2BId INTEGER PRIMARY KEY AUTOINCREMENT,
    CompanyMasterId DECIMAL(18,0) NOT NULL,
    BranchGodownMasterId DECIMAL(18,0) NOT NULL DEFAULT 0,
    TaxPayerGSTNo NVARCHAR(15) NOT NULL,
    Year INTEGER NOT NULL,
    Month INTEGER NOT NULL,
    TableName NVARCHAR(50) NOT NULL,
    ReferenceId DECIMAL(18,0) NOT NULL,
    InvoiceNo NVARCHAR(50) NOT NULL,
    InvoiceDate DATETIME NOT NULL,
    InvoiceType NVARCHAR(10),
    AccountMasterId DECIMAL(18,0) NOT NULL,
    GSTNo NVARCHAR(20),
    PlaceOfSupply NVARCHAR(2),
    ReverseCharge NVARCHAR(1) NOT NULL DEFAULT 'N',
    InvoiceValue DECIMAL(18,2) NOT NULL DEFAULT 0,
    GSTR1Id DECIMAL(18,0),
    GSTNReferenceNo NVARCHAR(50),
    OperationalFlag INTEGER NOT NULL DEFAULT 0,
    AlreadyUploaded INTEGER NOT NULL DEFAULT 0,
    ValidationMassage NVARCHAR(1000)
);

CREATE TABLE OutwardInvoiceB2BDetail (
    OutwardInvoiceB2BDetailId INTEGER PRIMARY KEY AUTOINCREMENT,
    TableName NVARCHAR(50) NOT NULL,
    ReferenceId DECIMAL(18,0) NOT NULL,
    TaxPercentage DECIMAL(5,2) NOT NULL DEFAULT 0,
    TaxableAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    IGSTAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    SGSTAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    CGSTAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    CESSAmount DECIMAL(18,2) NOT NULL DEFAULT 0
);

-- B2CL: large invoices to unregistered buyers in another state.
CREATE TABLE OutwardInvoiceB2CL (
    OutwardInvoiceB2CLId INTEGER PRIMARY KEY AUTOINCREMENT,
    CompanyMasterId DECIMAL(18,0) NOT NULL,
    BranchGodownMasterId DECIMAL(18,0) NOT NULL DEFAULT 0,
    TaxPayerGSTNo NVARCHAR(15) NOT NULL,
    Year INTEGER NOT NULL,
    Month INTEGER NOT NULL,
    TableName NVARCHAR(50) NOT NULL,
    ReferenceId DECIMAL(18,0) NOT NULL,
    InvoiceNo NVARCHAR(50) NOT NULL,
    InvoiceDate DATETIME NOT NULL,
    PlaceOfSupply NVARCHAR(2),
    InvoiceValue DECIMAL(18,2) NOT NULL DEFAULT 0,
    Etin NVARCHAR(15),
    GSTR1Id DECIMAL(18,0),
    GSTNReferenceNo NVARCHAR(50),
    OperationalFlag INTEGER NOT NULL DEFAULT 0,
    AlreadyUploaded INTEGER NOT NULL DEFAULT 0,
    ValidationMassage NVARCHAR(1000)
);

CREATE TABLE OutwardInvoiceB2CLDetails (
    OutwardInvoiceB2CLDetailsId INTEGER PRIMARY KEY AUTOINCREMENT,
    TableName NVARCHAR(50) NOT NULL,
    ReferenceId DECIMAL(18,0) NOT NULL,
    TaxPercentage DECIMAL(5,2) NOT NULL DEFAULT 0,
    TaxableAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    IGSTAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    CESSAmount DECIMAL(18,2) NOT NULL DEFAULT 0
);

-- B2CS: other sales to unregistered buyers, one row per invoice and rate; reported summed per
-- state, place of supply, type and rate.
CREATE TABLE OutwardInvoiceB2CS (
    OutwardInvoiceB2CSId INTEGER PRIMARY KEY AUTOINCREMENT,
    CompanyMasterId DECIMAL(18,0) NOT NULL,
    BranchGodownMasterId DECIMAL(18,0) NOT NULL DEFAULT 0,
    TaxPayerGSTNo NVARCHAR(15) NOT NULL,
    Year INTEGER NOT NULL,
    Month INTEGER NOT NULL,
    TableName NVARCHAR(50) NOT NULL,
    ReferenceId DECIMAL(18,0) NOT NULL,
    InvoiceNo NVARCHAR(50),
    InvoiceDate DATETIME,
    State NVARCHAR(50) NOT NULL DEFAULT '',
    PlaceOfSupply NVARCHAR(2) NOT NULL DEFAULT '',
    TransactionFlag NVARCHAR(10) NOT NULL DEFAULT '',
    SupplyType NVARCHAR(10) NOT NULL DEFAULT '',
    Type NVARCHAR(10) NOT NULL DEFAULT 'OE',
    Etin NVARCHAR(15) NOT NULL DEFAULT '',
    TaxPercentage DECIMAL(5,2) NOT NULL DEFAULT 0,
    TaxableAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    IGSTAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    SGSTAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    CGSTAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    CESSAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    GSTR1Id DECIMAL(18,0),
    GSTNReferenceNo NVARCHAR(50),
    OperationalFlag INTEGER NOT NULL DEFAULT 0,
    AlreadyUploaded INTEGER NOT NULL DEFAULT 0,
    ValidationMassage NVARCHAR(1000)
);

-- EXP: export invoices (ExportType WPAY / WOPAY), and their tax lines.
CREATE TABLE ExportInvoice (
    ExportInvoiceId INTEGER PRIMARY KEY AUTOINCREMENT,
    CompanyMasterId DECIMAL(18,0) NOT NULL,
    BranchGodownMasterId DECIMAL(18,0) NOT NULL DEFAULT 0,
    TaxPayerGSTNo NVARCHAR(15) NOT NULL,
    Year INTEGER NOT NULL,
    Month INTEGER NOT NULL,
    TableName NVARCHAR(50) NOT NULL,
    ReferenceId DECIMAL(18,0) NOT NULL,
    ExportType NVARCHAR(10),
    InvoiceNo NVARCHAR(50) NOT NULL,
    InvoiceDate DATETIME NOT NULL,
    InvoiceValue DECIMAL(18,2) NOT NULL DEFAULT 0,
    PortCode NVARCHAR(10),
    ShippingBillNo NVARCHAR(20),
    ShippingBillDate DATETIME,
    GSTR1Id DECIMAL(18,0),
    GSTNReferenceNo NVARCHAR(50),
    OperationalFlag INTEGER NOT NULL DEFAULT 0,
    AlreadyUploaded INTEGER NOT NULL DEFAULT 0,
    ValidationMassage NVARCHAR(1000)
);

CREATE TABLE ExportInvoiceDetails (
    ExportInvoiceDetailsId INTEGER PRIMARY KEY AUTOINCREMENT,
    TableName NVARCHAR(50) NOT NULL,
    ReferenceId DECIMAL(18,0) NOT NULL,
    TaxPercentage DECIMAL(5,2) NOT NULL DEFAULT 0,
    TaxableAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    IGSTAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    CESSAmount DECIMAL(18,2) NOT NULL DEFAULT 0
);

-- AT: advances received, one row per receipt and rate; reported summed per place of supply and rate.
CREATE TABLE OutwardInvoiceAdvanceTax (
    OutwardInvoiceAdvanceTaxId INTEGER PRIMARY KEY AUTOINCREMENT,
    CompanyMasterId DECIMAL(18,0) NOT NULL,
    BranchGodownMasterId DECIMAL(18,0) NOT NULL DEFAULT 0,
    TaxPayerGSTNo NVARCHAR(15) NOT NULL,
    Year INTEGER NOT NULL,
    Month INTEGER NOT NULL,
    TableName NVARCHAR(50) NOT NULL,
    ReferenceId DECIMAL(18,0) NOT NULL,
    DocumentNo NVARCHAR(50),
    DocumentDate DATETIME,
    State NVARCHAR(50) NOT NULL DEFAULT '',
    PlaceOfSupply NVARCHAR(2) NOT NULL DEFAULT '',
    TransactionFlag NVARCHAR(10) NOT NULL DEFAULT '',
    SupplyType NVARCHAR(10) NOT NULL DEFAULT '',
    TaxPercentage DECIMAL(5,2) NOT NULL DEFAULT 0,
    AdvanceAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    IGSTAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    SGSTAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    CGSTAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    CESSAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    GSTR1Id DECIMAL(18,0),
    GSTNReferenceNo NVARCHAR(50),
    OperationalFlag INTEGER NOT NULL DEFAULT 0,
    AlreadyUploaded INTEGER NOT NULL DEFAULT 0,
    ValidationMassage NVARCHAR(1000)
);

-- ATA: advances adjusted against invoices of the month; same shape as AT.
CREATE TABLE OutwardInvoiceAdvanceTaxAdjusted (
    OutwardInvoiceAdvanceTaxAdjustedId INTEGER PRIMARY KEY AUTOINCREMENT,
    CompanyMasterId DECIMAL(18,0) NOT NULL,
    BranchGodownMasterId DECIMAL(18,0) NOT NULL DEFAULT 0,
    TaxPayerGSTNo NVARCHAR(15) NOT NULL,
    Year INTEGER NOT NULL,
    Month INTEGER NOT NULL,
    TableName NVARCHAR(50) NOT NULL,
    ReferenceId DECIMAL(18,0) NOT NULL,
    DocumentNo NVARCHAR(50),
    DocumentDate DATETIME,
    State NVARCHAR(50) NOT NULL DEFAULT '',
    PlaceOfSupply NVARCHAR(2) NOT NULL DEFAULT '',
    TransactionFlag NVARCHAR(10) NOT NULL DEFAULT '',
    SupplyType NVARCHAR(10) NOT NULL DEFAULT '',
    TaxPercentage DECIMAL(5,2) NOT NULL DEFAULT 0,
    AdjustedAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    IGSTAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    SGSTAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    CGSTAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    CESSAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    GSTR1Id DECIMAL(18,0),
    GSTNReferenceNo NVARCHAR(50),
    OperationalFlag INTEGER NOT NULL DEFAULT 0,
    AlreadyUploaded INTEGER NOT NULL DEFAULT 0,
    ValidationMassage NVARCHAR(1000)
);

-- HSN: one row per invoice line; reported summed per HSN code, description and unit.
-- IsFromEInvoice marks lines taken from e-invoices (GSTSetup.IsGSTR1HSNSummaryGetFromEInvoice).
CREATE TABLE HSNSummary (
    HSNSummaryId INTEGER PRIMARY KEY AUTOINCREMENT,
    CompanyMasterId DECIMAL(18,0) NOT NULL,
    BranchGodownMasterId DECIMAL(18,0) NOT NULL DEFAULT 0,
    TaxPayerGSTNo NVARCHAR(15) NOT NULL,
    Year INTEGER NOT NULL,
    Month INTEGER NOT NULL,
    TableName NVARCHAR(50) NOT NULL,
    ReferenceId DECIMAL(18,0) NOT NULL,
    IsFromEInvoice BIT NOT NULL DEFAULT 0,
    HSNCode NVARCHAR(10) NOT NULL,
    HSNDescription NVARCHAR(100) NOT NULL DEFAULT '',
    UnitOfMeasure NVARCHAR(10) NOT NULL DEFAULT '',
    Quantity DECIMAL(18,3) NOT NULL DEFAULT 0,
    UploadedQuantity DECIMAL(18,3) NOT NULL DEFAULT 0,
    TaxableAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    IGSTAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    SGSTAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    CGSTAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    CESSAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    GSTR1Id DECIMAL(18,0),
    GSTNReferenceNo NVARCHAR(50),
    OperationalFlag INTEGER NOT NULL DEFAULT 0,
    AlreadyUploaded INTEGER NOT NULL DEFAULT 0,
    ValidationMassage NVARCHAR(1000)
);

-- CDNR: credit/debit notes to registered buyers, and their tax lines.
CREATE TABLE CreditNoteRegistered (
    CreditNoteRegisteredId INTEGER PRIMARY KEY AUTOINCREMENT,
    CompanyMasterId DECIMAL(18,0) NOT NULL,
    BranchGodownMasterId DECIMAL(18,0) NOT NULL DEFAULT 0,
    TaxPayerGSTNo NVARCHAR(15) NOT NULL,
    Year INTEGER NOT NULL,
    Month INTEGER NOT NULL,
    TableName NVARCHAR(50) NOT NULL,
    ReferenceId DECIMAL(18,0) NOT NULL,
    NoteType NVARCHAR(1) NOT NULL DEFAULT 'C',
    NoteNo NVARCHAR(50) NOT NULL,
    NoteDate DATETIME NOT NULL,
    ReasonForNote NVARCHAR(100),
    InvoiceNo NVARCHAR(50),
    InvoiceDate DATETIME,
    AccountMasterId DECIMAL(18,0) NOT NULL,
    GSTNo NVARCHAR(20),
    PlaceOfSupply NVARCHAR(2),
    NoteValue DECIMAL(18,2) NOT NULL DEFAULT 0,
    GSTR1Id DECIMAL(18,0),
    GSTNReferenceNo NVARCHAR(50),
    OperationalFlag INTEGER NOT NULL DEFAULT 0,
    AlreadyUploaded INTEGER NOT NULL DEFAULT 0,
    ValidationMassage NVARCHAR(1000)
);

CREATE TABLE CreditNoteRegisteredDetails (
    CreditNoteRegisteredDetailsId INTEGER PRIMARY KEY AUTOINCREMENT,
    TableName NVARCHAR(50) NOT NULL,
    ReferenceId DECIMAL(18,0) NOT NULL,
    TaxPercentage DECIMAL(5,2) NOT NULL DEFAULT 0,
    TaxableAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    IGSTAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    SGSTAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    CGSTAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    CESSAmount DECIMAL(18,2) NOT NULL DEFAULT 0
);

-- CDNUR: credit/debit notes to unregistered buyers (URType B2CL, EXPWP, EXPWOP), and their tax lines.
CREATE TABLE CreditNoteUnregistered (
    CreditNoteUnregisteredId INTEGER PRIMARY KEY AUTOINCREMENT,
    CompanyMasterId DECIMAL(18,0) NOT NULL,
    BranchGodownMasterId DECIMAL(18,0) NOT NULL DEFAULT 0,
    TaxPayerGSTNo NVARCHAR(15) NOT NULL,
    Year INTEGER NOT NULL,
    Month INTEGER NOT NULL,
    TableName NVARCHAR(50) NOT NULL,
    ReferenceId DECIMAL(18,0) NOT NULL,
    URType NVARCHAR(10) NOT NULL DEFAULT 'B2CL',
    NoteType NVARCHAR(1) NOT NULL DEFAULT 'C',
    NoteNo NVARCHAR(50) NOT NULL,
    NoteDate DATETIME NOT NULL,
    InvoiceNo NVARCHAR(50),
    InvoiceDate DATETIME,
    PlaceOfSupply NVARCHAR(2),
    NoteValue DECIMAL(18,2) NOT NULL DEFAULT 0,
    GSTR1Id DECIMAL(18,0),
    GSTNReferenceNo NVARCHAR(50),
    OperationalFlag INTEGER NOT NULL DEFAULT 0,
    AlreadyUploaded INTEGER NOT NULL DEFAULT 0,
    ValidationMassage NVARCHAR(1000)
);

CREATE TABLE CreditNoteUnregisteredDetails (
    CreditNoteUnregisteredDetailsId INTEGER PRIMARY KEY AUTOINCREMENT,
    TableName NVARCHAR(50) NOT NULL,
    ReferenceId DECIMAL(18,0) NOT NULL,
    TaxPercentage DECIMAL(5,2) NOT NULL DEFAULT 0,
    TaxableAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    IGSTAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    CESSAmount DECIMAL(18,2) NOT NULL DEFAULT 0
);

-- DOC: series of documents issued in the month, and the documents of each series.
CREATE TABLE DocumentIssued (
    DocumentIssuedId INTEGER PRIMARY KEY AUTOINCREMENT,
    CompanyMasterId DECIMAL(18,0) NOT NULL,
    BranchGodownMasterId DECIMAL(18,0) NOT NULL DEFAULT 0,
    TaxPayerGSTNo NVARCHAR(15) NOT NULL,
    Year INTEGER NOT NULL,
    Month INTEGER NOT NULL,
    NatureOfDocument NVARCHAR(100) NOT NULL,
    FromInvoiceNo NVARCHAR(50) NOT NULL,
    ToInvoiceNo NVARCHAR(50) NOT NULL,
    TotalNumber INTEGER NOT NULL DEFAULT 0,
    Cancelled INTEGER NOT NULL DEFAULT 0,
    GSTR1Id DECIMAL(18,0),
    GSTNReferenceNo NVARCHAR(50),
    OperationalFlag INTEGER NOT NULL DEFAULT 0,
    AlreadyUploaded INTEGER NOT NULL DEFAULT 0,
    ValidationMassage NVARCHAR(1000)
);

CREATE TABLE DocumentIssuedDetails (
    DocumentIssuedDetailsId INTEGER PRIMARY KEY AUTOINCREMENT,
    DocumentIssuedId INTEGER NOT NULL,
    InvoiceNo NVARCHAR(50) NOT NULL,
    InvoiceDate DATETIME,
    IsCancelled BIT NOT NULL DEFAULT 0
);

-- NIL: nil-rated, exempted and non-GST supplies, one row per invoice; reported summed per supply type
-- (INTRB2B, INTRB2C, INTRAB2B, INTRAB2C).
CREATE TABLE OutwardSupplyNilData (
    OutwardSupplyNilDataId INTEGER PRIMARY KEY AUTOINCREMENT,
    CompanyMasterId DECIMAL(18,0) NOT NULL,
    BranchGodownMasterId DECIMAL(18,0) NOT NULL DEFAULT 0,
    TaxPayerGSTNo NVARCHAR(15) NOT NULL,
    Year INTEGER NOT NULL,
    Month INTEGER NOT NULL,
    TableName NVARCHAR(50) NOT NULL,
    ReferenceId DECIMAL(18,0) NOT NULL,
    InvoiceNo NVARCHAR(50),
    InvoiceDate DATETIME,
    SupplyType NVARCHAR(10) NOT NULL,
    NilRatedAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    ExemptedAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    NonGSTAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    GSTR1Id DECIMAL(18,0),
    GSTNReferenceNo NVARCHAR(50),
    OperationalFlag INTEGER NOT NULL DEFAULT 0,
    AlreadyUploaded INTEGER NOT NULL DEFAULT 0,
    ValidationMassage NVARCHAR(1000)
);
