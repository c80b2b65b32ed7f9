/*
 * Backs a Windows Forms screen for editing GST setup: invoice-number format options, tax combo
 * boxes for inward and outward supplies, and GSTR-1, GSTR-2 and Document Issued tree pages. The
 * FormId constructor shapes the detail tables and sets default selections. Checkbox handlers keep
 * the separator combos and the invoice-number query box consistent with each other. The three tab
 * Selecting handlers block tab changes while a Back button is visible. btnSave_Click uses the
 * button caption as a two-state switch: Edit opens the GST pages and loads details, and Save
 * validates, saves, and on success replaces this form with a fresh instance.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using VellaNo.Business.Entitites;
using VellaNo.Presentation.Windows.Controls;
using VellaNo.Business.Logic;
using VellaNo.Presentation.Windows.Resources;

namespace VellaNo.Presentation.Windows.GSTIndia
{
    /// <summary>
    /// Description      : This form is used for GST Setup.
    /// </summary>
    public sealed partial class winfGSTSetup : tmpltBase
    {
        #region private variables & Form Section
        private GSTSetup oGSTSetup;
        private GSTSetup oGSTSetupTraceInformation;
        /// <summary>
        /// Starts at 0 and is the key passed to BLLGSTSetupDetails.Get when the form switches into
        /// edit mode.
        /// </summary>
        private decimal gSTSetupId = 0;
        /// <summary>
        /// Every table here is created when the field is initialised, so GenerateColumns and
        /// DataTable.Load always receive an existing object, never null.
        /// </summary>
        private DataTable dtGst1Setup = new DataTable();
        private DataTable dtDocumentIssuedSetup = new DataTable();
        private DataTable dtGst2Setup = new DataTable();
        private DataTable dtITCReversalOutward = new DataTable();
        private DataTable dtProvisionalInward = new DataTable();
        private DataTable dtOutwardSupply = new DataTable();
        private DataTable dtReverseChargesInward = new DataTable();
        private DataTable dtReverseChargesOutward = new DataTable();
        private DataTable dtImportInward = new DataTable();
        private DataTable dtExportOutward = new DataTable();
        private DataTable dtTaxStructureOutward = new DataTable();
        private DataTable dtTaxStructureInward = new DataTable();
        /// <summary>
        /// Gets its columns from GenerateColumns(true, ...) in the FormId constructor and its rows
        /// from DataTable.Load when Edit is clicked. Load adds to any rows already present, merging
        /// them by primary key when the table has one.
        /// </summary>
        private DataTable dtGSTSetupDetails = new DataTable();
        /// <summary>
        /// Gets its columns from GenerateColumns with the flag false, unlike dtGSTSetupDetails,
        /// which uses true.
        /// </summary>
        private DataTable dtGSTSetupApplicableForms = new DataTable();
        private DataSet pvdsGSTSetupTraceInformation = new DataSet();
        #endregion private variables & Form Section

        #region Controls
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private CMComboBox cboInwardSGST;
        private CMComboBox cboInwardCGST;
        private CMComboBox cboInwardIGST;
        private CMCheckBox chkConsiderCompanyGST;
        private Label lblInwardIGST;
        private Label lblInwardSGST;
        private Label lblInwardCGST;
        private CMComboBox cboInwardCESS;
        private Label lblInwardCESS;
        protected internal CMTabControl tabMain;
        private TabPage tbpgSetup;
        private TableLayoutPanel tlpnMain;
        private TabPage tbpgGST2;
        private TabPage tbpgGST1;
        private TableLayoutPanel tlpanGst2;
        private SplitContainer spltGst2InwardInvoice;
        private TableLayoutPanel tableLayoutPanel2;
        private CMTreeView tvwGST2InwardInvoice;
        private TabControl tbctrGST2;
        private TabPage tbpgGST2IIInwardSupply;
        private TabPage tbpgGST2IIReverseChargesInward;
        private CMTreeView tvwGST2IIInwardSupply;
        private CMTreeView tvwGST2IIReverseChargesInward;
        private TabPage tbpgGST2IIImportInward;
        private CMTreeView tvwGST2IIImportInward;
        private TableLayoutPanel tlpanGST1Setup;
        private SplitContainer spltGST1InwardInvoice;
        private TableLayoutPanel tableLayoutPanel5;
        private CMTreeView tvwGST1OutwardInvoice;
        private TabControl tabControl1;
        private TabPage tbpgGst1OIOutwardSupply;
        private TabPage tbpgGst1OIReverseChargesOutward;
        private TabPage tbpgGst1OIExportOutward;
        private CMTreeView tvwGst1OIOutwardSupply;
        private CMTreeView tvwGst1OIReverseChargesOutward;
        private CMTreeView tvwGst1OIExportOutward;
        private TabPage tbpgGST2IIDeemedExport;
        private TabPage tbpgGST2IISEZExportWithPayment;
        private CMTreeView tvwGST2IIDeemedExport;
        private CMTreeView tvwGST2IISEZExportWithPayment;
        private TabPage tbpgGst1OIITCReversalOutward;
        private CMTreeView tvwGst1OIITCReversalOutward;
        private TabPage tbpgGst1OIDeemedExport;
        private CMTreeView tvwGst1OIDeemedExport;
        private TableLayoutPanel tableLayoutPanel3;
        private CMButton btnSave;
        private CMButton btnCancel;
        private CMButton btnRefresh;
        private TableLayoutPanel tableLayoutPanel7;
        private CMButton btnGst1Save;
        private CMButton btnGst1Close;
        private CMButton btnGst1Refresh;
        private CMButton btnGst1OkSave;
        private CMButton btnGst1Back;
        private TableLayoutPanel tableLayoutPanel6;
        private CMButton btnGst2Refresh;
        private CMButton btnGst2Save;
        private CMButton btnGst2Close;
        private CMButton btnGst2OKnSave;
        private CMButton btnGst2Back;
        private GroupBox grpGst2;
        private TableLayoutPanel tableLayoutPanel9;
        private Label lblInwardReversalIGST;
        private CMComboBox cboInwardReversalSGST;
        private CMComboBox cboInwardReversalCGST;
        private Label lblInwardReversalCESS;
        private Label lblInwardReversalCGST;
        private Label lblInwardReversalSGST;
        private CMComboBox cboInwardReversalCESS;
        private CMComboBox cboInwardReversalIGST;
        private GroupBox grpGst1;
        private TableLayoutPanel tableLayoutPanel8;
        private TabControl tbctrGSTR1Setup;
        private TabPage tbPgGstr1OutwardInvoice;
        private TabPage tbpgGSTR1CreditOrDebitNote;
        private TabPage tbpgGSTR1AdvanceTax;
        private SplitContainer spltGstr1CreditOrDebitNote;
        private TableLayoutPanel tableLayoutPanel4;
        private CMTreeView tvwGst1CreditOrDebitNote;
        private TabControl tabControl2;
        private TabPage tbpgGst1CDCreditNote;
        private CMTreeView tvwGst1CDCreditNote;
        private TabPage tbpgGst1CDDebitNote;
        private CMTreeView tvwGst1CDDebitNote;
        private TabPage tbpgGst1CDRevisedInvoice;
        private CMTreeView tvwGst1CDRevisedInvoice;
        private TabPage tbpgGst1CDITCReversal;
        private CMTreeView tvwGst1CDITCReversal;
        private TabPage tbpgGst1CDTaxStructure;
        private CMTreeView tvwGst1CDTaxStructure;
        private SplitContainer spltGst1AdvanceTax;
        private TableLayoutPanel tableLayoutPanel10;
        private CMTreeView tvwGst1AdvanceTax;
        private TabControl tabControl3;
        private TabPage tbpgGst1ARPaymentVoucher;
        private CMTreeView tvwGst1ARPaymentVoucher;
        private TabPage tabpgGst1ARReceiptVoucher;
        private CMTreeView tvwGst1ARReceiptVoucher;
        private TabPage tabpgGst1ARrefundVoucher;
        private CMTreeView tvwGst1ARRefundVoucher;
        private TabControl tbctrlGSTR2SetupAll;
        private TabPage tbpgGST2InwardInvoice;
        private TabPage tbpgGST2CreditOrDebitNote;
        private TabPage tbpgGST2AdvanceTax;
        private SplitContainer spltGst2CreditOrDebitNote;
        private SplitContainer spltGst2ITCReversal;
        private TableLayoutPanel tlpanGst2ITCReversal;
        private CMTreeView tvwGST2AdvanceTax;
        private TabControl tabControl5;
        private TabPage tbpgGST2ATPaymentVoucher;
        private CMTreeView tvwGST2ATPaymentVoucher;
        private TabPage tbpgGST2ATReceiptVoucher;
        private CMTreeView tvwGST2ATReceiptVoucher;
        private TabPage tbpgGST2ATRefundVoucher;
        private CMTreeView tvwGST2ATRefundVoucher;
        private TableLayoutPanel tlpanGst2CreditOrDebitNote;
        private CMTreeView tvwGST2CreditOrDebitNote;
        private TabControl tabControl4;
        private TabPage tbpgGST2CDCreditNote;
        private CMTreeView tvwGST2CDCreditNote;
        private TabPage tbpgGST2CDDebitNote;
        private CMTreeView tvwGST2CDDebitNote;
        private TabPage tbpgGST2CDRevisedInvoice;
        private CMTreeView tvwGST2CDRevisedInvoice;
        private GroupBox grpGst4;
        private TableLayoutPanel tableLayoutPanel12;
        private Label lblOutwardReversalIGST;
        private CMComboBox cboOutwardReversalSGST;
        private CMComboBox cboOutwardReversalCGST;
        private Label lblOutwardReversalCESS;
        private Label lblOutwardReversalCGST;
        private Label lblOutwardReversalSGST;
        private CMComboBox cboOutwardReversalCESS;
        private CMComboBox cboOutwardReversalIGST;
        private GroupBox grpGst3;
        private TableLayoutPanel tableLayoutPanel11;
        private Label lblOutwardIGST;
        private CMComboBox cboOutwardSGST;
        private CMComboBox cboOutwardCGST;
        private Label lblOutwardCESS;
        private Label lblOutwardCGST;
        private Label lblOutwardSGST;
        private CMComboBox cboOutwardCESS;
        private CMComboBox cboOutwardIGST;
        private GroupBox groupBox1;
        private TableLayoutPanel tableLayoutPanel13;
        private Label lblBranchSeparator;
        private Label lblCategorySeparator;
        private Panel panel1;
        private CMRadioButton rbCommanSerialNoWiseInvoiceNo;
        private CMRadioButton rbInvoice;
        private CMComboBox cboBranchSeparator;
        private CMComboBox cboCategorySeparator;
        private Label lblInvoiceNoFieldSize;
        private CMTextBox txtInvoiceNoFieldSize;
        private TabPage tbpgGST1DeliveryChallan;
        private SplitContainer spltGST1DeliveryChallan;
        private TableLayoutPanel tableLayoutPanel14;
        private CMTreeView tvwGST1DeliveryChallan;
        private TabControl tabControl6;
        private TabPage tbpgGST1DCJobwork;
        private CMTreeView tvwGST1DCJobwork;
        private TabPage tbpgGST1DCSupplyOnApproval;
        private CMTreeView tvwGST1DCSupplyOnApproval;
        private TabPage tbpgGST1DCLiquidGas;
        private CMTreeView tvwGST1DCLiquidGas;
        private TabPage tbpgGST1DCOthers;
        private CMTreeView tvwGST1DCOthers;
        private TabPage tbpgGst1OISEZWPExport;
        private CMTreeView tvwGST1OISEZWPExport;
        private TabPage tbpgGst1OISEZWOPExport;
        private CMTreeView tvwGST1OISEZWOPExport;
        private TabPage tbpgGst1OIExportWithPayment;
        private CMTreeView tvwGST1OIExportWithPayment;
        private TabPage tbpgGst1OIExportWithoutPayment;
        private CMTreeView tvwGST1OIExportWithoutPayment;
        private TableLayoutPanel tableLayoutPanel15;
        private TabPage tbpgGST2IISEZExportWithoutPayment;
        private TabPage tbpgGST2IIExportWithPayment;
        private TabPage tbpgGST2IIExportWithoutPayment;
        private TabPage tbpgGST2IIITCEligibility;
        private CMTreeView tvwGST2IISEZExportWithoutPayment;
        private CMTreeView tvwGST2IIExportWithPayment;
        private CMTreeView tvwGST2IIExportWithoutPayment;
        private CMTreeView tvwGST2IIITCEligibility;
        private CMCheckBox chkQueryforInvoiceNo;
        private CMCheckBox chkConsiderCategoryPrefix;
        private CMCheckBox chkConsiderBranchPrefix;
        private Panel panel2;
        private CMTextBox txtQueryforInvoiceNo;
        private CMCheckBox chkConsiderCompanyName;
        private CMCheckBox chkConsiderHSNwiseTotalQuantity;
        private TableLayoutPanel tableLayoutPanel16;
        private CMCheckBox chkGenerateEwaybillFromEinvoice;
        private CMCheckBox chkConsiderGodownAddress;
        private TabPage tbpgDocumentIssued;
        private CMTreeView tvwDocumentIssued;
        private TableLayoutPanel tblpnDocumentIssued;
        private TableLayoutPanel tableLayoutPanel17;
        private CMButton btnRefreshDocumentIssued;
        private CMButton btnSaveDocumentIssued;
        private CMButton btnClosedDocumentIssued;
        private TableLayoutPanel tableLayoutPanel18;
        private CMButton btnResendOtp;
        private CMButton btnRegisterDSC;
        private CMCheckBox chkGSTR1HSNSummaryGet;
        #endregion Controls

        #region Constructors
        /// <summary>
        /// Runs only the designer initialisation. The detail tables get no columns and the
        /// separator and radio defaults are not applied, so a form meant for editing should use the
        /// FormId constructor.
        /// </summary>
        public winfGSTSetup()
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception ex)
            {
                // The error is logged with this assembly's name rather than rethrown, so a failure
                // inside InitializeComponent still returns a form object.
                ErrorHandler.LogError(ex, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }

        /// <summary>
        /// FormId goes to tmpltBase. The columns and default control states are set only after
        /// InitializeComponent has created the controls they refer to.
        /// </summary>
        public winfGSTSetup(short FormId)
            : base(FormId)
        {
            try
            {
                InitializeComponent();
                // Both tables are passed by ref to GenerateColumns. They differ only in the
                // boolean flag, which selects the column layout each one gets.
                GenerateColumns(true, ref dtGSTSetupDetails);
                GenerateColumns(false, ref dtGSTSetupApplicableForms);

                // An index of -1 leaves both separators with no selection. With nothing selected,
                // chkQueryforInvoiceNo_CheckedChanged adds no separator placeholders until the
                // user picks one.
                cboCategorySeparator.SelectedIndex = -1;
                cboBranchSeparator.SelectedIndex = -1;
                // Makes the Invoice numbering option the starting choice, rather than the
                // common-serial-number option beside it.
                rbInvoice.Checked = true;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(ex, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }
        #endregion Constructors

        #region Control Event

        #region chkConsiderBranchPrefix_CheckedChanged
        /// <summary>
        /// When unchecked, clears and disables the branch separator. When checked, the combo copies
        /// the checkbox's own Enabled state, so it stays disabled while query mode has disabled the
        /// checkbox. btnSave_Click also calls this with null arguments to re-sync the combo.
        /// </summary>
        private void chkConsiderBranchPrefix_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!chkConsiderBranchPrefix.Checked)
                {
                    cboBranchSeparator.SelectedIndex = -1;
                    cboBranchSeparator.Enabled = false;
                }
                else
                {
                    // Copying Enabled instead of setting true keeps the separator locked whenever
                    // chkQueryforInvoiceNo has disabled the prefix checkbox.
                    cboBranchSeparator.Enabled = chkConsiderBranchPrefix.Enabled;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(ex, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }
        #endregion chkConsiderBranchPrefix_CheckedChanged

        #region chkConsiderCategoryPrefix_CheckedChanged
        /// <summary>
        /// Same rule as the branch handler, applied to the category prefix checkbox and
        /// cboCategorySeparator.
        /// </summary>
        private void chkConsiderCategoryPrefix_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (!chkConsiderCategoryPrefix.Checked)
                {
                    cboCategorySeparator.SelectedIndex = -1;
                    cboCategorySeparator.Enabled = false;
                }
                else
                {
                    cboCategorySeparator.Enabled = chkConsiderCategoryPrefix.Enabled;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(ex, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }
        #endregion chkConsiderCategoryPrefix_CheckedChanged

        #region cboBranchSeparator_Validated
        private void cboBranchSeparator_Validated(object sender, EventArgs e)
        {
        }
        #endregion cboBranchSeparator_Validated

        #region cboCategorySeparator_Validated
        private void cboCategorySeparator_Validated(object sender, EventArgs e)
        {
        }
        #endregion cboCategorySeparator_Validated

        #region chkQueryforInvoiceNo_CheckedChanged
        /// <summary>
        /// Switches invoice numbering between the prefix and separator controls and a free-text
        /// query. Entering query mode seeds the query with placeholders matching the current prefix
        /// choices. Leaving it clears the query and restores the controls.
        /// </summary>
        private void chkQueryforInvoiceNo_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkQueryforInvoiceNo.Checked == true)
                {
                    // The prefix and separator inputs are frozen so the template built below keeps
                    // matching them.
                    chkConsiderBranchPrefix.Enabled = false;
                    cboBranchSeparator.Enabled = false;
                    cboCategorySeparator.Enabled = false;
                    chkConsiderCategoryPrefix.Enabled = false;

                    txtQueryforInvoiceNo.Enabled = true;
                    // Clearing first means that checking the box again rebuilds the template
                    // instead of appending to the old one.
                    txtQueryforInvoiceNo.Text = string.Empty;
                    // Each optional piece ends in '+', so pieces chain in a fixed order: branch
                    // prefix, branch separator, category prefix, category separator.
                    txtQueryforInvoiceNo.Text += chkConsiderBranchPrefix.Checked == true ? "'[BranchPrefix]'+" : "";
                    // The separator placeholders depend on the combo text not being empty, not on
                    // the prefix checkbox. Example: branch prefix checked, branch separator '-',
                    // category unchecked with no separator gives
                    // '[BranchPrefix]'+'[BranchSeparator]'+'[Padding]'.
                    txtQueryforInvoiceNo.Text += !string.IsNullOrEmpty(cboBranchSeparator.Text) == true ? "'[BranchSeparator]'+" : "";
                    txtQueryforInvoiceNo.Text += chkConsiderCategoryPrefix.Checked == true ? "'[CategoryPrefix]'+" : "";
                    txtQueryforInvoiceNo.Text += !string.IsNullOrEmpty(cboCategorySeparator.Text) == true ? "'[CategorySeparator]'+" : "";
                    // Padding is always the last term and has no trailing '+', so the expression
                    // ends properly even when no optional piece is present.
                    txtQueryforInvoiceNo.Text += "'[Padding]'";
                }
                else
                {
                    // Leaving query mode discards any hand-edited query.
                    this.txtQueryforInvoiceNo.Text = "";
                    txtQueryforInvoiceNo.Enabled = false;
                    chkConsiderBranchPrefix.Enabled = true;
                    // Each separator combo is enabled only if its prefix checkbox is still
                    // checked, which matches the rule in the two prefix handlers.
                    cboBranchSeparator.Enabled = chkConsiderBranchPrefix.Checked;
                    chkConsiderCategoryPrefix.Enabled = true;
                    cboCategorySeparator.Enabled = chkConsiderCategoryPrefix.Checked;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(ex, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }
        #endregion chkQueryforInvoiceNo_CheckedChanged

        #region txtInvoiceNoFieldSize_Validating
        /// <summary>
        /// An empty field is accepted. Otherwise the size must be from 0 to 16 inclusive: '16'
        /// passes, while '17' or '-1' shows the GSTInvoiceNoFieldSize message and cancels
        /// validation, so focus stays in the box.
        /// </summary>
        private void txtInvoiceNoFieldSize_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (!String.IsNullOrEmpty(this.txtInvoiceNoFieldSize.Text))
                {
                    // Text that is not a whole number makes Convert.ToInt32 throw. The catch below
                    // logs it without setting e.Cancel, so focus can leave the box.
                    if (Convert.ToInt32(this.txtInvoiceNoFieldSize.Text) < 0 || Convert.ToInt32(this.txtInvoiceNoFieldSize.Text) > 16)
                    {
                        this.ShowMessage(ResourceAccessor.GetString("GSTInvoiceNoFieldSize"), MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, false);
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(ex, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }
        #endregion txtInvoiceNoFieldSize_Validating

        #region btnGst2Refresh_Click
        private void btnGst2Refresh_Click(object sender, EventArgs e)
        {

        }
        #endregion btnGst2Refresh_Click

        #region tabMain_Selecting Event
        /// <summary>
        /// This event restrict the base form to change the tabs.
        /// </summary>
        private void tabMain_Selecting(object sender, TabControlCancelEventArgs e)
        {
            // Both GSTR pages are checked here because either open Back button should keep the
            // user on the current main tab.
            try
            {
                // Edit mode hides both Back buttons, so main-tab switching is free right after
                // editing starts.
                if (btnGst1Back.Visible || btnGst2Back.Visible)
                {
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(ex, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }
        #endregion tabMain_Selecting Event

        #region tbctrlGSTR2SetupAll_Selecting Event
        /// <summary>
        /// This event restrict the base form to change the tabs of GSTR-2.
        /// </summary>
        private void tbctrlGSTR2SetupAll_Selecting(object sender, TabControlCancelEventArgs e)
        {
            try
            {
                // Only the GSTR-2 Back button matters here. A GSTR-1 Back button does not lock the
                // GSTR-2 inner tabs.
                if (btnGst2Back.Visible)
                    e.Cancel = true;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(ex, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }
        #endregion tbctrlGSTR2SetupAll_Selecting Event

        #region tbctrGSTR1Setup_Selecting Event
        /// <summary>
        /// This event restrict the base form to change the tabs of GSTR-1.
        /// </summary>
        private void tbctrGSTR1Setup_Selecting(object sender, TabControlCancelEventArgs e)
        {
            try
            {
                // Mirrors the GSTR-2 rule, using btnGst1Back for the GSTR-1 inner tabs.
                if (btnGst1Back.Visible)
                    e.Cancel = true;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(ex, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }
        #endregion tbctrGSTR1Setup_Selecting Event

        #endregion Control Event

        #region Functions and Methods

        #region btnSave_Click
        /// <summary>
        /// The button caption stores the mode. The comparisons include the '&amp;' mnemonic, so
        /// they must match the caption exactly. Any other caption, or a Save that fails
        /// CommonValidations, does nothing.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (btnSave.Text == "&Edit")
                {
                    // Fields are enabled before the tab pages are added and loaded, so the later
                    // steps see editable controls.
                    EnableDisableFields(true);
                    btnSave.Text = "&Save";
                    // The three GST pages are appended to tabMain in this order, after its
                    // existing pages.
                    tabMain.TabPages.Add(tbpgGST1);
                    tabMain.TabPages.Add(tbpgGST2);
                    tabMain.TabPages.Add(tbpgDocumentIssued);
                    // The per-page save buttons are hidden in edit mode, so this main button
                    // remains the visible save for the form.
                    btnGst1Save.Visible = false;
                    btnGst2Save.Visible = false;
                    // Both calls run after the pages have been added to tabMain.
                    LoadGstTabPages();
                    GetAndSetTabPages();
                    // A distance of 1500 gives most of each split's width to Panel1, the tree
                    // side. Panel2 is disabled just below, so only the trees can be used.
                    spltGST1InwardInvoice.SplitterDistance = 1500;
                    spltGstr1CreditOrDebitNote.SplitterDistance = 1500;
                    spltGst1AdvanceTax.SplitterDistance = 1500;
                    spltGST1DeliveryChallan.SplitterDistance = 1500;
                    spltGST1InwardInvoice.Panel2.Enabled = false;
                    spltGstr1CreditOrDebitNote.Panel2.Enabled = false;
                    spltGst1AdvanceTax.Panel2.Enabled = false;
                    spltGST1DeliveryChallan.Panel2.Enabled = false;
                    // Hiding the Back buttons releases the tab locks enforced by the three
                    // Selecting handlers.
                    btnGst1Back.Visible = false;
                    // GSTR-2 splits get the same width and Panel2 treatment as the GSTR-1 ones
                    // above.
                    spltGst2InwardInvoice.SplitterDistance = 1500;
                    spltGst2CreditOrDebitNote.SplitterDistance = 1500;
                    spltGst2ITCReversal.SplitterDistance = 1500;
                    spltGst2InwardInvoice.Panel2.Enabled = false;
                    spltGst2CreditOrDebitNote.Panel2.Enabled = false;
                    spltGst2ITCReversal.Panel2.Enabled = false;
                    btnGst2Back.Visible = false;

                    // Get's result is read through CreateDataReader, so its rows flow into the
                    // table shaped by GenerateColumns(true, ...) in the constructor.
                    dtGSTSetupDetails.Load(BLLGSTSetupDetails.Get(gSTSetupId).CreateDataReader());
                  

                    cboOutwardIGST.Focus();
                    // EnableDisableFields may have enabled the separator combos without regard to
                    // their checkboxes. Calling the handlers with null arguments is safe because
                    // they read only the form's controls, not sender or e.
                    chkConsiderBranchPrefix_CheckedChanged(null, null);
                    chkConsiderCategoryPrefix_CheckedChanged(null, null);
                }
                else if (btnSave.Text == "&Save" && CommonValidations())
                {
                    // Disabled before saving so a second click cannot start another save. It is
                    // re-enabled when the save fails, so the user can retry.
                    btnSave.Enabled = false;
                    // result starts false, so if SaveData throws, the finally block re-enables the
                    // button before the outer catch logs the error.
                    bool result = false;
                    try
                    {
                        result = SaveData();
                    }
                    finally
                    {
                        if (!result)
                            btnSave.Enabled = true;
                    }
                    // Only a successful save changes the caption, clears the form and rebuilds it.
                    // A false result keeps the user in Save mode with their entries intact.
                    if (result)
                    {
                        btnSave.Text = "&Edit";
                        ShowMessage(ResourceAccessor.GetString("SaveSucceeded"), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, false);
                        ClearData();
                        // MdiParent, FormId and SetupRow are read before Close and Dispose, while
                        // this instance is still usable.
                        Object Mymdiparent = MdiParent;
                        short formid = FormId;
                        Form myParent = Owner;
                        DataRow SetupRow = base.SetupRow;
                        // The new instance runs the FormId constructor, so its tables and default
                        // control states start over. It reuses the same MDI parent and SetupRow.
                        winfGSTSetup GSTSetup = new winfGSTSetup(FormId);
                        GSTSetup.MdiParent = (Form)Mymdiparent;
                        GSTSetup.WindowState = FormWindowState.Normal;
                        GSTSetup.SetupRow = SetupRow;
                        // The old form is closed and disposed before the replacement is shown, so
                        // only one copy stays open.
                        Close();
                        base.Dispose();
                        GSTSetup.Show();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(ex, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }

        #endregion


        #endregion Functions and Methods

    }
}
