namespace VellaNo.Presentation.Windows.GSTIndia
{
    partial class winfDSCRegistration
    {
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            VellaNo.Presentation.Windows.Controls.CMAutoGenerateCode cmAutoGenerateCode1 = new VellaNo.Presentation.Windows.Controls.CMAutoGenerateCode();
            VellaNo.Presentation.Windows.Controls.CMSearch cmSearch1 = new VellaNo.Presentation.Windows.Controls.CMSearch();
            VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelp1 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
            VellaNo.Presentation.Windows.Controls.ValidationOptions validationOptions1 = new VellaNo.Presentation.Windows.Controls.ValidationOptions();
            VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelp2 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
            VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelp3 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
            VellaNo.Presentation.Windows.Controls.CMAutoGenerateCode cmAutoGenerateCode2 = new VellaNo.Presentation.Windows.Controls.CMAutoGenerateCode();
            VellaNo.Presentation.Windows.Controls.CMSearch cmSearch2 = new VellaNo.Presentation.Windows.Controls.CMSearch();
            VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelp4 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
            VellaNo.Presentation.Windows.Controls.ValidationOptions validationOptions2 = new VellaNo.Presentation.Windows.Controls.ValidationOptions();
            VellaNo.Presentation.Windows.Controls.CMAutoGenerateCode cmAutoGenerateCode3 = new VellaNo.Presentation.Windows.Controls.CMAutoGenerateCode();
            VellaNo.Presentation.Windows.Controls.CMSearch cmSearch3 = new VellaNo.Presentation.Windows.Controls.CMSearch();
            VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelp5 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
            VellaNo.Presentation.Windows.Controls.ValidationOptions validationOptions3 = new VellaNo.Presentation.Windows.Controls.ValidationOptions();
            this.label1 = new System.Windows.Forms.Label();
            this.txtPanNo = new VellaNo.Presentation.Windows.Controls.CMTextBox();
            this.btnOk = new VellaNo.Presentation.Windows.Controls.CMButton();
            this.btnClose = new VellaNo.Presentation.Windows.Controls.CMButton();
            this.txtOwnerName = new VellaNo.Presentation.Windows.Controls.CMTextBox();
            this.lblOwnerName = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtGSTNo = new VellaNo.Presentation.Windows.Controls.CMTextBox();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pvdtGridCriteria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pvdtGridSchemaDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pvdtUserWiseControlRights)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errpErrorProvider)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 54);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "&PAN No.";
            // 
            // txtPanNo
            // 
            this.txtPanNo.AllowAllWorkOrderProcess = false;
            this.txtPanNo.AllowBlankInNumeric = false;
            this.txtPanNo.ApplyRestriction = true;
            cmAutoGenerateCode1.Condition = "";
            this.txtPanNo.AutoGenerateCode = cmAutoGenerateCode1;
            this.txtPanNo.BackColor = System.Drawing.Color.White;
            this.txtPanNo.CodePrefix = "";
            this.txtPanNo.ConsiderReProcess = false;
            this.txtPanNo.ControlSettings = false;
            this.txtPanNo.ControlWiseSettingId = 0M;
            this.txtPanNo.DocumentDetailsId = 0M;
            this.txtPanNo.IsFirstProcess = false;
            this.txtPanNo.IsProcessIssueWorkOrderGrid = false;
            this.txtPanNo.IsSelectEquipmentOnlyIfSetForThisProcess = false;
            this.txtPanNo.ItemMasterIdForSearchBatchNo = 0M;
            this.txtPanNo.Location = new System.Drawing.Point(80, 47);
            this.txtPanNo.MRSAgainstWorkOrderId = 0M;
            this.txtPanNo.Name = "txtPanNo";
            this.txtPanNo.OtherBranchGodownMasterId = 0M;
            this.txtPanNo.ProcessMasterId = 0M;
            this.txtPanNo.ReCalculateBasedOnDefaultValue = false;
            cmSearch1.AttendanceDate = null;
            cmSearch1.CompulsorySelection = true;
            cmSearch1.Condition = "";
            cmSearch1.EmployeeAccountMasterId = 0M;
            cmSearch1.ImportFilePath = "";
            cmSearch1.IsDailyAttendance = false;
            cmSearch1.IsMultiSelect = false;
            cmSearch1.IsOpenSearch = true;
            cmSearch1.SearchOnlyLastNode = true;
            cmSearch1.ShiftSetupId = 0M;
            this.txtPanNo.Search = cmSearch1;
            this.txtPanNo.SearchByEquipment = "";
            this.txtPanNo.SearchCriteria = "";
            this.txtPanNo.SearchForBatchNo = false;
            this.txtPanNo.SearchProcessAsPerWorkOrder = false;
            this.txtPanNo.ShowToolTip = false;
            this.txtPanNo.Size = new System.Drawing.Size(260, 20);
            this.txtPanNo.SqlQuery = "";
            cmStatusStripHelp1.Source = null;
            cmStatusStripHelp1.Text = "";
            this.txtPanNo.StatusStripHelp = cmStatusStripHelp1;
            this.txtPanNo.TabIndex = 3;
            this.txtPanNo.ToolTipText = "";
            validationOptions1.Precision = 15;
            validationOptions1.RestictionKeysData = "";
            validationOptions1.Scale = 0;
            this.txtPanNo.TypeOfEntry = validationOptions1;
            this.txtPanNo.UserWiseDisabled = false;
            this.txtPanNo.ValueChangedOfControl = false;
            this.txtPanNo.WeighbridgeSetupId = 0M;
            this.txtPanNo.WorkOrderDetailsId = 0M;
            this.txtPanNo.WorkOrderId = 0M;
            this.txtPanNo.WorkOrderRaisedDetailsId = 0M;
            // 
            // btnOk
            // 
            this.btnOk.Condition = "";
            this.btnOk.DatasourceForOtherInfo = null;
            this.btnOk.Location = new System.Drawing.Point(184, 103);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            cmStatusStripHelp2.Source = null;
            cmStatusStripHelp2.Text = "";
            this.btnOk.StatusStripHelp = cmStatusStripHelp2;
            this.btnOk.TabIndex = 6;
            this.btnOk.TableName = VellaNo.Presentation.Windows.Controls.PresentationRepository.SearchFor.NotSet;
            this.btnOk.Text = "&OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnClose
            // 
            this.btnClose.Condition = "";
            this.btnClose.DatasourceForOtherInfo = null;
            this.btnClose.Location = new System.Drawing.Point(265, 103);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            cmStatusStripHelp3.Source = null;
            cmStatusStripHelp3.Text = "";
            this.btnClose.StatusStripHelp = cmStatusStripHelp3;
            this.btnClose.TabIndex = 7;
            this.btnClose.TableName = VellaNo.Presentation.Windows.Controls.PresentationRepository.SearchFor.NotSet;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // txtOwnerName
            // 
            this.txtOwnerName.AllowAllWorkOrderProcess = false;
            this.txtOwnerName.AllowBlankInNumeric = false;
            this.txtOwnerName.ApplyRestriction = true;
            cmAutoGenerateCode2.Condition = "";
            this.txtOwnerName.AutoGenerateCode = cmAutoGenerateCode2;
            this.txtOwnerName.BackColor = System.Drawing.Color.White;
            this.txtOwnerName.CodePrefix = "";
            this.txtOwnerName.ConsiderReProcess = false;
            this.txtOwnerName.ControlSettings = false;
            this.txtOwnerName.ControlWiseSettingId = 0M;
            this.txtOwnerName.DocumentDetailsId = 0M;
            this.txtOwnerName.IsFirstProcess = false;
            this.txtOwnerName.IsProcessIssueWorkOrderGrid = false;
            this.txtOwnerName.IsSelectEquipmentOnlyIfSetForThisProcess = false;
            this.txtOwnerName.ItemMasterIdForSearchBatchNo = 0M;
            this.txtOwnerName.Location = new System.Drawing.Point(80, 75);
            this.txtOwnerName.MRSAgainstWorkOrderId = 0M;
            this.txtOwnerName.Name = "txtOwnerName";
            this.txtOwnerName.OtherBranchGodownMasterId = 0M;
            this.txtOwnerName.ProcessMasterId = 0M;
            this.txtOwnerName.ReCalculateBasedOnDefaultValue = false;
            cmSearch2.AttendanceDate = null;
            cmSearch2.CompulsorySelection = true;
            cmSearch2.Condition = "";
            cmSearch2.EmployeeAccountMasterId = 0M;
            cmSearch2.ImportFilePath = "";
            cmSearch2.IsDailyAttendance = false;
            cmSearch2.IsMultiSelect = false;
            cmSearch2.IsOpenSearch = true;
            cmSearch2.SearchOnlyLastNode = true;
            cmSearch2.ShiftSetupId = 0M;
            this.txtOwnerName.Search = cmSearch2;
            this.txtOwnerName.SearchByEquipment = "";
            this.txtOwnerName.SearchCriteria = "";
            this.txtOwnerName.SearchForBatchNo = false;
            this.txtOwnerName.SearchProcessAsPerWorkOrder = false;
            this.txtOwnerName.ShowToolTip = false;
            this.txtOwnerName.Size = new System.Drawing.Size(260, 20);
            this.txtOwnerName.SqlQuery = "";
            cmStatusStripHelp4.Source = null;
            cmStatusStripHelp4.Text = "";
            this.txtOwnerName.StatusStripHelp = cmStatusStripHelp4;
            this.txtOwnerName.TabIndex = 5;
            this.txtOwnerName.ToolTipText = "";
            validationOptions2.Precision = 15;
            validationOptions2.RestictionKeysData = "";
            validationOptions2.Scale = 0;
            this.txtOwnerName.TypeOfEntry = validationOptions2;
            this.txtOwnerName.UserWiseDisabled = false;
            this.txtOwnerName.ValueChangedOfControl = false;
            this.txtOwnerName.WeighbridgeSetupId = 0M;
            this.txtOwnerName.WorkOrderDetailsId = 0M;
            this.txtOwnerName.WorkOrderId = 0M;
            this.txtOwnerName.WorkOrderRaisedDetailsId = 0M;
            // 
            // lblOwnerName
            // 
            this.lblOwnerName.AutoSize = true;
            this.lblOwnerName.Location = new System.Drawing.Point(3, 78);
            this.lblOwnerName.Name = "lblOwnerName";
            this.lblOwnerName.Size = new System.Drawing.Size(69, 13);
            this.lblOwnerName.TabIndex = 4;
            this.lblOwnerName.Text = "Owner &Name";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(6, 19);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(266, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "1. Windows administrator user required to register DSC.";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(6, 43);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(258, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "2. DSC Key (USB Device) is required to register DSC.";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.ForeColor = System.Drawing.Color.Red;
            this.groupBox1.Location = new System.Drawing.Point(5, 145);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(362, 69);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Note :";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtGSTNo);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.txtPanNo);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.txtOwnerName);
            this.groupBox2.Controls.Add(this.btnOk);
            this.groupBox2.Controls.Add(this.lblOwnerName);
            this.groupBox2.Controls.Add(this.btnClose);
            this.groupBox2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox2.Location = new System.Drawing.Point(5, 1);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(362, 138);
            this.groupBox2.TabIndex = 10;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "DSC Information :";
            // 
            // txtGSTNo
            // 
            this.txtGSTNo.AllowAllWorkOrderProcess = false;
            this.txtGSTNo.AllowBlankInNumeric = false;
            this.txtGSTNo.ApplyRestriction = true;
            cmAutoGenerateCode3.Condition = "";
            this.txtGSTNo.AutoGenerateCode = cmAutoGenerateCode3;
            this.txtGSTNo.BackColor = System.Drawing.Color.White;
            this.txtGSTNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtGSTNo.CodePrefix = "";
            this.txtGSTNo.ConsiderReProcess = false;
            this.txtGSTNo.ControlSettings = false;
            this.txtGSTNo.ControlWiseSettingId = 0M;
            this.txtGSTNo.DocumentDetailsId = 0M;
            this.txtGSTNo.IsFirstProcess = false;
            this.txtGSTNo.IsProcessIssueWorkOrderGrid = false;
            this.txtGSTNo.IsSelectEquipmentOnlyIfSetForThisProcess = false;
            this.txtGSTNo.ItemMasterIdForSearchBatchNo = 0M;
            this.txtGSTNo.Location = new System.Drawing.Point(80, 19);
            this.txtGSTNo.MaxLength = 25;
            this.txtGSTNo.MRSAgainstWorkOrderId = 0M;
            this.txtGSTNo.Name = "txtGSTNo";
            this.txtGSTNo.OtherBranchGodownMasterId = 0M;
            this.txtGSTNo.ProcessMasterId = 0M;
            this.txtGSTNo.ReCalculateBasedOnDefaultValue = false;
            cmSearch3.AttendanceDate = null;
            cmSearch3.CompulsorySelection = true;
            cmSearch3.Condition = "";
            cmSearch3.EmployeeAccountMasterId = 0M;
            cmSearch3.ImportFilePath = "";
            cmSearch3.IsDailyAttendance = false;
            cmSearch3.IsMultiSelect = false;
            cmSearch3.IsOpenSearch = true;
            cmSearch3.SearchOnlyLastNode = true;
            cmSearch3.ShiftSetupId = 0M;
            this.txtGSTNo.Search = cmSearch3;
            this.txtGSTNo.SearchByEquipment = "";
            this.txtGSTNo.SearchCriteria = "";
            this.txtGSTNo.SearchForBatchNo = false;
            this.txtGSTNo.SearchProcessAsPerWorkOrder = false;
            this.txtGSTNo.ShowToolTip = false;
            this.txtGSTNo.Size = new System.Drawing.Size(260, 20);
            this.txtGSTNo.SqlQuery = "";
            cmStatusStripHelp5.Source = null;
            cmStatusStripHelp5.Text = "";
            this.txtGSTNo.StatusStripHelp = cmStatusStripHelp5;
            this.txtGSTNo.TabIndex = 1;
            this.txtGSTNo.ToolTipText = "";
            validationOptions3.Precision = 15;
            validationOptions3.RestictionKeysData = "";
            validationOptions3.Scale = 0;
            this.txtGSTNo.TypeOfEntry = validationOptions3;
            this.txtGSTNo.UserWiseDisabled = false;
            this.txtGSTNo.ValueChangedOfControl = false;
            this.txtGSTNo.WeighbridgeSetupId = 0M;
            this.txtGSTNo.WorkOrderDetailsId = 0M;
            this.txtGSTNo.WorkOrderId = 0M;
            this.txtGSTNo.WorkOrderRaisedDetailsId = 0M;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(4, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "&GST No.";
            // 
            // winfDSCRegistration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(370, 220);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "winfDSCRegistration";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DSC Registration";
            ((System.ComponentModel.ISupportInitialize)(this.pvdtGridCriteria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pvdtGridSchemaDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pvdtUserWiseControlRights)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errpErrorProvider)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private Controls.CMTextBox txtPanNo;
        private Controls.CMButton btnOk;
        private Controls.CMButton btnClose;
        private Controls.CMTextBox txtOwnerName;
        private System.Windows.Forms.Label lblOwnerName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private Controls.CMTextBox txtGSTNo;
        private System.Windows.Forms.Label label2;
    }
}
