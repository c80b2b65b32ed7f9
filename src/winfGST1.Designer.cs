namespace VellaNo.Presentation.Windows.GSTIndia
{
    public partial class winfGST1 : VellaNo.Presentation.Windows.Controls.tmpltBase
   {     
        private void InitializeComponent()
        {
            VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelp1 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
            VellaNo.Presentation.Windows.Controls.CMAutoFillComboBox cmAutoFillComboBox1 = new VellaNo.Presentation.Windows.Controls.CMAutoFillComboBox();
            VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelp2 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
            VellaNo.Presentation.Windows.Controls.ValidationOptions validationOptions1 = new VellaNo.Presentation.Windows.Controls.ValidationOptions();
            VellaNo.Presentation.Windows.Controls.CMAutoGenerateCode cmAutoGenerateCode1 = new VellaNo.Presentation.Windows.Controls.CMAutoGenerateCode();
            VellaNo.Presentation.Windows.Controls.CMSearch cmSearch1 = new VellaNo.Presentation.Windows.Controls.CMSearch();
            VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelp3 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
            VellaNo.Presentation.Windows.Controls.ValidationOptions validationOptions2 = new VellaNo.Presentation.Windows.Controls.ValidationOptions();
            VellaNo.Presentation.Windows.Controls.CMAutoGenerateCode cmAutoGenerateCode2 = new VellaNo.Presentation.Windows.Controls.CMAutoGenerateCode();
            VellaNo.Presentation.Windows.Controls.CMSearch cmSearch2 = new VellaNo.Presentation.Windows.Controls.CMSearch();
            VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelp4 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
            VellaNo.Presentation.Windows.Controls.ValidationOptions validationOptions3 = new VellaNo.Presentation.Windows.Controls.ValidationOptions();
            VellaNo.Presentation.Windows.Controls.CMAutoGenerateCode cmAutoGenerateCode3 = new VellaNo.Presentation.Windows.Controls.CMAutoGenerateCode();
            VellaNo.Presentation.Windows.Controls.CMSearch cmSearch3 = new VellaNo.Presentation.Windows.Controls.CMSearch();
            VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelp5 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
            VellaNo.Presentation.Windows.Controls.ValidationOptions validationOptions4 = new VellaNo.Presentation.Windows.Controls.ValidationOptions();
            VellaNo.Presentation.Windows.Controls.CMAutoGenerateCode cmAutoGenerateCode4 = new VellaNo.Presentation.Windows.Controls.CMAutoGenerateCode();
            VellaNo.Presentation.Windows.Controls.CMSearch cmSearch4 = new VellaNo.Presentation.Windows.Controls.CMSearch();
            VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelp6 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
            VellaNo.Presentation.Windows.Controls.ValidationOptions validationOptions5 = new VellaNo.Presentation.Windows.Controls.ValidationOptions();
            VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelp7 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
            VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelp8 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
            VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelp9 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
            this.lblCompany = new System.Windows.Forms.Label();
            this.tlpnlGSTR1Header = new System.Windows.Forms.TableLayoutPanel();
            this.lblBranch = new System.Windows.Forms.Label();
            this.lblYear = new System.Windows.Forms.Label();
            this.lblMonth = new System.Windows.Forms.Label();
            this.nudyear = new VellaNo.Presentation.Windows.Controls.CMNumericUpDown();
            this.txtCompany = new VellaNo.Presentation.Windows.Controls.CMTextBox();
            this.cbomonth = new VellaNo.Presentation.Windows.Controls.CMComboBox();
            this.txtBranch = new VellaNo.Presentation.Windows.Controls.CMTextBox();
            this.txtGrossTurnOverAmount = new VellaNo.Presentation.Windows.Controls.CMTextBox();
            this.txtCurrentTurnOverAmount = new VellaNo.Presentation.Windows.Controls.CMTextBox();
            this.lblGrossTurnOverAmount = new System.Windows.Forms.Label();
            this.lblCurrentTurnOverAmount = new System.Windows.Forms.Label();
            this.btngo = new VellaNo.Presentation.Windows.Controls.CMButton();
            this.tlpnlGSTR1Footer = new System.Windows.Forms.TableLayoutPanel();
            this.btnrefresh = new VellaNo.Presentation.Windows.Controls.CMButton();
            this.btnclose = new VellaNo.Presentation.Windows.Controls.CMButton();
            this.tcGSTR1 = new VellaNo.Presentation.Windows.Controls.CMTabControl();

            this.tbpgOutwardInvoicesB2B = new System.Windows.Forms.TabPage();
            this.pnlOutwardInvoiceB2BGrid = new System.Windows.Forms.Panel();
            this.spltOutwardInvoiceB2B = new System.Windows.Forms.SplitContainer();
            this.dgvOutwardInvoicesB2B = new VellaNo.Presentation.Windows.Controls.CMDataGridViewDescriptive();
            this.dgvOutwardInvoicesDetails = new VellaNo.Presentation.Windows.Controls.CMDataGridViewDescriptive();
            this.tbpnlOutwardInvoiceB2BGetData = new System.Windows.Forms.TableLayoutPanel();
            this.btnGetDataOutwardInvoiceB2B = new VellaNo.Presentation.Windows.Controls.CMButton();
            this.tbpnlBottomB2B = new System.Windows.Forms.TableLayoutPanel();
            this.btnValidateDataB2B = new VellaNo.Presentation.Windows.Controls.CMButton();
            this.btnuplod = new VellaNo.Presentation.Windows.Controls.CMButton();
            this.btnVerifyUploadB2B = new VellaNo.Presentation.Windows.Controls.CMButton();

            this.tbpgOutwardAdvancetax = new System.Windows.Forms.TabPage();
            this.pnlOutwardATGrid = new System.Windows.Forms.Panel();
            this.spltOutwardAdvancePayment = new System.Windows.Forms.SplitContainer();
            this.dgvOutwardAdvanceTax = new VellaNo.Presentation.Windows.Controls.CMDataGridViewDescriptive();
            this.dgvOutwardAdvanceTaxDetails = new VellaNo.Presentation.Windows.Controls.CMDataGridViewDescriptive();
            this.tbpnlOutwardATGetData = new System.Windows.Forms.TableLayoutPanel();
            this.btnGetDataOutwardAT = new VellaNo.Presentation.Windows.Controls.CMButton();
            this.tbpnlBottomAT = new System.Windows.Forms.TableLayoutPanel();
            this.btnValidateDataAT = new VellaNo.Presentation.Windows.Controls.CMButton();
            this.btnOutwardAdvanceTaxUplaod = new VellaNo.Presentation.Windows.Controls.CMButton();
            this.btnVerifyUploadAT = new VellaNo.Presentation.Windows.Controls.CMButton();

            this.tbpgCreditDebitNote = new System.Windows.Forms.TabPage();
            this.spltOutwardCreditDebitNote = new System.Windows.Forms.SplitContainer();
            this.dgvOutwardCreditDebitNote = new VellaNo.Presentation.Windows.Controls.CMDataGridViewDescriptive();
            this.dgvOutwardCreditDebitNoteDetails = new VellaNo.Presentation.Windows.Controls.CMDataGridViewDescriptive();

            this.tbpgOutwardInvoiceB2CL = new System.Windows.Forms.TabPage();
            this.pnlOutwardInvoiceB2CLGrid = new System.Windows.Forms.Panel();
            this.spltOutwardInvoiceB2CL = new System.Windows.Forms.SplitContainer();
            this.dgvOutwardInvoiceB2Cl = new VellaNo.Presentation.Windows.Controls.CMDataGridViewDescriptive();
            this.dgvOutwardInvoiceB2CLDetails = new VellaNo.Presentation.Windows.Controls.CMDataGridViewDescriptive();
            this.tbpnlOutwardInvoiceB2CLGetData = new System.Windows.Forms.TableLayoutPanel();
            this.btnGetDataOutwardInvoiceB2CL = new VellaNo.Presentation.Windows.Controls.CMButton();
            this.tbpnlBottomB2CL = new System.Windows.Forms.TableLayoutPanel();
            this.btnValidateDataB2CL = new VellaNo.Presentation.Windows.Controls.CMButton();
            this.btnOutwardInvoiceB2CL = new VellaNo.Presentation.Windows.Controls.CMButton();
            this.btnVerifyUploadB2CL = new VellaNo.Presentation.Windows.Controls.CMButton();

            this.tabpgOutwardInvoiceB2SC = new System.Windows.Forms.TabPage();
            this.pnlOutwardInvoiceB2CSGrid = new System.Windows.Forms.Panel();
            this.spltOutwardInvoiceB2SC = new System.Windows.Forms.SplitContainer();
            this.dgvOutwardInvoiceB2SC = new VellaNo.Presentation.Windows.Controls.CMDataGridViewDescriptive();
            this.dgvOuntwardInvoiceB2SCDetails = new VellaNo.Presentation.Windows.Controls.CMDataGridViewDescriptive();
            this.tbpnlOutwardInvoiceB2CSGetData = new System.Windows.Forms.TableLayoutPanel();
            this.btnGetDataOutwardInvoiceB2CS = new VellaNo.Presentation.Windows.Controls.CMButton();
            this.tbpnlBottomB2CS = new System.Windows.Forms.TableLayoutPanel();
            this.btnValidateDataB2CS = new VellaNo.Presentation.Windows.Controls.CMButton();
            this.btnVerifyUploadB2CS = new VellaNo.Presentation.Windows.Controls.CMButton();
            this.btnOutwardInvoiceB2CS = new VellaNo.Presentation.Windows.Controls.CMButton();

            this.tbpgExportInvoice = new System.Windows.Forms.TabPage();
            this.pnlExportInvoiceGrid = new System.Windows.Forms.Panel();
            this.spltExportInvoice = new System.Windows.Forms.SplitContainer();
            this.dgvExportInvoice = new VellaNo.Presentation.Windows.Controls.CMDataGridViewDescriptive();
            this.btnExportInvoiceUpload = new VellaNo.Presentation.Windows.Controls.CMButton();
            this.dgvExportInvoiceDetails = new VellaNo.Presentation.Windows.Controls.CMDataGridViewDescriptive();
            this.tbpnlExportInvoiceGetData = new System.Windows.Forms.TableLayoutPanel();
            this.btnGetDataExportInvoice = new VellaNo.Presentation.Windows.Controls.CMButton();
            this.tbpnlBottomExportInvoice = new System.Windows.Forms.TableLayoutPanel();
            this.btnValidateDataExp = new VellaNo.Presentation.Windows.Controls.CMButton();
            this.btnVerifyUploadExp = new VellaNo.Presentation.Windows.Controls.CMButton();
            this.btnUplodExportInvoice = new VellaNo.Presentation.Windows.Controls.CMButton();

            this.tbpgOutwardInvoiceAdvanceTaxAdjusted = new System.Windows.Forms.TabPage();
            this.pnlOutwardInvoiceATAGrid = new System.Windows.Forms.Panel();
            this.spltOutwardInvoiceAdvanceTaxAdjusted = new System.Windows.Forms.SplitContainer();
            this.dgvOutwardwardInvoiceAdvanceTaxAdjusted = new VellaNo.Presentation.Windows.Controls.CMDataGridViewDescriptive();
            this.dgvOutwardwardInvoiceAdvanceTaxAdjustedDeatils = new VellaNo.Presentation.Windows.Controls.CMDataGridViewDescriptive();
            this.tbpnlOutwardInvoiceATAGetData = new System.Windows.Forms.TableLayoutPanel();
            this.btnGetDataOutwardInvoiceATA = new VellaNo.Presentation.Windows.Controls.CMButton();
            this.tbpnlBottomATA = new System.Windows.Forms.TableLayoutPanel();
            this.btnValidateDataATA = new VellaNo.Presentation.Windows.Controls.CMButton();
            this.btnOutwardInvoiceAdvanceTaxAdjusted = new VellaNo.Presentation.Windows.Controls.CMButton();
            this.btnVerifyUploadATA = new VellaNo.Presentation.Windows.Controls.CMButton();

            this.tbpgOutwardHsnSummary = new System.Windows.Forms.TabPage();
            this.pnlHSNSummayGrid = new System.Windows.Forms.Panel();
            this.spltOutwardHsnSummary = new System.Windows.Forms.SplitContainer();
            this.dgvOutwardHsnHeader = new VellaNo.Presentation.Windows.Controls.CMDataGridViewDescriptive();
            this.dgvOutwardHSNDetails = new VellaNo.Presentation.Windows.Controls.CMDataGridViewDescriptive();
            this.tbpnlHSNSummayGetData = new System.Windows.Forms.TableLayoutPanel();
            this.btnGetDataHSNSummary = new VellaNo.Presentation.Windows.Controls.CMButton();
            this.tbpnlBottomHSNSummary = new System.Windows.Forms.TableLayoutPanel();
            this.btnValidateDataHSN = new VellaNo.Presentation.Windows.Controls.CMButton();
            this.btnUploadHsnSummary = new VellaNo.Presentation.Windows.Controls.CMButton();
            this.btnVerifyUploadHSN = new VellaNo.Presentation.Windows.Controls.CMButton();

            this.tbpgCreditNoteRegistered = new System.Windows.Forms.TabPage();
            this.pnlCreditNoteRegisteredGrid = new System.Windows.Forms.Panel();
            this.spltCreditNoteRegistered = new System.Windows.Forms.SplitContainer();
            this.dgvOutwarInvoiceCreditNRegistered = new VellaNo.Presentation.Windows.Controls.CMDataGridViewDescriptive();
            this.dgvCreditNRegisteredDetails = new VellaNo.Presentation.Windows.Controls.CMDataGridViewDescriptive();
            this.tbpnlCreditNoteRegisteredGetData = new System.Windows.Forms.TableLayoutPanel();
            this.btnGetDataCreditNoteRegistered = new VellaNo.Presentation.Windows.Controls.CMButton();
            this.tbpnlBottomCreditNoteRegistered = new System.Windows.Forms.TableLayoutPanel();
            this.btnValidateDataCDNR = new VellaNo.Presentation.Windows.Controls.CMButton();
            this.btnUploadCreditNoteRegistered = new VellaNo.Presentation.Windows.Controls.CMButton();
            this.btnVerifyUploadCDNR = new VellaNo.Presentation.Windows.Controls.CMButton();

            this.tbpgCreditNoteUnRegistered = new System.Windows.Forms.TabPage();
            this.pnlCreditNoteUnRegistered = new System.Windows.Forms.Panel();
            this.spltCreditNoteUnregistered = new System.Windows.Forms.SplitContainer();
            this.dgvCreditNoteUnRegistered = new VellaNo.Presentation.Windows.Controls.CMDataGridViewDescriptive();
            this.dgvCreditNoteUnRegisteredDetails = new VellaNo.Presentation.Windows.Controls.CMDataGridViewDescriptive();
            this.tbpnlCreditNoteUnRegisteredGetData = new System.Windows.Forms.TableLayoutPanel();
            this.btnGetDataCreditNoteUnRegistered = new VellaNo.Presentation.Windows.Controls.CMButton();
            this.tbpnlBottomCreditNoteUnRegistered = new System.Windows.Forms.TableLayoutPanel();
            this.btnValidateDataCDNUR = new VellaNo.Presentation.Windows.Controls.CMButton();
            this.btnCreditNoteUnRegisteredDetails = new VellaNo.Presentation.Windows.Controls.CMButton();
            this.btnVerifyUploadCDNUR = new VellaNo.Presentation.Windows.Controls.CMButton();

            this.tbpgDocumentIssued = new System.Windows.Forms.TabPage();
            this.pnlDocumentIssuedGrid = new System.Windows.Forms.Panel();
            this.spltDocumentIssued = new System.Windows.Forms.SplitContainer();
            this.dgvDocumentIssued = new VellaNo.Presentation.Windows.Controls.CMDataGridViewDescriptive();
            this.dgvDocumentIssuedDetails = new VellaNo.Presentation.Windows.Controls.CMDataGridViewDescriptive();
            this.tbpnlDocumentIssuedGetData = new System.Windows.Forms.TableLayoutPanel();
            this.btnGetDataDocumentIssued = new VellaNo.Presentation.Windows.Controls.CMButton();
            this.tbpnlBottomDocumentIssued = new System.Windows.Forms.TableLayoutPanel();
            this.btnValidateDataDoc = new VellaNo.Presentation.Windows.Controls.CMButton(); 
            this.btnUploadDocumentIssued = new VellaNo.Presentation.Windows.Controls.CMButton();
            this.btnVerifyUploadDoc = new VellaNo.Presentation.Windows.Controls.CMButton();

            this.tabpgNildata = new System.Windows.Forms.TabPage();
            this.pnlNilDataGrid = new System.Windows.Forms.Panel();
            this.spltNildata = new System.Windows.Forms.SplitContainer();
            this.dgvNildataHeader = new VellaNo.Presentation.Windows.Controls.CMDataGridViewDescriptive();
            this.dgvNildataDetails = new VellaNo.Presentation.Windows.Controls.CMDataGridViewDescriptive();
            this.tbpnlNilDataGetData = new System.Windows.Forms.TableLayoutPanel();
            this.btnGetDataNilData = new VellaNo.Presentation.Windows.Controls.CMButton();
            this.tbpnlBottomNilData = new System.Windows.Forms.TableLayoutPanel();
            this.btnValidateDataND = new VellaNo.Presentation.Windows.Controls.CMButton();
            this.btnUploadND = new VellaNo.Presentation.Windows.Controls.CMButton();
            this.btnVerifyUploadNil = new VellaNo.Presentation.Windows.Controls.CMButton();
            ((System.ComponentModel.ISupportInitialize)(this.pvdtGridCriteria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pvdtGridSchemaDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pvdtUserWiseControlRights)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errpErrorProvider)).BeginInit();
            this.tlpnlGSTR1Header.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudyear)).BeginInit();
            this.tlpnlGSTR1Footer.SuspendLayout();
            this.tcGSTR1.SuspendLayout();
            this.tbpgOutwardInvoicesB2B.SuspendLayout();
            this.pnlOutwardInvoiceB2BGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spltOutwardInvoiceB2B)).BeginInit();
            this.spltOutwardInvoiceB2B.Panel1.SuspendLayout();
            this.spltOutwardInvoiceB2B.Panel2.SuspendLayout();
            this.spltOutwardInvoiceB2B.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOutwardInvoicesB2B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOutwardInvoicesB2B.DataGridView)).BeginInit();
            this.dgvOutwardInvoicesB2B.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOutwardInvoicesDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOutwardInvoicesDetails.DataGridView)).BeginInit();
            this.dgvOutwardInvoicesDetails.SuspendLayout();
            this.tbpnlOutwardInvoiceB2BGetData.SuspendLayout();
            this.tbpnlBottomB2B.SuspendLayout();
            this.tbpgOutwardAdvancetax.SuspendLayout();
            this.pnlOutwardATGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spltOutwardAdvancePayment)).BeginInit();
            this.spltOutwardAdvancePayment.Panel1.SuspendLayout();
            this.spltOutwardAdvancePayment.Panel2.SuspendLayout();
            this.spltOutwardAdvancePayment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOutwardAdvanceTax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOutwardAdvanceTax.DataGridView)).BeginInit();
            this.dgvOutwardAdvanceTax.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOutwardAdvanceTaxDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOutwardAdvanceTaxDetails.DataGridView)).BeginInit();
            this.dgvOutwardAdvanceTaxDetails.SuspendLayout();
            this.tbpnlOutwardATGetData.SuspendLayout();
            this.tbpnlBottomAT.SuspendLayout();
            this.tbpgCreditDebitNote.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spltOutwardCreditDebitNote)).BeginInit();
            this.spltOutwardCreditDebitNote.Panel1.SuspendLayout();
            this.spltOutwardCreditDebitNote.Panel2.SuspendLayout();
            this.spltOutwardCreditDebitNote.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOutwardCreditDebitNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOutwardCreditDebitNote.DataGridView)).BeginInit();
            this.dgvOutwardCreditDebitNote.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOutwardCreditDebitNoteDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOutwardCreditDebitNoteDetails.DataGridView)).BeginInit();
            this.dgvOutwardCreditDebitNoteDetails.SuspendLayout();
            this.tbpgOutwardInvoiceB2CL.SuspendLayout();
            this.pnlOutwardInvoiceB2CLGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spltOutwardInvoiceB2CL)).BeginInit();
            this.spltOutwardInvoiceB2CL.Panel1.SuspendLayout();
            this.spltOutwardInvoiceB2CL.Panel2.SuspendLayout();
            this.spltOutwardInvoiceB2CL.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOutwardInvoiceB2Cl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOutwardInvoiceB2Cl.DataGridView)).BeginInit();
            this.dgvOutwardInvoiceB2Cl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOutwardInvoiceB2CLDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOutwardInvoiceB2CLDetails.DataGridView)).BeginInit();
            this.dgvOutwardInvoiceB2CLDetails.SuspendLayout();
            this.tbpnlOutwardInvoiceB2CLGetData.SuspendLayout();
            this.tbpnlBottomB2CL.SuspendLayout();
            this.tabpgOutwardInvoiceB2SC.SuspendLayout();
            this.pnlOutwardInvoiceB2CSGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spltOutwardInvoiceB2SC)).BeginInit();
            this.spltOutwardInvoiceB2SC.Panel1.SuspendLayout();
            this.spltOutwardInvoiceB2SC.Panel2.SuspendLayout();
            this.spltOutwardInvoiceB2SC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOutwardInvoiceB2SC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOutwardInvoiceB2SC.DataGridView)).BeginInit();
            this.dgvOutwardInvoiceB2SC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOuntwardInvoiceB2SCDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOuntwardInvoiceB2SCDetails.DataGridView)).BeginInit();
            this.dgvOuntwardInvoiceB2SCDetails.SuspendLayout();
            this.tbpnlOutwardInvoiceB2CSGetData.SuspendLayout();
            this.tbpnlBottomB2CS.SuspendLayout();
            this.tbpgExportInvoice.SuspendLayout();
            this.pnlExportInvoiceGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spltExportInvoice)).BeginInit();
            this.spltExportInvoice.Panel1.SuspendLayout();
            this.spltExportInvoice.Panel2.SuspendLayout();
            this.spltExportInvoice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExportInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExportInvoice.DataGridView)).BeginInit();
            this.dgvExportInvoice.Panel2.SuspendLayout();
            this.dgvExportInvoice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExportInvoiceDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExportInvoiceDetails.DataGridView)).BeginInit();
            this.dgvExportInvoiceDetails.SuspendLayout();
            this.tbpnlExportInvoiceGetData.SuspendLayout();
            this.tbpnlBottomExportInvoice.SuspendLayout();
            this.tbpgOutwardInvoiceAdvanceTaxAdjusted.SuspendLayout();
            this.pnlOutwardInvoiceATAGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spltOutwardInvoiceAdvanceTaxAdjusted)).BeginInit();
            this.spltOutwardInvoiceAdvanceTaxAdjusted.Panel1.SuspendLayout();
            this.spltOutwardInvoiceAdvanceTaxAdjusted.Panel2.SuspendLayout();
            this.spltOutwardInvoiceAdvanceTaxAdjusted.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOutwardwardInvoiceAdvanceTaxAdjusted)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOutwardwardInvoiceAdvanceTaxAdjusted.DataGridView)).BeginInit();
            this.dgvOutwardwardInvoiceAdvanceTaxAdjusted.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOutwardwardInvoiceAdvanceTaxAdjustedDeatils)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOutwardwardInvoiceAdvanceTaxAdjustedDeatils.DataGridView)).BeginInit();
            this.dgvOutwardwardInvoiceAdvanceTaxAdjustedDeatils.SuspendLayout();
            this.tbpnlOutwardInvoiceATAGetData.SuspendLayout();
            this.tbpnlBottomATA.SuspendLayout();
            this.tbpgOutwardHsnSummary.SuspendLayout();
            this.pnlHSNSummayGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spltOutwardHsnSummary)).BeginInit();
            this.spltOutwardHsnSummary.Panel1.SuspendLayout();
            this.spltOutwardHsnSummary.Panel2.SuspendLayout();
            this.spltOutwardHsnSummary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOutwardHsnHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOutwardHsnHeader.DataGridView)).BeginInit();
            this.dgvOutwardHsnHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOutwardHSNDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOutwardHSNDetails.DataGridView)).BeginInit();
            this.dgvOutwardHSNDetails.SuspendLayout();
            this.tbpnlHSNSummayGetData.SuspendLayout();
            this.tbpnlBottomHSNSummary.SuspendLayout();
            this.tbpgCreditNoteRegistered.SuspendLayout();
            this.pnlCreditNoteRegisteredGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spltCreditNoteRegistered)).BeginInit();
            this.spltCreditNoteRegistered.Panel1.SuspendLayout();
            this.spltCreditNoteRegistered.Panel2.SuspendLayout();
            this.spltCreditNoteRegistered.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOutwarInvoiceCreditNRegistered)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOutwarInvoiceCreditNRegistered.DataGridView)).BeginInit();
            this.dgvOutwarInvoiceCreditNRegistered.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCreditNRegisteredDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCreditNRegisteredDetails.DataGridView)).BeginInit();
            this.dgvCreditNRegisteredDetails.SuspendLayout();
            this.tbpnlCreditNoteRegisteredGetData.SuspendLayout();
            this.tbpnlBottomCreditNoteRegistered.SuspendLayout();
            this.tbpgCreditNoteUnRegistered.SuspendLayout();
            this.pnlCreditNoteUnRegistered.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spltCreditNoteUnregistered)).BeginInit();
            this.spltCreditNoteUnregistered.Panel1.SuspendLayout();
            this.spltCreditNoteUnregistered.Panel2.SuspendLayout();
            this.spltCreditNoteUnregistered.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCreditNoteUnRegistered)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCreditNoteUnRegistered.DataGridView)).BeginInit();
            this.dgvCreditNoteUnRegistered.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCreditNoteUnRegisteredDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCreditNoteUnRegisteredDetails.DataGridView)).BeginInit();
            this.dgvCreditNoteUnRegisteredDetails.SuspendLayout();
            this.tbpnlCreditNoteUnRegisteredGetData.SuspendLayout();
            this.tbpnlBottomCreditNoteUnRegistered.SuspendLayout();
            this.tbpgDocumentIssued.SuspendLayout();
            this.pnlDocumentIssuedGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spltDocumentIssued)).BeginInit();
            this.spltDocumentIssued.Panel1.SuspendLayout();
            this.spltDocumentIssued.Panel2.SuspendLayout();
            this.spltDocumentIssued.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDocumentIssued)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDocumentIssued.DataGridView)).BeginInit();
            this.dgvDocumentIssued.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDocumentIssuedDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDocumentIssuedDetails.DataGridView)).BeginInit();
            this.dgvDocumentIssuedDetails.SuspendLayout();
            this.tbpnlDocumentIssuedGetData.SuspendLayout();
            this.tbpnlBottomDocumentIssued.SuspendLayout();
            this.tabpgNildata.SuspendLayout();
            this.pnlNilDataGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spltNildata)).BeginInit();
            this.spltNildata.Panel1.SuspendLayout();
            this.spltNildata.Panel2.SuspendLayout();
            this.spltNildata.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNildataHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNildataHeader.DataGridView)).BeginInit();
            this.dgvNildataHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNildataDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNildataDetails.DataGridView)).BeginInit();
            this.dgvNildataDetails.SuspendLayout();
            this.tbpnlNilDataGetData.SuspendLayout();
            this.tbpnlBottomNilData.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblCompany
            // 
            this.lblCompany.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCompany.AutoSize = true;
            this.lblCompany.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.errpErrorProvider.SetIconAlignment(this.lblCompany, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.lblCompany.Location = new System.Drawing.Point(3, 6);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(51, 13);
            this.lblCompany.TabIndex = 0;
            this.lblCompany.Text = "Company";
            this.lblCompany.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBranch
            // 
            this.lblBranch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblBranch.AutoSize = true;
            this.lblBranch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBranch.Location = new System.Drawing.Point(379, 6);
            this.lblBranch.Name = "lblBranch";
            this.lblBranch.Size = new System.Drawing.Size(41, 13);
            this.lblBranch.TabIndex = 2;
            this.lblBranch.Text = "Branch";
            // 
            // tlpnlGSTR1Header
            // 
            this.tlpnlGSTR1Header.ColumnCount = 6;
            this.tlpnlGSTR1Header.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpnlGSTR1Header.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpnlGSTR1Header.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpnlGSTR1Header.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpnlGSTR1Header.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpnlGSTR1Header.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpnlGSTR1Header.Controls.Add(this.lblCompany, 0, 0);
            this.tlpnlGSTR1Header.Controls.Add(this.lblBranch, 2, 0);
            this.tlpnlGSTR1Header.Controls.Add(this.lblYear, 0, 1);
            this.tlpnlGSTR1Header.Controls.Add(this.nudyear, 1, 1);
            this.tlpnlGSTR1Header.Controls.Add(this.lblMonth, 2, 1);
            this.tlpnlGSTR1Header.Controls.Add(this.cbomonth, 3, 1);
            this.tlpnlGSTR1Header.Controls.Add(this.txtCompany, 1, 0);
            this.tlpnlGSTR1Header.Controls.Add(this.txtBranch, 3, 0);
            this.tlpnlGSTR1Header.Controls.Add(this.txtGrossTurnOverAmount, 1, 2);
            this.tlpnlGSTR1Header.Controls.Add(this.txtCurrentTurnOverAmount, 3, 2);
            this.tlpnlGSTR1Header.Controls.Add(this.lblGrossTurnOverAmount, 0, 2);
            this.tlpnlGSTR1Header.Controls.Add(this.lblCurrentTurnOverAmount, 2, 2);
            this.tlpnlGSTR1Header.Controls.Add(this.btngo, 4, 1);
            this.tlpnlGSTR1Header.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlpnlGSTR1Header.Location = new System.Drawing.Point(0, 0);
            this.tlpnlGSTR1Header.Name = "tlpnlGSTR1Header";
            this.tlpnlGSTR1Header.RowCount = 4;
            this.tlpnlGSTR1Header.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpnlGSTR1Header.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpnlGSTR1Header.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpnlGSTR1Header.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpnlGSTR1Header.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpnlGSTR1Header.Size = new System.Drawing.Size(975, 85);
            this.tlpnlGSTR1Header.TabIndex = 0;
            // 
            // lblYear
            // 
            this.lblYear.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblYear.AutoSize = true;
            this.lblYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblYear.Location = new System.Drawing.Point(3, 34);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(29, 13);
            this.lblYear.TabIndex = 4;
            this.lblYear.Text = "Year";
            // 
            // nudyear
            // 
            this.nudyear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudyear.GotoNextControlWithEnterKey = true;
            this.nudyear.Location = new System.Drawing.Point(133, 29);
            this.nudyear.Name = "nudyear";
            this.nudyear.Size = new System.Drawing.Size(240, 20);
            cmStatusStripHelp1.Source = null;
            cmStatusStripHelp1.Text = "";
            this.nudyear.StatusStripHelp = cmStatusStripHelp1;
            this.nudyear.TabIndex = 5;
            // 
            // lblMonth
            // 
            this.lblMonth.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMonth.AutoSize = true;
            this.lblMonth.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMonth.Location = new System.Drawing.Point(379, 34);
            this.lblMonth.Name = "lblMonth";
            this.lblMonth.Size = new System.Drawing.Size(37, 13);
            this.lblMonth.TabIndex = 6;
            this.lblMonth.Text = "Month";
            // 
            // cbomonth
            // 
            this.cbomonth.AllowEmptyField = true;
            this.cbomonth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cbomonth.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cmAutoFillComboBox1.Condition = "";
            cmAutoFillComboBox1.Distinct = false;
            cmAutoFillComboBox1.FirstRowText = "";
            cmAutoFillComboBox1.FormatForDisplayMember = "";
            cmAutoFillComboBox1.LoadEmptyRow = false;
            cmAutoFillComboBox1.OrderBy = "";
            this.cbomonth.AutoFill = cmAutoFillComboBox1;
            this.cbomonth.BackColor = System.Drawing.Color.White;
            this.cbomonth.CodeOfSelectedIndexCM = "";
            this.cbomonth.ControlSettings = false;
            this.cbomonth.ControlWiseSettingId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbomonth.CurrentDataRow = null;
            this.cbomonth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbomonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbomonth.GotoNextControlWithEnterKey = true;
            this.cbomonth.GoToNextItemOnSpace = false;
            this.cbomonth.IsQueryBaseDropDown = false;
            this.cbomonth.Items.AddRange(new object[] {
            "January",
            "February",
            "March",
            "April",
            "May",
            "June",
            "July",
            "August",
            "September",
            "October",
            "November",
            "December"});
            this.cbomonth.Location = new System.Drawing.Point(516, 29);
            this.cbomonth.Name = "cbomonth";
            this.cbomonth.ReCalculateBasedOnDefaultValue = false;
            this.cbomonth.SearchCondition = "";
            this.cbomonth.ShowToolTip = false;
            this.cbomonth.Size = new System.Drawing.Size(264, 21);
            this.cbomonth.SqlQuery = "";
            cmStatusStripHelp2.Source = null;
            cmStatusStripHelp2.Text = "";
            this.cbomonth.StatusStripHelp = cmStatusStripHelp2;
            this.cbomonth.TabIndex = 7;
            validationOptions1.Precision = ((short)(15));
            validationOptions1.RestictionKeysData = "";
            validationOptions1.Scale = ((short)(0));
            this.cbomonth.TypeOfEntry = validationOptions1;
            this.cbomonth.UserWiseDisabled = false;
            this.cbomonth.ValueChangedOfControl = false;
            this.cbomonth.WeighbridgeSetupId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // txtCompany
            // 
            this.txtCompany.AllowAllWorkOrderProcess = false;
            this.txtCompany.AllowBlankInNumeric = false;
            this.txtCompany.ApplyRestriction = true;
            cmAutoGenerateCode1.Condition = "";
            this.txtCompany.AutoGenerateCode = cmAutoGenerateCode1;
            this.txtCompany.BackColor = System.Drawing.Color.LightSkyBlue;
            this.txtCompany.CodePrefix = "";
            this.txtCompany.ConsiderReProcess = false;
            this.txtCompany.ControlSettings = false;
            this.txtCompany.ControlWiseSettingId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCompany.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCompany.DocumentDetailsId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCompany.IsFirstProcess = false;
            this.txtCompany.IsProcessIssueWorkOrderGrid = false;
            this.txtCompany.IsSelectEquipmentOnlyIfSetForThisProcess = false;
            this.txtCompany.ItemMasterIdForSearchBatchNo = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCompany.Location = new System.Drawing.Point(133, 3);
            this.txtCompany.MRSAgainstWorkOrderId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCompany.Name = "txtCompany";
            this.txtCompany.OtherBranchGodownMasterId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCompany.ProcessMasterId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCompany.ReCalculateBasedOnDefaultValue = false;
            cmSearch1.AttendanceDate = null;
            cmSearch1.CompulsorySelection = true;
            cmSearch1.Condition = "";
            cmSearch1.EmployeeAccountMasterId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            cmSearch1.ImportFilePath = "";
            cmSearch1.IsDailyAttendance = false;
            cmSearch1.IsMultiSelect = false;
            cmSearch1.IsOpenSearch = true;
            cmSearch1.SearchOnlyLastNode = true;
            cmSearch1.ShiftSetupId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            cmSearch1.Source = VellaNo.Presentation.Windows.Controls.PresentationRepository.SearchFor.Company;
            this.txtCompany.Search = cmSearch1;
            this.txtCompany.SearchByEquipment = "";
            this.txtCompany.SearchCriteria = "";
            this.txtCompany.SearchForBatchNo = false;
            this.txtCompany.SearchProcessAsPerWorkOrder = false;
            this.txtCompany.ShowToolTip = false;
            this.txtCompany.Size = new System.Drawing.Size(240, 20);
            this.txtCompany.SqlQuery = "";
            cmStatusStripHelp3.Source = null;
            cmStatusStripHelp3.Text = "";
            this.txtCompany.StatusStripHelp = cmStatusStripHelp3;
            this.txtCompany.TabIndex = 1;
            this.txtCompany.ToolTipText = "";
            validationOptions2.Precision = ((short)(15));
            validationOptions2.RestictionKeysData = "";
            validationOptions2.Scale = ((short)(0));
            this.txtCompany.TypeOfEntry = validationOptions2;
            this.txtCompany.UserWiseDisabled = false;
            this.txtCompany.ValueChangedOfControl = false;
            this.txtCompany.WeighbridgeSetupId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCompany.WorkOrderDetailsId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCompany.WorkOrderId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCompany.WorkOrderRaisedDetailsId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // txtBranch
            // 
            this.txtBranch.AllowAllWorkOrderProcess = false;
            this.txtBranch.AllowBlankInNumeric = false;
            this.txtBranch.ApplyRestriction = true;
            cmAutoGenerateCode2.Condition = "";
            this.txtBranch.AutoGenerateCode = cmAutoGenerateCode2;
            this.txtBranch.BackColor = System.Drawing.Color.LightSkyBlue;
            this.txtBranch.CodePrefix = "";
            this.txtBranch.ConsiderReProcess = false;
            this.txtBranch.ControlSettings = false;
            this.txtBranch.ControlWiseSettingId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtBranch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBranch.DocumentDetailsId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtBranch.IsFirstProcess = false;
            this.txtBranch.IsProcessIssueWorkOrderGrid = false;
            this.txtBranch.IsSelectEquipmentOnlyIfSetForThisProcess = false;
            this.txtBranch.ItemMasterIdForSearchBatchNo = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtBranch.Location = new System.Drawing.Point(516, 3);
            this.txtBranch.MRSAgainstWorkOrderId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtBranch.Name = "txtBranch";
            this.txtBranch.OtherBranchGodownMasterId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtBranch.ProcessMasterId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtBranch.ReCalculateBasedOnDefaultValue = false;
            cmSearch2.AttendanceDate = null;
            cmSearch2.CompulsorySelection = true;
            cmSearch2.Condition = "";
            cmSearch2.EmployeeAccountMasterId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            cmSearch2.ImportFilePath = "";
            cmSearch2.IsDailyAttendance = false;
            cmSearch2.IsMultiSelect = false;
            cmSearch2.IsOpenSearch = true;
            cmSearch2.SearchOnlyLastNode = true;
            cmSearch2.ShiftSetupId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            cmSearch2.Source = VellaNo.Presentation.Windows.Controls.PresentationRepository.SearchFor.BranchDivision;
            this.txtBranch.Search = cmSearch2;
            this.txtBranch.SearchByEquipment = "";
            this.txtBranch.SearchCriteria = "";
            this.txtBranch.SearchForBatchNo = false;
            this.txtBranch.SearchProcessAsPerWorkOrder = false;
            this.txtBranch.ShowToolTip = false;
            this.txtBranch.Size = new System.Drawing.Size(264, 20);
            this.txtBranch.SqlQuery = "";
            cmStatusStripHelp4.Source = null;
            cmStatusStripHelp4.Text = "";
            this.txtBranch.StatusStripHelp = cmStatusStripHelp4;
            this.txtBranch.TabIndex = 3;
            this.txtBranch.ToolTipText = "";
            validationOptions3.Precision = ((short)(15));
            validationOptions3.RestictionKeysData = "";
            validationOptions3.Scale = ((short)(0));
            this.txtBranch.TypeOfEntry = validationOptions3;
            this.txtBranch.UserWiseDisabled = false;
            this.txtBranch.ValueChangedOfControl = false;
            this.txtBranch.WeighbridgeSetupId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtBranch.WorkOrderDetailsId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtBranch.WorkOrderId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtBranch.WorkOrderRaisedDetailsId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // txtGrossTurnOverAmount
            // 
            this.txtGrossTurnOverAmount.AllowAllWorkOrderProcess = false;
            this.txtGrossTurnOverAmount.AllowBlankInNumeric = false;
            this.txtGrossTurnOverAmount.ApplyRestriction = true;
            cmAutoGenerateCode3.Condition = "";
            this.txtGrossTurnOverAmount.AutoGenerateCode = cmAutoGenerateCode3;
            this.txtGrossTurnOverAmount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(247)))), ((int)(((byte)(255)))));
            this.txtGrossTurnOverAmount.CodePrefix = "";
            this.txtGrossTurnOverAmount.ConsiderReProcess = false;
            this.txtGrossTurnOverAmount.ControlSettings = false;
            this.txtGrossTurnOverAmount.ControlWiseSettingId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtGrossTurnOverAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtGrossTurnOverAmount.DocumentDetailsId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtGrossTurnOverAmount.IsFirstProcess = false;
            this.txtGrossTurnOverAmount.IsProcessIssueWorkOrderGrid = false;
            this.txtGrossTurnOverAmount.IsSelectEquipmentOnlyIfSetForThisProcess = false;
            this.txtGrossTurnOverAmount.ItemMasterIdForSearchBatchNo = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtGrossTurnOverAmount.Location = new System.Drawing.Point(133, 58);
            this.txtGrossTurnOverAmount.MaxLength = 19;
            this.txtGrossTurnOverAmount.MRSAgainstWorkOrderId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtGrossTurnOverAmount.Name = "txtGrossTurnOverAmount";
            this.txtGrossTurnOverAmount.OtherBranchGodownMasterId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtGrossTurnOverAmount.ProcessMasterId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtGrossTurnOverAmount.ReCalculateBasedOnDefaultValue = false;
            cmSearch3.AttendanceDate = null;
            cmSearch3.CompulsorySelection = true;
            cmSearch3.Condition = "";
            cmSearch3.EmployeeAccountMasterId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            cmSearch3.ImportFilePath = "";
            cmSearch3.IsDailyAttendance = false;
            cmSearch3.IsMultiSelect = false;
            cmSearch3.IsOpenSearch = true;
            cmSearch3.SearchOnlyLastNode = true;
            cmSearch3.ShiftSetupId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtGrossTurnOverAmount.Search = cmSearch3;
            this.txtGrossTurnOverAmount.SearchByEquipment = "";
            this.txtGrossTurnOverAmount.SearchCriteria = "";
            this.txtGrossTurnOverAmount.SearchForBatchNo = false;
            this.txtGrossTurnOverAmount.SearchProcessAsPerWorkOrder = false;
            this.txtGrossTurnOverAmount.ShowToolTip = false;
            this.txtGrossTurnOverAmount.Size = new System.Drawing.Size(240, 20);
            this.txtGrossTurnOverAmount.SqlQuery = "";
            cmStatusStripHelp5.Source = null;
            cmStatusStripHelp5.Text = "";
            this.txtGrossTurnOverAmount.StatusStripHelp = cmStatusStripHelp5;
            this.txtGrossTurnOverAmount.TabIndex = 9;
            this.txtGrossTurnOverAmount.Text = "0.00";
            this.txtGrossTurnOverAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGrossTurnOverAmount.ToolTipText = "";
            validationOptions4.Precision = ((short)(16));
            validationOptions4.RestictionKeysData = "";
            validationOptions4.Scale = ((short)(2));
            validationOptions4.TypeOfEntry = VellaNo.Presentation.Windows.Controls.PresentationRepository.ValidationType.SignedNumeric;
            this.txtGrossTurnOverAmount.TypeOfEntry = validationOptions4;
            this.txtGrossTurnOverAmount.UserWiseDisabled = false;
            this.txtGrossTurnOverAmount.ValueChangedOfControl = false;
            this.txtGrossTurnOverAmount.WeighbridgeSetupId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtGrossTurnOverAmount.WorkOrderDetailsId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtGrossTurnOverAmount.WorkOrderId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtGrossTurnOverAmount.WorkOrderRaisedDetailsId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // txtCurrentTurnOverAmount
            // 
            this.txtCurrentTurnOverAmount.AllowAllWorkOrderProcess = false;
            this.txtCurrentTurnOverAmount.AllowBlankInNumeric = false;
            this.txtCurrentTurnOverAmount.ApplyRestriction = true;
            cmAutoGenerateCode4.Condition = "";
            this.txtCurrentTurnOverAmount.AutoGenerateCode = cmAutoGenerateCode4;
            this.txtCurrentTurnOverAmount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(247)))), ((int)(((byte)(255)))));
            this.txtCurrentTurnOverAmount.CodePrefix = "";
            this.txtCurrentTurnOverAmount.ConsiderReProcess = false;
            this.txtCurrentTurnOverAmount.ControlSettings = false;
            this.txtCurrentTurnOverAmount.ControlWiseSettingId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCurrentTurnOverAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCurrentTurnOverAmount.DocumentDetailsId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCurrentTurnOverAmount.IsFirstProcess = false;
            this.txtCurrentTurnOverAmount.IsProcessIssueWorkOrderGrid = false;
            this.txtCurrentTurnOverAmount.IsSelectEquipmentOnlyIfSetForThisProcess = false;
            this.txtCurrentTurnOverAmount.ItemMasterIdForSearchBatchNo = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCurrentTurnOverAmount.Location = new System.Drawing.Point(516, 58);
            this.txtCurrentTurnOverAmount.MaxLength = 19;
            this.txtCurrentTurnOverAmount.MRSAgainstWorkOrderId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCurrentTurnOverAmount.Name = "txtCurrentTurnOverAmount";
            this.txtCurrentTurnOverAmount.OtherBranchGodownMasterId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCurrentTurnOverAmount.ProcessMasterId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCurrentTurnOverAmount.ReCalculateBasedOnDefaultValue = false;
            cmSearch4.AttendanceDate = null;
            cmSearch4.CompulsorySelection = true;
            cmSearch4.Condition = "";
            cmSearch4.EmployeeAccountMasterId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            cmSearch4.ImportFilePath = "";
            cmSearch4.IsDailyAttendance = false;
            cmSearch4.IsMultiSelect = false;
            cmSearch4.IsOpenSearch = true;
            cmSearch4.SearchOnlyLastNode = true;
            cmSearch4.ShiftSetupId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCurrentTurnOverAmount.Search = cmSearch4;
            this.txtCurrentTurnOverAmount.SearchByEquipment = "";
            this.txtCurrentTurnOverAmount.SearchCriteria = "";
            this.txtCurrentTurnOverAmount.SearchForBatchNo = false;
            this.txtCurrentTurnOverAmount.SearchProcessAsPerWorkOrder = false;
            this.txtCurrentTurnOverAmount.ShowToolTip = false;
            this.txtCurrentTurnOverAmount.Size = new System.Drawing.Size(264, 20);
            this.txtCurrentTurnOverAmount.SqlQuery = "";
            cmStatusStripHelp6.Source = null;
            cmStatusStripHelp6.Text = "";
            this.txtCurrentTurnOverAmount.StatusStripHelp = cmStatusStripHelp6;
            this.txtCurrentTurnOverAmount.TabIndex = 11;
            this.txtCurrentTurnOverAmount.Text = "0.00";
            this.txtCurrentTurnOverAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCurrentTurnOverAmount.ToolTipText = "";
            validationOptions5.Precision = ((short)(16));
            validationOptions5.RestictionKeysData = "";
            validationOptions5.Scale = ((short)(2));
            validationOptions5.TypeOfEntry = VellaNo.Presentation.Windows.Controls.PresentationRepository.ValidationType.SignedNumeric;
            this.txtCurrentTurnOverAmount.TypeOfEntry = validationOptions5;
            this.txtCurrentTurnOverAmount.UserWiseDisabled = false;
            this.txtCurrentTurnOverAmount.ValueChangedOfControl = false;
            this.txtCurrentTurnOverAmount.WeighbridgeSetupId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCurrentTurnOverAmount.WorkOrderDetailsId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCurrentTurnOverAmount.WorkOrderId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCurrentTurnOverAmount.WorkOrderRaisedDetailsId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // lblGrossTurnOverAmount
            // 
            this.lblGrossTurnOverAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblGrossTurnOverAmount.AutoSize = true;
            this.lblGrossTurnOverAmount.Location = new System.Drawing.Point(3, 61);
            this.lblGrossTurnOverAmount.Name = "lblGrossTurnOverAmount";
            this.lblGrossTurnOverAmount.Size = new System.Drawing.Size(124, 13);
            this.lblGrossTurnOverAmount.TabIndex = 8;
            this.lblGrossTurnOverAmount.Text = "Gross Turn Over Amount";
            // 
            // lblCurrentTurnOverAmount
            // 
            this.lblCurrentTurnOverAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCurrentTurnOverAmount.AutoSize = true;
            this.lblCurrentTurnOverAmount.Location = new System.Drawing.Point(379, 61);
            this.lblCurrentTurnOverAmount.Name = "lblCurrentTurnOverAmount";
            this.lblCurrentTurnOverAmount.Size = new System.Drawing.Size(131, 13);
            this.lblCurrentTurnOverAmount.TabIndex = 10;
            this.lblCurrentTurnOverAmount.Text = "Current Turn Over Amount";
            // 
            // btngo
            // 
            this.btngo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(92)))), ((int)(((byte)(155)))));
            this.btngo.Condition = "";
            this.btngo.DatasourceForOtherInfo = null;
            this.btngo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btngo.ForeColor = System.Drawing.Color.White;
            this.btngo.Location = new System.Drawing.Point(786, 29);
            this.btngo.Name = "btngo";
            this.btngo.Size = new System.Drawing.Size(56, 23);
            cmStatusStripHelp7.Source = null;
            cmStatusStripHelp7.Text = "";
            this.btngo.StatusStripHelp = cmStatusStripHelp7;
            this.btngo.TabIndex = 12;
            this.btngo.TableName = VellaNo.Presentation.Windows.Controls.PresentationRepository.SearchFor.SearchQuery;
            this.btngo.Text = "GO";
            this.btngo.UseVisualStyleBackColor = true;
            this.btngo.Visible = false;
            this.btngo.Click += new System.EventHandler(this.btngo_Click);
            // 
            // tlpnlGSTR1Footer
            // 
            this.tlpnlGSTR1Footer.ColumnCount = 3;
            this.tlpnlGSTR1Footer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpnlGSTR1Footer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpnlGSTR1Footer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpnlGSTR1Footer.Controls.Add(this.btnrefresh, 0, 0);
            this.tlpnlGSTR1Footer.Controls.Add(this.btnclose, 1, 0);
            this.tlpnlGSTR1Footer.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tlpnlGSTR1Footer.Location = new System.Drawing.Point(0, 595);
            this.tlpnlGSTR1Footer.Name = "tlpnlGSTR1Footer";
            this.tlpnlGSTR1Footer.RowCount = 1;
            this.tlpnlGSTR1Footer.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpnlGSTR1Footer.Size = new System.Drawing.Size(975, 30);
            this.tlpnlGSTR1Footer.TabIndex = 2;
            // 
            // btnrefresh
            // 
            this.btnrefresh.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(92)))), ((int)(((byte)(155)))));
            this.btnrefresh.Condition = "";
            this.btnrefresh.DatasourceForOtherInfo = null;
            this.btnrefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnrefresh.ForeColor = System.Drawing.Color.White;
            this.btnrefresh.Location = new System.Drawing.Point(3, 3);
            this.btnrefresh.Name = "btnrefresh";
            this.btnrefresh.Size = new System.Drawing.Size(74, 23);
            cmStatusStripHelp8.Source = null;
            cmStatusStripHelp8.Text = "";
            this.btnrefresh.StatusStripHelp = cmStatusStripHelp8;
            this.btnrefresh.TabIndex = 0;
            this.btnrefresh.TableName = VellaNo.Presentation.Windows.Controls.PresentationRepository.SearchFor.SearchQuery;
            this.btnrefresh.Text = "Refresh";
            this.btnrefresh.UseVisualStyleBackColor = true;
            this.btnrefresh.Click += new System.EventHandler(this.btnrefresh_Click);
            // 
            // btnclose
            // 
            this.btnclose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(92)))), ((int)(((byte)(155)))));
            this.btnclose.Condition = "";
            this.btnclose.DatasourceForOtherInfo = null;
            this.btnclose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnclose.ForeColor = System.Drawing.Color.White;
            this.btnclose.Location = new System.Drawing.Point(83, 3);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(74, 23);
            cmStatusStripHelp9.Source = null;
            cmStatusStripHelp9.Text = "";
            this.btnclose.StatusStripHelp = cmStatusStripHelp9;
            this.btnclose.TabIndex = 1;
            this.btnclose.TableName = VellaNo.Presentation.Windows.Controls.PresentationRepository.SearchFor.SearchQuery;
            this.btnclose.Text = "Close";
            this.btnclose.UseVisualStyleBackColor = true;
            this.btnclose.Click += new System.EventHandler(this.btncancel_Click);
            // 
            // tcGSTR1
            // 
            this.tcGSTR1.Controls.Add(this.tbpgOutwardInvoicesB2B);
            this.tcGSTR1.Controls.Add(this.tbpgOutwardAdvancetax);
            this.tcGSTR1.Controls.Add(this.tbpgCreditDebitNote);
            this.tcGSTR1.Controls.Add(this.tbpgOutwardInvoiceB2CL);
            this.tcGSTR1.Controls.Add(this.tabpgOutwardInvoiceB2SC);

            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
            InitializeComponentPart7();
        }
    }
}
