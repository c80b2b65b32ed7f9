/*
 * Holds the state of a Windows Forms screen, derived from tmpltBase, for GSTR-1 outward supply
 * data. There are twenty-two DataTable fields, in pairs of a main table and a Details table, one
 * pair per section: B2B, B2CL, B2CS, exports, advance tax, advance tax adjusted, HSN summary,
 * registered and unregistered credit notes, documents issued and nil data. Beside them sit company
 * and branch ids, an uploader GST number, and CompanyMaster, GodownMaster and GSTR1 objects. The
 * control fields mirror this split: most sections get a tab page, a pair of
 * CMDataGridViewDescriptive grids and buttons for getting, validating, uploading and verifying
 * data.
 */
using System.Windows.Forms;
using VellaNo.Presentation.Windows.Controls;
using System.Data;
using System.Net.Http;
using Newtonsoft.Json;
using VellaNo.Global;
using System.IO.Compression;
using DataTable = System.Data.DataTable;
using VellaNo.Business.Entitites;
using Control = System.Windows.Forms.Control;
using Application = System.Windows.Forms.Application;
using Point = System.Drawing.Point;
using Size = System.Drawing.Size;
using System.Security.Cryptography.X509Certificates;

namespace VellaNo.Presentation.Windows.GSTIndia
{
    public partial class winfGST1 : VellaNo.Presentation.Windows.Controls.tmpltBase
    {
        #region New data variables
        /// <summary>
        /// Each section has two tables, a main one and a Details one, which line up with the paired
        /// grids declared further down. None has an initializer, so all are null until assigned,
        /// and code that reads them must not run before they are filled.
        /// </summary>
        DataTable dtGSTOutwardInvoiceDetailsb2b;
        DataTable dtGSTOutwardInvoiceb2b;
        DataTable dtGSTOutwardInvoiceDetailsb2cl;
        DataTable dtGSTOutwardInvoiceb2cl;
        DataTable dtGSTOutwardAdvanceTax;
        DataTable dtGSTOutwardAdvanceTaxDetails;
        DataTable dtGSTOutwardInvoiceAdvanceTaxAdjusted;
        DataTable dtGSTOutwardInvoiceAdvanceTaxAdjustedDetails;
        DataTable dtGSTOutwardInvoiceHSNSummary;
        DataTable dtGSTOutwardInvoiceHSNSummaryDetails;
        DataTable dtGSTOutwardInvoiceCreditNoteRegistered;
        DataTable dtGSTOutwardInvoiceCreditNoteRegisteredDetails;
        DataTable dtGSTOutwardInvoiceCreditNoteUnRegistered;
        DataTable dtGSTOutwardInvoiceCreditNoteUnRegisteredDetails;
        DataTable dtGSTOutwardInvoiceDocumentIssued;
        DataTable dtGSTOutwardInvoiceDocumentIssuedDetails;
        DataTable dtExportInvoice;
        DataTable dtExportInvoiceDetails;
        DataTable dtGSTOutwardInvoiceb2CS;
        DataTable dtGSTOutwardInvoiceDetailsb2CS;
        DataTable dtGSTOutwardNilData;
        DataTable dtGSTOutwardNilDataDetails;
        #endregion
        /// <summary>
        /// Both keys are decimal and start at 0 until assigned, so 0 is the value any reader sees
        /// before an id is stored.
        /// </summary>
        decimal companymasterId;
        decimal branchmasterId;
        /// <summary>
        /// It starts as an empty string rather than null, so string calls on it do not throw before
        /// a GST number is stored.
        /// </summary>
        string uploderGstNo = string.Empty;
        /// <summary>
        /// Field initializers like these run before the tmpltBase constructor and before
        /// InitializeComponent. As a result, both master objects exist from the moment the form is
        /// constructed.
        /// </summary>
        CompanyMaster oCompanyMaster = new CompanyMaster();
        GodownMaster oGodownMaster = new GodownMaster();
        /// <summary>
        /// Unlike the two master objects above, oGSTR1 has no initializer and stays null until
        /// assigned.
        /// </summary>
        GSTR1 oGSTR1;
        bool isChecktrue = false;

        System.ComponentModel.IContainer components;
        Label lblCompany;
        Label lblBranch;
        TableLayoutPanel tlpnlGSTR1Header;
        Label lblYear;
        CMNumericUpDown nudyear;
        Label lblMonth;
        CMComboBox cbomonth;
        CMButton btngo;
        CMTextBox txtCompany;
        CMTextBox txtBranch;
        TableLayoutPanel tlpnlGSTR1Footer;
        CMButton btnclose;
        CMButton btnrefresh;
        CMTextBox txtGrossTurnOverAmount;
        CMTextBox txtCurrentTurnOverAmount;
        Label lblGrossTurnOverAmount;
        Label lblCurrentTurnOverAmount;
        /// <summary>
        /// The tab pages declared after this control follow the same sections as the DataTable
        /// pairs. The credit/debit note page, however, has only its split container and two grids,
        /// with no button fields of its own.
        /// </summary>
        CMTabControl tcGSTR1;
        TabPage tbpgOutwardInvoicesB2B;
        SplitContainer spltOutwardInvoiceB2B;
        CMDataGridViewDescriptive dgvOutwardInvoicesB2B;
        CMDataGridViewDescriptive dgvOutwardInvoicesDetails;
        TabPage tbpgOutwardAdvancetax;
        SplitContainer spltOutwardAdvancePayment;
        CMDataGridViewDescriptive dgvOutwardAdvanceTax;
        CMDataGridViewDescriptive dgvOutwardAdvanceTaxDetails;
        TableLayoutPanel tbpnlBottomAT;
        CMButton btnOutwardAdvanceTaxUplaod;
        TabPage tbpgCreditDebitNote;
        SplitContainer spltOutwardCreditDebitNote;
        CMDataGridViewDescriptive dgvOutwardCreditDebitNote;
        CMDataGridViewDescriptive dgvOutwardCreditDebitNoteDetails;
        TabPage tbpgOutwardInvoiceB2CL;
        TableLayoutPanel tbpnlBottomB2CL;
        CMButton btnOutwardInvoiceB2CL;
        SplitContainer spltOutwardInvoiceB2CL;
        CMDataGridViewDescriptive dgvOutwardInvoiceB2Cl;
        CMDataGridViewDescriptive dgvOutwardInvoiceB2CLDetails;
        TabPage tabpgOutwardInvoiceB2SC;
        SplitContainer spltOutwardInvoiceB2SC;
        CMDataGridViewDescriptive dgvOutwardInvoiceB2SC;
        CMDataGridViewDescriptive dgvOuntwardInvoiceB2SCDetails;
        TabPage tbpgExportInvoice;
        SplitContainer spltExportInvoice;
        CMDataGridViewDescriptive dgvExportInvoice;
        CMDataGridViewDescriptive dgvExportInvoiceDetails;
        CMButton btnExportInvoiceUpload;
        TableLayoutPanel tbpnlExportInvoiceGetData;
        CMButton btnUplodExportInvoice;
        TableLayoutPanel tbpnlOutwardInvoiceB2CSGetData;
        CMButton btnOutwardInvoiceB2CS;
        TabPage tbpgOutwardInvoiceAdvanceTaxAdjusted;
        TableLayoutPanel tbpnlOutwardInvoiceATAGetData;
        SplitContainer spltOutwardInvoiceAdvanceTaxAdjusted;
        CMDataGridViewDescriptive dgvOutwardwardInvoiceAdvanceTaxAdjusted;
        CMDataGridViewDescriptive dgvOutwardwardInvoiceAdvanceTaxAdjustedDeatils;
        CMButton btnOutwardInvoiceAdvanceTaxAdjusted;
        TabPage tbpgOutwardHsnSummary;
        SplitContainer spltOutwardHsnSummary;
        CMDataGridViewDescriptive dgvOutwardHsnHeader;
        CMDataGridViewDescriptive dgvOutwardHSNDetails;
        TableLayoutPanel tbpnlBottomHSNSummary;
        CMButton btnUploadHsnSummary;
        TabPage tbpgCreditNoteRegistered;
        SplitContainer spltCreditNoteRegistered;
        CMDataGridViewDescriptive dgvOutwarInvoiceCreditNRegistered;
        CMDataGridViewDescriptive dgvCreditNRegisteredDetails;
        TableLayoutPanel tbpnlBottomCreditNoteRegistered;
        CMButton btnUploadCreditNoteRegistered;
        TabPage tbpgCreditNoteUnRegistered;
        TabPage tbpgDocumentIssued;
        SplitContainer spltCreditNoteUnregistered;
        CMDataGridViewDescriptive dgvCreditNoteUnRegistered;
        CMDataGridViewDescriptive dgvCreditNoteUnRegisteredDetails;
        TableLayoutPanel tbpnlBottomCreditNoteUnRegistered;
        CMButton btnCreditNoteUnRegisteredDetails;
        SplitContainer spltDocumentIssued;
        CMDataGridViewDescriptive dgvDocumentIssued;
        CMDataGridViewDescriptive dgvDocumentIssuedDetails;
        TableLayoutPanel tbpnlBottomDocumentIssued;
        CMButton btnUploadDocumentIssued;
        /// <summary>
        /// Validate and verify-upload buttons come one per section suffix: AT, B2CL, Exp, B2CS,
        /// ATA, HSN, CDNR, CDNUR, Doc, ND and Nil. The B2B ones are declared later, beside their
        /// own panel and upload button.
        /// </summary>
        CMButton btnValidateDataAT;
        CMButton btnValidateDataB2CL;
        CMButton btnValidateDataExp;
        CMButton btnValidateDataB2CS;
        CMButton btnValidateDataATA;
        CMButton btnValidateDataHSN;
        CMButton btnValidateDataCDNR;
        CMButton btnValidateDataCDNUR;
        CMButton btnValidateDataDoc;
        TabPage tabpgNildata;
        TableLayoutPanel tbpnlNilDataGetData;
        CMButton btnValidateDataND;
        CMButton btnUploadND;
        SplitContainer spltNildata;
        CMDataGridViewDescriptive dgvNildataHeader;
        CMDataGridViewDescriptive dgvNildataDetails;
        CMButton btnVerifyUploadExp;
        CMButton btnVerifyUploadCDNR;
        CMButton btnVerifyUploadCDNUR;
        CMButton btnVerifyUploadAT;
        CMButton btnVerifyUploadB2CL;
        CMButton btnVerifyUploadB2CS;
        CMButton btnVerifyUploadATA;
        CMButton btnVerifyUploadHSN;
        CMButton btnVerifyUploadDoc;
        CMButton btnVerifyUploadNil;
        /// <summary>
        /// From here on, each section's get-data button, its TableLayoutPanel and its grid Panel
        /// are declared together, one group per section, ending with nil data.
        /// </summary>
        CMButton btnGetDataOutwardInvoiceB2B;
        TableLayoutPanel tbpnlOutwardInvoiceB2BGetData;
        TableLayoutPanel tbpnlOutwardATGetData;
        CMButton btnGetDataOutwardAT;
        Panel pnlOutwardInvoiceB2BGrid;
        TableLayoutPanel tbpnlBottomB2B;
        CMButton btnValidateDataB2B;
        CMButton btnuplod;
        CMButton btnVerifyUploadB2B;
        Panel pnlOutwardATGrid;
        TableLayoutPanel tbpnlOutwardInvoiceB2CLGetData;
        CMButton btnGetDataOutwardInvoiceB2CL;
        Panel pnlOutwardInvoiceB2CLGrid;
        TableLayoutPanel tbpnlBottomB2CS;
        Panel pnlOutwardInvoiceB2CSGrid;
        CMButton btnGetDataOutwardInvoiceB2CS;
        TableLayoutPanel tbpnlBottomExportInvoice;
        Panel pnlExportInvoiceGrid;
        CMButton btnGetDataExportInvoice;
        TableLayoutPanel tbpnlBottomATA;
        CMButton btnGetDataOutwardInvoiceATA;
        Panel pnlOutwardInvoiceATAGrid;
        TableLayoutPanel tbpnlHSNSummayGetData;
        CMButton btnGetDataHSNSummary;
        Panel pnlHSNSummayGrid;
        TableLayoutPanel tbpnlCreditNoteRegisteredGetData;
        CMButton btnGetDataCreditNoteRegistered;
        Panel pnlCreditNoteRegisteredGrid;
        TableLayoutPanel tbpnlCreditNoteUnRegisteredGetData;
        CMButton btnGetDataCreditNoteUnRegistered;
        Panel pnlCreditNoteUnRegistered;
        TableLayoutPanel tbpnlDocumentIssuedGetData;
        CMButton btnGetDataDocumentIssued;
        Panel pnlDocumentIssuedGrid;
        TableLayoutPanel tbpnlBottomNilData;
        CMButton btnGetDataNilData;
        Panel pnlNilDataGrid;

        /// <summary>
        /// The field initializers and then the tmpltBase constructor run before this body. After
        /// that the body calls InitializeComponent and does nothing else, so no DataTable field is
        /// assigned in the constructor itself.
        /// </summary>
        public winfGST1()
        {
            InitializeComponent();
        }
    }
}
