using System;
using System.Windows.Forms;
using VellaNo.Presentation.Windows.Controls;

namespace VellaNo.Presentation.Windows.GSTIndia
{
    public sealed partial class winfGSTSetup
    {
        #region Windows Form Designer generated code
        /// <summary>
        /// Creates the form's controls (declared in winfGSTSetup.cs) and wires their events.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabMain = new CMTabControl();
            this.tbpgSetup = new System.Windows.Forms.TabPage();
            this.tbpgGST1 = new System.Windows.Forms.TabPage();
            this.tbpgGST2 = new System.Windows.Forms.TabPage();
            this.tbpgDocumentIssued = new System.Windows.Forms.TabPage();
            this.grpGst1 = new System.Windows.Forms.GroupBox();
            this.lblInwardIGST = new System.Windows.Forms.Label();
            this.cboInwardIGST = new CMComboBox();
            this.lblInwardCGST = new System.Windows.Forms.Label();
            this.cboInwardCGST = new CMComboBox();
            this.lblInwardSGST = new System.Windows.Forms.Label();
            this.cboInwardSGST = new CMComboBox();
            this.lblInwardCESS = new System.Windows.Forms.Label();
            this.cboInwardCESS = new CMComboBox();
            this.grpGst2 = new System.Windows.Forms.GroupBox();
            this.lblInwardReversalIGST = new System.Windows.Forms.Label();
            this.cboInwardReversalIGST = new CMComboBox();
            this.lblInwardReversalCGST = new System.Windows.Forms.Label();
            this.cboInwardReversalCGST = new CMComboBox();
            this.lblInwardReversalSGST = new System.Windows.Forms.Label();
            this.cboInwardReversalSGST = new CMComboBox();
            this.lblInwardReversalCESS = new System.Windows.Forms.Label();
            this.cboInwardReversalCESS = new CMComboBox();
            this.grpGst3 = new System.Windows.Forms.GroupBox();
            this.lblOutwardIGST = new System.Windows.Forms.Label();
            this.cboOutwardIGST = new CMComboBox();
            this.lblOutwardCGST = new System.Windows.Forms.Label();
            this.cboOutwardCGST = new CMComboBox();
            this.lblOutwardSGST = new System.Windows.Forms.Label();
            this.cboOutwardSGST = new CMComboBox();
            this.lblOutwardCESS = new System.Windows.Forms.Label();
            this.cboOutwardCESS = new CMComboBox();
            this.grpGst4 = new System.Windows.Forms.GroupBox();
            this.lblOutwardReversalIGST = new System.Windows.Forms.Label();
            this.cboOutwardReversalIGST = new CMComboBox();
            this.lblOutwardReversalCGST = new System.Windows.Forms.Label();
            this.cboOutwardReversalCGST = new CMComboBox();
            this.lblOutwardReversalSGST = new System.Windows.Forms.Label();
            this.cboOutwardReversalSGST = new CMComboBox();
            this.lblOutwardReversalCESS = new System.Windows.Forms.Label();
            this.cboOutwardReversalCESS = new CMComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rbInvoice = new CMRadioButton();
            this.rbCommanSerialNoWiseInvoiceNo = new CMRadioButton();
            this.chkConsiderBranchPrefix = new CMCheckBox();
            this.lblBranchSeparator = new System.Windows.Forms.Label();
            this.cboBranchSeparator = new CMComboBox();
            this.chkConsiderCategoryPrefix = new CMCheckBox();
            this.lblCategorySeparator = new System.Windows.Forms.Label();
            this.cboCategorySeparator = new CMComboBox();
            this.lblInvoiceNoFieldSize = new System.Windows.Forms.Label();
            this.txtInvoiceNoFieldSize = new CMTextBox();
            this.chkQueryforInvoiceNo = new CMCheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtQueryforInvoiceNo = new CMTextBox();
            this.chkConsiderCompanyGST = new CMCheckBox();
            this.chkConsiderCompanyName = new CMCheckBox();
            this.chkConsiderHSNwiseTotalQuantity = new CMCheckBox();
            this.chkGenerateEwaybillFromEinvoice = new CMCheckBox();
            this.chkConsiderGodownAddress = new CMCheckBox();
            this.chkGSTR1HSNSummaryGet = new CMCheckBox();
            this.btnResendOtp = new CMButton();
            this.btnRegisterDSC = new CMButton();
            this.btnSave = new CMButton();
            this.btnCancel = new CMButton();
            this.btnRefresh = new CMButton();
            this.tbctrGSTR1Setup = new System.Windows.Forms.TabControl();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.btnGst1OkSave = new CMButton();
            this.btnGst1Back = new CMButton();
            this.btnGst1Save = new CMButton();
            this.btnGst1Refresh = new CMButton();
            this.btnGst1Close = new CMButton();
            this.tbPgGstr1OutwardInvoice = new System.Windows.Forms.TabPage();
            this.spltGST1InwardInvoice = new System.Windows.Forms.SplitContainer();
            this.tvwGST1OutwardInvoice = new CMTreeView();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tbpgGst1OIOutwardSupply = new System.Windows.Forms.TabPage();
            this.tvwGst1OIOutwardSupply = new CMTreeView();
            this.tbpgGst1OIReverseChargesOutward = new System.Windows.Forms.TabPage();
            this.tvwGst1OIReverseChargesOutward = new CMTreeView();
            this.tbpgGst1OIExportOutward = new System.Windows.Forms.TabPage();
            this.tvwGst1OIExportOutward = new CMTreeView();
            this.tbpgGst1OIITCReversalOutward = new System.Windows.Forms.TabPage();
            this.tvwGst1OIITCReversalOutward = new CMTreeView();
            this.tbpgGst1OIDeemedExport = new System.Windows.Forms.TabPage();
            this.tvwGst1OIDeemedExport = new CMTreeView();
            this.tbpgGst1OISEZWPExport = new System.Windows.Forms.TabPage();
            this.tvwGST1OISEZWPExport = new CMTreeView();
            this.tbpgGst1OISEZWOPExport = new System.Windows.Forms.TabPage();
            this.tvwGST1OISEZWOPExport = new CMTreeView();
            this.tbpgGst1OIExportWithPayment = new System.Windows.Forms.TabPage();
            this.tvwGST1OIExportWithPayment = new CMTreeView();
            this.tbpgGst1OIExportWithoutPayment = new System.Windows.Forms.TabPage();
            this.tvwGST1OIExportWithoutPayment = new CMTreeView();
            this.tbpgGSTR1CreditOrDebitNote = new System.Windows.Forms.TabPage();
            this.spltGstr1CreditOrDebitNote = new System.Windows.Forms.SplitContainer();
            this.tvwGst1CreditOrDebitNote = new CMTreeView();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tbpgGst1CDCreditNote = new System.Windows.Forms.TabPage();
            this.tvwGst1CDCreditNote = new CMTreeView();
            this.tbpgGst1CDDebitNote = new System.Windows.Forms.TabPage();
            this.tvwGst1CDDebitNote = new CMTreeView();
            this.tbpgGst1CDRevisedInvoice = new System.Windows.Forms.TabPage();
            this.tvwGst1CDRevisedInvoice = new CMTreeView();
            this.tbpgGst1CDITCReversal = new System.Windows.Forms.TabPage();
            this.tbpgGst1CDTaxStructure = new System.Windows.Forms.TabPage();
            this.tvwGst1CDTaxStructure = new CMTreeView();
            this.tbpgGSTR1AdvanceTax = new System.Windows.Forms.TabPage();
            this.spltGst1AdvanceTax = new System.Windows.Forms.SplitContainer();
            this.tvwGst1AdvanceTax = new CMTreeView();
            this.tabControl3 = new System.Windows.Forms.TabControl();
            this.tbpgGst1ARPaymentVoucher = new System.Windows.Forms.TabPage();
            this.tvwGst1ARPaymentVoucher = new CMTreeView();
            this.tabpgGst1ARReceiptVoucher = new System.Windows.Forms.TabPage();
            this.tvwGst1ARReceiptVoucher = new CMTreeView();
            this.tabpgGst1ARrefundVoucher = new System.Windows.Forms.TabPage();
            this.tvwGst1ARRefundVoucher = new CMTreeView();
            this.tbpgGST1DeliveryChallan = new System.Windows.Forms.TabPage();
            this.spltGST1DeliveryChallan = new System.Windows.Forms.SplitContainer();
            this.tvwGST1DeliveryChallan = new CMTreeView();
            this.tabControl6 = new System.Windows.Forms.TabControl();
            this.tbpgGST1DCJobwork = new System.Windows.Forms.TabPage();
            this.tvwGST1DCJobwork = new CMTreeView();
            this.tbpgGST1DCSupplyOnApproval = new System.Windows.Forms.TabPage();
            this.tvwGST1DCSupplyOnApproval = new CMTreeView();
            this.tbpgGST1DCLiquidGas = new System.Windows.Forms.TabPage();
            this.tvwGST1DCLiquidGas = new CMTreeView();
            this.tbpgGST1DCOthers = new System.Windows.Forms.TabPage();
            this.tvwGST1DCOthers = new CMTreeView();
            this.tbctrlGSTR2SetupAll = new System.Windows.Forms.TabControl();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.btnGst2OKnSave = new CMButton();
            this.btnGst2Back = new CMButton();
            this.btnGst2Save = new CMButton();
            this.btnGst2Refresh = new CMButton();
            this.btnGst2Close = new CMButton();
            this.tbpgGST2InwardInvoice = new System.Windows.Forms.TabPage();
            this.spltGst2InwardInvoice = new System.Windows.Forms.SplitContainer();
            this.tvwGST2InwardInvoice = new CMTreeView();
            this.tbctrGST2 = new System.Windows.Forms.TabControl();
            this.tbpgGST2IIInwardSupply = new System.Windows.Forms.TabPage();
            this.tvwGST2IIInwardSupply = new CMTreeView();
            this.tbpgGST2IIReverseChargesInward = new System.Windows.Forms.TabPage();
            this.tvwGST2IIReverseChargesInward = new CMTreeView();
            this.tbpgGST2IIImportInward = new System.Windows.Forms.TabPage();
            this.tvwGST2IIImportInward = new CMTreeView();
            this.tbpgGST2IIDeemedExport = new System.Windows.Forms.TabPage();
            this.tvwGST2IIDeemedExport = new CMTreeView();
            this.tbpgGST2IISEZExportWithPayment = new System.Windows.Forms.TabPage();
            this.tvwGST2IISEZExportWithPayment = new CMTreeView();
            this.tbpgGST2IISEZExportWithoutPayment = new System.Windows.Forms.TabPage();
            this.tvwGST2IISEZExportWithoutPayment = new CMTreeView();
            this.tbpgGST2IIExportWithPayment = new System.Windows.Forms.TabPage();
            this.tvwGST2IIExportWithPayment = new CMTreeView();
            this.tbpgGST2IIExportWithoutPayment = new System.Windows.Forms.TabPage();
            this.tvwGST2IIExportWithoutPayment = new CMTreeView();
            this.tbpgGST2IIITCEligibility = new System.Windows.Forms.TabPage();
            this.tvwGST2IIITCEligibility = new CMTreeView();
            this.tbpgGST2CreditOrDebitNote = new System.Windows.Forms.TabPage();
            this.spltGst2CreditOrDebitNote = new System.Windows.Forms.SplitContainer();
            this.tvwGST2CreditOrDebitNote = new CMTreeView();
            this.tabControl4 = new System.Windows.Forms.TabControl();
            this.tbpgGST2CDCreditNote = new System.Windows.Forms.TabPage();
            this.tvwGST2CDCreditNote = new CMTreeView();
            this.tbpgGST2CDDebitNote = new System.Windows.Forms.TabPage();
            this.tvwGST2CDDebitNote = new CMTreeView();
            this.tbpgGST2CDRevisedInvoice = new System.Windows.Forms.TabPage();
            this.tvwGST2CDRevisedInvoice = new CMTreeView();
            this.tbpgGST2AdvanceTax = new System.Windows.Forms.TabPage();
            this.spltGst2ITCReversal = new System.Windows.Forms.SplitContainer();
            this.tvwGST2AdvanceTax = new CMTreeView();
            this.tabControl5 = new System.Windows.Forms.TabControl();
            this.tbpgGST2ATPaymentVoucher = new System.Windows.Forms.TabPage();
            this.tvwGST2ATPaymentVoucher = new CMTreeView();
            this.tbpgGST2ATReceiptVoucher = new System.Windows.Forms.TabPage();
            this.tvwGST2ATReceiptVoucher = new CMTreeView();
            this.tbpgGST2ATRefundVoucher = new System.Windows.Forms.TabPage();
            this.tvwGST2ATRefundVoucher = new CMTreeView();
            this.tvwDocumentIssued = new CMTreeView();
            this.tableLayoutPanel17 = new System.Windows.Forms.TableLayoutPanel();
            this.btnSaveDocumentIssued = new CMButton();
            this.btnRefreshDocumentIssued = new CMButton();
            this.btnClosedDocumentIssued = new CMButton();
            this.SuspendLayout();
            // tabMain
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.Name = "tabMain";
            this.tabMain.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabMain_Selecting);
            this.Controls.Add(this.tabMain);
            // tbpgSetup
            this.tbpgSetup.Name = "tbpgSetup";
            this.tbpgSetup.Text = "Setup";
            this.tbpgSetup.UseVisualStyleBackColor = true;
            this.tabMain.TabPages.Add(this.tbpgSetup);
            // tbpgGST1
            this.tbpgGST1.Name = "tbpgGST1";
            this.tbpgGST1.Text = "GSTR-1";
            this.tbpgGST1.UseVisualStyleBackColor = true;
            this.tabMain.TabPages.Add(this.tbpgGST1);
            // tbpgGST2
            this.tbpgGST2.Name = "tbpgGST2";
            this.tbpgGST2.Text = "GSTR-2";
            this.tbpgGST2.UseVisualStyleBackColor = true;
            this.tabMain.TabPages.Add(this.tbpgGST2);
            // tbpgDocumentIssued
            this.tbpgDocumentIssued.Name = "tbpgDocumentIssued";
            this.tbpgDocumentIssued.Text = "Documents Issued";
            this.tbpgDocumentIssued.UseVisualStyleBackColor = true;
            this.tabMain.TabPages.Add(this.tbpgDocumentIssued);
            // grpGst1
            this.grpGst1.Location = new System.Drawing.Point(8, 8);
            this.grpGst1.Name = "grpGst1";
            this.grpGst1.Size = new System.Drawing.Size(235, 150);
            this.grpGst1.Text = "Inward";
            this.tbpgSetup.Controls.Add(this.grpGst1);
            // lblInwardIGST
            this.lblInwardIGST.AutoSize = true;
            this.lblInwardIGST.Location = new System.Drawing.Point(10, 26);
            this.lblInwardIGST.Name = "lblInwardIGST";
            this.lblInwardIGST.Text = "IGST Column No.";
            this.grpGst1.Controls.Add(this.lblInwardIGST);
            // cboInwardIGST
            this.cboInwardIGST.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInwardIGST.Items.AddRange(new object[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15", "16", "17", "18", "19", "20" });
            this.cboInwardIGST.Location = new System.Drawing.Point(130, 22);
            this.cboInwardIGST.Name = "cboInwardIGST";
            this.cboInwardIGST.Size = new System.Drawing.Size(80, 21);
            this.grpGst1.Controls.Add(this.cboInwardIGST);
            // lblInwardCGST
            this.lblInwardCGST.AutoSize = true;
            this.lblInwardCGST.Location = new System.Drawing.Point(10, 56);
            this.lblInwardCGST.Name = "lblInwardCGST";
            this.lblInwardCGST.Text = "CGST Column No.";
            this.grpGst1.Controls.Add(this.lblInwardCGST);
            // cboInwardCGST
            this.cboInwardCGST.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInwardCGST.Items.AddRange(new object[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15", "16", "17", "18", "19", "20" });
            this.cboInwardCGST.Location = new System.Drawing.Point(130, 52);
            this.cboInwardCGST.Name = "cboInwardCGST";
            this.cboInwardCGST.Size = new System.Drawing.Size(80, 21);
            this.grpGst1.Controls.Add(this.cboInwardCGST);
            // lblInwardSGST
            this.lblInwardSGST.AutoSize = true;
            this.lblInwardSGST.Location = new System.Drawing.Point(10, 86);
            this.lblInwardSGST.Name = "lblInwardSGST";
            this.lblInwardSGST.Text = "SGST Column No.";
            this.grpGst1.Controls.Add(this.lblInwardSGST);
            // cboInwardSGST
            this.cboInwardSGST.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInwardSGST.Items.AddRange(new object[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15", "16", "17", "18", "19", "20" });
            this.cboInwardSGST.Location = new System.Drawing.Point(130, 82);
            this.cboInwardSGST.Name = "cboInwardSGST";
            this.cboInwardSGST.Size = new System.Drawing.Size(80, 21);
            this.grpGst1.Controls.Add(this.cboInwardSGST);
            // lblInwardCESS
            this.lblInwardCESS.AutoSize = true;
            this.lblInwardCESS.Location = new System.Drawing.Point(10, 116);
            this.lblInwardCESS.Name = "lblInwardCESS";
            this.lblInwardCESS.Text = "CESS Column No.";
            this.grpGst1.Controls.Add(this.lblInwardCESS);
            // cboInwardCESS
            this.cboInwardCESS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInwardCESS.Items.AddRange(new object[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15", "16", "17", "18", "19", "20" });
            this.cboInwardCESS.Location = new System.Drawing.Point(130, 112);
            this.cboInwardCESS.Name = "cboInwardCESS";
            this.cboInwardCESS.Size = new System.Drawing.Size(80, 21);
            this.grpGst1.Controls.Add(this.cboInwardCESS);
            // grpGst2
            this.grpGst2.Location = new System.Drawing.Point(250, 8);
            this.grpGst2.Name = "grpGst2";
            this.grpGst2.Size = new System.Drawing.Size(235, 150);
            this.grpGst2.Text = "Inward Reversal";
            this.tbpgSetup.Controls.Add(this.grpGst2);
            // lblInwardReversalIGST
            this.lblInwardReversalIGST.AutoSize = true;
            this.lblInwardReversalIGST.Location = new System.Drawing.Point(10, 26);
            this.lblInwardReversalIGST.Name = "lblInwardReversalIGST";
            this.lblInwardReversalIGST.Text = "IGST Column No.";
            this.grpGst2.Controls.Add(this.lblInwardReversalIGST);
            // cboInwardReversalIGST
            this.cboInwardReversalIGST.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInwardReversalIGST.Items.AddRange(new object[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15", "16", "17", "18", "19", "20" });
            this.cboInwardReversalIGST.Location = new System.Drawing.Point(130, 22);
            this.cboInwardReversalIGST.Name = "cboInwardReversalIGST";
            this.cboInwardReversalIGST.Size = new System.Drawing.Size(80, 21);
            this.grpGst2.Controls.Add(this.cboInwardReversalIGST);
            // lblInwardReversalCGST
            this.lblInwardReversalCGST.AutoSize = true;
            this.lblInwardReversalCGST.Location = new System.Drawing.Point(10, 56);
            this.lblInwardReversalCGST.Name = "lblInwardReversalCGST";
            this.lblInwardReversalCGST.Text = "CGST Column No.";
            this.grpGst2.Controls.Add(this.lblInwardReversalCGST);
            // cboInwardReversalCGST
            this.cboInwardReversalCGST.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInwardReversalCGST.Items.AddRange(new object[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15", "16", "17", "18", "19", "20" });
            this.cboInwardReversalCGST.Location = new System.Drawing.Point(130, 52);
            this.cboInwardReversalCGST.Name = "cboInwardReversalCGST";
            this.cboInwardReversalCGST.Size = new System.Drawing.Size(80, 21);
            this.grpGst2.Controls.Add(this.cboInwardReversalCGST);
            // lblInwardReversalSGST
            this.lblInwardReversalSGST.AutoSize = true;
            this.lblInwardReversalSGST.Location = new System.Drawing.Point(10, 86);
            this.lblInwardReversalSGST.Name = "lblInwardReversalSGST";
            this.lblInwardReversalSGST.Text = "SGST Column No.";
            this.grpGst2.Controls.Add(this.lblInwardReversalSGST);
            // cboInwardReversalSGST
            this.cboInwardReversalSGST.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInwardReversalSGST.Items.AddRange(new object[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15", "16", "17", "18", "19", "20" });
            this.cboInwardReversalSGST.Location = new System.Drawing.Point(130, 82);
            this.cboInwardReversalSGST.Name = "cboInwardReversalSGST";
            this.cboInwardReversalSGST.Size = new System.Drawing.Size(80, 21);
            this.grpGst2.Controls.Add(this.cboInwardReversalSGST);
            // lblInwardReversalCESS
            this.lblInwardReversalCESS.AutoSize = true;
            this.lblInwardReversalCESS.Location = new System.Drawing.Point(10, 116);
            this.lblInwardReversalCESS.Name = "lblInwardReversalCESS";
            this.lblInwardReversalCESS.Text = "CESS Column No.";
            this.grpGst2.Controls.Add(this.lblInwardReversalCESS);
            // cboInwardReversalCESS
            this.cboInwardReversalCESS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInwardReversalCESS.Items.AddRange(new object[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15", "16", "17", "18", "19", "20" });
            this.cboInwardReversalCESS.Location = new System.Drawing.Point(130, 112);
            this.cboInwardReversalCESS.Name = "cboInwardReversalCESS";
            this.cboInwardReversalCESS.Size = new System.Drawing.Size(80, 21);
            this.grpGst2.Controls.Add(this.cboInwardReversalCESS);
            // grpGst3
            this.grpGst3.Location = new System.Drawing.Point(492, 8);
            this.grpGst3.Name = "grpGst3";
            this.grpGst3.Size = new System.Drawing.Size(235, 150);
            this.grpGst3.Text = "Outward";
            this.tbpgSetup.Controls.Add(this.grpGst3);
            // lblOutwardIGST
            this.lblOutwardIGST.AutoSize = true;
            this.lblOutwardIGST.Location = new System.Drawing.Point(10, 26);
            this.lblOutwardIGST.Name = "lblOutwardIGST";
            this.lblOutwardIGST.Text = "IGST Column No.";
            this.grpGst3.Controls.Add(this.lblOutwardIGST);
            // cboOutwardIGST
            this.cboOutwardIGST.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOutwardIGST.Items.AddRange(new object[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15", "16", "17", "18", "19", "20" });
            this.cboOutwardIGST.Location = new System.Drawing.Point(130, 22);
            this.cboOutwardIGST.Name = "cboOutwardIGST";
            this.cboOutwardIGST.Size = new System.Drawing.Size(80, 21);
            this.grpGst3.Controls.Add(this.cboOutwardIGST);
            // lblOutwardCGST
            this.lblOutwardCGST.AutoSize = true;
            this.lblOutwardCGST.Location = new System.Drawing.Point(10, 56);
            this.lblOutwardCGST.Name = "lblOutwardCGST";
            this.lblOutwardCGST.Text = "CGST Column No.";
            this.grpGst3.Controls.Add(this.lblOutwardCGST);
            // cboOutwardCGST
            this.cboOutwardCGST.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOutwardCGST.Items.AddRange(new object[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15", "16", "17", "18", "19", "20" });
            this.cboOutwardCGST.Location = new System.Drawing.Point(130, 52);
            this.cboOutwardCGST.Name = "cboOutwardCGST";
            this.cboOutwardCGST.Size = new System.Drawing.Size(80, 21);
            this.grpGst3.Controls.Add(this.cboOutwardCGST);
            // lblOutwardSGST
            this.lblOutwardSGST.AutoSize = true;
            this.lblOutwardSGST.Location = new System.Drawing.Point(10, 86);
            this.lblOutwardSGST.Name = "lblOutwardSGST";
            this.lblOutwardSGST.Text = "SGST Column No.";
            this.grpGst3.Controls.Add(this.lblOutwardSGST);
            // cboOutwardSGST
            this.cboOutwardSGST.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOutwardSGST.Items.AddRange(new object[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15", "16", "17", "18", "19", "20" });
            this.cboOutwardSGST.Location = new System.Drawing.Point(130, 82);
            this.cboOutwardSGST.Name = "cboOutwardSGST";
            this.cboOutwardSGST.Size = new System.Drawing.Size(80, 21);
            this.grpGst3.Controls.Add(this.cboOutwardSGST);
            // lblOutwardCESS
            this.lblOutwardCESS.AutoSize = true;
            this.lblOutwardCESS.Location = new System.Drawing.Point(10, 116);
            this.lblOutwardCESS.Name = "lblOutwardCESS";
            this.lblOutwardCESS.Text = "CESS Column No.";
            this.grpGst3.Controls.Add(this.lblOutwardCESS);
            // cboOutwardCESS
            this.cboOutwardCESS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOutwardCESS.Items.AddRange(new object[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15", "16", "17", "18", "19", "20" });
            this.cboOutwardCESS.Location = new System.Drawing.Point(130, 112);
            this.cboOutwardCESS.Name = "cboOutwardCESS";
            this.cboOutwardCESS.Size = new System.Drawing.Size(80, 21);
            this.grpGst3.Controls.Add(this.cboOutwardCESS);
            // grpGst4
            this.grpGst4.Location = new System.Drawing.Point(734, 8);
            this.grpGst4.Name = "grpGst4";
            this.grpGst4.Size = new System.Drawing.Size(235, 150);
            this.grpGst4.Text = "Outward Reversal";
            this.tbpgSetup.Controls.Add(this.grpGst4);
            // lblOutwardReversalIGST
            this.lblOutwardReversalIGST.AutoSize = true;
            this.lblOutwardReversalIGST.Location = new System.Drawing.Point(10, 26);
            this.lblOutwardReversalIGST.Name = "lblOutwardReversalIGST";
            this.lblOutwardReversalIGST.Text = "IGST Column No.";
            this.grpGst4.Controls.Add(this.lblOutwardReversalIGST);
            // cboOutwardReversalIGST
            this.cboOutwardReversalIGST.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOutwardReversalIGST.Items.AddRange(new object[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15", "16", "17", "18", "19", "20" });
            this.cboOutwardReversalIGST.Location = new System.Drawing.Point(130, 22);
            this.cboOutwardReversalIGST.Name = "cboOutwardReversalIGST";
            this.cboOutwardReversalIGST.Size = new System.Drawing.Size(80, 21);
            this.grpGst4.Controls.Add(this.cboOutwardReversalIGST);
            // lblOutwardReversalCGST
            this.lblOutwardReversalCGST.AutoSize = true;
            this.lblOutwardReversalCGST.Location = new System.Drawing.Point(10, 56);
            this.lblOutwardReversalCGST.Name = "lblOutwardReversalCGST";
            this.lblOutwardReversalCGST.Text = "CGST Column No.";
            this.grpGst4.Controls.Add(this.lblOutwardReversalCGST);
            // cboOutwardReversalCGST
            this.cboOutwardReversalCGST.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOutwardReversalCGST.Items.AddRange(new object[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15", "16", "17", "18", "19", "20" });
            this.cboOutwardReversalCGST.Location = new System.Drawing.Point(130, 52);
            this.cboOutwardReversalCGST.Name = "cboOutwardReversalCGST";
            this.cboOutwardReversalCGST.Size = new System.Drawing.Size(80, 21);
            this.grpGst4.Controls.Add(this.cboOutwardReversalCGST);
            // lblOutwardReversalSGST
            this.lblOutwardReversalSGST.AutoSize = true;
            this.lblOutwardReversalSGST.Location = new System.Drawing.Point(10, 86);
            this.lblOutwardReversalSGST.Name = "lblOutwardReversalSGST";
            this.lblOutwardReversalSGST.Text = "SGST Column No.";
            this.grpGst4.Controls.Add(this.lblOutwardReversalSGST);
            // cboOutwardReversalSGST
            this.cboOutwardReversalSGST.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOutwardReversalSGST.Items.AddRange(new object[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15", "16", "17", "18", "19", "20" });
            this.cboOutwardReversalSGST.Location = new System.Drawing.Point(130, 82);
            this.cboOutwardReversalSGST.Name = "cboOutwardReversalSGST";
            this.cboOutwardReversalSGST.Size = new System.Drawing.Size(80, 21);
            this.grpGst4.Controls.Add(this.cboOutwardReversalSGST);
            // lblOutwardReversalCESS
            this.lblOutwardReversalCESS.AutoSize = true;
            this.lblOutwardReversalCESS.Location = new System.Drawing.Point(10, 116);
            this.lblOutwardReversalCESS.Name = "lblOutwardReversalCESS";
            this.lblOutwardReversalCESS.Text = "CESS Column No.";
            this.grpGst4.Controls.Add(this.lblOutwardReversalCESS);
            // cboOutwardReversalCESS
            this.cboOutwardReversalCESS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOutwardReversalCESS.Items.AddRange(new object[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15", "16", "17", "18", "19", "20" });
            this.cboOutwardReversalCESS.Location = new System.Drawing.Point(130, 112);
            this.cboOutwardReversalCESS.Name = "cboOutwardReversalCESS";
            this.cboOutwardReversalCESS.Size = new System.Drawing.Size(80, 21);
            this.grpGst4.Controls.Add(this.cboOutwardReversalCESS);
            // groupBox1
            this.groupBox1.Location = new System.Drawing.Point(8, 164);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(968, 152);
            this.groupBox1.Text = "Invoice No.";
            this.tbpgSetup.Controls.Add(this.groupBox1);
            // panel1
            this.panel1.Location = new System.Drawing.Point(10, 20);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(420, 28);
            this.groupBox1.Controls.Add(this.panel1);
            // rbInvoice
            this.rbInvoice.Location = new System.Drawing.Point(0, 4);
            this.rbInvoice.Name = "rbInvoice";
            this.rbInvoice.Size = new System.Drawing.Size(145, 21);
            this.rbInvoice.Text = "Invoice wise";
            this.panel1.Controls.Add(this.rbInvoice);
            // rbCommanSerialNoWiseInvoiceNo
            this.rbCommanSerialNoWiseInvoiceNo.Location = new System.Drawing.Point(150, 4);
            this.rbCommanSerialNoWiseInvoiceNo.Name = "rbCommanSerialNoWiseInvoiceNo";
            this.rbCommanSerialNoWiseInvoiceNo.Size = new System.Drawing.Size(145, 21);
            this.rbCommanSerialNoWiseInvoiceNo.Text = "Common serial no. wise";
            this.panel1.Controls.Add(this.rbCommanSerialNoWiseInvoiceNo);
            // chkConsiderBranchPrefix
            this.chkConsiderBranchPrefix.Location = new System.Drawing.Point(10, 55);
            this.chkConsiderBranchPrefix.Name = "chkConsiderBranchPrefix";
            this.chkConsiderBranchPrefix.Size = new System.Drawing.Size(185, 21);
            this.chkConsiderBranchPrefix.Text = "Consider branch prefix";
            this.chkConsiderBranchPrefix.CheckedChanged += new System.EventHandler(this.chkConsiderBranchPrefix_CheckedChanged);
            this.groupBox1.Controls.Add(this.chkConsiderBranchPrefix);
            // lblBranchSeparator
            this.lblBranchSeparator.AutoSize = true;
            this.lblBranchSeparator.Location = new System.Drawing.Point(200, 58);
            this.lblBranchSeparator.Name = "lblBranchSeparator";
            this.lblBranchSeparator.Text = "Branch separator";
            this.groupBox1.Controls.Add(this.lblBranchSeparator);
            // cboBranchSeparator
            this.cboBranchSeparator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBranchSeparator.Items.AddRange(new object[] { "", "-", "/", "_", "." });
            this.cboBranchSeparator.Location = new System.Drawing.Point(320, 54);
            this.cboBranchSeparator.Name = "cboBranchSeparator";
            this.cboBranchSeparator.Size = new System.Drawing.Size(60, 21);
            this.cboBranchSeparator.Validated += new System.EventHandler(this.cboBranchSeparator_Validated);
            this.groupBox1.Controls.Add(this.cboBranchSeparator);
            // chkConsiderCategoryPrefix
            this.chkConsiderCategoryPrefix.Location = new System.Drawing.Point(10, 85);
            this.chkConsiderCategoryPrefix.Name = "chkConsiderCategoryPrefix";
            this.chkConsiderCategoryPrefix.Size = new System.Drawing.Size(185, 21);
            this.chkConsiderCategoryPrefix.Text = "Consider category prefix";
            this.chkConsiderCategoryPrefix.CheckedChanged += new System.EventHandler(this.chkConsiderCategoryPrefix_CheckedChanged);
            this.groupBox1.Controls.Add(this.chkConsiderCategoryPrefix);
            // lblCategorySeparator
            this.lblCategorySeparator.AutoSize = true;
            this.lblCategorySeparator.Location = new System.Drawing.Point(200, 88);
            this.lblCategorySeparator.Name = "lblCategorySeparator";
            this.lblCategorySeparator.Text = "Category separator";
            this.groupBox1.Controls.Add(this.lblCategorySeparator);
            // cboCategorySeparator
            this.cboCategorySeparator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCategorySeparator.Items.AddRange(new object[] { "", "-", "/", "_", "." });
            this.cboCategorySeparator.Location = new System.Drawing.Point(320, 84);
            this.cboCategorySeparator.Name = "cboCategorySeparator";
            this.cboCategorySeparator.Size = new System.Drawing.Size(60, 21);
            this.cboCategorySeparator.Validated += new System.EventHandler(this.cboCategorySeparator_Validated);
            this.groupBox1.Controls.Add(this.cboCategorySeparator);
            // lblInvoiceNoFieldSize
            this.lblInvoiceNoFieldSize.AutoSize = true;
            this.lblInvoiceNoFieldSize.Location = new System.Drawing.Point(10, 119);
            this.lblInvoiceNoFieldSize.Name = "lblInvoiceNoFieldSize";
            this.lblInvoiceNoFieldSize.Text = "Invoice no. field size";
            this.groupBox1.Controls.Add(this.lblInvoiceNoFieldSize);
            // txtInvoiceNoFieldSize
            this.txtInvoiceNoFieldSize.Location = new System.Drawing.Point(160, 116);
            this.txtInvoiceNoFieldSize.MaxLength = 2;
            this.txtInvoiceNoFieldSize.Name = "txtInvoiceNoFieldSize";
            this.txtInvoiceNoFieldSize.Size = new System.Drawing.Size(50, 20);
            this.txtInvoiceNoFieldSize.Validating += new System.ComponentModel.CancelEventHandler(this.txtInvoiceNoFieldSize_Validating);
            this.groupBox1.Controls.Add(this.txtInvoiceNoFieldSize);
            // chkQueryforInvoiceNo
            this.chkQueryforInvoiceNo.Location = new System.Drawing.Point(440, 20);
            this.chkQueryforInvoiceNo.Name = "chkQueryforInvoiceNo";
            this.chkQueryforInvoiceNo.Size = new System.Drawing.Size(230, 21);
            this.chkQueryforInvoiceNo.Text = "Query for invoice no.";
            this.chkQueryforInvoiceNo.CheckedChanged += new System.EventHandler(this.chkQueryforInvoiceNo_CheckedChanged);
            this.groupBox1.Controls.Add(this.chkQueryforInvoiceNo);
            // panel2
            this.panel2.Location = new System.Drawing.Point(440, 48);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(515, 92);
            this.groupBox1.Controls.Add(this.panel2);
            // txtQueryforInvoiceNo
            this.txtQueryforInvoiceNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtQueryforInvoiceNo.Multiline = true;
            this.txtQueryforInvoiceNo.Name = "txtQueryforInvoiceNo";
            this.panel2.Controls.Add(this.txtQueryforInvoiceNo);
            // chkConsiderCompanyGST
            this.chkConsiderCompanyGST.Location = new System.Drawing.Point(16, 326);
            this.chkConsiderCompanyGST.Name = "chkConsiderCompanyGST";
            this.chkConsiderCompanyGST.Size = new System.Drawing.Size(300, 21);
            this.chkConsiderCompanyGST.Text = "Consider company GST";
            this.tbpgSetup.Controls.Add(this.chkConsiderCompanyGST);
            // chkConsiderCompanyName
            this.chkConsiderCompanyName.Location = new System.Drawing.Point(336, 326);
            this.chkConsiderCompanyName.Name = "chkConsiderCompanyName";
            this.chkConsiderCompanyName.Size = new System.Drawing.Size(300, 21);
            this.chkConsiderCompanyName.Text = "Consider company name";
            this.tbpgSetup.Controls.Add(this.chkConsiderCompanyName);
            // chkConsiderHSNwiseTotalQuantity
            this.chkConsiderHSNwiseTotalQuantity.Location = new System.Drawing.Point(656, 326);
            this.chkConsiderHSNwiseTotalQuantity.Name = "chkConsiderHSNwiseTotalQuantity";
            this.chkConsiderHSNwiseTotalQuantity.Size = new System.Drawing.Size(300, 21);
            this.chkConsiderHSNwiseTotalQuantity.Text = "Consider HSN-wise total quantity";
            this.tbpgSetup.Controls.Add(this.chkConsiderHSNwiseTotalQuantity);
            // chkGenerateEwaybillFromEinvoice
            this.chkGenerateEwaybillFromEinvoice.Location = new System.Drawing.Point(16, 354);
            this.chkGenerateEwaybillFromEinvoice.Name = "chkGenerateEwaybillFromEinvoice";
            this.chkGenerateEwaybillFromEinvoice.Size = new System.Drawing.Size(300, 21);
            this.chkGenerateEwaybillFromEinvoice.Text = "Generate e-way bill from e-invoice";
            this.tbpgSetup.Controls.Add(this.chkGenerateEwaybillFromEinvoice);
            // chkConsiderGodownAddress
            this.chkConsiderGodownAddress.Location = new System.Drawing.Point(336, 354);
            this.chkConsiderGodownAddress.Name = "chkConsiderGodownAddress";
            this.chkConsiderGodownAddress.Size = new System.Drawing.Size(300, 21);
            this.chkConsiderGodownAddress.Text = "Consider godown address";
            this.tbpgSetup.Controls.Add(this.chkConsiderGodownAddress);
            // chkGSTR1HSNSummaryGet
            this.chkGSTR1HSNSummaryGet.Location = new System.Drawing.Point(656, 354);
            this.chkGSTR1HSNSummaryGet.Name = "chkGSTR1HSNSummaryGet";
            this.chkGSTR1HSNSummaryGet.Size = new System.Drawing.Size(300, 21);
            this.chkGSTR1HSNSummaryGet.Text = "GSTR-1 HSN summary from e-invoice";
            this.tbpgSetup.Controls.Add(this.chkGSTR1HSNSummaryGet);
            // btnResendOtp
            this.btnResendOtp.Location = new System.Drawing.Point(16, 400);
            this.btnResendOtp.Name = "btnResendOtp";
            this.btnResendOtp.Size = new System.Drawing.Size(110, 27);
            this.btnResendOtp.Text = "Resend &OTP";
            this.btnResendOtp.Click += new System.EventHandler(this.btnResendOtp_Click);
            this.tbpgSetup.Controls.Add(this.btnResendOtp);
            // btnRegisterDSC
            this.btnRegisterDSC.Location = new System.Drawing.Point(134, 400);
            this.btnRegisterDSC.Name = "btnRegisterDSC";
            this.btnRegisterDSC.Size = new System.Drawing.Size(110, 27);
            this.btnRegisterDSC.Text = "Register &DSC";
            this.btnRegisterDSC.Click += new System.EventHandler(this.btnRegisterDSC_Click);
            this.tbpgSetup.Controls.Add(this.btnRegisterDSC);
            // btnSave
            this.btnSave.Location = new System.Drawing.Point(690, 400);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 27);
            this.btnSave.Text = "&Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.tbpgSetup.Controls.Add(this.btnSave);
            // btnCancel
            this.btnCancel.Location = new System.Drawing.Point(786, 400);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 27);
            this.btnCancel.Text = "&Close";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.tbpgSetup.Controls.Add(this.btnCancel);
            // btnRefresh
            this.btnRefresh.Location = new System.Drawing.Point(882, 400);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(90, 27);
            this.btnRefresh.Text = "&Refresh";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.tbpgSetup.Controls.Add(this.btnRefresh);
            // tbctrGSTR1Setup
            this.tbctrGSTR1Setup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbctrGSTR1Setup.Name = "tbctrGSTR1Setup";
            this.tbctrGSTR1Setup.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tbctrGSTR1Setup_Selecting);
            this.tbpgGST1.Controls.Add(this.tbctrGSTR1Setup);
            // tableLayoutPanel7: the page's buttons, on the right
            this.tableLayoutPanel7.ColumnCount = 6;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.tableLayoutPanel7.RowCount = 1;
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.Size = new System.Drawing.Size(992, 38);
            this.tbpgGST1.Controls.Add(this.tableLayoutPanel7);
            // btnGst1OkSave
            this.btnGst1OkSave.Name = "btnGst1OkSave";
            this.btnGst1OkSave.Size = new System.Drawing.Size(90, 27);
            this.btnGst1OkSave.Text = "&OK";
            this.btnGst1OkSave.Click += new System.EventHandler(this.btnGst1OkSave_Click);
            this.tableLayoutPanel7.Controls.Add(this.btnGst1OkSave, 1, 0);
            // btnGst1Back
            this.btnGst1Back.Name = "btnGst1Back";
            this.btnGst1Back.Size = new System.Drawing.Size(90, 27);
            this.btnGst1Back.Text = "&Back";
            this.btnGst1Back.Visible = false;
            this.btnGst1Back.Click += new System.EventHandler(this.btnGst1Back_Click);
            this.tableLayoutPanel7.Controls.Add(this.btnGst1Back, 2, 0);
            // btnGst1Save
            this.btnGst1Save.Name = "btnGst1Save";
            this.btnGst1Save.Size = new System.Drawing.Size(90, 27);
            this.btnGst1Save.Text = "&Save";
            this.btnGst1Save.Visible = false;
            this.btnGst1Save.Click += new System.EventHandler(this.btnGst1Save_Click);
            this.tableLayoutPanel7.Controls.Add(this.btnGst1Save, 3, 0);
            // btnGst1Refresh
            this.btnGst1Refresh.Name = "btnGst1Refresh";
            this.btnGst1Refresh.Size = new System.Drawing.Size(90, 27);
            this.btnGst1Refresh.Text = "&Refresh";
            this.btnGst1Refresh.Click += new System.EventHandler(this.btnGst1Refresh_Click);
            this.tableLayoutPanel7.Controls.Add(this.btnGst1Refresh, 4, 0);
            // btnGst1Close
            this.btnGst1Close.Name = "btnGst1Close";
            this.btnGst1Close.Size = new System.Drawing.Size(90, 27);
            this.btnGst1Close.Text = "&Close";
            this.btnGst1Close.Click += new System.EventHandler(this.btnGst1Close_Click);
            this.tableLayoutPanel7.Controls.Add(this.btnGst1Close, 5, 0);
            // tbPgGstr1OutwardInvoice
            this.tbPgGstr1OutwardInvoice.Name = "tbPgGstr1OutwardInvoice";
            this.tbPgGstr1OutwardInvoice.Text = "Outward Invoice";
            this.tbPgGstr1OutwardInvoice.UseVisualStyleBackColor = true;
            this.tbctrGSTR1Setup.TabPages.Add(this.tbPgGstr1OutwardInvoice);
            // spltGST1InwardInvoice: the form tree (Panel1) and its sections (Panel2)
            this.spltGST1InwardInvoice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spltGST1InwardInvoice.Name = "spltGST1InwardInvoice";
            this.spltGST1InwardInvoice.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbPgGstr1OutwardInvoice.Controls.Add(this.spltGST1InwardInvoice);
            // tvwGST1OutwardInvoice
            this.tvwGST1OutwardInvoice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwGST1OutwardInvoice.Name = "tvwGST1OutwardInvoice";
            this.spltGST1InwardInvoice.Panel1.Controls.Add(this.tvwGST1OutwardInvoice);
            // tabControl1
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.spltGST1InwardInvoice.Panel2.Controls.Add(this.tabControl1);
            // tbpgGst1OIOutwardSupply
            this.tbpgGst1OIOutwardSupply.Name = "tbpgGst1OIOutwardSupply";
            this.tbpgGst1OIOutwardSupply.Text = "Outward Supply";
            this.tbpgGst1OIOutwardSupply.UseVisualStyleBackColor = true;
            this.tabControl1.TabPages.Add(this.tbpgGst1OIOutwardSupply);
            // tvwGst1OIOutwardSupply
            this.tvwGst1OIOutwardSupply.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwGst1OIOutwardSupply.Name = "tvwGst1OIOutwardSupply";
            this.tbpgGst1OIOutwardSupply.Controls.Add(this.tvwGst1OIOutwardSupply);
            // tbpgGst1OIReverseChargesOutward
            this.tbpgGst1OIReverseChargesOutward.Name = "tbpgGst1OIReverseChargesOutward";
            this.tbpgGst1OIReverseChargesOutward.Text = "Reverse Charges";
            this.tbpgGst1OIReverseChargesOutward.UseVisualStyleBackColor = true;
            this.tabControl1.TabPages.Add(this.tbpgGst1OIReverseChargesOutward);
            // tvwGst1OIReverseChargesOutward
            this.tvwGst1OIReverseChargesOutward.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwGst1OIReverseChargesOutward.Name = "tvwGst1OIReverseChargesOutward";
            this.tbpgGst1OIReverseChargesOutward.Controls.Add(this.tvwGst1OIReverseChargesOutward);
            // tbpgGst1OIExportOutward
            this.tbpgGst1OIExportOutward.Name = "tbpgGst1OIExportOutward";
            this.tbpgGst1OIExportOutward.Text = "Export";
            this.tbpgGst1OIExportOutward.UseVisualStyleBackColor = true;
            this.tabControl1.TabPages.Add(this.tbpgGst1OIExportOutward);
            // tvwGst1OIExportOutward
            this.tvwGst1OIExportOutward.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwGst1OIExportOutward.Name = "tvwGst1OIExportOutward";
            this.tbpgGst1OIExportOutward.Controls.Add(this.tvwGst1OIExportOutward);
            // tbpgGst1OIITCReversalOutward
            this.tbpgGst1OIITCReversalOutward.Name = "tbpgGst1OIITCReversalOutward";
            this.tbpgGst1OIITCReversalOutward.Text = "ITC Reversal";
            this.tbpgGst1OIITCReversalOutward.UseVisualStyleBackColor = true;
            this.tabControl1.TabPages.Add(this.tbpgGst1OIITCReversalOutward);
            // tvwGst1OIITCReversalOutward
            this.tvwGst1OIITCReversalOutward.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwGst1OIITCReversalOutward.Name = "tvwGst1OIITCReversalOutward";
            this.tbpgGst1OIITCReversalOutward.Controls.Add(this.tvwGst1OIITCReversalOutward);
            // tbpgGst1OIDeemedExport
            this.tbpgGst1OIDeemedExport.Name = "tbpgGst1OIDeemedExport";
            this.tbpgGst1OIDeemedExport.Text = "Deemed Export";
            this.tbpgGst1OIDeemedExport.UseVisualStyleBackColor = true;
            this.tabControl1.TabPages.Add(this.tbpgGst1OIDeemedExport);
            // tvwGst1OIDeemedExport
            this.tvwGst1OIDeemedExport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwGst1OIDeemedExport.Name = "tvwGst1OIDeemedExport";
            this.tbpgGst1OIDeemedExport.Controls.Add(this.tvwGst1OIDeemedExport);
            // tbpgGst1OISEZWPExport
            this.tbpgGst1OISEZWPExport.Name = "tbpgGst1OISEZWPExport";
            this.tbpgGst1OISEZWPExport.Text = "SEZ With Payment";
            this.tbpgGst1OISEZWPExport.UseVisualStyleBackColor = true;
            this.tabControl1.TabPages.Add(this.tbpgGst1OISEZWPExport);
            // tvwGST1OISEZWPExport
            this.tvwGST1OISEZWPExport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwGST1OISEZWPExport.Name = "tvwGST1OISEZWPExport";
            this.tbpgGst1OISEZWPExport.Controls.Add(this.tvwGST1OISEZWPExport);
            // tbpgGst1OISEZWOPExport
            this.tbpgGst1OISEZWOPExport.Name = "tbpgGst1OISEZWOPExport";
            this.tbpgGst1OISEZWOPExport.Text = "SEZ Without Payment";
            this.tbpgGst1OISEZWOPExport.UseVisualStyleBackColor = true;
            this.tabControl1.TabPages.Add(this.tbpgGst1OISEZWOPExport);
            // tvwGST1OISEZWOPExport
            this.tvwGST1OISEZWOPExport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwGST1OISEZWOPExport.Name = "tvwGST1OISEZWOPExport";
            this.tbpgGst1OISEZWOPExport.Controls.Add(this.tvwGST1OISEZWOPExport);
            // tbpgGst1OIExportWithPayment
            this.tbpgGst1OIExportWithPayment.Name = "tbpgGst1OIExportWithPayment";
            this.tbpgGst1OIExportWithPayment.Text = "Export With Payment";
            this.tbpgGst1OIExportWithPayment.UseVisualStyleBackColor = true;
            this.tabControl1.TabPages.Add(this.tbpgGst1OIExportWithPayment);
            // tvwGST1OIExportWithPayment
            this.tvwGST1OIExportWithPayment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwGST1OIExportWithPayment.Name = "tvwGST1OIExportWithPayment";
            this.tbpgGst1OIExportWithPayment.Controls.Add(this.tvwGST1OIExportWithPayment);
            // tbpgGst1OIExportWithoutPayment
            this.tbpgGst1OIExportWithoutPayment.Name = "tbpgGst1OIExportWithoutPayment";
            this.tbpgGst1OIExportWithoutPayment.Text = "Export Without Payment";
            this.tbpgGst1OIExportWithoutPayment.UseVisualStyleBackColor = true;
            this.tabControl1.TabPages.Add(this.tbpgGst1OIExportWithoutPayment);
            // tvwGST1OIExportWithoutPayment
            this.tvwGST1OIExportWithoutPayment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwGST1OIExportWithoutPayment.Name = "tvwGST1OIExportWithoutPayment";
            this.tbpgGst1OIExportWithoutPayment.Controls.Add(this.tvwGST1OIExportWithoutPayment);
            // tbpgGSTR1CreditOrDebitNote
            this.tbpgGSTR1CreditOrDebitNote.Name = "tbpgGSTR1CreditOrDebitNote";
            this.tbpgGSTR1CreditOrDebitNote.Text = "Credit/Debit Note";
            this.tbpgGSTR1CreditOrDebitNote.UseVisualStyleBackColor = true;
            this.tbctrGSTR1Setup.TabPages.Add(this.tbpgGSTR1CreditOrDebitNote);
            // spltGstr1CreditOrDebitNote: the form tree (Panel1) and its sections (Panel2)
            this.spltGstr1CreditOrDebitNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spltGstr1CreditOrDebitNote.Name = "spltGstr1CreditOrDebitNote";
            this.spltGstr1CreditOrDebitNote.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbpgGSTR1CreditOrDebitNote.Controls.Add(this.spltGstr1CreditOrDebitNote);
            // tvwGst1CreditOrDebitNote
            this.tvwGst1CreditOrDebitNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwGst1CreditOrDebitNote.Name = "tvwGst1CreditOrDebitNote";
            this.spltGstr1CreditOrDebitNote.Panel1.Controls.Add(this.tvwGst1CreditOrDebitNote);
            // tabControl2
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.Name = "tabControl2";
            this.spltGstr1CreditOrDebitNote.Panel2.Controls.Add(this.tabControl2);
            // tbpgGst1CDCreditNote
            this.tbpgGst1CDCreditNote.Name = "tbpgGst1CDCreditNote";
            this.tbpgGst1CDCreditNote.Text = "Credit Note";
            this.tbpgGst1CDCreditNote.UseVisualStyleBackColor = true;
            this.tabControl2.TabPages.Add(this.tbpgGst1CDCreditNote);
            // tvwGst1CDCreditNote
            this.tvwGst1CDCreditNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwGst1CDCreditNote.Name = "tvwGst1CDCreditNote";
            this.tbpgGst1CDCreditNote.Controls.Add(this.tvwGst1CDCreditNote);
            // tbpgGst1CDDebitNote
            this.tbpgGst1CDDebitNote.Name = "tbpgGst1CDDebitNote";
            this.tbpgGst1CDDebitNote.Text = "Debit Note";
            this.tbpgGst1CDDebitNote.UseVisualStyleBackColor = true;
            this.tabControl2.TabPages.Add(this.tbpgGst1CDDebitNote);
            // tvwGst1CDDebitNote
            this.tvwGst1CDDebitNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwGst1CDDebitNote.Name = "tvwGst1CDDebitNote";
            this.tbpgGst1CDDebitNote.Controls.Add(this.tvwGst1CDDebitNote);
            // tbpgGst1CDRevisedInvoice
            this.tbpgGst1CDRevisedInvoice.Name = "tbpgGst1CDRevisedInvoice";
            this.tbpgGst1CDRevisedInvoice.Text = "Revised Invoice";
            this.tbpgGst1CDRevisedInvoice.UseVisualStyleBackColor = true;
            this.tabControl2.TabPages.Add(this.tbpgGst1CDRevisedInvoice);
            // tvwGst1CDRevisedInvoice
            this.tvwGst1CDRevisedInvoice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwGst1CDRevisedInvoice.Name = "tvwGst1CDRevisedInvoice";
            this.tbpgGst1CDRevisedInvoice.Controls.Add(this.tvwGst1CDRevisedInvoice);
            // tbpgGst1CDITCReversal
            this.tbpgGst1CDITCReversal.Name = "tbpgGst1CDITCReversal";
            this.tbpgGst1CDITCReversal.Text = "ITC Reversal";
            this.tbpgGst1CDITCReversal.UseVisualStyleBackColor = true;
            this.tabControl2.TabPages.Add(this.tbpgGst1CDITCReversal);
            // tbpgGst1CDTaxStructure
            this.tbpgGst1CDTaxStructure.Name = "tbpgGst1CDTaxStructure";
            this.tbpgGst1CDTaxStructure.Text = "Tax Structure";
            this.tbpgGst1CDTaxStructure.UseVisualStyleBackColor = true;
            this.tabControl2.TabPages.Add(this.tbpgGst1CDTaxStructure);
            // tvwGst1CDTaxStructure
            this.tvwGst1CDTaxStructure.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwGst1CDTaxStructure.Name = "tvwGst1CDTaxStructure";
            this.tbpgGst1CDTaxStructure.Controls.Add(this.tvwGst1CDTaxStructure);
            // tbpgGSTR1AdvanceTax
            this.tbpgGSTR1AdvanceTax.Name = "tbpgGSTR1AdvanceTax";
            this.tbpgGSTR1AdvanceTax.Text = "Advance Tax";
            this.tbpgGSTR1AdvanceTax.UseVisualStyleBackColor = true;
            this.tbctrGSTR1Setup.TabPages.Add(this.tbpgGSTR1AdvanceTax);
            // spltGst1AdvanceTax: the form tree (Panel1) and its sections (Panel2)
            this.spltGst1AdvanceTax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spltGst1AdvanceTax.Name = "spltGst1AdvanceTax";
            this.spltGst1AdvanceTax.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbpgGSTR1AdvanceTax.Controls.Add(this.spltGst1AdvanceTax);
            // tvwGst1AdvanceTax
            this.tvwGst1AdvanceTax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwGst1AdvanceTax.Name = "tvwGst1AdvanceTax";
            this.spltGst1AdvanceTax.Panel1.Controls.Add(this.tvwGst1AdvanceTax);
            // tabControl3
            this.tabControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl3.Name = "tabControl3";
            this.spltGst1AdvanceTax.Panel2.Controls.Add(this.tabControl3);
            // tbpgGst1ARPaymentVoucher
            this.tbpgGst1ARPaymentVoucher.Name = "tbpgGst1ARPaymentVoucher";
            this.tbpgGst1ARPaymentVoucher.Text = "Payment Voucher";
            this.tbpgGst1ARPaymentVoucher.UseVisualStyleBackColor = true;
            this.tabControl3.TabPages.Add(this.tbpgGst1ARPaymentVoucher);
            // tvwGst1ARPaymentVoucher
            this.tvwGst1ARPaymentVoucher.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwGst1ARPaymentVoucher.Name = "tvwGst1ARPaymentVoucher";
            this.tbpgGst1ARPaymentVoucher.Controls.Add(this.tvwGst1ARPaymentVoucher);
            // tabpgGst1ARReceiptVoucher
            this.tabpgGst1ARReceiptVoucher.Name = "tabpgGst1ARReceiptVoucher";
            this.tabpgGst1ARReceiptVoucher.Text = "Receipt Voucher";
            this.tabpgGst1ARReceiptVoucher.UseVisualStyleBackColor = true;
            this.tabControl3.TabPages.Add(this.tabpgGst1ARReceiptVoucher);
            // tvwGst1ARReceiptVoucher
            this.tvwGst1ARReceiptVoucher.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwGst1ARReceiptVoucher.Name = "tvwGst1ARReceiptVoucher";
            this.tabpgGst1ARReceiptVoucher.Controls.Add(this.tvwGst1ARReceiptVoucher);
            // tabpgGst1ARrefundVoucher
            this.tabpgGst1ARrefundVoucher.Name = "tabpgGst1ARrefundVoucher";
            this.tabpgGst1ARrefundVoucher.Text = "Refund Voucher";
            this.tabpgGst1ARrefundVoucher.UseVisualStyleBackColor = true;
            this.tabControl3.TabPages.Add(this.tabpgGst1ARrefundVoucher);
            // tvwGst1ARRefundVoucher
            this.tvwGst1ARRefundVoucher.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwGst1ARRefundVoucher.Name = "tvwGst1ARRefundVoucher";
            this.tabpgGst1ARrefundVoucher.Controls.Add(this.tvwGst1ARRefundVoucher);
            // tbpgGST1DeliveryChallan
            this.tbpgGST1DeliveryChallan.Name = "tbpgGST1DeliveryChallan";
            this.tbpgGST1DeliveryChallan.Text = "Delivery Challan";
            this.tbpgGST1DeliveryChallan.UseVisualStyleBackColor = true;
            this.tbctrGSTR1Setup.TabPages.Add(this.tbpgGST1DeliveryChallan);
            // spltGST1DeliveryChallan: the form tree (Panel1) and its sections (Panel2)
            this.spltGST1DeliveryChallan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spltGST1DeliveryChallan.Name = "spltGST1DeliveryChallan";
            this.spltGST1DeliveryChallan.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbpgGST1DeliveryChallan.Controls.Add(this.spltGST1DeliveryChallan);
            // tvwGST1DeliveryChallan
            this.tvwGST1DeliveryChallan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwGST1DeliveryChallan.Name = "tvwGST1DeliveryChallan";
            this.spltGST1DeliveryChallan.Panel1.Controls.Add(this.tvwGST1DeliveryChallan);
            // tabControl6
            this.tabControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl6.Name = "tabControl6";
            this.spltGST1DeliveryChallan.Panel2.Controls.Add(this.tabControl6);
            // tbpgGST1DCJobwork
            this.tbpgGST1DCJobwork.Name = "tbpgGST1DCJobwork";
            this.tbpgGST1DCJobwork.Text = "Job Work";
            this.tbpgGST1DCJobwork.UseVisualStyleBackColor = true;
            this.tabControl6.TabPages.Add(this.tbpgGST1DCJobwork);
            // tvwGST1DCJobwork
            this.tvwGST1DCJobwork.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwGST1DCJobwork.Name = "tvwGST1DCJobwork";
            this.tbpgGST1DCJobwork.Controls.Add(this.tvwGST1DCJobwork);
            // tbpgGST1DCSupplyOnApproval
            this.tbpgGST1DCSupplyOnApproval.Name = "tbpgGST1DCSupplyOnApproval";
            this.tbpgGST1DCSupplyOnApproval.Text = "Supply On Approval";
            this.tbpgGST1DCSupplyOnApproval.UseVisualStyleBackColor = true;
            this.tabControl6.TabPages.Add(this.tbpgGST1DCSupplyOnApproval);
            // tvwGST1DCSupplyOnApproval
            this.tvwGST1DCSupplyOnApproval.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwGST1DCSupplyOnApproval.Name = "tvwGST1DCSupplyOnApproval";
            this.tbpgGST1DCSupplyOnApproval.Controls.Add(this.tvwGST1DCSupplyOnApproval);
            // tbpgGST1DCLiquidGas
            this.tbpgGST1DCLiquidGas.Name = "tbpgGST1DCLiquidGas";
            this.tbpgGST1DCLiquidGas.Text = "Liquid Gas";
            this.tbpgGST1DCLiquidGas.UseVisualStyleBackColor = true;
            this.tabControl6.TabPages.Add(this.tbpgGST1DCLiquidGas);
            // tvwGST1DCLiquidGas
            this.tvwGST1DCLiquidGas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwGST1DCLiquidGas.Name = "tvwGST1DCLiquidGas";
            this.tbpgGST1DCLiquidGas.Controls.Add(this.tvwGST1DCLiquidGas);
            // tbpgGST1DCOthers
            this.tbpgGST1DCOthers.Name = "tbpgGST1DCOthers";
            this.tbpgGST1DCOthers.Text = "Others";
            this.tbpgGST1DCOthers.UseVisualStyleBackColor = true;
            this.tabControl6.TabPages.Add(this.tbpgGST1DCOthers);
            // tvwGST1DCOthers
            this.tvwGST1DCOthers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwGST1DCOthers.Name = "tvwGST1DCOthers";
            this.tbpgGST1DCOthers.Controls.Add(this.tvwGST1DCOthers);
            // tbctrlGSTR2SetupAll
            this.tbctrlGSTR2SetupAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbctrlGSTR2SetupAll.Name = "tbctrlGSTR2SetupAll";
            this.tbctrlGSTR2SetupAll.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tbctrlGSTR2SetupAll_Selecting);
            this.tbpgGST2.Controls.Add(this.tbctrlGSTR2SetupAll);
            // tableLayoutPanel6: the page's buttons, on the right
            this.tableLayoutPanel6.ColumnCount = 6;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.tableLayoutPanel6.RowCount = 1;
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.Size = new System.Drawing.Size(992, 38);
            this.tbpgGST2.Controls.Add(this.tableLayoutPanel6);
            // btnGst2OKnSave
            this.btnGst2OKnSave.Name = "btnGst2OKnSave";
            this.btnGst2OKnSave.Size = new System.Drawing.Size(90, 27);
            this.btnGst2OKnSave.Text = "&OK";
            this.btnGst2OKnSave.Click += new System.EventHandler(this.btnGst2OKnSave_Click);
            this.tableLayoutPanel6.Controls.Add(this.btnGst2OKnSave, 1, 0);
            // btnGst2Back
            this.btnGst2Back.Name = "btnGst2Back";
            this.btnGst2Back.Size = new System.Drawing.Size(90, 27);
            this.btnGst2Back.Text = "&Back";
            this.btnGst2Back.Visible = false;
            this.btnGst2Back.Click += new System.EventHandler(this.btnGst2Back_Click);
            this.tableLayoutPanel6.Controls.Add(this.btnGst2Back, 2, 0);
            // btnGst2Save
            this.btnGst2Save.Name = "btnGst2Save";
            this.btnGst2Save.Size = new System.Drawing.Size(90, 27);
            this.btnGst2Save.Text = "&Save";
            this.btnGst2Save.Visible = false;
            this.btnGst2Save.Click += new System.EventHandler(this.btnGst2Save_Click);
            this.tableLayoutPanel6.Controls.Add(this.btnGst2Save, 3, 0);
            // btnGst2Refresh
            this.btnGst2Refresh.Name = "btnGst2Refresh";
            this.btnGst2Refresh.Size = new System.Drawing.Size(90, 27);
            this.btnGst2Refresh.Text = "&Refresh";
            this.btnGst2Refresh.Click += new System.EventHandler(this.btnGst2Refresh_Click);
            this.tableLayoutPanel6.Controls.Add(this.btnGst2Refresh, 4, 0);
            // btnGst2Close
            this.btnGst2Close.Name = "btnGst2Close";
            this.btnGst2Close.Size = new System.Drawing.Size(90, 27);
            this.btnGst2Close.Text = "&Close";
            this.btnGst2Close.Click += new System.EventHandler(this.btnGst2Close_Click);
            this.tableLayoutPanel6.Controls.Add(this.btnGst2Close, 5, 0);
            // tbpgGST2InwardInvoice
            this.tbpgGST2InwardInvoice.Name = "tbpgGST2InwardInvoice";
            this.tbpgGST2InwardInvoice.Text = "Inward Invoice";
            this.tbpgGST2InwardInvoice.UseVisualStyleBackColor = true;
            this.tbctrlGSTR2SetupAll.TabPages.Add(this.tbpgGST2InwardInvoice);
            // spltGst2InwardInvoice: the form tree (Panel1) and its sections (Panel2)
            this.spltGst2InwardInvoice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spltGst2InwardInvoice.Name = "spltGst2InwardInvoice";
            this.spltGst2InwardInvoice.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbpgGST2InwardInvoice.Controls.Add(this.spltGst2InwardInvoice);
            // tvwGST2InwardInvoice
            this.tvwGST2InwardInvoice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwGST2InwardInvoice.Name = "tvwGST2InwardInvoice";
            this.spltGst2InwardInvoice.Panel1.Controls.Add(this.tvwGST2InwardInvoice);
            // tbctrGST2
            this.tbctrGST2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbctrGST2.Name = "tbctrGST2";
            this.spltGst2InwardInvoice.Panel2.Controls.Add(this.tbctrGST2);
            // tbpgGST2IIInwardSupply
            this.tbpgGST2IIInwardSupply.Name = "tbpgGST2IIInwardSupply";
            this.tbpgGST2IIInwardSupply.Text = "Inward Supply";
            this.tbpgGST2IIInwardSupply.UseVisualStyleBackColor = true;
            this.tbctrGST2.TabPages.Add(this.tbpgGST2IIInwardSupply);
            // tvwGST2IIInwardSupply
            this.tvwGST2IIInwardSupply.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwGST2IIInwardSupply.Name = "tvwGST2IIInwardSupply";
            this.tbpgGST2IIInwardSupply.Controls.Add(this.tvwGST2IIInwardSupply);
            // tbpgGST2IIReverseChargesInward
            this.tbpgGST2IIReverseChargesInward.Name = "tbpgGST2IIReverseChargesInward";
            this.tbpgGST2IIReverseChargesInward.Text = "Reverse Charges";
            this.tbpgGST2IIReverseChargesInward.UseVisualStyleBackColor = true;
            this.tbctrGST2.TabPages.Add(this.tbpgGST2IIReverseChargesInward);
            // tvwGST2IIReverseChargesInward
            this.tvwGST2IIReverseChargesInward.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwGST2IIReverseChargesInward.Name = "tvwGST2IIReverseChargesInward";
            this.tbpgGST2IIReverseChargesInward.Controls.Add(this.tvwGST2IIReverseChargesInward);
            // tbpgGST2IIImportInward
            this.tbpgGST2IIImportInward.Name = "tbpgGST2IIImportInward";
            this.tbpgGST2IIImportInward.Text = "Import";
            this.tbpgGST2IIImportInward.UseVisualStyleBackColor = true;
            this.tbctrGST2.TabPages.Add(this.tbpgGST2IIImportInward);
            // tvwGST2IIImportInward
            this.tvwGST2IIImportInward.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwGST2IIImportInward.Name = "tvwGST2IIImportInward";
            this.tbpgGST2IIImportInward.Controls.Add(this.tvwGST2IIImportInward);
            // tbpgGST2IIDeemedExport
            this.tbpgGST2IIDeemedExport.Name = "tbpgGST2IIDeemedExport";
            this.tbpgGST2IIDeemedExport.Text = "Deemed Export";
            this.tbpgGST2IIDeemedExport.UseVisualStyleBackColor = true;
            this.tbctrGST2.TabPages.Add(this.tbpgGST2IIDeemedExport);
            // tvwGST2IIDeemedExport
            this.tvwGST2IIDeemedExport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwGST2IIDeemedExport.Name = "tvwGST2IIDeemedExport";
            this.tbpgGST2IIDeemedExport.Controls.Add(this.tvwGST2IIDeemedExport);
            // tbpgGST2IISEZExportWithPayment
            this.tbpgGST2IISEZExportWithPayment.Name = "tbpgGST2IISEZExportWithPayment";
            this.tbpgGST2IISEZExportWithPayment.Text = "SEZ With Payment";
            this.tbpgGST2IISEZExportWithPayment.UseVisualStyleBackColor = true;
            this.tbctrGST2.TabPages.Add(this.tbpgGST2IISEZExportWithPayment);
            // tvwGST2IISEZExportWithPayment
            this.tvwGST2IISEZExportWithPayment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwGST2IISEZExportWithPayment.Name = "tvwGST2IISEZExportWithPayment";
            this.tbpgGST2IISEZExportWithPayment.Controls.Add(this.tvwGST2IISEZExportWithPayment);
            // tbpgGST2IISEZExportWithoutPayment
            this.tbpgGST2IISEZExportWithoutPayment.Name = "tbpgGST2IISEZExportWithoutPayment";
            this.tbpgGST2IISEZExportWithoutPayment.Text = "SEZ Without Payment";
            this.tbpgGST2IISEZExportWithoutPayment.UseVisualStyleBackColor = true;
            this.tbctrGST2.TabPages.Add(this.tbpgGST2IISEZExportWithoutPayment);
            // tvwGST2IISEZExportWithoutPayment
            this.tvwGST2IISEZExportWithoutPayment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwGST2IISEZExportWithoutPayment.Name = "tvwGST2IISEZExportWithoutPayment";
            this.tbpgGST2IISEZExportWithoutPayment.Controls.Add(this.tvwGST2IISEZExportWithoutPayment);
            // tbpgGST2IIExportWithPayment
            this.tbpgGST2IIExportWithPayment.Name = "tbpgGST2IIExportWithPayment";
            this.tbpgGST2IIExportWithPayment.Text = "Export With Payment";
            this.tbpgGST2IIExportWithPayment.UseVisualStyleBackColor = true;
            this.tbctrGST2.TabPages.Add(this.tbpgGST2IIExportWithPayment);
            // tvwGST2IIExportWithPayment
            this.tvwGST2IIExportWithPayment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwGST2IIExportWithPayment.Name = "tvwGST2IIExportWithPayment";
            this.tbpgGST2IIExportWithPayment.Controls.Add(this.tvwGST2IIExportWithPayment);
            // tbpgGST2IIExportWithoutPayment
            this.tbpgGST2IIExportWithoutPayment.Name = "tbpgGST2IIExportWithoutPayment";
            this.tbpgGST2IIExportWithoutPayment.Text = "Export Without Payment";
            this.tbpgGST2IIExportWithoutPayment.UseVisualStyleBackColor = true;
            this.tbctrGST2.TabPages.Add(this.tbpgGST2IIExportWithoutPayment);
            // tvwGST2IIExportWithoutPayment
            this.tvwGST2IIExportWithoutPayment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwGST2IIExportWithoutPayment.Name = "tvwGST2IIExportWithoutPayment";
            this.tbpgGST2IIExportWithoutPayment.Controls.Add(this.tvwGST2IIExportWithoutPayment);
            // tbpgGST2IIITCEligibility
            this.tbpgGST2IIITCEligibility.Name = "tbpgGST2IIITCEligibility";
            this.tbpgGST2IIITCEligibility.Text = "ITC Eligibility";
            this.tbpgGST2IIITCEligibility.UseVisualStyleBackColor = true;
            this.tbctrGST2.TabPages.Add(this.tbpgGST2IIITCEligibility);
            // tvwGST2IIITCEligibility
            this.tvwGST2IIITCEligibility.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwGST2IIITCEligibility.Name = "tvwGST2IIITCEligibility";
            this.tbpgGST2IIITCEligibility.Controls.Add(this.tvwGST2IIITCEligibility);
            // tbpgGST2CreditOrDebitNote
            this.tbpgGST2CreditOrDebitNote.Name = "tbpgGST2CreditOrDebitNote";
            this.tbpgGST2CreditOrDebitNote.Text = "Credit/Debit Note";
            this.tbpgGST2CreditOrDebitNote.UseVisualStyleBackColor = true;
            this.tbctrlGSTR2SetupAll.TabPages.Add(this.tbpgGST2CreditOrDebitNote);
            // spltGst2CreditOrDebitNote: the form tree (Panel1) and its sections (Panel2)
            this.spltGst2CreditOrDebitNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spltGst2CreditOrDebitNote.Name = "spltGst2CreditOrDebitNote";
            this.spltGst2CreditOrDebitNote.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbpgGST2CreditOrDebitNote.Controls.Add(this.spltGst2CreditOrDebitNote);
            // tvwGST2CreditOrDebitNote
            this.tvwGST2CreditOrDebitNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwGST2CreditOrDebitNote.Name = "tvwGST2CreditOrDebitNote";
            this.spltGst2CreditOrDebitNote.Panel1.Controls.Add(this.tvwGST2CreditOrDebitNote);
            // tabControl4
            this.tabControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl4.Name = "tabControl4";
            this.spltGst2CreditOrDebitNote.Panel2.Controls.Add(this.tabControl4);
            // tbpgGST2CDCreditNote
            this.tbpgGST2CDCreditNote.Name = "tbpgGST2CDCreditNote";
            this.tbpgGST2CDCreditNote.Text = "Credit Note";
            this.tbpgGST2CDCreditNote.UseVisualStyleBackColor = true;
            this.tabControl4.TabPages.Add(this.tbpgGST2CDCreditNote);
            // tvwGST2CDCreditNote
            this.tvwGST2CDCreditNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwGST2CDCreditNote.Name = "tvwGST2CDCreditNote";
            this.tbpgGST2CDCreditNote.Controls.Add(this.tvwGST2CDCreditNote);
            // tbpgGST2CDDebitNote
            this.tbpgGST2CDDebitNote.Name = "tbpgGST2CDDebitNote";
            this.tbpgGST2CDDebitNote.Text = "Debit Note";
            this.tbpgGST2CDDebitNote.UseVisualStyleBackColor = true;
            this.tabControl4.TabPages.Add(this.tbpgGST2CDDebitNote);
            // tvwGST2CDDebitNote
            this.tvwGST2CDDebitNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwGST2CDDebitNote.Name = "tvwGST2CDDebitNote";
            this.tbpgGST2CDDebitNote.Controls.Add(this.tvwGST2CDDebitNote);
            // tbpgGST2CDRevisedInvoice
            this.tbpgGST2CDRevisedInvoice.Name = "tbpgGST2CDRevisedInvoice";
            this.tbpgGST2CDRevisedInvoice.Text = "Revised Invoice";
            this.tbpgGST2CDRevisedInvoice.UseVisualStyleBackColor = true;
            this.tabControl4.TabPages.Add(this.tbpgGST2CDRevisedInvoice);
            // tvwGST2CDRevisedInvoice
            this.tvwGST2CDRevisedInvoice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwGST2CDRevisedInvoice.Name = "tvwGST2CDRevisedInvoice";
            this.tbpgGST2CDRevisedInvoice.Controls.Add(this.tvwGST2CDRevisedInvoice);
            // tbpgGST2AdvanceTax
            this.tbpgGST2AdvanceTax.Name = "tbpgGST2AdvanceTax";
            this.tbpgGST2AdvanceTax.Text = "Advance Tax";
            this.tbpgGST2AdvanceTax.UseVisualStyleBackColor = true;
            this.tbctrlGSTR2SetupAll.TabPages.Add(this.tbpgGST2AdvanceTax);
            // spltGst2ITCReversal: the form tree (Panel1) and its sections (Panel2)
            this.spltGst2ITCReversal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spltGst2ITCReversal.Name = "spltGst2ITCReversal";
            this.spltGst2ITCReversal.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbpgGST2AdvanceTax.Controls.Add(this.spltGst2ITCReversal);
            // tvwGST2AdvanceTax
            this.tvwGST2AdvanceTax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwGST2AdvanceTax.Name = "tvwGST2AdvanceTax";
            this.spltGst2ITCReversal.Panel1.Controls.Add(this.tvwGST2AdvanceTax);
            // tabControl5
            this.tabControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl5.Name = "tabControl5";
            this.spltGst2ITCReversal.Panel2.Controls.Add(this.tabControl5);
            // tbpgGST2ATPaymentVoucher
            this.tbpgGST2ATPaymentVoucher.Name = "tbpgGST2ATPaymentVoucher";
            this.tbpgGST2ATPaymentVoucher.Text = "Payment Voucher";
            this.tbpgGST2ATPaymentVoucher.UseVisualStyleBackColor = true;
            this.tabControl5.TabPages.Add(this.tbpgGST2ATPaymentVoucher);
            // tvwGST2ATPaymentVoucher
            this.tvwGST2ATPaymentVoucher.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwGST2ATPaymentVoucher.Name = "tvwGST2ATPaymentVoucher";
            this.tbpgGST2ATPaymentVoucher.Controls.Add(this.tvwGST2ATPaymentVoucher);
            // tbpgGST2ATReceiptVoucher
            this.tbpgGST2ATReceiptVoucher.Name = "tbpgGST2ATReceiptVoucher";
            this.tbpgGST2ATReceiptVoucher.Text = "Receipt Voucher";
            this.tbpgGST2ATReceiptVoucher.UseVisualStyleBackColor = true;
            this.tabControl5.TabPages.Add(this.tbpgGST2ATReceiptVoucher);
            // tvwGST2ATReceiptVoucher
            this.tvwGST2ATReceiptVoucher.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwGST2ATReceiptVoucher.Name = "tvwGST2ATReceiptVoucher";
            this.tbpgGST2ATReceiptVoucher.Controls.Add(this.tvwGST2ATReceiptVoucher);
            // tbpgGST2ATRefundVoucher
            this.tbpgGST2ATRefundVoucher.Name = "tbpgGST2ATRefundVoucher";
            this.tbpgGST2ATRefundVoucher.Text = "Refund Voucher";
            this.tbpgGST2ATRefundVoucher.UseVisualStyleBackColor = true;
            this.tabControl5.TabPages.Add(this.tbpgGST2ATRefundVoucher);
            // tvwGST2ATRefundVoucher
            this.tvwGST2ATRefundVoucher.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwGST2ATRefundVoucher.Name = "tvwGST2ATRefundVoucher";
            this.tbpgGST2ATRefundVoucher.Controls.Add(this.tvwGST2ATRefundVoucher);
            // tvwDocumentIssued
            this.tvwDocumentIssued.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwDocumentIssued.Name = "tvwDocumentIssued";
            this.tbpgDocumentIssued.Controls.Add(this.tvwDocumentIssued);
            // tableLayoutPanel17: the page's buttons, on the right
            this.tableLayoutPanel17.ColumnCount = 4;
            this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 96F));
            this.tableLayoutPanel17.RowCount = 1;
            this.tableLayoutPanel17.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableLayoutPanel17.Name = "tableLayoutPanel17";
            this.tableLayoutPanel17.Size = new System.Drawing.Size(992, 38);
            this.tbpgDocumentIssued.Controls.Add(this.tableLayoutPanel17);
            // btnSaveDocumentIssued
            this.btnSaveDocumentIssued.Name = "btnSaveDocumentIssued";
            this.btnSaveDocumentIssued.Size = new System.Drawing.Size(90, 27);
            this.btnSaveDocumentIssued.Text = "&Save";
            this.btnSaveDocumentIssued.Click += new System.EventHandler(this.btnSaveDocumentIssued_Click);
            this.tableLayoutPanel17.Controls.Add(this.btnSaveDocumentIssued, 1, 0);
            // btnRefreshDocumentIssued
            this.btnRefreshDocumentIssued.Name = "btnRefreshDocumentIssued";
            this.btnRefreshDocumentIssued.Size = new System.Drawing.Size(90, 27);
            this.btnRefreshDocumentIssued.Text = "&Refresh";
            this.btnRefreshDocumentIssued.Click += new System.EventHandler(this.btnRefreshDocumentIssued_Click);
            this.tableLayoutPanel17.Controls.Add(this.btnRefreshDocumentIssued, 2, 0);
            // btnClosedDocumentIssued
            this.btnClosedDocumentIssued.Name = "btnClosedDocumentIssued";
            this.btnClosedDocumentIssued.Size = new System.Drawing.Size(90, 27);
            this.btnClosedDocumentIssued.Text = "&Close";
            this.btnClosedDocumentIssued.Click += new System.EventHandler(this.btnClosedDocumentIssued_Click);
            this.tableLayoutPanel17.Controls.Add(this.btnClosedDocumentIssued, 3, 0);
            // winfGSTSetup
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 500);
            this.Name = "winfGSTSetup";
            this.Text = "GST Setup";
            this.Load += new System.EventHandler(this.winfGSTSetup_Load);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
