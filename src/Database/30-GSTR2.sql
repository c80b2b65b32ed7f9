-- GSTR-2 (winfGST2): the purchase entries of the books that GSTR-2B is reconciled with, the GSTR-2B rows saved
-- as matched, and the SQL each grid lists its rows with (GridCriteria, read into the form's pvdtGridCriteria).

-- Purchase entries (invoices and credit/debit notes received), by the form (FormSetup) and category they were
-- entered in. ReferenceNo/ReferenceDate are the supplier's document number and date.
CREATE TABLE InwardInvoice (
    InwardInvoiceId INTEGER PRIMARY KEY AUTOINCREMENT,
    FormId SMALLINT NOT NULL DEFAULT 0,
    CompanyMasterId DECIMAL(18,0) NOT NULL,
    BranchGodownMasterId DECIMAL(18,0) NOT NULL DEFAULT 0,
    CategoryMasterId DECIMAL(18,0) NOT NULL DEFAULT 0,
    PartyAccountMasterId DECIMAL(18,0) NOT NULL,
    GSTSetupOption INT NOT NULL DEFAULT 6,
    DocumentNo NVARCHAR(50) NOT NULL,
    DocumentDate DATETIME NOT NULL,
    ReferenceNo NVARCHAR(50) NOT NULL,
    ReferenceDate DATETIME NOT NULL,
    TaxMasterId DECIMAL(18,0) NOT NULL DEFAULT 0,
    TaxableAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    IGSTAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    CGSTAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    SGSTAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    CESSAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    NetAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    BL_IR_No NVARCHAR(50),
    BL_IR_Date DATETIME
);

-- GSTR-2B documents saved as matched with a purchase entry (TableName + ReferenceId), per company, branch,
-- GSTIN and period.
CREATE TABLE GSTR2B (
    GSTR2BId INTEGER PRIMARY KEY AUTOINCREMENT,
    CompanyMasterId DECIMAL(18,0) NOT NULL,
    BranchGodownMasterId DECIMAL(18,0) NOT NULL DEFAULT 0,
    Year SMALLINT NOT NULL,
    Month TINYINT NOT NULL,
    GSTNo NVARCHAR(15) NOT NULL COLLATE NOCASE,
    SupplierGSTNo NVARCHAR(15) COLLATE NOCASE,
    SupplierReferenceNo NVARCHAR(50),
    Section NVARCHAR(20),
    IRNNumber NVARCHAR(100),
    TableName NVARCHAR(100),
    ReferenceId DECIMAL(18,0) NOT NULL DEFAULT 0,
    Remarks NVARCHAR(500),
    SupplierReferenceDate DATETIME,
    SupplierDocumentType NVARCHAR(20),
    TaxableValue DECIMAL(18,2) NOT NULL DEFAULT 0,
    IGST DECIMAL(18,2) NOT NULL DEFAULT 0,
    CGST DECIMAL(18,2) NOT NULL DEFAULT 0,
    SGST DECIMAL(18,2) NOT NULL DEFAULT 0,
    CESS DECIMAL(18,2) NOT NULL DEFAULT 0,
    NetValue DECIMAL(18,2) NOT NULL DEFAULT 0,
    SupplierOriginalReferenceNo NVARCHAR(50),
    SupplierOriginalReferenceDate DATETIME,
    SupplierOriginalDocumentType NVARCHAR(20),
    ForeColorColumnNames NVARCHAR(500),
    ForeColor NVARCHAR(20),
    BackColor NVARCHAR(20),
    MatchStatus NVARCHAR(200),
    EntryComputer NVARCHAR(100),
    EntryDepartmentMasterId DECIMAL(18,0) NOT NULL DEFAULT 0,
    EntryUserMasterId DECIMAL(18,0) NOT NULL DEFAULT 0,
    EntryVersion NVARCHAR(20),
    EditComputer NVARCHAR(100),
    EditDateTime DATETIME,
    EditUserMasterId DECIMAL(18,0) NOT NULL DEFAULT 0,
    EditDepartmentMasterId DECIMAL(18,0) NOT NULL DEFAULT 0,
    EditVersion NVARCHAR(20)
);

-- The SQL a form's grid lists its rows with, by form and grid; <CompanyMasterId>, <BranchGodownMasterId>,
-- <FromDate> and <ToDate> are filled in by the form.
CREATE TABLE GridCriteria (
    GridCriteriaId INTEGER PRIMARY KEY AUTOINCREMENT,
    FormId INTEGER NOT NULL,
    GridName NVARCHAR(100) NOT NULL COLLATE NOCASE,
    Criteria NVARCHAR(4000) NOT NULL
);

-- GSTR-2 (form 304), System Entry grid: the company's purchase entries (of the branch, when one is chosen)
-- booked in the period.
INSERT INTO GridCriteria (FormId, GridName, Criteria) VALUES (304, 'GSTR2EntryVsSystemEntry',
'SELECT ''InwardInvoice'' AS TableName, IFNULL(F.MenuCaption, ''Purchase'') AS MenuCaption, ''Inward'' AS MaterialMovement,
 I.GSTSetupOption, I.CompanyMasterId, C.CompanyName, I.BranchGodownMasterId, IFNULL(G.GodownName, '''') AS GodownName,
 I.CategoryMasterId, IFNULL(CM.CategoryName, '''') AS CategoryName, I.InwardInvoiceId AS ReferenceId, I.PartyAccountMasterId,
 A.AccountName, A.GSTNo, I.DocumentNo, strftime(''%Y-%m-%d'', I.DocumentDate) AS DocumentDate, I.ReferenceNo,
 strftime(''%Y-%m-%d'', I.ReferenceDate) AS ReferenceDate, I.TaxMasterId, IFNULL(T.TransactionName, '''') AS TransactionName,
 I.TaxableAmount, I.IGSTAmount, I.CGSTAmount, I.SGSTAmount, I.CESSAmount, I.NetAmount, IFNULL(I.BL_IR_No, '''') AS BL_IR_No,
 IFNULL(strftime(''%Y-%m-%d'', I.BL_IR_Date), '''') AS BL_IR_Date, I.FormId AS SourceFormId
 FROM InwardInvoice I
 INNER JOIN CompanyMaster C ON C.CompanyMasterId = I.CompanyMasterId
 INNER JOIN AccountMaster A ON A.AccountMasterId = I.PartyAccountMasterId
 LEFT JOIN GodownMaster G ON G.GodownMasterId = I.BranchGodownMasterId
 LEFT JOIN CategoryMaster CM ON CM.CategoryMasterId = I.CategoryMasterId
 LEFT JOIN TaxMaster T ON T.TaxMasterId = I.TaxMasterId
 LEFT JOIN FormSetup F ON F.FormId = I.FormId
 WHERE I.CompanyMasterId = <CompanyMasterId> AND (<BranchGodownMasterId> = 0 OR I.BranchGodownMasterId = <BranchGodownMasterId>)
 AND date(I.DocumentDate) BETWEEN <FromDate> AND <ToDate>
 ORDER BY I.DocumentDate, I.InwardInvoiceId');
