-- GSTR-1 submit and file (winfGST1Submit): the company's PAN (the DSC is registered for it) and the
-- submitted returns, with the portal's reference and acknowledgement numbers.
ALTER TABLE CompanyMaster ADD COLUMN PanNo NVARCHAR(10);

CREATE TABLE GSTR1Submit (
    GSTR1SubmitId INTEGER PRIMARY KEY AUTOINCREMENT,
    CompanyMasterId DECIMAL(18,0) NOT NULL,
    BranchGodownMasterId DECIMAL(18,0) NOT NULL DEFAULT 0,
    TaxPayerGSTNo NVARCHAR(15) NOT NULL COLLATE NOCASE,
    Year SMALLINT NOT NULL,
    Month TINYINT NOT NULL,
    GSTNReferenceNo NVARCHAR(50),
    GSTR1AcknowledgementNo NVARCHAR(50),
    CreatedBy NVARCHAR(100),
    CreatedOn DATETIME,
    ModifiedBy NVARCHAR(100),
    ModifiedOn DATETIME
);
