-- GSTR-2A (winfGST2, tab GSTR2A): each saved fetch (a company, branch, GSTIN, month range and section) and its
-- documents per section, as the portal gave them (dates as the portal's text), with the purchase entry each is
-- linked to (TableName + ReferenceId), the user's tick, remark and mail choice, and the earlier saved row it
-- follows (ParentReferenceId).
CREATE TABLE GSTR2A (
    GSTR2AId INTEGER PRIMARY KEY AUTOINCREMENT,
    CompanyMasterId DECIMAL(18,0) NOT NULL,
    BranchGodownMasterId DECIMAL(18,0) NOT NULL DEFAULT 0,
    GSTNo NVARCHAR(15) NOT NULL COLLATE NOCASE,
    FromYear SMALLINT NOT NULL,
    FromMonth TINYINT NOT NULL,
    ToYear SMALLINT NOT NULL,
    ToMonth TINYINT NOT NULL,
    FromTime NVARCHAR(10),
    SearchDateTime DATETIME,
    Section NVARCHAR(10) NOT NULL
);

CREATE TABLE GSTR2AB2B (
    GSTR2AB2BId INTEGER PRIMARY KEY AUTOINCREMENT,
    GSTR2AId DECIMAL(18,0) NOT NULL,
    FilingPeriod NVARCHAR(10) NOT NULL,
    B2BType NVARCHAR(10) NOT NULL,
    SupplierGSTNo NVARCHAR(15) COLLATE NOCASE,
    InvoiceNo NVARCHAR(50),
    InvoiceDate NVARCHAR(10),
    InvoiceValue DECIMAL(18,2) NOT NULL DEFAULT 0,
    OriginalInvoiceNo NVARCHAR(50),
    OriginalInvoiceDate NVARCHAR(10),
    TaxableAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    IGSTAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    CGSTAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    SGSTAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    CESSAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    TableName NVARCHAR(100),
    ReferenceId DECIMAL(18,0) NOT NULL DEFAULT 0,
    IsMatch BIT NOT NULL DEFAULT 0,
    SendMail BIT NOT NULL DEFAULT 0,
    Remarks NVARCHAR(500),
    MatchStatus NVARCHAR(200),
    ParentReferenceId DECIMAL(18,0) NOT NULL DEFAULT 0
);

CREATE TABLE GSTR2ACDN (
    GSTR2ACDNId INTEGER PRIMARY KEY AUTOINCREMENT,
    GSTR2AId DECIMAL(18,0) NOT NULL,
    FilingPeriod NVARCHAR(10) NOT NULL,
    CDNType NVARCHAR(10) NOT NULL,
    SupplierGSTNo NVARCHAR(15) COLLATE NOCASE,
    NoteType NVARCHAR(5),
    NoteNo NVARCHAR(50),
    NoteDate NVARCHAR(10),
    NoteValue DECIMAL(18,2) NOT NULL DEFAULT 0,
    OriginalNoteNo NVARCHAR(50),
    OriginalNoteDate NVARCHAR(10),
    TaxableAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    IGSTAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    CGSTAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    SGSTAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    CESSAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    TableName NVARCHAR(100),
    ReferenceId DECIMAL(18,0) NOT NULL DEFAULT 0,
    IsMatch BIT NOT NULL DEFAULT 0,
    SendMail BIT NOT NULL DEFAULT 0,
    Remarks NVARCHAR(500),
    MatchStatus NVARCHAR(200),
    ParentReferenceId DECIMAL(18,0) NOT NULL DEFAULT 0
);

CREATE TABLE GSTR2AIMPG (
    GSTR2AIMPGId INTEGER PRIMARY KEY AUTOINCREMENT,
    GSTR2AId DECIMAL(18,0) NOT NULL,
    FilingPeriod NVARCHAR(10) NOT NULL,
    PortCode NVARCHAR(10),
    BillEntryNumber NVARCHAR(50),
    BillEntryDate NVARCHAR(10),
    TaxableAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    IGSTAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    CGSTAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    SGSTAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    CESSAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    TableName NVARCHAR(100),
    ReferenceId DECIMAL(18,0) NOT NULL DEFAULT 0,
    IsMatch BIT NOT NULL DEFAULT 0,
    SendMail BIT NOT NULL DEFAULT 0,
    Remarks NVARCHAR(500),
    MatchStatus NVARCHAR(200),
    ParentReferenceId DECIMAL(18,0) NOT NULL DEFAULT 0
);

CREATE TABLE GSTR2AIMPGSEZ (
    GSTR2AIMPGSEZId INTEGER PRIMARY KEY AUTOINCREMENT,
    GSTR2AId DECIMAL(18,0) NOT NULL,
    FilingPeriod NVARCHAR(10) NOT NULL,
    SupplierGSTNo NVARCHAR(15) COLLATE NOCASE,
    PortCode NVARCHAR(10),
    BillEntryNumber NVARCHAR(50),
    BillEntryDate NVARCHAR(10),
    TaxableAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    IGSTAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    CGSTAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    SGSTAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    CESSAmount DECIMAL(18,2) NOT NULL DEFAULT 0,
    TableName NVARCHAR(100),
    ReferenceId DECIMAL(18,0) NOT NULL DEFAULT 0,
    IsMatch BIT NOT NULL DEFAULT 0,
    SendMail BIT NOT NULL DEFAULT 0,
    Remarks NVARCHAR(500),
    MatchStatus NVARCHAR(200),
    ParentReferenceId DECIMAL(18,0) NOT NULL DEFAULT 0
);

-- Mail: the profiles mails are sent with, the schedules of a form (which mode queues a mail, to whom, with which
-- report), and the queued mails (EmailTracking), each with its attachment's file name. Nothing here sends mail.
CREATE TABLE EmailProfiler (
    EmailProfilerId INTEGER PRIMARY KEY AUTOINCREMENT,
    ProfileName NVARCHAR(100),
    DeActivated BIT NOT NULL DEFAULT 0,
    EMailSMTPName NVARCHAR(100),
    EMailUserName NVARCHAR(100),
    EMailDisplayName NVARCHAR(100),
    EMailPassword NVARCHAR(100),
    EMailSMTPPort INT NOT NULL DEFAULT 25,
    EnableSSL BIT NOT NULL DEFAULT 0,
    EmailUserAccount NVARCHAR(100)
);

CREATE TABLE EmailScheduler (
    EmailSchedulerId INTEGER PRIMARY KEY AUTOINCREMENT,
    FormId SMALLINT NOT NULL,
    EmailProfilerId DECIMAL(18,0) NOT NULL DEFAULT 0,
    AddMode BIT NOT NULL DEFAULT 0,
    EditMode BIT NOT NULL DEFAULT 0,
    AllCompany BIT NOT NULL DEFAULT 1,
    AllCategory BIT NOT NULL DEFAULT 1,
    IsSMSScheduler BIT NOT NULL DEFAULT 0,
    EMailAddressesTo NVARCHAR(500),
    EMailCCAddresses NVARCHAR(500),
    EmailSubject NVARCHAR(200),
    EmailBodyText NVARCHAR(2000),
    ReportFormat NVARCHAR(10),
    ReportFileName NVARCHAR(500),
    EmailFileAttachedPath NVARCHAR(500),
    EmailToResultQuery NVARCHAR(2000)
);

CREATE TABLE EmailTracking (
    EmailTrackingId INTEGER PRIMARY KEY AUTOINCREMENT,
    EmailSchedulerId DECIMAL(18,0) NOT NULL DEFAULT 0,
    ReferenceId DECIMAL(18,0) NOT NULL DEFAULT 0,
    TableName NVARCHAR(100),
    EmailMode NVARCHAR(20),
    EMailSMTPName NVARCHAR(100),
    EMailUserName NVARCHAR(100),
    EMailPassword NVARCHAR(100),
    EMailSMTPPort INT NOT NULL DEFAULT 25,
    EmailSubject NVARCHAR(200),
    EmailBodyText NVARCHAR(2000),
    EMailAddressesTo NVARCHAR(1000),
    EMailAddressesCC NVARCHAR(500),
    ReportFormat NVARCHAR(10),
    EntryDateTime DATETIME,
    AttachmentFileName NVARCHAR(500),
    EmailUserAccount NVARCHAR(100),
    LoginDetailsTransactionId DECIMAL(18,0) NOT NULL DEFAULT 0,
    EnableSSL BIT NOT NULL DEFAULT 0,
    EmailDisplayName NVARCHAR(100),
    DigitalSignatureAttachmentFileName NVARCHAR(500),
    EmailFileAttachedPath NVARCHAR(500),
    EmailToResultQuery NVARCHAR(2000),
    EmailSubjectQuery NVARCHAR(2000),
    IsSent BIT NOT NULL DEFAULT 0
);
