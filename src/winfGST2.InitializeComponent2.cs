/*
 * Configures the GSTR2A filter controls and handlers, then the GSTR2B tab's grids.
 */
namespace VellaNo.Presentation.Windows.GSTIndia
{
	sealed public partial class winfGST2
	{
		/// <summary>
		/// Only sets properties on existing fields, so they must already be constructed.
		/// </summary>
		void InitializeComponentPart2()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(winfGST2));
			VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelp1 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
			VellaNo.Presentation.Windows.Controls.ValidationOptions validationOptions3 = new VellaNo.Presentation.Windows.Controls.ValidationOptions();
			VellaNo.Presentation.Windows.Controls.CMAutoGenerateCode cmAutoGenerateCode1 = new VellaNo.Presentation.Windows.Controls.CMAutoGenerateCode();
			VellaNo.Presentation.Windows.Controls.CMSearch cmSearch1 = new VellaNo.Presentation.Windows.Controls.CMSearch();
			VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelp2 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
			VellaNo.Presentation.Windows.Controls.ValidationOptions validationOptions1 = new VellaNo.Presentation.Windows.Controls.ValidationOptions();
			VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelp3 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
			VellaNo.Presentation.Windows.Controls.CMAutoFillComboBox cmAutoFillComboBox2 = new VellaNo.Presentation.Windows.Controls.CMAutoFillComboBox();
			VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelp4 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
			VellaNo.Presentation.Windows.Controls.ValidationOptions validationOptions5 = new VellaNo.Presentation.Windows.Controls.ValidationOptions();
			VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelp5 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
			VellaNo.Presentation.Windows.Controls.CMAutoFillComboBox cmAutoFillComboBox3 = new VellaNo.Presentation.Windows.Controls.CMAutoFillComboBox();
			VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelp6 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
			VellaNo.Presentation.Windows.Controls.ValidationOptions validationOptions4 = new VellaNo.Presentation.Windows.Controls.ValidationOptions();
			VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelp7 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
			VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelp8 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
			VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelp9 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
			VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelp10 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
			VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelp11 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
			VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelp12 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
			VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelp13 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
			VellaNo.Presentation.Windows.Controls.CMAutoGenerateCode cmAutoGenerateCode2 = new VellaNo.Presentation.Windows.Controls.CMAutoGenerateCode();
			VellaNo.Presentation.Windows.Controls.CMSearch cmSearch2 = new VellaNo.Presentation.Windows.Controls.CMSearch();
			VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelp14 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
			VellaNo.Presentation.Windows.Controls.ValidationOptions validationOptions2 = new VellaNo.Presentation.Windows.Controls.ValidationOptions();
			VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelp15 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
			VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelp16 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
			VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelp17 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
			// 
			// txtGSTR2ACompany
			// 
			cmStatusStripHelp1.Source = null;
			cmStatusStripHelp1.Text = "";
			this.txtGSTR2ACompany.StatusStripHelp = cmStatusStripHelp1;
			this.txtGSTR2ACompany.TabIndex = 1;
			this.txtGSTR2ACompany.ToolTipText = "";
			validationOptions3.Precision = ((short)(15));
			validationOptions3.RestictionKeysData = "";
			validationOptions3.Scale = ((short)(0));
			this.txtGSTR2ACompany.TypeOfEntry = validationOptions3;
			this.txtGSTR2ACompany.UserWiseDisabled = false;
			this.txtGSTR2ACompany.ValueChangedOfControl = false;
			this.txtGSTR2ACompany.WeighbridgeSetupId = 0m;
			this.txtGSTR2ACompany.WorkOrderDetailsId = 0m;
			this.txtGSTR2ACompany.WorkOrderId = 0m;
			this.txtGSTR2ACompany.WorkOrderRaisedDetailsId = 0m;
			// 
			// lblGSTR2ABranch
			// 
			this.lblGSTR2ABranch.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblGSTR2ABranch.AutoSize = true;
			this.lblGSTR2ABranch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblGSTR2ABranch.Location = new System.Drawing.Point(322, 6);
			this.lblGSTR2ABranch.Name = "lblGSTR2ABranch";
			this.lblGSTR2ABranch.Size = new System.Drawing.Size(41, 13);
			this.lblGSTR2ABranch.TabIndex = 2;
			this.lblGSTR2ABranch.Text = "&Branch";
			// 
			// txtGSTR2ABranch
			// 
			this.txtGSTR2ABranch.AllowAllWorkOrderProcess = false;
			this.txtGSTR2ABranch.AllowBlankInNumeric = false;
			this.txtGSTR2ABranch.ApplyRestriction = true;
			cmAutoGenerateCode1.Condition = "";
			this.txtGSTR2ABranch.AutoGenerateCode = cmAutoGenerateCode1;
			this.txtGSTR2ABranch.BackColor = System.Drawing.Color.LightSkyBlue;
			this.txtGSTR2ABranch.CodePrefix = "";
			this.txtGSTR2ABranch.ConsiderReProcess = false;
			this.txtGSTR2ABranch.ControlSettings = false;
			this.txtGSTR2ABranch.ControlWiseSettingId = 0m;
			this.txtGSTR2ABranch.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtGSTR2ABranch.DocumentDetailsId = 0m;
			this.txtGSTR2ABranch.IsFirstProcess = false;
			this.txtGSTR2ABranch.IsProcessIssueWorkOrderGrid = false;
			this.txtGSTR2ABranch.IsSelectEquipmentOnlyIfSetForThisProcess = false;
			this.txtGSTR2ABranch.ItemMasterIdForSearchBatchNo = 0m;
			this.txtGSTR2ABranch.Location = new System.Drawing.Point(391, 3);
			this.txtGSTR2ABranch.MRSAgainstWorkOrderId = 0m;
			this.txtGSTR2ABranch.Name = "txtGSTR2ABranch";
			this.txtGSTR2ABranch.OtherBranchGodownMasterId = 0m;
			this.txtGSTR2ABranch.ProcessMasterId = 0m;
			this.txtGSTR2ABranch.ReCalculateBasedOnDefaultValue = false;
			cmSearch1.AttendanceDate = null;
			cmSearch1.CompulsorySelection = true;
			cmSearch1.Condition = "";
			cmSearch1.EmployeeAccountMasterId = 0m;
			cmSearch1.ImportFilePath = "";
			cmSearch1.IsDailyAttendance = false;
			cmSearch1.IsMultiSelect = false;
			cmSearch1.IsOpenSearch = true;
			cmSearch1.SearchOnlyLastNode = true;
			cmSearch1.ShiftSetupId = 0m;
			cmSearch1.Source = VellaNo.Presentation.Windows.Controls.PresentationRepository.SearchFor.Branch;
			this.txtGSTR2ABranch.Search = cmSearch1;
			this.txtGSTR2ABranch.SearchByEquipment = "";
			this.txtGSTR2ABranch.SearchCriteria = "";
			this.txtGSTR2ABranch.SearchForBatchNo = false;
			this.txtGSTR2ABranch.SearchProcessAsPerWorkOrder = false;
			this.txtGSTR2ABranch.ShowToolTip = false;
			this.txtGSTR2ABranch.Size = new System.Drawing.Size(279, 20);
			this.txtGSTR2ABranch.SqlQuery = "";
			cmStatusStripHelp2.Source = null;
			cmStatusStripHelp2.Text = "";
			this.txtGSTR2ABranch.StatusStripHelp = cmStatusStripHelp2;
			this.txtGSTR2ABranch.TabIndex = 3;
			this.txtGSTR2ABranch.ToolTipText = "";
			validationOptions1.Precision = ((short)(15));
			validationOptions1.RestictionKeysData = "";
			validationOptions1.Scale = ((short)(0));
			this.txtGSTR2ABranch.TypeOfEntry = validationOptions1;
			this.txtGSTR2ABranch.UserWiseDisabled = false;
			this.txtGSTR2ABranch.ValueChangedOfControl = false;
			this.txtGSTR2ABranch.WeighbridgeSetupId = 0m;
			this.txtGSTR2ABranch.WorkOrderDetailsId = 0m;
			this.txtGSTR2ABranch.WorkOrderId = 0m;
			this.txtGSTR2ABranch.WorkOrderRaisedDetailsId = 0m;
			// 
			// lblGSTR2AFromYear
			// 
			this.lblGSTR2AFromYear.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblGSTR2AFromYear.AutoSize = true;
			this.lblGSTR2AFromYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblGSTR2AFromYear.Location = new System.Drawing.Point(3, 33);
			this.lblGSTR2AFromYear.Name = "lblGSTR2AFromYear";
			this.lblGSTR2AFromYear.Size = new System.Drawing.Size(55, 13);
			this.lblGSTR2AFromYear.TabIndex = 4;
			this.lblGSTR2AFromYear.Text = "From &Year";
			// 
			// nudGSTR2AFromYear
			// 
			this.nudGSTR2AFromYear.Dock = System.Windows.Forms.DockStyle.Fill;
			this.nudGSTR2AFromYear.GotoNextControlWithEnterKey = true;
			this.nudGSTR2AFromYear.Location = new System.Drawing.Point(76, 29);
			this.nudGSTR2AFromYear.Name = "nudGSTR2AFromYear";
			this.nudGSTR2AFromYear.Size = new System.Drawing.Size(240, 20);
			cmStatusStripHelp3.Source = null;
			cmStatusStripHelp3.Text = "";
			this.nudGSTR2AFromYear.StatusStripHelp = cmStatusStripHelp3;
			this.nudGSTR2AFromYear.TabIndex = 5;
			this.nudGSTR2AFromYear.Leave += new System.EventHandler(this.nudGSTR2AFromYear_Leave);
			// 
			// lblGSTR2AFromMonth
			// 
			this.lblGSTR2AFromMonth.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblGSTR2AFromMonth.AutoSize = true;
			this.lblGSTR2AFromMonth.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblGSTR2AFromMonth.Location = new System.Drawing.Point(322, 33);
			this.lblGSTR2AFromMonth.Name = "lblGSTR2AFromMonth";
			this.lblGSTR2AFromMonth.Size = new System.Drawing.Size(63, 13);
			this.lblGSTR2AFromMonth.TabIndex = 6;
			this.lblGSTR2AFromMonth.Text = "From &Month";
			// 
			// cboGSTR2AFromMonth
			// 
			this.cboGSTR2AFromMonth.AllowEmptyField = true;
			this.cboGSTR2AFromMonth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.cboGSTR2AFromMonth.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			cmAutoFillComboBox2.Condition = "";
			cmAutoFillComboBox2.Distinct = false;
			cmAutoFillComboBox2.FirstRowText = "";
			cmAutoFillComboBox2.FormatForDisplayMember = "";
			cmAutoFillComboBox2.LoadEmptyRow = false;
			cmAutoFillComboBox2.OrderBy = "";
			this.cboGSTR2AFromMonth.AutoFill = cmAutoFillComboBox2;
			this.cboGSTR2AFromMonth.BackColor = System.Drawing.Color.White;
			this.cboGSTR2AFromMonth.CodeOfSelectedIndexCM = "";
			this.cboGSTR2AFromMonth.ControlSettings = false;
			this.cboGSTR2AFromMonth.ControlWiseSettingId = 0m;
			this.cboGSTR2AFromMonth.CurrentDataRow = null;
			this.cboGSTR2AFromMonth.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cboGSTR2AFromMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboGSTR2AFromMonth.GotoNextControlWithEnterKey = true;
			this.cboGSTR2AFromMonth.GoToNextItemOnSpace = false;
			this.cboGSTR2AFromMonth.IsQueryBaseDropDown = false;
			this.cboGSTR2AFromMonth.Items.AddRange(new object[] {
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
			this.cboGSTR2AFromMonth.Location = new System.Drawing.Point(391, 29);
			this.cboGSTR2AFromMonth.Name = "cboGSTR2AFromMonth";
			this.cboGSTR2AFromMonth.ReCalculateBasedOnDefaultValue = false;
			this.cboGSTR2AFromMonth.SearchCondition = "";
			this.cboGSTR2AFromMonth.ShowToolTip = false;
			this.cboGSTR2AFromMonth.Size = new System.Drawing.Size(279, 21);
			this.cboGSTR2AFromMonth.SqlQuery = "";
			cmStatusStripHelp4.Source = null;
			cmStatusStripHelp4.Text = "";
			this.cboGSTR2AFromMonth.StatusStripHelp = cmStatusStripHelp4;
			this.cboGSTR2AFromMonth.TabIndex = 7;
			validationOptions5.Precision = ((short)(15));
			validationOptions5.RestictionKeysData = "";
			validationOptions5.Scale = ((short)(0));
			this.cboGSTR2AFromMonth.TypeOfEntry = validationOptions5;
			this.cboGSTR2AFromMonth.UserWiseDisabled = false;
			this.cboGSTR2AFromMonth.ValueChangedOfControl = false;
			this.cboGSTR2AFromMonth.WeighbridgeSetupId = 0m;
			this.cboGSTR2AFromMonth.SelectedIndexChanged += new System.EventHandler(this.cboGSTR2AFromMonth_SelectedIndexChanged);
			// 
			// lblGSTR2AToYear
			// 
			this.lblGSTR2AToYear.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblGSTR2AToYear.AutoSize = true;
			this.lblGSTR2AToYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblGSTR2AToYear.Location = new System.Drawing.Point(3, 60);
			this.lblGSTR2AToYear.Margin = new System.Windows.Forms.Padding(3);
			this.lblGSTR2AToYear.Name = "lblGSTR2AToYear";
			this.lblGSTR2AToYear.Size = new System.Drawing.Size(45, 13);
			this.lblGSTR2AToYear.TabIndex = 8;
			this.lblGSTR2AToYear.Text = "To Year";
			// 
			// nudGSTR2AToYear
			// 
			this.nudGSTR2AToYear.Dock = System.Windows.Forms.DockStyle.Fill;
			this.nudGSTR2AToYear.GotoNextControlWithEnterKey = true;
			this.nudGSTR2AToYear.Location = new System.Drawing.Point(76, 56);
			this.nudGSTR2AToYear.Name = "nudGSTR2AToYear";
			this.nudGSTR2AToYear.Size = new System.Drawing.Size(240, 20);
			cmStatusStripHelp5.Source = null;
			cmStatusStripHelp5.Text = "";
			this.nudGSTR2AToYear.StatusStripHelp = cmStatusStripHelp5;
			this.nudGSTR2AToYear.TabIndex = 9;
			this.nudGSTR2AToYear.Leave += new System.EventHandler(this.nudGSTR2AToYear_Leave);
			// 
			// lblGSTR2AToMonth
			// 
			this.lblGSTR2AToMonth.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.lblGSTR2AToMonth.AutoSize = true;
			this.lblGSTR2AToMonth.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblGSTR2AToMonth.Location = new System.Drawing.Point(322, 60);
			this.lblGSTR2AToMonth.Margin = new System.Windows.Forms.Padding(3);
			this.lblGSTR2AToMonth.Name = "lblGSTR2AToMonth";
			this.lblGSTR2AToMonth.Size = new System.Drawing.Size(53, 13);
			this.lblGSTR2AToMonth.TabIndex = 10;
			this.lblGSTR2AToMonth.Text = "To Month";
			// 
			// cboGSTR2AToMonth
			// 
			this.cboGSTR2AToMonth.AllowEmptyField = true;
			this.cboGSTR2AToMonth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.cboGSTR2AToMonth.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			cmAutoFillComboBox3.Condition = "";
			cmAutoFillComboBox3.Distinct = false;
			cmAutoFillComboBox3.FirstRowText = "";
			cmAutoFillComboBox3.FormatForDisplayMember = "";
			cmAutoFillComboBox3.LoadEmptyRow = false;
			cmAutoFillComboBox3.OrderBy = "";
			this.cboGSTR2AToMonth.AutoFill = cmAutoFillComboBox3;
			this.cboGSTR2AToMonth.BackColor = System.Drawing.Color.White;
			this.cboGSTR2AToMonth.CodeOfSelectedIndexCM = "";
			this.cboGSTR2AToMonth.ControlSettings = false;
			this.cboGSTR2AToMonth.ControlWiseSettingId = 0m;
			this.cboGSTR2AToMonth.CurrentDataRow = null;
			this.cboGSTR2AToMonth.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cboGSTR2AToMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboGSTR2AToMonth.GotoNextControlWithEnterKey = true;
			this.cboGSTR2AToMonth.GoToNextItemOnSpace = false;
			this.cboGSTR2AToMonth.IsQueryBaseDropDown = false;
			this.cboGSTR2AToMonth.Items.AddRange(new object[] {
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
			this.cboGSTR2AToMonth.Location = new System.Drawing.Point(391, 56);
			this.cboGSTR2AToMonth.Name = "cboGSTR2AToMonth";
			this.cboGSTR2AToMonth.ReCalculateBasedOnDefaultValue = false;
			this.cboGSTR2AToMonth.SearchCondition = "";
			this.cboGSTR2AToMonth.ShowToolTip = false;
			this.cboGSTR2AToMonth.Size = new System.Drawing.Size(279, 21);
			this.cboGSTR2AToMonth.SqlQuery = "";
			cmStatusStripHelp6.Source = null;
			cmStatusStripHelp6.Text = "";
			this.cboGSTR2AToMonth.StatusStripHelp = cmStatusStripHelp6;
			this.cboGSTR2AToMonth.TabIndex = 11;
			validationOptions4.Precision = ((short)(15));
			validationOptions4.RestictionKeysData = "";
			validationOptions4.Scale = ((short)(0));
			this.cboGSTR2AToMonth.TypeOfEntry = validationOptions4;
			this.cboGSTR2AToMonth.UserWiseDisabled = false;
			this.cboGSTR2AToMonth.ValueChangedOfControl = false;
			this.cboGSTR2AToMonth.WeighbridgeSetupId = 0m;
			this.cboGSTR2AToMonth.SelectedIndexChanged += new System.EventHandler(this.cboGSTR2AToMonth_SelectedIndexChanged);
			// 
			// lblGSTR2ASection
			// 
			this.lblGSTR2ASection.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.lblGSTR2ASection.AutoSize = true;
			this.lblGSTR2ASection.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblGSTR2ASection.Location = new System.Drawing.Point(3, 87);
			this.lblGSTR2ASection.Name = "lblGSTR2ASection";
			this.lblGSTR2ASection.Size = new System.Drawing.Size(67, 13);
			this.lblGSTR2ASection.TabIndex = 12;
			this.lblGSTR2ASection.Text = "Section";
			// 
			// pnlGSTR2AReportSection
			// 
			this.lblpnlGSTR2AHeader.SetColumnSpan(this.pnlGSTR2AReportSection, 3);
			this.pnlGSTR2AReportSection.Controls.Add(this.rbtnGSTR2AB2B);
			this.pnlGSTR2AReportSection.Controls.Add(this.rbtnGSTR2AB2BA);
			this.pnlGSTR2AReportSection.Controls.Add(this.rbtnGSTR2ACDN);
			this.pnlGSTR2AReportSection.Controls.Add(this.rbtnGSTR2ACDNA);
			this.pnlGSTR2AReportSection.Controls.Add(this.rbtnGSTR2AIMPG);
			this.pnlGSTR2AReportSection.Controls.Add(this.rbtnGSTR2AIMPGSEZ);
			this.pnlGSTR2AReportSection.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlGSTR2AReportSection.Location = new System.Drawing.Point(76, 83);
			this.pnlGSTR2AReportSection.Name = "pnlGSTR2AReportSection";
			this.pnlGSTR2AReportSection.Size = new System.Drawing.Size(594, 22);
			this.pnlGSTR2AReportSection.TabIndex = 13;
			// 
			// rbtnGSTR2AB2B
			// 
			this.rbtnGSTR2AB2B.AutoSize = true;
			this.rbtnGSTR2AB2B.Checked = true;
			this.rbtnGSTR2AB2B.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rbtnGSTR2AB2B.GotoNextControlWithEnterKey = true;
			this.rbtnGSTR2AB2B.Location = new System.Drawing.Point(5, 3);
			this.rbtnGSTR2AB2B.Name = "rbtnGSTR2AB2B";
			this.rbtnGSTR2AB2B.Size = new System.Drawing.Size(44, 17);
			cmStatusStripHelp7.Source = null;
			cmStatusStripHelp7.Text = "";
			this.rbtnGSTR2AB2B.StatusStripHelp = cmStatusStripHelp7;
			this.rbtnGSTR2AB2B.TabIndex = 0;
			this.rbtnGSTR2AB2B.TabStop = true;
			this.rbtnGSTR2AB2B.Text = "B2B";
			this.rbtnGSTR2AB2B.UserWiseDisabled = false;
			this.rbtnGSTR2AB2B.UseVisualStyleBackColor = true;
			this.rbtnGSTR2AB2B.CheckedChanged += new System.EventHandler(this.rbtnGSTR2AB2B_CheckedChanged);
			// 
			// rbtnGSTR2AB2BA
			// 
			this.rbtnGSTR2AB2BA.AutoSize = true;
			this.rbtnGSTR2AB2BA.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rbtnGSTR2AB2BA.GotoNextControlWithEnterKey = true;
			this.rbtnGSTR2AB2BA.Location = new System.Drawing.Point(55, 3);
			this.rbtnGSTR2AB2BA.Name = "rbtnGSTR2AB2BA";
			this.rbtnGSTR2AB2BA.Size = new System.Drawing.Size(51, 17);
			cmStatusStripHelp8.Source = null;
			cmStatusStripHelp8.Text = "";
			this.rbtnGSTR2AB2BA.StatusStripHelp = cmStatusStripHelp8;
			this.rbtnGSTR2AB2BA.TabIndex = 1;
			this.rbtnGSTR2AB2BA.Text = "B2BA";
			this.rbtnGSTR2AB2BA.UserWiseDisabled = false;
			this.rbtnGSTR2AB2BA.UseVisualStyleBackColor = true;
			this.rbtnGSTR2AB2BA.CheckedChanged += new System.EventHandler(this.rbtnGSTR2AB2BA_CheckedChanged);
			// 
			// rbtnGSTR2ACDN
			// 
			this.rbtnGSTR2ACDN.AutoSize = true;
			this.rbtnGSTR2ACDN.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rbtnGSTR2ACDN.GotoNextControlWithEnterKey = true;
			this.rbtnGSTR2ACDN.Location = new System.Drawing.Point(112, 3);
			this.rbtnGSTR2ACDN.Name = "rbtnGSTR2ACDN";
			this.rbtnGSTR2ACDN.Size = new System.Drawing.Size(47, 17);
			cmStatusStripHelp9.Source = null;
			cmStatusStripHelp9.Text = "";
			this.rbtnGSTR2ACDN.StatusStripHelp = cmStatusStripHelp9;
			this.rbtnGSTR2ACDN.TabIndex = 2;
			this.rbtnGSTR2ACDN.Text = "CDN";
			this.rbtnGSTR2ACDN.UserWiseDisabled = false;
			this.rbtnGSTR2ACDN.UseVisualStyleBackColor = true;
			this.rbtnGSTR2ACDN.CheckedChanged += new System.EventHandler(this.rbtnGSTR2ACDN_CheckedChanged);
			// 
			// rbtnGSTR2ACDNA
			// 
			this.rbtnGSTR2ACDNA.AutoSize = true;
			this.rbtnGSTR2ACDNA.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rbtnGSTR2ACDNA.GotoNextControlWithEnterKey = true;
			this.rbtnGSTR2ACDNA.Location = new System.Drawing.Point(165, 3);
			this.rbtnGSTR2ACDNA.Name = "rbtnGSTR2ACDNA";
			this.rbtnGSTR2ACDNA.Size = new System.Drawing.Size(54, 17);
			cmStatusStripHelp10.Source = null;
			cmStatusStripHelp10.Text = "";
			this.rbtnGSTR2ACDNA.StatusStripHelp = cmStatusStripHelp10;
			this.rbtnGSTR2ACDNA.TabIndex = 3;
			this.rbtnGSTR2ACDNA.Text = "CDNA";
			this.rbtnGSTR2ACDNA.UserWiseDisabled = false;
			this.rbtnGSTR2ACDNA.UseVisualStyleBackColor = true;
			this.rbtnGSTR2ACDNA.CheckedChanged += new System.EventHandler(this.rbtnGSTR2ACDNA_CheckedChanged);
			// 
			// rbtnGSTR2AIMPG
			// 
			this.rbtnGSTR2AIMPG.AutoSize = true;
			this.rbtnGSTR2AIMPG.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rbtnGSTR2AIMPG.GotoNextControlWithEnterKey = true;
			this.rbtnGSTR2AIMPG.Location = new System.Drawing.Point(225, 3);
			this.rbtnGSTR2AIMPG.Name = "rbtnGSTR2AIMPG";
			this.rbtnGSTR2AIMPG.Size = new System.Drawing.Size(51, 17);
			cmStatusStripHelp11.Source = null;
			cmStatusStripHelp11.Text = "";
			this.rbtnGSTR2AIMPG.StatusStripHelp = cmStatusStripHelp11;
			this.rbtnGSTR2AIMPG.TabIndex = 4;
			this.rbtnGSTR2AIMPG.Text = "IMPG";
			this.rbtnGSTR2AIMPG.UserWiseDisabled = false;
			this.rbtnGSTR2AIMPG.UseVisualStyleBackColor = true;
			this.rbtnGSTR2AIMPG.CheckedChanged += new System.EventHandler(this.rbtnGSTR2AIMPG_CheckedChanged);
			// 
			// rbtnGSTR2AIMPGSEZ
			// 
			this.rbtnGSTR2AIMPGSEZ.AutoSize = true;
			this.rbtnGSTR2AIMPGSEZ.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rbtnGSTR2AIMPGSEZ.GotoNextControlWithEnterKey = true;
			this.rbtnGSTR2AIMPGSEZ.Location = new System.Drawing.Point(282, 3);
			this.rbtnGSTR2AIMPGSEZ.Name = "rbtnGSTR2AIMPGSEZ";
			this.rbtnGSTR2AIMPGSEZ.Size = new System.Drawing.Size(72, 17);
			cmStatusStripHelp12.Source = null;
			cmStatusStripHelp12.Text = "";
			this.rbtnGSTR2AIMPGSEZ.StatusStripHelp = cmStatusStripHelp12;
			this.rbtnGSTR2AIMPGSEZ.TabIndex = 5;
			this.rbtnGSTR2AIMPGSEZ.Text = "IMPGSEZ";
			this.rbtnGSTR2AIMPGSEZ.UserWiseDisabled = false;
			this.rbtnGSTR2AIMPGSEZ.UseVisualStyleBackColor = true;
			this.rbtnGSTR2AIMPGSEZ.CheckedChanged += new System.EventHandler(this.rbtnGSTR2AIMPGSEZ_CheckedChanged);
			// 
			// chkSupplier
			// 
			this.chkSupplier.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.chkSupplier.AutoSize = true;
			this.chkSupplier.GotoNextControlWithEnterKey = true;
			this.chkSupplier.Location = new System.Drawing.Point(3, 114);
			this.chkSupplier.Name = "chkSupplier";
			this.chkSupplier.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
			this.chkSupplier.Size = new System.Drawing.Size(67, 17);
			cmStatusStripHelp13.Source = null;
			cmStatusStripHelp13.Text = "";
			this.chkSupplier.StatusStripHelp = cmStatusStripHelp13;
			this.chkSupplier.TabIndex = 14;
			this.chkSupplier.Text = "&Supplier";
			this.chkSupplier.UserWiseDisabled = false;
			this.chkSupplier.UseVisualStyleBackColor = true;
			this.chkSupplier.CheckedChanged += new System.EventHandler(this.chkSupplier_CheckedChanged);
			// 
			// txtSupplier
			// 
			this.txtSupplier.AllowAllWorkOrderProcess = false;
			this.txtSupplier.AllowBlankInNumeric = false;
			this.txtSupplier.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.txtSupplier.ApplyRestriction = true;
			cmAutoGenerateCode2.Condition = "";
			this.txtSupplier.AutoGenerateCode = cmAutoGenerateCode2;
			this.txtSupplier.BackColor = System.Drawing.Color.LightSkyBlue;
			this.txtSupplier.CodePrefix = "";
			this.txtSupplier.ConsiderReProcess = false;
			this.txtSupplier.ControlSettings = false;
			this.txtSupplier.ControlWiseSettingId = 0m;
			this.txtSupplier.DocumentDetailsId = 0m;
			this.txtSupplier.IsFirstProcess = false;
			this.txtSupplier.IsProcessIssueWorkOrderGrid = false;
			this.txtSupplier.IsSelectEquipmentOnlyIfSetForThisProcess = false;
			this.txtSupplier.ItemMasterIdForSearchBatchNo = 0m;
			this.txtSupplier.Location = new System.Drawing.Point(76, 112);
			this.txtSupplier.MRSAgainstWorkOrderId = 0m;
			this.txtSupplier.Name = "txtSupplier";
			this.txtSupplier.OtherBranchGodownMasterId = 0m;
			this.txtSupplier.ProcessMasterId = 0m;
			this.txtSupplier.ReCalculateBasedOnDefaultValue = false;
			cmSearch2.AttendanceDate = null;
			cmSearch2.CompulsorySelection = true;
			cmSearch2.Condition = "";
			cmSearch2.EmployeeAccountMasterId = 0m;
			cmSearch2.ImportFilePath = "";
			cmSearch2.IsDailyAttendance = false;
			cmSearch2.IsMultiSelect = false;
			cmSearch2.IsOpenSearch = true;
			cmSearch2.SearchOnlyLastNode = true;
			cmSearch2.ShiftSetupId = 0m;
			cmSearch2.Source = VellaNo.Presentation.Windows.Controls.PresentationRepository.SearchFor.Customer;
			this.txtSupplier.Search = cmSearch2;
			this.txtSupplier.SearchByEquipment = "";
			this.txtSupplier.SearchCriteria = "";
			this.txtSupplier.SearchForBatchNo = false;
			this.txtSupplier.SearchProcessAsPerWorkOrder = false;
			this.txtSupplier.ShowToolTip = false;
			this.txtSupplier.Size = new System.Drawing.Size(240, 20);
			this.txtSupplier.SqlQuery = "";
			cmStatusStripHelp14.Source = null;
			cmStatusStripHelp14.Text = "";
			this.txtSupplier.StatusStripHelp = cmStatusStripHelp14;
			this.txtSupplier.TabIndex = 15;
			this.txtSupplier.ToolTipText = "";
			validationOptions2.Precision = ((short)(15));
			validationOptions2.RestictionKeysData = "";
			validationOptions2.Scale = ((short)(0));
			this.txtSupplier.TypeOfEntry = validationOptions2;
			this.txtSupplier.UserWiseDisabled = false;
			this.txtSupplier.ValueChangedOfControl = false;
			this.txtSupplier.WeighbridgeSetupId = 0m;
			this.txtSupplier.WorkOrderDetailsId = 0m;
			this.txtSupplier.WorkOrderId = 0m;
			this.txtSupplier.WorkOrderRaisedDetailsId = 0m;
			// 
			// chkFromDate
			// 
			this.chkFromDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.chkFromDate.AutoSize = true;
			this.chkFromDate.GotoNextControlWithEnterKey = true;
			this.chkFromDate.Location = new System.Drawing.Point(322, 114);
			this.chkFromDate.Name = "chkFromDate";
			this.chkFromDate.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
			this.chkFromDate.Size = new System.Drawing.Size(63, 17);
			cmStatusStripHelp15.Source = null;
			cmStatusStripHelp15.Text = "";
			this.chkFromDate.StatusStripHelp = cmStatusStripHelp15;
			this.chkFromDate.TabIndex = 16;
			this.chkFromDate.Text = "&Date";
			this.chkFromDate.UserWiseDisabled = false;
			this.chkFromDate.UseVisualStyleBackColor = true;
			this.chkFromDate.CheckedChanged += new System.EventHandler(this.chkFromDate_CheckedChanged);
			// 
			// dtpFromDate
			// 
			this.dtpFromDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.dtpFromDate.CustomFormat = "dd/MM/yyyy ";
			this.dtpFromDate.DateOnlyFormate = true;
			this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpFromDate.GotoNextControlWithEnterKey = true;
			this.dtpFromDate.Location = new System.Drawing.Point(391, 112);
			this.dtpFromDate.Name = "dtpFromDate";
			this.dtpFromDate.ReCalculateBasedOnDefaultValue = false;
			this.dtpFromDate.Size = new System.Drawing.Size(279, 20);
			cmStatusStripHelp16.Source = null;
			cmStatusStripHelp16.Text = "";
			this.dtpFromDate.StatusStripHelp = cmStatusStripHelp16;
			this.dtpFromDate.TabIndex = 17;
			this.dtpFromDate.UserWiseDisabled = false;
			this.dtpFromDate.Value = new System.DateTime(2024, 11, 14, 18, 18, 52, 977);
			this.dtpFromDate.ValueChangedOfControl = false;
			//
			// btnGSTR2AGetData
			// 
			this.btnGSTR2AGetData.Condition = "";
			this.btnGSTR2AGetData.DatasourceForOtherInfo = null;
			this.btnGSTR2AGetData.Location = new System.Drawing.Point(676, 111);
			this.btnGSTR2AGetData.Name = "btnGSTR2AGetData";
			this.btnGSTR2AGetData.Size = new System.Drawing.Size(75, 23);
			cmStatusStripHelp17.Source = null;
			cmStatusStripHelp17.Text = "";
			this.btnGSTR2AGetData.StatusStripHelp = cmStatusStripHelp17;
			this.btnGSTR2AGetData.TabIndex = 18;
			this.btnGSTR2AGetData.TableName = VellaNo.Presentation.Windows.Controls.PresentationRepository.SearchFor.Undefined;
			this.btnGSTR2AGetData.Text = "&Get Data";
			this.btnGSTR2AGetData.UseVisualStyleBackColor = true;
			this.btnGSTR2AGetData.Click += new System.EventHandler(this.btnGSTR2AGetData_Click);

			this.tbpdGSTR2B.Controls.Add(this.tcGSTR2B);
			this.tbpdGSTR2B.Controls.Add(this.tblpnlGSTR2BFooter);
			this.tbpdGSTR2B.Controls.Add(this.tblpnlGSTR2BHeader);
			this.tbpdGSTR2B.Location = new System.Drawing.Point(4, 19);
			this.tbpdGSTR2B.Name = "tbpdGSTR2B";
			this.tbpdGSTR2B.Size = new System.Drawing.Size(892, 447);
			this.tbpdGSTR2B.TabIndex = 1;
			this.tbpdGSTR2B.Text = "GSTR2B";
			this.tbpdGSTR2B.UseVisualStyleBackColor = true;
			// 
			// tcGSTR2B
			this.tcGSTR2B.Controls.Add(this.tbpgDocDataB2B);
			this.tcGSTR2B.Controls.Add(this.tbpgDocDataCDNR);
			this.tcGSTR2B.Controls.Add(this.tbpgDocDataISD);
			this.tcGSTR2B.Controls.Add(this.tbpgDocDataIMPG);
			this.tcGSTR2B.Controls.Add(this.tbpgDocDataIMPGSEZ);
			this.tcGSTR2B.Controls.Add(this.tbpgDocDataITCREV);
			this.tcGSTR2B.Controls.Add(this.tbpgSuplierData);
			this.tcGSTR2B.Controls.Add(this.tbpgITCData);
			this.tcGSTR2B.Controls.Add(this.tbpgSystemEntry);
			this.tcGSTR2B.Controls.Add(this.tbpgSavedData);
			this.tcGSTR2B.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tcGSTR2B.ItemSize = new System.Drawing.Size(0, 15);
			this.tcGSTR2B.Location = new System.Drawing.Point(0, 90);
			this.tcGSTR2B.Margin = new System.Windows.Forms.Padding(0);
			this.tcGSTR2B.Name = "tcGSTR2B";
			this.tcGSTR2B.Padding = new System.Drawing.Point(0, 0);
			this.tcGSTR2B.SelectedIndex = 0;
			this.tcGSTR2B.Size = new System.Drawing.Size(892, 327);
			this.tcGSTR2B.TabIndex = 1;
			// 
			// tbpgDocDataB2B
			// 
			this.tbpgDocDataB2B.Controls.Add(this.dgvrDocDataB2B);
			this.tbpgDocDataB2B.Location = new System.Drawing.Point(4, 19);
			this.tbpgDocDataB2B.Name = "tbpgDocDataB2B";
			this.tbpgDocDataB2B.Size = new System.Drawing.Size(884, 304);
			this.tbpgDocDataB2B.TabIndex = 3;
			this.tbpgDocDataB2B.Text = "B2B / B2BA";
			this.tbpgDocDataB2B.UseVisualStyleBackColor = true;
			// 
			// dgvrDocDataB2B
			// 
			this.dgvrDocDataB2B.BarCodeSearch = false;
			this.dgvrDocDataB2B.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.dgvrDocDataB2B.DataGridView.AllowIssueItemWithZero = true;
			this.dgvrDocDataB2B.DataGridView.AllowPelnovelStyleReadOnly = false;
			this.dgvrDocDataB2B.DataGridView.AllowUserToAddRows = false;
			this.dgvrDocDataB2B.DataGridView.AllowUserToDeleteRows = false;
			this.dgvrDocDataB2B.DataGridView.AllowUserToOrderColumns = false;
			this.dgvrDocDataB2B.DataGridView.AllowUserToResizeRows = false;
			this.dgvrDocDataB2B.DataGridView.AllowUserToSortColumn = false;
			this.dgvrDocDataB2B.DataGridView.ApplicableFormId = ((short)(0));
			this.dgvrDocDataB2B.DataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
			this.dgvrDocDataB2B.DataGridView.AvailableStockColumnName = "";
			this.dgvrDocDataB2B.DataGridView.BackgroundColor = System.Drawing.Color.White;
			this.dgvrDocDataB2B.DataGridView.BatchDetailGrid = null;
			this.dgvrDocDataB2B.DataGridView.BatchSelectionCriteriaObj = null;
			this.dgvrDocDataB2B.DataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dgvrDocDataB2B.DataGridView.CalculateDetailsTaxStructure = false;
			this.dgvrDocDataB2B.DataGridView.CarryForwardProvisionalExpense = true;
			this.dgvrDocDataB2B.DataGridView.ClickOnColumnHeader = false;
			this.dgvrDocDataB2B.DataGridView.CostGroupMasterIdForBatch = 0m;
			this.dgvrDocDataB2B.DataGridView.Criteria = "";
			this.dgvrDocDataB2B.DataGridView.CurrentlySelectedItem = null;
			this.dgvrDocDataB2B.DataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvrDocDataB2B.DataGridView.GetSelectedCostCenterDataInBatch = false;
			this.dgvrDocDataB2B.DataGridView.GridSchemaDetails = null;
			this.dgvrDocDataB2B.DataGridView.GridType = VellaNo.Global.GlobalRepository.GridNames.SalesInvoiceDetails;
			this.dgvrDocDataB2B.DataGridView.HaveBatchDetailsTable = true;
			this.dgvrDocDataB2B.DataGridView.ImportFilePath = "";
			this.dgvrDocDataB2B.DataGridView.IsLastRow = false;
			this.dgvrDocDataB2B.DataGridView.IsSkipFormulaofExecution = false;
			this.dgvrDocDataB2B.DataGridView.Location = new System.Drawing.Point(0, 0);
			this.dgvrDocDataB2B.DataGridView.Margin = new System.Windows.Forms.Padding(0);
			this.dgvrDocDataB2B.DataGridView.Name = "";
			this.dgvrDocDataB2B.DataGridView.ParentGrid = null;
			this.dgvrDocDataB2B.DataGridView.ParentGridNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgvrDocDataB2B.DataGridView.ParentGridNames")));
			this.dgvrDocDataB2B.DataGridView.PreviousDocumentDetailTableName = "";
			this.dgvrDocDataB2B.DataGridView.SearchCondition = "";
			this.dgvrDocDataB2B.DataGridView.SelectedBatchInViewMode = null;
			this.dgvrDocDataB2B.DataGridView.SelectedBatchTableList = ((System.Collections.Hashtable)(resources.GetObject("dgvrDocDataB2B.DataGridView.SelectedBatchTableList")));
			this.dgvrDocDataB2B.DataGridView.ShowContextMenuStrip = false;
			this.dgvrDocDataB2B.DataGridView.Size = new System.Drawing.Size(880, 280);
			this.dgvrDocDataB2B.DataGridView.StockType = VellaNo.Presentation.Windows.Controls.CMDataGridView.TypeofStock.Other;
			this.dgvrDocDataB2B.DataGridView.SubParentGrid = null;
			this.dgvrDocDataB2B.DataGridView.TabIndex = 0;
			this.dgvrDocDataB2B.DataGridView.ValidateColumnName = "";
			this.dgvrDocDataB2B.DataGridView.ValidateColumnTypeValue = VellaNo.Presentation.Windows.Controls.CMDataGridView.ValidateColumnType.Numeric;
			this.dgvrDocDataB2B.DataGridView.ValidateUnitOrAlternateUnitQuantity = true;
			this.dgvrDocDataB2B.DataGridView.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvDocDataB2B_DataGridView_CellBeginEdit);
			this.dgvrDocDataB2B.DataGridView.Paint += new System.Windows.Forms.PaintEventHandler(this.dgvDocDataB2B_DataGridView_Paint);
			this.dgvrDocDataB2B.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvrDocDataB2B.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
			this.dgvrDocDataB2B.GridTitleAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.dgvrDocDataB2B.GridTitleBackColor = System.Drawing.Color.Transparent;
			this.dgvrDocDataB2B.GridTitleForeColor = System.Drawing.SystemColors.ControlText;
			this.dgvrDocDataB2B.GridTitlePadding = new System.Windows.Forms.Padding(0);
			this.dgvrDocDataB2B.GridTitleText = "B2B Invoice(s)";
			this.dgvrDocDataB2B.HelpTextBackColor = System.Drawing.Color.Transparent;
			this.dgvrDocDataB2B.HelpTextForeColor = System.Drawing.SystemColors.ControlText;
			this.dgvrDocDataB2B.HelpTextPanelVisible = false;
			this.dgvrDocDataB2B.Location = new System.Drawing.Point(0, 0);
			this.dgvrDocDataB2B.MinimumSize = new System.Drawing.Size(150, 50);
			this.dgvrDocDataB2B.Name = "dgvrDocDataB2B";
			this.dgvrDocDataB2B.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// dgvrDocDataB2B.Panel2
			// 
			this.dgvrDocDataB2B.Panel2.BackColor = System.Drawing.Color.Transparent;
			this.dgvrDocDataB2B.Panel2Collapsed = true;
			this.dgvrDocDataB2B.SelectedRecordCount = "";
			this.dgvrDocDataB2B.SetSerachText = false;
			this.dgvrDocDataB2B.Size = new System.Drawing.Size(884, 304);
			this.dgvrDocDataB2B.SplitterDistance = 124;
			this.dgvrDocDataB2B.TabIndex = 0;
			// 
			// tbpgDocDataCDNR
			// 
			this.tbpgDocDataCDNR.Controls.Add(this.dgvrDocDataCDNR);
			this.tbpgDocDataCDNR.Location = new System.Drawing.Point(4, 19);
			this.tbpgDocDataCDNR.Name = "tbpgDocDataCDNR";
			this.tbpgDocDataCDNR.Size = new System.Drawing.Size(884, 304);
			this.tbpgDocDataCDNR.TabIndex = 4;
			this.tbpgDocDataCDNR.Text = "CDNR / CDNRA";
			this.tbpgDocDataCDNR.UseVisualStyleBackColor = true;

			this.dgvrDocDataCDNR.BarCodeSearch = false;
			this.dgvrDocDataCDNR.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;

			this.dgvrDocDataCDNR.DataGridView.AllowIssueItemWithZero = true;
			this.dgvrDocDataCDNR.DataGridView.AllowPelnovelStyleReadOnly = false;
			this.dgvrDocDataCDNR.DataGridView.AllowUserToAddRows = false;
			this.dgvrDocDataCDNR.DataGridView.AllowUserToDeleteRows = false;
			this.dgvrDocDataCDNR.DataGridView.AllowUserToOrderColumns = false;
			this.dgvrDocDataCDNR.DataGridView.AllowUserToResizeRows = false;
			this.dgvrDocDataCDNR.DataGridView.AllowUserToSortColumn = false;
			this.dgvrDocDataCDNR.DataGridView.ApplicableFormId = ((short)(0));
			this.dgvrDocDataCDNR.DataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
			this.dgvrDocDataCDNR.DataGridView.AvailableStockColumnName = "";
			this.dgvrDocDataCDNR.DataGridView.BackgroundColor = System.Drawing.Color.White;
			this.dgvrDocDataCDNR.DataGridView.BatchDetailGrid = null;
			this.dgvrDocDataCDNR.DataGridView.BatchSelectionCriteriaObj = null;
			this.dgvrDocDataCDNR.DataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dgvrDocDataCDNR.DataGridView.CalculateDetailsTaxStructure = false;
			this.dgvrDocDataCDNR.DataGridView.CarryForwardProvisionalExpense = true;
			this.dgvrDocDataCDNR.DataGridView.ClickOnColumnHeader = false;
			this.dgvrDocDataCDNR.DataGridView.CostGroupMasterIdForBatch = 0m;
			this.dgvrDocDataCDNR.DataGridView.Criteria = "";
			this.dgvrDocDataCDNR.DataGridView.CurrentlySelectedItem = null;
			this.dgvrDocDataCDNR.DataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvrDocDataCDNR.DataGridView.GetSelectedCostCenterDataInBatch = false;
			this.dgvrDocDataCDNR.DataGridView.GridSchemaDetails = null;
			this.dgvrDocDataCDNR.DataGridView.GridType = VellaNo.Global.GlobalRepository.GridNames.SalesInvoiceDetails;
			this.dgvrDocDataCDNR.DataGridView.HaveBatchDetailsTable = true;
			this.dgvrDocDataCDNR.DataGridView.ImportFilePath = "";
			this.dgvrDocDataCDNR.DataGridView.IsLastRow = false;
			this.dgvrDocDataCDNR.DataGridView.IsSkipFormulaofExecution = false;
			this.dgvrDocDataCDNR.DataGridView.Location = new System.Drawing.Point(0, 0);
			this.dgvrDocDataCDNR.DataGridView.Margin = new System.Windows.Forms.Padding(0);
			this.dgvrDocDataCDNR.DataGridView.Name = "";
			this.dgvrDocDataCDNR.DataGridView.ParentGrid = null;
			this.dgvrDocDataCDNR.DataGridView.ParentGridNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgvrDocDataCDNR.DataGridView.ParentGridNames")));
			this.dgvrDocDataCDNR.DataGridView.PreviousDocumentDetailTableName = "";
			this.dgvrDocDataCDNR.DataGridView.SearchCondition = "";
			this.dgvrDocDataCDNR.DataGridView.SelectedBatchInViewMode = null;
			this.dgvrDocDataCDNR.DataGridView.SelectedBatchTableList = ((System.Collections.Hashtable)(resources.GetObject("dgvrDocDataCDNR.DataGridView.SelectedBatchTableList")));
			this.dgvrDocDataCDNR.DataGridView.ShowContextMenuStrip = false;
			this.dgvrDocDataCDNR.DataGridView.Size = new System.Drawing.Size(880, 280);
			this.dgvrDocDataCDNR.DataGridView.StockType = VellaNo.Presentation.Windows.Controls.CMDataGridView.TypeofStock.Other;
			this.dgvrDocDataCDNR.DataGridView.SubParentGrid = null;
			this.dgvrDocDataCDNR.DataGridView.TabIndex = 0;
			this.dgvrDocDataCDNR.DataGridView.ValidateColumnName = "";
			this.dgvrDocDataCDNR.DataGridView.ValidateColumnTypeValue = VellaNo.Presentation.Windows.Controls.CMDataGridView.ValidateColumnType.Numeric;
			this.dgvrDocDataCDNR.DataGridView.ValidateUnitOrAlternateUnitQuantity = true;
		}
	}
}
