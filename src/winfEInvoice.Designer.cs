namespace VellaNo.Presentation.Windows.GSTIndia
{
    public sealed partial class winfEInvoice
    {
        #region Designer Code
        /// <summary>
        /// Designer layout only; behavior lives in the wired event handlers.
        /// </summary>
        private void InitializeComponent()
        {
            VellaNo.Presentation.Windows.Controls.CMAutoGenerateCode cmAutoGenerateCode1 = new VellaNo.Presentation.Windows.Controls.CMAutoGenerateCode();
            VellaNo.Presentation.Windows.Controls.CMSearch cmSearch1 = new VellaNo.Presentation.Windows.Controls.CMSearch();
            VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelp1 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
            VellaNo.Presentation.Windows.Controls.ValidationOptions validationOptions1 = new VellaNo.Presentation.Windows.Controls.ValidationOptions();
            VellaNo.Presentation.Windows.Controls.CMAutoGenerateCode cmAutoGenerateCode2 = new VellaNo.Presentation.Windows.Controls.CMAutoGenerateCode();
            VellaNo.Presentation.Windows.Controls.CMSearch cmSearch2 = new VellaNo.Presentation.Windows.Controls.CMSearch();
            VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelp2 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
            VellaNo.Presentation.Windows.Controls.ValidationOptions validationOptions2 = new VellaNo.Presentation.Windows.Controls.ValidationOptions();
            VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelp3 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
            VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelp4 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
            VellaNo.Presentation.Windows.Controls.CMAutoGenerateCode cmAutoGenerateCode3 = new VellaNo.Presentation.Windows.Controls.CMAutoGenerateCode();
            VellaNo.Presentation.Windows.Controls.CMSearch cmSearch3 = new VellaNo.Presentation.Windows.Controls.CMSearch();
            VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelp5 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
            VellaNo.Presentation.Windows.Controls.ValidationOptions validationOptions3 = new VellaNo.Presentation.Windows.Controls.ValidationOptions();
            VellaNo.Presentation.Windows.Controls.CMAutoGenerateCode cmAutoGenerateCode4 = new VellaNo.Presentation.Windows.Controls.CMAutoGenerateCode();
            VellaNo.Presentation.Windows.Controls.CMSearch cmSearch4 = new VellaNo.Presentation.Windows.Controls.CMSearch();
            VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelp6 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
            VellaNo.Presentation.Windows.Controls.ValidationOptions validationOptions4 = new VellaNo.Presentation.Windows.Controls.ValidationOptions();
            VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelp7 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
            VellaNo.Presentation.Windows.Controls.CMAutoGenerateCode cmAutoGenerateCode5 = new VellaNo.Presentation.Windows.Controls.CMAutoGenerateCode();
            VellaNo.Presentation.Windows.Controls.CMSearch cmSearch5 = new VellaNo.Presentation.Windows.Controls.CMSearch();
            VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelp8 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
            VellaNo.Presentation.Windows.Controls.ValidationOptions validationOptions5 = new VellaNo.Presentation.Windows.Controls.ValidationOptions();
            VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelp9 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
            VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelp10 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
            VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelp11 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
            VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelp12 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
            VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelp13 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelp14 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
            VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelp15 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
            VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelp16 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
            this.tbpnlMain = new System.Windows.Forms.TableLayoutPanel();
            this.lblCompany = new System.Windows.Forms.Label();
            this.txtcompany = new VellaNo.Presentation.Windows.Controls.CMTextBox();
            this.txtBranchName = new VellaNo.Presentation.Windows.Controls.CMTextBox();
            this.chkDivision = new VellaNo.Presentation.Windows.Controls.CMCheckBox();
            this.chkBranch = new VellaNo.Presentation.Windows.Controls.CMCheckBox();
            this.txtDivisionName = new VellaNo.Presentation.Windows.Controls.CMTextBox();
            this.txtFormName = new VellaNo.Presentation.Windows.Controls.CMTextBox();
            this.chkCategoryName = new VellaNo.Presentation.Windows.Controls.CMCheckBox();
            this.txtCategoryName = new VellaNo.Presentation.Windows.Controls.CMTextBox();
            this.tbpnlDateDetails = new System.Windows.Forms.TableLayoutPanel();
            this.dtpFromDate = new VellaNo.Presentation.Windows.Controls.CMDateTimePicker();
            this.dtpToDate = new VellaNo.Presentation.Windows.Controls.CMDateTimePicker();
            this.lblToDate = new System.Windows.Forms.Label();
            this.btnGetData = new VellaNo.Presentation.Windows.Controls.CMButton();
            this.lblFormName = new System.Windows.Forms.Label();
            this.chkIsEInvoiceCancel = new VellaNo.Presentation.Windows.Controls.CMCheckBox();
            this.chkIsDoNotGenerateNewDocumentNo = new VellaNo.Presentation.Windows.Controls.CMCheckBox();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.pnlDetails = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dgvEInvoiceGeneration = new VellaNo.Presentation.Windows.Controls.CMDataGridViewDescriptive();
            this.dgvEInvoiceGenerationDetails = new VellaNo.Presentation.Windows.Controls.CMDataGridViewDescriptive();
            this.pnlFooter = new System.Windows.Forms.Panel();
            this.tbpnlbutton = new System.Windows.Forms.TableLayoutPanel();
            this.btnSave = new VellaNo.Presentation.Windows.Controls.CMButton();
            this.btnclose = new VellaNo.Presentation.Windows.Controls.CMButton();
            this.btnrefresh = new VellaNo.Presentation.Windows.Controls.CMButton();
            this.btnCancelEinvoice = new VellaNo.Presentation.Windows.Controls.CMButton();

            ((System.ComponentModel.ISupportInitialize)(pvdtGridCriteria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pvdtGridSchemaDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pvdtUserWiseControlRights)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(errpErrorProvider)).BeginInit();
            this.tbpnlMain.SuspendLayout();
            this.tbpnlDateDetails.SuspendLayout();
            this.pnlHeader.SuspendLayout();
            this.pnlDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEInvoiceGeneration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEInvoiceGeneration.DataGridView)).BeginInit();
            this.dgvEInvoiceGeneration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEInvoiceGenerationDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEInvoiceGenerationDetails.DataGridView)).BeginInit();
            this.dgvEInvoiceGenerationDetails.SuspendLayout();
            this.pnlFooter.SuspendLayout();
            this.tbpnlbutton.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbpnlMain
            // 
            this.tbpnlMain.ColumnCount = 6;
            this.tbpnlMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tbpnlMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tbpnlMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tbpnlMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tbpnlMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tbpnlMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tbpnlMain.Controls.Add(this.lblCompany, 0, 0);
            this.tbpnlMain.Controls.Add(this.txtcompany, 1, 0);
            this.tbpnlMain.Controls.Add(this.txtBranchName, 3, 0);
            this.tbpnlMain.Controls.Add(this.chkDivision, 0, 1);
            this.tbpnlMain.Controls.Add(this.chkBranch, 2, 0);
            this.tbpnlMain.Controls.Add(this.txtDivisionName, 1, 1);
            this.tbpnlMain.Controls.Add(this.txtFormName, 3, 1);
            this.tbpnlMain.Controls.Add(this.chkCategoryName, 0, 2);
            this.tbpnlMain.Controls.Add(this.txtCategoryName, 1, 2);
            this.tbpnlMain.Controls.Add(this.tbpnlDateDetails, 3, 2);
            this.tbpnlMain.Controls.Add(this.btnGetData, 4, 2);
            this.tbpnlMain.Controls.Add(this.lblFormName, 2, 1);
            this.tbpnlMain.Controls.Add(this.chkIsEInvoiceCancel, 4, 0);
            this.tbpnlMain.Controls.Add(this.chkIsDoNotGenerateNewDocumentNo, 4, 1);
            this.tbpnlMain.Controls.Add(this.lblFromDate, 2, 2);
            this.tbpnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbpnlMain.Location = new System.Drawing.Point(0, 0);
            this.tbpnlMain.Name = "tbpnlMain";
            this.tbpnlMain.RowCount = 4;
            this.tbpnlMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tbpnlMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tbpnlMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tbpnlMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tbpnlMain.Size = new System.Drawing.Size(1055, 110);
            this.tbpnlMain.TabIndex = 0;
            // 
            // lblCompany
            // 
            this.lblCompany.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.lblCompany.AutoSize = true;
            this.lblCompany.Location = new System.Drawing.Point(3, 6);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(82, 13);
            this.lblCompany.TabIndex = 0;
            this.lblCompany.Text = "C&ompany Name";
            // 
            // txtcompany
            // 
            this.txtcompany.AllowAllWorkOrderProcess = false;
            this.txtcompany.AllowBlankInNumeric = false;
            this.txtcompany.ApplyRestriction = true;
            cmAutoGenerateCode1.Condition = "";
            this.txtcompany.AutoGenerateCode = cmAutoGenerateCode1;
            this.txtcompany.BackColor = System.Drawing.Color.LightSkyBlue;
            this.txtcompany.CodePrefix = "";
            this.txtcompany.ConsiderReProcess = false;
            this.txtcompany.ControlSettings = false;
            this.txtcompany.ControlWiseSettingId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtcompany.DocumentDetailsId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtcompany.IsFirstProcess = false;
            this.txtcompany.IsProcessIssueWorkOrderGrid = false;
            this.txtcompany.IsSelectEquipmentOnlyIfSetForThisProcess = false;
            this.txtcompany.ItemMasterIdForSearchBatchNo = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtcompany.Location = new System.Drawing.Point(108, 3);
            this.txtcompany.MRSAgainstWorkOrderId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtcompany.Name = "txtcompany";
            this.txtcompany.OtherBranchGodownMasterId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtcompany.ProcessMasterId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtcompany.ReCalculateBasedOnDefaultValue = false;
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
            this.txtcompany.Search = cmSearch1;
            this.txtcompany.SearchByEquipment = "";
            this.txtcompany.SearchCriteria = "";
            this.txtcompany.SearchForBatchNo = false;
            this.txtcompany.SearchProcessAsPerWorkOrder = false;
            this.txtcompany.ShowToolTip = false;
            this.txtcompany.Size = new System.Drawing.Size(266, 20);
            this.txtcompany.SqlQuery = "";
            cmStatusStripHelp1.Source = null;
            cmStatusStripHelp1.Text = "";
            this.txtcompany.StatusStripHelp = cmStatusStripHelp1;
            this.txtcompany.TabIndex = 1;
            this.txtcompany.ToolTipText = "";
            validationOptions1.Precision = ((short)(15));
            validationOptions1.RestictionKeysData = "";
            validationOptions1.Scale = ((short)(0));
            this.txtcompany.TypeOfEntry = validationOptions1;
            this.txtcompany.UserWiseDisabled = false;
            this.txtcompany.ValueChangedOfControl = false;
            this.txtcompany.WeighbridgeSetupId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtcompany.WorkOrderDetailsId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtcompany.WorkOrderId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtcompany.WorkOrderRaisedDetailsId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtcompany.Validating += new System.ComponentModel.CancelEventHandler(this.txtcompany_Validating);
            // 
            // txtBranchName
            // 
            this.txtBranchName.AllowAllWorkOrderProcess = false;
            this.txtBranchName.AllowBlankInNumeric = false;
            this.txtBranchName.ApplyRestriction = true;
            cmAutoGenerateCode2.Condition = "";
            this.txtBranchName.AutoGenerateCode = cmAutoGenerateCode2;
            this.txtBranchName.BackColor = System.Drawing.Color.LightSkyBlue;
            this.txtBranchName.CodePrefix = "";
            this.txtBranchName.ConsiderReProcess = false;
            this.txtBranchName.ControlSettings = false;
            this.txtBranchName.ControlWiseSettingId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtBranchName.DocumentDetailsId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtBranchName.IsFirstProcess = false;
            this.txtBranchName.IsProcessIssueWorkOrderGrid = false;
            this.txtBranchName.IsSelectEquipmentOnlyIfSetForThisProcess = false;
            this.txtBranchName.ItemMasterIdForSearchBatchNo = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtBranchName.Location = new System.Drawing.Point(477, 3);
            this.txtBranchName.MRSAgainstWorkOrderId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtBranchName.Name = "txtBranchName";
            this.txtBranchName.OtherBranchGodownMasterId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtBranchName.ProcessMasterId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtBranchName.ReCalculateBasedOnDefaultValue = false;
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
            cmSearch2.IsMultiSelect = true;
            cmSearch2.IsOpenSearch = true;
            cmSearch2.SearchOnlyLastNode = true;
            cmSearch2.ShiftSetupId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            cmSearch2.Source = VellaNo.Presentation.Windows.Controls.PresentationRepository.SearchFor.Branch;
            this.txtBranchName.Search = cmSearch2;
            this.txtBranchName.SearchByEquipment = "";
            this.txtBranchName.SearchCriteria = "";
            this.txtBranchName.SearchForBatchNo = false;
            this.txtBranchName.SearchProcessAsPerWorkOrder = false;
            this.txtBranchName.ShowToolTip = false;
            this.txtBranchName.Size = new System.Drawing.Size(266, 20);
            this.txtBranchName.SqlQuery = "";
            cmStatusStripHelp2.Source = null;
            cmStatusStripHelp2.Text = "";
            this.txtBranchName.StatusStripHelp = cmStatusStripHelp2;
            this.txtBranchName.TabIndex = 3;
            this.txtBranchName.ToolTipText = "";
            validationOptions2.Precision = ((short)(15));
            validationOptions2.RestictionKeysData = "";
            validationOptions2.Scale = ((short)(0));
            this.txtBranchName.TypeOfEntry = validationOptions2;
            this.txtBranchName.UserWiseDisabled = false;
            this.txtBranchName.ValueChangedOfControl = false;
            this.txtBranchName.WeighbridgeSetupId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtBranchName.WorkOrderDetailsId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtBranchName.WorkOrderId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtBranchName.WorkOrderRaisedDetailsId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // chkDivision
            // 
            this.chkDivision.AutoSize = true;
            this.chkDivision.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkDivision.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkDivision.GotoNextControlWithEnterKey = true;
            this.chkDivision.Location = new System.Drawing.Point(3, 29);
            this.chkDivision.Name = "chkDivision";
            this.chkDivision.Size = new System.Drawing.Size(99, 20);
            cmStatusStripHelp3.Source = null;
            cmStatusStripHelp3.Text = "";
            this.chkDivision.StatusStripHelp = cmStatusStripHelp3;
            this.chkDivision.TabIndex = 4;
            this.chkDivision.Text = "D&ivision Name";
            this.chkDivision.UserWiseDisabled = false;
            this.chkDivision.UseVisualStyleBackColor = true;
            this.chkDivision.CheckedChanged += new System.EventHandler(this.chkBoxes_CheckedChanged);
            // 
            // chkBranch
            // 
            this.chkBranch.AutoSize = true;
            this.chkBranch.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkBranch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBranch.GotoNextControlWithEnterKey = true;
            this.chkBranch.Location = new System.Drawing.Point(380, 3);
            this.chkBranch.Name = "chkBranch";
            this.chkBranch.Size = new System.Drawing.Size(91, 20);
            cmStatusStripHelp4.Source = null;
            cmStatusStripHelp4.Text = "";
            this.chkBranch.StatusStripHelp = cmStatusStripHelp4;
            this.chkBranch.TabIndex = 2;
            this.chkBranch.Text = "&Branch Name";
            this.chkBranch.UserWiseDisabled = false;
            this.chkBranch.UseVisualStyleBackColor = true;
            this.chkBranch.CheckedChanged += new System.EventHandler(this.chkBoxes_CheckedChanged);
            // 
            // txtDivisionName
            // 
            this.txtDivisionName.AllowAllWorkOrderProcess = false;
            this.txtDivisionName.AllowBlankInNumeric = false;
            this.txtDivisionName.ApplyRestriction = true;
            cmAutoGenerateCode3.Condition = "";
            this.txtDivisionName.AutoGenerateCode = cmAutoGenerateCode3;
            this.txtDivisionName.BackColor = System.Drawing.Color.LightSkyBlue;
            this.txtDivisionName.CodePrefix = "";
            this.txtDivisionName.ConsiderReProcess = false;
            this.txtDivisionName.ControlSettings = false;
            this.txtDivisionName.ControlWiseSettingId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDivisionName.DocumentDetailsId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDivisionName.IsFirstProcess = false;
            this.txtDivisionName.IsProcessIssueWorkOrderGrid = false;
            this.txtDivisionName.IsSelectEquipmentOnlyIfSetForThisProcess = false;
            this.txtDivisionName.ItemMasterIdForSearchBatchNo = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDivisionName.Location = new System.Drawing.Point(108, 29);
            this.txtDivisionName.MRSAgainstWorkOrderId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDivisionName.Name = "txtDivisionName";
            this.txtDivisionName.OtherBranchGodownMasterId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDivisionName.ProcessMasterId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDivisionName.ReCalculateBasedOnDefaultValue = false;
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
            cmSearch3.IsMultiSelect = true;
            cmSearch3.IsOpenSearch = true;
            cmSearch3.SearchOnlyLastNode = true;
            cmSearch3.ShiftSetupId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            cmSearch3.Source = VellaNo.Presentation.Windows.Controls.PresentationRepository.SearchFor.Division;
            this.txtDivisionName.Search = cmSearch3;
            this.txtDivisionName.SearchByEquipment = "";
            this.txtDivisionName.SearchCriteria = "";
            this.txtDivisionName.SearchForBatchNo = false;
            this.txtDivisionName.SearchProcessAsPerWorkOrder = false;
            this.txtDivisionName.ShowToolTip = false;
            this.txtDivisionName.Size = new System.Drawing.Size(266, 20);
            this.txtDivisionName.SqlQuery = "";
            cmStatusStripHelp5.Source = null;
            cmStatusStripHelp5.Text = "";
            this.txtDivisionName.StatusStripHelp = cmStatusStripHelp5;
            this.txtDivisionName.TabIndex = 5;
            this.txtDivisionName.ToolTipText = "";
            validationOptions3.Precision = ((short)(15));
            validationOptions3.RestictionKeysData = "";
            validationOptions3.Scale = ((short)(0));
            this.txtDivisionName.TypeOfEntry = validationOptions3;
            this.txtDivisionName.UserWiseDisabled = false;
            this.txtDivisionName.ValueChangedOfControl = false;
            this.txtDivisionName.WeighbridgeSetupId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDivisionName.WorkOrderDetailsId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDivisionName.WorkOrderId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDivisionName.WorkOrderRaisedDetailsId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // txtFormName
            // 
            this.txtFormName.AllowAllWorkOrderProcess = false;
            this.txtFormName.AllowBlankInNumeric = false;
            this.txtFormName.ApplyRestriction = true;
            cmAutoGenerateCode4.Condition = "";
            this.txtFormName.AutoGenerateCode = cmAutoGenerateCode4;
            this.txtFormName.BackColor = System.Drawing.Color.LightSkyBlue;
            this.txtFormName.CodePrefix = "";
            this.txtFormName.ConsiderReProcess = false;
            this.txtFormName.ControlSettings = false;
            this.txtFormName.ControlWiseSettingId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtFormName.DocumentDetailsId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtFormName.IsFirstProcess = false;
            this.txtFormName.IsProcessIssueWorkOrderGrid = false;
            this.txtFormName.IsSelectEquipmentOnlyIfSetForThisProcess = false;
            this.txtFormName.ItemMasterIdForSearchBatchNo = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtFormName.Location = new System.Drawing.Point(477, 29);
            this.txtFormName.MRSAgainstWorkOrderId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtFormName.Name = "txtFormName";
            this.txtFormName.OtherBranchGodownMasterId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtFormName.ProcessMasterId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtFormName.ReCalculateBasedOnDefaultValue = false;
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
            cmSearch4.IsMultiSelect = true;
            cmSearch4.IsOpenSearch = true;
            cmSearch4.SearchOnlyLastNode = true;
            cmSearch4.ShiftSetupId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            cmSearch4.Source = VellaNo.Presentation.Windows.Controls.PresentationRepository.SearchFor.FormName;
            this.txtFormName.Search = cmSearch4;
            this.txtFormName.SearchByEquipment = "";
            this.txtFormName.SearchCriteria = "";
            this.txtFormName.SearchForBatchNo = false;
            this.txtFormName.SearchProcessAsPerWorkOrder = false;
            this.txtFormName.ShowToolTip = false;
            this.txtFormName.Size = new System.Drawing.Size(266, 20);
            this.txtFormName.SqlQuery = "";
            cmStatusStripHelp6.Source = null;
            cmStatusStripHelp6.Text = "";
            this.txtFormName.StatusStripHelp = cmStatusStripHelp6;
            this.txtFormName.TabIndex = 7;
            this.txtFormName.ToolTipText = "";
            validationOptions4.Precision = ((short)(15));
            validationOptions4.RestictionKeysData = "";
            validationOptions4.Scale = ((short)(0));
            this.txtFormName.TypeOfEntry = validationOptions4;
            this.txtFormName.UserWiseDisabled = false;
            this.txtFormName.ValueChangedOfControl = false;
            this.txtFormName.WeighbridgeSetupId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtFormName.WorkOrderDetailsId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtFormName.WorkOrderId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtFormName.WorkOrderRaisedDetailsId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtFormName.Enter += new System.EventHandler(this.txtFormName_Enter);
            // 
            // chkCategoryName
            // 
            this.chkCategoryName.AutoSize = true;
            this.chkCategoryName.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkCategoryName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkCategoryName.GotoNextControlWithEnterKey = true;
            this.chkCategoryName.Location = new System.Drawing.Point(3, 55);
            this.chkCategoryName.Name = "chkCategoryName";
            this.chkCategoryName.Size = new System.Drawing.Size(99, 24);
            cmStatusStripHelp7.Source = null;
            cmStatusStripHelp7.Text = "";
            this.chkCategoryName.StatusStripHelp = cmStatusStripHelp7;
            this.chkCategoryName.TabIndex = 8;
            this.chkCategoryName.Text = "C&ategory Name";
            this.chkCategoryName.UserWiseDisabled = false;
            this.chkCategoryName.UseVisualStyleBackColor = true;
            this.chkCategoryName.CheckedChanged += new System.EventHandler(this.chkBoxes_CheckedChanged);
            // 
            // txtCategoryName
            // 
            this.txtCategoryName.AllowAllWorkOrderProcess = false;
            this.txtCategoryName.AllowBlankInNumeric = false;
            this.txtCategoryName.ApplyRestriction = true;
            cmAutoGenerateCode5.Condition = "";
            this.txtCategoryName.AutoGenerateCode = cmAutoGenerateCode5;
            this.txtCategoryName.BackColor = System.Drawing.Color.LightSkyBlue;
            this.txtCategoryName.CodePrefix = "";
            this.txtCategoryName.ConsiderReProcess = false;
            this.txtCategoryName.ControlSettings = false;
            this.txtCategoryName.ControlWiseSettingId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCategoryName.DocumentDetailsId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCategoryName.IsFirstProcess = false;
            this.txtCategoryName.IsProcessIssueWorkOrderGrid = false;
            this.txtCategoryName.IsSelectEquipmentOnlyIfSetForThisProcess = false;
            this.txtCategoryName.ItemMasterIdForSearchBatchNo = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCategoryName.Location = new System.Drawing.Point(108, 55);
            this.txtCategoryName.MRSAgainstWorkOrderId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCategoryName.Name = "txtCategoryName";
            this.txtCategoryName.OtherBranchGodownMasterId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCategoryName.ProcessMasterId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCategoryName.ReCalculateBasedOnDefaultValue = false;
            cmSearch5.AttendanceDate = null;
            cmSearch5.CompulsorySelection = true;
            cmSearch5.Condition = "";
            cmSearch5.EmployeeAccountMasterId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            cmSearch5.ImportFilePath = "";
            cmSearch5.IsDailyAttendance = false;
            cmSearch5.IsMultiSelect = true;
            cmSearch5.IsOpenSearch = true;
            cmSearch5.SearchOnlyLastNode = true;
            cmSearch5.ShiftSetupId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            cmSearch5.Source = VellaNo.Presentation.Windows.Controls.PresentationRepository.SearchFor.Category;
            this.txtCategoryName.Search = cmSearch5;
            this.txtCategoryName.SearchByEquipment = "";
            this.txtCategoryName.SearchCriteria = "";
            this.txtCategoryName.SearchForBatchNo = false;
            this.txtCategoryName.SearchProcessAsPerWorkOrder = false;
            this.txtCategoryName.ShowToolTip = false;
            this.txtCategoryName.Size = new System.Drawing.Size(266, 20);
            this.txtCategoryName.SqlQuery = "";
            cmStatusStripHelp8.Source = null;
            cmStatusStripHelp8.Text = "";
            this.txtCategoryName.StatusStripHelp = cmStatusStripHelp8;
            this.txtCategoryName.TabIndex = 9;
            this.txtCategoryName.ToolTipText = "";
            validationOptions5.Precision = ((short)(15));
            validationOptions5.RestictionKeysData = "";
            validationOptions5.Scale = ((short)(0));
            this.txtCategoryName.TypeOfEntry = validationOptions5;
            this.txtCategoryName.UserWiseDisabled = false;
            this.txtCategoryName.ValueChangedOfControl = false;
            this.txtCategoryName.WeighbridgeSetupId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCategoryName.WorkOrderDetailsId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCategoryName.WorkOrderId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCategoryName.WorkOrderRaisedDetailsId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCategoryName.Enter += new System.EventHandler(this.txtCategoryName_Enter);
            // 
            // tbpnlDateDetails
            // 
            this.tbpnlDateDetails.ColumnCount = 4;
            this.tbpnlDateDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tbpnlDateDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tbpnlDateDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tbpnlDateDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tbpnlDateDetails.Controls.Add(this.dtpFromDate, 0, 0);
            this.tbpnlDateDetails.Controls.Add(this.dtpToDate, 2, 0);
            this.tbpnlDateDetails.Controls.Add(this.lblToDate, 1, 0);
            this.tbpnlDateDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbpnlDateDetails.Location = new System.Drawing.Point(477, 55);
            this.tbpnlDateDetails.Name = "tbpnlDateDetails";
            this.tbpnlDateDetails.RowCount = 1;
            this.tbpnlDateDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbpnlDateDetails.Size = new System.Drawing.Size(266, 24);
            this.tbpnlDateDetails.TabIndex = 10;
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.CustomFormat = "dd/MM/yyyy ";
            this.dtpFromDate.DateOnlyFormate = true;
            this.dtpFromDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFromDate.GotoNextControlWithEnterKey = true;
            this.dtpFromDate.Location = new System.Drawing.Point(3, 3);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.ReCalculateBasedOnDefaultValue = false;
            this.dtpFromDate.Size = new System.Drawing.Size(100, 20);
            cmStatusStripHelp9.Source = null;
            cmStatusStripHelp9.Text = "";
            this.dtpFromDate.StatusStripHelp = cmStatusStripHelp9;
            this.dtpFromDate.TabIndex = 1;
            this.dtpFromDate.UserWiseDisabled = false;
            this.dtpFromDate.Value = new System.DateTime(2008, 2, 26, 18, 19, 31, 594);
            this.dtpFromDate.ValueChangedOfControl = false;
            // 
            // dtpToDate
            // 
            this.dtpToDate.CustomFormat = "dd/MM/yyyy ";
            this.dtpToDate.DateOnlyFormate = true;
            this.dtpToDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpToDate.GotoNextControlWithEnterKey = true;
            this.dtpToDate.Location = new System.Drawing.Point(161, 3);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.ReCalculateBasedOnDefaultValue = false;
            this.dtpToDate.Size = new System.Drawing.Size(104, 20);
            cmStatusStripHelp10.Source = null;
            cmStatusStripHelp10.Text = "";
            this.dtpToDate.StatusStripHelp = cmStatusStripHelp10;
            this.dtpToDate.TabIndex = 3;
            this.dtpToDate.UserWiseDisabled = false;
            this.dtpToDate.Value = new System.DateTime(2008, 2, 26, 18, 19, 31, 594);
            this.dtpToDate.ValueChangedOfControl = false;
            // 
            // lblToDate
            // 
            this.lblToDate.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.lblToDate.AutoSize = true;
            this.lblToDate.Location = new System.Drawing.Point(109, 5);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(46, 13);
            this.lblToDate.TabIndex = 2;
            this.lblToDate.Text = "&To Date";
            // 
            // btnGetData
            // 
            this.btnGetData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGetData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(134)))), ((int)(((byte)(225)))));
            this.btnGetData.Condition = "";
            this.btnGetData.DatasourceForOtherInfo = null;
            this.btnGetData.ForeColor = System.Drawing.Color.White;
            this.btnGetData.Location = new System.Drawing.Point(749, 55);
            this.btnGetData.Name = "btnGetData";
            this.btnGetData.Size = new System.Drawing.Size(104, 24);
            cmStatusStripHelp11.Source = null;
            cmStatusStripHelp11.Text = "";
            this.btnGetData.StatusStripHelp = cmStatusStripHelp11;
            this.btnGetData.TabIndex = 11;
            this.btnGetData.TableName = VellaNo.Presentation.Windows.Controls.PresentationRepository.SearchFor.None;
            this.btnGetData.Text = "Get &Data";
            this.btnGetData.UseVisualStyleBackColor = false;
            this.btnGetData.Click += new System.EventHandler(this.btnGetData_Click);
            // 
            // lblFormName
            // 
            this.lblFormName.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.lblFormName.AutoSize = true;
            this.lblFormName.Location = new System.Drawing.Point(380, 32);
            this.lblFormName.Name = "lblFormName";
            this.lblFormName.Size = new System.Drawing.Size(79, 13);
            this.lblFormName.TabIndex = 6;
            this.lblFormName.Text = "&Form Name      ";
            // 
            // chkIsEInvoiceCancel
            // 
            this.chkIsEInvoiceCancel.AutoSize = true;
            this.chkIsEInvoiceCancel.GotoNextControlWithEnterKey = true;
            this.chkIsEInvoiceCancel.Location = new System.Drawing.Point(749, 3);
            this.chkIsEInvoiceCancel.Name = "chkIsEInvoiceCancel";
            this.chkIsEInvoiceCancel.Size = new System.Drawing.Size(104, 17);
            cmStatusStripHelp12.Source = null;
            cmStatusStripHelp12.Text = "";
            this.chkIsEInvoiceCancel.StatusStripHelp = cmStatusStripHelp12;
            this.chkIsEInvoiceCancel.TabIndex = 12;
            this.chkIsEInvoiceCancel.Text = "&EInvoice Cancel";
            this.chkIsEInvoiceCancel.UserWiseDisabled = false;
            this.chkIsEInvoiceCancel.UseVisualStyleBackColor = true;
            this.chkIsEInvoiceCancel.CheckedChanged += new System.EventHandler(this.chkIsEInvoiceCancel_CheckedChanged);
            // 
            // chkIsDoNotGenerateNewDocumentNo
            // 
            this.chkIsDoNotGenerateNewDocumentNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.chkIsDoNotGenerateNewDocumentNo.AutoSize = true;
            this.tbpnlMain.SetColumnSpan(this.chkIsDoNotGenerateNewDocumentNo, 2);
            this.chkIsDoNotGenerateNewDocumentNo.GotoNextControlWithEnterKey = true;
            this.chkIsDoNotGenerateNewDocumentNo.Location = new System.Drawing.Point(749, 30);
            this.chkIsDoNotGenerateNewDocumentNo.Name = "chkIsDoNotGenerateNewDocumentNo";
            this.chkIsDoNotGenerateNewDocumentNo.Size = new System.Drawing.Size(305, 17);
            cmStatusStripHelp13.Source = null;
            cmStatusStripHelp13.Text = "";
            this.chkIsDoNotGenerateNewDocumentNo.StatusStripHelp = cmStatusStripHelp13;
            this.chkIsDoNotGenerateNewDocumentNo.TabIndex = 14;
            this.chkIsDoNotGenerateNewDocumentNo.Text = "Do &Not Generate New Document No. for Canceled Invoice";
            this.chkIsDoNotGenerateNewDocumentNo.UserWiseDisabled = false;
            this.chkIsDoNotGenerateNewDocumentNo.UseVisualStyleBackColor = true;
            // 
            // lblFromDate
            // 
            this.lblFromDate.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.Location = new System.Drawing.Point(381, 60);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(89, 13);
            this.lblFromDate.TabIndex = 0;
            this.lblFromDate.Text = "Fro&m Date           ";
            // 
            // pnlHeader
            // 
            this.pnlHeader.Controls.Add(this.tbpnlMain);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(1055, 110);
            this.pnlHeader.TabIndex = 1;
            // 
            // pnlDetails
            // 
            this.pnlDetails.Controls.Add(this.splitContainer1);
            this.pnlDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDetails.Location = new System.Drawing.Point(0, 110);
            this.pnlDetails.Name = "pnlDetails";
            this.pnlDetails.Size = new System.Drawing.Size(1055, 400);
            this.pnlDetails.TabIndex = 2;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.dgvEInvoiceGeneration);
            this.splitContainer1.Panel1.Enter += new System.EventHandler(this.splitContainer1_Panel1_Enter);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dgvEInvoiceGenerationDetails);
            this.splitContainer1.Panel2.Enter += new System.EventHandler(this.splitContainer1_Panel2_Enter);
            this.splitContainer1.Size = new System.Drawing.Size(1055, 400);
            this.splitContainer1.SplitterDistance = 351;
            this.splitContainer1.TabIndex = 0;
            // 
            // dgvEInvoiceGeneration
            // 
            this.dgvEInvoiceGeneration.BarCodeSearch = false;
            this.dgvEInvoiceGeneration.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // 
            // 
            this.dgvEInvoiceGeneration.DataGridView.AllowIssueItemWithZero = true;
            this.dgvEInvoiceGeneration.DataGridView.AllowUserToOrderColumns = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.dgvEInvoiceGeneration.DataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvEInvoiceGeneration.DataGridView.ApplicableFormId = ((short)(0));
            this.dgvEInvoiceGeneration.DataGridView.AvailableStockColumnName = "";
            this.dgvEInvoiceGeneration.DataGridView.BackgroundColor = System.Drawing.Color.White;
            this.dgvEInvoiceGeneration.DataGridView.BatchDetailGrid = null;
            this.dgvEInvoiceGeneration.DataGridView.BatchSelectionCriteriaObj = null;
            this.dgvEInvoiceGeneration.DataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvEInvoiceGeneration.DataGridView.CalculateDetailsTaxStructure = false;
            this.dgvEInvoiceGeneration.DataGridView.CarryForwardProvisionalExpense = true;
            this.dgvEInvoiceGeneration.DataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvEInvoiceGeneration.DataGridView.ClickOnColumnHeader = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(191)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvEInvoiceGeneration.DataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvEInvoiceGeneration.DataGridView.CostGroupMasterIdForBatch = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.dgvEInvoiceGeneration.DataGridView.Criteria = "";
            this.dgvEInvoiceGeneration.DataGridView.CurrentlySelectedItem = null;
            this.dgvEInvoiceGeneration.DataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvEInvoiceGeneration.DataGridView.GetSelectedCostCenterDataInBatch = false;
            this.dgvEInvoiceGeneration.DataGridView.GridSchemaDetails = null;
            this.dgvEInvoiceGeneration.DataGridView.GridType = VellaNo.Global.GlobalRepository.GridNames.None;
            this.dgvEInvoiceGeneration.DataGridView.HaveBatchDetailsTable = true;
            this.dgvEInvoiceGeneration.DataGridView.ImportFilePath = "";
            this.dgvEInvoiceGeneration.DataGridView.IsLastRow = false;
            this.dgvEInvoiceGeneration.DataGridView.IsSkipFormulaofExecution = false;
            this.dgvEInvoiceGeneration.DataGridView.Location = new System.Drawing.Point(0, 0);
            this.dgvEInvoiceGeneration.DataGridView.Margin = new System.Windows.Forms.Padding(0);
            this.dgvEInvoiceGeneration.DataGridView.Name = "";
            this.dgvEInvoiceGeneration.DataGridView.ParentGrid = null;
            this.dgvEInvoiceGeneration.DataGridView.ParentGridNames = null;
            this.dgvEInvoiceGeneration.DataGridView.PreviousDocumentDetailTableName = "";
            this.dgvEInvoiceGeneration.DataGridView.SearchCondition = "";
            this.dgvEInvoiceGeneration.DataGridView.SelectedBatchInViewMode = null;
            this.dgvEInvoiceGeneration.DataGridView.SelectedBatchTableList = null;
            this.dgvEInvoiceGeneration.DataGridView.Size = new System.Drawing.Size(347, 326);
            this.dgvEInvoiceGeneration.DataGridView.StockType = VellaNo.Presentation.Windows.Controls.CMDataGridView.TypeofStock.None;
            this.dgvEInvoiceGeneration.DataGridView.SubParentGrid = null;
            this.dgvEInvoiceGeneration.DataGridView.TabIndex = 0;
            this.dgvEInvoiceGeneration.DataGridView.ValidateColumnName = "";
            this.dgvEInvoiceGeneration.DataGridView.ValidateColumnTypeValue = VellaNo.Presentation.Windows.Controls.CMDataGridView.ValidateColumnType.None;
            this.dgvEInvoiceGeneration.DataGridView.ValidateUnitOrAlternateUnitQuantity = true;
            this.dgvEInvoiceGeneration.DataGridView.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvEInvoiceGeneration_DataGridView_CellBeginEdit);
            this.dgvEInvoiceGeneration.DataGridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvEInvoiceGeneration_DataGridView_CellEndEdit);
            this.dgvEInvoiceGeneration.DataGridView.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgvEInvoiceGeneration_DataGridView_CurrentCellDirtyStateChanged);
            this.dgvEInvoiceGeneration.DataGridView.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvEInvoiceGeneration_DataGridView_RowEnter);
            this.dgvEInvoiceGeneration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvEInvoiceGeneration.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.dgvEInvoiceGeneration.GridTitleAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.dgvEInvoiceGeneration.GridTitleBackColor = System.Drawing.SystemColors.Control;
            this.dgvEInvoiceGeneration.GridTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvEInvoiceGeneration.GridTitlePadding = new System.Windows.Forms.Padding(0);
            this.dgvEInvoiceGeneration.GridTitleText = "&EInvoice Generation";
            this.dgvEInvoiceGeneration.HelpTextBackColor = System.Drawing.SystemColors.Control;
            this.dgvEInvoiceGeneration.HelpTextForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvEInvoiceGeneration.Location = new System.Drawing.Point(0, 0);
            this.dgvEInvoiceGeneration.MinimumSize = new System.Drawing.Size(150, 50);
            this.dgvEInvoiceGeneration.Name = "dgvEInvoiceGeneration";
            this.dgvEInvoiceGeneration.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.dgvEInvoiceGeneration.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.dgvEInvoiceGeneration.SelectedRecordCount = "";
            this.dgvEInvoiceGeneration.SetSerachText = false;
            this.dgvEInvoiceGeneration.Size = new System.Drawing.Size(351, 400);
            this.dgvEInvoiceGeneration.SplitterDistance = 350;
            this.dgvEInvoiceGeneration.TabIndex = 1;
            // 
            // dgvEInvoiceGenerationDetails
            // 
            this.dgvEInvoiceGenerationDetails.BarCodeSearch = false;
            this.dgvEInvoiceGenerationDetails.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // 
            // 
            this.dgvEInvoiceGenerationDetails.DataGridView.AllowIssueItemWithZero = true;
            this.dgvEInvoiceGenerationDetails.DataGridView.AllowUserToOrderColumns = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.dgvEInvoiceGenerationDetails.DataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvEInvoiceGenerationDetails.DataGridView.ApplicableFormId = ((short)(0));
            this.dgvEInvoiceGenerationDetails.DataGridView.AvailableStockColumnName = "";
            this.dgvEInvoiceGenerationDetails.DataGridView.BackgroundColor = System.Drawing.Color.White;
            this.dgvEInvoiceGenerationDetails.DataGridView.BatchDetailGrid = null;
            this.dgvEInvoiceGenerationDetails.DataGridView.BatchSelectionCriteriaObj = null;
            this.dgvEInvoiceGenerationDetails.DataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvEInvoiceGenerationDetails.DataGridView.CalculateDetailsTaxStructure = false;
            this.dgvEInvoiceGenerationDetails.DataGridView.CarryForwardProvisionalExpense = true;
            this.dgvEInvoiceGenerationDetails.DataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvEInvoiceGenerationDetails.DataGridView.ClickOnColumnHeader = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(191)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvEInvoiceGenerationDetails.DataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvEInvoiceGenerationDetails.DataGridView.CostGroupMasterIdForBatch = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.dgvEInvoiceGenerationDetails.DataGridView.Criteria = "";
            this.dgvEInvoiceGenerationDetails.DataGridView.CurrentlySelectedItem = null;
            this.dgvEInvoiceGenerationDetails.DataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvEInvoiceGenerationDetails.DataGridView.GetSelectedCostCenterDataInBatch = false;
            this.dgvEInvoiceGenerationDetails.DataGridView.GridSchemaDetails = null;
            this.dgvEInvoiceGenerationDetails.DataGridView.GridType = VellaNo.Global.GlobalRepository.GridNames.None;
            this.dgvEInvoiceGenerationDetails.DataGridView.HaveBatchDetailsTable = true;
            this.dgvEInvoiceGenerationDetails.DataGridView.ImportFilePath = "";
            this.dgvEInvoiceGenerationDetails.DataGridView.IsLastRow = false;
            this.dgvEInvoiceGenerationDetails.DataGridView.IsSkipFormulaofExecution = false;
            this.dgvEInvoiceGenerationDetails.DataGridView.Location = new System.Drawing.Point(0, 0);
            this.dgvEInvoiceGenerationDetails.DataGridView.Margin = new System.Windows.Forms.Padding(0);
            this.dgvEInvoiceGenerationDetails.DataGridView.Name = "";
            this.dgvEInvoiceGenerationDetails.DataGridView.ParentGrid = null;
            this.dgvEInvoiceGenerationDetails.DataGridView.ParentGridNames = null;
            this.dgvEInvoiceGenerationDetails.DataGridView.PreviousDocumentDetailTableName = "";
            this.dgvEInvoiceGenerationDetails.DataGridView.SearchCondition = "";
            this.dgvEInvoiceGenerationDetails.DataGridView.SelectedBatchInViewMode = null;
            this.dgvEInvoiceGenerationDetails.DataGridView.SelectedBatchTableList = null;
            this.dgvEInvoiceGenerationDetails.DataGridView.Size = new System.Drawing.Size(696, 326);
            this.dgvEInvoiceGenerationDetails.DataGridView.StockType = VellaNo.Presentation.Windows.Controls.CMDataGridView.TypeofStock.None;
            this.dgvEInvoiceGenerationDetails.DataGridView.SubParentGrid = null;
            this.dgvEInvoiceGenerationDetails.DataGridView.TabIndex = 0;
            this.dgvEInvoiceGenerationDetails.DataGridView.ValidateColumnName = "";
            this.dgvEInvoiceGenerationDetails.DataGridView.ValidateColumnTypeValue = VellaNo.Presentation.Windows.Controls.CMDataGridView.ValidateColumnType.None;
            this.dgvEInvoiceGenerationDetails.DataGridView.ValidateUnitOrAlternateUnitQuantity = true;
            this.dgvEInvoiceGenerationDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvEInvoiceGenerationDetails.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.dgvEInvoiceGenerationDetails.GridTitleAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.dgvEInvoiceGenerationDetails.GridTitleBackColor = System.Drawing.SystemColors.Control;
            this.dgvEInvoiceGenerationDetails.GridTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvEInvoiceGenerationDetails.GridTitlePadding = new System.Windows.Forms.Padding(0);
            this.dgvEInvoiceGenerationDetails.GridTitleText = "EInvoice Generation Details";
            this.dgvEInvoiceGenerationDetails.HelpTextBackColor = System.Drawing.SystemColors.Control;
            this.dgvEInvoiceGenerationDetails.HelpTextForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvEInvoiceGenerationDetails.Location = new System.Drawing.Point(0, 0);
            this.dgvEInvoiceGenerationDetails.MinimumSize = new System.Drawing.Size(150, 50);
            this.dgvEInvoiceGenerationDetails.Name = "dgvEInvoiceGenerationDetails";
            this.dgvEInvoiceGenerationDetails.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.dgvEInvoiceGenerationDetails.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.dgvEInvoiceGenerationDetails.SelectedRecordCount = "";
            this.dgvEInvoiceGenerationDetails.SetSerachText = false;
            this.dgvEInvoiceGenerationDetails.Size = new System.Drawing.Size(700, 400);
            this.dgvEInvoiceGenerationDetails.SplitterDistance = 350;
            this.dgvEInvoiceGenerationDetails.TabIndex = 1;
            // 
            // pnlFooter
            // 
            this.pnlFooter.CausesValidation = false;
            this.pnlFooter.Controls.Add(this.tbpnlbutton);
            this.pnlFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlFooter.Location = new System.Drawing.Point(0, 510);
            this.pnlFooter.Name = "pnlFooter";
            this.pnlFooter.Size = new System.Drawing.Size(1055, 34);
            this.pnlFooter.TabIndex = 3;
            // 
            // tbpnlbutton
            // 
            this.tbpnlbutton.CausesValidation = false;
            this.tbpnlbutton.ColumnCount = 4;
            this.tbpnlbutton.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 139F));
            this.tbpnlbutton.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 79F));
            this.tbpnlbutton.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 62F));
            this.tbpnlbutton.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tbpnlbutton.Controls.Add(this.btnSave, 0, 0);
            this.tbpnlbutton.Controls.Add(this.btnclose, 2, 0);
            this.tbpnlbutton.Controls.Add(this.btnrefresh, 1, 0);
            this.tbpnlbutton.Controls.Add(this.btnCancelEinvoice, 3, 0);
            this.tbpnlbutton.Location = new System.Drawing.Point(6, 2);
            this.tbpnlbutton.Name = "tbpnlbutton";
            this.tbpnlbutton.RowCount = 1;
            this.tbpnlbutton.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tbpnlbutton.Size = new System.Drawing.Size(382, 30);
            this.tbpnlbutton.TabIndex = 14;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(134)))), ((int)(((byte)(225)))));
            this.btnSave.Condition = "";
            this.btnSave.DatasourceForOtherInfo = null;
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Location = new System.Drawing.Point(3, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(133, 23);
            cmStatusStripHelp14.Source = null;
            cmStatusStripHelp14.Text = "";
            this.btnSave.StatusStripHelp = cmStatusStripHelp14;
            this.btnSave.TabIndex = 3;
            this.btnSave.TableName = VellaNo.Presentation.Windows.Controls.PresentationRepository.SearchFor.None;
            this.btnSave.Text = "&Generate EInvoice";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnclose
            // 
            this.btnclose.CausesValidation = false;
            this.btnclose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnclose.Location = new System.Drawing.Point(221, 3);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(56, 23);
            this.btnclose.TabIndex = 6;
            this.btnclose.Text = "&Close";
            this.btnclose.UseVisualStyleBackColor = true;
            this.btnclose.Click += new System.EventHandler(this.btncancel_Click);
            // 
            // btnrefresh
            // 
            this.btnrefresh.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(134)))), ((int)(((byte)(225)))));
            this.btnrefresh.CausesValidation = false;
            this.btnrefresh.Condition = "";
            this.btnrefresh.DatasourceForOtherInfo = null;
            this.btnrefresh.ForeColor = System.Drawing.Color.White;
            this.btnrefresh.Location = new System.Drawing.Point(142, 3);
            this.btnrefresh.Name = "btnrefresh";
            this.btnrefresh.Size = new System.Drawing.Size(72, 23);
            cmStatusStripHelp15.Source = null;
            cmStatusStripHelp15.Text = "";
            this.btnrefresh.StatusStripHelp = cmStatusStripHelp15;
            this.btnrefresh.TabIndex = 5;
            this.btnrefresh.TableName = VellaNo.Presentation.Windows.Controls.PresentationRepository.SearchFor.None;
            this.btnrefresh.Text = "&Refresh";
            this.btnrefresh.UseVisualStyleBackColor = false;
            this.btnrefresh.Click += new System.EventHandler(this.btnrefresh_Click);
            // 
            // btnCancelEinvoice
            // 
            this.btnCancelEinvoice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(134)))), ((int)(((byte)(225)))));
            this.btnCancelEinvoice.Condition = "";
            this.btnCancelEinvoice.DatasourceForOtherInfo = null;
            this.btnCancelEinvoice.ForeColor = System.Drawing.Color.White;
            this.btnCancelEinvoice.Location = new System.Drawing.Point(283, 3);
            this.btnCancelEinvoice.Name = "btnCancelEinvoice";
            this.btnCancelEinvoice.Size = new System.Drawing.Size(95, 23);
            cmStatusStripHelp16.Source = null;
            cmStatusStripHelp16.Text = "";
            this.btnCancelEinvoice.StatusStripHelp = cmStatusStripHelp16;
            this.btnCancelEinvoice.TabIndex = 7;
            this.btnCancelEinvoice.TableName = VellaNo.Presentation.Windows.Controls.PresentationRepository.SearchFor.None;
            this.btnCancelEinvoice.Text = "&Cancel EInvoice";
            this.btnCancelEinvoice.UseVisualStyleBackColor = false;
            this.btnCancelEinvoice.Click += new System.EventHandler(this.btnCancelEinvoice_Click);
            // 
            // winfEInvoice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnclose;
            this.ClientSize = new System.Drawing.Size(1055, 544);
            this.ControlBox = false;
            this.Controls.Add(this.pnlDetails);
            this.Controls.Add(this.pnlFooter);
            this.Controls.Add(this.pnlHeader);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "winfEInvoice";
            this.Text = "EInvoice Generation";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.winfEInvoiceGeneration_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.winfEInvoiceGeneration_KeyDown);

            ((System.ComponentModel.ISupportInitialize)(pvdtGridCriteria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pvdtGridSchemaDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pvdtUserWiseControlRights)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(errpErrorProvider)).EndInit();
            this.tbpnlMain.ResumeLayout(false);
            this.tbpnlMain.PerformLayout();
            this.tbpnlDateDetails.ResumeLayout(false);
            this.tbpnlDateDetails.PerformLayout();
            this.pnlHeader.ResumeLayout(false);
            this.pnlDetails.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvEInvoiceGeneration.DataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEInvoiceGeneration)).EndInit();
            this.dgvEInvoiceGeneration.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvEInvoiceGenerationDetails.DataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEInvoiceGenerationDetails)).EndInit();
            this.dgvEInvoiceGenerationDetails.ResumeLayout(false);
            this.pnlFooter.ResumeLayout(false);
            this.tbpnlbutton.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
