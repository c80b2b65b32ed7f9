-- IMS (winfIMS, form id 306): the actions uploaded to the portal's Invoice Management System and the columns of the
-- form's two grids. The portal's documents are matched with the books' purchase entries (InwardInvoice, 30-GSTR2.sql).
-- Dates in the IMS grids are texts dd-MM-yyyy, as the portal gives them, so that book and portal dates compare.

-- One upload of actions for a GSTIN and section, with the portal's reference number.
CREATE TABLE IMS (
    IMSId INTEGER PRIMARY KEY AUTOINCREMENT,
    CompanyMasterId DECIMAL(18,0) NOT NULL,
    BranchGodownMasterId DECIMAL(18,0) NOT NULL DEFAULT 0,
    TaxPayerGSTNo NVARCHAR(15) NOT NULL COLLATE NOCASE,
    Section NVARCHAR(10) NOT NULL,
    UploadFileName NVARCHAR(200),
    GSTNReferenceNo NVARCHAR(50),
    CreatedOn DATETIME
);

-- The documents of an upload: the action (CurrentStatus A/P/R) and the book document matched (TableName + ReferenceId).
CREATE TABLE IMSDetails (
    IMSDetailsId INTEGER PRIMARY KEY AUTOINCREMENT,
    IMSId DECIMAL(18,0) NOT NULL,
    SupplierGSTIN NVARCHAR(15) COLLATE NOCASE,
    InvoiceNumber NVARCHAR(50),
    InvoiceDate NVARCHAR(10),
    NoteNumber NVARCHAR(50),
    NoteDate NVARCHAR(10),
    BillEntryNumber NVARCHAR(50),
    BillEntryDate NVARCHAR(10),
    Portcode NVARCHAR(10),
    DocumentAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    CurrentStatus NVARCHAR(1) NOT NULL,
    ReferenceId DECIMAL(18,0),
    TableName NVARCHAR(50),
    IsMatchRemoved BIT NOT NULL DEFAULT 0
);

-- The IMS grid (the portal's documents and the action chosen) and the System Data grid (the book documents that may match).
INSERT INTO GridSchemaDetails (FormId, TableName, FieldName, Caption, DataType, DisplayOrder, IsVisible, IsReadOnly, ColumnWidth, ColumnType) VALUES
    (306, 'IMS', 'Select', 'Select', 'System.Boolean', 1, 1, 0, 50, NULL),
    (306, 'IMS', 'CurrentStatus', 'Status', 'System.String', 2, 1, 0, 120, 'ComboBox'),
    (306, 'IMS', 'SupplierGSTIN', 'Supplier GSTIN', 'System.String', 3, 1, 1, 120, NULL),
    (306, 'IMS', 'SupplierLegalName', 'Supplier Name', 'System.String', 4, 1, 1, 150, NULL),
    (306, 'IMS', 'InvoiceNumber', 'Invoice No', 'System.String', 5, 1, 1, 100, NULL),
    (306, 'IMS', 'InvoiceDate', 'Invoice Date', 'System.String', 6, 1, 1, 80, NULL),
    (306, 'IMS', 'InvoiceType', 'Invoice Type', 'System.String', 7, 1, 1, 60, NULL),
    (306, 'IMS', 'NoteNumber', 'Note No', 'System.String', 8, 1, 1, 100, NULL),
    (306, 'IMS', 'NoteDate', 'Note Date', 'System.String', 9, 1, 1, 80, NULL),
    (306, 'IMS', 'BillEntryNumber', 'Bill Of Entry No', 'System.String', 10, 1, 1, 100, NULL),
    (306, 'IMS', 'BillEntryDate', 'Bill Of Entry Date', 'System.String', 11, 1, 1, 80, NULL),
    (306, 'IMS', 'Portcode', 'Port Code', 'System.String', 12, 1, 1, 70, NULL),
    (306, 'IMS', 'ReceiverGSTINReferenceNo', 'Receiver GSTIN', 'System.String', 13, 1, 1, 120, NULL),
    (306, 'IMS', 'ReceiverReferenceNo', 'Receiver Reference No', 'System.String', 14, 1, 1, 100, NULL),
    (306, 'IMS', 'IRefDate', 'Reference Date', 'System.String', 15, 1, 1, 80, NULL),
    (306, 'IMS', 'OriginalInvoiceNo', 'Original Invoice No', 'System.String', 16, 1, 1, 100, NULL),
    (306, 'IMS', 'OriginalInvoiceDate', 'Original Invoice Date', 'System.String', 17, 1, 1, 80, NULL),
    (306, 'IMS', 'OriginalNoteNo', 'Original Note No', 'System.String', 18, 1, 1, 100, NULL),
    (306, 'IMS', 'OriginalNoteDate', 'Original Note Date', 'System.String', 19, 1, 1, 80, NULL),
    (306, 'IMS', 'IsITCReversalApplicable', 'ITC Reversal', 'System.String', 20, 1, 1, 60, NULL),
    (306, 'IMS', 'AmendType', 'Amend Type', 'System.String', 21, 1, 1, 60, NULL),
    (306, 'IMS', 'ITCReductionRequired', 'ITC Reduction', 'System.String', 22, 1, 1, 60, NULL),
    (306, 'IMS', 'DeclaredIGSTAmount', 'Declared IGST', 'System.Decimal', 23, 1, 1, 80, NULL),
    (306, 'IMS', 'DeclaredCGSTAmount', 'Declared CGST', 'System.Decimal', 24, 1, 1, 80, NULL),
    (306, 'IMS', 'DeclaredSGSTAmount', 'Declared SGST', 'System.Decimal', 25, 1, 1, 80, NULL),
    (306, 'IMS', 'DeclaredCESSAmount', 'Declared Cess', 'System.Decimal', 26, 1, 1, 80, NULL),
    (306, 'IMS', 'DocumentAmount', 'Document Value', 'System.Decimal', 27, 1, 1, 90, NULL),
    (306, 'IMS', 'TaxableAmount', 'Taxable Value', 'System.Decimal', 28, 1, 1, 90, NULL),
    (306, 'IMS', 'IGSTAmount', 'IGST', 'System.Decimal', 29, 1, 1, 80, NULL),
    (306, 'IMS', 'CGSTAmount', 'CGST', 'System.Decimal', 30, 1, 1, 80, NULL),
    (306, 'IMS', 'SGSTAmount', 'SGST', 'System.Decimal', 31, 1, 1, 80, NULL),
    (306, 'IMS', 'CESSAmount', 'Cess', 'System.Decimal', 32, 1, 1, 80, NULL),
    (306, 'IMS', 'PlaceofSupply', 'Place Of Supply', 'System.String', 33, 1, 1, 60, NULL),
    (306, 'IMS', 'FormType', 'Form Type', 'System.String', 34, 1, 1, 60, NULL),
    (306, 'IMS', 'ReferenceId', 'Reference Id', 'System.Decimal', 35, 0, 1, 60, NULL),
    (306, 'IMS', 'TableName', 'Source', 'System.String', 36, 0, 1, 80, NULL),
    (306, 'IMS', 'IsMatchRemoved', 'Match Removed', 'System.Boolean', 37, 0, 1, 50, NULL),
    (306, 'IMS', 'RemoveMatch', 'Remove Match', 'System.String', 38, 1, 1, 90, 'Button');

INSERT INTO GridSchemaDetails (FormId, TableName, FieldName, Caption, DataType, DisplayOrder, IsVisible, IsReadOnly, ColumnWidth, ColumnType) VALUES
    (306, 'IMSSystemData', 'GSTNo', 'GSTIN', 'System.String', 1, 1, 1, 120, NULL),
    (306, 'IMSSystemData', 'AccountName', 'Account', 'System.String', 2, 1, 1, 150, NULL),
    (306, 'IMSSystemData', 'ReferenceNo', 'Bill No', 'System.String', 3, 1, 1, 100, NULL),
    (306, 'IMSSystemData', 'ReferenceDate', 'Bill Date', 'System.String', 4, 1, 1, 80, NULL),
    (306, 'IMSSystemData', 'DocumentNo', 'Document No', 'System.String', 5, 1, 1, 100, NULL),
    (306, 'IMSSystemData', 'DocumentDate', 'Document Date', 'System.String', 6, 1, 1, 80, NULL),
    (306, 'IMSSystemData', 'NetAmount', 'Net Amount', 'System.Decimal', 7, 1, 1, 90, NULL),
    (306, 'IMSSystemData', 'TaxableAmount', 'Taxable Value', 'System.Decimal', 8, 1, 1, 90, NULL),
    (306, 'IMSSystemData', 'IGSTAmount', 'IGST', 'System.Decimal', 9, 1, 1, 80, NULL),
    (306, 'IMSSystemData', 'CGSTAmount', 'CGST', 'System.Decimal', 10, 1, 1, 80, NULL),
    (306, 'IMSSystemData', 'SGSTAmount', 'SGST', 'System.Decimal', 11, 1, 1, 80, NULL),
    (306, 'IMSSystemData', 'CESSAmount', 'Cess', 'System.Decimal', 12, 1, 1, 80, NULL),
    (306, 'IMSSystemData', 'CompanyName', 'Company', 'System.String', 13, 1, 1, 120, NULL),
    (306, 'IMSSystemData', 'GodownName', 'Branch', 'System.String', 14, 1, 1, 120, NULL),
    (306, 'IMSSystemData', 'CategoryName', 'Category', 'System.String', 15, 1, 1, 100, NULL),
    (306, 'IMSSystemData', 'TransactionName', 'Tax Transaction', 'System.String', 16, 1, 1, 100, NULL),
    (306, 'IMSSystemData', 'ReferenceId', 'Reference Id', 'System.Decimal', 17, 0, 1, 60, NULL),
    (306, 'IMSSystemData', 'TableName', 'Source', 'System.String', 18, 0, 1, 80, NULL),
    (306, 'IMSSystemData', 'BL_IR_No', 'Bill Of Entry No', 'System.String', 19, 1, 1, 100, NULL),
    (306, 'IMSSystemData', 'BL_IR_Date', 'Bill Of Entry Date', 'System.String', 20, 1, 1, 80, NULL),
    (306, 'IMSSystemData', 'ConsiderAsMatch', 'Consider As Match', 'System.String', 21, 1, 1, 110, 'Button');
