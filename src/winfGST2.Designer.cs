namespace VellaNo.Presentation.Windows.GSTIndia
{
    using System.Collections;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using VellaNo.Business.Entitites;
    using VellaNo.Global;
    using VellaNo.Presentation.Windows.Controls;

    public partial class winfGST2
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(winfGST2));
            VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelpSave = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
            VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelpGetData = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
            this.dgvrSupplierData.DataGridView.ValidateColumnTypeValue = VellaNo.Presentation.Windows.Controls.CMDataGridView.ValidateColumnType.Number;
            this.dgvrSupplierData.DataGridView.ValidateUnitOrAlternateUnitQuantity = true;
            this.dgvrSupplierData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvrSupplierData.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.dgvrSupplierData.GridTitleAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.dgvrSupplierData.GridTitleBackColor = System.Drawing.Color.Transparent;
            this.dgvrSupplierData.GridTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvrSupplierData.GridTitlePadding = new System.Windows.Forms.Padding(0);
            this.dgvrSupplierData.GridTitleText = "Supplier Summary";
            this.dgvrSupplierData.HelpTextBackColor = System.Drawing.Color.Transparent;
            this.dgvrSupplierData.HelpTextForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvrSupplierData.HelpTextPanelVisible = false;
            this.dgvrSupplierData.Location = new System.Drawing.Point(0, 0);
            this.dgvrSupplierData.MinimumSize = new System.Drawing.Size(150, 50);
            this.dgvrSupplierData.Name = "dgvrSupplierData";
            this.dgvrSupplierData.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.dgvrSupplierData.Panel2.BackColor = System.Drawing.Color.Transparent;
            this.dgvrSupplierData.Panel2Collapsed = true;
            this.dgvrSupplierData.SelectedRecordCount = "";
            this.dgvrSupplierData.SetSerachText = false;
            this.dgvrSupplierData.Size = new System.Drawing.Size(884, 304);
            this.dgvrSupplierData.SplitterDistance = 218;
            this.dgvrSupplierData.TabIndex = 0;
            #region tbpgITCData
            //
            // tbpgITCData
            // 
            this.tbpgITCData.Controls.Add(this.dgvrITCData);
            this.tbpgITCData.Location = new System.Drawing.Point(4, 19);
            this.tbpgITCData.Name = "tbpgITCData";
            this.tbpgITCData.Size = new System.Drawing.Size(884, 304);
            this.tbpgITCData.TabIndex = 8;
            this.tbpgITCData.Text = "ITC Data";
            this.tbpgITCData.UseVisualStyleBackColor = true;
            // 
            // dgvrITCData
            // 
            this.dgvrITCData.BarCodeSearch = false;
            this.dgvrITCData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;

            this.dgvrITCData.DataGridView.AllowIssueItemWithZero = true;
            this.dgvrITCData.DataGridView.AllowPelnovelStyleReadOnly = false;
            this.dgvrITCData.DataGridView.AllowUserToAddRows = false;
            this.dgvrITCData.DataGridView.AllowUserToDeleteRows = false;
            this.dgvrITCData.DataGridView.AllowUserToOrderColumns = false;
            this.dgvrITCData.DataGridView.AllowUserToResizeRows = false;
            this.dgvrITCData.DataGridView.AllowUserToSortColumn = false;
            this.dgvrITCData.DataGridView.ApplicableFormId = 0;
            this.dgvrITCData.DataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvrITCData.DataGridView.AvailableStockColumnName = "";
            this.dgvrITCData.DataGridView.BackgroundColor = System.Drawing.Color.White;
            this.dgvrITCData.DataGridView.BatchDetailGrid = null;
            this.dgvrITCData.DataGridView.BatchSelectionCriteriaObj = null;
            this.dgvrITCData.DataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvrITCData.DataGridView.CalculateDetailsTaxStructure = false;
            this.dgvrITCData.DataGridView.CarryForwardProvisionalExpense = true;
            this.dgvrITCData.DataGridView.ClickOnColumnHeader = false;
            this.dgvrITCData.DataGridView.CostGroupMasterIdForBatch = 0M;
            this.dgvrITCData.DataGridView.Criteria = "";
            this.dgvrITCData.DataGridView.CurrentlySelectedItem = null;
            this.dgvrITCData.DataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvrITCData.DataGridView.GetSelectedCostCenterDataInBatch = false;
            this.dgvrITCData.DataGridView.GridSchemaDetails = null;
            this.dgvrITCData.DataGridView.GridType = VellaNo.Global.GlobalRepository.GridNames.General;
            this.dgvrITCData.DataGridView.HaveBatchDetailsTable = true;
            this.dgvrITCData.DataGridView.ImportFilePath = "";
            this.dgvrITCData.DataGridView.IsLastRow = false;
            this.dgvrITCData.DataGridView.IsSkipFormulaofExecution = false;
            this.dgvrITCData.DataGridView.Location = new System.Drawing.Point(0, 0);
            this.dgvrITCData.DataGridView.Margin = new System.Windows.Forms.Padding(0);
            this.dgvrITCData.DataGridView.Name = "";
            this.dgvrITCData.DataGridView.ParentGrid = null;
            this.dgvrITCData.DataGridView.ParentGridNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgvrITCData.DataGridView.ParentGridNames")));
            this.dgvrITCData.DataGridView.PreviousDocumentDetailTableName = "";
            this.dgvrITCData.DataGridView.SearchCondition = "";
            this.dgvrITCData.DataGridView.SelectedBatchInViewMode = null;
            this.dgvrITCData.DataGridView.SelectedBatchTableList = ((System.Collections.Hashtable)(resources.GetObject("dgvrITCData.DataGridView.SelectedBatchTableList")));
            this.dgvrITCData.DataGridView.ShowContextMenuStrip = false;
            this.dgvrITCData.DataGridView.Size = new System.Drawing.Size(880, 280);
            this.dgvrITCData.DataGridView.StockType = VellaNo.Presentation.Windows.Controls.CMDataGridView.TypeofStock.None;
            this.dgvrITCData.DataGridView.SubParentGrid = null;
            this.dgvrITCData.DataGridView.TabIndex = 0;
            this.dgvrITCData.DataGridView.ValidateColumnName = "";
            this.dgvrITCData.DataGridView.ValidateColumnTypeValue = VellaNo.Presentation.Windows.Controls.CMDataGridView.ValidateColumnType.Number;
            this.dgvrITCData.DataGridView.ValidateUnitOrAlternateUnitQuantity = true;
            this.dgvrITCData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvrITCData.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.dgvrITCData.GridTitleAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.dgvrITCData.GridTitleBackColor = System.Drawing.Color.Transparent;
            this.dgvrITCData.GridTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvrITCData.GridTitlePadding = new System.Windows.Forms.Padding(0);
            this.dgvrITCData.GridTitleText = "ITC Summary";
            this.dgvrITCData.HelpTextBackColor = System.Drawing.Color.Transparent;
            this.dgvrITCData.HelpTextForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvrITCData.HelpTextPanelVisible = false;
            this.dgvrITCData.Location = new System.Drawing.Point(0, 0);
            this.dgvrITCData.MinimumSize = new System.Drawing.Size(150, 50);
            this.dgvrITCData.Name = "dgvrITCData";
            this.dgvrITCData.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.dgvrITCData.Panel2.BackColor = System.Drawing.Color.Transparent;
            this.dgvrITCData.Panel2Collapsed = true;
            this.dgvrITCData.SelectedRecordCount = "";
            this.dgvrITCData.SetSerachText = false;
            this.dgvrITCData.Size = new System.Drawing.Size(884, 304);
            this.dgvrITCData.SplitterDistance = 218;
            this.dgvrITCData.TabIndex = 0;
            #endregion
            #region  tbpgSystemEntry
            //
            // tbpgSystemEntry
            // 
            this.tbpgSystemEntry.Controls.Add(this.dgvrSystemEntry);
            this.tbpgSystemEntry.Location = new System.Drawing.Point(4, 19);
            this.tbpgSystemEntry.Name = "tbpgSystemEntry";
            this.tbpgSystemEntry.Size = new System.Drawing.Size(884, 304);
            this.tbpgSystemEntry.TabIndex = 7;
            this.tbpgSystemEntry.Text = "System Entry";
            this.tbpgSystemEntry.UseVisualStyleBackColor = true;
            // 
            // dgvrSystemEntry
            // 
            this.dgvrSystemEntry.BarCodeSearch = false;
            this.dgvrSystemEntry.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;

            this.dgvrSystemEntry.DataGridView.AllowIssueItemWithZero = true;
            this.dgvrSystemEntry.DataGridView.AllowPelnovelStyleReadOnly = false;
            this.dgvrSystemEntry.DataGridView.AllowUserToAddRows = false;
            this.dgvrSystemEntry.DataGridView.AllowUserToDeleteRows = false;
            this.dgvrSystemEntry.DataGridView.AllowUserToOrderColumns = false;
            this.dgvrSystemEntry.DataGridView.AllowUserToResizeRows = false;
            this.dgvrSystemEntry.DataGridView.AllowUserToSortColumn = false;
            this.dgvrSystemEntry.DataGridView.ApplicableFormId = 0;
            this.dgvrSystemEntry.DataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvrSystemEntry.DataGridView.AvailableStockColumnName = "";
            this.dgvrSystemEntry.DataGridView.BackgroundColor = System.Drawing.Color.White;
            this.dgvrSystemEntry.DataGridView.BatchDetailGrid = null;
            this.dgvrSystemEntry.DataGridView.BatchSelectionCriteriaObj = null;
            this.dgvrSystemEntry.DataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvrSystemEntry.DataGridView.CalculateDetailsTaxStructure = false;
            this.dgvrSystemEntry.DataGridView.CarryForwardProvisionalExpense = true;
            this.dgvrSystemEntry.DataGridView.ClickOnColumnHeader = false;
            this.dgvrSystemEntry.DataGridView.CostGroupMasterIdForBatch = 0M;
            this.dgvrSystemEntry.DataGridView.Criteria = "";
            this.dgvrSystemEntry.DataGridView.CurrentlySelectedItem = null;
            this.dgvrSystemEntry.DataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvrSystemEntry.DataGridView.GetSelectedCostCenterDataInBatch = false;
            this.dgvrSystemEntry.DataGridView.GridSchemaDetails = null;
            this.dgvrSystemEntry.DataGridView.GridType = VellaNo.Global.GlobalRepository.GridNames.General;
            this.dgvrSystemEntry.DataGridView.HaveBatchDetailsTable = true;
            this.dgvrSystemEntry.DataGridView.ImportFilePath = "";
            this.dgvrSystemEntry.DataGridView.IsLastRow = false;
            this.dgvrSystemEntry.DataGridView.IsSkipFormulaofExecution = false;
            this.dgvrSystemEntry.DataGridView.Location = new System.Drawing.Point(0, 0);
            this.dgvrSystemEntry.DataGridView.Margin = new System.Windows.Forms.Padding(0);
            this.dgvrSystemEntry.DataGridView.Name = "";
            this.dgvrSystemEntry.DataGridView.ParentGrid = null;
            this.dgvrSystemEntry.DataGridView.ParentGridNames = null;
            this.dgvrSystemEntry.DataGridView.PreviousDocumentDetailTableName = "";
            this.dgvrSystemEntry.DataGridView.SearchCondition = "";
            this.dgvrSystemEntry.DataGridView.SelectedBatchInViewMode = null;
            this.dgvrSystemEntry.DataGridView.SelectedBatchTableList = null;
            this.dgvrSystemEntry.DataGridView.Size = new System.Drawing.Size(880, 280);
            this.dgvrSystemEntry.DataGridView.StockType = VellaNo.Presentation.Windows.Controls.CMDataGridView.TypeofStock.None;
            this.dgvrSystemEntry.DataGridView.SubParentGrid = null;
            this.dgvrSystemEntry.DataGridView.TabIndex = 0;
            this.dgvrSystemEntry.DataGridView.ValidateColumnName = "";
            this.dgvrSystemEntry.DataGridView.ValidateColumnTypeValue = VellaNo.Presentation.Windows.Controls.CMDataGridView.ValidateColumnType.Number;
            this.dgvrSystemEntry.DataGridView.ValidateUnitOrAlternateUnitQuantity = true;
            this.dgvrSystemEntry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvrSystemEntry.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.dgvrSystemEntry.GridTitleAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.dgvrSystemEntry.GridTitleBackColor = System.Drawing.Color.Transparent;
            this.dgvrSystemEntry.GridTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvrSystemEntry.GridTitlePadding = new System.Windows.Forms.Padding(0);
            this.dgvrSystemEntry.GridTitleText = "System Entry";
            this.dgvrSystemEntry.HelpTextBackColor = System.Drawing.Color.Transparent;
            this.dgvrSystemEntry.HelpTextForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvrSystemEntry.HelpTextPanelVisible = false;
            this.dgvrSystemEntry.Location = new System.Drawing.Point(0, 0);
            this.dgvrSystemEntry.MinimumSize = new System.Drawing.Size(150, 50);
            this.dgvrSystemEntry.Name = "dgvrSystemEntry";
            this.dgvrSystemEntry.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.dgvrSystemEntry.Panel2.BackColor = System.Drawing.Color.Transparent;
            this.dgvrSystemEntry.Panel2Collapsed = true;
            this.dgvrSystemEntry.SelectedRecordCount = "";
            this.dgvrSystemEntry.SetSerachText = false;
            this.dgvrSystemEntry.Size = new System.Drawing.Size(884, 304);
            this.dgvrSystemEntry.SplitterDistance = 218;
            this.dgvrSystemEntry.TabIndex = 0;
            #endregion
            #region  tbpgSavedData
            //
            // tbpgSavedData
            // 
            this.tbpgSavedData.Controls.Add(this.dgvrSavedData);
            this.tbpgSavedData.Location = new System.Drawing.Point(4, 19);
            this.tbpgSavedData.Name = "tbpgSavedData";
            this.tbpgSavedData.Size = new System.Drawing.Size(884, 304);
            this.tbpgSavedData.TabIndex = 9;
            this.tbpgSavedData.Text = "Saved Data";
            this.tbpgSavedData.UseVisualStyleBackColor = true;
            // 
            // dgvrSavedData
            // 
            this.dgvrSavedData.BarCodeSearch = false;
            this.dgvrSavedData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;

            this.dgvrSavedData.DataGridView.AllowIssueItemWithZero = true;
            this.dgvrSavedData.DataGridView.AllowPelnovelStyleReadOnly = false;
            this.dgvrSavedData.DataGridView.AllowUserToAddRows = false;
            this.dgvrSavedData.DataGridView.AllowUserToDeleteRows = false;
            this.dgvrSavedData.DataGridView.AllowUserToOrderColumns = false;
            this.dgvrSavedData.DataGridView.AllowUserToResizeRows = false;
            this.dgvrSavedData.DataGridView.AllowUserToSortColumn = false;
            this.dgvrSavedData.DataGridView.ApplicableFormId = 0;
            this.dgvrSavedData.DataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvrSavedData.DataGridView.AvailableStockColumnName = "";
            this.dgvrSavedData.DataGridView.BackgroundColor = System.Drawing.Color.White;
            this.dgvrSavedData.DataGridView.BatchDetailGrid = null;
            this.dgvrSavedData.DataGridView.BatchSelectionCriteriaObj = null;
            this.dgvrSavedData.DataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvrSavedData.DataGridView.CalculateDetailsTaxStructure = false;
            this.dgvrSavedData.DataGridView.CarryForwardProvisionalExpense = true;
            this.dgvrSavedData.DataGridView.ClickOnColumnHeader = false;
            this.dgvrSavedData.DataGridView.CostGroupMasterIdForBatch = 0M;
            this.dgvrSavedData.DataGridView.Criteria = "";
            this.dgvrSavedData.DataGridView.CurrentlySelectedItem = null;
            this.dgvrSavedData.DataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvrSavedData.DataGridView.GetSelectedCostCenterDataInBatch = false;
            this.dgvrSavedData.DataGridView.GridSchemaDetails = null;
            this.dgvrSavedData.DataGridView.GridType = VellaNo.Global.GlobalRepository.GridNames.General;
            this.dgvrSavedData.DataGridView.HaveBatchDetailsTable = true;
            this.dgvrSavedData.DataGridView.ImportFilePath = "";
            this.dgvrSavedData.DataGridView.IsLastRow = false;
            this.dgvrSavedData.DataGridView.IsSkipFormulaofExecution = false;
            this.dgvrSavedData.DataGridView.Location = new System.Drawing.Point(0, 0);
            this.dgvrSavedData.DataGridView.Margin = new System.Windows.Forms.Padding(0);
            this.dgvrSavedData.DataGridView.Name = "";
            this.dgvrSavedData.DataGridView.ParentGrid = null;
            this.dgvrSavedData.DataGridView.ParentGridNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgvrSavedData.DataGridView.ParentGridNames")));
            this.dgvrSavedData.DataGridView.PreviousDocumentDetailTableName = "";
            this.dgvrSavedData.DataGridView.SearchCondition = "";
            this.dgvrSavedData.DataGridView.SelectedBatchInViewMode = null;
            this.dgvrSavedData.DataGridView.SelectedBatchTableList = ((System.Collections.Hashtable)(resources.GetObject("dgvrSavedData.DataGridView.SelectedBatchTableList")));
            this.dgvrSavedData.DataGridView.ShowContextMenuStrip = false;
            this.dgvrSavedData.DataGridView.Size = new System.Drawing.Size(880, 280);
            this.dgvrSavedData.DataGridView.StockType = VellaNo.Presentation.Windows.Controls.CMDataGridView.TypeofStock.None;
            this.dgvrSavedData.DataGridView.SubParentGrid = null;
            this.dgvrSavedData.DataGridView.TabIndex = 0;
            this.dgvrSavedData.DataGridView.ValidateColumnName = "";
            this.dgvrSavedData.DataGridView.ValidateColumnTypeValue = VellaNo.Presentation.Windows.Controls.CMDataGridView.ValidateColumnType.Number;
            this.dgvrSavedData.DataGridView.ValidateUnitOrAlternateUnitQuantity = true;
            this.dgvrSavedData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvrSavedData.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.dgvrSavedData.GridTitleAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.dgvrSavedData.GridTitleBackColor = System.Drawing.Color.Transparent;
            this.dgvrSavedData.GridTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvrSavedData.GridTitlePadding = new System.Windows.Forms.Padding(0);
            this.dgvrSavedData.GridTitleText = "Saved Data";
            this.dgvrSavedData.HelpTextBackColor = System.Drawing.Color.Transparent;
            this.dgvrSavedData.HelpTextForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvrSavedData.HelpTextPanelVisible = false;
            this.dgvrSavedData.Location = new System.Drawing.Point(0, 0);
            this.dgvrSavedData.MinimumSize = new System.Drawing.Size(150, 50);
            this.dgvrSavedData.Name = "dgvrSavedData";
            this.dgvrSavedData.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.dgvrSavedData.Panel2.BackColor = System.Drawing.Color.Transparent;
            this.dgvrSavedData.Panel2Collapsed = true;
            this.dgvrSavedData.SelectedRecordCount = "";
            this.dgvrSavedData.SetSerachText = false;
            this.dgvrSavedData.Size = new System.Drawing.Size(884, 304);
            this.dgvrSavedData.SplitterDistance = 124;
            this.dgvrSavedData.TabIndex = 0;
            #endregion
            //
            // tblpnlGSTR2BFooter
            // 
            this.tblpnlGSTR2BFooter.ColumnCount = 1;
            this.tblpnlGSTR2BFooter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblpnlGSTR2BFooter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
           
            this.tblpnlGSTR2BFooter.Controls.Add(this.btnGSTR2BSave, 0, 0);
            this.tblpnlGSTR2BFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tblpnlGSTR2BFooter.Location = new System.Drawing.Point(0, 417);
            this.tblpnlGSTR2BFooter.Name = "tblpnlGSTR2BFooter";
            this.tblpnlGSTR2BFooter.RowCount = 1;
            this.tblpnlGSTR2BFooter.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblpnlGSTR2BFooter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tblpnlGSTR2BFooter.Size = new System.Drawing.Size(892, 30);
            this.tblpnlGSTR2BFooter.TabIndex = 2;
            // 
            // btnGSTR2BSave
            // 
            this.btnGSTR2BSave.Condition = "";
            this.btnGSTR2BSave.DatasourceForOtherInfo = null;
            this.btnGSTR2BSave.Location = new System.Drawing.Point(3, 3);
            this.btnGSTR2BSave.Name = "btnGSTR2BSave";
            this.btnGSTR2BSave.Size = new System.Drawing.Size(75, 23);
            cmStatusStripHelpSave.Source = null;
            cmStatusStripHelpSave.Text = "";
            this.btnGSTR2BSave.StatusStripHelp = cmStatusStripHelpSave;
            this.btnGSTR2BSave.TabIndex = 0;
            this.btnGSTR2BSave.TableName = VellaNo.Presentation.Windows.Controls.PresentationRepository.SearchFor.None;
            this.btnGSTR2BSave.Text = "&Save";
            this.btnGSTR2BSave.UseVisualStyleBackColor = true;
            this.btnGSTR2BSave.Click += new System.EventHandler(this.btnGSTR2BSave_Click);
          
            #region tblpnlGSTR2BHeader
            // 
            // tblpnlGSTR2BHeader
            // 
            this.tblpnlGSTR2BHeader.ColumnCount = 5;
            this.tblpnlGSTR2BHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblpnlGSTR2BHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblpnlGSTR2BHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblpnlGSTR2BHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblpnlGSTR2BHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblpnlGSTR2BHeader.Controls.Add(this.nudYear, 1, 1);
            this.tblpnlGSTR2BHeader.Controls.Add(this.lblmonth, 2, 1);

            this.tblpnlGSTR2BHeader.Controls.Add(this.lblGSTR2BBranch, 2, 0);
            this.tblpnlGSTR2BHeader.Controls.Add(this.txtGSTR2BBranch, 3, 0);
            this.tblpnlGSTR2BHeader.Controls.Add(this.lblGSTR2BCompany, 0, 0);
            this.tblpnlGSTR2BHeader.Controls.Add(this.txtGSTR2BCompany, 1, 0);
           
            this.tblpnlGSTR2BHeader.Controls.Add(this.lblSystemEntryFromMonth, 2, 2);
            this.tblpnlGSTR2BHeader.Controls.Add(this.cboSystemEntryFromMonth, 3, 2);
            this.tblpnlGSTR2BHeader.Controls.Add(this.nudSystemEntryFromYear, 1, 2);
            this.tblpnlGSTR2BHeader.Controls.Add(this.cboMonth, 3, 1);
            this.tblpnlGSTR2BHeader.Controls.Add(this.lblyear, 0, 1);
            this.tblpnlGSTR2BHeader.Controls.Add(this.lblSystemEntryFromYear, 0, 2);
            this.tblpnlGSTR2BHeader.Controls.Add(this.btnGSTR2BGetData, 4, 2);

            this.tblpnlGSTR2BHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.tblpnlGSTR2BHeader.Location = new System.Drawing.Point(0, 0);
            this.tblpnlGSTR2BHeader.Name = "tblpnlGSTR2BHeader";
            this.tblpnlGSTR2BHeader.RowCount = 4;
            this.tblpnlGSTR2BHeader.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblpnlGSTR2BHeader.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblpnlGSTR2BHeader.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblpnlGSTR2BHeader.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tblpnlGSTR2BHeader.Size = new System.Drawing.Size(892, 90);
            this.tblpnlGSTR2BHeader.TabIndex = 0;

            //
            // btnGSTR2BGetData
            // 
            this.btnGSTR2BGetData.Condition = "";
            this.btnGSTR2BGetData.DatasourceForOtherInfo = null;
            this.btnGSTR2BGetData.Location = new System.Drawing.Point(667, 56);
            this.btnGSTR2BGetData.Name = "btnGSTR2BGetData";
            this.btnGSTR2BGetData.Size = new System.Drawing.Size(75, 23);
            cmStatusStripHelpGetData.Source = null;
            cmStatusStripHelpGetData.Text = "";
            this.btnGSTR2BGetData.StatusStripHelp = cmStatusStripHelpGetData;
            this.btnGSTR2BGetData.TabIndex = 12;
            this.btnGSTR2BGetData.TableName = VellaNo.Presentation.Windows.Controls.PresentationRepository.SearchFor.None;
            this.btnGSTR2BGetData.Text = "&Get Data";
            this.btnGSTR2BGetData.UseVisualStyleBackColor = true;
            this.btnGSTR2BGetData.Click += new System.EventHandler(this.btnGSTR2BGetData_Click);

            #endregion
            // 
            // winfGST2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.tcGSTR2);
            this.Controls.Add(this.tableLayoutPanel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "winfGST2";
            this.Text = "winfGST2";
            this.Load += new System.EventHandler(this.winfGST2_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.winfGST2_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pvdtGridCriteria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pvdtGridSchemaDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pvdtUserWiseControlRights)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errpErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSystemEntryFromYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudYear)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tcGSTR2.ResumeLayout(false);
            this.tbpdGSTR2A.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvrGSTR2A.DataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvrGSTR2A)).EndInit();
            this.dgvrGSTR2A.ResumeLayout(false);
            this.tblpnlGSTR2AFooter.ResumeLayout(false);
            this.lblpnlGSTR2AHeader.ResumeLayout(false);
            this.lblpnlGSTR2AHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)nudGSTR2AFromYear).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudGSTR2AToYear).EndInit();
            pnlGSTR2AReportSection.ResumeLayout(false);
            pnlGSTR2AReportSection.PerformLayout();
            this.tbpdGSTR2B.ResumeLayout(false);
            this.tcGSTR2B.ResumeLayout(false);
            this.tbpgDocDataB2B.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvrDocDataB2B.DataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvrDocDataB2B)).EndInit();
            this.dgvrDocDataB2B.ResumeLayout(false);
            this.tbpgDocDataCDNR.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvrDocDataCDNR.DataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvrDocDataCDNR)).EndInit();
            this.dgvrDocDataCDNR.ResumeLayout(false);
            this.tbpgDocDataISD.ResumeLayout(false);

            ((System.ComponentModel.ISupportInitialize)(this.dgvrDocDataISD.DataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvrDocDataISD)).EndInit();
            this.dgvrDocDataISD.ResumeLayout(false);
            this.tbpgDocDataIMPG.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvrDocDataIMPG.DataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvrDocDataIMPG)).EndInit();
            this.dgvrDocDataIMPG.ResumeLayout(false);
            this.tbpgDocDataIMPGSEZ.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvrDocDataIMPGSEZ.DataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvrDocDataIMPGSEZ)).EndInit();
            this.dgvrDocDataIMPGSEZ.ResumeLayout(false);
            this.tbpgDocDataITCREV.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvrDocDataITCREV.DataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvrDocDataITCREV)).EndInit();
            this.dgvrDocDataITCREV.ResumeLayout(false);
            this.tbpgSuplierData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvrSupplierData.DataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvrSupplierData)).EndInit();
            this.dgvrSupplierData.ResumeLayout(false);
            #region tbpgITCData
            this.tbpgITCData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvrITCData.DataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvrITCData)).EndInit();
            this.dgvrITCData.ResumeLayout(false);
            #endregion
            #region  tbpgSystemEntry
            this.tbpgSystemEntry.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvrSystemEntry.DataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvrSystemEntry)).EndInit();
            this.dgvrSystemEntry.ResumeLayout(false);
            #endregion
            #region  tbpgSavedData
            this.tbpgSavedData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvrSavedData.DataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvrSavedData)).EndInit();
            this.dgvrSavedData.ResumeLayout(false);
            #endregion          
            this.tblpnlGSTR2BFooter.ResumeLayout(false);
            this.tblpnlGSTR2BHeader.ResumeLayout(false);
            this.tblpnlGSTR2BHeader.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
