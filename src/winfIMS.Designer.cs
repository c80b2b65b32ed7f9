namespace VellaNo.Presentation.Windows.GSTIndia
{
    partial class winfIMS
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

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
            VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelp5 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
            VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelp6 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
            VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelp7 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
            VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelp8 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
            VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelp9 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
            VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelp10 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
            VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelp11 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
            VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelp12 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
            VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelp13 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
            VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelp14 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
            VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelp15 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
            VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelp16 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
            VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelp17 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
            VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelp18 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
            VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelp19 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
            VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelp20 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(winfIMS));
            this.tplTop = new System.Windows.Forms.TableLayoutPanel();
            this.lblIMSSection = new System.Windows.Forms.Label();
            this.lblIMSBranch = new System.Windows.Forms.Label();
            this.txtBranch = new VellaNo.Presentation.Windows.Controls.CMTextBox();
            this.lblIMSCompany = new System.Windows.Forms.Label();
            this.txtCompany = new VellaNo.Presentation.Windows.Controls.CMTextBox();
            this.tlpIMSSection = new System.Windows.Forms.TableLayoutPanel();
            this.rbtnIMSIMPGSEZA = new VellaNo.Presentation.Windows.Controls.CMRadioButton();
            this.rbtnIMSIMPGSEZ = new VellaNo.Presentation.Windows.Controls.CMRadioButton();
            this.rbtnIMSIMPGA = new VellaNo.Presentation.Windows.Controls.CMRadioButton();
            this.rbtnIMSIMPG = new VellaNo.Presentation.Windows.Controls.CMRadioButton();
            this.rbtnIMSB2B = new VellaNo.Presentation.Windows.Controls.CMRadioButton();
            this.rbtnIMSB2BA = new VellaNo.Presentation.Windows.Controls.CMRadioButton();
            this.rbtnIMSDN = new VellaNo.Presentation.Windows.Controls.CMRadioButton();
            this.rbtnIMSDNA = new VellaNo.Presentation.Windows.Controls.CMRadioButton();
            this.rbtnIMSCN = new VellaNo.Presentation.Windows.Controls.CMRadioButton();
            this.rbtnIMSCNA = new VellaNo.Presentation.Windows.Controls.CMRadioButton();
            this.lblIMSStatus = new System.Windows.Forms.Label();
            this.tlpIMSStatus = new System.Windows.Forms.TableLayoutPanel();
            this.rbtnRejected = new VellaNo.Presentation.Windows.Controls.CMRadioButton();
            this.rbtnNotAttended = new VellaNo.Presentation.Windows.Controls.CMRadioButton();
            this.rbtnAccepted = new VellaNo.Presentation.Windows.Controls.CMRadioButton();
            this.rbtnPending = new VellaNo.Presentation.Windows.Controls.CMRadioButton();
            this.rbtnAll = new VellaNo.Presentation.Windows.Controls.CMRadioButton();
            this.btnGetData = new VellaNo.Presentation.Windows.Controls.CMButton();
            this.tlpBottom = new System.Windows.Forms.TableLayoutPanel();
            this.btnIMSSave = new VellaNo.Presentation.Windows.Controls.CMButton();
            this.btnRefresh = new VellaNo.Presentation.Windows.Controls.CMButton();
            this.btnClose = new VellaNo.Presentation.Windows.Controls.CMButton();
            this.dgvSystemData = new VellaNo.Presentation.Windows.Controls.CMDataGridViewDescriptive();
            this.dgvIMS = new VellaNo.Presentation.Windows.Controls.CMDataGridViewReport();
            ((System.ComponentModel.ISupportInitialize)(this.pvdtGridCriteria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pvdtGridSchemaDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pvdtUserWiseControlRights)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errpErrorProvider)).BeginInit();
            this.tplTop.SuspendLayout();
            this.tlpIMSSection.SuspendLayout();
            this.tlpIMSStatus.SuspendLayout();
            this.tlpBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSystemData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSystemData.DataGridView)).BeginInit();
            this.dgvSystemData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvIMS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvIMS.DataGridView)).BeginInit();
            this.dgvIMS.SuspendLayout();
            this.SuspendLayout();
            // 
            // tplTop
            // 
            this.tplTop.ColumnCount = 6;
            this.tplTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tplTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tplTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tplTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tplTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tplTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tplTop.Controls.Add(this.lblIMSSection, 0, 1);
            this.tplTop.Controls.Add(this.lblIMSBranch, 2, 0);
            this.tplTop.Controls.Add(this.txtBranch, 3, 0);
            this.tplTop.Controls.Add(this.lblIMSCompany, 0, 0);
            this.tplTop.Controls.Add(this.txtCompany, 1, 0);
            this.tplTop.Controls.Add(this.tlpIMSSection, 1, 1);
            this.tplTop.Controls.Add(this.lblIMSStatus, 0, 2);
            this.tplTop.Controls.Add(this.tlpIMSStatus, 1, 2);
            this.tplTop.Controls.Add(this.btnGetData, 1, 3);
            this.tplTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.tplTop.Location = new System.Drawing.Point(0, 0);
            this.tplTop.Name = "tplTop";
            this.tplTop.RowCount = 5;
            this.tplTop.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tplTop.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tplTop.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tplTop.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tplTop.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tplTop.Size = new System.Drawing.Size(700, 120);
            this.tplTop.TabIndex = 0;
            // 
            // lblIMSSection
            // 
            this.lblIMSSection.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblIMSSection.AutoSize = true;
            this.lblIMSSection.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIMSSection.Location = new System.Drawing.Point(3, 34);
            this.lblIMSSection.Name = "lblIMSSection";
            this.lblIMSSection.Size = new System.Drawing.Size(51, 13);
            this.lblIMSSection.TabIndex = 4;
            this.lblIMSSection.Text = "Section";
            // 
            // lblIMSBranch
            // 
            this.lblIMSBranch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblIMSBranch.AutoSize = true;
            this.lblIMSBranch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIMSBranch.Location = new System.Drawing.Point(336, 6);
            this.lblIMSBranch.Name = "lblIMSBranch";
            this.lblIMSBranch.Size = new System.Drawing.Size(41, 13);
            this.lblIMSBranch.TabIndex = 2;
            this.lblIMSBranch.Text = "&Branch";
            // 
            // txtBranch
            // 
            this.txtBranch.AllowAllWorkOrderProcess = false;
            this.txtBranch.AllowBlankInNumeric = false;
            this.txtBranch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBranch.ApplyRestriction = true;
            cmAutoGenerateCode1.Condition = "";
            this.txtBranch.AutoGenerateCode = cmAutoGenerateCode1;
            this.txtBranch.BackColor = System.Drawing.Color.LightSkyBlue;
            this.txtBranch.CodePrefix = "";
            this.txtBranch.ConsiderReProcess = false;
            this.txtBranch.ControlSettings = false;
            this.txtBranch.ControlWiseSettingId = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtBranch.DocumentDetailsId = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtBranch.IsFirstProcess = false;
            this.txtBranch.IsProcessIssueWorkOrderGrid = false;
            this.txtBranch.IsSelectEquipmentOnlyIfSetForThisProcess = false;
            this.txtBranch.ItemMasterIdForSearchBatchNo = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtBranch.Location = new System.Drawing.Point(383, 3);
            this.txtBranch.MRSAgainstWorkOrderId = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtBranch.Name = "txtBranch";
            this.txtBranch.OtherBranchGodownMasterId = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtBranch.ProcessMasterId = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtBranch.ReCalculateBasedOnDefaultValue = false;
            cmSearch1.AttendanceDate = null;
            cmSearch1.CompulsorySelection = true;
            cmSearch1.Condition = "";
            cmSearch1.EmployeeAccountMasterId = new decimal(new int[] { 0, 0, 0, 0 });
            cmSearch1.ImportFilePath = "";
            cmSearch1.IsDailyAttendance = false;
            cmSearch1.IsMultiSelect = false;
            cmSearch1.IsOpenSearch = true;
            cmSearch1.SearchOnlyLastNode = true;
            cmSearch1.ShiftSetupId = new decimal(new int[] { 0, 0, 0, 0 });
            cmSearch1.Source = VellaNo.Presentation.Windows.Controls.PresentationRepository.SearchFor.GodownMaster;
            this.txtBranch.Search = cmSearch1;
            this.txtBranch.SearchByEquipment = "";
            this.txtBranch.SearchCriteria = "";
            this.txtBranch.SearchForBatchNo = false;
            this.txtBranch.SearchProcessAsPerWorkOrder = false;
            this.txtBranch.ShowToolTip = false;
            this.txtBranch.Size = new System.Drawing.Size(270, 20);
            this.txtBranch.SqlQuery = "";
            cmStatusStripHelp1.Source = null;
            cmStatusStripHelp1.Text = "";
            this.txtBranch.StatusStripHelp = cmStatusStripHelp1;
            this.txtBranch.TabIndex = 3;
            this.txtBranch.ToolTipText = "";
            validationOptions1.Precision = ((short)(15));
            validationOptions1.RestictionKeysData = "";
            validationOptions1.Scale = ((short)(0));
            this.txtBranch.TypeOfEntry = validationOptions1;
            this.txtBranch.UserWiseDisabled = false;
            this.txtBranch.ValueChangedOfControl = false;
            this.txtBranch.WeighbridgeSetupId = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtBranch.WorkOrderDetailsId = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtBranch.WorkOrderId = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtBranch.WorkOrderRaisedDetailsId = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // lblIMSCompany
            // 
            this.lblIMSCompany.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblIMSCompany.AutoSize = true;
            this.lblIMSCompany.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.errpErrorProvider.SetIconAlignment(this.lblIMSCompany, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.lblIMSCompany.Location = new System.Drawing.Point(3, 6);
            this.lblIMSCompany.Name = "lblIMSCompany";
            this.lblIMSCompany.Size = new System.Drawing.Size(51, 13);
            this.lblIMSCompany.TabIndex = 0;
            this.lblIMSCompany.Text = "C&ompany";
            this.lblIMSCompany.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtCompany
            // 
            this.txtCompany.AllowAllWorkOrderProcess = false;
            this.txtCompany.AllowBlankInNumeric = false;
            this.txtCompany.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCompany.ApplyRestriction = true;
            cmAutoGenerateCode2.Condition = "";
            this.txtCompany.AutoGenerateCode = cmAutoGenerateCode2;
            this.txtCompany.BackColor = System.Drawing.Color.LightSkyBlue;
            this.txtCompany.CodePrefix = "";
            this.txtCompany.ConsiderReProcess = false;
            this.txtCompany.ControlSettings = false;
            this.txtCompany.ControlWiseSettingId = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtCompany.DocumentDetailsId = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtCompany.IsFirstProcess = false;
            this.txtCompany.IsProcessIssueWorkOrderGrid = false;
            this.txtCompany.IsSelectEquipmentOnlyIfSetForThisProcess = false;
            this.txtCompany.ItemMasterIdForSearchBatchNo = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtCompany.Location = new System.Drawing.Point(60, 3);
            this.txtCompany.MRSAgainstWorkOrderId = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtCompany.Name = "txtCompany";
            this.txtCompany.OtherBranchGodownMasterId = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtCompany.ProcessMasterId = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtCompany.ReCalculateBasedOnDefaultValue = false;
            cmSearch2.AttendanceDate = null;
            cmSearch2.CompulsorySelection = true;
            cmSearch2.Condition = "";
            cmSearch2.EmployeeAccountMasterId = new decimal(new int[] { 0, 0, 0, 0 });
            cmSearch2.ImportFilePath = "";
            cmSearch2.IsDailyAttendance = false;
            cmSearch2.IsMultiSelect = false;
            cmSearch2.IsOpenSearch = true;
            cmSearch2.SearchOnlyLastNode = true;
            cmSearch2.ShiftSetupId = new decimal(new int[] { 0, 0, 0, 0 });
            cmSearch2.Source = VellaNo.Presentation.Windows.Controls.PresentationRepository.SearchFor.CompanyMaster;
            this.txtCompany.Search = cmSearch2;
            this.txtCompany.SearchByEquipment = "";
            this.txtCompany.SearchCriteria = "";
            this.txtCompany.SearchForBatchNo = false;
            this.txtCompany.SearchProcessAsPerWorkOrder = false;
            this.txtCompany.ShowToolTip = false;
            this.txtCompany.Size = new System.Drawing.Size(270, 20);
            this.txtCompany.SqlQuery = "";
            cmStatusStripHelp2.Source = null;
            cmStatusStripHelp2.Text = "";
            this.txtCompany.StatusStripHelp = cmStatusStripHelp2;
            this.txtCompany.TabIndex = 1;
            this.txtCompany.ToolTipText = "";
            validationOptions2.Precision = ((short)(15));
            validationOptions2.RestictionKeysData = "";
            validationOptions2.Scale = ((short)(0));
            this.txtCompany.TypeOfEntry = validationOptions2;
            this.txtCompany.UserWiseDisabled = false;
            this.txtCompany.ValueChangedOfControl = false;
            this.txtCompany.WeighbridgeSetupId = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtCompany.WorkOrderDetailsId = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtCompany.WorkOrderId = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtCompany.WorkOrderRaisedDetailsId = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // tlpIMSSection
            // 
            this.tlpIMSSection.AutoSize = true;
            this.tlpIMSSection.ColumnCount = 11;
            this.tplTop.SetColumnSpan(this.tlpIMSSection, 3);
            this.tlpIMSSection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpIMSSection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpIMSSection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpIMSSection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpIMSSection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpIMSSection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpIMSSection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpIMSSection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpIMSSection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpIMSSection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpIMSSection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpIMSSection.Controls.Add(this.rbtnIMSIMPGSEZA, 9, 0);
            this.tlpIMSSection.Controls.Add(this.rbtnIMSIMPGSEZ, 8, 0);
            this.tlpIMSSection.Controls.Add(this.rbtnIMSIMPGA, 7, 0);
            this.tlpIMSSection.Controls.Add(this.rbtnIMSIMPG, 6, 0);
            this.tlpIMSSection.Controls.Add(this.rbtnIMSB2B, 0, 0);
            this.tlpIMSSection.Controls.Add(this.rbtnIMSB2BA, 1, 0);
            this.tlpIMSSection.Controls.Add(this.rbtnIMSDN, 2, 0);
            this.tlpIMSSection.Controls.Add(this.rbtnIMSDNA, 3, 0);
            this.tlpIMSSection.Controls.Add(this.rbtnIMSCN, 4, 0);
            this.tlpIMSSection.Controls.Add(this.rbtnIMSCNA, 5, 0);
            this.tlpIMSSection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpIMSSection.Location = new System.Drawing.Point(60, 29);
            this.tlpIMSSection.Name = "tlpIMSSection";
            this.tlpIMSSection.RowCount = 1;
            this.tlpIMSSection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpIMSSection.Size = new System.Drawing.Size(593, 23);
            this.tlpIMSSection.TabIndex = 5;
            // 
            // rbtnIMSIMPGSEZA
            // 
            this.rbtnIMSIMPGSEZA.AutoSize = true;
            this.rbtnIMSIMPGSEZA.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbtnIMSIMPGSEZA.GotoNextControlWithEnterKey = true;
            this.rbtnIMSIMPGSEZA.Location = new System.Drawing.Point(505, 3);
            this.rbtnIMSIMPGSEZA.Name = "rbtnIMSIMPGSEZA";
            this.rbtnIMSIMPGSEZA.Size = new System.Drawing.Size(79, 17);
            cmStatusStripHelp3.Source = null;
            cmStatusStripHelp3.Text = "";
            this.rbtnIMSIMPGSEZA.StatusStripHelp = cmStatusStripHelp3;
            this.rbtnIMSIMPGSEZA.TabIndex = 9;
            this.rbtnIMSIMPGSEZA.Text = "IMPGSEZA";
            this.rbtnIMSIMPGSEZA.UserWiseDisabled = false;
            this.rbtnIMSIMPGSEZA.UseVisualStyleBackColor = true;
            // 
            // rbtnIMSIMPGSEZ
            // 
            this.rbtnIMSIMPGSEZ.AutoSize = true;
            this.rbtnIMSIMPGSEZ.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbtnIMSIMPGSEZ.GotoNextControlWithEnterKey = true;
            this.rbtnIMSIMPGSEZ.Location = new System.Drawing.Point(427, 3);
            this.rbtnIMSIMPGSEZ.Name = "rbtnIMSIMPGSEZ";
            this.rbtnIMSIMPGSEZ.Size = new System.Drawing.Size(72, 17);
            cmStatusStripHelp4.Source = null;
            cmStatusStripHelp4.Text = "";
            this.rbtnIMSIMPGSEZ.StatusStripHelp = cmStatusStripHelp4;
            this.rbtnIMSIMPGSEZ.TabIndex = 8;
            this.rbtnIMSIMPGSEZ.Text = "IMPGSEZ";
            this.rbtnIMSIMPGSEZ.UserWiseDisabled = false;
            this.rbtnIMSIMPGSEZ.UseVisualStyleBackColor = true;
            // 
            // rbtnIMSIMPGA
            // 
            this.rbtnIMSIMPGA.AutoSize = true;
            this.rbtnIMSIMPGA.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbtnIMSIMPGA.GotoNextControlWithEnterKey = true;
            this.rbtnIMSIMPGA.Location = new System.Drawing.Point(363, 3);
            this.rbtnIMSIMPGA.Name = "rbtnIMSIMPGA";
            this.rbtnIMSIMPGA.Size = new System.Drawing.Size(58, 17);
            cmStatusStripHelp5.Source = null;
            cmStatusStripHelp5.Text = "";
            this.rbtnIMSIMPGA.StatusStripHelp = cmStatusStripHelp5;
            this.rbtnIMSIMPGA.TabIndex = 7;
            this.rbtnIMSIMPGA.Text = "IMPGA";
            this.rbtnIMSIMPGA.UserWiseDisabled = false;
            this.rbtnIMSIMPGA.UseVisualStyleBackColor = true;
            // 
            // rbtnIMSIMPG
            // 
            this.rbtnIMSIMPG.AutoSize = true;
            this.rbtnIMSIMPG.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbtnIMSIMPG.GotoNextControlWithEnterKey = true;
            this.rbtnIMSIMPG.Location = new System.Drawing.Point(306, 3);
            this.rbtnIMSIMPG.Name = "rbtnIMSIMPG";
            this.rbtnIMSIMPG.Size = new System.Drawing.Size(51, 17);
            cmStatusStripHelp6.Source = null;
            cmStatusStripHelp6.Text = "";
            this.rbtnIMSIMPG.StatusStripHelp = cmStatusStripHelp6;
            this.rbtnIMSIMPG.TabIndex = 6;
            this.rbtnIMSIMPG.Text = "IMPG";
            this.rbtnIMSIMPG.UserWiseDisabled = false;
            this.rbtnIMSIMPG.UseVisualStyleBackColor = true;
            // 
            // rbtnIMSB2B
            // 
            this.rbtnIMSB2B.AutoSize = true;
            this.rbtnIMSB2B.Checked = true;
            this.rbtnIMSB2B.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbtnIMSB2B.GotoNextControlWithEnterKey = true;
            this.rbtnIMSB2B.Location = new System.Drawing.Point(3, 3);
            this.rbtnIMSB2B.Name = "rbtnIMSB2B";
            this.rbtnIMSB2B.Size = new System.Drawing.Size(44, 17);
            cmStatusStripHelp7.Source = null;
            cmStatusStripHelp7.Text = "";
            this.rbtnIMSB2B.StatusStripHelp = cmStatusStripHelp7;
            this.rbtnIMSB2B.TabIndex = 0;
            this.rbtnIMSB2B.TabStop = true;
            this.rbtnIMSB2B.Text = "B2B";
            this.rbtnIMSB2B.UserWiseDisabled = false;
            this.rbtnIMSB2B.UseVisualStyleBackColor = true;
            // 
            // rbtnIMSB2BA
            // 
            this.rbtnIMSB2BA.AutoSize = true;
            this.rbtnIMSB2BA.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbtnIMSB2BA.GotoNextControlWithEnterKey = true;
            this.rbtnIMSB2BA.Location = new System.Drawing.Point(53, 3);
            this.rbtnIMSB2BA.Name = "rbtnIMSB2BA";
            this.rbtnIMSB2BA.Size = new System.Drawing.Size(51, 17);
            cmStatusStripHelp8.Source = null;
            cmStatusStripHelp8.Text = "";
            this.rbtnIMSB2BA.StatusStripHelp = cmStatusStripHelp8;
            this.rbtnIMSB2BA.TabIndex = 1;
            this.rbtnIMSB2BA.Text = "B2BA";
            this.rbtnIMSB2BA.UserWiseDisabled = false;
            this.rbtnIMSB2BA.UseVisualStyleBackColor = true;
            // 
            // rbtnIMSDN
            // 
            this.rbtnIMSDN.AutoSize = true;
            this.rbtnIMSDN.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbtnIMSDN.GotoNextControlWithEnterKey = true;
            this.rbtnIMSDN.Location = new System.Drawing.Point(110, 3);
            this.rbtnIMSDN.Name = "rbtnIMSDN";
            this.rbtnIMSDN.Size = new System.Drawing.Size(40, 17);
            cmStatusStripHelp9.Source = null;
            cmStatusStripHelp9.Text = "";
            this.rbtnIMSDN.StatusStripHelp = cmStatusStripHelp9;
            this.rbtnIMSDN.TabIndex = 2;
            this.rbtnIMSDN.Text = "DN";
            this.rbtnIMSDN.UserWiseDisabled = false;
            this.rbtnIMSDN.UseVisualStyleBackColor = true;
            // 
            // rbtnIMSDNA
            // 
            this.rbtnIMSDNA.AutoSize = true;
            this.rbtnIMSDNA.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbtnIMSDNA.GotoNextControlWithEnterKey = true;
            this.rbtnIMSDNA.Location = new System.Drawing.Point(156, 3);
            this.rbtnIMSDNA.Name = "rbtnIMSDNA";
            this.rbtnIMSDNA.Size = new System.Drawing.Size(47, 17);
            cmStatusStripHelp10.Source = null;
            cmStatusStripHelp10.Text = "";
            this.rbtnIMSDNA.StatusStripHelp = cmStatusStripHelp10;
            this.rbtnIMSDNA.TabIndex = 3;
            this.rbtnIMSDNA.Text = "DNA";
            this.rbtnIMSDNA.UserWiseDisabled = false;
            this.rbtnIMSDNA.UseVisualStyleBackColor = true;
            // 
            // rbtnIMSCN
            // 
            this.rbtnIMSCN.AutoSize = true;
            this.rbtnIMSCN.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbtnIMSCN.GotoNextControlWithEnterKey = true;
            this.rbtnIMSCN.Location = new System.Drawing.Point(209, 3);
            this.rbtnIMSCN.Name = "rbtnIMSCN";
            this.rbtnIMSCN.Size = new System.Drawing.Size(39, 17);
            cmStatusStripHelp11.Source = null;
            cmStatusStripHelp11.Text = "";
            this.rbtnIMSCN.StatusStripHelp = cmStatusStripHelp11;
            this.rbtnIMSCN.TabIndex = 4;
            this.rbtnIMSCN.Text = "CN";
            this.rbtnIMSCN.UserWiseDisabled = false;
            this.rbtnIMSCN.UseVisualStyleBackColor = true;
            // 
            // rbtnIMSCNA
            // 
            this.rbtnIMSCNA.AutoSize = true;
            this.rbtnIMSCNA.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbtnIMSCNA.GotoNextControlWithEnterKey = true;
            this.rbtnIMSCNA.Location = new System.Drawing.Point(254, 3);
            this.rbtnIMSCNA.Name = "rbtnIMSCNA";
            this.rbtnIMSCNA.Size = new System.Drawing.Size(46, 17);
            cmStatusStripHelp12.Source = null;
            cmStatusStripHelp12.Text = "";
            this.rbtnIMSCNA.StatusStripHelp = cmStatusStripHelp12;
            this.rbtnIMSCNA.TabIndex = 5;
            this.rbtnIMSCNA.Text = "CNA";
            this.rbtnIMSCNA.UserWiseDisabled = false;
            this.rbtnIMSCNA.UseVisualStyleBackColor = true;
            // 
            // lblIMSStatus
            // 
            this.lblIMSStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblIMSStatus.AutoSize = true;
            this.lblIMSStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIMSStatus.Location = new System.Drawing.Point(3, 63);
            this.lblIMSStatus.Name = "lblIMSStatus";
            this.lblIMSStatus.Size = new System.Drawing.Size(51, 13);
            this.lblIMSStatus.TabIndex = 6;
            this.lblIMSStatus.Text = "Status";
            // 
            // tlpIMSStatus
            // 
            this.tlpIMSStatus.AutoSize = true;
            this.tlpIMSStatus.ColumnCount = 6;
            this.tplTop.SetColumnSpan(this.tlpIMSStatus, 3);
            this.tlpIMSStatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpIMSStatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpIMSStatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpIMSStatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpIMSStatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpIMSStatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpIMSStatus.Controls.Add(this.rbtnRejected, 3, 0);
            this.tlpIMSStatus.Controls.Add(this.rbtnNotAttended, 0, 0);
            this.tlpIMSStatus.Controls.Add(this.rbtnAccepted, 2, 0);
            this.tlpIMSStatus.Controls.Add(this.rbtnPending, 1, 0);
            this.tlpIMSStatus.Controls.Add(this.rbtnAll, 4, 0);
            this.tlpIMSStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpIMSStatus.Location = new System.Drawing.Point(60, 58);
            this.tlpIMSStatus.Name = "tlpIMSStatus";
            this.tlpIMSStatus.RowCount = 1;
            this.tlpIMSStatus.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpIMSStatus.Size = new System.Drawing.Size(593, 23);
            this.tlpIMSStatus.TabIndex = 7;
            // 
            // rbtnRejected
            // 
            this.rbtnRejected.AutoSize = true;
            this.rbtnRejected.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbtnRejected.GotoNextControlWithEnterKey = true;
            this.rbtnRejected.Location = new System.Drawing.Point(238, 3);
            this.rbtnRejected.Name = "rbtnRejected";
            this.rbtnRejected.Size = new System.Drawing.Size(67, 17);
            cmStatusStripHelp13.Source = null;
            cmStatusStripHelp13.Text = "";
            this.rbtnRejected.StatusStripHelp = cmStatusStripHelp13;
            this.rbtnRejected.TabIndex = 3;
            this.rbtnRejected.Text = "Rejected";
            this.rbtnRejected.UserWiseDisabled = false;
            this.rbtnRejected.UseVisualStyleBackColor = true;
            // 
            // rbtnNotAttended
            // 
            this.rbtnNotAttended.AutoSize = true;
            this.rbtnNotAttended.Checked = true;
            this.rbtnNotAttended.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbtnNotAttended.GotoNextControlWithEnterKey = true;
            this.rbtnNotAttended.Location = new System.Drawing.Point(3, 3);
            this.rbtnNotAttended.Name = "rbtnNotAttended";
            this.rbtnNotAttended.Size = new System.Drawing.Size(84, 17);
            cmStatusStripHelp14.Source = null;
            cmStatusStripHelp14.Text = "";
            this.rbtnNotAttended.StatusStripHelp = cmStatusStripHelp14;
            this.rbtnNotAttended.TabIndex = 0;
            this.rbtnNotAttended.TabStop = true;
            this.rbtnNotAttended.Text = "NotAttended";
            this.rbtnNotAttended.UserWiseDisabled = false;
            this.rbtnNotAttended.UseVisualStyleBackColor = true;
            // 
            // rbtnAccepted
            // 
            this.rbtnAccepted.AutoSize = true;
            this.rbtnAccepted.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbtnAccepted.GotoNextControlWithEnterKey = true;
            this.rbtnAccepted.Location = new System.Drawing.Point(162, 3);
            this.rbtnAccepted.Name = "rbtnAccepted";
            this.rbtnAccepted.Size = new System.Drawing.Size(70, 17);
            cmStatusStripHelp15.Source = null;
            cmStatusStripHelp15.Text = "";
            this.rbtnAccepted.StatusStripHelp = cmStatusStripHelp15;
            this.rbtnAccepted.TabIndex = 2;
            this.rbtnAccepted.Text = "Accepted";
            this.rbtnAccepted.UserWiseDisabled = false;
            this.rbtnAccepted.UseVisualStyleBackColor = true;
            // 
            // rbtnPending
            // 
            this.rbtnPending.AutoSize = true;
            this.rbtnPending.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbtnPending.GotoNextControlWithEnterKey = true;
            this.rbtnPending.Location = new System.Drawing.Point(93, 3);
            this.rbtnPending.Name = "rbtnPending";
            this.rbtnPending.Size = new System.Drawing.Size(63, 17);
            cmStatusStripHelp16.Source = null;
            cmStatusStripHelp16.Text = "";
            this.rbtnPending.StatusStripHelp = cmStatusStripHelp16;
            this.rbtnPending.TabIndex = 1;
            this.rbtnPending.Text = "Pending";
            this.rbtnPending.UserWiseDisabled = false;
            this.rbtnPending.UseVisualStyleBackColor = true;
            // 
            // rbtnAll
            // 
            this.rbtnAll.AutoSize = true;
            this.rbtnAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbtnAll.GotoNextControlWithEnterKey = true;
            this.rbtnAll.Location = new System.Drawing.Point(311, 3);
            this.rbtnAll.Name = "rbtnAll";
            this.rbtnAll.Size = new System.Drawing.Size(35, 17);
            cmStatusStripHelp17.Source = null;
            cmStatusStripHelp17.Text = "";
            this.rbtnAll.StatusStripHelp = cmStatusStripHelp17;
            this.rbtnAll.TabIndex = 4;
            this.rbtnAll.Text = "All";
            this.rbtnAll.UserWiseDisabled = false;
            this.rbtnAll.UseVisualStyleBackColor = true;
            // 
            // btnGetData
            // 
            this.btnGetData.Condition = "";
            this.btnGetData.DatasourceForOtherInfo = null;
            this.btnGetData.Location = new System.Drawing.Point(60, 87);
            this.btnGetData.Name = "btnGetData";
            this.btnGetData.Size = new System.Drawing.Size(75, 23);
            cmStatusStripHelp18.Source = null;
            cmStatusStripHelp18.Text = "";
            this.btnGetData.StatusStripHelp = cmStatusStripHelp18;
            this.btnGetData.TabIndex = 8;
            this.btnGetData.TableName = VellaNo.Presentation.Windows.Controls.PresentationRepository.SearchFor.None;
            this.btnGetData.Text = "&Get Data";
            this.btnGetData.UseVisualStyleBackColor = true;
            this.btnGetData.Click += new System.EventHandler(this.btnGetData_Click);
            // 
            // tlpBottom
            // 
            this.tlpBottom.ColumnCount = 4;
            this.tlpBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpBottom.Controls.Add(this.btnIMSSave, 0, 0);
            this.tlpBottom.Controls.Add(this.btnRefresh, 1, 0);
            this.tlpBottom.Controls.Add(this.btnClose, 2, 0);
            this.tlpBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tlpBottom.Location = new System.Drawing.Point(0, 547);
            this.tlpBottom.Name = "tlpBottom";
            this.tlpBottom.RowCount = 1;
            this.tlpBottom.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpBottom.Size = new System.Drawing.Size(700, 30);
            this.tlpBottom.TabIndex = 3;
            // 
            // btnIMSSave
            // 
            this.btnIMSSave.Condition = "";
            this.btnIMSSave.DatasourceForOtherInfo = null;
            this.btnIMSSave.Location = new System.Drawing.Point(3, 3);
            this.btnIMSSave.Name = "btnIMSSave";
            this.btnIMSSave.Size = new System.Drawing.Size(75, 23);
            cmStatusStripHelp19.Source = null;
            cmStatusStripHelp19.Text = "";
            this.btnIMSSave.StatusStripHelp = cmStatusStripHelp19;
            this.btnIMSSave.TabIndex = 2;
            this.btnIMSSave.TableName = VellaNo.Presentation.Windows.Controls.PresentationRepository.SearchFor.None;
            this.btnIMSSave.Text = "&Upload";
            this.btnIMSSave.UseVisualStyleBackColor = true;
            this.btnIMSSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Condition = "";
            this.btnRefresh.DatasourceForOtherInfo = null;
            this.btnRefresh.Location = new System.Drawing.Point(84, 3);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(74, 23);
            cmStatusStripHelp20.Source = null;
            cmStatusStripHelp20.Text = "";
            this.btnRefresh.StatusStripHelp = cmStatusStripHelp20;
            this.btnRefresh.TabIndex = 3;
            this.btnRefresh.TableName = VellaNo.Presentation.Windows.Controls.PresentationRepository.SearchFor.None;
            this.btnRefresh.Text = "&Refresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(164, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(74, 23);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dgvSystemData
            // 
            this.dgvSystemData.BarCodeSearch = false;
            this.dgvSystemData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // dgvSystemData.DataGridView
            // 
            this.dgvSystemData.DataGridView.AllowIssueItemWithZero = true;
            this.dgvSystemData.DataGridView.AllowUserToAddRows = false;
            this.dgvSystemData.DataGridView.AllowUserToDeleteRows = false;
            this.dgvSystemData.DataGridView.AllowUserToOrderColumns = false;
            this.dgvSystemData.DataGridView.AllowUserToResizeRows = false;
            this.dgvSystemData.DataGridView.ApplicableFormId = ((short)(0));
            this.dgvSystemData.DataGridView.AvailableStockColumnName = "";
            this.dgvSystemData.DataGridView.BackgroundColor = System.Drawing.Color.White;
            this.dgvSystemData.DataGridView.BatchDetailGrid = null;
            this.dgvSystemData.DataGridView.BatchSelectionCriteriaObj = null;
            this.dgvSystemData.DataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvSystemData.DataGridView.CalculateDetailsTaxStructure = false;
            this.dgvSystemData.DataGridView.CarryForwardProvisionalExpense = true;
            this.dgvSystemData.DataGridView.ClickOnColumnHeader = false;
            this.dgvSystemData.DataGridView.CostGroupMasterIdForBatch = new decimal(new int[] { 0, 0, 0, 0 });
            this.dgvSystemData.DataGridView.Criteria = "";
            this.dgvSystemData.DataGridView.CurrentlySelectedItem = null;
            this.dgvSystemData.DataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSystemData.DataGridView.GetSelectedCostCenterDataInBatch = false;
            this.dgvSystemData.DataGridView.GridSchemaDetails = null;
            this.dgvSystemData.DataGridView.GridType = VellaNo.Global.GlobalRepository.GridNames.None;
            this.dgvSystemData.DataGridView.HaveBatchDetailsTable = true;
            this.dgvSystemData.DataGridView.ImportFilePath = "";
            this.dgvSystemData.DataGridView.IsLastRow = false;
            this.dgvSystemData.DataGridView.IsSkipFormulaofExecution = false;
            this.dgvSystemData.DataGridView.Location = new System.Drawing.Point(0, 0);
            this.dgvSystemData.DataGridView.Margin = new System.Windows.Forms.Padding(0);
            this.dgvSystemData.DataGridView.Name = "";
            this.dgvSystemData.DataGridView.ParentGrid = null;
            this.dgvSystemData.DataGridView.ParentGridNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgvSystemData.DataGridView.ParentGridNames")));
            this.dgvSystemData.DataGridView.PreviousDocumentDetailTableName = "";
            this.dgvSystemData.DataGridView.SearchCondition = "";
            this.dgvSystemData.DataGridView.SelectedBatchInViewMode = null;
            this.dgvSystemData.DataGridView.SelectedBatchTableList = ((System.Collections.Hashtable)(resources.GetObject("dgvSystemData.DataGridView.SelectedBatchTableList")));
            this.dgvSystemData.DataGridView.Size = new System.Drawing.Size(696, 106);
            this.dgvSystemData.DataGridView.StockType = VellaNo.Presentation.Windows.Controls.CMDataGridView.TypeofStock.None;
            this.dgvSystemData.DataGridView.SubParentGrid = null;
            this.dgvSystemData.DataGridView.TabIndex = 0;
            this.dgvSystemData.DataGridView.ValidateColumnName = "";
            this.dgvSystemData.DataGridView.ValidateColumnTypeValue = VellaNo.Presentation.Windows.Controls.CMDataGridView.ValidateColumnType.Decimal;
            this.dgvSystemData.DataGridView.ValidateUnitOrAlternateUnitQuantity = true;
            this.dgvSystemData.DataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSystemData_DataGridView_CellClick);
            this.dgvSystemData.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgvSystemData.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.dgvSystemData.GridTitleAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.dgvSystemData.GridTitleBackColor = System.Drawing.SystemColors.Control;
            this.dgvSystemData.GridTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvSystemData.GridTitlePadding = new System.Windows.Forms.Padding(0);
            this.dgvSystemData.GridTitleText = "System Data";
            this.dgvSystemData.HelpTextBackColor = System.Drawing.SystemColors.Control;
            this.dgvSystemData.HelpTextForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvSystemData.HelpTextPanelVisible = false;
            this.dgvSystemData.Location = new System.Drawing.Point(0, 417);
            this.dgvSystemData.MinimumSize = new System.Drawing.Size(150, 50);
            this.dgvSystemData.Name = "dgvSystemData";
            this.dgvSystemData.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.dgvSystemData.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.dgvSystemData.Panel2Collapsed = true;
            this.dgvSystemData.SelectedRecordCount = "";
            this.dgvSystemData.SetSerachText = false;
            this.dgvSystemData.Size = new System.Drawing.Size(700, 130);
            this.dgvSystemData.TabIndex = 2;
            // 
            // dgvIMS
            // 
            this.dgvIMS.BarCodeSearch = false;
            this.dgvIMS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // dgvIMS.DataGridView
            // 
            this.dgvIMS.DataGridView.AllowIssueItemWithZero = true;
            this.dgvIMS.DataGridView.AllowUserToAddRows = false;
            this.dgvIMS.DataGridView.AllowUserToDeleteRows = false;
            this.dgvIMS.DataGridView.AllowUserToOrderColumns = false;
            this.dgvIMS.DataGridView.AllowUserToResizeRows = false;
            this.dgvIMS.DataGridView.AllowUserToSortColumn = false;
            this.dgvIMS.DataGridView.ApplicableFormId = ((short)(0));
            this.dgvIMS.DataGridView.AvailableStockColumnName = "";
            this.dgvIMS.DataGridView.BackgroundColor = System.Drawing.Color.White;
            this.dgvIMS.DataGridView.BatchDetailGrid = null;
            this.dgvIMS.DataGridView.BatchSelectionCriteriaObj = null;
            this.dgvIMS.DataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvIMS.DataGridView.CalculateDetailsTaxStructure = false;
            this.dgvIMS.DataGridView.CarryForwardProvisionalExpense = true;
            this.dgvIMS.DataGridView.ClickOnColumnHeader = false;
            this.dgvIMS.DataGridView.CostGroupMasterIdForBatch = new decimal(new int[] { 0, 0, 0, 0 });
            this.dgvIMS.DataGridView.Criteria = "";
            this.dgvIMS.DataGridView.CurrentlySelectedItem = null;
            this.dgvIMS.DataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvIMS.DataGridView.GetSelectedCostCenterDataInBatch = false;
            this.dgvIMS.DataGridView.GridSchemaDetails = null;
            this.dgvIMS.DataGridView.GridType = VellaNo.Global.GlobalRepository.GridNames.None;
            this.dgvIMS.DataGridView.HaveBatchDetailsTable = true;
            this.dgvIMS.DataGridView.ImportFilePath = "";
            this.dgvIMS.DataGridView.IsLastRow = false;
            this.dgvIMS.DataGridView.IsSkipFormulaofExecution = false;
            this.dgvIMS.DataGridView.Location = new System.Drawing.Point(0, 0);
            this.dgvIMS.DataGridView.Margin = new System.Windows.Forms.Padding(0);
            this.dgvIMS.DataGridView.Name = "";
            this.dgvIMS.DataGridView.ParentGrid = null;
            this.dgvIMS.DataGridView.ParentGridNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgvIMS.DataGridView.ParentGridNames")));
            this.dgvIMS.DataGridView.PreviousDocumentDetailTableName = "";
            this.dgvIMS.DataGridView.SearchCondition = "";
            this.dgvIMS.DataGridView.SelectedBatchInViewMode = null;
            this.dgvIMS.DataGridView.SelectedBatchTableList = ((System.Collections.Hashtable)(resources.GetObject("dgvIMS.DataGridView.SelectedBatchTableList")));
            this.dgvIMS.DataGridView.Size = new System.Drawing.Size(696, 273);
            this.dgvIMS.DataGridView.StockType = VellaNo.Presentation.Windows.Controls.CMDataGridView.TypeofStock.None;
            this.dgvIMS.DataGridView.SubParentGrid = null;
            this.dgvIMS.DataGridView.TabIndex = 0;
            this.dgvIMS.DataGridView.ValidateColumnName = "";
            this.dgvIMS.DataGridView.ValidateColumnTypeValue = VellaNo.Presentation.Windows.Controls.CMDataGridView.ValidateColumnType.Decimal;
            this.dgvIMS.DataGridView.ValidateUnitOrAlternateUnitQuantity = true;
            this.dgvIMS.DataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvIMS_DataGridView_CellClick);
            this.dgvIMS.DataGridView.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvIMS_DataGridView_RowEnter);
            this.dgvIMS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvIMS.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.dgvIMS.GridTitleAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.dgvIMS.GridTitleBackColor = System.Drawing.SystemColors.Control;
            this.dgvIMS.GridTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvIMS.GridTitlePadding = new System.Windows.Forms.Padding(0);
            this.dgvIMS.GridTitleText = "IMS Data";
            this.dgvIMS.HelpTextBackColor = System.Drawing.SystemColors.Control;
            this.dgvIMS.HelpTextForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvIMS.HelpTextPanelVisible = false;
            this.dgvIMS.Location = new System.Drawing.Point(0, 120);
            this.dgvIMS.MinimumSize = new System.Drawing.Size(150, 50);
            this.dgvIMS.Name = "dgvIMS";
            this.dgvIMS.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.dgvIMS.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.dgvIMS.Panel2Collapsed = true;
            this.dgvIMS.SelectedRecordCount = "";
            this.dgvIMS.SetSerachText = false;
            this.dgvIMS.Size = new System.Drawing.Size(700, 297);
            this.dgvIMS.SplitterDistance = 242;
            this.dgvIMS.TabIndex = 1;
            // 
            // winfIMS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 577);
            this.Controls.Add(this.dgvIMS);
            this.Controls.Add(this.dgvSystemData);
            this.Controls.Add(this.tlpBottom);
            this.Controls.Add(this.tplTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "winfIMS";
            this.Text = "IMS";
            this.Load += new System.EventHandler(this.winfIMS_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pvdtGridCriteria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pvdtGridSchemaDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pvdtUserWiseControlRights)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errpErrorProvider)).EndInit();
            this.tplTop.ResumeLayout(false);
            this.tplTop.PerformLayout();
            this.tlpIMSSection.ResumeLayout(false);
            this.tlpIMSSection.PerformLayout();
            this.tlpIMSStatus.ResumeLayout(false);
            this.tlpIMSStatus.PerformLayout();
            this.tlpBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSystemData.DataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSystemData)).EndInit();
            this.dgvSystemData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvIMS.DataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvIMS)).EndInit();
            this.dgvIMS.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tplTop;
        private System.Windows.Forms.TableLayoutPanel tlpBottom;
        private System.Windows.Forms.Label lblIMSCompany;
        private VellaNo.Presentation.Windows.Controls.CMTextBox txtCompany;
        private System.Windows.Forms.Label lblIMSBranch;
        private VellaNo.Presentation.Windows.Controls.CMTextBox txtBranch;
        private System.Windows.Forms.Label lblIMSSection;
        private VellaNo.Presentation.Windows.Controls.CMButton btnGetData;
        private VellaNo.Presentation.Windows.Controls.CMButton btnIMSSave;
        private VellaNo.Presentation.Windows.Controls.CMButton btnRefresh;
        private VellaNo.Presentation.Windows.Controls.CMButton btnClose;
        private System.Windows.Forms.TableLayoutPanel tlpIMSSection;
        private VellaNo.Presentation.Windows.Controls.CMRadioButton rbtnIMSIMPGSEZA;
        private VellaNo.Presentation.Windows.Controls.CMRadioButton rbtnIMSIMPGSEZ;
        private VellaNo.Presentation.Windows.Controls.CMRadioButton rbtnIMSIMPGA;
        private VellaNo.Presentation.Windows.Controls.CMRadioButton rbtnIMSIMPG;
        private VellaNo.Presentation.Windows.Controls.CMRadioButton rbtnIMSB2B;
        private VellaNo.Presentation.Windows.Controls.CMRadioButton rbtnIMSB2BA;
        private VellaNo.Presentation.Windows.Controls.CMRadioButton rbtnIMSDN;
        private VellaNo.Presentation.Windows.Controls.CMRadioButton rbtnIMSDNA;
        private VellaNo.Presentation.Windows.Controls.CMRadioButton rbtnIMSCN;
        private VellaNo.Presentation.Windows.Controls.CMRadioButton rbtnIMSCNA;
        private System.Windows.Forms.Label lblIMSStatus;
        private System.Windows.Forms.TableLayoutPanel tlpIMSStatus;
        private VellaNo.Presentation.Windows.Controls.CMRadioButton rbtnRejected;
        private VellaNo.Presentation.Windows.Controls.CMRadioButton rbtnNotAttended;
        private VellaNo.Presentation.Windows.Controls.CMRadioButton rbtnAccepted;
        private VellaNo.Presentation.Windows.Controls.CMRadioButton rbtnPending;
        private VellaNo.Presentation.Windows.Controls.CMRadioButton rbtnAll;
        private VellaNo.Presentation.Windows.Controls.CMDataGridViewDescriptive dgvSystemData;
        private VellaNo.Presentation.Windows.Controls.CMDataGridViewReport dgvIMS;
    }
}
