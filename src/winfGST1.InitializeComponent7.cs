namespace VellaNo.Presentation.Windows.GSTIndia
{
    public partial class winfGST1 : VellaNo.Presentation.Windows.Controls.tmpltBase
    {
        #region Windows Form Designer generated code

        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(winfGST1));
            VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelp40 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelp41 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
            VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelp42 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
            VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelp43 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
            VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelp44 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();

            this.btnUploadDocumentIssued.TableName = VellaNo.Presentation.Windows.Controls.PresentationRepository.SearchFor.CostCategory;
            this.btnUploadDocumentIssued.Text = "Upload";
            this.btnUploadDocumentIssued.UseVisualStyleBackColor = true;
            this.btnUploadDocumentIssued.Click += new System.EventHandler(this.btnUploadDocumentIssued_Click);

            this.btnVerifyUploadDoc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(92)))), ((int)(((byte)(155)))));
            this.btnVerifyUploadDoc.Condition = "";
            this.btnVerifyUploadDoc.DatasourceForOtherInfo = null;
            this.btnVerifyUploadDoc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVerifyUploadDoc.ForeColor = System.Drawing.Color.White;
            this.btnVerifyUploadDoc.Location = new System.Drawing.Point(174, 3);
            this.btnVerifyUploadDoc.Name = "btnVerifyUploadDoc";
            this.btnVerifyUploadDoc.Size = new System.Drawing.Size(85, 23);
            cmStatusStripHelp40.Source = null;
            cmStatusStripHelp40.Text = "";
            this.btnVerifyUploadDoc.StatusStripHelp = cmStatusStripHelp40;
            this.btnVerifyUploadDoc.TabIndex = 2;
            this.btnVerifyUploadDoc.TableName = VellaNo.Presentation.Windows.Controls.PresentationRepository.SearchFor.CostCategory;
            this.btnVerifyUploadDoc.Text = "Verify Upload";
            this.btnVerifyUploadDoc.UseVisualStyleBackColor = true;
            this.btnVerifyUploadDoc.Click += new System.EventHandler(this.btnVerifyUploadDoc_Click);

            #region tabpgNildata

            this.tabpgNildata.Controls.Add(this.pnlNilDataGrid);
            this.tabpgNildata.Controls.Add(this.tbpnlNilDataGetData);
            this.tabpgNildata.Controls.Add(this.tbpnlBottomNilData);
            this.tabpgNildata.Location = new System.Drawing.Point(4, 19);
            this.tabpgNildata.Name = "tabpgNildata";
            this.tabpgNildata.Padding = new System.Windows.Forms.Padding(3);
            this.tabpgNildata.Size = new System.Drawing.Size(967, 487);
            this.tabpgNildata.TabIndex = 11;
            this.tabpgNildata.Text = "Nil Data";
            this.tabpgNildata.UseVisualStyleBackColor = true;

            this.pnlNilDataGrid.Controls.Add(this.spltNildata);
            this.pnlNilDataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNilDataGrid.Location = new System.Drawing.Point(3, 34);
            this.pnlNilDataGrid.Name = "pnlNilDataGrid";
            this.pnlNilDataGrid.Size = new System.Drawing.Size(961, 417);
            this.pnlNilDataGrid.TabIndex = 1;

            this.spltNildata.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spltNildata.Location = new System.Drawing.Point(0, 0);
            this.spltNildata.Name = "spltNildata";

            this.spltNildata.Panel1.Controls.Add(this.dgvNildataHeader);
            this.spltNildata.Panel1.Enter += new System.EventHandler(this.spltNildata_Panel1_Enter);

            this.spltNildata.Panel2.Controls.Add(this.dgvNildataDetails);
            this.spltNildata.Panel2.Enter += new System.EventHandler(this.spltNildata_Panel2_Enter);

            this.spltNildata.Size = new System.Drawing.Size(961, 417);
            this.spltNildata.SplitterDistance = 317;
            this.spltNildata.TabIndex = 0;

            #region dgvNildataHeader

            this.dgvNildataHeader.BarCodeSearch = false;
            this.dgvNildataHeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dgvNildataHeader.DataGridView.AllowIssueItemWithZero = true;
            this.dgvNildataHeader.DataGridView.AllowUserToOrderColumns = false;
            dataGridViewCellStyle28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.dgvNildataHeader.DataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle28;
            this.dgvNildataHeader.DataGridView.ApplicableFormId = ((short)(0));
            this.dgvNildataHeader.DataGridView.AvailableStockColumnName = "";
            this.dgvNildataHeader.DataGridView.BackgroundColor = System.Drawing.Color.White;
            this.dgvNildataHeader.DataGridView.BatchDetailGrid = null;
            this.dgvNildataHeader.DataGridView.BatchSelectionCriteriaObj = null;
            this.dgvNildataHeader.DataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvNildataHeader.DataGridView.CalculateDetailsTaxStructure = false;
            this.dgvNildataHeader.DataGridView.CarryForwardProvisionalExpense = true;
            this.dgvNildataHeader.DataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvNildataHeader.DataGridView.ClickOnColumnHeader = false;
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle29.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(191)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle29.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle29.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle29.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle29.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvNildataHeader.DataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle29;
            this.dgvNildataHeader.DataGridView.CostGroupMasterIdForBatch = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.dgvNildataHeader.DataGridView.Criteria = "";
            this.dgvNildataHeader.DataGridView.CurrentlySelectedItem = null;
            this.dgvNildataHeader.DataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvNildataHeader.DataGridView.GetSelectedCostCenterDataInBatch = false;
            this.dgvNildataHeader.DataGridView.GridSchemaDetails = null;
            this.dgvNildataHeader.DataGridView.GridType = VellaNo.Global.GlobalRepository.GridNames.NildataHeader;
            this.dgvNildataHeader.DataGridView.HaveBatchDetailsTable = true;
            this.dgvNildataHeader.DataGridView.ImportFilePath = "";
            this.dgvNildataHeader.DataGridView.IsLastRow = false;
            this.dgvNildataHeader.DataGridView.IsSkipFormulaofExecution = false;
            this.dgvNildataHeader.DataGridView.Location = new System.Drawing.Point(0, 0);
            this.dgvNildataHeader.DataGridView.Margin = new System.Windows.Forms.Padding(0);
            this.dgvNildataHeader.DataGridView.Name = "";
            this.dgvNildataHeader.DataGridView.ParentGrid = null;
            this.dgvNildataHeader.DataGridView.ParentGridNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgvNildataHeader.DataGridView.ParentGridNames")));
            this.dgvNildataHeader.DataGridView.PreviousDocumentDetailTableName = "";
            this.dgvNildataHeader.DataGridView.SearchCondition = "";
            this.dgvNildataHeader.DataGridView.SelectedBatchInViewMode = null;
            this.dgvNildataHeader.DataGridView.SelectedBatchTableList = ((System.Collections.Hashtable)(resources.GetObject("dgvNildataHeader.DataGridView.SelectedBatchTableList")));
            this.dgvNildataHeader.DataGridView.Size = new System.Drawing.Size(313, 343);
            this.dgvNildataHeader.DataGridView.StockType = VellaNo.Presentation.Windows.Controls.CMDataGridView.TypeofStock.MaterialOut;
            this.dgvNildataHeader.DataGridView.SubParentGrid = null;
            this.dgvNildataHeader.DataGridView.TabIndex = 0;
            this.dgvNildataHeader.DataGridView.ValidateColumnName = "";
            this.dgvNildataHeader.DataGridView.ValidateColumnTypeValue = VellaNo.Presentation.Windows.Controls.CMDataGridView.ValidateColumnType.Text;
            this.dgvNildataHeader.DataGridView.ValidateUnitOrAlternateUnitQuantity = true;
            this.dgvNildataHeader.DataGridView.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvNildataHeader_DataGridView_RowEnter);

            this.dgvNildataHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvNildataHeader.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.dgvNildataHeader.GridTitleAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.dgvNildataHeader.GridTitleBackColor = System.Drawing.Color.Transparent;
            this.dgvNildataHeader.GridTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvNildataHeader.GridTitlePadding = new System.Windows.Forms.Padding(0);
            this.dgvNildataHeader.GridTitleText = "Nil Data Header";
            this.dgvNildataHeader.HelpTextBackColor = System.Drawing.Color.Transparent;
            this.dgvNildataHeader.HelpTextForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvNildataHeader.Location = new System.Drawing.Point(0, 0);
            this.dgvNildataHeader.MinimumSize = new System.Drawing.Size(150, 50);
            this.dgvNildataHeader.Name = "dgvNildataHeader";
            this.dgvNildataHeader.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.dgvNildataHeader.Panel2.BackColor = System.Drawing.Color.Transparent;
            this.dgvNildataHeader.SelectedRecordCount = "";
            this.dgvNildataHeader.SetSerachText = false;
            this.dgvNildataHeader.Size = new System.Drawing.Size(317, 417);
            this.dgvNildataHeader.SplitterDistance = 367;
            this.dgvNildataHeader.TabIndex = 0;

            #endregion dgvNildataHeader

            #region dgvNildataDetails

            this.dgvNildataDetails.BarCodeSearch = false;
            this.dgvNildataDetails.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dgvNildataDetails.DataGridView.AllowIssueItemWithZero = true;
            this.dgvNildataDetails.DataGridView.AllowUserToOrderColumns = false;
            dataGridViewCellStyle30.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.dgvNildataDetails.DataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle30;
            this.dgvNildataDetails.DataGridView.ApplicableFormId = ((short)(0));
            this.dgvNildataDetails.DataGridView.AvailableStockColumnName = "";
            this.dgvNildataDetails.DataGridView.BackgroundColor = System.Drawing.Color.White;
            this.dgvNildataDetails.DataGridView.BatchDetailGrid = null;
            this.dgvNildataDetails.DataGridView.BatchSelectionCriteriaObj = null;
            this.dgvNildataDetails.DataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvNildataDetails.DataGridView.CalculateDetailsTaxStructure = false;
            this.dgvNildataDetails.DataGridView.CarryForwardProvisionalExpense = true;
            this.dgvNildataDetails.DataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvNildataDetails.DataGridView.ClickOnColumnHeader = false;
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle31.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(191)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle31.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle31.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle31.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle31.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle31.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvNildataDetails.DataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle31;
            this.dgvNildataDetails.DataGridView.CostGroupMasterIdForBatch = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.dgvNildataDetails.DataGridView.Criteria = "";
            this.dgvNildataDetails.DataGridView.CurrentlySelectedItem = null;
            this.dgvNildataDetails.DataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvNildataDetails.DataGridView.GetSelectedCostCenterDataInBatch = false;
            this.dgvNildataDetails.DataGridView.GridSchemaDetails = null;
            this.dgvNildataDetails.DataGridView.GridType = VellaNo.Global.GlobalRepository.GridNames.NilDataDetails;
            this.dgvNildataDetails.DataGridView.HaveBatchDetailsTable = true;
            this.dgvNildataDetails.DataGridView.ImportFilePath = "";
            this.dgvNildataDetails.DataGridView.IsLastRow = false;
            this.dgvNildataDetails.DataGridView.IsSkipFormulaofExecution = false;
            this.dgvNildataDetails.DataGridView.Location = new System.Drawing.Point(0, 0);
            this.dgvNildataDetails.DataGridView.Margin = new System.Windows.Forms.Padding(0);
            this.dgvNildataDetails.DataGridView.Name = "";
            this.dgvNildataDetails.DataGridView.ParentGrid = null;
            this.dgvNildataDetails.DataGridView.ParentGridNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgvNildataDetails.DataGridView.ParentGridNames")));
            this.dgvNildataDetails.DataGridView.PreviousDocumentDetailTableName = "";
            this.dgvNildataDetails.DataGridView.SearchCondition = "";
            this.dgvNildataDetails.DataGridView.SelectedBatchInViewMode = null;
            this.dgvNildataDetails.DataGridView.SelectedBatchTableList = ((System.Collections.Hashtable)(resources.GetObject("dgvNildataDetails.DataGridView.SelectedBatchTableList")));
            this.dgvNildataDetails.DataGridView.Size = new System.Drawing.Size(636, 343);
            this.dgvNildataDetails.DataGridView.StockType = VellaNo.Presentation.Windows.Controls.CMDataGridView.TypeofStock.MaterialOut;
            this.dgvNildataDetails.DataGridView.SubParentGrid = null;
            this.dgvNildataDetails.DataGridView.TabIndex = 0;
            this.dgvNildataDetails.DataGridView.ValidateColumnName = "";
            this.dgvNildataDetails.DataGridView.ValidateColumnTypeValue = VellaNo.Presentation.Windows.Controls.CMDataGridView.ValidateColumnType.Text;
            this.dgvNildataDetails.DataGridView.ValidateUnitOrAlternateUnitQuantity = true;

            this.dgvNildataDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvNildataDetails.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.dgvNildataDetails.GridTitleAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.dgvNildataDetails.GridTitleBackColor = System.Drawing.Color.Transparent;
            this.dgvNildataDetails.GridTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvNildataDetails.GridTitlePadding = new System.Windows.Forms.Padding(0);
            this.dgvNildataDetails.GridTitleText = "Nil Data Details";
            this.dgvNildataDetails.HelpTextBackColor = System.Drawing.Color.Transparent;
            this.dgvNildataDetails.HelpTextForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvNildataDetails.Location = new System.Drawing.Point(0, 0);
            this.dgvNildataDetails.MinimumSize = new System.Drawing.Size(150, 50);
            this.dgvNildataDetails.Name = "dgvNildataDetails";
            this.dgvNildataDetails.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.dgvNildataDetails.Panel2.BackColor = System.Drawing.Color.Transparent;
            this.dgvNildataDetails.SelectedRecordCount = "";
            this.dgvNildataDetails.SetSerachText = false;
            this.dgvNildataDetails.Size = new System.Drawing.Size(640, 417);
            this.dgvNildataDetails.SplitterDistance = 367;
            this.dgvNildataDetails.TabIndex = 1;

            #endregion dgvNildataDetails

            this.tbpnlNilDataGetData.ColumnCount = 1;
            this.tbpnlNilDataGetData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 1004F));
            this.tbpnlNilDataGetData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tbpnlNilDataGetData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tbpnlNilDataGetData.Controls.Add(this.btnGetDataNilData, 0, 0);
            this.tbpnlNilDataGetData.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbpnlNilDataGetData.Location = new System.Drawing.Point(3, 3);
            this.tbpnlNilDataGetData.Name = "tbpnlNilDataGetData";
            this.tbpnlNilDataGetData.RowCount = 1;
            this.tbpnlNilDataGetData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tbpnlNilDataGetData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tbpnlNilDataGetData.Size = new System.Drawing.Size(961, 31);
            this.tbpnlNilDataGetData.TabIndex = 0;

            this.btnGetDataNilData.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnGetDataNilData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(92)))), ((int)(((byte)(155)))));
            this.btnGetDataNilData.Condition = "";
            this.btnGetDataNilData.DatasourceForOtherInfo = null;
            this.btnGetDataNilData.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGetDataNilData.ForeColor = System.Drawing.Color.White;
            this.btnGetDataNilData.Location = new System.Drawing.Point(3, 4);
            this.btnGetDataNilData.Name = "btnGetDataNilData";
            this.btnGetDataNilData.Size = new System.Drawing.Size(75, 22);
            cmStatusStripHelp41.Source = null;
            cmStatusStripHelp41.Text = "";
            this.btnGetDataNilData.StatusStripHelp = cmStatusStripHelp41;
            this.btnGetDataNilData.TabIndex = 0;
            this.btnGetDataNilData.TableName = VellaNo.Presentation.Windows.Controls.PresentationRepository.SearchFor.CostCategory;
            this.btnGetDataNilData.Text = "GetData";
            this.btnGetDataNilData.UseVisualStyleBackColor = true;
            this.btnGetDataNilData.Click += new System.EventHandler(this.btnGetDataNilData_Click);

            this.tbpnlBottomNilData.ColumnCount = 3;
            this.tbpnlBottomNilData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tbpnlBottomNilData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tbpnlBottomNilData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tbpnlBottomNilData.Controls.Add(this.btnValidateDataND, 0, 0);
            this.tbpnlBottomNilData.Controls.Add(this.btnUploadND, 1, 0);
            this.tbpnlBottomNilData.Controls.Add(this.btnVerifyUploadNil, 2, 0);
            this.tbpnlBottomNilData.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tbpnlBottomNilData.Location = new System.Drawing.Point(3, 451);
            this.tbpnlBottomNilData.Name = "tbpnlBottomNilData";
            this.tbpnlBottomNilData.RowCount = 1;
            this.tbpnlBottomNilData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tbpnlBottomNilData.Size = new System.Drawing.Size(961, 33);
            this.tbpnlBottomNilData.TabIndex = 2;

            this.btnValidateDataND.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(92)))), ((int)(((byte)(155)))));
            this.btnValidateDataND.Condition = "";
            this.btnValidateDataND.DatasourceForOtherInfo = null;
            this.btnValidateDataND.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnValidateDataND.ForeColor = System.Drawing.Color.White;
            this.btnValidateDataND.Location = new System.Drawing.Point(3, 3);
            this.btnValidateDataND.Name = "btnValidateDataND";
            this.btnValidateDataND.Size = new System.Drawing.Size(90, 22);
            cmStatusStripHelp42.Source = null;
            cmStatusStripHelp42.Text = "";
            this.btnValidateDataND.StatusStripHelp = cmStatusStripHelp42;
            this.btnValidateDataND.TabIndex = 0;
            this.btnValidateDataND.TableName = VellaNo.Presentation.Windows.Controls.PresentationRepository.SearchFor.CostCategory;
            this.btnValidateDataND.Text = "Validate Data";
            this.btnValidateDataND.UseVisualStyleBackColor = true;
            this.btnValidateDataND.Click += new System.EventHandler(this.btnValidateDataND_Click);

            this.btnUploadND.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(92)))), ((int)(((byte)(155)))));
            this.btnUploadND.Condition = "";
            this.btnUploadND.DatasourceForOtherInfo = null;
            this.btnUploadND.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUploadND.ForeColor = System.Drawing.Color.White;
            this.btnUploadND.Location = new System.Drawing.Point(99, 3);
            this.btnUploadND.Name = "btnUploadND";
            this.btnUploadND.Size = new System.Drawing.Size(74, 22);
            cmStatusStripHelp43.Source = null;
            cmStatusStripHelp43.Text = "";
            this.btnUploadND.StatusStripHelp = cmStatusStripHelp43;
            this.btnUploadND.TabIndex = 1;
            this.btnUploadND.TableName = VellaNo.Presentation.Windows.Controls.PresentationRepository.SearchFor.CostCategory;
            this.btnUploadND.Text = "Upload";
            this.btnUploadND.UseVisualStyleBackColor = true;
            this.btnUploadND.Click += new System.EventHandler(this.btnUploadND_Click);

            this.btnVerifyUploadNil.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(92)))), ((int)(((byte)(155)))));
            this.btnVerifyUploadNil.Condition = "";
            this.btnVerifyUploadNil.DatasourceForOtherInfo = null;
            this.btnVerifyUploadNil.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVerifyUploadNil.ForeColor = System.Drawing.Color.White;
            this.btnVerifyUploadNil.Location = new System.Drawing.Point(179, 3);
            this.btnVerifyUploadNil.Name = "btnVerifyUploadNil";
            this.btnVerifyUploadNil.Size = new System.Drawing.Size(90, 22);
            cmStatusStripHelp44.Source = null;
            cmStatusStripHelp44.Text = "";
            this.btnVerifyUploadNil.StatusStripHelp = cmStatusStripHelp44;
            this.btnVerifyUploadNil.TabIndex = 2;
            this.btnVerifyUploadNil.TableName = VellaNo.Presentation.Windows.Controls.PresentationRepository.SearchFor.CostCategory;
            this.btnVerifyUploadNil.Text = "Verify Upload";
            this.btnVerifyUploadNil.UseVisualStyleBackColor = true;
            this.btnVerifyUploadNil.Click += new System.EventHandler(this.btnVerifyUploadNil_Click);

            #endregion tabpgNildata

            #region WinfGSTR1 form

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(975, 625);
            this.Controls.Add(this.tcGSTR1);
            this.Controls.Add(this.tlpnlGSTR1Header);
            this.Controls.Add(this.tlpnlGSTR1Footer);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "winfGST1";
            this.Text = "winfGST1";
            this.Load += new System.EventHandler(this.winfGST1_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.winfGST1_KeyDown);

            #endregion WinfGST1 form

            #region General Properties..

            ((System.ComponentModel.ISupportInitialize)(this.pvdtGridCriteria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pvdtGridSchemaDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pvdtUserWiseControlRights)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errpErrorProvider)).EndInit();
            this.tlpnlGSTR1Header.ResumeLayout(false);
            this.tlpnlGSTR1Header.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudyear)).EndInit();
            this.tlpnlGSTR1Footer.ResumeLayout(false);
            this.tcGSTR1.ResumeLayout(false);
            this.tbpgOutwardInvoicesB2B.ResumeLayout(false);
            this.pnlOutwardInvoiceB2BGrid.ResumeLayout(false);
            this.spltOutwardInvoiceB2B.Panel1.ResumeLayout(false);
            this.spltOutwardInvoiceB2B.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spltOutwardInvoiceB2B)).EndInit();
            this.spltOutwardInvoiceB2B.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOutwardInvoicesB2B.DataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOutwardInvoicesB2B)).EndInit();
            this.dgvOutwardInvoicesB2B.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOutwardInvoicesDetails.DataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOutwardInvoicesDetails)).EndInit();
            this.dgvOutwardInvoicesDetails.ResumeLayout(false);
            this.tbpnlOutwardInvoiceB2BGetData.ResumeLayout(false);
            this.tbpnlBottomB2B.ResumeLayout(false);
            this.tbpgOutwardAdvancetax.ResumeLayout(false);
            this.pnlOutwardATGrid.ResumeLayout(false);
            this.spltOutwardAdvancePayment.Panel1.ResumeLayout(false);
            this.spltOutwardAdvancePayment.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spltOutwardAdvancePayment)).EndInit();
            this.spltOutwardAdvancePayment.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOutwardAdvanceTax.DataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOutwardAdvanceTax)).EndInit();
            this.dgvOutwardAdvanceTax.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOutwardAdvanceTaxDetails.DataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOutwardAdvanceTaxDetails)).EndInit();
            this.dgvOutwardAdvanceTaxDetails.ResumeLayout(false);
            this.tbpnlOutwardATGetData.ResumeLayout(false);
            this.tbpnlBottomAT.ResumeLayout(false);
            this.tbpgCreditDebitNote.ResumeLayout(false);
            this.spltOutwardCreditDebitNote.Panel1.ResumeLayout(false);
            this.spltOutwardCreditDebitNote.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spltOutwardCreditDebitNote)).EndInit();
            this.spltOutwardCreditDebitNote.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOutwardCreditDebitNote.DataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOutwardCreditDebitNote)).EndInit();
            this.dgvOutwardCreditDebitNote.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOutwardCreditDebitNoteDetails.DataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOutwardCreditDebitNoteDetails)).EndInit();
            this.dgvOutwardCreditDebitNoteDetails.ResumeLayout(false);
            this.tbpgOutwardInvoiceB2CL.ResumeLayout(false);
            this.pnlOutwardInvoiceB2CLGrid.ResumeLayout(false);
            this.spltOutwardInvoiceB2CL.Panel1.ResumeLayout(false);
            this.spltOutwardInvoiceB2CL.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spltOutwardInvoiceB2CL)).EndInit();
            this.spltOutwardInvoiceB2CL.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOutwardInvoiceB2Cl.DataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOutwardInvoiceB2Cl)).EndInit();
            this.dgvOutwardInvoiceB2Cl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOutwardInvoiceB2CLDetails.DataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOutwardInvoiceB2CLDetails)).EndInit();
            this.dgvOutwardInvoiceB2CLDetails.ResumeLayout(false);
            this.tbpnlOutwardInvoiceB2CLGetData.ResumeLayout(false);
            this.tbpnlBottomB2CL.ResumeLayout(false);
            this.tabpgOutwardInvoiceB2SC.ResumeLayout(false);
            this.pnlOutwardInvoiceB2CSGrid.ResumeLayout(false);
            this.spltOutwardInvoiceB2SC.Panel1.ResumeLayout(false);
            this.spltOutwardInvoiceB2SC.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spltOutwardInvoiceB2SC)).EndInit();
            this.spltOutwardInvoiceB2SC.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOutwardInvoiceB2SC.DataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOutwardInvoiceB2SC)).EndInit();
            this.dgvOutwardInvoiceB2SC.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOuntwardInvoiceB2SCDetails.DataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOuntwardInvoiceB2SCDetails)).EndInit();
            this.dgvOuntwardInvoiceB2SCDetails.ResumeLayout(false);
            this.tbpnlOutwardInvoiceB2CSGetData.ResumeLayout(false);
            this.tbpnlBottomB2CS.ResumeLayout(false);
            this.tbpgExportInvoice.ResumeLayout(false);
            this.pnlExportInvoiceGrid.ResumeLayout(false);
            this.spltExportInvoice.Panel1.ResumeLayout(false);
            this.spltExportInvoice.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spltExportInvoice)).EndInit();
            this.spltExportInvoice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvExportInvoice.DataGridView)).EndInit();
            this.dgvExportInvoice.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvExportInvoice)).EndInit();
            this.dgvExportInvoice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvExportInvoiceDetails.DataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExportInvoiceDetails)).EndInit();
            this.dgvExportInvoiceDetails.ResumeLayout(false);
            this.tbpnlExportInvoiceGetData.ResumeLayout(false);
            this.tbpnlBottomExportInvoice.ResumeLayout(false);
            this.tbpgOutwardInvoiceAdvanceTaxAdjusted.ResumeLayout(false);
            this.pnlOutwardInvoiceATAGrid.ResumeLayout(false);
            this.spltOutwardInvoiceAdvanceTaxAdjusted.Panel1.ResumeLayout(false);
            this.spltOutwardInvoiceAdvanceTaxAdjusted.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spltOutwardInvoiceAdvanceTaxAdjusted)).EndInit();
            this.spltOutwardInvoiceAdvanceTaxAdjusted.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOutwardwardInvoiceAdvanceTaxAdjusted.DataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOutwardwardInvoiceAdvanceTaxAdjusted)).EndInit();
            this.dgvOutwardwardInvoiceAdvanceTaxAdjusted.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOutwardwardInvoiceAdvanceTaxAdjustedDeatils.DataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOutwardwardInvoiceAdvanceTaxAdjustedDeatils)).EndInit();
            this.dgvOutwardwardInvoiceAdvanceTaxAdjustedDeatils.ResumeLayout(false);
            this.tbpnlOutwardInvoiceATAGetData.ResumeLayout(false);
            this.tbpnlBottomATA.ResumeLayout(false);
            this.tbpgOutwardHsnSummary.ResumeLayout(false);
            this.pnlHSNSummayGrid.ResumeLayout(false);
            this.spltOutwardHsnSummary.Panel1.ResumeLayout(false);
            this.spltOutwardHsnSummary.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spltOutwardHsnSummary)).EndInit();
            this.spltOutwardHsnSummary.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOutwardHsnHeader.DataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOutwardHsnHeader)).EndInit();
            this.dgvOutwardHsnHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOutwardHSNDetails.DataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOutwardHSNDetails)).EndInit();
            this.dgvOutwardHSNDetails.ResumeLayout(false);
            this.tbpnlHSNSummayGetData.ResumeLayout(false);
            this.tbpnlBottomHSNSummary.ResumeLayout(false);
            this.tbpgCreditNoteRegistered.ResumeLayout(false);
            this.pnlCreditNoteRegisteredGrid.ResumeLayout(false);
            this.spltCreditNoteRegistered.Panel1.ResumeLayout(false);
            this.spltCreditNoteRegistered.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spltCreditNoteRegistered)).EndInit();
            this.spltCreditNoteRegistered.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOutwarInvoiceCreditNRegistered.DataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOutwarInvoiceCreditNRegistered)).EndInit();
            this.dgvOutwarInvoiceCreditNRegistered.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCreditNRegisteredDetails.DataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCreditNRegisteredDetails)).EndInit();
            this.dgvCreditNRegisteredDetails.ResumeLayout(false);
            this.tbpnlCreditNoteRegisteredGetData.ResumeLayout(false);
            this.tbpnlBottomCreditNoteRegistered.ResumeLayout(false);
            this.tbpgCreditNoteUnRegistered.ResumeLayout(false);
            this.pnlCreditNoteUnRegistered.ResumeLayout(false);
            this.spltCreditNoteUnregistered.Panel1.ResumeLayout(false);
            this.spltCreditNoteUnregistered.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spltCreditNoteUnregistered)).EndInit();
            this.spltCreditNoteUnregistered.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCreditNoteUnRegistered.DataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCreditNoteUnRegistered)).EndInit();
            this.dgvCreditNoteUnRegistered.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCreditNoteUnRegisteredDetails.DataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCreditNoteUnRegisteredDetails)).EndInit();
            this.dgvCreditNoteUnRegisteredDetails.ResumeLayout(false);
            this.tbpnlCreditNoteUnRegisteredGetData.ResumeLayout(false);
            this.tbpnlBottomCreditNoteUnRegistered.ResumeLayout(false);
            this.tbpgDocumentIssued.ResumeLayout(false);
            this.pnlDocumentIssuedGrid.ResumeLayout(false);
            this.spltDocumentIssued.Panel1.ResumeLayout(false);
            this.spltDocumentIssued.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spltDocumentIssued)).EndInit();
            this.spltDocumentIssued.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDocumentIssued.DataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDocumentIssued)).EndInit();
            this.dgvDocumentIssued.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDocumentIssuedDetails.DataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDocumentIssuedDetails)).EndInit();
            this.dgvDocumentIssuedDetails.ResumeLayout(false);
            this.tbpnlDocumentIssuedGetData.ResumeLayout(false);
            this.tbpnlBottomDocumentIssued.ResumeLayout(false);
            this.tabpgNildata.ResumeLayout(false);
            this.pnlNilDataGrid.ResumeLayout(false);
            this.spltNildata.Panel1.ResumeLayout(false);
            this.spltNildata.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spltNildata)).EndInit();
            this.spltNildata.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvNildataHeader.DataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNildataHeader)).EndInit();
            this.dgvNildataHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvNildataDetails.DataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNildataDetails)).EndInit();
            this.dgvNildataDetails.ResumeLayout(false);
            this.tbpnlNilDataGetData.ResumeLayout(false);
            this.tbpnlBottomNilData.ResumeLayout(false);
            this.ResumeLayout(false);
            #endregion
        }

        #endregion
    }
}
