-- What the GST setup's trees are built from and what it maps.
-- The program's forms (the menu's setup rows, mdipVellaNo.pvdtSetUp): which return each takes part in
-- (ApplicableFormTypeForGSTR1: 1 outward invoice, 2 credit/debit note, 3 advance, 4 delivery challan;
-- ApplicableFormTypeForGSTR2: 1 inward invoice, 2 credit/debit note, 3 advance; 0 none) and whether it is
-- listed under Documents Issued.
CREATE TABLE FormSetup (
    FormId SMALLINT PRIMARY KEY,
    MenuCaption NVARCHAR(100) COLLATE NOCASE NOT NULL,
    ApplicableFormTypeForGSTR1 INT NOT NULL DEFAULT 0,
    ApplicableFormTypeForGSTR2 INT NOT NULL DEFAULT 0,
    IsDocumentIssued BIT NOT NULL DEFAULT 0
);

-- The categories of a form.
CREATE TABLE CategoryMaster (
    CategoryMasterId INTEGER PRIMARY KEY AUTOINCREMENT,
    FormId SMALLINT NOT NULL,
    CategoryName NVARCHAR(100) COLLATE NOCASE NOT NULL
);

-- The tax transaction types.
CREATE TABLE TaxMaster (
    TaxMasterId INTEGER PRIMARY KEY AUTOINCREMENT,
    TransactionName NVARCHAR(100) COLLATE NOCASE NOT NULL
);

-- The forms and categories of each GSTR-1, GSTR-2 and Documents Issued group (SetupOption).
CREATE TABLE GSTSetupApplicableForms (
    GSTSetupApplicableFormsId INTEGER PRIMARY KEY AUTOINCREMENT,
    GSTSetupId INTEGER NOT NULL,
    FormId SMALLINT NOT NULL DEFAULT 0,
    CategoryMasterId DECIMAL(18, 0) NOT NULL DEFAULT 0,
    SetupOption INT NOT NULL DEFAULT 0
);

-- Which form/category (or tax master) goes to which section (GSTSetupOption) of a group (SetupOption).
CREATE TABLE GSTSetupDetails (
    GSTSetupDetailsId INTEGER PRIMARY KEY AUTOINCREMENT,
    GSTSetupId INTEGER NOT NULL,
    GSTSetupApplicableFormsId DECIMAL(18, 0) NOT NULL DEFAULT 0,
    FormId DECIMAL(18, 0) NOT NULL DEFAULT 0,
    CategoryMasterId DECIMAL(18, 0) NOT NULL DEFAULT 0,
    GSTSetupOption INT NOT NULL DEFAULT 0,
    SetupOption INT NOT NULL DEFAULT 0,
    TaxMasterId DECIMAL(18, 0) NOT NULL DEFAULT 0
);
