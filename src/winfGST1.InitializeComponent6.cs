/*
 * Lays out the credit note unregistered and document issued tabs, each with a summary grid beside
 * a details grid and a row of action buttons. Clicks, panel entry, summary row entry and details
 * binding are all routed to this form's handlers.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

using VellaNo.Presentation.Windows.Controls;
using VellaNo.Global;
using VellaNo.Business;
using VellaNo.Business.Entitites;

namespace VellaNo.Presentation.Windows.GSTIndia
{
    public partial class winfGST1 : tmpltBase
    {
        #region Designer Code
        /// <summary>
        /// Each button and grid gets its own help and cell style object rather than sharing one.
        /// </summary>
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(winfGST1));
            VellaNo.Presentation.Windows.Controls.CMStatusStripHelp statusStripHelp1 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
            VellaNo.Presentation.Windows.Controls.CMStatusStripHelp statusStripHelp2 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
            VellaNo.Presentation.Windows.Controls.CMStatusStripHelp statusStripHelp3 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
            System.Windows.Forms.DataGridViewCellStyle gridAlternateColor1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle gridColumnHeader1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle gridAlternateColor2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle gridColumnHeader2 = new System.Windows.Forms.DataGridViewCellStyle();
            VellaNo.Presentation.Windows.Controls.CMStatusStripHelp statusStripHelp4 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
            VellaNo.Presentation.Windows.Controls.CMStatusStripHelp statusStripHelp5 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
            VellaNo.Presentation.Windows.Controls.CMStatusStripHelp statusStripHelp6 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
            VellaNo.Presentation.Windows.Controls.CMStatusStripHelp statusStripHelp7 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
            System.Windows.Forms.DataGridViewCellStyle gridAlternateColor3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle gridColumnHeader3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle gridAlternateColor4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle gridColumnHeader4 = new System.Windows.Forms.DataGridViewCellStyle();
            VellaNo.Presentation.Windows.Controls.CMStatusStripHelp statusStripHelp8 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
            VellaNo.Presentation.Windows.Controls.CMStatusStripHelp statusStripHelp9 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
            VellaNo.Presentation.Windows.Controls.CMStatusStripHelp statusStripHelp10 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
            tbpnlBottomCreditNoteRegistered.Name = "tbpnlBottomCreditNoteRegistered";
            tbpnlBottomCreditNoteRegistered.RowCount = 1;
            tbpnlBottomCreditNoteRegistered.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tbpnlBottomCreditNoteRegistered.Size = new System.Drawing.Size(961, 30);
            tbpnlBottomCreditNoteRegistered.TabIndex = 2;
            // 
            // btnValidateDataCDNR
            // 
            this.btnValidateDataCDNR.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(92)))), ((int)(((byte)(155)))));
            this.btnValidateDataCDNR.Condition = "";
            this.btnValidateDataCDNR.DatasourceForOtherInfo = null;
            this.btnValidateDataCDNR.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnValidateDataCDNR.ForeColor = System.Drawing.Color.White;
            this.btnValidateDataCDNR.Location = new System.Drawing.Point(3, 3);
            this.btnValidateDataCDNR.Name = "btnValidateDataCDNR";
            this.btnValidateDataCDNR.Size = new System.Drawing.Size(80, 23);
            statusStripHelp1.Source = null;
            statusStripHelp1.Text = "";
            this.btnValidateDataCDNR.StatusStripHelp = statusStripHelp1;
            this.btnValidateDataCDNR.TabIndex = 0;
            this.btnValidateDataCDNR.TableName = VellaNo.Presentation.Windows.Controls.PresentationRepository.SearchFor.Default;
            this.btnValidateDataCDNR.Text = "Validate Data";
            this.btnValidateDataCDNR.UseVisualStyleBackColor = true;
            this.btnValidateDataCDNR.Click += new System.EventHandler(this.btnValidateDataCDNR_Click);
            // 
            // btnUploadCreditNoteRegistered
            // 
            this.btnUploadCreditNoteRegistered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(92)))), ((int)(((byte)(155)))));
            this.btnUploadCreditNoteRegistered.Condition = "";
            this.btnUploadCreditNoteRegistered.DatasourceForOtherInfo = null;
            this.btnUploadCreditNoteRegistered.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUploadCreditNoteRegistered.ForeColor = System.Drawing.Color.White;
            this.btnUploadCreditNoteRegistered.Location = new System.Drawing.Point(89, 3);
            this.btnUploadCreditNoteRegistered.Name = "btnUploadCreditNoteRegistered";
            this.btnUploadCreditNoteRegistered.Size = new System.Drawing.Size(74, 23);
            statusStripHelp2.Source = null;
            statusStripHelp2.Text = "";
            this.btnUploadCreditNoteRegistered.StatusStripHelp = statusStripHelp2;
            this.btnUploadCreditNoteRegistered.TabIndex = 1;
            this.btnUploadCreditNoteRegistered.TableName = VellaNo.Presentation.Windows.Controls.PresentationRepository.SearchFor.Default;
            this.btnUploadCreditNoteRegistered.Text = "Upload";
            this.btnUploadCreditNoteRegistered.UseVisualStyleBackColor = true;
            this.btnUploadCreditNoteRegistered.Click += new System.EventHandler(this.btnUploadCreditNoteRegistered_Click);
            // 
            // btnVerifyUploadCDNR
            // 
            this.btnVerifyUploadCDNR.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(92)))), ((int)(((byte)(155)))));
            this.btnVerifyUploadCDNR.Condition = "";
            this.btnVerifyUploadCDNR.DatasourceForOtherInfo = null;
            this.btnVerifyUploadCDNR.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVerifyUploadCDNR.ForeColor = System.Drawing.Color.White;
            this.btnVerifyUploadCDNR.Location = new System.Drawing.Point(169, 3);
            this.btnVerifyUploadCDNR.Name = "btnVerifyUploadCDNR";
            this.btnVerifyUploadCDNR.Size = new System.Drawing.Size(80, 23);
            statusStripHelp3.Source = null;
            statusStripHelp3.Text = "";
            this.btnVerifyUploadCDNR.StatusStripHelp = statusStripHelp3;
            this.btnVerifyUploadCDNR.TabIndex = 2;
            this.btnVerifyUploadCDNR.TableName = VellaNo.Presentation.Windows.Controls.PresentationRepository.SearchFor.Default;
            this.btnVerifyUploadCDNR.Text = "Verify Upload";
            this.btnVerifyUploadCDNR.UseVisualStyleBackColor = true;
            this.btnVerifyUploadCDNR.Click += new System.EventHandler(this.btnVerifyUploadCDNR_Click);

            // 
            // tbpgCreditNoteUnRegistered
            // 
            this.tbpgCreditNoteUnRegistered.Controls.Add(this.pnlCreditNoteUnRegistered);
            this.tbpgCreditNoteUnRegistered.Controls.Add(this.tbpnlCreditNoteUnRegisteredGetData);
            this.tbpgCreditNoteUnRegistered.Controls.Add(this.tbpnlBottomCreditNoteUnRegistered);
            this.tbpgCreditNoteUnRegistered.Location = new System.Drawing.Point(4, 19);
            this.tbpgCreditNoteUnRegistered.Name = "tbpgCreditNoteUnRegistered";
            this.tbpgCreditNoteUnRegistered.Padding = new System.Windows.Forms.Padding(3);
            this.tbpgCreditNoteUnRegistered.Size = new System.Drawing.Size(967, 487);
            this.tbpgCreditNoteUnRegistered.TabIndex = 9;
            this.tbpgCreditNoteUnRegistered.Text = "Credit Note UnRegistered";
            this.tbpgCreditNoteUnRegistered.UseVisualStyleBackColor = true;
            // 
            // pnlCreditNoteUnRegistered
            // 
            this.pnlCreditNoteUnRegistered.Controls.Add(this.spltCreditNoteUnregistered);
            this.pnlCreditNoteUnRegistered.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCreditNoteUnRegistered.Location = new System.Drawing.Point(3, 38);
            this.pnlCreditNoteUnRegistered.Name = "pnlCreditNoteUnRegistered";
            this.pnlCreditNoteUnRegistered.Size = new System.Drawing.Size(961, 416);
            this.pnlCreditNoteUnRegistered.TabIndex = 1;
            // 
            // spltCreditNoteUnregistered
            // 
            this.spltCreditNoteUnregistered.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spltCreditNoteUnregistered.Location = new System.Drawing.Point(0, 0);
            this.spltCreditNoteUnregistered.Name = "spltCreditNoteUnregistered";
            // 
            // spltCreditNoteUnregistered.Panel1
            // 
            this.spltCreditNoteUnregistered.Panel1.Controls.Add(this.dgvCreditNoteUnRegistered);
            this.spltCreditNoteUnregistered.Panel1.Enter += new System.EventHandler(this.spltCreditNoteUnregistered_Panel1_Enter);
            // 
            // spltCreditNoteUnregistered.Panel2
            // 
            this.spltCreditNoteUnregistered.Panel2.Controls.Add(this.dgvCreditNoteUnRegisteredDetails);
            this.spltCreditNoteUnregistered.Panel2.Enter += new System.EventHandler(this.spltCreditNoteUnregistered_Panel2_Enter);
            this.spltCreditNoteUnregistered.Size = new System.Drawing.Size(961, 416);
            this.spltCreditNoteUnregistered.SplitterDistance = 268;
            this.spltCreditNoteUnregistered.TabIndex = 0;
            // 
            // dgvCreditNoteUnRegistered
            // 
            this.dgvCreditNoteUnRegistered.BarCodeSearch = false;
            this.dgvCreditNoteUnRegistered.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // dgvCreditNoteUnRegistered.DataGridView
            // 
            this.dgvCreditNoteUnRegistered.DataGridView.AllowIssueItemWithZero = true;
            this.dgvCreditNoteUnRegistered.DataGridView.AllowUserToAddRows = false;
            this.dgvCreditNoteUnRegistered.DataGridView.AllowUserToDeleteRows = false;
            this.dgvCreditNoteUnRegistered.DataGridView.AllowUserToOrderColumns = false;
            gridAlternateColor1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.dgvCreditNoteUnRegistered.DataGridView.AlternatingRowsDefaultCellStyle = gridAlternateColor1;
            this.dgvCreditNoteUnRegistered.DataGridView.ApplicableFormId = ((short)(0));
            this.dgvCreditNoteUnRegistered.DataGridView.AvailableStockColumnName = "";
            this.dgvCreditNoteUnRegistered.DataGridView.BackgroundColor = System.Drawing.Color.White;
            this.dgvCreditNoteUnRegistered.DataGridView.BatchDetailGrid = null;
            this.dgvCreditNoteUnRegistered.DataGridView.BatchSelectionCriteriaObj = null;
            this.dgvCreditNoteUnRegistered.DataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvCreditNoteUnRegistered.DataGridView.CalculateDetailsTaxStructure = false;
            this.dgvCreditNoteUnRegistered.DataGridView.CarryForwardProvisionalExpense = true;
            this.dgvCreditNoteUnRegistered.DataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvCreditNoteUnRegistered.DataGridView.ClickOnColumnHeader = false;
            this.dgvCreditNoteUnRegistered.DataGridView.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            gridColumnHeader1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            gridColumnHeader1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(191)))), ((int)(((byte)(234)))));
            gridColumnHeader1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridColumnHeader1.ForeColor = System.Drawing.Color.Black;
            gridColumnHeader1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            gridColumnHeader1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            gridColumnHeader1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCreditNoteUnRegistered.DataGridView.ColumnHeadersDefaultCellStyle = gridColumnHeader1;
            this.dgvCreditNoteUnRegistered.DataGridView.CostGroupMasterIdForBatch = ((decimal)(0));
            this.dgvCreditNoteUnRegistered.DataGridView.Criteria = "";
            this.dgvCreditNoteUnRegistered.DataGridView.CurrentlySelectedItem = null;
            this.dgvCreditNoteUnRegistered.DataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCreditNoteUnRegistered.DataGridView.GetSelectedCostCenterDataInBatch = false;
            this.dgvCreditNoteUnRegistered.DataGridView.GridSchemaDetails = null;
            this.dgvCreditNoteUnRegistered.DataGridView.GridType = GlobalRepository.GridNames.Voucher;
            this.dgvCreditNoteUnRegistered.DataGridView.HaveBatchDetailsTable = true;
            this.dgvCreditNoteUnRegistered.DataGridView.ImportFilePath = "";
            this.dgvCreditNoteUnRegistered.DataGridView.IsLastRow = false;
            this.dgvCreditNoteUnRegistered.DataGridView.IsSkipFormulaofExecution = false;
            this.dgvCreditNoteUnRegistered.DataGridView.Location = new System.Drawing.Point(0, 0);
            this.dgvCreditNoteUnRegistered.DataGridView.Margin = new System.Windows.Forms.Padding(0);
            this.dgvCreditNoteUnRegistered.DataGridView.Name = "";
            this.dgvCreditNoteUnRegistered.DataGridView.ParentGrid = null;
            this.dgvCreditNoteUnRegistered.DataGridView.ParentGridNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgvCreditNoteUnRegistered.DataGridView.ParentGridNames")));
            this.dgvCreditNoteUnRegistered.DataGridView.PreviousDocumentDetailTableName = "";
            this.dgvCreditNoteUnRegistered.DataGridView.SearchCondition = "";
            this.dgvCreditNoteUnRegistered.DataGridView.SelectedBatchInViewMode = null;
            this.dgvCreditNoteUnRegistered.DataGridView.SelectedBatchTableList = ((System.Collections.Hashtable)(resources.GetObject("dgvCreditNoteUnRegistered.DataGridView.SelectedBatchTableList")));
            this.dgvCreditNoteUnRegistered.DataGridView.Size = new System.Drawing.Size(264, 345);
            this.dgvCreditNoteUnRegistered.DataGridView.StockType = VellaNo.Presentation.Windows.Controls.CMDataGridView.TypeofStock.Both;
            this.dgvCreditNoteUnRegistered.DataGridView.SubParentGrid = null;
            this.dgvCreditNoteUnRegistered.DataGridView.TabIndex = 0;
            this.dgvCreditNoteUnRegistered.DataGridView.ValidateColumnName = "";
            this.dgvCreditNoteUnRegistered.DataGridView.ValidateColumnTypeValue = VellaNo.Presentation.Windows.Controls.CMDataGridView.ValidateColumnType.String;
            this.dgvCreditNoteUnRegistered.DataGridView.ValidateUnitOrAlternateUnitQuantity = true;
            this.dgvCreditNoteUnRegistered.DataGridView.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCreditNoteUnRegistered_DataGridView_RowEnter);
            this.dgvCreditNoteUnRegistered.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCreditNoteUnRegistered.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.dgvCreditNoteUnRegistered.GridTitleAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.dgvCreditNoteUnRegistered.GridTitleBackColor = System.Drawing.SystemColors.Control;
            this.dgvCreditNoteUnRegistered.GridTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvCreditNoteUnRegistered.GridTitlePadding = new System.Windows.Forms.Padding(0);
            this.dgvCreditNoteUnRegistered.GridTitleText = "Credit Note UnRegistered";
            this.dgvCreditNoteUnRegistered.HelpTextBackColor = System.Drawing.SystemColors.Control;
            this.dgvCreditNoteUnRegistered.HelpTextForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvCreditNoteUnRegistered.Location = new System.Drawing.Point(0, 0);
            this.dgvCreditNoteUnRegistered.MinimumSize = new System.Drawing.Size(150, 50);
            this.dgvCreditNoteUnRegistered.Name = "dgvCreditNoteUnRegistered";
            this.dgvCreditNoteUnRegistered.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.dgvCreditNoteUnRegistered.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.dgvCreditNoteUnRegistered.SelectedRecordCount = "";
            this.dgvCreditNoteUnRegistered.SetSerachText = false;
            this.dgvCreditNoteUnRegistered.Size = new System.Drawing.Size(268, 416);
            this.dgvCreditNoteUnRegistered.SplitterDistance = 369;
            this.dgvCreditNoteUnRegistered.TabIndex = 0;
            // 
            // dgvCreditNoteUnRegisteredDetails
            // 
            this.dgvCreditNoteUnRegisteredDetails.BarCodeSearch = false;
            this.dgvCreditNoteUnRegisteredDetails.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // dgvCreditNoteUnRegisteredDetails.DataGridView
            // 
            this.dgvCreditNoteUnRegisteredDetails.DataGridView.AllowIssueItemWithZero = true;
            this.dgvCreditNoteUnRegisteredDetails.DataGridView.AllowUserToAddRows = false;
            this.dgvCreditNoteUnRegisteredDetails.DataGridView.AllowUserToDeleteRows = false;
            this.dgvCreditNoteUnRegisteredDetails.DataGridView.AllowUserToOrderColumns = false;
            gridAlternateColor2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.dgvCreditNoteUnRegisteredDetails.DataGridView.AlternatingRowsDefaultCellStyle = gridAlternateColor2;
            this.dgvCreditNoteUnRegisteredDetails.DataGridView.ApplicableFormId = ((short)(0));
            this.dgvCreditNoteUnRegisteredDetails.DataGridView.AvailableStockColumnName = "";
            this.dgvCreditNoteUnRegisteredDetails.DataGridView.BackgroundColor = System.Drawing.Color.White;
            this.dgvCreditNoteUnRegisteredDetails.DataGridView.BatchDetailGrid = null;
            this.dgvCreditNoteUnRegisteredDetails.DataGridView.BatchSelectionCriteriaObj = null;
            this.dgvCreditNoteUnRegisteredDetails.DataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvCreditNoteUnRegisteredDetails.DataGridView.CalculateDetailsTaxStructure = false;
            this.dgvCreditNoteUnRegisteredDetails.DataGridView.CarryForwardProvisionalExpense = true;
            this.dgvCreditNoteUnRegisteredDetails.DataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvCreditNoteUnRegisteredDetails.DataGridView.ClickOnColumnHeader = false;
            this.dgvCreditNoteUnRegisteredDetails.DataGridView.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            gridColumnHeader2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            gridColumnHeader2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(191)))), ((int)(((byte)(234)))));
            gridColumnHeader2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridColumnHeader2.ForeColor = System.Drawing.Color.Black;
            gridColumnHeader2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            gridColumnHeader2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            gridColumnHeader2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCreditNoteUnRegisteredDetails.DataGridView.ColumnHeadersDefaultCellStyle = gridColumnHeader2;
            this.dgvCreditNoteUnRegisteredDetails.DataGridView.CostGroupMasterIdForBatch = ((decimal)(0));
            this.dgvCreditNoteUnRegisteredDetails.DataGridView.Criteria = "";
            this.dgvCreditNoteUnRegisteredDetails.DataGridView.CurrentlySelectedItem = null;
            this.dgvCreditNoteUnRegisteredDetails.DataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCreditNoteUnRegisteredDetails.DataGridView.GetSelectedCostCenterDataInBatch = false;
            this.dgvCreditNoteUnRegisteredDetails.DataGridView.GridSchemaDetails = null;
            this.dgvCreditNoteUnRegisteredDetails.DataGridView.GridType = GlobalRepository.GridNames.Voucher;
            this.dgvCreditNoteUnRegisteredDetails.DataGridView.HaveBatchDetailsTable = true;
            this.dgvCreditNoteUnRegisteredDetails.DataGridView.ImportFilePath = "";
            this.dgvCreditNoteUnRegisteredDetails.DataGridView.IsLastRow = false;
            this.dgvCreditNoteUnRegisteredDetails.DataGridView.IsSkipFormulaofExecution = false;
            this.dgvCreditNoteUnRegisteredDetails.DataGridView.Location = new System.Drawing.Point(0, 0);
            this.dgvCreditNoteUnRegisteredDetails.DataGridView.Margin = new System.Windows.Forms.Padding(0);
            this.dgvCreditNoteUnRegisteredDetails.DataGridView.Name = "";
            this.dgvCreditNoteUnRegisteredDetails.DataGridView.ParentGrid = null;
            this.dgvCreditNoteUnRegisteredDetails.DataGridView.ParentGridNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgvCreditNoteUnRegisteredDetails.DataGridView.ParentGridNames")));
            this.dgvCreditNoteUnRegisteredDetails.DataGridView.PreviousDocumentDetailTableName = "";
            this.dgvCreditNoteUnRegisteredDetails.DataGridView.SearchCondition = "";
            this.dgvCreditNoteUnRegisteredDetails.DataGridView.SelectedBatchInViewMode = null;
            this.dgvCreditNoteUnRegisteredDetails.DataGridView.SelectedBatchTableList = ((System.Collections.Hashtable)(resources.GetObject("dgvCreditNoteUnRegisteredDetails.DataGridView.SelectedBatchTableList")));
            this.dgvCreditNoteUnRegisteredDetails.DataGridView.Size = new System.Drawing.Size(685, 345);
            this.dgvCreditNoteUnRegisteredDetails.DataGridView.StockType = VellaNo.Presentation.Windows.Controls.CMDataGridView.TypeofStock.Both;
            this.dgvCreditNoteUnRegisteredDetails.DataGridView.SubParentGrid = null;
            this.dgvCreditNoteUnRegisteredDetails.DataGridView.TabIndex = 0;
            this.dgvCreditNoteUnRegisteredDetails.DataGridView.ValidateColumnName = "";
            this.dgvCreditNoteUnRegisteredDetails.DataGridView.ValidateColumnTypeValue = VellaNo.Presentation.Windows.Controls.CMDataGridView.ValidateColumnType.String;
            this.dgvCreditNoteUnRegisteredDetails.DataGridView.ValidateUnitOrAlternateUnitQuantity = true;
            this.dgvCreditNoteUnRegisteredDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCreditNoteUnRegisteredDetails.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.dgvCreditNoteUnRegisteredDetails.GridTitleAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.dgvCreditNoteUnRegisteredDetails.GridTitleBackColor = System.Drawing.SystemColors.Control;
            this.dgvCreditNoteUnRegisteredDetails.GridTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvCreditNoteUnRegisteredDetails.GridTitlePadding = new System.Windows.Forms.Padding(0);
            this.dgvCreditNoteUnRegisteredDetails.GridTitleText = "Credit Note UnRegistered Details";
            this.dgvCreditNoteUnRegisteredDetails.HelpTextBackColor = System.Drawing.SystemColors.Control;
            this.dgvCreditNoteUnRegisteredDetails.HelpTextForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvCreditNoteUnRegisteredDetails.Location = new System.Drawing.Point(0, 0);
            this.dgvCreditNoteUnRegisteredDetails.MinimumSize = new System.Drawing.Size(150, 50);
            this.dgvCreditNoteUnRegisteredDetails.Name = "dgvCreditNoteUnRegisteredDetails";
            this.dgvCreditNoteUnRegisteredDetails.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.dgvCreditNoteUnRegisteredDetails.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.dgvCreditNoteUnRegisteredDetails.SelectedRecordCount = "";
            this.dgvCreditNoteUnRegisteredDetails.SetSerachText = false;
            this.dgvCreditNoteUnRegisteredDetails.Size = new System.Drawing.Size(689, 416);
            this.dgvCreditNoteUnRegisteredDetails.SplitterDistance = 369;
            this.dgvCreditNoteUnRegisteredDetails.TabIndex = 1;
            // 
            // tbpnlCreditNoteUnRegisteredGetData
            // 
            this.tbpnlCreditNoteUnRegisteredGetData.ColumnCount = 1;
            this.tbpnlCreditNoteUnRegisteredGetData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tbpnlCreditNoteUnRegisteredGetData.Controls.Add(this.btnGetDataCreditNoteUnRegistered, 0, 0);
            this.tbpnlCreditNoteUnRegisteredGetData.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbpnlCreditNoteUnRegisteredGetData.Location = new System.Drawing.Point(3, 3);
            this.tbpnlCreditNoteUnRegisteredGetData.Name = "tbpnlCreditNoteUnRegisteredGetData";
            this.tbpnlCreditNoteUnRegisteredGetData.RowCount = 1;
            this.tbpnlCreditNoteUnRegisteredGetData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tbpnlCreditNoteUnRegisteredGetData.Size = new System.Drawing.Size(961, 35);
            this.tbpnlCreditNoteUnRegisteredGetData.TabIndex = 0;
            // 
            // btnGetDataCreditNoteUnRegistered
            // 
            this.btnGetDataCreditNoteUnRegistered.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnGetDataCreditNoteUnRegistered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(92)))), ((int)(((byte)(155)))));
            this.btnGetDataCreditNoteUnRegistered.Condition = "";
            this.btnGetDataCreditNoteUnRegistered.DatasourceForOtherInfo = null;
            this.btnGetDataCreditNoteUnRegistered.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGetDataCreditNoteUnRegistered.ForeColor = System.Drawing.Color.White;
            this.btnGetDataCreditNoteUnRegistered.Location = new System.Drawing.Point(3, 6);
            this.btnGetDataCreditNoteUnRegistered.Name = "btnGetDataCreditNoteUnRegistered";
            this.btnGetDataCreditNoteUnRegistered.Size = new System.Drawing.Size(75, 23);
            statusStripHelp4.Source = null;
            statusStripHelp4.Text = "";
            this.btnGetDataCreditNoteUnRegistered.StatusStripHelp = statusStripHelp4;
            this.btnGetDataCreditNoteUnRegistered.TabIndex = 0;
            this.btnGetDataCreditNoteUnRegistered.TableName = VellaNo.Presentation.Windows.Controls.PresentationRepository.SearchFor.Default;
            this.btnGetDataCreditNoteUnRegistered.Text = "Get Data";
            this.btnGetDataCreditNoteUnRegistered.UseVisualStyleBackColor = true;
            this.btnGetDataCreditNoteUnRegistered.Click += new System.EventHandler(this.btnGetDataCreditNoteUnRegistered_Click);
            // 
            // tbpnlBottomCreditNoteUnRegistered
            // 
            this.tbpnlBottomCreditNoteUnRegistered.ColumnCount = 3;
            this.tbpnlBottomCreditNoteUnRegistered.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tbpnlBottomCreditNoteUnRegistered.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tbpnlBottomCreditNoteUnRegistered.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tbpnlBottomCreditNoteUnRegistered.Controls.Add(this.btnValidateDataCDNUR, 0, 0);
            this.tbpnlBottomCreditNoteUnRegistered.Controls.Add(this.btnCreditNoteUnRegisteredDetails, 1, 0);
            this.tbpnlBottomCreditNoteUnRegistered.Controls.Add(this.btnVerifyUploadCDNUR, 2, 0);
            this.tbpnlBottomCreditNoteUnRegistered.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tbpnlBottomCreditNoteUnRegistered.Location = new System.Drawing.Point(3, 454);
            this.tbpnlBottomCreditNoteUnRegistered.Name = "tbpnlBottomCreditNoteUnRegistered";
            this.tbpnlBottomCreditNoteUnRegistered.RowCount = 1;
            this.tbpnlBottomCreditNoteUnRegistered.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tbpnlBottomCreditNoteUnRegistered.Size = new System.Drawing.Size(961, 30);
            this.tbpnlBottomCreditNoteUnRegistered.TabIndex = 2;
            // 
            // btnValidateDataCDNUR
            // 
            this.btnValidateDataCDNUR.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(92)))), ((int)(((byte)(155)))));
            this.btnValidateDataCDNUR.Condition = "";
            this.btnValidateDataCDNUR.DatasourceForOtherInfo = null;
            this.btnValidateDataCDNUR.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnValidateDataCDNUR.ForeColor = System.Drawing.Color.White;
            this.btnValidateDataCDNUR.Location = new System.Drawing.Point(3, 3);
            this.btnValidateDataCDNUR.Name = "btnValidateDataCDNUR";
            this.btnValidateDataCDNUR.Size = new System.Drawing.Size(82, 23);
            statusStripHelp5.Source = null;
            statusStripHelp5.Text = "";
            this.btnValidateDataCDNUR.StatusStripHelp = statusStripHelp5;
            this.btnValidateDataCDNUR.TabIndex = 0;
            this.btnValidateDataCDNUR.TableName = VellaNo.Presentation.Windows.Controls.PresentationRepository.SearchFor.Default;
            this.btnValidateDataCDNUR.Text = "Validate Data";
            this.btnValidateDataCDNUR.UseVisualStyleBackColor = true;
            this.btnValidateDataCDNUR.Click += new System.EventHandler(this.btnValidateDataCDNUR_Click);
            // 
            // btnCreditNoteUnRegisteredDetails
            // 
            this.btnCreditNoteUnRegisteredDetails.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(92)))), ((int)(((byte)(155)))));
            this.btnCreditNoteUnRegisteredDetails.Condition = "";
            this.btnCreditNoteUnRegisteredDetails.DatasourceForOtherInfo = null;
            this.btnCreditNoteUnRegisteredDetails.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCreditNoteUnRegisteredDetails.ForeColor = System.Drawing.Color.White;
            this.btnCreditNoteUnRegisteredDetails.Location = new System.Drawing.Point(91, 3);
            this.btnCreditNoteUnRegisteredDetails.Name = "btnCreditNoteUnRegisteredDetails";
            this.btnCreditNoteUnRegisteredDetails.Size = new System.Drawing.Size(74, 23);
            statusStripHelp6.Source = null;
            statusStripHelp6.Text = "";
            this.btnCreditNoteUnRegisteredDetails.StatusStripHelp = statusStripHelp6;
            this.btnCreditNoteUnRegisteredDetails.TabIndex = 1;
            this.btnCreditNoteUnRegisteredDetails.TableName = VellaNo.Presentation.Windows.Controls.PresentationRepository.SearchFor.Default;
            this.btnCreditNoteUnRegisteredDetails.Text = "Upload";
            this.btnCreditNoteUnRegisteredDetails.UseVisualStyleBackColor = true;
            this.btnCreditNoteUnRegisteredDetails.Click += new System.EventHandler(this.btnCreditNoteUnRegisteredDetails_Click);
            // 
            // btnVerifyUploadCDNUR
            // 
            this.btnVerifyUploadCDNUR.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(92)))), ((int)(((byte)(155)))));
            this.btnVerifyUploadCDNUR.Condition = "";
            this.btnVerifyUploadCDNUR.DatasourceForOtherInfo = null;
            this.btnVerifyUploadCDNUR.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVerifyUploadCDNUR.ForeColor = System.Drawing.Color.White;
            this.btnVerifyUploadCDNUR.Location = new System.Drawing.Point(171, 3);
            this.btnVerifyUploadCDNUR.Name = "btnVerifyUploadCDNUR";
            this.btnVerifyUploadCDNUR.Size = new System.Drawing.Size(82, 23);
            statusStripHelp7.Source = null;
            statusStripHelp7.Text = "";
            this.btnVerifyUploadCDNUR.StatusStripHelp = statusStripHelp7;
            this.btnVerifyUploadCDNUR.TabIndex = 2;
            this.btnVerifyUploadCDNUR.TableName = VellaNo.Presentation.Windows.Controls.PresentationRepository.SearchFor.Default;
            this.btnVerifyUploadCDNUR.Text = "Verify Upload";
            this.btnVerifyUploadCDNUR.UseVisualStyleBackColor = true;
            this.btnVerifyUploadCDNUR.Click += new System.EventHandler(this.btnVerifyUploadCDNUR_Click);

            // 
            // tbpgDocumentIssued
            // 
            this.tbpgDocumentIssued.Controls.Add(this.pnlDocumentIssuedGrid);
            this.tbpgDocumentIssued.Controls.Add(this.tbpnlDocumentIssuedGetData);
            this.tbpgDocumentIssued.Controls.Add(this.tbpnlBottomDocumentIssued);
            this.tbpgDocumentIssued.Location = new System.Drawing.Point(4, 19);
            this.tbpgDocumentIssued.Name = "tbpgDocumentIssued";
            this.tbpgDocumentIssued.Padding = new System.Windows.Forms.Padding(3);
            this.tbpgDocumentIssued.Size = new System.Drawing.Size(967, 487);
            this.tbpgDocumentIssued.TabIndex = 10;
            this.tbpgDocumentIssued.Text = "Document Issued";
            this.tbpgDocumentIssued.UseVisualStyleBackColor = true;
            // 
            // pnlDocumentIssuedGrid
            // 
            this.pnlDocumentIssuedGrid.Controls.Add(this.spltDocumentIssued);
            this.pnlDocumentIssuedGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDocumentIssuedGrid.Location = new System.Drawing.Point(3, 34);
            this.pnlDocumentIssuedGrid.Name = "pnlDocumentIssuedGrid";
            this.pnlDocumentIssuedGrid.Size = new System.Drawing.Size(961, 420);
            this.pnlDocumentIssuedGrid.TabIndex = 1;
            // 
            // spltDocumentIssued
            // 
            this.spltDocumentIssued.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spltDocumentIssued.Location = new System.Drawing.Point(0, 0);
            this.spltDocumentIssued.Name = "spltDocumentIssued";
            // 
            // spltDocumentIssued.Panel1
            // 
            this.spltDocumentIssued.Panel1.Controls.Add(this.dgvDocumentIssued);
            this.spltDocumentIssued.Panel1.Enter += new System.EventHandler(this.spltDocumentIssued_Panel1_Enter);
            // 
            // spltDocumentIssued.Panel2
            // 
            this.spltDocumentIssued.Panel2.Controls.Add(this.dgvDocumentIssuedDetails);
            this.spltDocumentIssued.Panel2.Enter += new System.EventHandler(this.spltDocumentIssued_Panel2_Enter);
            this.spltDocumentIssued.Size = new System.Drawing.Size(961, 420);
            this.spltDocumentIssued.SplitterDistance = 268;
            this.spltDocumentIssued.TabIndex = 0;
            // 
            // dgvDocumentIssued
            // 
            this.dgvDocumentIssued.BarCodeSearch = false;
            this.dgvDocumentIssued.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // dgvDocumentIssued.DataGridView
            // 
            this.dgvDocumentIssued.DataGridView.AllowIssueItemWithZero = true;
            this.dgvDocumentIssued.DataGridView.AllowUserToAddRows = false;
            this.dgvDocumentIssued.DataGridView.AllowUserToDeleteRows = false;
            this.dgvDocumentIssued.DataGridView.AllowUserToOrderColumns = false;
            gridAlternateColor3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.dgvDocumentIssued.DataGridView.AlternatingRowsDefaultCellStyle = gridAlternateColor3;
            this.dgvDocumentIssued.DataGridView.ApplicableFormId = ((short)(0));
            this.dgvDocumentIssued.DataGridView.AvailableStockColumnName = "";
            this.dgvDocumentIssued.DataGridView.BackgroundColor = System.Drawing.Color.White;
            this.dgvDocumentIssued.DataGridView.BatchDetailGrid = null;
            this.dgvDocumentIssued.DataGridView.BatchSelectionCriteriaObj = null;
            this.dgvDocumentIssued.DataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvDocumentIssued.DataGridView.CalculateDetailsTaxStructure = false;
            this.dgvDocumentIssued.DataGridView.CarryForwardProvisionalExpense = true;
            this.dgvDocumentIssued.DataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvDocumentIssued.DataGridView.ClickOnColumnHeader = false;
            this.dgvDocumentIssued.DataGridView.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            gridColumnHeader3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            gridColumnHeader3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(191)))), ((int)(((byte)(234)))));
            gridColumnHeader3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridColumnHeader3.ForeColor = System.Drawing.Color.Black;
            gridColumnHeader3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            gridColumnHeader3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            gridColumnHeader3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDocumentIssued.DataGridView.ColumnHeadersDefaultCellStyle = gridColumnHeader3;
            this.dgvDocumentIssued.DataGridView.CostGroupMasterIdForBatch = ((decimal)(0));
            this.dgvDocumentIssued.DataGridView.Criteria = "";
            this.dgvDocumentIssued.DataGridView.CurrentlySelectedItem = null;
            this.dgvDocumentIssued.DataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDocumentIssued.DataGridView.GetSelectedCostCenterDataInBatch = false;
            this.dgvDocumentIssued.DataGridView.GridSchemaDetails = null;
            this.dgvDocumentIssued.DataGridView.GridType = GlobalRepository.GridNames.Voucher;
            this.dgvDocumentIssued.DataGridView.HaveBatchDetailsTable = true;
            this.dgvDocumentIssued.DataGridView.ImportFilePath = "";
            this.dgvDocumentIssued.DataGridView.IsLastRow = false;
            this.dgvDocumentIssued.DataGridView.IsSkipFormulaofExecution = false;
            this.dgvDocumentIssued.DataGridView.Location = new System.Drawing.Point(0, 0);
            this.dgvDocumentIssued.DataGridView.Margin = new System.Windows.Forms.Padding(0);
            this.dgvDocumentIssued.DataGridView.Name = "";
            this.dgvDocumentIssued.DataGridView.ParentGrid = null;
            this.dgvDocumentIssued.DataGridView.ParentGridNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgvDocumentIssued.DataGridView.ParentGridNames")));
            this.dgvDocumentIssued.DataGridView.PreviousDocumentDetailTableName = "";
            this.dgvDocumentIssued.DataGridView.SearchCondition = "";
            this.dgvDocumentIssued.DataGridView.SelectedBatchInViewMode = null;
            this.dgvDocumentIssued.DataGridView.SelectedBatchTableList = ((System.Collections.Hashtable)(resources.GetObject("dgvDocumentIssued.DataGridView.SelectedBatchTableList")));
            this.dgvDocumentIssued.DataGridView.Size = new System.Drawing.Size(264, 349);
            this.dgvDocumentIssued.DataGridView.StockType = VellaNo.Presentation.Windows.Controls.CMDataGridView.TypeofStock.Both;
            this.dgvDocumentIssued.DataGridView.SubParentGrid = null;
            this.dgvDocumentIssued.DataGridView.TabIndex = 0;
            this.dgvDocumentIssued.DataGridView.ValidateColumnName = "";
            this.dgvDocumentIssued.DataGridView.ValidateColumnTypeValue = VellaNo.Presentation.Windows.Controls.CMDataGridView.ValidateColumnType.String;
            this.dgvDocumentIssued.DataGridView.ValidateUnitOrAlternateUnitQuantity = true;
            this.dgvDocumentIssued.DataGridView.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDocumentIssued_DataGridView_RowEnter);
            this.dgvDocumentIssued.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDocumentIssued.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.dgvDocumentIssued.GridTitleAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.dgvDocumentIssued.GridTitleBackColor = System.Drawing.SystemColors.Control;
            this.dgvDocumentIssued.GridTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvDocumentIssued.GridTitlePadding = new System.Windows.Forms.Padding(0);
            this.dgvDocumentIssued.GridTitleText = "Document Issued";
            this.dgvDocumentIssued.HelpTextBackColor = System.Drawing.SystemColors.Control;
            this.dgvDocumentIssued.HelpTextForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvDocumentIssued.Location = new System.Drawing.Point(0, 0);
            this.dgvDocumentIssued.MinimumSize = new System.Drawing.Size(150, 50);
            this.dgvDocumentIssued.Name = "dgvDocumentIssued";
            this.dgvDocumentIssued.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.dgvDocumentIssued.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.dgvDocumentIssued.SelectedRecordCount = "";
            this.dgvDocumentIssued.SetSerachText = false;
            this.dgvDocumentIssued.Size = new System.Drawing.Size(268, 420);
            this.dgvDocumentIssued.SplitterDistance = 373;
            this.dgvDocumentIssued.TabIndex = 0;
            // 
            // dgvDocumentIssuedDetails
            // 
            this.dgvDocumentIssuedDetails.BarCodeSearch = false;
            this.dgvDocumentIssuedDetails.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // dgvDocumentIssuedDetails.DataGridView
            // 
            this.dgvDocumentIssuedDetails.DataGridView.AllowIssueItemWithZero = true;
            this.dgvDocumentIssuedDetails.DataGridView.AllowUserToAddRows = false;
            this.dgvDocumentIssuedDetails.DataGridView.AllowUserToDeleteRows = false;
            this.dgvDocumentIssuedDetails.DataGridView.AllowUserToOrderColumns = false;
            gridAlternateColor4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.dgvDocumentIssuedDetails.DataGridView.AlternatingRowsDefaultCellStyle = gridAlternateColor4;
            this.dgvDocumentIssuedDetails.DataGridView.ApplicableFormId = ((short)(0));
            this.dgvDocumentIssuedDetails.DataGridView.AvailableStockColumnName = "";
            this.dgvDocumentIssuedDetails.DataGridView.BackgroundColor = System.Drawing.Color.White;
            this.dgvDocumentIssuedDetails.DataGridView.BatchDetailGrid = null;
            this.dgvDocumentIssuedDetails.DataGridView.BatchSelectionCriteriaObj = null;
            this.dgvDocumentIssuedDetails.DataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvDocumentIssuedDetails.DataGridView.CalculateDetailsTaxStructure = false;
            this.dgvDocumentIssuedDetails.DataGridView.CarryForwardProvisionalExpense = true;
            this.dgvDocumentIssuedDetails.DataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvDocumentIssuedDetails.DataGridView.ClickOnColumnHeader = false;
            this.dgvDocumentIssuedDetails.DataGridView.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            gridColumnHeader4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            gridColumnHeader4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(191)))), ((int)(((byte)(234)))));
            gridColumnHeader4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridColumnHeader4.ForeColor = System.Drawing.Color.Black;
            gridColumnHeader4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            gridColumnHeader4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            gridColumnHeader4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDocumentIssuedDetails.DataGridView.ColumnHeadersDefaultCellStyle = gridColumnHeader4;
            this.dgvDocumentIssuedDetails.DataGridView.CostGroupMasterIdForBatch = ((decimal)(0));
            this.dgvDocumentIssuedDetails.DataGridView.Criteria = "";
            this.dgvDocumentIssuedDetails.DataGridView.CurrentlySelectedItem = null;
            this.dgvDocumentIssuedDetails.DataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDocumentIssuedDetails.DataGridView.GetSelectedCostCenterDataInBatch = false;
            this.dgvDocumentIssuedDetails.DataGridView.GridSchemaDetails = null;
            this.dgvDocumentIssuedDetails.DataGridView.GridType = GlobalRepository.GridNames.Voucher;
            this.dgvDocumentIssuedDetails.DataGridView.HaveBatchDetailsTable = true;
            this.dgvDocumentIssuedDetails.DataGridView.ImportFilePath = "";
            this.dgvDocumentIssuedDetails.DataGridView.IsLastRow = false;
            this.dgvDocumentIssuedDetails.DataGridView.IsSkipFormulaofExecution = false;
            this.dgvDocumentIssuedDetails.DataGridView.Location = new System.Drawing.Point(0, 0);
            this.dgvDocumentIssuedDetails.DataGridView.Margin = new System.Windows.Forms.Padding(0);
            this.dgvDocumentIssuedDetails.DataGridView.Name = "";
            this.dgvDocumentIssuedDetails.DataGridView.ParentGrid = null;
            this.dgvDocumentIssuedDetails.DataGridView.ParentGridNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgvDocumentIssuedDetails.DataGridView.ParentGridNames")));
            this.dgvDocumentIssuedDetails.DataGridView.PreviousDocumentDetailTableName = "";
            this.dgvDocumentIssuedDetails.DataGridView.SearchCondition = "";
            this.dgvDocumentIssuedDetails.DataGridView.SelectedBatchInViewMode = null;
            this.dgvDocumentIssuedDetails.DataGridView.SelectedBatchTableList = ((System.Collections.Hashtable)(resources.GetObject("dgvDocumentIssuedDetails.DataGridView.SelectedBatchTableList")));
            this.dgvDocumentIssuedDetails.DataGridView.Size = new System.Drawing.Size(685, 349);
            this.dgvDocumentIssuedDetails.DataGridView.StockType = VellaNo.Presentation.Windows.Controls.CMDataGridView.TypeofStock.Both;
            this.dgvDocumentIssuedDetails.DataGridView.SubParentGrid = null;
            this.dgvDocumentIssuedDetails.DataGridView.TabIndex = 0;
            this.dgvDocumentIssuedDetails.DataGridView.ValidateColumnName = "";
            this.dgvDocumentIssuedDetails.DataGridView.ValidateColumnTypeValue = VellaNo.Presentation.Windows.Controls.CMDataGridView.ValidateColumnType.String;
            this.dgvDocumentIssuedDetails.DataGridView.ValidateUnitOrAlternateUnitQuantity = true;
            this.dgvDocumentIssuedDetails.DataGridView.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvDocumentIssuedDetails_DataGridView_DataBindingComplete);
            this.dgvDocumentIssuedDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDocumentIssuedDetails.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.dgvDocumentIssuedDetails.GridTitleAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.dgvDocumentIssuedDetails.GridTitleBackColor = System.Drawing.SystemColors.Control;
            this.dgvDocumentIssuedDetails.GridTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvDocumentIssuedDetails.GridTitlePadding = new System.Windows.Forms.Padding(0);
            this.dgvDocumentIssuedDetails.GridTitleText = "Document Issued Details";
            this.dgvDocumentIssuedDetails.HelpTextBackColor = System.Drawing.SystemColors.Control;
            this.dgvDocumentIssuedDetails.HelpTextForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvDocumentIssuedDetails.Location = new System.Drawing.Point(0, 0);
            this.dgvDocumentIssuedDetails.MinimumSize = new System.Drawing.Size(150, 50);
            this.dgvDocumentIssuedDetails.Name = "dgvDocumentIssuedDetails";
            this.dgvDocumentIssuedDetails.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.dgvDocumentIssuedDetails.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.dgvDocumentIssuedDetails.SelectedRecordCount = "";
            this.dgvDocumentIssuedDetails.SetSerachText = false;
            this.dgvDocumentIssuedDetails.Size = new System.Drawing.Size(689, 420);
            this.dgvDocumentIssuedDetails.SplitterDistance = 373;
            this.dgvDocumentIssuedDetails.TabIndex = 1;
            // 
            // tbpnlDocumentIssuedGetData
            // 
            this.tbpnlDocumentIssuedGetData.ColumnCount = 1;
            this.tbpnlDocumentIssuedGetData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 1004F));
            this.tbpnlDocumentIssuedGetData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tbpnlDocumentIssuedGetData.Controls.Add(this.btnGetDataDocumentIssued, 0, 0);
            this.tbpnlDocumentIssuedGetData.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbpnlDocumentIssuedGetData.Location = new System.Drawing.Point(3, 3);
            this.tbpnlDocumentIssuedGetData.Name = "tbpnlDocumentIssuedGetData";
            this.tbpnlDocumentIssuedGetData.RowCount = 1;
            this.tbpnlDocumentIssuedGetData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tbpnlDocumentIssuedGetData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tbpnlDocumentIssuedGetData.Size = new System.Drawing.Size(961, 31);
            this.tbpnlDocumentIssuedGetData.TabIndex = 0;
            // 
            // btnGetDataDocumentIssued
            // 
            this.btnGetDataDocumentIssued.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnGetDataDocumentIssued.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(92)))), ((int)(((byte)(155)))));
            this.btnGetDataDocumentIssued.Condition = "";
            this.btnGetDataDocumentIssued.DatasourceForOtherInfo = null;
            this.btnGetDataDocumentIssued.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGetDataDocumentIssued.ForeColor = System.Drawing.Color.White;
            this.btnGetDataDocumentIssued.Location = new System.Drawing.Point(3, 4);
            this.btnGetDataDocumentIssued.Name = "btnGetDataDocumentIssued";
            this.btnGetDataDocumentIssued.Size = new System.Drawing.Size(75, 22);
            statusStripHelp8.Source = null;
            statusStripHelp8.Text = "";
            this.btnGetDataDocumentIssued.StatusStripHelp = statusStripHelp8;
            this.btnGetDataDocumentIssued.TabIndex = 0;
            this.btnGetDataDocumentIssued.TableName = VellaNo.Presentation.Windows.Controls.PresentationRepository.SearchFor.Default;
            this.btnGetDataDocumentIssued.Text = "Get Data";
            this.btnGetDataDocumentIssued.UseVisualStyleBackColor = true;
            this.btnGetDataDocumentIssued.Click += new System.EventHandler(this.btnGetDataDocumentIssued_Click);
            // 
            // tbpnlBottomDocumentIssued
            // 
            this.tbpnlBottomDocumentIssued.ColumnCount = 3;
            this.tbpnlBottomDocumentIssued.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tbpnlBottomDocumentIssued.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tbpnlBottomDocumentIssued.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tbpnlBottomDocumentIssued.Controls.Add(this.btnValidateDataDoc, 0, 0);
            this.tbpnlBottomDocumentIssued.Controls.Add(this.btnUploadDocumentIssued, 1, 0);
            this.tbpnlBottomDocumentIssued.Controls.Add(this.btnVerifyUploadDoc, 2, 0);
            this.tbpnlBottomDocumentIssued.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tbpnlBottomDocumentIssued.Location = new System.Drawing.Point(3, 454);
            this.tbpnlBottomDocumentIssued.Name = "tbpnlBottomDocumentIssued";
            this.tbpnlBottomDocumentIssued.RowCount = 1;
            this.tbpnlBottomDocumentIssued.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tbpnlBottomDocumentIssued.Size = new System.Drawing.Size(961, 30);
            this.tbpnlBottomDocumentIssued.TabIndex = 2;
            // 
            // btnValidateDataDoc
            // 
            this.btnValidateDataDoc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(92)))), ((int)(((byte)(155)))));
            this.btnValidateDataDoc.Condition = "";
            this.btnValidateDataDoc.DatasourceForOtherInfo = null;
            this.btnValidateDataDoc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnValidateDataDoc.ForeColor = System.Drawing.Color.White;
            this.btnValidateDataDoc.Location = new System.Drawing.Point(3, 3);
            this.btnValidateDataDoc.Name = "btnValidateDataDoc";
            this.btnValidateDataDoc.Size = new System.Drawing.Size(85, 23);
            statusStripHelp9.Source = null;
            statusStripHelp9.Text = "";
            this.btnValidateDataDoc.StatusStripHelp = statusStripHelp9;
            this.btnValidateDataDoc.TabIndex = 0;
            this.btnValidateDataDoc.TableName = VellaNo.Presentation.Windows.Controls.PresentationRepository.SearchFor.Default;
            this.btnValidateDataDoc.Text = "Validate Data";
            this.btnValidateDataDoc.UseVisualStyleBackColor = true;
            this.btnValidateDataDoc.Click += new System.EventHandler(this.btnValidateDataDoc_Click);
            // 
            // btnUploadDocumentIssued
            // 
            this.btnUploadDocumentIssued.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(92)))), ((int)(((byte)(155)))));
            this.btnUploadDocumentIssued.Condition = "";
            this.btnUploadDocumentIssued.DatasourceForOtherInfo = null;
            this.btnUploadDocumentIssued.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUploadDocumentIssued.ForeColor = System.Drawing.Color.White;
            this.btnUploadDocumentIssued.Location = new System.Drawing.Point(94, 3);
            this.btnUploadDocumentIssued.Name = "btnUploadDocumentIssued";
            this.btnUploadDocumentIssued.Size = new System.Drawing.Size(74, 23);
            statusStripHelp10.Source = null;
            statusStripHelp10.Text = "";
            this.btnUploadDocumentIssued.StatusStripHelp = statusStripHelp10;
            this.btnUploadDocumentIssued.TabIndex = 1;
        }
        #endregion

    }
}
