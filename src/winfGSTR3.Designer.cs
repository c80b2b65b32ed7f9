namespace VellaNo.Presentation.Windows.GSTIndia
{
    partial class winfGSTR3
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelp1 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
            VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelp2 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
            VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelp3 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(winfGSTR3));
            VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelp4 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
            VellaNo.Presentation.Windows.Controls.CMAutoGenerateCode cmAutoGenerateCode1 = new VellaNo.Presentation.Windows.Controls.CMAutoGenerateCode();
            VellaNo.Presentation.Windows.Controls.CMSearch cmSearch1 = new VellaNo.Presentation.Windows.Controls.CMSearch();
            VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelp5 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
            VellaNo.Presentation.Windows.Controls.ValidationOptions validationOptions1 = new VellaNo.Presentation.Windows.Controls.ValidationOptions();
            VellaNo.Presentation.Windows.Controls.CMAutoFillComboBox cmAutoFillComboBox1 = new VellaNo.Presentation.Windows.Controls.CMAutoFillComboBox();
            VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelp6 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
            VellaNo.Presentation.Windows.Controls.ValidationOptions validationOptions2 = new VellaNo.Presentation.Windows.Controls.ValidationOptions();
            VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelp7 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
            VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelp8 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
            VellaNo.Presentation.Windows.Controls.CMAutoGenerateCode cmAutoGenerateCode2 = new VellaNo.Presentation.Windows.Controls.CMAutoGenerateCode();
            VellaNo.Presentation.Windows.Controls.CMSearch cmSearch2 = new VellaNo.Presentation.Windows.Controls.CMSearch();
            VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelp9 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
            VellaNo.Presentation.Windows.Controls.ValidationOptions validationOptions3 = new VellaNo.Presentation.Windows.Controls.ValidationOptions();
            this.tlpanBottom = new System.Windows.Forms.TableLayoutPanel();
            this.btnClose = new VellaNo.Presentation.Windows.Controls.CMButton();
            this.btnRefresh = new VellaNo.Presentation.Windows.Controls.CMButton();
            this.btnUpload = new VellaNo.Presentation.Windows.Controls.CMButton();
            this.tlpanHeader = new System.Windows.Forms.TableLayoutPanel();
            this.tcGSTR3B = new VellaNo.Presentation.Windows.Controls.CMTabControl();
            this.tbpgSupplierDetails = new System.Windows.Forms.TabPage();
            this.dgvSupplierData = new VellaNo.Presentation.Windows.Controls.CMDataGridViewDescriptive();
            this.tbpgInterStateSupplierDetails = new System.Windows.Forms.TabPage();
            this.dgvInterStateSupplierDetails = new VellaNo.Presentation.Windows.Controls.CMDataGridViewDescriptive();
            this.tbpgEligibleITC = new System.Windows.Forms.TabPage();
            this.dgvEligibleITC = new VellaNo.Presentation.Windows.Controls.CMDataGridViewDescriptive();
            this.tbpgInwardSuppliesValues = new System.Windows.Forms.TabPage();
            this.tlpnlInwardSuppliesValues = new System.Windows.Forms.TableLayoutPanel();
            this.dgvInwardSupplies = new VellaNo.Presentation.Windows.Controls.CMDataGridViewDescriptive();
            this.dgvInterstAndLateFeePayable = new VellaNo.Presentation.Windows.Controls.CMDataGridViewDescriptive();
            this.btnGetData = new VellaNo.Presentation.Windows.Controls.CMButton();
            this.lblcompany = new System.Windows.Forms.Label();
            this.txtcompany = new VellaNo.Presentation.Windows.Controls.CMTextBox();
            this.lblmonth = new System.Windows.Forms.Label();
            this.cbomonth = new VellaNo.Presentation.Windows.Controls.CMComboBox();
            this.pnlHide = new System.Windows.Forms.Panel();
            this.tcSystemGSTR3B = new VellaNo.Presentation.Windows.Controls.CMTabControl();
            this.tbpgSystemSupplierDetails = new System.Windows.Forms.TabPage();
            this.dgvSystemSupplierData = new VellaNo.Presentation.Windows.Controls.CMDataGridViewDescriptive();
            this.tbpgSystemInterStateSupplierDetails = new System.Windows.Forms.TabPage();
            this.dgvSystemInterStateSupplierDetails = new VellaNo.Presentation.Windows.Controls.CMDataGridViewDescriptive();
            this.tbpgSystemEligibleITC = new System.Windows.Forms.TabPage();
            this.dgvSystemEligibleITC = new VellaNo.Presentation.Windows.Controls.CMDataGridViewDescriptive();
            this.tbpgSystemInwardSuppliesValues = new System.Windows.Forms.TabPage();
            this.tlpnlSystemInwardSuppliesValues = new System.Windows.Forms.TableLayoutPanel();
            this.dgvSystemInwardSupplies = new VellaNo.Presentation.Windows.Controls.CMDataGridViewDescriptive();
            this.dgvSystemInterstAndLateFeePayable = new VellaNo.Presentation.Windows.Controls.CMDataGridViewDescriptive();
            this.btnSystemData = new VellaNo.Presentation.Windows.Controls.CMButton();
            this.lblyear = new System.Windows.Forms.Label();
            this.lblbranch = new System.Windows.Forms.Label();
            this.nudyear = new VellaNo.Presentation.Windows.Controls.CMNumericUpDown();
            this.txtbrnach = new VellaNo.Presentation.Windows.Controls.CMTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pvdtGridCriteria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pvdtGridSchemaDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pvdtUserWiseControlRights)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errpErrorProvider)).BeginInit();
            this.tlpanBottom.SuspendLayout();
            this.tlpanHeader.SuspendLayout();
            this.tcGSTR3B.SuspendLayout();
            this.tbpgSupplierDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSupplierData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSupplierData.DataGridView)).BeginInit();
            this.dgvSupplierData.SuspendLayout();
            this.tbpgInterStateSupplierDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInterStateSupplierDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInterStateSupplierDetails.DataGridView)).BeginInit();
            this.dgvInterStateSupplierDetails.SuspendLayout();
            this.tbpgEligibleITC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEligibleITC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEligibleITC.DataGridView)).BeginInit();
            this.dgvEligibleITC.SuspendLayout();
            this.tbpgInwardSuppliesValues.SuspendLayout();
            this.tlpnlInwardSuppliesValues.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInwardSupplies)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInwardSupplies.DataGridView)).BeginInit();
            this.dgvInwardSupplies.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInterstAndLateFeePayable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInterstAndLateFeePayable.DataGridView)).BeginInit();
            this.dgvInterstAndLateFeePayable.SuspendLayout();
            this.pnlHide.SuspendLayout();
            this.tcSystemGSTR3B.SuspendLayout();
            this.tbpgSystemSupplierDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSystemSupplierData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSystemSupplierData.DataGridView)).BeginInit();
            this.dgvSystemSupplierData.SuspendLayout();
            this.tbpgSystemInterStateSupplierDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSystemInterStateSupplierDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSystemInterStateSupplierDetails.DataGridView)).BeginInit();
            this.dgvSystemInterStateSupplierDetails.SuspendLayout();
            this.tbpgSystemEligibleITC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSystemEligibleITC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSystemEligibleITC.DataGridView)).BeginInit();
            this.dgvSystemEligibleITC.SuspendLayout();
            this.tbpgSystemInwardSuppliesValues.SuspendLayout();
            this.tlpnlSystemInwardSuppliesValues.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSystemInwardSupplies)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSystemInwardSupplies.DataGridView)).BeginInit();
            this.dgvSystemInwardSupplies.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSystemInterstAndLateFeePayable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSystemInterstAndLateFeePayable.DataGridView)).BeginInit();
            this.dgvSystemInterstAndLateFeePayable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudyear)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpanBottom
            // 
            this.tlpanBottom.ColumnCount = 4;
            this.tlpanBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpanBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpanBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpanBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpanBottom.Controls.Add(this.btnClose, 0, 0);
            this.tlpanBottom.Controls.Add(this.btnRefresh, 0, 0);
            this.tlpanBottom.Controls.Add(this.btnUpload, 0, 0);
            this.tlpanBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tlpanBottom.Location = new System.Drawing.Point(0, 370);
            this.tlpanBottom.Name = "tlpanBottom";
            this.tlpanBottom.RowCount = 2;
            this.tlpanBottom.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpanBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpanBottom.Size = new System.Drawing.Size(900, 30);
            this.tlpanBottom.TabIndex = 1;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Condition = "";
            this.btnClose.DatasourceForOtherInfo = null;
            this.btnClose.Location = new System.Drawing.Point(165, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            cmStatusStripHelp1.Source = null;
            cmStatusStripHelp1.Text = "";
            this.btnClose.StatusStripHelp = cmStatusStripHelp1;
            this.btnClose.TabIndex = 2;
            this.btnClose.TableName = VellaNo.Presentation.Windows.Controls.PresentationRepository.SearchFor.NotInUse;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefresh.Condition = "";
            this.btnRefresh.DatasourceForOtherInfo = null;
            this.btnRefresh.Location = new System.Drawing.Point(84, 3);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(75, 23);
            cmStatusStripHelp2.Source = null;
            cmStatusStripHelp2.Text = "";
            this.btnRefresh.StatusStripHelp = cmStatusStripHelp2;
            this.btnRefresh.TabIndex = 1;
            this.btnRefresh.TableName = VellaNo.Presentation.Windows.Controls.PresentationRepository.SearchFor.NotInUse;
            this.btnRefresh.Text = "&Refresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnUpload
            // 
            this.btnUpload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUpload.Condition = "";
            this.btnUpload.DatasourceForOtherInfo = null;
            this.btnUpload.Location = new System.Drawing.Point(3, 3);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new System.Drawing.Size(75, 23);
            cmStatusStripHelp3.Source = null;
            cmStatusStripHelp3.Text = "";
            this.btnUpload.StatusStripHelp = cmStatusStripHelp3;
            this.btnUpload.TabIndex = 0;
            this.btnUpload.TableName = VellaNo.Presentation.Windows.Controls.PresentationRepository.SearchFor.NotInUse;
            this.btnUpload.Text = "&Upload";
            this.btnUpload.UseVisualStyleBackColor = true;
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // tlpanHeader
            // 
            this.tlpanHeader.ColumnCount = 6;
            this.tlpanHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpanHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpanHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpanHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpanHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpanHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpanHeader.Controls.Add(this.tcGSTR3B, 0, 3);
            this.tlpanHeader.Controls.Add(this.btnGetData, 4, 1);
            this.tlpanHeader.Controls.Add(this.lblcompany, 0, 0);
            this.tlpanHeader.Controls.Add(this.txtcompany, 1, 0);
            this.tlpanHeader.Controls.Add(this.lblmonth, 2, 1);
            this.tlpanHeader.Controls.Add(this.cbomonth, 3, 1);
            this.tlpanHeader.Controls.Add(this.pnlHide, 5, 0);
            this.tlpanHeader.Controls.Add(this.lblyear, 0, 1);
            this.tlpanHeader.Controls.Add(this.lblbranch, 2, 0);
            this.tlpanHeader.Controls.Add(this.nudyear, 1, 1);
            this.tlpanHeader.Controls.Add(this.txtbrnach, 3, 0);
            this.tlpanHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpanHeader.Location = new System.Drawing.Point(0, 0);
            this.tlpanHeader.Name = "tlpanHeader";
            this.tlpanHeader.RowCount = 4;
            this.tlpanHeader.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpanHeader.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpanHeader.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpanHeader.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpanHeader.Size = new System.Drawing.Size(900, 370);
            this.tlpanHeader.TabIndex = 0;
            // 
            // tcGSTR3B
            // 
            this.tlpanHeader.SetColumnSpan(this.tcGSTR3B, 6);
            this.tcGSTR3B.Controls.Add(this.tbpgSupplierDetails);
            this.tcGSTR3B.Controls.Add(this.tbpgInterStateSupplierDetails);
            this.tcGSTR3B.Controls.Add(this.tbpgEligibleITC);
            this.tcGSTR3B.Controls.Add(this.tbpgInwardSuppliesValues);
            this.tcGSTR3B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcGSTR3B.ItemSize = new System.Drawing.Size(0, 15);
            this.tcGSTR3B.Location = new System.Drawing.Point(3, 78);
            this.tcGSTR3B.Name = "tcGSTR3B";
            this.tcGSTR3B.SelectedIndex = 0;
            this.tcGSTR3B.Size = new System.Drawing.Size(894, 294);
            this.tcGSTR3B.TabIndex = 9;
            // 
            // tbpgSupplierDetails
            // 
            this.tbpgSupplierDetails.Controls.Add(this.dgvSupplierData);
            this.tbpgSupplierDetails.Location = new System.Drawing.Point(4, 19);
            this.tbpgSupplierDetails.Name = "tbpgSupplierDetails";
            this.tbpgSupplierDetails.Size = new System.Drawing.Size(886, 271);
            this.tbpgSupplierDetails.TabIndex = 0;
            this.tbpgSupplierDetails.Text = "3.1 - Supplier Details";
            this.tbpgSupplierDetails.UseVisualStyleBackColor = true;
            // 
            // dgvSupplierData
            // 
            this.dgvSupplierData.BarCodeSearch = false;
            this.dgvSupplierData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // dgvSupplierData.DataGridView
            // 
            this.dgvSupplierData.DataGridView.AllowIssueItemWithZero = true;
            this.dgvSupplierData.DataGridView.AllowUserToAddRows = false;
            this.dgvSupplierData.DataGridView.AllowUserToDeleteRows = false;
            this.dgvSupplierData.DataGridView.AllowUserToOrderColumns = false;
            this.dgvSupplierData.DataGridView.AllowUserToSortColumn = false;
            this.dgvSupplierData.DataGridView.ApplicableFormId = ((short)(0));
            this.dgvSupplierData.DataGridView.AvailableStockColumnName = "";
            this.dgvSupplierData.DataGridView.BackgroundColor = System.Drawing.Color.White;
            this.dgvSupplierData.DataGridView.BatchDetailGrid = null;
            this.dgvSupplierData.DataGridView.BatchSelectionCriteriaObj = null;
            this.dgvSupplierData.DataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvSupplierData.DataGridView.CalculateDetailsTaxStructure = false;
            this.dgvSupplierData.DataGridView.CarryForwardProvisionalExpense = true;
            this.dgvSupplierData.DataGridView.ClickOnColumnHeader = false;
            this.dgvSupplierData.DataGridView.CostGroupMasterIdForBatch = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.dgvSupplierData.DataGridView.Criteria = "";
            this.dgvSupplierData.DataGridView.CurrentlySelectedItem = null;
            this.dgvSupplierData.DataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSupplierData.DataGridView.GetSelectedCostCenterDataInBatch = false;
            this.dgvSupplierData.DataGridView.GridSchemaDetails = null;
            this.dgvSupplierData.DataGridView.GridType = VellaNo.Global.GlobalRepository.GridNames.None;
            this.dgvSupplierData.DataGridView.HaveBatchDetailsTable = true;
            this.dgvSupplierData.DataGridView.ImportFilePath = "";
            this.dgvSupplierData.DataGridView.IsLastRow = false;
            this.dgvSupplierData.DataGridView.IsSkipFormulaofExecution = false;
            this.dgvSupplierData.DataGridView.Location = new System.Drawing.Point(0, 0);
            this.dgvSupplierData.DataGridView.Margin = new System.Windows.Forms.Padding(0);
            this.dgvSupplierData.DataGridView.Name = "";
            this.dgvSupplierData.DataGridView.ParentGrid = null;
            this.dgvSupplierData.DataGridView.ParentGridNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgvSupplierData.DataGridView.ParentGridNames")));
            this.dgvSupplierData.DataGridView.PreviousDocumentDetailTableName = "";
            this.dgvSupplierData.DataGridView.SelectedBatchInViewMode = null;
            this.dgvSupplierData.DataGridView.SelectedBatchTableList = ((System.Collections.Hashtable)(resources.GetObject("dgvSupplierData.DataGridView.SelectedBatchTableList")));
            this.dgvSupplierData.DataGridView.Size = new System.Drawing.Size(882, 247);
            this.dgvSupplierData.DataGridView.StockType = VellaNo.Presentation.Windows.Controls.CMDataGridView.TypeofStock.InHand;
            this.dgvSupplierData.DataGridView.SubParentGrid = null;
            this.dgvSupplierData.DataGridView.TabIndex = 0;
            this.dgvSupplierData.DataGridView.ValidateColumnName = "";
            this.dgvSupplierData.DataGridView.ValidateColumnTypeValue = VellaNo.Presentation.Windows.Controls.CMDataGridView.ValidateColumnType._DateColumn;
            this.dgvSupplierData.DataGridView.ValidateUnitOrAlternateUnitQuantity = true;
            this.dgvSupplierData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSupplierData.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.dgvSupplierData.GridTitleAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.dgvSupplierData.GridTitleBackColor = System.Drawing.Color.Transparent;
            this.dgvSupplierData.GridTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvSupplierData.GridTitlePadding = new System.Windows.Forms.Padding(0);
            this.dgvSupplierData.GridTitleText = "3.1 Details of Outward Supplies and inward supplies liable to reverse charge";
            this.dgvSupplierData.HelpTextBackColor = System.Drawing.Color.Transparent;
            this.dgvSupplierData.HelpTextForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvSupplierData.HelpTextPanelVisible = false;
            this.dgvSupplierData.Location = new System.Drawing.Point(0, 0);
            this.dgvSupplierData.MinimumSize = new System.Drawing.Size(150, 50);
            this.dgvSupplierData.Name = "dgvSupplierData";
            this.dgvSupplierData.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // 
            // 
            this.dgvSupplierData.Panel2.BackColor = System.Drawing.Color.Transparent;
            this.dgvSupplierData.Panel2Collapsed = true;
            this.dgvSupplierData.SelectedRecordCount = "";
            this.dgvSupplierData.SetSerachText = false;
            this.dgvSupplierData.Size = new System.Drawing.Size(886, 271);
            this.dgvSupplierData.SplitterDistance = 246;
            this.dgvSupplierData.TabIndex = 0;
            // 
            // tbpgInterStateSupplierDetails
            // 
            this.tbpgInterStateSupplierDetails.Controls.Add(this.dgvInterStateSupplierDetails);
            this.tbpgInterStateSupplierDetails.Location = new System.Drawing.Point(4, 19);
            this.tbpgInterStateSupplierDetails.Name = "tbpgInterStateSupplierDetails";
            this.tbpgInterStateSupplierDetails.Size = new System.Drawing.Size(886, 271);
            this.tbpgInterStateSupplierDetails.TabIndex = 1;
            this.tbpgInterStateSupplierDetails.Text = "3.2 - Inter State Supplier Details";
            this.tbpgInterStateSupplierDetails.UseVisualStyleBackColor = true;
            // 
            // dgvInterStateSupplierDetails
            // 
            this.dgvInterStateSupplierDetails.BarCodeSearch = false;
            this.dgvInterStateSupplierDetails.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // dgvInterStateSupplierDetails.DataGridView
            // 
            this.dgvInterStateSupplierDetails.DataGridView.AllowIssueItemWithZero = true;
            this.dgvInterStateSupplierDetails.DataGridView.AllowUserToAddRows = false;
            this.dgvInterStateSupplierDetails.DataGridView.AllowUserToDeleteRows = false;
            this.dgvInterStateSupplierDetails.DataGridView.AllowUserToOrderColumns = false;
            this.dgvInterStateSupplierDetails.DataGridView.AllowUserToSortColumn = false;
            this.dgvInterStateSupplierDetails.DataGridView.ApplicableFormId = ((short)(0));
            this.dgvInterStateSupplierDetails.DataGridView.AvailableStockColumnName = "";
            this.dgvInterStateSupplierDetails.DataGridView.BackgroundColor = System.Drawing.Color.White;
            this.dgvInterStateSupplierDetails.DataGridView.BatchDetailGrid = null;
            this.dgvInterStateSupplierDetails.DataGridView.BatchSelectionCriteriaObj = null;
            this.dgvInterStateSupplierDetails.DataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvInterStateSupplierDetails.DataGridView.CalculateDetailsTaxStructure = false;
            this.dgvInterStateSupplierDetails.DataGridView.CarryForwardProvisionalExpense = true;
            this.dgvInterStateSupplierDetails.DataGridView.ClickOnColumnHeader = false;
            this.dgvInterStateSupplierDetails.DataGridView.CostGroupMasterIdForBatch = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.dgvInterStateSupplierDetails.DataGridView.Criteria = "";
            this.dgvInterStateSupplierDetails.DataGridView.CurrentlySelectedItem = null;
            this.dgvInterStateSupplierDetails.DataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvInterStateSupplierDetails.DataGridView.GetSelectedCostCenterDataInBatch = false;
            this.dgvInterStateSupplierDetails.DataGridView.GridSchemaDetails = null;
            this.dgvInterStateSupplierDetails.DataGridView.GridType = VellaNo.Global.GlobalRepository.GridNames.None;
            this.dgvInterStateSupplierDetails.DataGridView.HaveBatchDetailsTable = true;
            this.dgvInterStateSupplierDetails.DataGridView.ImportFilePath = "";
            this.dgvInterStateSupplierDetails.DataGridView.IsLastRow = false;
            this.dgvInterStateSupplierDetails.DataGridView.IsSkipFormulaofExecution = false;
            this.dgvInterStateSupplierDetails.DataGridView.Location = new System.Drawing.Point(0, 0);
            this.dgvInterStateSupplierDetails.DataGridView.Margin = new System.Windows.Forms.Padding(0);
            this.dgvInterStateSupplierDetails.DataGridView.Name = "";
            this.dgvInterStateSupplierDetails.DataGridView.ParentGrid = null;
            this.dgvInterStateSupplierDetails.DataGridView.ParentGridNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgvInterStateSupplierDetails.DataGridView.ParentGridNames")));
            this.dgvInterStateSupplierDetails.DataGridView.PreviousDocumentDetailTableName = "";
            this.dgvInterStateSupplierDetails.DataGridView.SelectedBatchInViewMode = null;
            this.dgvInterStateSupplierDetails.DataGridView.SelectedBatchTableList = ((System.Collections.Hashtable)(resources.GetObject("dgvInterStateSupplierDetails.DataGridView.SelectedBatchTableList")));
            this.dgvInterStateSupplierDetails.DataGridView.Size = new System.Drawing.Size(882, 247);
            this.dgvInterStateSupplierDetails.DataGridView.StockType = VellaNo.Presentation.Windows.Controls.CMDataGridView.TypeofStock.InHand;
            this.dgvInterStateSupplierDetails.DataGridView.SubParentGrid = null;
            this.dgvInterStateSupplierDetails.DataGridView.TabIndex = 0;
            this.dgvInterStateSupplierDetails.DataGridView.ValidateColumnName = "";
            this.dgvInterStateSupplierDetails.DataGridView.ValidateColumnTypeValue = VellaNo.Presentation.Windows.Controls.CMDataGridView.ValidateColumnType._DateColumn;
            this.dgvInterStateSupplierDetails.DataGridView.ValidateUnitOrAlternateUnitQuantity = true;
            this.dgvInterStateSupplierDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvInterStateSupplierDetails.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.dgvInterStateSupplierDetails.GridTitleAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.dgvInterStateSupplierDetails.GridTitleBackColor = System.Drawing.Color.Transparent;
            this.dgvInterStateSupplierDetails.GridTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvInterStateSupplierDetails.GridTitlePadding = new System.Windows.Forms.Padding(0);
            this.dgvInterStateSupplierDetails.GridTitleText = "3.2  Of the supplies shown in 3.1 (a), details of inter-state supplies made to unr" +
    "egistered persons, composition taxable person and UIN holders";
            this.dgvInterStateSupplierDetails.HelpTextBackColor = System.Drawing.Color.Transparent;
            this.dgvInterStateSupplierDetails.HelpTextForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvInterStateSupplierDetails.HelpTextPanelVisible = false;
            this.dgvInterStateSupplierDetails.Location = new System.Drawing.Point(0, 0);
            this.dgvInterStateSupplierDetails.MinimumSize = new System.Drawing.Size(150, 50);
            this.dgvInterStateSupplierDetails.Name = "dgvInterStateSupplierDetails";
            this.dgvInterStateSupplierDetails.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // 
            // 
            this.dgvInterStateSupplierDetails.Panel2.BackColor = System.Drawing.Color.Transparent;
            this.dgvInterStateSupplierDetails.Panel2Collapsed = true;
            this.dgvInterStateSupplierDetails.SelectedRecordCount = "";
            this.dgvInterStateSupplierDetails.SetSerachText = false;
            this.dgvInterStateSupplierDetails.Size = new System.Drawing.Size(886, 271);
            this.dgvInterStateSupplierDetails.SplitterDistance = 246;
            this.dgvInterStateSupplierDetails.TabIndex = 0;
            // 
            // tbpgEligibleITC
            // 
            this.tbpgEligibleITC.Controls.Add(this.dgvEligibleITC);
            this.tbpgEligibleITC.Location = new System.Drawing.Point(4, 19);
            this.tbpgEligibleITC.Name = "tbpgEligibleITC";
            this.tbpgEligibleITC.Padding = new System.Windows.Forms.Padding(3);
            this.tbpgEligibleITC.Size = new System.Drawing.Size(886, 271);
            this.tbpgEligibleITC.TabIndex = 2;
            this.tbpgEligibleITC.Text = "4. Eligible ITC";
            this.tbpgEligibleITC.UseVisualStyleBackColor = true;
            // 
            // dgvEligibleITC
            // 
            this.dgvEligibleITC.BarCodeSearch = false;
            this.dgvEligibleITC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // dgvEligibleITC.DataGridView
            // 
            this.dgvEligibleITC.DataGridView.AllowIssueItemWithZero = true;
            this.dgvEligibleITC.DataGridView.AllowUserToAddRows = false;
            this.dgvEligibleITC.DataGridView.AllowUserToDeleteRows = false;
            this.dgvEligibleITC.DataGridView.AllowUserToOrderColumns = false;
            this.dgvEligibleITC.DataGridView.AllowUserToSortColumn = false;
            this.dgvEligibleITC.DataGridView.ApplicableFormId = ((short)(0));
            this.dgvEligibleITC.DataGridView.AvailableStockColumnName = "";
            this.dgvEligibleITC.DataGridView.BackgroundColor = System.Drawing.Color.White;
            this.dgvEligibleITC.DataGridView.BatchDetailGrid = null;
            this.dgvEligibleITC.DataGridView.BatchSelectionCriteriaObj = null;
            this.dgvEligibleITC.DataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvEligibleITC.DataGridView.CalculateDetailsTaxStructure = false;
            this.dgvEligibleITC.DataGridView.CarryForwardProvisionalExpense = true;
            this.dgvEligibleITC.DataGridView.ClickOnColumnHeader = false;
            this.dgvEligibleITC.DataGridView.CostGroupMasterIdForBatch = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.dgvEligibleITC.DataGridView.Criteria = "";
            this.dgvEligibleITC.DataGridView.CurrentlySelectedItem = null;
            this.dgvEligibleITC.DataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvEligibleITC.DataGridView.GetSelectedCostCenterDataInBatch = false;
            this.dgvEligibleITC.DataGridView.GridSchemaDetails = null;
            this.dgvEligibleITC.DataGridView.GridType = VellaNo.Global.GlobalRepository.GridNames.None;
            this.dgvEligibleITC.DataGridView.HaveBatchDetailsTable = true;
            this.dgvEligibleITC.DataGridView.ImportFilePath = "";
            this.dgvEligibleITC.DataGridView.IsLastRow = false;
            this.dgvEligibleITC.DataGridView.IsSkipFormulaofExecution = false;
            this.dgvEligibleITC.DataGridView.Location = new System.Drawing.Point(0, 0);
            this.dgvEligibleITC.DataGridView.Margin = new System.Windows.Forms.Padding(0);
            this.dgvEligibleITC.DataGridView.Name = "";
            this.dgvEligibleITC.DataGridView.ParentGrid = null;
            this.dgvEligibleITC.DataGridView.ParentGridNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgvEligibleITC.DataGridView.ParentGridNames")));
            this.dgvEligibleITC.DataGridView.PreviousDocumentDetailTableName = "";
            this.dgvEligibleITC.DataGridView.SelectedBatchInViewMode = null;
            this.dgvEligibleITC.DataGridView.SelectedBatchTableList = ((System.Collections.Hashtable)(resources.GetObject("dgvEligibleITC.DataGridView.SelectedBatchTableList")));
            this.dgvEligibleITC.DataGridView.Size = new System.Drawing.Size(876, 241);
            this.dgvEligibleITC.DataGridView.StockType = VellaNo.Presentation.Windows.Controls.CMDataGridView.TypeofStock.InHand;
            this.dgvEligibleITC.DataGridView.SubParentGrid = null;
            this.dgvEligibleITC.DataGridView.TabIndex = 0;
            this.dgvEligibleITC.DataGridView.ValidateColumnName = "";
            this.dgvEligibleITC.DataGridView.ValidateColumnTypeValue = VellaNo.Presentation.Windows.Controls.CMDataGridView.ValidateColumnType._DateColumn;
            this.dgvEligibleITC.DataGridView.ValidateUnitOrAlternateUnitQuantity = true;
            this.dgvEligibleITC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvEligibleITC.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.dgvEligibleITC.GridTitleAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.dgvEligibleITC.GridTitleBackColor = System.Drawing.Color.Transparent;
            this.dgvEligibleITC.GridTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvEligibleITC.GridTitlePadding = new System.Windows.Forms.Padding(0);
            this.dgvEligibleITC.GridTitleText = "4. Eligible ITC";
            this.dgvEligibleITC.HelpTextBackColor = System.Drawing.Color.Transparent;
            this.dgvEligibleITC.HelpTextForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvEligibleITC.HelpTextPanelVisible = false;
            this.dgvEligibleITC.Location = new System.Drawing.Point(3, 3);
            this.dgvEligibleITC.MinimumSize = new System.Drawing.Size(150, 50);
            this.dgvEligibleITC.Name = "dgvEligibleITC";
            this.dgvEligibleITC.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // 
            // 
            this.dgvEligibleITC.Panel2.BackColor = System.Drawing.Color.Transparent;
            this.dgvEligibleITC.Panel2Collapsed = true;
            this.dgvEligibleITC.SelectedRecordCount = "";
            this.dgvEligibleITC.SetSerachText = false;
            this.dgvEligibleITC.Size = new System.Drawing.Size(880, 265);
            this.dgvEligibleITC.SplitterDistance = 240;
            this.dgvEligibleITC.TabIndex = 0;
            // 
            // tbpgInwardSuppliesValues
            // 
            this.tbpgInwardSuppliesValues.Controls.Add(this.tlpnlInwardSuppliesValues);
            this.tbpgInwardSuppliesValues.Location = new System.Drawing.Point(4, 19);
            this.tbpgInwardSuppliesValues.Name = "tbpgInwardSuppliesValues";
            this.tbpgInwardSuppliesValues.Padding = new System.Windows.Forms.Padding(3);
            this.tbpgInwardSuppliesValues.Size = new System.Drawing.Size(886, 271);
            this.tbpgInwardSuppliesValues.TabIndex = 3;
            this.tbpgInwardSuppliesValues.Text = "5 - Inward Supplies Values";
            this.tbpgInwardSuppliesValues.UseVisualStyleBackColor = true;
            // 
            // tlpnlInwardSuppliesValues
            // 
            this.tlpnlInwardSuppliesValues.ColumnCount = 1;
            this.tlpnlInwardSuppliesValues.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpnlInwardSuppliesValues.Controls.Add(this.dgvInwardSupplies, 0, 0);
            this.tlpnlInwardSuppliesValues.Controls.Add(this.dgvInterstAndLateFeePayable, 0, 1);
            this.tlpnlInwardSuppliesValues.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpnlInwardSuppliesValues.Location = new System.Drawing.Point(3, 3);
            this.tlpnlInwardSuppliesValues.Name = "tlpnlInwardSuppliesValues";
            this.tlpnlInwardSuppliesValues.RowCount = 2;
            this.tlpnlInwardSuppliesValues.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpnlInwardSuppliesValues.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpnlInwardSuppliesValues.Size = new System.Drawing.Size(880, 265);
            this.tlpnlInwardSuppliesValues.TabIndex = 0;
            // 
            // dgvInwardSupplies
            // 
            this.dgvInwardSupplies.BarCodeSearch = false;
            this.dgvInwardSupplies.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // dgvInwardSupplies.DataGridView
            // 
            this.dgvInwardSupplies.DataGridView.AllowIssueItemWithZero = true;
            this.dgvInwardSupplies.DataGridView.AllowUserToAddRows = false;
            this.dgvInwardSupplies.DataGridView.AllowUserToDeleteRows = false;
            this.dgvInwardSupplies.DataGridView.AllowUserToOrderColumns = false;
            this.dgvInwardSupplies.DataGridView.AllowUserToSortColumn = false;
            this.dgvInwardSupplies.DataGridView.ApplicableFormId = ((short)(0));
            this.dgvInwardSupplies.DataGridView.AvailableStockColumnName = "";
            this.dgvInwardSupplies.DataGridView.BackgroundColor = System.Drawing.Color.White;
            this.dgvInwardSupplies.DataGridView.BatchDetailGrid = null;
            this.dgvInwardSupplies.DataGridView.BatchSelectionCriteriaObj = null;
            this.dgvInwardSupplies.DataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvInwardSupplies.DataGridView.CalculateDetailsTaxStructure = false;
            this.dgvInwardSupplies.DataGridView.CarryForwardProvisionalExpense = true;
            this.dgvInwardSupplies.DataGridView.ClickOnColumnHeader = false;
            this.dgvInwardSupplies.DataGridView.CostGroupMasterIdForBatch = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.dgvInwardSupplies.DataGridView.Criteria = "";
            this.dgvInwardSupplies.DataGridView.CurrentlySelectedItem = null;
            this.dgvInwardSupplies.DataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvInwardSupplies.DataGridView.GetSelectedCostCenterDataInBatch = false;
            this.dgvInwardSupplies.DataGridView.GridSchemaDetails = null;
            this.dgvInwardSupplies.DataGridView.GridType = VellaNo.Global.GlobalRepository.GridNames.None;
            this.dgvInwardSupplies.DataGridView.HaveBatchDetailsTable = true;
            this.dgvInwardSupplies.DataGridView.ImportFilePath = "";
            this.dgvInwardSupplies.DataGridView.IsLastRow = false;
            this.dgvInwardSupplies.DataGridView.IsSkipFormulaofExecution = false;
            this.dgvInwardSupplies.DataGridView.Location = new System.Drawing.Point(0, 0);
            this.dgvInwardSupplies.DataGridView.Margin = new System.Windows.Forms.Padding(0);
            this.dgvInwardSupplies.DataGridView.Name = "";
            this.dgvInwardSupplies.DataGridView.ParentGrid = null;
            this.dgvInwardSupplies.DataGridView.ParentGridNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgvInwardSupplies.DataGridView.ParentGridNames")));
            this.dgvInwardSupplies.DataGridView.PreviousDocumentDetailTableName = "";
            this.dgvInwardSupplies.DataGridView.SelectedBatchInViewMode = null;
            this.dgvInwardSupplies.DataGridView.SelectedBatchTableList = ((System.Collections.Hashtable)(resources.GetObject("dgvInwardSupplies.DataGridView.SelectedBatchTableList")));
            this.dgvInwardSupplies.DataGridView.Size = new System.Drawing.Size(870, 102);
            this.dgvInwardSupplies.DataGridView.StockType = VellaNo.Presentation.Windows.Controls.CMDataGridView.TypeofStock.InHand;
            this.dgvInwardSupplies.DataGridView.SubParentGrid = null;
            this.dgvInwardSupplies.DataGridView.TabIndex = 0;
            this.dgvInwardSupplies.DataGridView.ValidateColumnName = "";
            this.dgvInwardSupplies.DataGridView.ValidateColumnTypeValue = VellaNo.Presentation.Windows.Controls.CMDataGridView.ValidateColumnType._DateColumn;
            this.dgvInwardSupplies.DataGridView.ValidateUnitOrAlternateUnitQuantity = true;
            this.dgvInwardSupplies.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvInwardSupplies.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.dgvInwardSupplies.GridTitleAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.dgvInwardSupplies.GridTitleBackColor = System.Drawing.Color.Transparent;
            this.dgvInwardSupplies.GridTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvInwardSupplies.GridTitlePadding = new System.Windows.Forms.Padding(0);
            this.dgvInwardSupplies.GridTitleText = "5. Values of exempt, Nil-rated and non-GST inward supplies";
            this.dgvInwardSupplies.HelpTextBackColor = System.Drawing.Color.Transparent;
            this.dgvInwardSupplies.HelpTextForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvInwardSupplies.HelpTextPanelVisible = false;
            this.dgvInwardSupplies.Location = new System.Drawing.Point(3, 3);
            this.dgvInwardSupplies.MinimumSize = new System.Drawing.Size(150, 50);
            this.dgvInwardSupplies.Name = "dgvInwardSupplies";
            this.dgvInwardSupplies.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // 
            // 
            this.dgvInwardSupplies.Panel2.BackColor = System.Drawing.Color.Transparent;
            this.dgvInwardSupplies.Panel2Collapsed = true;
            this.dgvInwardSupplies.SelectedRecordCount = "";
            this.dgvInwardSupplies.SetSerachText = false;
            this.dgvInwardSupplies.Size = new System.Drawing.Size(874, 126);
            this.dgvInwardSupplies.SplitterDistance = 101;
            this.dgvInwardSupplies.TabIndex = 0;
            // 
            // dgvInterstAndLateFeePayable
            // 
            this.dgvInterstAndLateFeePayable.BarCodeSearch = false;
            this.dgvInterstAndLateFeePayable.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // dgvInterstAndLateFeePayable.DataGridView
            // 
            this.dgvInterstAndLateFeePayable.DataGridView.AllowIssueItemWithZero = true;
            this.dgvInterstAndLateFeePayable.DataGridView.AllowUserToAddRows = false;
            this.dgvInterstAndLateFeePayable.DataGridView.AllowUserToDeleteRows = false;
            this.dgvInterstAndLateFeePayable.DataGridView.AllowUserToOrderColumns = false;
            this.dgvInterstAndLateFeePayable.DataGridView.AllowUserToSortColumn = false;
            this.dgvInterstAndLateFeePayable.DataGridView.ApplicableFormId = ((short)(0));
            this.dgvInterstAndLateFeePayable.DataGridView.AvailableStockColumnName = "";
            this.dgvInterstAndLateFeePayable.DataGridView.BackgroundColor = System.Drawing.Color.White;
            this.dgvInterstAndLateFeePayable.DataGridView.BatchDetailGrid = null;
            this.dgvInterstAndLateFeePayable.DataGridView.BatchSelectionCriteriaObj = null;
            this.dgvInterstAndLateFeePayable.DataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvInterstAndLateFeePayable.DataGridView.CalculateDetailsTaxStructure = false;
            this.dgvInterstAndLateFeePayable.DataGridView.CarryForwardProvisionalExpense = true;
            this.dgvInterstAndLateFeePayable.DataGridView.ClickOnColumnHeader = false;
            this.dgvInterstAndLateFeePayable.DataGridView.CostGroupMasterIdForBatch = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.dgvInterstAndLateFeePayable.DataGridView.Criteria = "";
            this.dgvInterstAndLateFeePayable.DataGridView.CurrentlySelectedItem = null;
            this.dgvInterstAndLateFeePayable.DataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvInterstAndLateFeePayable.DataGridView.GetSelectedCostCenterDataInBatch = false;
            this.dgvInterstAndLateFeePayable.DataGridView.GridSchemaDetails = null;
            this.dgvInterstAndLateFeePayable.DataGridView.GridType = VellaNo.Global.GlobalRepository.GridNames.None;
            this.dgvInterstAndLateFeePayable.DataGridView.HaveBatchDetailsTable = true;
            this.dgvInterstAndLateFeePayable.DataGridView.ImportFilePath = "";
            this.dgvInterstAndLateFeePayable.DataGridView.IsLastRow = false;
            this.dgvInterstAndLateFeePayable.DataGridView.IsSkipFormulaofExecution = false;
            this.dgvInterstAndLateFeePayable.DataGridView.Location = new System.Drawing.Point(0, 0);
            this.dgvInterstAndLateFeePayable.DataGridView.Margin = new System.Windows.Forms.Padding(0);
            this.dgvInterstAndLateFeePayable.DataGridView.Name = "";
            this.dgvInterstAndLateFeePayable.DataGridView.ParentGrid = null;
            this.dgvInterstAndLateFeePayable.DataGridView.ParentGridNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgvInterstAndLateFeePayable.DataGridView.ParentGridNames")));
            this.dgvInterstAndLateFeePayable.DataGridView.PreviousDocumentDetailTableName = "";
            this.dgvInterstAndLateFeePayable.DataGridView.SelectedBatchInViewMode = null;
            this.dgvInterstAndLateFeePayable.DataGridView.SelectedBatchTableList = ((System.Collections.Hashtable)(resources.GetObject("dgvInterstAndLateFeePayable.DataGridView.SelectedBatchTableList")));
            this.dgvInterstAndLateFeePayable.DataGridView.Size = new System.Drawing.Size(870, 103);
            this.dgvInterstAndLateFeePayable.DataGridView.StockType = VellaNo.Presentation.Windows.Controls.CMDataGridView.TypeofStock.InHand;
            this.dgvInterstAndLateFeePayable.DataGridView.SubParentGrid = null;
            this.dgvInterstAndLateFeePayable.DataGridView.TabIndex = 0;
            this.dgvInterstAndLateFeePayable.DataGridView.ValidateColumnName = "";
            this.dgvInterstAndLateFeePayable.DataGridView.ValidateColumnTypeValue = VellaNo.Presentation.Windows.Controls.CMDataGridView.ValidateColumnType._DateColumn;
            this.dgvInterstAndLateFeePayable.DataGridView.ValidateUnitOrAlternateUnitQuantity = true;
            this.dgvInterstAndLateFeePayable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvInterstAndLateFeePayable.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.dgvInterstAndLateFeePayable.GridTitleAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.dgvInterstAndLateFeePayable.GridTitleBackColor = System.Drawing.Color.Transparent;
            this.dgvInterstAndLateFeePayable.GridTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvInterstAndLateFeePayable.GridTitlePadding = new System.Windows.Forms.Padding(0);
            this.dgvInterstAndLateFeePayable.GridTitleText = "5.1 Interest && late fee payable";
            this.dgvInterstAndLateFeePayable.HelpTextBackColor = System.Drawing.Color.Transparent;
            this.dgvInterstAndLateFeePayable.HelpTextForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvInterstAndLateFeePayable.HelpTextPanelVisible = false;
            this.dgvInterstAndLateFeePayable.Location = new System.Drawing.Point(3, 135);
            this.dgvInterstAndLateFeePayable.MinimumSize = new System.Drawing.Size(150, 50);
            this.dgvInterstAndLateFeePayable.Name = "dgvInterstAndLateFeePayable";
            this.dgvInterstAndLateFeePayable.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // 
            // 
            this.dgvInterstAndLateFeePayable.Panel2.BackColor = System.Drawing.Color.Transparent;
            this.dgvInterstAndLateFeePayable.Panel2Collapsed = true;
            this.dgvInterstAndLateFeePayable.SelectedRecordCount = "";
            this.dgvInterstAndLateFeePayable.SetSerachText = false;
            this.dgvInterstAndLateFeePayable.Size = new System.Drawing.Size(874, 127);
            this.dgvInterstAndLateFeePayable.SplitterDistance = 102;
            this.dgvInterstAndLateFeePayable.TabIndex = 1;
            // 
            // btnGetData
            // 
            this.btnGetData.Condition = "";
            this.btnGetData.DatasourceForOtherInfo = null;
            this.btnGetData.Location = new System.Drawing.Point(647, 29);
            this.btnGetData.Name = "btnGetData";
            this.btnGetData.Size = new System.Drawing.Size(75, 23);
            cmStatusStripHelp4.Source = null;
            cmStatusStripHelp4.Text = "";
            this.btnGetData.StatusStripHelp = cmStatusStripHelp4;
            this.btnGetData.TabIndex = 8;
            this.btnGetData.TableName = VellaNo.Presentation.Windows.Controls.PresentationRepository.SearchFor.NotInUse;
            this.btnGetData.Text = "&Get Data";
            this.btnGetData.UseVisualStyleBackColor = true;
            this.btnGetData.Click += new System.EventHandler(this.btnGetGSTR3BProtalData_Click);
            // 
            // lblcompany
            // 
            this.lblcompany.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblcompany.AutoSize = true;
            this.lblcompany.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.errpErrorProvider.SetIconAlignment(this.lblcompany, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.lblcompany.Location = new System.Drawing.Point(3, 6);
            this.lblcompany.Name = "lblcompany";
            this.lblcompany.Size = new System.Drawing.Size(51, 13);
            this.lblcompany.TabIndex = 0;
            this.lblcompany.Text = "C&ompany";
            this.lblcompany.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtcompany
            // 
            this.txtcompany.AllowAllWorkOrderProcess = false;
            this.txtcompany.AllowBlankInNumeric = false;
            this.txtcompany.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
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
            this.txtcompany.ItemMasterIdForSearchBatchNo = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtcompany.Location = new System.Drawing.Point(60, 3);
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
            this.txtcompany.ShowToolTip = true;
            this.txtcompany.Size = new System.Drawing.Size(264, 20);
            this.txtcompany.SqlQuery = "";
            cmStatusStripHelp5.Source = null;
            cmStatusStripHelp5.Text = "";
            this.txtcompany.StatusStripHelp = cmStatusStripHelp5;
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
            // 
            // lblmonth
            // 
            this.lblmonth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblmonth.AutoSize = true;
            this.lblmonth.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblmonth.Location = new System.Drawing.Point(330, 34);
            this.lblmonth.Name = "lblmonth";
            this.lblmonth.Size = new System.Drawing.Size(41, 13);
            this.lblmonth.TabIndex = 6;
            this.lblmonth.Text = "&Month";
            // 
            // cbomonth
            // 
            this.cbomonth.AllowEmptyField = true;
            this.cbomonth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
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
            this.cbomonth.Location = new System.Drawing.Point(377, 30);
            this.cbomonth.Name = "cbomonth";
            this.cbomonth.ReCalculateBasedOnDefaultValue = false;
            this.cbomonth.SearchCondition = "";
            this.cbomonth.ShowToolTip = false;
            this.cbomonth.Size = new System.Drawing.Size(264, 21);
            this.cbomonth.SqlQuery = "";
            cmStatusStripHelp6.Source = null;
            cmStatusStripHelp6.Text = "";
            this.cbomonth.StatusStripHelp = cmStatusStripHelp6;
            this.cbomonth.TabIndex = 7;
            validationOptions2.Precision = ((short)(15));
            validationOptions2.RestictionKeysData = "";
            validationOptions2.Scale = ((short)(0));
            this.cbomonth.TypeOfEntry = validationOptions2;
            this.cbomonth.UserWiseDisabled = false;
            this.cbomonth.ValueChangedOfControl = false;
            this.cbomonth.WeighbridgeSetupId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // pnlHide
            // 
            this.pnlHide.Controls.Add(this.tcSystemGSTR3B);
            this.pnlHide.Controls.Add(this.btnSystemData);
            this.pnlHide.Location = new System.Drawing.Point(728, 3);
            this.pnlHide.Name = "pnlHide";
            this.tlpanHeader.SetRowSpan(this.pnlHide, 3);
            this.pnlHide.Size = new System.Drawing.Size(160, 48);
            this.pnlHide.TabIndex = 10;
            this.pnlHide.Visible = false;
            // 
            // tcSystemGSTR3B
            // 
            this.tcSystemGSTR3B.Controls.Add(this.tbpgSystemSupplierDetails);
            this.tcSystemGSTR3B.Controls.Add(this.tbpgSystemInterStateSupplierDetails);
            this.tcSystemGSTR3B.Controls.Add(this.tbpgSystemEligibleITC);
            this.tcSystemGSTR3B.Controls.Add(this.tbpgSystemInwardSuppliesValues);
            this.tcSystemGSTR3B.ItemSize = new System.Drawing.Size(0, 15);
            this.tcSystemGSTR3B.Location = new System.Drawing.Point(13, 32);
            this.tcSystemGSTR3B.Name = "tcSystemGSTR3B";
            this.tcSystemGSTR3B.SelectedIndex = 0;
            this.tcSystemGSTR3B.Size = new System.Drawing.Size(1018, 419);
            this.tcSystemGSTR3B.TabIndex = 3;
            // 
            // tbpgSystemSupplierDetails
            // 
            this.tbpgSystemSupplierDetails.Controls.Add(this.dgvSystemSupplierData);
            this.tbpgSystemSupplierDetails.Location = new System.Drawing.Point(4, 19);
            this.tbpgSystemSupplierDetails.Name = "tbpgSystemSupplierDetails";
            this.tbpgSystemSupplierDetails.Size = new System.Drawing.Size(1010, 396);
            this.tbpgSystemSupplierDetails.TabIndex = 0;
            this.tbpgSystemSupplierDetails.Text = "3.1 - Supplier Details";
            this.tbpgSystemSupplierDetails.UseVisualStyleBackColor = true;
            // 
            // dgvSystemSupplierData
            // 
            this.dgvSystemSupplierData.BarCodeSearch = false;
            this.dgvSystemSupplierData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // dgvSystemSupplierData.DataGridView
            // 
            this.dgvSystemSupplierData.DataGridView.AllowIssueItemWithZero = true;
            this.dgvSystemSupplierData.DataGridView.AllowUserToAddRows = false;
            this.dgvSystemSupplierData.DataGridView.AllowUserToDeleteRows = false;
            this.dgvSystemSupplierData.DataGridView.AllowUserToOrderColumns = false;
            this.dgvSystemSupplierData.DataGridView.AllowUserToSortColumn = false;
            this.dgvSystemSupplierData.DataGridView.ApplicableFormId = ((short)(0));
            this.dgvSystemSupplierData.DataGridView.AvailableStockColumnName = "";
            this.dgvSystemSupplierData.DataGridView.BackgroundColor = System.Drawing.Color.White;
            this.dgvSystemSupplierData.DataGridView.BatchDetailGrid = null;
            this.dgvSystemSupplierData.DataGridView.BatchSelectionCriteriaObj = null;
            this.dgvSystemSupplierData.DataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvSystemSupplierData.DataGridView.CalculateDetailsTaxStructure = false;
            this.dgvSystemSupplierData.DataGridView.CarryForwardProvisionalExpense = true;
            this.dgvSystemSupplierData.DataGridView.ClickOnColumnHeader = false;
            this.dgvSystemSupplierData.DataGridView.CostGroupMasterIdForBatch = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.dgvSystemSupplierData.DataGridView.Criteria = "";
            this.dgvSystemSupplierData.DataGridView.CurrentlySelectedItem = null;
            this.dgvSystemSupplierData.DataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSystemSupplierData.DataGridView.GetSelectedCostCenterDataInBatch = false;
            this.dgvSystemSupplierData.DataGridView.GridSchemaDetails = null;
            this.dgvSystemSupplierData.DataGridView.GridType = VellaNo.Global.GlobalRepository.GridNames.None;
            this.dgvSystemSupplierData.DataGridView.HaveBatchDetailsTable = true;
            this.dgvSystemSupplierData.DataGridView.ImportFilePath = "";
            this.dgvSystemSupplierData.DataGridView.IsLastRow = false;
            this.dgvSystemSupplierData.DataGridView.IsSkipFormulaofExecution = false;
            this.dgvSystemSupplierData.DataGridView.Location = new System.Drawing.Point(0, 0);
            this.dgvSystemSupplierData.DataGridView.Margin = new System.Windows.Forms.Padding(0);
            this.dgvSystemSupplierData.DataGridView.Name = "";
            this.dgvSystemSupplierData.DataGridView.ParentGrid = null;
            this.dgvSystemSupplierData.DataGridView.ParentGridNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgvSystemSupplierData.DataGridView.ParentGridNames")));
            this.dgvSystemSupplierData.DataGridView.PreviousDocumentDetailTableName = "";
            this.dgvSystemSupplierData.DataGridView.SelectedBatchInViewMode = null;
            this.dgvSystemSupplierData.DataGridView.SelectedBatchTableList = ((System.Collections.Hashtable)(resources.GetObject("dgvSystemSupplierData.DataGridView.SelectedBatchTableList")));
            this.dgvSystemSupplierData.DataGridView.Size = new System.Drawing.Size(1006, 372);
            this.dgvSystemSupplierData.DataGridView.StockType = VellaNo.Presentation.Windows.Controls.CMDataGridView.TypeofStock.InHand;
            this.dgvSystemSupplierData.DataGridView.SubParentGrid = null;
            this.dgvSystemSupplierData.DataGridView.TabIndex = 0;
            this.dgvSystemSupplierData.DataGridView.ValidateColumnName = "";
            this.dgvSystemSupplierData.DataGridView.ValidateColumnTypeValue = VellaNo.Presentation.Windows.Controls.CMDataGridView.ValidateColumnType._DateColumn;
            this.dgvSystemSupplierData.DataGridView.ValidateUnitOrAlternateUnitQuantity = true;
            this.dgvSystemSupplierData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSystemSupplierData.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.dgvSystemSupplierData.GridTitleAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.dgvSystemSupplierData.GridTitleBackColor = System.Drawing.Color.Transparent;
            this.dgvSystemSupplierData.GridTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvSystemSupplierData.GridTitlePadding = new System.Windows.Forms.Padding(0);
            this.dgvSystemSupplierData.GridTitleText = "3.1 Details of Outward Supplies and inward supplies liable to reverse charge";
            this.dgvSystemSupplierData.HelpTextBackColor = System.Drawing.Color.Transparent;
            this.dgvSystemSupplierData.HelpTextForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvSystemSupplierData.HelpTextPanelVisible = false;
            this.dgvSystemSupplierData.Location = new System.Drawing.Point(0, 0);
            this.dgvSystemSupplierData.MinimumSize = new System.Drawing.Size(150, 50);
            this.dgvSystemSupplierData.Name = "dgvSystemSupplierData";
            this.dgvSystemSupplierData.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // 
            // 
            this.dgvSystemSupplierData.Panel2.BackColor = System.Drawing.Color.Transparent;
            this.dgvSystemSupplierData.Panel2Collapsed = true;
            this.dgvSystemSupplierData.SelectedRecordCount = "";
            this.dgvSystemSupplierData.SetSerachText = false;
            this.dgvSystemSupplierData.Size = new System.Drawing.Size(1010, 396);
            this.dgvSystemSupplierData.SplitterDistance = 346;
            this.dgvSystemSupplierData.TabIndex = 0;
            // 
            // tbpgSystemInterStateSupplierDetails
            // 
            this.tbpgSystemInterStateSupplierDetails.Controls.Add(this.dgvSystemInterStateSupplierDetails);
            this.tbpgSystemInterStateSupplierDetails.Location = new System.Drawing.Point(4, 19);
            this.tbpgSystemInterStateSupplierDetails.Name = "tbpgSystemInterStateSupplierDetails";
            this.tbpgSystemInterStateSupplierDetails.Size = new System.Drawing.Size(1010, 396);
            this.tbpgSystemInterStateSupplierDetails.TabIndex = 1;
            this.tbpgSystemInterStateSupplierDetails.Text = "3.2 - Inter State Supplier Details";
            this.tbpgSystemInterStateSupplierDetails.UseVisualStyleBackColor = true;
            // 
            // dgvSystemInterStateSupplierDetails
            // 
            this.dgvSystemInterStateSupplierDetails.BarCodeSearch = false;
            this.dgvSystemInterStateSupplierDetails.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // dgvSystemInterStateSupplierDetails.DataGridView
            // 
            this.dgvSystemInterStateSupplierDetails.DataGridView.AllowIssueItemWithZero = true;
            this.dgvSystemInterStateSupplierDetails.DataGridView.AllowUserToAddRows = false;
            this.dgvSystemInterStateSupplierDetails.DataGridView.AllowUserToDeleteRows = false;
            this.dgvSystemInterStateSupplierDetails.DataGridView.AllowUserToOrderColumns = false;
            this.dgvSystemInterStateSupplierDetails.DataGridView.AllowUserToSortColumn = false;
            this.dgvSystemInterStateSupplierDetails.DataGridView.ApplicableFormId = ((short)(0));
            this.dgvSystemInterStateSupplierDetails.DataGridView.AvailableStockColumnName = "";
            this.dgvSystemInterStateSupplierDetails.DataGridView.BackgroundColor = System.Drawing.Color.White;
            this.dgvSystemInterStateSupplierDetails.DataGridView.BatchDetailGrid = null;
            this.dgvSystemInterStateSupplierDetails.DataGridView.BatchSelectionCriteriaObj = null;
            this.dgvSystemInterStateSupplierDetails.DataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvSystemInterStateSupplierDetails.DataGridView.CalculateDetailsTaxStructure = false;
            this.dgvSystemInterStateSupplierDetails.DataGridView.CarryForwardProvisionalExpense = true;
            this.dgvSystemInterStateSupplierDetails.DataGridView.ClickOnColumnHeader = false;
            this.dgvSystemInterStateSupplierDetails.DataGridView.CostGroupMasterIdForBatch = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.dgvSystemInterStateSupplierDetails.DataGridView.Criteria = "";
            this.dgvSystemInterStateSupplierDetails.DataGridView.CurrentlySelectedItem = null;
            this.dgvSystemInterStateSupplierDetails.DataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSystemInterStateSupplierDetails.DataGridView.GetSelectedCostCenterDataInBatch = false;
            this.dgvSystemInterStateSupplierDetails.DataGridView.GridSchemaDetails = null;
            this.dgvSystemInterStateSupplierDetails.DataGridView.GridType = VellaNo.Global.GlobalRepository.GridNames.None;
            this.dgvSystemInterStateSupplierDetails.DataGridView.HaveBatchDetailsTable = true;
            this.dgvSystemInterStateSupplierDetails.DataGridView.ImportFilePath = "";
            this.dgvSystemInterStateSupplierDetails.DataGridView.IsLastRow = false;
            this.dgvSystemInterStateSupplierDetails.DataGridView.IsSkipFormulaofExecution = false;
            this.dgvSystemInterStateSupplierDetails.DataGridView.Location = new System.Drawing.Point(0, 0);
            this.dgvSystemInterStateSupplierDetails.DataGridView.Margin = new System.Windows.Forms.Padding(0);
            this.dgvSystemInterStateSupplierDetails.DataGridView.Name = "";
            this.dgvSystemInterStateSupplierDetails.DataGridView.ParentGrid = null;
            this.dgvSystemInterStateSupplierDetails.DataGridView.ParentGridNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgvSystemInterStateSupplierDetails.DataGridView.ParentGridNames")));
            this.dgvSystemInterStateSupplierDetails.DataGridView.PreviousDocumentDetailTableName = "";
            this.dgvSystemInterStateSupplierDetails.DataGridView.SelectedBatchInViewMode = null;
            this.dgvSystemInterStateSupplierDetails.DataGridView.SelectedBatchTableList = ((System.Collections.Hashtable)(resources.GetObject("dgvSystemInterStateSupplierDetails.DataGridView.SelectedBatchTableList")));
            this.dgvSystemInterStateSupplierDetails.DataGridView.Size = new System.Drawing.Size(1006, 372);
            this.dgvSystemInterStateSupplierDetails.DataGridView.StockType = VellaNo.Presentation.Windows.Controls.CMDataGridView.TypeofStock.InHand;
            this.dgvSystemInterStateSupplierDetails.DataGridView.SubParentGrid = null;
            this.dgvSystemInterStateSupplierDetails.DataGridView.TabIndex = 0;
            this.dgvSystemInterStateSupplierDetails.DataGridView.ValidateColumnName = "";
            this.dgvSystemInterStateSupplierDetails.DataGridView.ValidateColumnTypeValue = VellaNo.Presentation.Windows.Controls.CMDataGridView.ValidateColumnType._DateColumn;
            this.dgvSystemInterStateSupplierDetails.DataGridView.ValidateUnitOrAlternateUnitQuantity = true;
            this.dgvSystemInterStateSupplierDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSystemInterStateSupplierDetails.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.dgvSystemInterStateSupplierDetails.GridTitleAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.dgvSystemInterStateSupplierDetails.GridTitleBackColor = System.Drawing.Color.Transparent;
            this.dgvSystemInterStateSupplierDetails.GridTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvSystemInterStateSupplierDetails.GridTitlePadding = new System.Windows.Forms.Padding(0);
            this.dgvSystemInterStateSupplierDetails.GridTitleText = "3.2  Of the supplies shown in 3.1 (a), details of inter-state supplies made to unr" +
    "egistered persons, composition taxable person and UIN holders";
            this.dgvSystemInterStateSupplierDetails.HelpTextBackColor = System.Drawing.Color.Transparent;
            this.dgvSystemInterStateSupplierDetails.HelpTextForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvSystemInterStateSupplierDetails.HelpTextPanelVisible = false;
            this.dgvSystemInterStateSupplierDetails.Location = new System.Drawing.Point(0, 0);
            this.dgvSystemInterStateSupplierDetails.MinimumSize = new System.Drawing.Size(150, 50);
            this.dgvSystemInterStateSupplierDetails.Name = "dgvSystemInterStateSupplierDetails";
            this.dgvSystemInterStateSupplierDetails.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // 
            // 
            this.dgvSystemInterStateSupplierDetails.Panel2.BackColor = System.Drawing.Color.Transparent;
            this.dgvSystemInterStateSupplierDetails.Panel2Collapsed = true;
            this.dgvSystemInterStateSupplierDetails.SelectedRecordCount = "";
            this.dgvSystemInterStateSupplierDetails.SetSerachText = false;
            this.dgvSystemInterStateSupplierDetails.Size = new System.Drawing.Size(1010, 396);
            this.dgvSystemInterStateSupplierDetails.SplitterDistance = 346;
            this.dgvSystemInterStateSupplierDetails.TabIndex = 0;
            // 
            // tbpgSystemEligibleITC
            // 
            this.tbpgSystemEligibleITC.Controls.Add(this.dgvSystemEligibleITC);
            this.tbpgSystemEligibleITC.Location = new System.Drawing.Point(4, 19);
            this.tbpgSystemEligibleITC.Name = "tbpgSystemEligibleITC";
            this.tbpgSystemEligibleITC.Padding = new System.Windows.Forms.Padding(3);
            this.tbpgSystemEligibleITC.Size = new System.Drawing.Size(1010, 396);
            this.tbpgSystemEligibleITC.TabIndex = 2;
            this.tbpgSystemEligibleITC.Text = "4. Eligible ITC";
            this.tbpgSystemEligibleITC.UseVisualStyleBackColor = true;
            // 
            // dgvSystemEligibleITC
            // 
            this.dgvSystemEligibleITC.BarCodeSearch = false;
            this.dgvSystemEligibleITC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // dgvSystemEligibleITC.DataGridView
            // 
            this.dgvSystemEligibleITC.DataGridView.AllowIssueItemWithZero = true;
            this.dgvSystemEligibleITC.DataGridView.AllowUserToAddRows = false;
            this.dgvSystemEligibleITC.DataGridView.AllowUserToDeleteRows = false;
            this.dgvSystemEligibleITC.DataGridView.AllowUserToOrderColumns = false;
            this.dgvSystemEligibleITC.DataGridView.AllowUserToSortColumn = false;
            this.dgvSystemEligibleITC.DataGridView.ApplicableFormId = ((short)(0));
            this.dgvSystemEligibleITC.DataGridView.AvailableStockColumnName = "";
            this.dgvSystemEligibleITC.DataGridView.BackgroundColor = System.Drawing.Color.White;
            this.dgvSystemEligibleITC.DataGridView.BatchDetailGrid = null;
            this.dgvSystemEligibleITC.DataGridView.BatchSelectionCriteriaObj = null;
            this.dgvSystemEligibleITC.DataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvSystemEligibleITC.DataGridView.CalculateDetailsTaxStructure = false;
            this.dgvSystemEligibleITC.DataGridView.CarryForwardProvisionalExpense = true;
            this.dgvSystemEligibleITC.DataGridView.ClickOnColumnHeader = false;
            this.dgvSystemEligibleITC.DataGridView.CostGroupMasterIdForBatch = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.dgvSystemEligibleITC.DataGridView.Criteria = "";
            this.dgvSystemEligibleITC.DataGridView.CurrentlySelectedItem = null;
            this.dgvSystemEligibleITC.DataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSystemEligibleITC.DataGridView.GetSelectedCostCenterDataInBatch = false;
            this.dgvSystemEligibleITC.DataGridView.GridSchemaDetails = null;
            this.dgvSystemEligibleITC.DataGridView.GridType = VellaNo.Global.GlobalRepository.GridNames.None;
            this.dgvSystemEligibleITC.DataGridView.HaveBatchDetailsTable = true;
            this.dgvSystemEligibleITC.DataGridView.ImportFilePath = "";
            this.dgvSystemEligibleITC.DataGridView.IsLastRow = false;
            this.dgvSystemEligibleITC.DataGridView.IsSkipFormulaofExecution = false;
            this.dgvSystemEligibleITC.DataGridView.Location = new System.Drawing.Point(0, 0);
            this.dgvSystemEligibleITC.DataGridView.Margin = new System.Windows.Forms.Padding(0);
            this.dgvSystemEligibleITC.DataGridView.Name = "";
            this.dgvSystemEligibleITC.DataGridView.ParentGrid = null;
            this.dgvSystemEligibleITC.DataGridView.ParentGridNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgvSystemEligibleITC.DataGridView.ParentGridNames")));
            this.dgvSystemEligibleITC.DataGridView.PreviousDocumentDetailTableName = "";
            this.dgvSystemEligibleITC.DataGridView.SelectedBatchInViewMode = null;
            this.dgvSystemEligibleITC.DataGridView.SelectedBatchTableList = ((System.Collections.Hashtable)(resources.GetObject("dgvSystemEligibleITC.DataGridView.SelectedBatchTableList")));
            this.dgvSystemEligibleITC.DataGridView.Size = new System.Drawing.Size(1000, 366);
            this.dgvSystemEligibleITC.DataGridView.StockType = VellaNo.Presentation.Windows.Controls.CMDataGridView.TypeofStock.InHand;
            this.dgvSystemEligibleITC.DataGridView.SubParentGrid = null;
            this.dgvSystemEligibleITC.DataGridView.TabIndex = 0;
            this.dgvSystemEligibleITC.DataGridView.ValidateColumnName = "";
            this.dgvSystemEligibleITC.DataGridView.ValidateColumnTypeValue = VellaNo.Presentation.Windows.Controls.CMDataGridView.ValidateColumnType._DateColumn;
            this.dgvSystemEligibleITC.DataGridView.ValidateUnitOrAlternateUnitQuantity = true;
            this.dgvSystemEligibleITC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSystemEligibleITC.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.dgvSystemEligibleITC.GridTitleAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.dgvSystemEligibleITC.GridTitleBackColor = System.Drawing.Color.Transparent;
            this.dgvSystemEligibleITC.GridTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvSystemEligibleITC.GridTitlePadding = new System.Windows.Forms.Padding(0);
            this.dgvSystemEligibleITC.GridTitleText = "4. Eligible ITC";
            this.dgvSystemEligibleITC.HelpTextBackColor = System.Drawing.Color.Transparent;
            this.dgvSystemEligibleITC.HelpTextForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvSystemEligibleITC.HelpTextPanelVisible = false;
            this.dgvSystemEligibleITC.Location = new System.Drawing.Point(3, 3);
            this.dgvSystemEligibleITC.MinimumSize = new System.Drawing.Size(150, 50);
            this.dgvSystemEligibleITC.Name = "dgvSystemEligibleITC";
            this.dgvSystemEligibleITC.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // 
            // 
            this.dgvSystemEligibleITC.Panel2.BackColor = System.Drawing.Color.Transparent;
            this.dgvSystemEligibleITC.Panel2Collapsed = true;
            this.dgvSystemEligibleITC.SelectedRecordCount = "";
            this.dgvSystemEligibleITC.SetSerachText = false;
            this.dgvSystemEligibleITC.Size = new System.Drawing.Size(1004, 390);
            this.dgvSystemEligibleITC.SplitterDistance = 340;
            this.dgvSystemEligibleITC.TabIndex = 0;
            // 
            // tbpgSystemInwardSuppliesValues
            // 
            this.tbpgSystemInwardSuppliesValues.Controls.Add(this.tlpnlSystemInwardSuppliesValues);
            this.tbpgSystemInwardSuppliesValues.Location = new System.Drawing.Point(4, 19);
            this.tbpgSystemInwardSuppliesValues.Name = "tbpgSystemInwardSuppliesValues";
            this.tbpgSystemInwardSuppliesValues.Padding = new System.Windows.Forms.Padding(3);
            this.tbpgSystemInwardSuppliesValues.Size = new System.Drawing.Size(1010, 396);
            this.tbpgSystemInwardSuppliesValues.TabIndex = 3;
            this.tbpgSystemInwardSuppliesValues.Text = "5 - Inward Supplies Values";
            this.tbpgSystemInwardSuppliesValues.UseVisualStyleBackColor = true;
            // 
            // tlpnlSystemInwardSuppliesValues
            // 
            this.tlpnlSystemInwardSuppliesValues.ColumnCount = 1;
            this.tlpnlSystemInwardSuppliesValues.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpnlSystemInwardSuppliesValues.Controls.Add(this.dgvSystemInwardSupplies, 0, 0);
            this.tlpnlSystemInwardSuppliesValues.Controls.Add(this.dgvSystemInterstAndLateFeePayable, 0, 1);
            this.tlpnlSystemInwardSuppliesValues.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpnlSystemInwardSuppliesValues.Location = new System.Drawing.Point(3, 3);
            this.tlpnlSystemInwardSuppliesValues.Name = "tlpnlSystemInwardSuppliesValues";
            this.tlpnlSystemInwardSuppliesValues.RowCount = 2;
            this.tlpnlSystemInwardSuppliesValues.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpnlSystemInwardSuppliesValues.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpnlSystemInwardSuppliesValues.Size = new System.Drawing.Size(1004, 390);
            this.tlpnlSystemInwardSuppliesValues.TabIndex = 0;
            // 
            // dgvSystemInwardSupplies
            // 
            this.dgvSystemInwardSupplies.BarCodeSearch = false;
            this.dgvSystemInwardSupplies.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // dgvSystemInwardSupplies.DataGridView
            // 
            this.dgvSystemInwardSupplies.DataGridView.AllowIssueItemWithZero = true;
            this.dgvSystemInwardSupplies.DataGridView.AllowUserToAddRows = false;
            this.dgvSystemInwardSupplies.DataGridView.AllowUserToDeleteRows = false;
            this.dgvSystemInwardSupplies.DataGridView.AllowUserToOrderColumns = false;
            this.dgvSystemInwardSupplies.DataGridView.AllowUserToSortColumn = false;
            this.dgvSystemInwardSupplies.DataGridView.ApplicableFormId = ((short)(0));
            this.dgvSystemInwardSupplies.DataGridView.AvailableStockColumnName = "";
            this.dgvSystemInwardSupplies.DataGridView.BackgroundColor = System.Drawing.Color.White;
            this.dgvSystemInwardSupplies.DataGridView.BatchDetailGrid = null;
            this.dgvSystemInwardSupplies.DataGridView.BatchSelectionCriteriaObj = null;
            this.dgvSystemInwardSupplies.DataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvSystemInwardSupplies.DataGridView.CalculateDetailsTaxStructure = false;
            this.dgvSystemInwardSupplies.DataGridView.CarryForwardProvisionalExpense = true;
            this.dgvSystemInwardSupplies.DataGridView.ClickOnColumnHeader = false;
            this.dgvSystemInwardSupplies.DataGridView.CostGroupMasterIdForBatch = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.dgvSystemInwardSupplies.DataGridView.Criteria = "";
            this.dgvSystemInwardSupplies.DataGridView.CurrentlySelectedItem = null;
            this.dgvSystemInwardSupplies.DataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSystemInwardSupplies.DataGridView.GetSelectedCostCenterDataInBatch = false;
            this.dgvSystemInwardSupplies.DataGridView.GridSchemaDetails = null;
            this.dgvSystemInwardSupplies.DataGridView.GridType = VellaNo.Global.GlobalRepository.GridNames.None;
            this.dgvSystemInwardSupplies.DataGridView.HaveBatchDetailsTable = true;
            this.dgvSystemInwardSupplies.DataGridView.ImportFilePath = "";
            this.dgvSystemInwardSupplies.DataGridView.IsLastRow = false;
            this.dgvSystemInwardSupplies.DataGridView.IsSkipFormulaofExecution = false;
            this.dgvSystemInwardSupplies.DataGridView.Location = new System.Drawing.Point(0, 0);
            this.dgvSystemInwardSupplies.DataGridView.Margin = new System.Windows.Forms.Padding(0);
            this.dgvSystemInwardSupplies.DataGridView.Name = "";
            this.dgvSystemInwardSupplies.DataGridView.ParentGrid = null;
            this.dgvSystemInwardSupplies.DataGridView.ParentGridNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgvSystemInwardSupplies.DataGridView.ParentGridNames")));
            this.dgvSystemInwardSupplies.DataGridView.PreviousDocumentDetailTableName = "";
            this.dgvSystemInwardSupplies.DataGridView.SelectedBatchInViewMode = null;
            this.dgvSystemInwardSupplies.DataGridView.SelectedBatchTableList = ((System.Collections.Hashtable)(resources.GetObject("dgvSystemInwardSupplies.DataGridView.SelectedBatchTableList")));
            this.dgvSystemInwardSupplies.DataGridView.Size = new System.Drawing.Size(994, 165);
            this.dgvSystemInwardSupplies.DataGridView.StockType = VellaNo.Presentation.Windows.Controls.CMDataGridView.TypeofStock.InHand;
            this.dgvSystemInwardSupplies.DataGridView.SubParentGrid = null;
            this.dgvSystemInwardSupplies.DataGridView.TabIndex = 0;
            this.dgvSystemInwardSupplies.DataGridView.ValidateColumnName = "";
            this.dgvSystemInwardSupplies.DataGridView.ValidateColumnTypeValue = VellaNo.Presentation.Windows.Controls.CMDataGridView.ValidateColumnType._DateColumn;
            this.dgvSystemInwardSupplies.DataGridView.ValidateUnitOrAlternateUnitQuantity = true;
            this.dgvSystemInwardSupplies.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSystemInwardSupplies.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.dgvSystemInwardSupplies.GridTitleAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.dgvSystemInwardSupplies.GridTitleBackColor = System.Drawing.Color.Transparent;
            this.dgvSystemInwardSupplies.GridTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvSystemInwardSupplies.GridTitlePadding = new System.Windows.Forms.Padding(0);
            this.dgvSystemInwardSupplies.GridTitleText = "5. Values of exempt, Nil-rated and non-GST inward supplies";
            this.dgvSystemInwardSupplies.HelpTextBackColor = System.Drawing.Color.Transparent;
            this.dgvSystemInwardSupplies.HelpTextForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvSystemInwardSupplies.HelpTextPanelVisible = false;
            this.dgvSystemInwardSupplies.Location = new System.Drawing.Point(3, 3);
            this.dgvSystemInwardSupplies.MinimumSize = new System.Drawing.Size(150, 50);
            this.dgvSystemInwardSupplies.Name = "dgvSystemInwardSupplies";
            this.dgvSystemInwardSupplies.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // 
            // 
            this.dgvSystemInwardSupplies.Panel2.BackColor = System.Drawing.Color.Transparent;
            this.dgvSystemInwardSupplies.Panel2Collapsed = true;
            this.dgvSystemInwardSupplies.SelectedRecordCount = "";
            this.dgvSystemInwardSupplies.SetSerachText = false;
            this.dgvSystemInwardSupplies.Size = new System.Drawing.Size(998, 189);
            this.dgvSystemInwardSupplies.SplitterDistance = 139;
            this.dgvSystemInwardSupplies.TabIndex = 0;
            // 
            // dgvSystemInterstAndLateFeePayable
            // 
            this.dgvSystemInterstAndLateFeePayable.BarCodeSearch = false;
            this.dgvSystemInterstAndLateFeePayable.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // dgvSystemInterstAndLateFeePayable.DataGridView
            // 
            this.dgvSystemInterstAndLateFeePayable.DataGridView.AllowIssueItemWithZero = true;
            this.dgvSystemInterstAndLateFeePayable.DataGridView.AllowUserToAddRows = false;
            this.dgvSystemInterstAndLateFeePayable.DataGridView.AllowUserToDeleteRows = false;
            this.dgvSystemInterstAndLateFeePayable.DataGridView.AllowUserToOrderColumns = false;
            this.dgvSystemInterstAndLateFeePayable.DataGridView.AllowUserToSortColumn = false;
            this.dgvSystemInterstAndLateFeePayable.DataGridView.ApplicableFormId = ((short)(0));
            this.dgvSystemInterstAndLateFeePayable.DataGridView.AvailableStockColumnName = "";
            this.dgvSystemInterstAndLateFeePayable.DataGridView.BackgroundColor = System.Drawing.Color.White;
            this.dgvSystemInterstAndLateFeePayable.DataGridView.BatchDetailGrid = null;
            this.dgvSystemInterstAndLateFeePayable.DataGridView.BatchSelectionCriteriaObj = null;
            this.dgvSystemInterstAndLateFeePayable.DataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvSystemInterstAndLateFeePayable.DataGridView.CalculateDetailsTaxStructure = false;
            this.dgvSystemInterstAndLateFeePayable.DataGridView.CarryForwardProvisionalExpense = true;
            this.dgvSystemInterstAndLateFeePayable.DataGridView.ClickOnColumnHeader = false;
            this.dgvSystemInterstAndLateFeePayable.DataGridView.CostGroupMasterIdForBatch = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.dgvSystemInterstAndLateFeePayable.DataGridView.Criteria = "";
            this.dgvSystemInterstAndLateFeePayable.DataGridView.CurrentlySelectedItem = null;
            this.dgvSystemInterstAndLateFeePayable.DataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSystemInterstAndLateFeePayable.DataGridView.GetSelectedCostCenterDataInBatch = false;
            this.dgvSystemInterstAndLateFeePayable.DataGridView.GridSchemaDetails = null;
            this.dgvSystemInterstAndLateFeePayable.DataGridView.GridType = VellaNo.Global.GlobalRepository.GridNames.None;
            this.dgvSystemInterstAndLateFeePayable.DataGridView.HaveBatchDetailsTable = true;
            this.dgvSystemInterstAndLateFeePayable.DataGridView.ImportFilePath = "";
            this.dgvSystemInterstAndLateFeePayable.DataGridView.IsLastRow = false;
            this.dgvSystemInterstAndLateFeePayable.DataGridView.IsSkipFormulaofExecution = false;
            this.dgvSystemInterstAndLateFeePayable.DataGridView.Location = new System.Drawing.Point(0, 0);
            this.dgvSystemInterstAndLateFeePayable.DataGridView.Margin = new System.Windows.Forms.Padding(0);
            this.dgvSystemInterstAndLateFeePayable.DataGridView.Name = "";
            this.dgvSystemInterstAndLateFeePayable.DataGridView.ParentGrid = null;
            this.dgvSystemInterstAndLateFeePayable.DataGridView.ParentGridNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgvSystemInterstAndLateFeePayable.DataGridView.ParentGridNames")));
            this.dgvSystemInterstAndLateFeePayable.DataGridView.PreviousDocumentDetailTableName = "";
            this.dgvSystemInterstAndLateFeePayable.DataGridView.SelectedBatchInViewMode = null;
            this.dgvSystemInterstAndLateFeePayable.DataGridView.SelectedBatchTableList = ((System.Collections.Hashtable)(resources.GetObject("dgvSystemInterstAndLateFeePayable.DataGridView.SelectedBatchTableList")));
            this.dgvSystemInterstAndLateFeePayable.DataGridView.Size = new System.Drawing.Size(994, 165);
            this.dgvSystemInterstAndLateFeePayable.DataGridView.StockType = VellaNo.Presentation.Windows.Controls.CMDataGridView.TypeofStock.InHand;
            this.dgvSystemInterstAndLateFeePayable.DataGridView.SubParentGrid = null;
            this.dgvSystemInterstAndLateFeePayable.DataGridView.TabIndex = 0;
            this.dgvSystemInterstAndLateFeePayable.DataGridView.ValidateColumnName = "";
            this.dgvSystemInterstAndLateFeePayable.DataGridView.ValidateColumnTypeValue = VellaNo.Presentation.Windows.Controls.CMDataGridView.ValidateColumnType._DateColumn;
            this.dgvSystemInterstAndLateFeePayable.DataGridView.ValidateUnitOrAlternateUnitQuantity = true;
            this.dgvSystemInterstAndLateFeePayable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSystemInterstAndLateFeePayable.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.dgvSystemInterstAndLateFeePayable.GridTitleAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.dgvSystemInterstAndLateFeePayable.GridTitleBackColor = System.Drawing.Color.Transparent;
            this.dgvSystemInterstAndLateFeePayable.GridTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvSystemInterstAndLateFeePayable.GridTitlePadding = new System.Windows.Forms.Padding(0);
            this.dgvSystemInterstAndLateFeePayable.GridTitleText = "5.1 Interest && late fee payable";
            this.dgvSystemInterstAndLateFeePayable.HelpTextBackColor = System.Drawing.Color.Transparent;
            this.dgvSystemInterstAndLateFeePayable.HelpTextForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvSystemInterstAndLateFeePayable.HelpTextPanelVisible = false;
            this.dgvSystemInterstAndLateFeePayable.Location = new System.Drawing.Point(3, 198);
            this.dgvSystemInterstAndLateFeePayable.MinimumSize = new System.Drawing.Size(150, 50);
            this.dgvSystemInterstAndLateFeePayable.Name = "dgvSystemInterstAndLateFeePayable";
            this.dgvSystemInterstAndLateFeePayable.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // 
            // 
            this.dgvSystemInterstAndLateFeePayable.Panel2.BackColor = System.Drawing.Color.Transparent;
            this.dgvSystemInterstAndLateFeePayable.Panel2Collapsed = true;
            this.dgvSystemInterstAndLateFeePayable.SelectedRecordCount = "";
            this.dgvSystemInterstAndLateFeePayable.SetSerachText = false;
            this.dgvSystemInterstAndLateFeePayable.Size = new System.Drawing.Size(998, 189);
            this.dgvSystemInterstAndLateFeePayable.SplitterDistance = 139;
            this.dgvSystemInterstAndLateFeePayable.TabIndex = 1;
            // 
            // btnSystemData
            // 
            this.btnSystemData.Condition = "";
            this.btnSystemData.DatasourceForOtherInfo = null;
            this.btnSystemData.Location = new System.Drawing.Point(13, 3);
            this.btnSystemData.Name = "btnSystemData";
            this.btnSystemData.Size = new System.Drawing.Size(100, 23);
            cmStatusStripHelp7.Source = null;
            cmStatusStripHelp7.Text = "";
            this.btnSystemData.StatusStripHelp = cmStatusStripHelp7;
            this.btnSystemData.TabIndex = 2;
            this.btnSystemData.TableName = VellaNo.Presentation.Windows.Controls.PresentationRepository.SearchFor.NotInUse;
            this.btnSystemData.Text = "Get System &Data";
            this.btnSystemData.UseVisualStyleBackColor = true;
            this.btnSystemData.Click += new System.EventHandler(this.btnGetData_Click);
            // 
            // lblyear
            // 
            this.lblyear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblyear.AutoSize = true;
            this.lblyear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblyear.Location = new System.Drawing.Point(3, 34);
            this.lblyear.Name = "lblyear";
            this.lblyear.Size = new System.Drawing.Size(51, 13);
            this.lblyear.TabIndex = 4;
            this.lblyear.Text = "&Year";
            // 
            // lblbranch
            // 
            this.lblbranch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblbranch.AutoSize = true;
            this.lblbranch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblbranch.Location = new System.Drawing.Point(330, 6);
            this.lblbranch.Name = "lblbranch";
            this.lblbranch.Size = new System.Drawing.Size(41, 13);
            this.lblbranch.TabIndex = 2;
            this.lblbranch.Text = "&Branch";
            // 
            // nudyear
            // 
            this.nudyear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.nudyear.GotoNextControlWithEnterKey = true;
            this.nudyear.Location = new System.Drawing.Point(60, 30);
            this.nudyear.Name = "nudyear";
            this.nudyear.Size = new System.Drawing.Size(264, 20);
            cmStatusStripHelp8.Source = null;
            cmStatusStripHelp8.Text = "";
            this.nudyear.StatusStripHelp = cmStatusStripHelp8;
            this.nudyear.TabIndex = 5;
            // 
            // txtbrnach
            // 
            this.txtbrnach.AllowAllWorkOrderProcess = false;
            this.txtbrnach.AllowBlankInNumeric = false;
            this.txtbrnach.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtbrnach.ApplyRestriction = true;
            cmAutoGenerateCode2.Condition = "";
            this.txtbrnach.AutoGenerateCode = cmAutoGenerateCode2;
            this.txtbrnach.BackColor = System.Drawing.Color.LightSkyBlue;
            this.txtbrnach.CodePrefix = "";
            this.txtbrnach.ConsiderReProcess = false;
            this.txtbrnach.ControlSettings = false;
            this.txtbrnach.ControlWiseSettingId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtbrnach.DocumentDetailsId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtbrnach.IsFirstProcess = false;
            this.txtbrnach.IsProcessIssueWorkOrderGrid = false;
            this.txtbrnach.ItemMasterIdForSearchBatchNo = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtbrnach.Location = new System.Drawing.Point(377, 3);
            this.txtbrnach.MRSAgainstWorkOrderId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtbrnach.Name = "txtbrnach";
            this.txtbrnach.OtherBranchGodownMasterId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtbrnach.ProcessMasterId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtbrnach.ReCalculateBasedOnDefaultValue = false;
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
            cmSearch2.Source = VellaNo.Presentation.Windows.Controls.PresentationRepository.SearchFor.GodownMaster;
            this.txtbrnach.Search = cmSearch2;
            this.txtbrnach.SearchByEquipment = "";
            this.txtbrnach.SearchCriteria = "";
            this.txtbrnach.SearchForBatchNo = false;
            this.txtbrnach.SearchProcessAsPerWorkOrder = false;
            this.txtbrnach.ShowToolTip = true;
            this.txtbrnach.Size = new System.Drawing.Size(264, 20);
            this.txtbrnach.SqlQuery = "";
            cmStatusStripHelp9.Source = null;
            cmStatusStripHelp9.Text = "";
            this.txtbrnach.StatusStripHelp = cmStatusStripHelp9;
            this.txtbrnach.TabIndex = 3;
            this.txtbrnach.ToolTipText = "";
            validationOptions3.Precision = ((short)(15));
            validationOptions3.RestictionKeysData = "";
            validationOptions3.Scale = ((short)(0));
            this.txtbrnach.TypeOfEntry = validationOptions3;
            this.txtbrnach.UserWiseDisabled = false;
            this.txtbrnach.ValueChangedOfControl = false;
            this.txtbrnach.WeighbridgeSetupId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtbrnach.WorkOrderDetailsId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtbrnach.WorkOrderId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtbrnach.WorkOrderRaisedDetailsId = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // winfGSTR3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 400);
            this.Controls.Add(this.tlpanHeader);
            this.Controls.Add(this.tlpanBottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "winfGSTR3";
            this.Text = "GSTR3B";
            this.Load += new System.EventHandler(this.winfGSTR3_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pvdtGridCriteria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pvdtGridSchemaDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pvdtUserWiseControlRights)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errpErrorProvider)).EndInit();
            this.tlpanBottom.ResumeLayout(false);
            this.tlpanHeader.ResumeLayout(false);
            this.tlpanHeader.PerformLayout();
            this.tcGSTR3B.ResumeLayout(false);
            this.tbpgSupplierDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSupplierData.DataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSupplierData)).EndInit();
            this.dgvSupplierData.ResumeLayout(false);
            this.tbpgInterStateSupplierDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInterStateSupplierDetails.DataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInterStateSupplierDetails)).EndInit();
            this.dgvInterStateSupplierDetails.ResumeLayout(false);
            this.tbpgEligibleITC.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvEligibleITC.DataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEligibleITC)).EndInit();
            this.dgvEligibleITC.ResumeLayout(false);
            this.tbpgInwardSuppliesValues.ResumeLayout(false);
            this.tlpnlInwardSuppliesValues.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInwardSupplies.DataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInwardSupplies)).EndInit();
            this.dgvInwardSupplies.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInterstAndLateFeePayable.DataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInterstAndLateFeePayable)).EndInit();
            this.dgvInterstAndLateFeePayable.ResumeLayout(false);
            this.pnlHide.ResumeLayout(false);
            this.tcSystemGSTR3B.ResumeLayout(false);
            this.tbpgSystemSupplierDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSystemSupplierData.DataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSystemSupplierData)).EndInit();
            this.dgvSystemSupplierData.ResumeLayout(false);
            this.tbpgSystemInterStateSupplierDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSystemInterStateSupplierDetails.DataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSystemInterStateSupplierDetails)).EndInit();
            this.dgvSystemInterStateSupplierDetails.ResumeLayout(false);
            this.tbpgSystemEligibleITC.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSystemEligibleITC.DataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSystemEligibleITC)).EndInit();
            this.dgvSystemEligibleITC.ResumeLayout(false);
            this.tbpgSystemInwardSuppliesValues.ResumeLayout(false);
            this.tlpnlSystemInwardSuppliesValues.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSystemInwardSupplies.DataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSystemInwardSupplies)).EndInit();
            this.dgvSystemInwardSupplies.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSystemInterstAndLateFeePayable.DataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSystemInterstAndLateFeePayable)).EndInit();
            this.dgvSystemInterstAndLateFeePayable.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudyear)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpanBottom;
        private Controls.CMButton btnUpload;
        private System.Windows.Forms.TableLayoutPanel tlpanHeader;
        private System.Windows.Forms.Label lblcompany;
        private Controls.CMTextBox txtcompany;
        private Controls.CMTextBox txtbrnach;
        private System.Windows.Forms.Label lblbranch;
        private Controls.CMNumericUpDown nudyear;
        private Controls.CMButton btnGetData;
        private System.Windows.Forms.Label lblyear;
        private Controls.CMComboBox cbomonth;
        private System.Windows.Forms.Label lblmonth;
        private Controls.CMButton btnClose;
        private Controls.CMButton btnRefresh;
        private Controls.CMButton btnSystemData;
        private System.Windows.Forms.Panel pnlHide;
        private Controls.CMTabControl tcGSTR3B;
        private System.Windows.Forms.TabPage tbpgSupplierDetails;
        private System.Windows.Forms.TabPage tbpgInterStateSupplierDetails;
        private System.Windows.Forms.TabPage tbpgEligibleITC;
        private System.Windows.Forms.TabPage tbpgInwardSuppliesValues;
        private System.Windows.Forms.TableLayoutPanel tlpnlInwardSuppliesValues;
        private Controls.CMDataGridViewDescriptive dgvInwardSupplies;
        private Controls.CMDataGridViewDescriptive dgvInterstAndLateFeePayable;
        private Controls.CMDataGridViewDescriptive dgvEligibleITC;
        private Controls.CMDataGridViewDescriptive dgvInterStateSupplierDetails;
        private Controls.CMDataGridViewDescriptive dgvSupplierData;
        private Controls.CMTabControl tcSystemGSTR3B;
        private System.Windows.Forms.TabPage tbpgSystemSupplierDetails;
        private Controls.CMDataGridViewDescriptive dgvSystemSupplierData;
        private System.Windows.Forms.TabPage tbpgSystemInterStateSupplierDetails;
        private Controls.CMDataGridViewDescriptive dgvSystemInterStateSupplierDetails;
        private System.Windows.Forms.TabPage tbpgSystemEligibleITC;
        private Controls.CMDataGridViewDescriptive dgvSystemEligibleITC;
        private System.Windows.Forms.TabPage tbpgSystemInwardSuppliesValues;
        private System.Windows.Forms.TableLayoutPanel tlpnlSystemInwardSuppliesValues;
        private Controls.CMDataGridViewDescriptive dgvSystemInwardSupplies;
        private Controls.CMDataGridViewDescriptive dgvSystemInterstAndLateFeePayable;
    }
}
