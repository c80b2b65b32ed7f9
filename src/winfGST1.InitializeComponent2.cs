/*
 * Lays out part of the GST form: docks tabs into tcGSTR1 and builds the B2B, advance-tax and
 * credit/debit-note pages, each with a header and detail grid split side by side.
 */
using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Windows.Forms;
using VellaNo.Business.Entitites;
using VellaNo.Global;
using VellaNo.Presentation.Windows.Controls;
using VellaNo.Business;
using VellaNo.Presentation.Windows;
using Microsoft.Win32;
using Newtonsoft.Json;
using Drawing = System.Drawing.Image;

namespace VellaNo.Presentation.Windows.GSTIndia
{
    public partial class winfGST1 : tmpltBase
    {
        #region Methods

        /// <summary>
        /// Header grids hook RowEnter and detail grids hook DataBindingComplete, so each page's
        /// header and detail grids are tied together through those handlers.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(winfGST1));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            CMStatusStripHelp cmStatusStripHelp4 = new CMStatusStripHelp();
            CMStatusStripHelp cmStatusStripHelp5 = new CMStatusStripHelp();
            CMStatusStripHelp cmStatusStripHelp6 = new CMStatusStripHelp();
            CMStatusStripHelp cmStatusStripHelp7 = new CMStatusStripHelp();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            CMStatusStripHelp cmStatusStripHelp8 = new CMStatusStripHelp();
            CMStatusStripHelp cmStatusStripHelp9 = new CMStatusStripHelp();
            CMStatusStripHelp cmStatusStripHelp10 = new CMStatusStripHelp();
            CMStatusStripHelp cmStatusStripHelp11 = new CMStatusStripHelp();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            tcGSTR1.Controls.Add(this.tbpgExportInvoice);
            tcGSTR1.Controls.Add(this.tbpgOutwardInvoiceAdvanceTaxAdjusted);
            this.tcGSTR1.Controls.Add(this.tbpgOutwardHsnSummary);
            this.tcGSTR1.Controls.Add(this.tbpgCreditNoteRegistered);
            this.tcGSTR1.Controls.Add(this.tbpgCreditNoteUnRegistered);
            this.tcGSTR1.Controls.Add(this.tbpgDocumentIssued);
            this.tcGSTR1.Controls.Add(this.tabpgNildata);
            this.tcGSTR1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcGSTR1.ItemSize = new System.Drawing.Size(0, 15);
            this.tcGSTR1.Location = new System.Drawing.Point(0, 85);
            this.tcGSTR1.Name = "tcGSTR1";
            this.tcGSTR1.SelectedIndex = 0;
            this.tcGSTR1.Size = new System.Drawing.Size(975, 510);
            this.tcGSTR1.TabIndex = 1;

            //
            // tbpgOutwardInvoicesB2B
            //
            this.tbpgOutwardInvoicesB2B.Controls.Add(this.pnlOutwardInvoiceB2BGrid);
            this.tbpgOutwardInvoicesB2B.Controls.Add(this.tbpnlOutwardInvoiceB2BGetData);
            this.tbpgOutwardInvoicesB2B.Controls.Add(this.tbpnlBottomB2B);
            this.tbpgOutwardInvoicesB2B.Location = new System.Drawing.Point(4, 19);
            this.tbpgOutwardInvoicesB2B.Name = "tbpgOutwardInvoicesB2B";
            this.tbpgOutwardInvoicesB2B.Padding = new System.Windows.Forms.Padding(3);
            this.tbpgOutwardInvoicesB2B.Size = new System.Drawing.Size(967, 487);
            this.tbpgOutwardInvoicesB2B.TabIndex = 0;
            this.tbpgOutwardInvoicesB2B.Text = "Outward Invoices B2B";
            this.tbpgOutwardInvoicesB2B.UseVisualStyleBackColor = true;
            //
            // pnlOutwardInvoiceB2BGrid
            //
            this.pnlOutwardInvoiceB2BGrid.Controls.Add(this.spltOutwardInvoiceB2B);
            this.pnlOutwardInvoiceB2BGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlOutwardInvoiceB2BGrid.Location = new System.Drawing.Point(3, 32);
            this.pnlOutwardInvoiceB2BGrid.Name = "pnlOutwardInvoiceB2BGrid";
            this.pnlOutwardInvoiceB2BGrid.Size = new System.Drawing.Size(961, 422);
            this.pnlOutwardInvoiceB2BGrid.TabIndex = 1;
            //
            // spltOutwardInvoiceB2B
            //
            this.spltOutwardInvoiceB2B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spltOutwardInvoiceB2B.Location = new System.Drawing.Point(0, 0);
            this.spltOutwardInvoiceB2B.Name = "spltOutwardInvoiceB2B";
            this.spltOutwardInvoiceB2B.Panel1.Controls.Add(this.dgvOutwardInvoicesB2B);
            this.spltOutwardInvoiceB2B.Panel1.Enter += new System.EventHandler(this.spltOutwardInvoiceB2B_Panel1_Enter);
            this.spltOutwardInvoiceB2B.Panel2.Controls.Add(this.dgvOutwardInvoicesDetails);
            this.spltOutwardInvoiceB2B.Panel2.Enter += new System.EventHandler(this.spltOutwardInvoiceB2B_Panel2_Enter);
            this.spltOutwardInvoiceB2B.Size = new System.Drawing.Size(961, 422);
            this.spltOutwardInvoiceB2B.SplitterDistance = 220;
            this.spltOutwardInvoiceB2B.TabIndex = 0;
            //
            // dgvOutwardInvoicesB2B
            //
            this.dgvOutwardInvoicesB2B.BarCodeSearch = false;
            this.dgvOutwardInvoicesB2B.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dgvOutwardInvoicesB2B.DataGridView.AllowIssueItemWithZero = true;
            this.dgvOutwardInvoicesB2B.DataGridView.AllowUserToAddRows = false;
            this.dgvOutwardInvoicesB2B.DataGridView.AllowUserToDeleteRows = false;
            this.dgvOutwardInvoicesB2B.DataGridView.AllowUserToOrderColumns = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.dgvOutwardInvoicesB2B.DataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvOutwardInvoicesB2B.DataGridView.ApplicableFormId = ((short)(0));
            this.dgvOutwardInvoicesB2B.DataGridView.AvailableStockColumnName = "";
            this.dgvOutwardInvoicesB2B.DataGridView.BackgroundColor = System.Drawing.Color.White;
            this.dgvOutwardInvoicesB2B.DataGridView.BatchDetailGrid = null;
            this.dgvOutwardInvoicesB2B.DataGridView.BatchSelectionCriteriaObj = null;
            this.dgvOutwardInvoicesB2B.DataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvOutwardInvoicesB2B.DataGridView.CalculateDetailsTaxStructure = false;
            this.dgvOutwardInvoicesB2B.DataGridView.CarryForwardProvisionalExpense = true;
            this.dgvOutwardInvoicesB2B.DataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvOutwardInvoicesB2B.DataGridView.ClickOnColumnHeader = false;
            this.dgvOutwardInvoicesB2B.DataGridView.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(191)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvOutwardInvoicesB2B.DataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvOutwardInvoicesB2B.DataGridView.CostGroupMasterIdForBatch = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.dgvOutwardInvoicesB2B.DataGridView.Criteria = "";
            this.dgvOutwardInvoicesB2B.DataGridView.CurrentlySelectedItem = null;
            this.dgvOutwardInvoicesB2B.DataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOutwardInvoicesB2B.DataGridView.GetSelectedCostCenterDataInBatch = false;
            this.dgvOutwardInvoicesB2B.DataGridView.GridSchemaDetails = null;
            this.dgvOutwardInvoicesB2B.DataGridView.GridType = VellaNo.Global.GlobalRepository.GridNames.NotAGrid;
            this.dgvOutwardInvoicesB2B.DataGridView.HaveBatchDetailsTable = true;
            this.dgvOutwardInvoicesB2B.DataGridView.ImportFilePath = "";
            this.dgvOutwardInvoicesB2B.DataGridView.IsLastRow = false;
            this.dgvOutwardInvoicesB2B.DataGridView.IsSkipFormulaofExecution = false;
            this.dgvOutwardInvoicesB2B.DataGridView.Location = new System.Drawing.Point(0, 0);
            this.dgvOutwardInvoicesB2B.DataGridView.Margin = new System.Windows.Forms.Padding(0);
            this.dgvOutwardInvoicesB2B.DataGridView.Name = "";
            this.dgvOutwardInvoicesB2B.DataGridView.ParentGrid = null;
            this.dgvOutwardInvoicesB2B.DataGridView.ParentGridNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgvOutwardInvoicesB2B.DataGridView.ParentGridNames")));
            this.dgvOutwardInvoicesB2B.DataGridView.PreviousDocumentDetailTableName = "";
            this.dgvOutwardInvoicesB2B.DataGridView.SearchCondition = "";
            this.dgvOutwardInvoicesB2B.DataGridView.SelectedBatchInViewMode = null;
            this.dgvOutwardInvoicesB2B.DataGridView.SelectedBatchTableList = ((System.Collections.Hashtable)(resources.GetObject("dgvOutwardInvoicesB2B.DataGridView.SelectedBatchTableList")));
            this.dgvOutwardInvoicesB2B.DataGridView.Size = new System.Drawing.Size(216, 365);
            this.dgvOutwardInvoicesB2B.DataGridView.StockType = VellaNo.Presentation.Windows.Controls.CMDataGridView.TypeofStock.CurrentStock;
            this.dgvOutwardInvoicesB2B.DataGridView.SubParentGrid = null;
            this.dgvOutwardInvoicesB2B.DataGridView.TabIndex = 0;
            this.dgvOutwardInvoicesB2B.DataGridView.ValidateColumnName = "";
            this.dgvOutwardInvoicesB2B.DataGridView.ValidateColumnTypeValue = VellaNo.Presentation.Windows.Controls.CMDataGridView.ValidateColumnType.InvalidCell;
            this.dgvOutwardInvoicesB2B.DataGridView.ValidateUnitOrAlternateUnitQuantity = true;
            this.dgvOutwardInvoicesB2B.DataGridView.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOutwardInvoices_DataGridView_RowEnter);
            this.dgvOutwardInvoicesB2B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOutwardInvoicesB2B.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.dgvOutwardInvoicesB2B.GridTitleAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.dgvOutwardInvoicesB2B.GridTitleBackColor = System.Drawing.SystemColors.Control;
            this.dgvOutwardInvoicesB2B.GridTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvOutwardInvoicesB2B.GridTitlePadding = new System.Windows.Forms.Padding(0);
            this.dgvOutwardInvoicesB2B.GridTitleText = "Outward Invoices B2B Header";
            this.dgvOutwardInvoicesB2B.HelpTextBackColor = System.Drawing.SystemColors.Control;
            this.dgvOutwardInvoicesB2B.HelpTextForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvOutwardInvoicesB2B.Location = new System.Drawing.Point(0, 0);
            this.dgvOutwardInvoicesB2B.MinimumSize = new System.Drawing.Size(150, 50);
            this.dgvOutwardInvoicesB2B.Name = "dgvOutwardInvoicesB2B";
            this.dgvOutwardInvoicesB2B.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.dgvOutwardInvoicesB2B.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.dgvOutwardInvoicesB2B.SelectedRecordCount = "";
            this.dgvOutwardInvoicesB2B.SetSerachText = false;
            this.dgvOutwardInvoicesB2B.Size = new System.Drawing.Size(220, 422);
            this.dgvOutwardInvoicesB2B.SplitterDistance = 389;
            this.dgvOutwardInvoicesB2B.TabIndex = 0;
            //
            // dgvOutwardInvoicesDetails
            //
            this.dgvOutwardInvoicesDetails.BarCodeSearch = false;
            this.dgvOutwardInvoicesDetails.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dgvOutwardInvoicesDetails.DataGridView.AllowIssueItemWithZero = true;
            this.dgvOutwardInvoicesDetails.DataGridView.AllowUserToAddRows = false;
            this.dgvOutwardInvoicesDetails.DataGridView.AllowUserToDeleteRows = false;
            this.dgvOutwardInvoicesDetails.DataGridView.AllowUserToOrderColumns = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.dgvOutwardInvoicesDetails.DataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvOutwardInvoicesDetails.DataGridView.ApplicableFormId = ((short)(0));
            this.dgvOutwardInvoicesDetails.DataGridView.AvailableStockColumnName = "";
            this.dgvOutwardInvoicesDetails.DataGridView.BackgroundColor = System.Drawing.Color.White;
            this.dgvOutwardInvoicesDetails.DataGridView.BatchDetailGrid = null;
            this.dgvOutwardInvoicesDetails.DataGridView.BatchSelectionCriteriaObj = null;
            this.dgvOutwardInvoicesDetails.DataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvOutwardInvoicesDetails.DataGridView.CalculateDetailsTaxStructure = false;
            this.dgvOutwardInvoicesDetails.DataGridView.CarryForwardProvisionalExpense = true;
            this.dgvOutwardInvoicesDetails.DataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvOutwardInvoicesDetails.DataGridView.ClickOnColumnHeader = false;
            this.dgvOutwardInvoicesDetails.DataGridView.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(191)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvOutwardInvoicesDetails.DataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvOutwardInvoicesDetails.DataGridView.CostGroupMasterIdForBatch = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.dgvOutwardInvoicesDetails.DataGridView.Criteria = "";
            this.dgvOutwardInvoicesDetails.DataGridView.CurrentlySelectedItem = null;
            this.dgvOutwardInvoicesDetails.DataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOutwardInvoicesDetails.DataGridView.GetSelectedCostCenterDataInBatch = false;
            this.dgvOutwardInvoicesDetails.DataGridView.GridSchemaDetails = null;
            this.dgvOutwardInvoicesDetails.DataGridView.GridType = VellaNo.Global.GlobalRepository.GridNames.NotAGrid;
            this.dgvOutwardInvoicesDetails.DataGridView.HaveBatchDetailsTable = true;
            this.dgvOutwardInvoicesDetails.DataGridView.ImportFilePath = "";
            this.dgvOutwardInvoicesDetails.DataGridView.IsLastRow = false;
            this.dgvOutwardInvoicesDetails.DataGridView.IsSkipFormulaofExecution = false;
            this.dgvOutwardInvoicesDetails.DataGridView.Location = new System.Drawing.Point(0, 0);
            this.dgvOutwardInvoicesDetails.DataGridView.Margin = new System.Windows.Forms.Padding(0);
            this.dgvOutwardInvoicesDetails.DataGridView.Name = "";
            this.dgvOutwardInvoicesDetails.DataGridView.ParentGrid = null;
            this.dgvOutwardInvoicesDetails.DataGridView.ParentGridNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgvOutwardInvoicesDetails.DataGridView.ParentGridNames")));
            this.dgvOutwardInvoicesDetails.DataGridView.PreviousDocumentDetailTableName = "";
            this.dgvOutwardInvoicesDetails.DataGridView.SearchCondition = "";
            this.dgvOutwardInvoicesDetails.DataGridView.SelectedBatchInViewMode = null;
            this.dgvOutwardInvoicesDetails.DataGridView.SelectedBatchTableList = ((System.Collections.Hashtable)(resources.GetObject("dgvOutwardInvoicesDetails.DataGridView.SelectedBatchTableList")));
            this.dgvOutwardInvoicesDetails.DataGridView.Size = new System.Drawing.Size(733, 365);
            this.dgvOutwardInvoicesDetails.DataGridView.StockType = VellaNo.Presentation.Windows.Controls.CMDataGridView.TypeofStock.CurrentStock;
            this.dgvOutwardInvoicesDetails.DataGridView.SubParentGrid = null;
            this.dgvOutwardInvoicesDetails.DataGridView.TabIndex = 0;
            this.dgvOutwardInvoicesDetails.DataGridView.ValidateColumnName = "";
            this.dgvOutwardInvoicesDetails.DataGridView.ValidateColumnTypeValue = VellaNo.Presentation.Windows.Controls.CMDataGridView.ValidateColumnType.InvalidCell;
            this.dgvOutwardInvoicesDetails.DataGridView.ValidateUnitOrAlternateUnitQuantity = true;
            this.dgvOutwardInvoicesDetails.DataGridView.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvOutwardInvoicesDetails_DataGridView_DataBindingComplete);
            this.dgvOutwardInvoicesDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOutwardInvoicesDetails.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.dgvOutwardInvoicesDetails.GridTitleAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.dgvOutwardInvoicesDetails.GridTitleBackColor = System.Drawing.SystemColors.Control;
            this.dgvOutwardInvoicesDetails.GridTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvOutwardInvoicesDetails.GridTitlePadding = new System.Windows.Forms.Padding(0);
            this.dgvOutwardInvoicesDetails.GridTitleText = "Outward Invoices B2B Details";
            this.dgvOutwardInvoicesDetails.HelpTextBackColor = System.Drawing.SystemColors.Control;
            this.dgvOutwardInvoicesDetails.HelpTextForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvOutwardInvoicesDetails.Location = new System.Drawing.Point(0, 0);
            this.dgvOutwardInvoicesDetails.MinimumSize = new System.Drawing.Size(150, 50);
            this.dgvOutwardInvoicesDetails.Name = "dgvOutwardInvoicesDetails";
            this.dgvOutwardInvoicesDetails.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.dgvOutwardInvoicesDetails.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.dgvOutwardInvoicesDetails.SelectedRecordCount = "";
            this.dgvOutwardInvoicesDetails.SetSerachText = false;
            this.dgvOutwardInvoicesDetails.Size = new System.Drawing.Size(737, 422);
            this.dgvOutwardInvoicesDetails.SplitterDistance = 389;
            this.dgvOutwardInvoicesDetails.TabIndex = 1;
            //
            // tbpnlOutwardInvoiceB2BGetData
            //
            this.tbpnlOutwardInvoiceB2BGetData.ColumnCount = 1;
            this.tbpnlOutwardInvoiceB2BGetData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tbpnlOutwardInvoiceB2BGetData.Controls.Add(this.btnGetDataOutwardInvoiceB2B, 0, 0);
            this.tbpnlOutwardInvoiceB2BGetData.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbpnlOutwardInvoiceB2BGetData.Location = new System.Drawing.Point(3, 3);
            this.tbpnlOutwardInvoiceB2BGetData.Name = "tbpnlOutwardInvoiceB2BGetData";
            this.tbpnlOutwardInvoiceB2BGetData.RowCount = 1;
            this.tbpnlOutwardInvoiceB2BGetData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tbpnlOutwardInvoiceB2BGetData.Size = new System.Drawing.Size(961, 29);
            this.tbpnlOutwardInvoiceB2BGetData.TabIndex = 0;
            //
            // btnGetDataOutwardInvoiceB2B
            //
            this.btnGetDataOutwardInvoiceB2B.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(92)))), ((int)(((byte)(155)))));
            this.btnGetDataOutwardInvoiceB2B.Condition = "";
            this.btnGetDataOutwardInvoiceB2B.DatasourceForOtherInfo = null;
            this.btnGetDataOutwardInvoiceB2B.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGetDataOutwardInvoiceB2B.ForeColor = System.Drawing.Color.White;
            this.btnGetDataOutwardInvoiceB2B.Location = new System.Drawing.Point(3, 3);
            this.btnGetDataOutwardInvoiceB2B.Name = "btnGetDataOutwardInvoiceB2B";
            this.btnGetDataOutwardInvoiceB2B.Size = new System.Drawing.Size(75, 22);
            cmStatusStripHelp4.Source = null;
            cmStatusStripHelp4.Text = "";
            this.btnGetDataOutwardInvoiceB2B.StatusStripHelp = cmStatusStripHelp4;
            this.btnGetDataOutwardInvoiceB2B.TabIndex = 0;
            this.btnGetDataOutwardInvoiceB2B.TableName = VellaNo.Presentation.Windows.Controls.PresentationRepository.SearchFor.ForAnyFormsOrControl;
            this.btnGetDataOutwardInvoiceB2B.Text = "Get Data";
            this.btnGetDataOutwardInvoiceB2B.UseVisualStyleBackColor = true;
            this.btnGetDataOutwardInvoiceB2B.Click += new System.EventHandler(this.btnGetDataOutwardInvoiceB2B_Click);
            //
            // tbpnlBottomB2B
            //
            this.tbpnlBottomB2B.ColumnCount = 3;
            this.tbpnlBottomB2B.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tbpnlBottomB2B.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tbpnlBottomB2B.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tbpnlBottomB2B.Controls.Add(this.btnValidateDataB2B, 0, 0);
            this.tbpnlBottomB2B.Controls.Add(this.btnuplod, 1, 0);
            this.tbpnlBottomB2B.Controls.Add(this.btnVerifyUploadB2B, 2, 0);
            this.tbpnlBottomB2B.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tbpnlBottomB2B.Location = new System.Drawing.Point(3, 454);
            this.tbpnlBottomB2B.Name = "tbpnlBottomB2B";
            this.tbpnlBottomB2B.RowCount = 1;
            this.tbpnlBottomB2B.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tbpnlBottomB2B.Size = new System.Drawing.Size(961, 30);
            this.tbpnlBottomB2B.TabIndex = 2;
            //
            // btnValidateDataB2B
            //
            this.btnValidateDataB2B.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(92)))), ((int)(((byte)(155)))));
            this.btnValidateDataB2B.Condition = "";
            this.btnValidateDataB2B.DatasourceForOtherInfo = null;
            this.btnValidateDataB2B.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnValidateDataB2B.ForeColor = System.Drawing.Color.White;
            this.btnValidateDataB2B.Location = new System.Drawing.Point(3, 3);
            this.btnValidateDataB2B.Name = "btnValidateDataB2B";
            this.btnValidateDataB2B.Size = new System.Drawing.Size(90, 23);
            cmStatusStripHelp5.Source = null;
            cmStatusStripHelp5.Text = "";
            this.btnValidateDataB2B.StatusStripHelp = cmStatusStripHelp5;
            this.btnValidateDataB2B.TabIndex = 0;
            this.btnValidateDataB2B.TableName = VellaNo.Presentation.Windows.Controls.PresentationRepository.SearchFor.ForAnyFormsOrControl;
            this.btnValidateDataB2B.Text = "Validate Data";
            this.btnValidateDataB2B.UseVisualStyleBackColor = true;
            this.btnValidateDataB2B.Click += new System.EventHandler(this.btnValidateDataB2B_Click);
            //
            //btnuplod
            //
            this.btnuplod.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(92)))), ((int)(((byte)(155)))));
            this.btnuplod.Condition = "";
            this.btnuplod.DatasourceForOtherInfo = null;
            this.btnuplod.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnuplod.ForeColor = System.Drawing.Color.White;
            this.btnuplod.Location = new System.Drawing.Point(99, 3);
            this.btnuplod.Name = "btnuplod";
            this.btnuplod.Size = new System.Drawing.Size(74, 23);
            cmStatusStripHelp6.Source = null;
            cmStatusStripHelp6.Text = "";
            this.btnuplod.StatusStripHelp = cmStatusStripHelp6;
            this.btnuplod.TabIndex = 1;
            this.btnuplod.TableName = VellaNo.Presentation.Windows.Controls.PresentationRepository.SearchFor.ForAnyFormsOrControl;
            this.btnuplod.Text = "Upload";
            this.btnuplod.UseVisualStyleBackColor = true;
            this.btnuplod.Click += new System.EventHandler(this.btnuplod_Click);
            //
            //btnVerifyUploadB2B
            //
            this.btnVerifyUploadB2B.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(92)))), ((int)(((byte)(155)))));
            this.btnVerifyUploadB2B.Condition = "";
            this.btnVerifyUploadB2B.DatasourceForOtherInfo = null;
            this.btnVerifyUploadB2B.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVerifyUploadB2B.ForeColor = System.Drawing.Color.White;
            this.btnVerifyUploadB2B.Location = new System.Drawing.Point(179, 3);
            this.btnVerifyUploadB2B.Name = "btnVerifyUploadB2B";
            this.btnVerifyUploadB2B.Size = new System.Drawing.Size(90, 23);
            cmStatusStripHelp7.Source = null;
            cmStatusStripHelp7.Text = "";
            this.btnVerifyUploadB2B.StatusStripHelp = cmStatusStripHelp7;
            this.btnVerifyUploadB2B.TabIndex = 2;
            this.btnVerifyUploadB2B.TableName = VellaNo.Presentation.Windows.Controls.PresentationRepository.SearchFor.ForAnyFormsOrControl;
            this.btnVerifyUploadB2B.Text = "Verify Upload";
            this.btnVerifyUploadB2B.UseVisualStyleBackColor = true;
            this.btnVerifyUploadB2B.Click += new System.EventHandler(this.btnVerifyUploadB2B_Click);
            //
            // tbpgOutwardAdvancetax
            //
            this.tbpgOutwardAdvancetax.Controls.Add(this.pnlOutwardATGrid);
            this.tbpgOutwardAdvancetax.Controls.Add(this.tbpnlOutwardATGetData);
            this.tbpgOutwardAdvancetax.Controls.Add(this.tbpnlBottomAT);
            this.tbpgOutwardAdvancetax.Location = new System.Drawing.Point(4, 19);
            this.tbpgOutwardAdvancetax.Name = "tbpgOutwardAdvancetax";
            this.tbpgOutwardAdvancetax.Padding = new System.Windows.Forms.Padding(3);
            this.tbpgOutwardAdvancetax.Size = new System.Drawing.Size(967, 487);
            this.tbpgOutwardAdvancetax.TabIndex = 1;
            this.tbpgOutwardAdvancetax.Text = "Outward Advance Tax";
            this.tbpgOutwardAdvancetax.UseVisualStyleBackColor = true;
            //
            // pnlOutwardATGrid
            //
            this.pnlOutwardATGrid.Controls.Add(this.spltOutwardAdvancePayment);
            this.pnlOutwardATGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlOutwardATGrid.Location = new System.Drawing.Point(3, 32);
            this.pnlOutwardATGrid.Name = "pnlOutwardATGrid";
            this.pnlOutwardATGrid.Size = new System.Drawing.Size(961, 422);
            this.pnlOutwardATGrid.TabIndex = 1;
            //
            // spltOutwardAdvancePayment
            //
            this.spltOutwardAdvancePayment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spltOutwardAdvancePayment.Location = new System.Drawing.Point(0, 0);
            this.spltOutwardAdvancePayment.Name = "spltOutwardAdvancePayment";
            this.spltOutwardAdvancePayment.Panel1.Controls.Add(this.dgvOutwardAdvanceTax);
            this.spltOutwardAdvancePayment.Panel1.Enter += new System.EventHandler(this.spltOutwardAdvancePayment_Panel1_Enter);
            this.spltOutwardAdvancePayment.Panel2.Controls.Add(this.dgvOutwardAdvanceTaxDetails);
            this.spltOutwardAdvancePayment.Panel2.Enter += new System.EventHandler(this.spltOutwardAdvancePayment_Panel2_Enter);
            this.spltOutwardAdvancePayment.Size = new System.Drawing.Size(961, 422);
            this.spltOutwardAdvancePayment.SplitterDistance = 267;
            this.spltOutwardAdvancePayment.TabIndex = 8;
            //
            // dgvOutwardAdvanceTax
            //
            this.dgvOutwardAdvanceTax.BarCodeSearch = false;
            this.dgvOutwardAdvanceTax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dgvOutwardAdvanceTax.DataGridView.AllowIssueItemWithZero = true;
            this.dgvOutwardAdvanceTax.DataGridView.AllowUserToOrderColumns = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.dgvOutwardAdvanceTax.DataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvOutwardAdvanceTax.DataGridView.ApplicableFormId = ((short)(0));
            this.dgvOutwardAdvanceTax.DataGridView.AvailableStockColumnName = "";
            this.dgvOutwardAdvanceTax.DataGridView.BackgroundColor = System.Drawing.Color.White;
            this.dgvOutwardAdvanceTax.DataGridView.BatchDetailGrid = null;
            this.dgvOutwardAdvanceTax.DataGridView.BatchSelectionCriteriaObj = null;
            this.dgvOutwardAdvanceTax.DataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvOutwardAdvanceTax.DataGridView.CalculateDetailsTaxStructure = false;
            this.dgvOutwardAdvanceTax.DataGridView.CarryForwardProvisionalExpense = true;
            this.dgvOutwardAdvanceTax.DataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvOutwardAdvanceTax.DataGridView.ClickOnColumnHeader = false;
            this.dgvOutwardAdvanceTax.DataGridView.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(191)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvOutwardAdvanceTax.DataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvOutwardAdvanceTax.DataGridView.CostGroupMasterIdForBatch = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.dgvOutwardAdvanceTax.DataGridView.Criteria = "";
            this.dgvOutwardAdvanceTax.DataGridView.CurrentlySelectedItem = null;
            this.dgvOutwardAdvanceTax.DataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOutwardAdvanceTax.DataGridView.GetSelectedCostCenterDataInBatch = false;
            this.dgvOutwardAdvanceTax.DataGridView.GridSchemaDetails = null;
            this.dgvOutwardAdvanceTax.DataGridView.GridType = VellaNo.Global.GlobalRepository.GridNames.NotAGrid;
            this.dgvOutwardAdvanceTax.DataGridView.HaveBatchDetailsTable = true;
            this.dgvOutwardAdvanceTax.DataGridView.ImportFilePath = "";
            this.dgvOutwardAdvanceTax.DataGridView.IsLastRow = false;
            this.dgvOutwardAdvanceTax.DataGridView.IsSkipFormulaofExecution = false;
            this.dgvOutwardAdvanceTax.DataGridView.Location = new System.Drawing.Point(0, 0);
            this.dgvOutwardAdvanceTax.DataGridView.Margin = new System.Windows.Forms.Padding(0);
            this.dgvOutwardAdvanceTax.DataGridView.Name = "";
            this.dgvOutwardAdvanceTax.DataGridView.ParentGrid = null;
            this.dgvOutwardAdvanceTax.DataGridView.ParentGridNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgvOutwardAdvanceTax.DataGridView.ParentGridNames")));
            this.dgvOutwardAdvanceTax.DataGridView.PreviousDocumentDetailTableName = "";
            this.dgvOutwardAdvanceTax.DataGridView.SearchCondition = "";
            this.dgvOutwardAdvanceTax.DataGridView.SelectedBatchInViewMode = null;
            this.dgvOutwardAdvanceTax.DataGridView.SelectedBatchTableList = ((System.Collections.Hashtable)(resources.GetObject("dgvOutwardAdvanceTax.DataGridView.SelectedBatchTableList")));
            this.dgvOutwardAdvanceTax.DataGridView.Size = new System.Drawing.Size(263, 351);
            this.dgvOutwardAdvanceTax.DataGridView.StockType = VellaNo.Presentation.Windows.Controls.CMDataGridView.TypeofStock.CurrentStock;
            this.dgvOutwardAdvanceTax.DataGridView.SubParentGrid = null;
            this.dgvOutwardAdvanceTax.DataGridView.TabIndex = 0;
            this.dgvOutwardAdvanceTax.DataGridView.ValidateColumnName = "";
            this.dgvOutwardAdvanceTax.DataGridView.ValidateColumnTypeValue = VellaNo.Presentation.Windows.Controls.CMDataGridView.ValidateColumnType.InvalidCell;
            this.dgvOutwardAdvanceTax.DataGridView.ValidateUnitOrAlternateUnitQuantity = true;
            this.dgvOutwardAdvanceTax.DataGridView.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOutwardAdvancePayment_DataGridView_RowEnter);
            this.dgvOutwardAdvanceTax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOutwardAdvanceTax.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.dgvOutwardAdvanceTax.GridTitleAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.dgvOutwardAdvanceTax.GridTitleBackColor = System.Drawing.SystemColors.Control;
            this.dgvOutwardAdvanceTax.GridTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvOutwardAdvanceTax.GridTitlePadding = new System.Windows.Forms.Padding(0);
            this.dgvOutwardAdvanceTax.GridTitleText = "Outward Advance Tax";
            this.dgvOutwardAdvanceTax.HelpTextBackColor = System.Drawing.SystemColors.Control;
            this.dgvOutwardAdvanceTax.HelpTextForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvOutwardAdvanceTax.Location = new System.Drawing.Point(0, 0);
            this.dgvOutwardAdvanceTax.MinimumSize = new System.Drawing.Size(150, 50);
            this.dgvOutwardAdvanceTax.Name = "dgvOutwardAdvanceTax";
            this.dgvOutwardAdvanceTax.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.dgvOutwardAdvanceTax.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.dgvOutwardAdvanceTax.SelectedRecordCount = "";
            this.dgvOutwardAdvanceTax.SetSerachText = false;
            this.dgvOutwardAdvanceTax.Size = new System.Drawing.Size(267, 422);
            this.dgvOutwardAdvanceTax.SplitterDistance = 375;
            this.dgvOutwardAdvanceTax.TabIndex = 0;
            //
            // dgvOutwardAdvanceTaxDetails
            //
            this.dgvOutwardAdvanceTaxDetails.BarCodeSearch = false;
            this.dgvOutwardAdvanceTaxDetails.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dgvOutwardAdvanceTaxDetails.DataGridView.AllowIssueItemWithZero = true;
            this.dgvOutwardAdvanceTaxDetails.DataGridView.AllowUserToOrderColumns = false;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.dgvOutwardAdvanceTaxDetails.DataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvOutwardAdvanceTaxDetails.DataGridView.ApplicableFormId = ((short)(0));
            this.dgvOutwardAdvanceTaxDetails.DataGridView.AvailableStockColumnName = "";
            this.dgvOutwardAdvanceTaxDetails.DataGridView.BackgroundColor = System.Drawing.Color.White;
            this.dgvOutwardAdvanceTaxDetails.DataGridView.BatchDetailGrid = null;
            this.dgvOutwardAdvanceTaxDetails.DataGridView.BatchSelectionCriteriaObj = null;
            this.dgvOutwardAdvanceTaxDetails.DataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvOutwardAdvanceTaxDetails.DataGridView.CalculateDetailsTaxStructure = false;
            this.dgvOutwardAdvanceTaxDetails.DataGridView.CarryForwardProvisionalExpense = true;
            this.dgvOutwardAdvanceTaxDetails.DataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvOutwardAdvanceTaxDetails.DataGridView.ClickOnColumnHeader = false;
            this.dgvOutwardAdvanceTaxDetails.DataGridView.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(191)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvOutwardAdvanceTaxDetails.DataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvOutwardAdvanceTaxDetails.DataGridView.CostGroupMasterIdForBatch = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.dgvOutwardAdvanceTaxDetails.DataGridView.Criteria = "";
            this.dgvOutwardAdvanceTaxDetails.DataGridView.CurrentlySelectedItem = null;
            this.dgvOutwardAdvanceTaxDetails.DataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOutwardAdvanceTaxDetails.DataGridView.GetSelectedCostCenterDataInBatch = false;
            this.dgvOutwardAdvanceTaxDetails.DataGridView.GridSchemaDetails = null;
            this.dgvOutwardAdvanceTaxDetails.DataGridView.GridType = VellaNo.Global.GlobalRepository.GridNames.NotAGrid;
            this.dgvOutwardAdvanceTaxDetails.DataGridView.HaveBatchDetailsTable = true;
            this.dgvOutwardAdvanceTaxDetails.DataGridView.ImportFilePath = "";
            this.dgvOutwardAdvanceTaxDetails.DataGridView.IsLastRow = false;
            this.dgvOutwardAdvanceTaxDetails.DataGridView.IsSkipFormulaofExecution = false;
            this.dgvOutwardAdvanceTaxDetails.DataGridView.Location = new System.Drawing.Point(0, 0);
            this.dgvOutwardAdvanceTaxDetails.DataGridView.Margin = new System.Windows.Forms.Padding(0);
            this.dgvOutwardAdvanceTaxDetails.DataGridView.Name = "";
            this.dgvOutwardAdvanceTaxDetails.DataGridView.ParentGrid = null;
            this.dgvOutwardAdvanceTaxDetails.DataGridView.ParentGridNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgvOutwardAdvanceTaxDetails.DataGridView.ParentGridNames")));
            this.dgvOutwardAdvanceTaxDetails.DataGridView.PreviousDocumentDetailTableName = "";
            this.dgvOutwardAdvanceTaxDetails.DataGridView.SearchCondition = "";
            this.dgvOutwardAdvanceTaxDetails.DataGridView.SelectedBatchInViewMode = null;
            this.dgvOutwardAdvanceTaxDetails.DataGridView.SelectedBatchTableList = ((System.Collections.Hashtable)(resources.GetObject("dgvOutwardAdvanceTaxDetails.DataGridView.SelectedBatchTableList")));
            this.dgvOutwardAdvanceTaxDetails.DataGridView.Size = new System.Drawing.Size(686, 351);
            this.dgvOutwardAdvanceTaxDetails.DataGridView.StockType = VellaNo.Presentation.Windows.Controls.CMDataGridView.TypeofStock.CurrentStock;
            this.dgvOutwardAdvanceTaxDetails.DataGridView.SubParentGrid = null;
            this.dgvOutwardAdvanceTaxDetails.DataGridView.TabIndex = 0;
            this.dgvOutwardAdvanceTaxDetails.DataGridView.ValidateColumnName = "";
            this.dgvOutwardAdvanceTaxDetails.DataGridView.ValidateColumnTypeValue = VellaNo.Presentation.Windows.Controls.CMDataGridView.ValidateColumnType.InvalidCell;
            this.dgvOutwardAdvanceTaxDetails.DataGridView.ValidateUnitOrAlternateUnitQuantity = true;
            this.dgvOutwardAdvanceTaxDetails.DataGridView.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvOutwardAdvanceTaxDetails_DataGridView_DataBindingComplete);
            this.dgvOutwardAdvanceTaxDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOutwardAdvanceTaxDetails.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.dgvOutwardAdvanceTaxDetails.GridTitleAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.dgvOutwardAdvanceTaxDetails.GridTitleBackColor = System.Drawing.SystemColors.Control;
            this.dgvOutwardAdvanceTaxDetails.GridTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvOutwardAdvanceTaxDetails.GridTitlePadding = new System.Windows.Forms.Padding(0);
            this.dgvOutwardAdvanceTaxDetails.GridTitleText = "Outward Advance Tax Details";
            this.dgvOutwardAdvanceTaxDetails.HelpTextBackColor = System.Drawing.SystemColors.Control;
            this.dgvOutwardAdvanceTaxDetails.HelpTextForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvOutwardAdvanceTaxDetails.Location = new System.Drawing.Point(0, 0);
            this.dgvOutwardAdvanceTaxDetails.MinimumSize = new System.Drawing.Size(150, 50);
            this.dgvOutwardAdvanceTaxDetails.Name = "dgvOutwardAdvanceTaxDetails";
            this.dgvOutwardAdvanceTaxDetails.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.dgvOutwardAdvanceTaxDetails.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.dgvOutwardAdvanceTaxDetails.SelectedRecordCount = "";
            this.dgvOutwardAdvanceTaxDetails.SetSerachText = false;
            this.dgvOutwardAdvanceTaxDetails.Size = new System.Drawing.Size(690, 422);
            this.dgvOutwardAdvanceTaxDetails.SplitterDistance = 375;
            this.dgvOutwardAdvanceTaxDetails.TabIndex = 1;
            //
            //tbpnlOutwardATGetData
            //
            this.tbpnlOutwardATGetData.ColumnCount = 1;
            this.tbpnlOutwardATGetData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 1004F));
            this.tbpnlOutwardATGetData.Controls.Add(this.btnGetDataOutwardAT, 0, 0);
            this.tbpnlOutwardATGetData.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbpnlOutwardATGetData.Location = new System.Drawing.Point(3, 3);
            this.tbpnlOutwardATGetData.Name = "tbpnlOutwardATGetData";
            this.tbpnlOutwardATGetData.RowCount = 1;
            this.tbpnlOutwardATGetData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tbpnlOutwardATGetData.Size = new System.Drawing.Size(961, 29);
            this.tbpnlOutwardATGetData.TabIndex = 0;
            //
            // btnGetDataOutwardAT
            //
            this.btnGetDataOutwardAT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(92)))), ((int)(((byte)(155)))));
            this.btnGetDataOutwardAT.Condition = "";
            this.btnGetDataOutwardAT.DatasourceForOtherInfo = null;
            this.btnGetDataOutwardAT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGetDataOutwardAT.ForeColor = System.Drawing.Color.White;
            this.btnGetDataOutwardAT.Location = new System.Drawing.Point(3, 3);
            this.btnGetDataOutwardAT.Name = "btnGetDataOutwardAT";
            this.btnGetDataOutwardAT.Size = new System.Drawing.Size(75, 22);
            cmStatusStripHelp8.Source = null;
            cmStatusStripHelp8.Text = "";
            this.btnGetDataOutwardAT.StatusStripHelp = cmStatusStripHelp8;
            this.btnGetDataOutwardAT.TabIndex = 0;
            this.btnGetDataOutwardAT.TableName = VellaNo.Presentation.Windows.Controls.PresentationRepository.SearchFor.ForAnyFormsOrControl;
            this.btnGetDataOutwardAT.Text = "Get Data";
            this.btnGetDataOutwardAT.UseVisualStyleBackColor = true;
            this.btnGetDataOutwardAT.Click += new System.EventHandler(this.btnGetDataOutwardAT_Click);
            //
            // tbpnlBottomAT
            //
            this.tbpnlBottomAT.ColumnCount = 3;
            this.tbpnlBottomAT.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tbpnlBottomAT.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tbpnlBottomAT.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tbpnlBottomAT.Controls.Add(this.btnValidateDataAT, 0, 0);
            this.tbpnlBottomAT.Controls.Add(this.btnOutwardAdvanceTaxUplaod, 1, 0);
            this.tbpnlBottomAT.Controls.Add(this.btnVerifyUploadAT, 2, 0);
            this.tbpnlBottomAT.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tbpnlBottomAT.Location = new System.Drawing.Point(3, 454);
            this.tbpnlBottomAT.Name = "tbpnlBottomAT";
            this.tbpnlBottomAT.RowCount = 1;
            this.tbpnlBottomAT.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tbpnlBottomAT.Size = new System.Drawing.Size(961, 30);
            this.tbpnlBottomAT.TabIndex = 2;
            //
            //btnValidateDataAT
            //
            this.btnValidateDataAT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(92)))), ((int)(((byte)(155)))));
            this.btnValidateDataAT.Condition = "";
            this.btnValidateDataAT.DatasourceForOtherInfo = null;
            this.btnValidateDataAT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnValidateDataAT.ForeColor = System.Drawing.Color.White;
            this.btnValidateDataAT.Location = new System.Drawing.Point(3, 3);
            this.btnValidateDataAT.Name = "btnValidateDataAT";
            this.btnValidateDataAT.Size = new System.Drawing.Size(87, 23);
            cmStatusStripHelp9.Source = null;
            cmStatusStripHelp9.Text = "";
            this.btnValidateDataAT.StatusStripHelp = cmStatusStripHelp9;
            this.btnValidateDataAT.TabIndex = 0;
            this.btnValidateDataAT.TableName = VellaNo.Presentation.Windows.Controls.PresentationRepository.SearchFor.ForAnyFormsOrControl;
            this.btnValidateDataAT.Text = "Validate Data";
            this.btnValidateDataAT.UseVisualStyleBackColor = true;
            this.btnValidateDataAT.Click += new System.EventHandler(this.btnValidateDataAT_Click);
            //
            //btnOutwardAdvanceTaxUplaod
            //
            this.btnOutwardAdvanceTaxUplaod.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(92)))), ((int)(((byte)(155)))));
            this.btnOutwardAdvanceTaxUplaod.Condition = "";
            this.btnOutwardAdvanceTaxUplaod.DatasourceForOtherInfo = null;
            this.btnOutwardAdvanceTaxUplaod.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOutwardAdvanceTaxUplaod.ForeColor = System.Drawing.Color.White;
            this.btnOutwardAdvanceTaxUplaod.Location = new System.Drawing.Point(96, 3);
            this.btnOutwardAdvanceTaxUplaod.Name = "btnOutwardAdvanceTaxUplaod";
            this.btnOutwardAdvanceTaxUplaod.Size = new System.Drawing.Size(74, 23);
            cmStatusStripHelp10.Source = null;
            cmStatusStripHelp10.Text = "";
            this.btnOutwardAdvanceTaxUplaod.StatusStripHelp = cmStatusStripHelp10;
            this.btnOutwardAdvanceTaxUplaod.TabIndex = 1;
            this.btnOutwardAdvanceTaxUplaod.TableName = VellaNo.Presentation.Windows.Controls.PresentationRepository.SearchFor.ForAnyFormsOrControl;
            this.btnOutwardAdvanceTaxUplaod.Text = "Upload";
            this.btnOutwardAdvanceTaxUplaod.UseVisualStyleBackColor = true;
            this.btnOutwardAdvanceTaxUplaod.Click += new System.EventHandler(this.btnOutwardAdvancePaymentUplaod_Click);
            //
            //btnVerifyUploadAT
            //
            this.btnVerifyUploadAT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(92)))), ((int)(((byte)(155)))));
            this.btnVerifyUploadAT.Condition = "";
            this.btnVerifyUploadAT.DatasourceForOtherInfo = null;
            this.btnVerifyUploadAT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVerifyUploadAT.ForeColor = System.Drawing.Color.White;
            this.btnVerifyUploadAT.Location = new System.Drawing.Point(176, 3);
            this.btnVerifyUploadAT.Name = "btnVerifyUploadAT";
            this.btnVerifyUploadAT.Size = new System.Drawing.Size(87, 23);
            cmStatusStripHelp11.Source = null;
            cmStatusStripHelp11.Text = "";
            this.btnVerifyUploadAT.StatusStripHelp = cmStatusStripHelp11;
            this.btnVerifyUploadAT.TabIndex = 2;
            this.btnVerifyUploadAT.TableName = VellaNo.Presentation.Windows.Controls.PresentationRepository.SearchFor.ForAnyFormsOrControl;
            this.btnVerifyUploadAT.Text = "Verify Upload";
            this.btnVerifyUploadAT.UseVisualStyleBackColor = true;
            this.btnVerifyUploadAT.Click += new System.EventHandler(this.btnVerifyUploadAT_Click);
            //
            // tbpgCreditDebitNote
            //
            this.tbpgCreditDebitNote.Controls.Add(this.spltOutwardCreditDebitNote);
            this.tbpgCreditDebitNote.Location = new System.Drawing.Point(4, 19);
            this.tbpgCreditDebitNote.Name = "tbpgCreditDebitNote";
            this.tbpgCreditDebitNote.Padding = new System.Windows.Forms.Padding(3);
            this.tbpgCreditDebitNote.Size = new System.Drawing.Size(967, 487);
            this.tbpgCreditDebitNote.TabIndex = 1;
            this.tbpgCreditDebitNote.Text = "Outward Credit Debit Note";
            this.tbpgCreditDebitNote.UseVisualStyleBackColor = true;
            //
            // spltOutwardCreditDebitNote
            //
            this.spltOutwardCreditDebitNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spltOutwardCreditDebitNote.Location = new System.Drawing.Point(3, 3);
            this.spltOutwardCreditDebitNote.Name = "spltOutwardCreditDebitNote";
            this.spltOutwardCreditDebitNote.Panel1.Controls.Add(this.dgvOutwardCreditDebitNote);
            this.spltOutwardCreditDebitNote.Panel1.Enter += new System.EventHandler(this.spltOutwardCreditDebitNote_Panel1_Enter);
            this.spltOutwardCreditDebitNote.Panel2.Controls.Add(this.dgvOutwardCreditDebitNoteDetails);
            this.spltOutwardCreditDebitNote.Panel2.Enter += new System.EventHandler(this.spltOutwardCreditDebitNote_Panel2_Enter);
            this.spltOutwardCreditDebitNote.Size = new System.Drawing.Size(961, 481);
            this.spltOutwardCreditDebitNote.SplitterDistance = 268;
            this.spltOutwardCreditDebitNote.TabIndex = 0;
            //
            // dgvOutwardCreditDebitNote
            //
            this.dgvOutwardCreditDebitNote.BarCodeSearch = false;
            this.dgvOutwardCreditDebitNote.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dgvOutwardCreditDebitNote.DataGridView.AllowIssueItemWithZero = true;
            this.dgvOutwardCreditDebitNote.DataGridView.AllowUserToOrderColumns = false;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.dgvOutwardCreditDebitNote.DataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvOutwardCreditDebitNote.DataGridView.ApplicableFormId = ((short)(0));
            this.dgvOutwardCreditDebitNote.DataGridView.AvailableStockColumnName = "";
            this.dgvOutwardCreditDebitNote.DataGridView.BackgroundColor = System.Drawing.Color.White;
            this.dgvOutwardCreditDebitNote.DataGridView.BatchDetailGrid = null;
            this.dgvOutwardCreditDebitNote.DataGridView.BatchSelectionCriteriaObj = null;
            this.dgvOutwardCreditDebitNote.DataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvOutwardCreditDebitNote.DataGridView.CalculateDetailsTaxStructure = false;
            this.dgvOutwardCreditDebitNote.DataGridView.CarryForwardProvisionalExpense = true;
            this.dgvOutwardCreditDebitNote.DataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvOutwardCreditDebitNote.DataGridView.ClickOnColumnHeader = false;
            this.dgvOutwardCreditDebitNote.DataGridView.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
        }

        #endregion Methods
    }
}
