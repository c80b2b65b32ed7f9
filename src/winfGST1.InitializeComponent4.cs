/*
 * Sets layout, styling and event handlers for the B2CS, export-invoice and advance-tax-adjusted
 * tab controls.
 */
using System;
using System.Windows.Forms;
using VellaNo.Presentation.Windows.Controls;

namespace VellaNo.Presentation.Windows.GSTIndia
{
    public partial class winfGST1 : tmpltBase
    {
        #region Designer

        /// <summary>
        /// Grid name lists and batch tables are read from the form's resource file.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(winfGST1));
            CMStatusStripHelp cmStatusStripHelp1 = new CMStatusStripHelp();
            CMStatusStripHelp cmStatusStripHelp2 = new CMStatusStripHelp();
            CMStatusStripHelp cmStatusStripHelp3 = new CMStatusStripHelp();
            CMStatusStripHelp cmStatusStripHelp4 = new CMStatusStripHelp();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            CMStatusStripHelp cmStatusStripHelp5 = new CMStatusStripHelp();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            CMStatusStripHelp cmStatusStripHelp6 = new CMStatusStripHelp();
            CMStatusStripHelp cmStatusStripHelp7 = new CMStatusStripHelp();
            CMStatusStripHelp cmStatusStripHelp8 = new CMStatusStripHelp();
            CMStatusStripHelp cmStatusStripHelp9 = new CMStatusStripHelp();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            // 
            // dgvOuntwardInvoiceB2SCDetails
            // 
            this.dgvOuntwardInvoiceB2SCDetails.Panel2.BackColor = System.Drawing.Color.Transparent;
            this.dgvOuntwardInvoiceB2SCDetails.SelectedRecordCount = "";
            this.dgvOuntwardInvoiceB2SCDetails.SetSerachText = false;
            this.dgvOuntwardInvoiceB2SCDetails.Size = new System.Drawing.Size(639, 416);
            this.dgvOuntwardInvoiceB2SCDetails.SplitterDistance = 366;
            this.dgvOuntwardInvoiceB2SCDetails.TabIndex = 1;
            // 
            // tbpnlOutwardInvoiceB2CSGetData
            // 
            this.tbpnlOutwardInvoiceB2CSGetData.ColumnCount = 1;
            this.tbpnlOutwardInvoiceB2CSGetData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tbpnlOutwardInvoiceB2CSGetData.Controls.Add(this.btnGetDataOutwardInvoiceB2CS, 0, 0);
            this.tbpnlOutwardInvoiceB2CSGetData.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbpnlOutwardInvoiceB2CSGetData.Location = new System.Drawing.Point(3, 3);
            this.tbpnlOutwardInvoiceB2CSGetData.Name = "tbpnlOutwardInvoiceB2CSGetData";
            this.tbpnlOutwardInvoiceB2CSGetData.RowCount = 1;
            this.tbpnlOutwardInvoiceB2CSGetData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tbpnlOutwardInvoiceB2CSGetData.Size = new System.Drawing.Size(961, 35);
            this.tbpnlOutwardInvoiceB2CSGetData.TabIndex = 0;
            // 
            // btnGetDataOutwardInvoiceB2CS
            // 
            this.btnGetDataOutwardInvoiceB2CS.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnGetDataOutwardInvoiceB2CS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(92)))), ((int)(((byte)(155)))));
            this.btnGetDataOutwardInvoiceB2CS.Condition = "";
            this.btnGetDataOutwardInvoiceB2CS.DatasourceForOtherInfo = null;
            this.btnGetDataOutwardInvoiceB2CS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGetDataOutwardInvoiceB2CS.ForeColor = System.Drawing.Color.White;
            this.btnGetDataOutwardInvoiceB2CS.Location = new System.Drawing.Point(3, 6);
            this.btnGetDataOutwardInvoiceB2CS.Name = "btnGetDataOutwardInvoiceB2CS";
            this.btnGetDataOutwardInvoiceB2CS.Size = new System.Drawing.Size(75, 22);
            cmStatusStripHelp1.Source = null;
            cmStatusStripHelp1.Text = "";
            this.btnGetDataOutwardInvoiceB2CS.StatusStripHelp = cmStatusStripHelp1;
            this.btnGetDataOutwardInvoiceB2CS.TabIndex = 0;
            this.btnGetDataOutwardInvoiceB2CS.TableName = PresentationRepository.SearchFor.Sales;
            this.btnGetDataOutwardInvoiceB2CS.Text = "Get Data";
            this.btnGetDataOutwardInvoiceB2CS.UseVisualStyleBackColor = true;
            this.btnGetDataOutwardInvoiceB2CS.Click += new System.EventHandler(this.btnGetDataOutwardInvoiceB2CS_Click);
            // 
            // tbpnlBottomB2CS
            // 
            this.tbpnlBottomB2CS.ColumnCount = 3;
            this.tbpnlBottomB2CS.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tbpnlBottomB2CS.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tbpnlBottomB2CS.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tbpnlBottomB2CS.Controls.Add(this.btnValidateDataB2CS, 0, 0);
            this.tbpnlBottomB2CS.Controls.Add(this.btnVerifyUploadB2CS, 2, 0);
            this.tbpnlBottomB2CS.Controls.Add(this.btnOutwardInvoiceB2CS, 1, 0);
            this.tbpnlBottomB2CS.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tbpnlBottomB2CS.Location = new System.Drawing.Point(3, 454);
            this.tbpnlBottomB2CS.Name = "tbpnlBottomB2CS";
            this.tbpnlBottomB2CS.RowCount = 1;
            this.tbpnlBottomB2CS.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tbpnlBottomB2CS.Size = new System.Drawing.Size(961, 30);
            this.tbpnlBottomB2CS.TabIndex = 2;
            // 
            // btnValidateDataB2CS
            // 
            this.btnValidateDataB2CS.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnValidateDataB2CS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(92)))), ((int)(((byte)(155)))));
            this.btnValidateDataB2CS.Condition = "";
            this.btnValidateDataB2CS.DatasourceForOtherInfo = null;
            this.btnValidateDataB2CS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnValidateDataB2CS.ForeColor = System.Drawing.Color.White;
            this.btnValidateDataB2CS.Location = new System.Drawing.Point(3, 4);
            this.btnValidateDataB2CS.Name = "btnValidateDataB2CS";
            this.btnValidateDataB2CS.Size = new System.Drawing.Size(90, 22);
            cmStatusStripHelp2.Source = null;
            cmStatusStripHelp2.Text = "";
            this.btnValidateDataB2CS.StatusStripHelp = cmStatusStripHelp2;
            this.btnValidateDataB2CS.TabIndex = 0;
            this.btnValidateDataB2CS.TableName = PresentationRepository.SearchFor.Sales;
            this.btnValidateDataB2CS.Text = "Validate Data";
            this.btnValidateDataB2CS.UseVisualStyleBackColor = true;
            this.btnValidateDataB2CS.Click += new System.EventHandler(this.btnValidateDataB2CS_Click);
            // 
            // btnVerifyUploadB2CS
            // 
            this.btnVerifyUploadB2CS.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnVerifyUploadB2CS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(92)))), ((int)(((byte)(155)))));
            this.btnVerifyUploadB2CS.Condition = "";
            this.btnVerifyUploadB2CS.DatasourceForOtherInfo = null;
            this.btnVerifyUploadB2CS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVerifyUploadB2CS.ForeColor = System.Drawing.Color.White;
            this.btnVerifyUploadB2CS.Location = new System.Drawing.Point(179, 4);
            this.btnVerifyUploadB2CS.Name = "btnVerifyUploadB2CS";
            this.btnVerifyUploadB2CS.Size = new System.Drawing.Size(90, 22);
            cmStatusStripHelp3.Source = null;
            cmStatusStripHelp3.Text = "";
            this.btnVerifyUploadB2CS.StatusStripHelp = cmStatusStripHelp3;
            this.btnVerifyUploadB2CS.TabIndex = 2;
            this.btnVerifyUploadB2CS.TableName = PresentationRepository.SearchFor.Sales;
            this.btnVerifyUploadB2CS.Text = "Verify Upload";
            this.btnVerifyUploadB2CS.UseVisualStyleBackColor = true;
            this.btnVerifyUploadB2CS.Click += new System.EventHandler(this.btnVerifyUploadB2CS_Click);
            // 
            // btnOutwardInvoiceB2CS
            // 
            this.btnOutwardInvoiceB2CS.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnOutwardInvoiceB2CS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(92)))), ((int)(((byte)(155)))));
            this.btnOutwardInvoiceB2CS.Condition = "";
            this.btnOutwardInvoiceB2CS.DatasourceForOtherInfo = null;
            this.btnOutwardInvoiceB2CS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOutwardInvoiceB2CS.ForeColor = System.Drawing.Color.White;
            this.btnOutwardInvoiceB2CS.Location = new System.Drawing.Point(99, 4);
            this.btnOutwardInvoiceB2CS.Name = "btnOutwardInvoiceB2CS";
            this.btnOutwardInvoiceB2CS.Size = new System.Drawing.Size(74, 22);
            cmStatusStripHelp4.Source = null;
            cmStatusStripHelp4.Text = "";
            this.btnOutwardInvoiceB2CS.StatusStripHelp = cmStatusStripHelp4;
            this.btnOutwardInvoiceB2CS.TabIndex = 1;
            this.btnOutwardInvoiceB2CS.TableName = PresentationRepository.SearchFor.Sales;
            this.btnOutwardInvoiceB2CS.Text = "Upload";
            this.btnOutwardInvoiceB2CS.UseVisualStyleBackColor = true;
            this.btnOutwardInvoiceB2CS.Click += new System.EventHandler(this.btnOutwardInvoiceB2CS_Click);
            // 
            // tbpgExportInvoice
            // 
            this.tbpgExportInvoice.Controls.Add(this.pnlExportInvoiceGrid);
            this.tbpgExportInvoice.Controls.Add(this.tbpnlExportInvoiceGetData);
            this.tbpgExportInvoice.Controls.Add(this.tbpnlBottomExportInvoice);
            this.tbpgExportInvoice.Location = new System.Drawing.Point(4, 19);
            this.tbpgExportInvoice.Name = "tbpgExportInvoice";
            this.tbpgExportInvoice.Padding = new System.Windows.Forms.Padding(3);
            this.tbpgExportInvoice.Size = new System.Drawing.Size(967, 487);
            this.tbpgExportInvoice.TabIndex = 5;
            this.tbpgExportInvoice.Text = "Export Invoice ";
            this.tbpgExportInvoice.UseVisualStyleBackColor = true;
            // 
            // pnlExportInvoiceGrid
            // 
            pnlExportInvoiceGrid.Controls.Add(spltExportInvoice);
            pnlExportInvoiceGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlExportInvoiceGrid.Location = new System.Drawing.Point(3, 34);
            pnlExportInvoiceGrid.Name = "pnlExportInvoiceGrid";
            pnlExportInvoiceGrid.Size = new System.Drawing.Size(961, 420);
            pnlExportInvoiceGrid.TabIndex = 1;
            // 
            // spltExportInvoice
            // 
            this.spltExportInvoice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spltExportInvoice.Location = new System.Drawing.Point(0, 0);
            this.spltExportInvoice.Name = "spltExportInvoice";
            // 
            // spltExportInvoice.Panel1
            // 
            this.spltExportInvoice.Panel1.Controls.Add(this.dgvExportInvoice);
            this.spltExportInvoice.Panel1.Enter += new System.EventHandler(this.splitContainer1_Panel1_Enter);
            // 
            // spltExportInvoice.Panel2
            // 
            this.spltExportInvoice.Panel2.Controls.Add(this.dgvExportInvoiceDetails);
            this.spltExportInvoice.Panel2.Enter += new System.EventHandler(this.splitContainer1_Panel2_Enter);
            this.spltExportInvoice.Size = new System.Drawing.Size(961, 420);
            this.spltExportInvoice.SplitterDistance = 253;
            this.spltExportInvoice.TabIndex = 0;
            // 
            // dgvExportInvoice
            // 
            this.dgvExportInvoice.BarCodeSearch = false;
            this.dgvExportInvoice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // dgvExportInvoice.DataGridView
            // 
            this.dgvExportInvoice.DataGridView.AllowIssueItemWithZero = true;
            this.dgvExportInvoice.DataGridView.AllowUserToOrderColumns = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.dgvExportInvoice.DataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvExportInvoice.DataGridView.ApplicableFormId = ((short)(0));
            this.dgvExportInvoice.DataGridView.AvailableStockColumnName = "";
            this.dgvExportInvoice.DataGridView.BackgroundColor = System.Drawing.Color.White;
            this.dgvExportInvoice.DataGridView.BatchDetailGrid = null;
            this.dgvExportInvoice.DataGridView.BatchSelectionCriteriaObj = null;
            this.dgvExportInvoice.DataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvExportInvoice.DataGridView.CalculateDetailsTaxStructure = false;
            this.dgvExportInvoice.DataGridView.CarryForwardProvisionalExpense = true;
            this.dgvExportInvoice.DataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvExportInvoice.DataGridView.ClickOnColumnHeader = false;
            this.dgvExportInvoice.DataGridView.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(191)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExportInvoice.DataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvExportInvoice.DataGridView.CostGroupMasterIdForBatch = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.dgvExportInvoice.DataGridView.Criteria = "";
            this.dgvExportInvoice.DataGridView.CurrentlySelectedItem = null;
            this.dgvExportInvoice.DataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvExportInvoice.DataGridView.GetSelectedCostCenterDataInBatch = false;
            this.dgvExportInvoice.DataGridView.GridSchemaDetails = null;
            this.dgvExportInvoice.DataGridView.GridType = ((VellaNo.Global.GlobalRepository.GridNames)(0));
            this.dgvExportInvoice.DataGridView.HaveBatchDetailsTable = true;
            this.dgvExportInvoice.DataGridView.ImportFilePath = "";
            this.dgvExportInvoice.DataGridView.IsLastRow = false;
            this.dgvExportInvoice.DataGridView.IsSkipFormulaofExecution = false;
            this.dgvExportInvoice.DataGridView.Location = new System.Drawing.Point(0, 0);
            this.dgvExportInvoice.DataGridView.Margin = new System.Windows.Forms.Padding(0);
            this.dgvExportInvoice.DataGridView.Name = "";
            this.dgvExportInvoice.DataGridView.ParentGrid = null;
            this.dgvExportInvoice.DataGridView.ParentGridNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgvExportInvoice.DataGridView.ParentGridNames")));
            this.dgvExportInvoice.DataGridView.PreviousDocumentDetailTableName = "";
            this.dgvExportInvoice.DataGridView.SearchCondition = "";
            this.dgvExportInvoice.DataGridView.SelectedBatchInViewMode = null;
            this.dgvExportInvoice.DataGridView.SelectedBatchTableList = ((System.Collections.Hashtable)(resources.GetObject("dgvExportInvoice.DataGridView.SelectedBatchTableList")));
            this.dgvExportInvoice.DataGridView.Size = new System.Drawing.Size(249, 365);
            this.dgvExportInvoice.DataGridView.StockType = ((VellaNo.Presentation.Windows.Controls.CMDataGridView.TypeofStock)(0));
            this.dgvExportInvoice.DataGridView.SubParentGrid = null;
            this.dgvExportInvoice.DataGridView.TabIndex = 0;
            this.dgvExportInvoice.DataGridView.ValidateColumnName = "";
            this.dgvExportInvoice.DataGridView.ValidateColumnTypeValue = VellaNo.Presentation.Windows.Controls.CMDataGridView.ValidateColumnType.Quantity;
            this.dgvExportInvoice.DataGridView.ValidateUnitOrAlternateUnitQuantity = true;
            this.dgvExportInvoice.DataGridView.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvExportInvoice_DataGridView_RowEnter);
            this.dgvExportInvoice.Panel2.BackColor = System.Drawing.Color.Transparent;
            this.dgvExportInvoice.Panel2.Controls.Add(this.btnExportInvoiceUpload);
            this.dgvExportInvoice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvExportInvoice.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.dgvExportInvoice.GridTitleAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.dgvExportInvoice.GridTitleBackColor = System.Drawing.Color.Transparent;
            this.dgvExportInvoice.GridTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvExportInvoice.GridTitlePadding = new System.Windows.Forms.Padding(0);
            this.dgvExportInvoice.GridTitleText = "Export Invoice";
            this.dgvExportInvoice.HelpTextBackColor = System.Drawing.Color.Transparent;
            this.dgvExportInvoice.HelpTextForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvExportInvoice.Location = new System.Drawing.Point(0, 0);
            this.dgvExportInvoice.MinimumSize = new System.Drawing.Size(150, 50);
            this.dgvExportInvoice.Name = "dgvExportInvoice";
            this.dgvExportInvoice.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.dgvExportInvoice.SelectedRecordCount = "";
            this.dgvExportInvoice.SetSerachText = false;
            this.dgvExportInvoice.Size = new System.Drawing.Size(253, 420);
            this.dgvExportInvoice.SplitterDistance = 389;
            this.dgvExportInvoice.TabIndex = 0;
            // 
            // btnExportInvoiceUpload
            // 
            this.btnExportInvoiceUpload.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(92)))), ((int)(((byte)(155)))));
            this.btnExportInvoiceUpload.Condition = "";
            this.btnExportInvoiceUpload.DatasourceForOtherInfo = null;
            this.btnExportInvoiceUpload.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExportInvoiceUpload.ForeColor = System.Drawing.Color.White;
            this.btnExportInvoiceUpload.Location = new System.Drawing.Point(2, 19);
            this.btnExportInvoiceUpload.Name = "btnExportInvoiceUpload";
            this.btnExportInvoiceUpload.Size = new System.Drawing.Size(75, 23);
            cmStatusStripHelp5.Source = null;
            cmStatusStripHelp5.Text = "";
            this.btnExportInvoiceUpload.StatusStripHelp = cmStatusStripHelp5;
            this.btnExportInvoiceUpload.TabIndex = 1;
            this.btnExportInvoiceUpload.TableName = PresentationRepository.SearchFor.Sales;
            this.btnExportInvoiceUpload.Text = "Upload";
            this.btnExportInvoiceUpload.UseVisualStyleBackColor = true;
            this.btnExportInvoiceUpload.Click += new System.EventHandler(this.btnExportInvoiceUpload_Click);
            // 
            // dgvExportInvoiceDetails
            // 
            this.dgvExportInvoiceDetails.BarCodeSearch = false;
            this.dgvExportInvoiceDetails.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // dgvExportInvoiceDetails.DataGridView
            // 
            this.dgvExportInvoiceDetails.DataGridView.AllowIssueItemWithZero = true;
            this.dgvExportInvoiceDetails.DataGridView.AllowUserToOrderColumns = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.dgvExportInvoiceDetails.DataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvExportInvoiceDetails.DataGridView.ApplicableFormId = ((short)(0));
            this.dgvExportInvoiceDetails.DataGridView.AvailableStockColumnName = "";
            this.dgvExportInvoiceDetails.DataGridView.BackgroundColor = System.Drawing.Color.White;
            this.dgvExportInvoiceDetails.DataGridView.BatchDetailGrid = null;
            this.dgvExportInvoiceDetails.DataGridView.BatchSelectionCriteriaObj = null;
            this.dgvExportInvoiceDetails.DataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvExportInvoiceDetails.DataGridView.CalculateDetailsTaxStructure = false;
            this.dgvExportInvoiceDetails.DataGridView.CarryForwardProvisionalExpense = true;
            this.dgvExportInvoiceDetails.DataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvExportInvoiceDetails.DataGridView.ClickOnColumnHeader = false;
            this.dgvExportInvoiceDetails.DataGridView.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(191)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExportInvoiceDetails.DataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvExportInvoiceDetails.DataGridView.CostGroupMasterIdForBatch = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.dgvExportInvoiceDetails.DataGridView.Criteria = "";
            this.dgvExportInvoiceDetails.DataGridView.CurrentlySelectedItem = null;
            this.dgvExportInvoiceDetails.DataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvExportInvoiceDetails.DataGridView.GetSelectedCostCenterDataInBatch = false;
            this.dgvExportInvoiceDetails.DataGridView.GridSchemaDetails = null;
            this.dgvExportInvoiceDetails.DataGridView.GridType = ((VellaNo.Global.GlobalRepository.GridNames)(0));
            this.dgvExportInvoiceDetails.DataGridView.HaveBatchDetailsTable = true;
            this.dgvExportInvoiceDetails.DataGridView.ImportFilePath = "";
            this.dgvExportInvoiceDetails.DataGridView.IsLastRow = false;
            this.dgvExportInvoiceDetails.DataGridView.IsSkipFormulaofExecution = false;
            this.dgvExportInvoiceDetails.DataGridView.Location = new System.Drawing.Point(0, 0);
            this.dgvExportInvoiceDetails.DataGridView.Margin = new System.Windows.Forms.Padding(0);
            this.dgvExportInvoiceDetails.DataGridView.Name = "";
            this.dgvExportInvoiceDetails.DataGridView.ParentGrid = null;
            this.dgvExportInvoiceDetails.DataGridView.ParentGridNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgvExportInvoiceDetails.DataGridView.ParentGridNames")));
            this.dgvExportInvoiceDetails.DataGridView.PreviousDocumentDetailTableName = "";
            this.dgvExportInvoiceDetails.DataGridView.SearchCondition = "";
            this.dgvExportInvoiceDetails.DataGridView.SelectedBatchInViewMode = null;
            this.dgvExportInvoiceDetails.DataGridView.SelectedBatchTableList = ((System.Collections.Hashtable)(resources.GetObject("dgvExportInvoiceDetails.DataGridView.SelectedBatchTableList")));
            this.dgvExportInvoiceDetails.DataGridView.Size = new System.Drawing.Size(700, 365);
            this.dgvExportInvoiceDetails.DataGridView.StockType = ((VellaNo.Presentation.Windows.Controls.CMDataGridView.TypeofStock)(0));
            this.dgvExportInvoiceDetails.DataGridView.SubParentGrid = null;
            this.dgvExportInvoiceDetails.DataGridView.TabIndex = 0;
            this.dgvExportInvoiceDetails.DataGridView.ValidateColumnName = "";
            this.dgvExportInvoiceDetails.DataGridView.ValidateColumnTypeValue = VellaNo.Presentation.Windows.Controls.CMDataGridView.ValidateColumnType.Quantity;
            this.dgvExportInvoiceDetails.DataGridView.ValidateUnitOrAlternateUnitQuantity = true;
            this.dgvExportInvoiceDetails.DataGridView.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvExportInvoiceDetails_DataGridView_DataBindingComplete);
            this.dgvExportInvoiceDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvExportInvoiceDetails.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.dgvExportInvoiceDetails.GridTitleAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.dgvExportInvoiceDetails.GridTitleBackColor = System.Drawing.Color.Transparent;
            this.dgvExportInvoiceDetails.GridTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvExportInvoiceDetails.GridTitlePadding = new System.Windows.Forms.Padding(0);
            this.dgvExportInvoiceDetails.GridTitleText = "Export Inovice Details";
            this.dgvExportInvoiceDetails.HelpTextBackColor = System.Drawing.Color.Transparent;
            this.dgvExportInvoiceDetails.HelpTextForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvExportInvoiceDetails.Location = new System.Drawing.Point(0, 0);
            this.dgvExportInvoiceDetails.MinimumSize = new System.Drawing.Size(150, 50);
            this.dgvExportInvoiceDetails.Name = "dgvExportInvoiceDetails";
            this.dgvExportInvoiceDetails.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.dgvExportInvoiceDetails.Panel2.BackColor = System.Drawing.Color.Transparent;
            this.dgvExportInvoiceDetails.SelectedRecordCount = "";
            this.dgvExportInvoiceDetails.SetSerachText = false;
            this.dgvExportInvoiceDetails.Size = new System.Drawing.Size(704, 420);
            this.dgvExportInvoiceDetails.SplitterDistance = 389;
            this.dgvExportInvoiceDetails.TabIndex = 1;
            // 
            // tbpnlExportInvoiceGetData
            // 
            this.tbpnlExportInvoiceGetData.ColumnCount = 1;
            this.tbpnlExportInvoiceGetData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tbpnlExportInvoiceGetData.Controls.Add(this.btnGetDataExportInvoice, 0, 0);
            this.tbpnlExportInvoiceGetData.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbpnlExportInvoiceGetData.Location = new System.Drawing.Point(3, 3);
            this.tbpnlExportInvoiceGetData.Name = "tbpnlExportInvoiceGetData";
            this.tbpnlExportInvoiceGetData.RowCount = 1;
            this.tbpnlExportInvoiceGetData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tbpnlExportInvoiceGetData.Size = new System.Drawing.Size(961, 31);
            this.tbpnlExportInvoiceGetData.TabIndex = 0;
            // 
            // btnGetDataExportInvoice
            // 
            this.btnGetDataExportInvoice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(92)))), ((int)(((byte)(155)))));
            this.btnGetDataExportInvoice.Condition = "";
            this.btnGetDataExportInvoice.DatasourceForOtherInfo = null;
            this.btnGetDataExportInvoice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGetDataExportInvoice.ForeColor = System.Drawing.Color.White;
            this.btnGetDataExportInvoice.Location = new System.Drawing.Point(3, 3);
            this.btnGetDataExportInvoice.Name = "btnGetDataExportInvoice";
            this.btnGetDataExportInvoice.Size = new System.Drawing.Size(75, 22);
            cmStatusStripHelp6.Source = null;
            cmStatusStripHelp6.Text = "";
            this.btnGetDataExportInvoice.StatusStripHelp = cmStatusStripHelp6;
            this.btnGetDataExportInvoice.TabIndex = 0;
            this.btnGetDataExportInvoice.TableName = PresentationRepository.SearchFor.Sales;
            this.btnGetDataExportInvoice.Text = "Get Data";
            this.btnGetDataExportInvoice.UseVisualStyleBackColor = true;
            this.btnGetDataExportInvoice.Click += new System.EventHandler(this.btnGetDataExportInvoice_Click);
            // 
            // tbpnlBottomExportInvoice
            // 
            this.tbpnlBottomExportInvoice.ColumnCount = 3;
            this.tbpnlBottomExportInvoice.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tbpnlBottomExportInvoice.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tbpnlBottomExportInvoice.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tbpnlBottomExportInvoice.Controls.Add(this.btnValidateDataExp, 0, 0);
            this.tbpnlBottomExportInvoice.Controls.Add(this.btnVerifyUploadExp, 2, 0);
            this.tbpnlBottomExportInvoice.Controls.Add(this.btnUplodExportInvoice, 1, 0);
            this.tbpnlBottomExportInvoice.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tbpnlBottomExportInvoice.Location = new System.Drawing.Point(3, 454);
            this.tbpnlBottomExportInvoice.Name = "tbpnlBottomExportInvoice";
            this.tbpnlBottomExportInvoice.RowCount = 1;
            this.tbpnlBottomExportInvoice.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tbpnlBottomExportInvoice.Size = new System.Drawing.Size(961, 30);
            this.tbpnlBottomExportInvoice.TabIndex = 2;
            // 
            // btnValidateDataExp
            // 
            this.btnValidateDataExp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(92)))), ((int)(((byte)(155)))));
            this.btnValidateDataExp.Condition = "";
            this.btnValidateDataExp.DatasourceForOtherInfo = null;
            this.btnValidateDataExp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnValidateDataExp.ForeColor = System.Drawing.Color.White;
            this.btnValidateDataExp.Location = new System.Drawing.Point(3, 3);
            this.btnValidateDataExp.Name = "btnValidateDataExp";
            this.btnValidateDataExp.Size = new System.Drawing.Size(90, 22);
            cmStatusStripHelp7.Source = null;
            cmStatusStripHelp7.Text = "";
            this.btnValidateDataExp.StatusStripHelp = cmStatusStripHelp7;
            this.btnValidateDataExp.TabIndex = 0;
            this.btnValidateDataExp.TableName = PresentationRepository.SearchFor.Sales;
            this.btnValidateDataExp.Text = "Validate Data";
            this.btnValidateDataExp.UseVisualStyleBackColor = true;
            this.btnValidateDataExp.Click += new System.EventHandler(this.btnValidateDataExp_Click);
            // 
            // btnVerifyUploadExp
            // 
            this.btnVerifyUploadExp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(92)))), ((int)(((byte)(155)))));
            this.btnVerifyUploadExp.Condition = "";
            this.btnVerifyUploadExp.DatasourceForOtherInfo = null;
            this.btnVerifyUploadExp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVerifyUploadExp.ForeColor = System.Drawing.Color.White;
            this.btnVerifyUploadExp.Location = new System.Drawing.Point(179, 3);
            this.btnVerifyUploadExp.Name = "btnVerifyUploadExp";
            this.btnVerifyUploadExp.Size = new System.Drawing.Size(90, 22);
            cmStatusStripHelp8.Source = null;
            cmStatusStripHelp8.Text = "";
            this.btnVerifyUploadExp.StatusStripHelp = cmStatusStripHelp8;
            this.btnVerifyUploadExp.TabIndex = 2;
            this.btnVerifyUploadExp.TableName = PresentationRepository.SearchFor.Sales;
            this.btnVerifyUploadExp.Text = "Verify Upload Exp";
            this.btnVerifyUploadExp.UseVisualStyleBackColor = true;
            this.btnVerifyUploadExp.Click += new System.EventHandler(this.btnVerifyUploadExp_Click);
            // 
            // btnUplodExportInvoice
            // 
            this.btnUplodExportInvoice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(92)))), ((int)(((byte)(155)))));
            this.btnUplodExportInvoice.Condition = "";
            this.btnUplodExportInvoice.DatasourceForOtherInfo = null;
            this.btnUplodExportInvoice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUplodExportInvoice.ForeColor = System.Drawing.Color.White;
            this.btnUplodExportInvoice.Location = new System.Drawing.Point(99, 3);
            this.btnUplodExportInvoice.Name = "btnUplodExportInvoice";
            this.btnUplodExportInvoice.Size = new System.Drawing.Size(74, 22);
            cmStatusStripHelp9.Source = null;
            cmStatusStripHelp9.Text = "";
            this.btnUplodExportInvoice.StatusStripHelp = cmStatusStripHelp9;
            this.btnUplodExportInvoice.TabIndex = 1;
            this.btnUplodExportInvoice.TableName = PresentationRepository.SearchFor.Sales;
            this.btnUplodExportInvoice.Text = "Upload";
            this.btnUplodExportInvoice.UseVisualStyleBackColor = true;
            this.btnUplodExportInvoice.Click += new System.EventHandler(this.btnUplodExportInvoice_Click);
            // 
            // tbpgOutwardInvoiceAdvanceTaxAdjusted
            // 
            this.tbpgOutwardInvoiceAdvanceTaxAdjusted.Controls.Add(this.pnlOutwardInvoiceATAGrid);
            this.tbpgOutwardInvoiceAdvanceTaxAdjusted.Controls.Add(this.tbpnlOutwardInvoiceATAGetData);
            this.tbpgOutwardInvoiceAdvanceTaxAdjusted.Controls.Add(this.tbpnlBottomATA);
            this.tbpgOutwardInvoiceAdvanceTaxAdjusted.Location = new System.Drawing.Point(4, 19);
            this.tbpgOutwardInvoiceAdvanceTaxAdjusted.Name = "tbpgOutwardInvoiceAdvanceTaxAdjusted";
            this.tbpgOutwardInvoiceAdvanceTaxAdjusted.Padding = new System.Windows.Forms.Padding(3);
            this.tbpgOutwardInvoiceAdvanceTaxAdjusted.Size = new System.Drawing.Size(967, 487);
            this.tbpgOutwardInvoiceAdvanceTaxAdjusted.TabIndex = 6;
            this.tbpgOutwardInvoiceAdvanceTaxAdjusted.Text = "Outward Invoice Advance Tax Adjusted";
            this.tbpgOutwardInvoiceAdvanceTaxAdjusted.UseVisualStyleBackColor = true;
            // 
            // pnlOutwardInvoiceATAGrid
            // 
            pnlOutwardInvoiceATAGrid.Controls.Add(spltOutwardInvoiceAdvanceTaxAdjusted);
            pnlOutwardInvoiceATAGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlOutwardInvoiceATAGrid.Location = new System.Drawing.Point(3, 32);
            pnlOutwardInvoiceATAGrid.Name = "pnlOutwardInvoiceATAGrid";
            pnlOutwardInvoiceATAGrid.Size = new System.Drawing.Size(961, 422);
            pnlOutwardInvoiceATAGrid.TabIndex = 1;
            // 
            // spltOutwardInvoiceAdvanceTaxAdjusted
            // 
            this.spltOutwardInvoiceAdvanceTaxAdjusted.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spltOutwardInvoiceAdvanceTaxAdjusted.Location = new System.Drawing.Point(0, 0);
            this.spltOutwardInvoiceAdvanceTaxAdjusted.Name = "spltOutwardInvoiceAdvanceTaxAdjusted";
            // 
            // spltOutwardInvoiceAdvanceTaxAdjusted.Panel1
            // 
            this.spltOutwardInvoiceAdvanceTaxAdjusted.Panel1.Controls.Add(this.dgvOutwardwardInvoiceAdvanceTaxAdjusted);
            this.spltOutwardInvoiceAdvanceTaxAdjusted.Panel1.Enter += new System.EventHandler(this.spltOutwardInvoiceAdvanceTaxAdjusted_Panel1_Enter);
            // 
            // spltOutwardInvoiceAdvanceTaxAdjusted.Panel2
            // 
            this.spltOutwardInvoiceAdvanceTaxAdjusted.Panel2.Controls.Add(this.dgvOutwardwardInvoiceAdvanceTaxAdjustedDeatils);
            this.spltOutwardInvoiceAdvanceTaxAdjusted.Panel2.Enter += new System.EventHandler(this.spltOutwardInvoiceAdvanceTaxAdjusted_Panel2_Enter);
            this.spltOutwardInvoiceAdvanceTaxAdjusted.Size = new System.Drawing.Size(961, 422);
            this.spltOutwardInvoiceAdvanceTaxAdjusted.SplitterDistance = 318;
            this.spltOutwardInvoiceAdvanceTaxAdjusted.TabIndex = 0;
            // 
            // dgvOutwardwardInvoiceAdvanceTaxAdjusted
            // 
            this.dgvOutwardwardInvoiceAdvanceTaxAdjusted.BarCodeSearch = false;
            this.dgvOutwardwardInvoiceAdvanceTaxAdjusted.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // dgvOutwardwardInvoiceAdvanceTaxAdjusted.DataGridView
            // 
            this.dgvOutwardwardInvoiceAdvanceTaxAdjusted.DataGridView.AllowIssueItemWithZero = true;
            this.dgvOutwardwardInvoiceAdvanceTaxAdjusted.DataGridView.AllowUserToOrderColumns = false;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.dgvOutwardwardInvoiceAdvanceTaxAdjusted.DataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvOutwardwardInvoiceAdvanceTaxAdjusted.DataGridView.ApplicableFormId = ((short)(0));
            this.dgvOutwardwardInvoiceAdvanceTaxAdjusted.DataGridView.AvailableStockColumnName = "";
            this.dgvOutwardwardInvoiceAdvanceTaxAdjusted.DataGridView.BackgroundColor = System.Drawing.Color.White;
            this.dgvOutwardwardInvoiceAdvanceTaxAdjusted.DataGridView.BatchDetailGrid = null;
            this.dgvOutwardwardInvoiceAdvanceTaxAdjusted.DataGridView.BatchSelectionCriteriaObj = null;
            this.dgvOutwardwardInvoiceAdvanceTaxAdjusted.DataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvOutwardwardInvoiceAdvanceTaxAdjusted.DataGridView.CalculateDetailsTaxStructure = false;
            this.dgvOutwardwardInvoiceAdvanceTaxAdjusted.DataGridView.CarryForwardProvisionalExpense = true;
            this.dgvOutwardwardInvoiceAdvanceTaxAdjusted.DataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvOutwardwardInvoiceAdvanceTaxAdjusted.DataGridView.ClickOnColumnHeader = false;
            this.dgvOutwardwardInvoiceAdvanceTaxAdjusted.DataGridView.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(191)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvOutwardwardInvoiceAdvanceTaxAdjusted.DataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvOutwardwardInvoiceAdvanceTaxAdjusted.DataGridView.CostGroupMasterIdForBatch = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.dgvOutwardwardInvoiceAdvanceTaxAdjusted.DataGridView.Criteria = "";
            this.dgvOutwardwardInvoiceAdvanceTaxAdjusted.DataGridView.CurrentlySelectedItem = null;
            this.dgvOutwardwardInvoiceAdvanceTaxAdjusted.DataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOutwardwardInvoiceAdvanceTaxAdjusted.DataGridView.GetSelectedCostCenterDataInBatch = false;
            this.dgvOutwardwardInvoiceAdvanceTaxAdjusted.DataGridView.GridSchemaDetails = null;
            this.dgvOutwardwardInvoiceAdvanceTaxAdjusted.DataGridView.GridType = ((VellaNo.Global.GlobalRepository.GridNames)(0));
            this.dgvOutwardwardInvoiceAdvanceTaxAdjusted.DataGridView.HaveBatchDetailsTable = true;
            this.dgvOutwardwardInvoiceAdvanceTaxAdjusted.DataGridView.ImportFilePath = "";
            this.dgvOutwardwardInvoiceAdvanceTaxAdjusted.DataGridView.IsLastRow = false;
            this.dgvOutwardwardInvoiceAdvanceTaxAdjusted.DataGridView.IsSkipFormulaofExecution = false;
            this.dgvOutwardwardInvoiceAdvanceTaxAdjusted.DataGridView.Location = new System.Drawing.Point(0, 0);
            this.dgvOutwardwardInvoiceAdvanceTaxAdjusted.DataGridView.Margin = new System.Windows.Forms.Padding(0);
            this.dgvOutwardwardInvoiceAdvanceTaxAdjusted.DataGridView.Name = "";
            this.dgvOutwardwardInvoiceAdvanceTaxAdjusted.DataGridView.ParentGrid = null;
            this.dgvOutwardwardInvoiceAdvanceTaxAdjusted.DataGridView.ParentGridNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgvOutwardwardInvoiceAdvanceTaxAdjusted.DataGridView.ParentGridNames")));
            this.dgvOutwardwardInvoiceAdvanceTaxAdjusted.DataGridView.PreviousDocumentDetailTableName = "";
            this.dgvOutwardwardInvoiceAdvanceTaxAdjusted.DataGridView.SearchCondition = "";
            this.dgvOutwardwardInvoiceAdvanceTaxAdjusted.DataGridView.SelectedBatchInViewMode = null;
            this.dgvOutwardwardInvoiceAdvanceTaxAdjusted.DataGridView.SelectedBatchTableList = ((System.Collections.Hashtable)(resources.GetObject("dgvOutwardwardInvoiceAdvanceTaxAdjusted.DataGridView.SelectedBatchTableList")));
            this.dgvOutwardwardInvoiceAdvanceTaxAdjusted.DataGridView.Size = new System.Drawing.Size(314, 348);
            this.dgvOutwardwardInvoiceAdvanceTaxAdjusted.DataGridView.StockType = ((VellaNo.Presentation.Windows.Controls.CMDataGridView.TypeofStock)(0));
            this.dgvOutwardwardInvoiceAdvanceTaxAdjusted.DataGridView.SubParentGrid = null;
            this.dgvOutwardwardInvoiceAdvanceTaxAdjusted.DataGridView.TabIndex = 0;
            this.dgvOutwardwardInvoiceAdvanceTaxAdjusted.DataGridView.ValidateColumnName = "";
            this.dgvOutwardwardInvoiceAdvanceTaxAdjusted.DataGridView.ValidateColumnTypeValue = VellaNo.Presentation.Windows.Controls.CMDataGridView.ValidateColumnType.Quantity;
            this.dgvOutwardwardInvoiceAdvanceTaxAdjusted.DataGridView.ValidateUnitOrAlternateUnitQuantity = true;
            this.dgvOutwardwardInvoiceAdvanceTaxAdjusted.DataGridView.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOutwardwardInvoiceAdvanceTaxAdjusted_DataGridView_RowEnter);
            this.dgvOutwardwardInvoiceAdvanceTaxAdjusted.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOutwardwardInvoiceAdvanceTaxAdjusted.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.dgvOutwardwardInvoiceAdvanceTaxAdjusted.GridTitleAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.dgvOutwardwardInvoiceAdvanceTaxAdjusted.GridTitleBackColor = System.Drawing.Color.Transparent;
            this.dgvOutwardwardInvoiceAdvanceTaxAdjusted.GridTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvOutwardwardInvoiceAdvanceTaxAdjusted.GridTitlePadding = new System.Windows.Forms.Padding(0);
            this.dgvOutwardwardInvoiceAdvanceTaxAdjusted.GridTitleText = "Outward Invoice Advance Tax Adjusted";
            this.dgvOutwardwardInvoiceAdvanceTaxAdjusted.HelpTextBackColor = System.Drawing.Color.Transparent;
            this.dgvOutwardwardInvoiceAdvanceTaxAdjusted.HelpTextForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvOutwardwardInvoiceAdvanceTaxAdjusted.Location = new System.Drawing.Point(0, 0);
            this.dgvOutwardwardInvoiceAdvanceTaxAdjusted.MinimumSize = new System.Drawing.Size(150, 50);
            this.dgvOutwardwardInvoiceAdvanceTaxAdjusted.Name = "dgvOutwardwardInvoiceAdvanceTaxAdjusted";
            this.dgvOutwardwardInvoiceAdvanceTaxAdjusted.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.dgvOutwardwardInvoiceAdvanceTaxAdjusted.Panel2.BackColor = System.Drawing.Color.Transparent;
            this.dgvOutwardwardInvoiceAdvanceTaxAdjusted.SelectedRecordCount = "";
            this.dgvOutwardwardInvoiceAdvanceTaxAdjusted.SetSerachText = false;
            this.dgvOutwardwardInvoiceAdvanceTaxAdjusted.Size = new System.Drawing.Size(318, 422);
            this.dgvOutwardwardInvoiceAdvanceTaxAdjusted.SplitterDistance = 372;
            this.dgvOutwardwardInvoiceAdvanceTaxAdjusted.TabIndex = 0;
            // 
            // dgvOutwardwardInvoiceAdvanceTaxAdjustedDeatils
            // 
            this.dgvOutwardwardInvoiceAdvanceTaxAdjustedDeatils.BarCodeSearch = false;
            this.dgvOutwardwardInvoiceAdvanceTaxAdjustedDeatils.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // dgvOutwardwardInvoiceAdvanceTaxAdjustedDeatils.DataGridView
            // 
            this.dgvOutwardwardInvoiceAdvanceTaxAdjustedDeatils.DataGridView.AllowIssueItemWithZero = true;
            this.dgvOutwardwardInvoiceAdvanceTaxAdjustedDeatils.DataGridView.AllowUserToOrderColumns = false;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.dgvOutwardwardInvoiceAdvanceTaxAdjustedDeatils.DataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvOutwardwardInvoiceAdvanceTaxAdjustedDeatils.DataGridView.ApplicableFormId = ((short)(0));
            this.dgvOutwardwardInvoiceAdvanceTaxAdjustedDeatils.DataGridView.AvailableStockColumnName = "";
            this.dgvOutwardwardInvoiceAdvanceTaxAdjustedDeatils.DataGridView.BackgroundColor = System.Drawing.Color.White;
            this.dgvOutwardwardInvoiceAdvanceTaxAdjustedDeatils.DataGridView.BatchDetailGrid = null;
            this.dgvOutwardwardInvoiceAdvanceTaxAdjustedDeatils.DataGridView.BatchSelectionCriteriaObj = null;
            this.dgvOutwardwardInvoiceAdvanceTaxAdjustedDeatils.DataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvOutwardwardInvoiceAdvanceTaxAdjustedDeatils.DataGridView.CalculateDetailsTaxStructure = false;
            this.dgvOutwardwardInvoiceAdvanceTaxAdjustedDeatils.DataGridView.CarryForwardProvisionalExpense = true;
            this.dgvOutwardwardInvoiceAdvanceTaxAdjustedDeatils.DataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvOutwardwardInvoiceAdvanceTaxAdjustedDeatils.DataGridView.ClickOnColumnHeader = false;
            this.dgvOutwardwardInvoiceAdvanceTaxAdjustedDeatils.DataGridView.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(191)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvOutwardwardInvoiceAdvanceTaxAdjustedDeatils.DataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvOutwardwardInvoiceAdvanceTaxAdjustedDeatils.DataGridView.CostGroupMasterIdForBatch = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.dgvOutwardwardInvoiceAdvanceTaxAdjustedDeatils.DataGridView.Criteria = "";
            this.dgvOutwardwardInvoiceAdvanceTaxAdjustedDeatils.DataGridView.CurrentlySelectedItem = null;
            this.dgvOutwardwardInvoiceAdvanceTaxAdjustedDeatils.DataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOutwardwardInvoiceAdvanceTaxAdjustedDeatils.DataGridView.GetSelectedCostCenterDataInBatch = false;
            this.dgvOutwardwardInvoiceAdvanceTaxAdjustedDeatils.DataGridView.GridSchemaDetails = null;
            this.dgvOutwardwardInvoiceAdvanceTaxAdjustedDeatils.DataGridView.GridType = ((VellaNo.Global.GlobalRepository.GridNames)(0));
            this.dgvOutwardwardInvoiceAdvanceTaxAdjustedDeatils.DataGridView.HaveBatchDetailsTable = true;
            this.dgvOutwardwardInvoiceAdvanceTaxAdjustedDeatils.DataGridView.ImportFilePath = "";
            this.dgvOutwardwardInvoiceAdvanceTaxAdjustedDeatils.DataGridView.IsLastRow = false;
            this.dgvOutwardwardInvoiceAdvanceTaxAdjustedDeatils.DataGridView.IsSkipFormulaofExecution = false;
            this.dgvOutwardwardInvoiceAdvanceTaxAdjustedDeatils.DataGridView.Location = new System.Drawing.Point(0, 0);
            this.dgvOutwardwardInvoiceAdvanceTaxAdjustedDeatils.DataGridView.Margin = new System.Windows.Forms.Padding(0);
            this.dgvOutwardwardInvoiceAdvanceTaxAdjustedDeatils.DataGridView.Name = "";
            this.dgvOutwardwardInvoiceAdvanceTaxAdjustedDeatils.DataGridView.ParentGrid = null;
            this.dgvOutwardwardInvoiceAdvanceTaxAdjustedDeatils.DataGridView.ParentGridNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgvOutwardwardInvoiceAdvanceTaxAdjustedDeatils.DataGridView.ParentGridNames")));
            this.dgvOutwardwardInvoiceAdvanceTaxAdjustedDeatils.DataGridView.PreviousDocumentDetailTableName = "";
            this.dgvOutwardwardInvoiceAdvanceTaxAdjustedDeatils.DataGridView.SearchCondition = "";
            this.dgvOutwardwardInvoiceAdvanceTaxAdjustedDeatils.DataGridView.SelectedBatchInViewMode = null;
            this.dgvOutwardwardInvoiceAdvanceTaxAdjustedDeatils.DataGridView.SelectedBatchTableList = ((System.Collections.Hashtable)(resources.GetObject("dgvOutwardwardInvoiceAdvanceTaxAdjustedDeatils.DataGridView.SelectedBatchTableList")));
            this.dgvOutwardwardInvoiceAdvanceTaxAdjustedDeatils.DataGridView.Size = new System.Drawing.Size(635, 348);
            this.dgvOutwardwardInvoiceAdvanceTaxAdjustedDeatils.DataGridView.StockType = ((VellaNo.Presentation.Windows.Controls.CMDataGridView.TypeofStock)(0));
            this.dgvOutwardwardInvoiceAdvanceTaxAdjustedDeatils.DataGridView.SubParentGrid = null;
            this.dgvOutwardwardInvoiceAdvanceTaxAdjustedDeatils.DataGridView.TabIndex = 0;
            this.dgvOutwardwardInvoiceAdvanceTaxAdjustedDeatils.DataGridView.ValidateColumnName = "";
            this.dgvOutwardwardInvoiceAdvanceTaxAdjustedDeatils.DataGridView.ValidateColumnTypeValue = VellaNo.Presentation.Windows.Controls.CMDataGridView.ValidateColumnType.Quantity;
            this.dgvOutwardwardInvoiceAdvanceTaxAdjustedDeatils.DataGridView.ValidateUnitOrAlternateUnitQuantity = true;
            this.dgvOutwardwardInvoiceAdvanceTaxAdjustedDeatils.DataGridView.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvOutwardwardInvoiceAdvanceTaxAdjustedDeatils_DataGridView_DataBindingComplete);
            this.dgvOutwardwardInvoiceAdvanceTaxAdjustedDeatils.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOutwardwardInvoiceAdvanceTaxAdjustedDeatils.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.dgvOutwardwardInvoiceAdvanceTaxAdjustedDeatils.GridTitleAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.dgvOutwardwardInvoiceAdvanceTaxAdjustedDeatils.GridTitleBackColor = System.Drawing.Color.Transparent;
            this.dgvOutwardwardInvoiceAdvanceTaxAdjustedDeatils.GridTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvOutwardwardInvoiceAdvanceTaxAdjustedDeatils.GridTitlePadding = new System.Windows.Forms.Padding(0);
            this.dgvOutwardwardInvoiceAdvanceTaxAdjustedDeatils.GridTitleText = "Outward Invoice Advance Tax Adjusted Details";
            this.dgvOutwardwardInvoiceAdvanceTaxAdjustedDeatils.HelpTextBackColor = System.Drawing.Color.Transparent;
            this.dgvOutwardwardInvoiceAdvanceTaxAdjustedDeatils.HelpTextForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvOutwardwardInvoiceAdvanceTaxAdjustedDeatils.Location = new System.Drawing.Point(0, 0);
            this.dgvOutwardwardInvoiceAdvanceTaxAdjustedDeatils.MinimumSize = new System.Drawing.Size(150, 50);
            this.dgvOutwardwardInvoiceAdvanceTaxAdjustedDeatils.Name = "dgvOutwardwardInvoiceAdvanceTaxAdjustedDeatils";
            this.dgvOutwardwardInvoiceAdvanceTaxAdjustedDeatils.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.dgvOutwardwardInvoiceAdvanceTaxAdjustedDeatils.Panel2.BackColor = System.Drawing.Color.Transparent;
            this.dgvOutwardwardInvoiceAdvanceTaxAdjustedDeatils.SelectedRecordCount = "";
            this.dgvOutwardwardInvoiceAdvanceTaxAdjustedDeatils.SetSerachText = false;
            this.dgvOutwardwardInvoiceAdvanceTaxAdjustedDeatils.Size = new System.Drawing.Size(639, 422);
            this.dgvOutwardwardInvoiceAdvanceTaxAdjustedDeatils.SplitterDistance = 372;
            this.dgvOutwardwardInvoiceAdvanceTaxAdjustedDeatils.TabIndex = 1;
            // 
            // tbpnlOutwardInvoiceATAGetData
            // 
            this.tbpnlOutwardInvoiceATAGetData.ColumnCount = 1;
            this.tbpnlOutwardInvoiceATAGetData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tbpnlOutwardInvoiceATAGetData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tbpnlOutwardInvoiceATAGetData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        }

        #endregion
    }
}
