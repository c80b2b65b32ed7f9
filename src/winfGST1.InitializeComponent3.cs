using VellaNo.Business;
using VellaNo.Global;
using VellaNo.Presentation.Windows.Controls;
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace VellaNo.Presentation.Windows.GSTIndia
{
    public partial class winfGST1 : tmpltBase
    {


        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(winfGST1));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelp1 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
            VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelp2 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
            VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelp3 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
            VellaNo.Presentation.Windows.Controls.CMStatusStripHelp cmStatusStripHelp4 = new VellaNo.Presentation.Windows.Controls.CMStatusStripHelp();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(191)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvOutwardCreditDebitNote.DataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvOutwardCreditDebitNote.DataGridView.CostGroupMasterIdForBatch = decimal.Parse("0");
            this.dgvOutwardCreditDebitNote.DataGridView.Criteria = "";
            this.dgvOutwardCreditDebitNote.DataGridView.CurrentlySelectedItem = null;
            this.dgvOutwardCreditDebitNote.DataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOutwardCreditDebitNote.DataGridView.GetSelectedCostCenterDataInBatch = false;
            this.dgvOutwardCreditDebitNote.DataGridView.GridSchemaDetails = null;
            this.dgvOutwardCreditDebitNote.DataGridView.GridType = VellaNo.Global.GlobalRepository.GridNames.Stockable;
            this.dgvOutwardCreditDebitNote.DataGridView.HaveBatchDetailsTable = true;
            this.dgvOutwardCreditDebitNote.DataGridView.ImportFilePath = "";
            this.dgvOutwardCreditDebitNote.DataGridView.IsLastRow = false;
            this.dgvOutwardCreditDebitNote.DataGridView.IsSkipFormulaofExecution = false;
            this.dgvOutwardCreditDebitNote.DataGridView.Location = new System.Drawing.Point(0, 0);
            this.dgvOutwardCreditDebitNote.DataGridView.Margin = new System.Windows.Forms.Padding(0);
            this.dgvOutwardCreditDebitNote.DataGridView.Name = "";
            this.dgvOutwardCreditDebitNote.DataGridView.ParentGrid = null;
            this.dgvOutwardCreditDebitNote.DataGridView.ParentGridNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgvOutwardCreditDebitNote.DataGridView.ParentGridNames")));
            this.dgvOutwardCreditDebitNote.DataGridView.PreviousDocumentDetailTableName = "";
            this.dgvOutwardCreditDebitNote.DataGridView.SearchCondition = "";
            this.dgvOutwardCreditDebitNote.DataGridView.SelectedBatchInViewMode = null;
            this.dgvOutwardCreditDebitNote.DataGridView.SelectedBatchTableList = ((System.Collections.Hashtable)(resources.GetObject("dgvOutwardCreditDebitNote.DataGridView.SelectedBatchTableList")));
            this.dgvOutwardCreditDebitNote.DataGridView.Size = new System.Drawing.Size(264, 410);
            this.dgvOutwardCreditDebitNote.DataGridView.StockType = VellaNo.Presentation.Windows.Controls.CMDataGridView.TypeofStock.OnlyItemStock;
            this.dgvOutwardCreditDebitNote.DataGridView.SubParentGrid = null;
            this.dgvOutwardCreditDebitNote.DataGridView.TabIndex = 0;
            this.dgvOutwardCreditDebitNote.DataGridView.ValidateColumnName = "";
            this.dgvOutwardCreditDebitNote.DataGridView.ValidateColumnTypeValue = VellaNo.Presentation.Windows.Controls.CMDataGridView.ValidateColumnType.COLUMN_NOT_TO_BE_VALIDATED;
            this.dgvOutwardCreditDebitNote.DataGridView.ValidateUnitOrAlternateUnitQuantity = true;
            this.dgvOutwardCreditDebitNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOutwardCreditDebitNote.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.dgvOutwardCreditDebitNote.GridTitleAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.dgvOutwardCreditDebitNote.GridTitleBackColor = System.Drawing.SystemColors.Control;
            this.dgvOutwardCreditDebitNote.GridTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvOutwardCreditDebitNote.GridTitlePadding = new System.Windows.Forms.Padding(0);
            this.dgvOutwardCreditDebitNote.GridTitleText = "Outward Credit Debit Note";
            this.dgvOutwardCreditDebitNote.HelpTextBackColor = System.Drawing.SystemColors.Control;
            this.dgvOutwardCreditDebitNote.HelpTextForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvOutwardCreditDebitNote.Location = new System.Drawing.Point(0, 0);
            this.dgvOutwardCreditDebitNote.MinimumSize = new System.Drawing.Size(150, 50);
            this.dgvOutwardCreditDebitNote.Name = "dgvOutwardCreditDebitNote";
            this.dgvOutwardCreditDebitNote.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.dgvOutwardCreditDebitNote.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.dgvOutwardCreditDebitNote.SelectedRecordCount = "";
            this.dgvOutwardCreditDebitNote.SetSerachText = false;
            this.dgvOutwardCreditDebitNote.Size = new System.Drawing.Size(268, 481);
            this.dgvOutwardCreditDebitNote.SplitterDistance = 434;
            this.dgvOutwardCreditDebitNote.TabIndex = 0;
            // 
            // dgvOutwardCreditDebitNoteDetails
            // 
            this.dgvOutwardCreditDebitNoteDetails.DataGridView.AllowIssueItemWithZero = true;
            this.dgvOutwardCreditDebitNoteDetails.DataGridView.AllowUserToOrderColumns = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.dgvOutwardCreditDebitNoteDetails.DataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvOutwardCreditDebitNoteDetails.DataGridView.ApplicableFormId = ((short)(0));
            this.dgvOutwardCreditDebitNoteDetails.DataGridView.AvailableStockColumnName = "";
            this.dgvOutwardCreditDebitNoteDetails.DataGridView.BackgroundColor = System.Drawing.Color.White;
            this.dgvOutwardCreditDebitNoteDetails.DataGridView.BatchDetailGrid = null;
            this.dgvOutwardCreditDebitNoteDetails.DataGridView.BatchSelectionCriteriaObj = null;
            this.dgvOutwardCreditDebitNoteDetails.DataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvOutwardCreditDebitNoteDetails.DataGridView.CalculateDetailsTaxStructure = false;
            this.dgvOutwardCreditDebitNoteDetails.DataGridView.CarryForwardProvisionalExpense = true;
            this.dgvOutwardCreditDebitNoteDetails.DataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvOutwardCreditDebitNoteDetails.DataGridView.ClickOnColumnHeader = false;
            this.dgvOutwardCreditDebitNoteDetails.DataGridView.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            this.dgvOutwardCreditDebitNoteDetails.DataGridView.CostGroupMasterIdForBatch = decimal.Parse("0");
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(191)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvOutwardCreditDebitNoteDetails.DataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvOutwardCreditDebitNoteDetails.DataGridView.Criteria = "";
            this.dgvOutwardCreditDebitNoteDetails.DataGridView.CurrentlySelectedItem = null;
            this.dgvOutwardCreditDebitNoteDetails.DataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOutwardCreditDebitNoteDetails.DataGridView.GetSelectedCostCenterDataInBatch = false;
            this.dgvOutwardCreditDebitNoteDetails.DataGridView.GridSchemaDetails = null;
            this.dgvOutwardCreditDebitNoteDetails.DataGridView.GridType = VellaNo.Global.GlobalRepository.GridNames.Stockable;
            this.dgvOutwardCreditDebitNoteDetails.DataGridView.HaveBatchDetailsTable = true;
            this.dgvOutwardCreditDebitNoteDetails.DataGridView.ImportFilePath = "";
            this.dgvOutwardCreditDebitNoteDetails.DataGridView.IsLastRow = false;
            this.dgvOutwardCreditDebitNoteDetails.DataGridView.IsSkipFormulaofExecution = false;
            this.dgvOutwardCreditDebitNoteDetails.DataGridView.Location = new System.Drawing.Point(0, 0);
            this.dgvOutwardCreditDebitNoteDetails.DataGridView.Margin = new System.Windows.Forms.Padding(0);
            this.dgvOutwardCreditDebitNoteDetails.DataGridView.Name = "";
            this.dgvOutwardCreditDebitNoteDetails.DataGridView.ParentGrid = null;
            this.dgvOutwardCreditDebitNoteDetails.DataGridView.ParentGridNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgvOutwardCreditDebitNoteDetails.DataGridView.ParentGridNames")));
            this.dgvOutwardCreditDebitNoteDetails.DataGridView.PreviousDocumentDetailTableName = "";
            this.dgvOutwardCreditDebitNoteDetails.DataGridView.SearchCondition = "";
            this.dgvOutwardCreditDebitNoteDetails.DataGridView.SelectedBatchInViewMode = null;
            this.dgvOutwardCreditDebitNoteDetails.DataGridView.SelectedBatchTableList = ((System.Collections.Hashtable)(resources.GetObject("dgvOutwardCreditDebitNoteDetails.DataGridView.SelectedBatchTableList")));
            this.dgvOutwardCreditDebitNoteDetails.DataGridView.Size = new System.Drawing.Size(685, 410);
            this.dgvOutwardCreditDebitNoteDetails.DataGridView.StockType = VellaNo.Presentation.Windows.Controls.CMDataGridView.TypeofStock.OnlyItemStock;
            this.dgvOutwardCreditDebitNoteDetails.DataGridView.SubParentGrid = null;
            this.dgvOutwardCreditDebitNoteDetails.DataGridView.TabIndex = 0;
            this.dgvOutwardCreditDebitNoteDetails.DataGridView.ValidateColumnName = "";
            this.dgvOutwardCreditDebitNoteDetails.DataGridView.ValidateColumnTypeValue = VellaNo.Presentation.Windows.Controls.CMDataGridView.ValidateColumnType.COLUMN_NOT_TO_BE_VALIDATED;
            this.dgvOutwardCreditDebitNoteDetails.DataGridView.ValidateUnitOrAlternateUnitQuantity = true;
            this.dgvOutwardCreditDebitNoteDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOutwardCreditDebitNoteDetails.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.dgvOutwardCreditDebitNoteDetails.GridTitleAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.dgvOutwardCreditDebitNoteDetails.GridTitleBackColor = System.Drawing.SystemColors.Control;
            this.dgvOutwardCreditDebitNoteDetails.GridTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvOutwardCreditDebitNoteDetails.GridTitlePadding = new System.Windows.Forms.Padding(0);
            this.dgvOutwardCreditDebitNoteDetails.GridTitleText = "Outward Credit Debit Note Details";
            this.dgvOutwardCreditDebitNoteDetails.HelpTextBackColor = System.Drawing.SystemColors.Control;
            this.dgvOutwardCreditDebitNoteDetails.HelpTextForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvOutwardCreditDebitNoteDetails.Location = new System.Drawing.Point(0, 0);
            this.dgvOutwardCreditDebitNoteDetails.MinimumSize = new System.Drawing.Size(150, 50);
            this.dgvOutwardCreditDebitNoteDetails.Name = "dgvOutwardCreditDebitNoteDetails";
            this.dgvOutwardCreditDebitNoteDetails.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.dgvOutwardCreditDebitNoteDetails.BarCodeSearch = false;
            this.dgvOutwardCreditDebitNoteDetails.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.dgvOutwardCreditDebitNoteDetails.SelectedRecordCount = "";
            this.dgvOutwardCreditDebitNoteDetails.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dgvOutwardCreditDebitNoteDetails.SetSerachText = false;
            this.dgvOutwardCreditDebitNoteDetails.Size = new System.Drawing.Size(689, 481);
            this.dgvOutwardCreditDebitNoteDetails.SplitterDistance = 434;
            this.dgvOutwardCreditDebitNoteDetails.TabIndex = 1;
            // 
            // tbpgOutwardInvoiceB2CL
            // 
            this.tbpgOutwardInvoiceB2CL.Controls.Add(this.pnlOutwardInvoiceB2CLGrid);
            this.tbpgOutwardInvoiceB2CL.Controls.Add(this.tbpnlOutwardInvoiceB2CLGetData);
            this.tbpgOutwardInvoiceB2CL.Controls.Add(this.tbpnlBottomB2CL);
            this.tbpgOutwardInvoiceB2CL.Location = new System.Drawing.Point(4, 19);
            this.tbpgOutwardInvoiceB2CL.Name = "tbpgOutwardInvoiceB2CL";
            this.tbpgOutwardInvoiceB2CL.Padding = new System.Windows.Forms.Padding(3);
            this.tbpgOutwardInvoiceB2CL.Size = new System.Drawing.Size(967, 487);
            this.tbpgOutwardInvoiceB2CL.TabIndex = 3;
            this.tbpgOutwardInvoiceB2CL.Text = "Outward Invoice B2CL";
            this.tbpgOutwardInvoiceB2CL.UseVisualStyleBackColor = true;
            // 
            // pnlOutwardInvoiceB2CLGrid
            // 
            this.pnlOutwardInvoiceB2CLGrid.Controls.Add(this.spltOutwardInvoiceB2CL);
            this.pnlOutwardInvoiceB2CLGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlOutwardInvoiceB2CLGrid.Location = new System.Drawing.Point(3, 32);
            this.pnlOutwardInvoiceB2CLGrid.Name = "pnlOutwardInvoiceB2CLGrid";
            this.pnlOutwardInvoiceB2CLGrid.Size = new System.Drawing.Size(961, 422);
            this.pnlOutwardInvoiceB2CLGrid.TabIndex = 1;
            // 
            // spltOutwardInvoiceB2CL
            // 
            this.spltOutwardInvoiceB2CL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spltOutwardInvoiceB2CL.Location = new System.Drawing.Point(0, 0);
            this.spltOutwardInvoiceB2CL.Name = "spltOutwardInvoiceB2CL";
            // 
            // spltOutwardInvoiceB2CL.Panel1
            // 
            this.spltOutwardInvoiceB2CL.Panel1.Controls.Add(this.dgvOutwardInvoiceB2Cl);
            this.spltOutwardInvoiceB2CL.Panel1.Enter += new System.EventHandler(this.spltOutwardInvoiceB2CL_Panel1_Enter);
            // 
            // spltOutwardInvoiceB2CL.Panel2
            // 
            this.spltOutwardInvoiceB2CL.Panel2.Controls.Add(this.dgvOutwardInvoiceB2CLDetails);
            this.spltOutwardInvoiceB2CL.Panel2.Enter += new System.EventHandler(this.spltOutwardInvoiceB2CL_Panel2_Enter);
            this.spltOutwardInvoiceB2CL.Size = new System.Drawing.Size(961, 422);
            this.spltOutwardInvoiceB2CL.SplitterDistance = 268;
            this.spltOutwardInvoiceB2CL.TabIndex = 0;
            // 
            // dgvOutwardInvoiceB2Cl
            // 
            this.dgvOutwardInvoiceB2Cl.DataGridView.AllowIssueItemWithZero = true;
            this.dgvOutwardInvoiceB2Cl.DataGridView.AllowUserToAddRows = false;
            this.dgvOutwardInvoiceB2Cl.DataGridView.AllowUserToDeleteRows = false;
            this.dgvOutwardInvoiceB2Cl.DataGridView.AllowUserToOrderColumns = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.dgvOutwardInvoiceB2Cl.DataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvOutwardInvoiceB2Cl.DataGridView.ApplicableFormId = ((short)(0));
            this.dgvOutwardInvoiceB2Cl.DataGridView.AvailableStockColumnName = "";
            this.dgvOutwardInvoiceB2Cl.DataGridView.BackgroundColor = System.Drawing.Color.White;
            this.dgvOutwardInvoiceB2Cl.DataGridView.BatchDetailGrid = null;
            this.dgvOutwardInvoiceB2Cl.DataGridView.BatchSelectionCriteriaObj = null;
            this.dgvOutwardInvoiceB2Cl.DataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvOutwardInvoiceB2Cl.DataGridView.CalculateDetailsTaxStructure = false;
            this.dgvOutwardInvoiceB2Cl.DataGridView.CarryForwardProvisionalExpense = true;
            this.dgvOutwardInvoiceB2Cl.DataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvOutwardInvoiceB2Cl.DataGridView.ClickOnColumnHeader = false;
            this.dgvOutwardInvoiceB2Cl.DataGridView.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            this.dgvOutwardInvoiceB2Cl.DataGridView.CostGroupMasterIdForBatch = decimal.Parse("0");
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(191)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvOutwardInvoiceB2Cl.DataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvOutwardInvoiceB2Cl.DataGridView.Criteria = "";
            this.dgvOutwardInvoiceB2Cl.DataGridView.CurrentlySelectedItem = null;
            this.dgvOutwardInvoiceB2Cl.DataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOutwardInvoiceB2Cl.DataGridView.GetSelectedCostCenterDataInBatch = false;
            this.dgvOutwardInvoiceB2Cl.DataGridView.GridSchemaDetails = null;
            this.dgvOutwardInvoiceB2Cl.DataGridView.GridType = VellaNo.Global.GlobalRepository.GridNames.Stockable;
            this.dgvOutwardInvoiceB2Cl.DataGridView.HaveBatchDetailsTable = true;
            this.dgvOutwardInvoiceB2Cl.DataGridView.ImportFilePath = "";
            this.dgvOutwardInvoiceB2Cl.DataGridView.IsLastRow = false;
            this.dgvOutwardInvoiceB2Cl.DataGridView.IsSkipFormulaofExecution = false;
            this.dgvOutwardInvoiceB2Cl.DataGridView.Location = new System.Drawing.Point(0, 0);
            this.dgvOutwardInvoiceB2Cl.DataGridView.Margin = new System.Windows.Forms.Padding(0);
            this.dgvOutwardInvoiceB2Cl.DataGridView.Name = "";
            this.dgvOutwardInvoiceB2Cl.DataGridView.ParentGrid = null;
            this.dgvOutwardInvoiceB2Cl.DataGridView.ParentGridNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgvOutwardInvoiceB2Cl.DataGridView.ParentGridNames")));
            this.dgvOutwardInvoiceB2Cl.DataGridView.PreviousDocumentDetailTableName = "";
            this.dgvOutwardInvoiceB2Cl.DataGridView.SearchCondition = "";
            this.dgvOutwardInvoiceB2Cl.DataGridView.SelectedBatchInViewMode = null;
            this.dgvOutwardInvoiceB2Cl.DataGridView.SelectedBatchTableList = ((System.Collections.Hashtable)(resources.GetObject("dgvOutwardInvoiceB2Cl.DataGridView.SelectedBatchTableList")));
            this.dgvOutwardInvoiceB2Cl.DataGridView.Size = new System.Drawing.Size(264, 351);
            this.dgvOutwardInvoiceB2Cl.DataGridView.StockType = VellaNo.Presentation.Windows.Controls.CMDataGridView.TypeofStock.OnlyItemStock;
            this.dgvOutwardInvoiceB2Cl.DataGridView.SubParentGrid = null;
            this.dgvOutwardInvoiceB2Cl.DataGridView.TabIndex = 0;
            this.dgvOutwardInvoiceB2Cl.DataGridView.ValidateColumnName = "";
            this.dgvOutwardInvoiceB2Cl.DataGridView.ValidateColumnTypeValue = VellaNo.Presentation.Windows.Controls.CMDataGridView.ValidateColumnType.COLUMN_NOT_TO_BE_VALIDATED;
            this.dgvOutwardInvoiceB2Cl.DataGridView.ValidateUnitOrAlternateUnitQuantity = true;
            this.dgvOutwardInvoiceB2Cl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOutwardInvoiceB2Cl.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.dgvOutwardInvoiceB2Cl.GridTitleAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.dgvOutwardInvoiceB2Cl.GridTitleBackColor = System.Drawing.SystemColors.Control;
            this.dgvOutwardInvoiceB2Cl.GridTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvOutwardInvoiceB2Cl.GridTitlePadding = new System.Windows.Forms.Padding(0);
            this.dgvOutwardInvoiceB2Cl.GridTitleText = "Outward Invoices B2CL Header";
            this.dgvOutwardInvoiceB2Cl.HelpTextBackColor = System.Drawing.SystemColors.Control;
            this.dgvOutwardInvoiceB2Cl.HelpTextForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvOutwardInvoiceB2Cl.Location = new System.Drawing.Point(0, 0);
            this.dgvOutwardInvoiceB2Cl.MinimumSize = new System.Drawing.Size(150, 50);
            this.dgvOutwardInvoiceB2Cl.Name = "dgvOutwardInvoiceB2Cl";
            this.dgvOutwardInvoiceB2Cl.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.dgvOutwardInvoiceB2Cl.BarCodeSearch = false;
            this.dgvOutwardInvoiceB2Cl.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.dgvOutwardInvoiceB2Cl.SelectedRecordCount = "";
            this.dgvOutwardInvoiceB2Cl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dgvOutwardInvoiceB2Cl.SetSerachText = false;
            this.dgvOutwardInvoiceB2Cl.Size = new System.Drawing.Size(268, 422);
            this.dgvOutwardInvoiceB2Cl.SplitterDistance = 375;
            this.dgvOutwardInvoiceB2Cl.TabIndex = 0;
            this.dgvOutwardInvoiceB2Cl.DataGridView.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOutwardInvoiceB2Cl_DataGridView_RowEnter);
            // 
            // dgvOutwardInvoiceB2CLDetails
            // 
            this.dgvOutwardInvoiceB2CLDetails.DataGridView.AllowIssueItemWithZero = true;
            this.dgvOutwardInvoiceB2CLDetails.DataGridView.AllowUserToAddRows = false;
            this.dgvOutwardInvoiceB2CLDetails.DataGridView.AllowUserToDeleteRows = false;
            this.dgvOutwardInvoiceB2CLDetails.DataGridView.AllowUserToOrderColumns = false;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.dgvOutwardInvoiceB2CLDetails.DataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvOutwardInvoiceB2CLDetails.DataGridView.ApplicableFormId = ((short)(0));
            this.dgvOutwardInvoiceB2CLDetails.DataGridView.AvailableStockColumnName = "";
            this.dgvOutwardInvoiceB2CLDetails.DataGridView.BackgroundColor = System.Drawing.Color.White;
            this.dgvOutwardInvoiceB2CLDetails.DataGridView.BatchDetailGrid = null;
            this.dgvOutwardInvoiceB2CLDetails.DataGridView.BatchSelectionCriteriaObj = null;
            this.dgvOutwardInvoiceB2CLDetails.DataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvOutwardInvoiceB2CLDetails.DataGridView.CalculateDetailsTaxStructure = false;
            this.dgvOutwardInvoiceB2CLDetails.DataGridView.CarryForwardProvisionalExpense = true;
            this.dgvOutwardInvoiceB2CLDetails.DataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvOutwardInvoiceB2CLDetails.DataGridView.ClickOnColumnHeader = false;
            this.dgvOutwardInvoiceB2CLDetails.DataGridView.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            this.dgvOutwardInvoiceB2CLDetails.DataGridView.CostGroupMasterIdForBatch = decimal.Parse("0");
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(191)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvOutwardInvoiceB2CLDetails.DataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvOutwardInvoiceB2CLDetails.DataGridView.Criteria = "";
            this.dgvOutwardInvoiceB2CLDetails.DataGridView.CurrentlySelectedItem = null;
            this.dgvOutwardInvoiceB2CLDetails.DataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOutwardInvoiceB2CLDetails.DataGridView.GetSelectedCostCenterDataInBatch = false;
            this.dgvOutwardInvoiceB2CLDetails.DataGridView.GridSchemaDetails = null;
            this.dgvOutwardInvoiceB2CLDetails.DataGridView.GridType = VellaNo.Global.GlobalRepository.GridNames.Stockable;
            this.dgvOutwardInvoiceB2CLDetails.DataGridView.HaveBatchDetailsTable = true;
            this.dgvOutwardInvoiceB2CLDetails.DataGridView.ImportFilePath = "";
            this.dgvOutwardInvoiceB2CLDetails.DataGridView.IsLastRow = false;
            this.dgvOutwardInvoiceB2CLDetails.DataGridView.IsSkipFormulaofExecution = false;
            this.dgvOutwardInvoiceB2CLDetails.DataGridView.Location = new System.Drawing.Point(0, 0);
            this.dgvOutwardInvoiceB2CLDetails.DataGridView.Margin = new System.Windows.Forms.Padding(0);
            this.dgvOutwardInvoiceB2CLDetails.DataGridView.Name = "";
            this.dgvOutwardInvoiceB2CLDetails.DataGridView.ParentGrid = null;
            this.dgvOutwardInvoiceB2CLDetails.DataGridView.ParentGridNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgvOutwardInvoiceB2CLDetails.DataGridView.ParentGridNames")));
            this.dgvOutwardInvoiceB2CLDetails.DataGridView.PreviousDocumentDetailTableName = "";
            this.dgvOutwardInvoiceB2CLDetails.DataGridView.SearchCondition = "";
            this.dgvOutwardInvoiceB2CLDetails.DataGridView.SelectedBatchInViewMode = null;
            this.dgvOutwardInvoiceB2CLDetails.DataGridView.SelectedBatchTableList = ((System.Collections.Hashtable)(resources.GetObject("dgvOutwardInvoiceB2CLDetails.DataGridView.SelectedBatchTableList")));
            this.dgvOutwardInvoiceB2CLDetails.DataGridView.Size = new System.Drawing.Size(685, 351);
            this.dgvOutwardInvoiceB2CLDetails.DataGridView.StockType = VellaNo.Presentation.Windows.Controls.CMDataGridView.TypeofStock.OnlyItemStock;
            this.dgvOutwardInvoiceB2CLDetails.DataGridView.SubParentGrid = null;
            this.dgvOutwardInvoiceB2CLDetails.DataGridView.TabIndex = 0;
            this.dgvOutwardInvoiceB2CLDetails.DataGridView.ValidateColumnName = "";
            this.dgvOutwardInvoiceB2CLDetails.DataGridView.ValidateColumnTypeValue = VellaNo.Presentation.Windows.Controls.CMDataGridView.ValidateColumnType.COLUMN_NOT_TO_BE_VALIDATED;
            this.dgvOutwardInvoiceB2CLDetails.DataGridView.ValidateUnitOrAlternateUnitQuantity = true;
            this.dgvOutwardInvoiceB2CLDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOutwardInvoiceB2CLDetails.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.dgvOutwardInvoiceB2CLDetails.GridTitleAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.dgvOutwardInvoiceB2CLDetails.GridTitleBackColor = System.Drawing.SystemColors.Control;
            this.dgvOutwardInvoiceB2CLDetails.GridTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvOutwardInvoiceB2CLDetails.GridTitlePadding = new System.Windows.Forms.Padding(0);
            this.dgvOutwardInvoiceB2CLDetails.GridTitleText = "Outward Invoices B2CL Details";
            this.dgvOutwardInvoiceB2CLDetails.HelpTextBackColor = System.Drawing.SystemColors.Control;
            this.dgvOutwardInvoiceB2CLDetails.HelpTextForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvOutwardInvoiceB2CLDetails.Location = new System.Drawing.Point(0, 0);
            this.dgvOutwardInvoiceB2CLDetails.MinimumSize = new System.Drawing.Size(150, 50);
            this.dgvOutwardInvoiceB2CLDetails.Name = "dgvOutwardInvoiceB2CLDetails";
            this.dgvOutwardInvoiceB2CLDetails.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.dgvOutwardInvoiceB2CLDetails.BarCodeSearch = false;
            this.dgvOutwardInvoiceB2CLDetails.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.dgvOutwardInvoiceB2CLDetails.SelectedRecordCount = "";
            this.dgvOutwardInvoiceB2CLDetails.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dgvOutwardInvoiceB2CLDetails.SetSerachText = false;
            this.dgvOutwardInvoiceB2CLDetails.Size = new System.Drawing.Size(689, 422);
            this.dgvOutwardInvoiceB2CLDetails.SplitterDistance = 375;
            this.dgvOutwardInvoiceB2CLDetails.TabIndex = 1;
            this.dgvOutwardInvoiceB2CLDetails.DataGridView.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvOutwardInvoiceB2CLDetails_DataGridView_DataBindingComplete);
            // 
            // tbpnlOutwardInvoiceB2CLGetData
            // 
            this.tbpnlOutwardInvoiceB2CLGetData.ColumnCount = 1;
            this.tbpnlOutwardInvoiceB2CLGetData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tbpnlOutwardInvoiceB2CLGetData.Controls.Add(this.btnGetDataOutwardInvoiceB2CL, 0, 0);
            this.tbpnlOutwardInvoiceB2CLGetData.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbpnlOutwardInvoiceB2CLGetData.Location = new System.Drawing.Point(3, 3);
            this.tbpnlOutwardInvoiceB2CLGetData.Name = "tbpnlOutwardInvoiceB2CLGetData";
            this.tbpnlOutwardInvoiceB2CLGetData.RowCount = 1;
            this.tbpnlOutwardInvoiceB2CLGetData.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tbpnlOutwardInvoiceB2CLGetData.Size = new System.Drawing.Size(961, 29);
            this.tbpnlOutwardInvoiceB2CLGetData.TabIndex = 0;
            // 
            // btnGetDataOutwardInvoiceB2CL
            // 
            this.btnGetDataOutwardInvoiceB2CL.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnGetDataOutwardInvoiceB2CL.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(92)))), ((int)(((byte)(155)))));
            this.btnGetDataOutwardInvoiceB2CL.Condition = "";
            this.btnGetDataOutwardInvoiceB2CL.DatasourceForOtherInfo = null;
            this.btnGetDataOutwardInvoiceB2CL.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGetDataOutwardInvoiceB2CL.ForeColor = System.Drawing.Color.White;
            this.btnGetDataOutwardInvoiceB2CL.Location = new System.Drawing.Point(3, 3);
            this.btnGetDataOutwardInvoiceB2CL.Name = "btnGetDataOutwardInvoiceB2CL";
            this.btnGetDataOutwardInvoiceB2CL.Size = new System.Drawing.Size(75, 22);
            cmStatusStripHelp1.Source = null;
            cmStatusStripHelp1.Text = "";
            this.btnGetDataOutwardInvoiceB2CL.StatusStripHelp = cmStatusStripHelp1;
            this.btnGetDataOutwardInvoiceB2CL.TabIndex = 0;
            this.btnGetDataOutwardInvoiceB2CL.TableName = VellaNo.Presentation.Windows.Controls.PresentationRepository.SearchFor.TableName;
            this.btnGetDataOutwardInvoiceB2CL.Text = "Get Data";
            this.btnGetDataOutwardInvoiceB2CL.UseVisualStyleBackColor = true;
            this.btnGetDataOutwardInvoiceB2CL.Click += new System.EventHandler(this.btnGetDataOutwardInvoiceB2CL_Click);
            // 
            // tbpnlBottomB2CL
            // 
            this.tbpnlBottomB2CL.ColumnCount = 3;
            this.tbpnlBottomB2CL.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tbpnlBottomB2CL.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tbpnlBottomB2CL.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tbpnlBottomB2CL.Controls.Add(this.btnValidateDataB2CL, 0, 0);
            this.tbpnlBottomB2CL.Controls.Add(this.btnOutwardInvoiceB2CL, 1, 0);
            this.tbpnlBottomB2CL.Controls.Add(this.btnVerifyUploadB2CL, 2, 0);
            this.tbpnlBottomB2CL.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tbpnlBottomB2CL.Location = new System.Drawing.Point(3, 454);
            this.tbpnlBottomB2CL.Name = "tbpnlBottomB2CL";
            this.tbpnlBottomB2CL.RowCount = 1;
            this.tbpnlBottomB2CL.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tbpnlBottomB2CL.Size = new System.Drawing.Size(961, 30);
            this.tbpnlBottomB2CL.TabIndex = 2;
            // 
            // btnValidateDataB2CL
            // 
            this.btnValidateDataB2CL.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(92)))), ((int)(((byte)(155)))));
            this.btnValidateDataB2CL.Condition = "";
            this.btnValidateDataB2CL.DatasourceForOtherInfo = null;
            this.btnValidateDataB2CL.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnValidateDataB2CL.ForeColor = System.Drawing.Color.White;
            this.btnValidateDataB2CL.Location = new System.Drawing.Point(3, 3);
            this.btnValidateDataB2CL.Name = "btnValidateDataB2CL";
            this.btnValidateDataB2CL.Size = new System.Drawing.Size(83, 23);
            cmStatusStripHelp2.Source = null;
            cmStatusStripHelp2.Text = "";
            this.btnValidateDataB2CL.StatusStripHelp = cmStatusStripHelp2;
            this.btnValidateDataB2CL.TabIndex = 0;
            this.btnValidateDataB2CL.TableName = VellaNo.Presentation.Windows.Controls.PresentationRepository.SearchFor.TableName;
            this.btnValidateDataB2CL.Text = "Validate Data";
            this.btnValidateDataB2CL.UseVisualStyleBackColor = true;
            this.btnValidateDataB2CL.Click += new System.EventHandler(this.btnValidateDataB2CL_Click);
            // 
            // btnOutwardInvoiceB2CL
            // 
            this.btnOutwardInvoiceB2CL.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(92)))), ((int)(((byte)(155)))));
            this.btnOutwardInvoiceB2CL.Condition = "";
            this.btnOutwardInvoiceB2CL.DatasourceForOtherInfo = null;
            this.btnOutwardInvoiceB2CL.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOutwardInvoiceB2CL.ForeColor = System.Drawing.Color.White;
            this.btnOutwardInvoiceB2CL.Location = new System.Drawing.Point(92, 3);
            this.btnOutwardInvoiceB2CL.Name = "btnOutwardInvoiceB2CL";
            this.btnOutwardInvoiceB2CL.Size = new System.Drawing.Size(74, 23);
            cmStatusStripHelp3.Source = null;
            cmStatusStripHelp3.Text = "";
            this.btnOutwardInvoiceB2CL.StatusStripHelp = cmStatusStripHelp3;
            this.btnOutwardInvoiceB2CL.TabIndex = 1;
            this.btnOutwardInvoiceB2CL.TableName = VellaNo.Presentation.Windows.Controls.PresentationRepository.SearchFor.TableName;
            this.btnOutwardInvoiceB2CL.Text = "Upload";
            this.btnOutwardInvoiceB2CL.UseVisualStyleBackColor = true;
            this.btnOutwardInvoiceB2CL.Click += new System.EventHandler(this.btnOutwardInvoiceB2CL_Click);
            // 
            // btnVerifyUploadB2CL
            // 
            this.btnVerifyUploadB2CL.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(92)))), ((int)(((byte)(155)))));
            this.btnVerifyUploadB2CL.Condition = "";
            this.btnVerifyUploadB2CL.DatasourceForOtherInfo = null;
            this.btnVerifyUploadB2CL.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVerifyUploadB2CL.ForeColor = System.Drawing.Color.White;
            this.btnVerifyUploadB2CL.Location = new System.Drawing.Point(172, 3);
            this.btnVerifyUploadB2CL.Name = "btnVerifyUploadB2CL";
            this.btnVerifyUploadB2CL.Size = new System.Drawing.Size(83, 23);
            cmStatusStripHelp4.Source = null;
            cmStatusStripHelp4.Text = "";
            this.btnVerifyUploadB2CL.StatusStripHelp = cmStatusStripHelp4;
            this.btnVerifyUploadB2CL.TabIndex = 2;
            this.btnVerifyUploadB2CL.TableName = VellaNo.Presentation.Windows.Controls.PresentationRepository.SearchFor.TableName;
            this.btnVerifyUploadB2CL.Text = "Verify Upload";
            this.btnVerifyUploadB2CL.UseVisualStyleBackColor = true;
            this.btnVerifyUploadB2CL.Click += new System.EventHandler(this.btnVerifyUploadB2CL_Click);
            // 
            // tabpgOutwardInvoiceB2SC
            // 
            this.tabpgOutwardInvoiceB2SC.Controls.Add(this.pnlOutwardInvoiceB2CSGrid);
            this.tabpgOutwardInvoiceB2SC.Controls.Add(this.tbpnlOutwardInvoiceB2CSGetData);
            this.tabpgOutwardInvoiceB2SC.Controls.Add(this.tbpnlBottomB2CS);
            this.tabpgOutwardInvoiceB2SC.Location = new System.Drawing.Point(4, 19);
            this.tabpgOutwardInvoiceB2SC.Name = "tabpgOutwardInvoiceB2SC";
            this.tabpgOutwardInvoiceB2SC.Padding = new System.Windows.Forms.Padding(3);
            this.tabpgOutwardInvoiceB2SC.Size = new System.Drawing.Size(967, 487);
            this.tabpgOutwardInvoiceB2SC.TabIndex = 4;
            this.tabpgOutwardInvoiceB2SC.Text = "Outward Invoice B2CS";
            this.tabpgOutwardInvoiceB2SC.UseVisualStyleBackColor = true;
            // 
            // pnlOutwardInvoiceB2CSGrid
            // 
            this.pnlOutwardInvoiceB2CSGrid.Controls.Add(this.spltOutwardInvoiceB2SC);
            this.pnlOutwardInvoiceB2CSGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlOutwardInvoiceB2CSGrid.Location = new System.Drawing.Point(3, 38);
            this.pnlOutwardInvoiceB2CSGrid.Name = "pnlOutwardInvoiceB2CSGrid";
            this.pnlOutwardInvoiceB2CSGrid.Size = new System.Drawing.Size(961, 416);
            this.pnlOutwardInvoiceB2CSGrid.TabIndex = 1;
            // 
            // spltOutwardInvoiceB2SC
            // 
            this.spltOutwardInvoiceB2SC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spltOutwardInvoiceB2SC.Location = new System.Drawing.Point(0, 0);
            this.spltOutwardInvoiceB2SC.Name = "spltOutwardInvoiceB2SC";
            // 
            // spltOutwardInvoiceB2SC.Panel1
            // 
            this.spltOutwardInvoiceB2SC.Panel1.Controls.Add(this.dgvOutwardInvoiceB2SC);
            this.spltOutwardInvoiceB2SC.Panel1.Enter += new System.EventHandler(this.spltOutwardInvoiceB2SC_Panel1_Enter);
            // 
            // spltOutwardInvoiceB2SC.Panel2
            // 
            this.spltOutwardInvoiceB2SC.Panel2.Controls.Add(this.dgvOuntwardInvoiceB2SCDetails);
            this.spltOutwardInvoiceB2SC.Panel2.Enter += new System.EventHandler(this.spltOutwardInvoiceB2SC_Panel2_Enter);
            this.spltOutwardInvoiceB2SC.Size = new System.Drawing.Size(961, 416);
            this.spltOutwardInvoiceB2SC.SplitterDistance = 318;
            this.spltOutwardInvoiceB2SC.TabIndex = 0;
            // 
            // dgvOutwardInvoiceB2SC
            // 
            this.dgvOutwardInvoiceB2SC.DataGridView.AllowIssueItemWithZero = true;
            this.dgvOutwardInvoiceB2SC.DataGridView.AllowUserToOrderColumns = false;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.dgvOutwardInvoiceB2SC.DataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvOutwardInvoiceB2SC.DataGridView.ApplicableFormId = ((short)(0));
            this.dgvOutwardInvoiceB2SC.DataGridView.AvailableStockColumnName = "";
            this.dgvOutwardInvoiceB2SC.DataGridView.BackgroundColor = System.Drawing.Color.White;
            this.dgvOutwardInvoiceB2SC.DataGridView.BatchDetailGrid = null;
            this.dgvOutwardInvoiceB2SC.DataGridView.BatchSelectionCriteriaObj = null;
            this.dgvOutwardInvoiceB2SC.DataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvOutwardInvoiceB2SC.DataGridView.CalculateDetailsTaxStructure = false;
            this.dgvOutwardInvoiceB2SC.DataGridView.CarryForwardProvisionalExpense = true;
            this.dgvOutwardInvoiceB2SC.DataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvOutwardInvoiceB2SC.DataGridView.ClickOnColumnHeader = false;
            this.dgvOutwardInvoiceB2SC.DataGridView.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            this.dgvOutwardInvoiceB2SC.DataGridView.CostGroupMasterIdForBatch = decimal.Parse("0");
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(191)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvOutwardInvoiceB2SC.DataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvOutwardInvoiceB2SC.DataGridView.Criteria = "";
            this.dgvOutwardInvoiceB2SC.DataGridView.CurrentlySelectedItem = null;
            this.dgvOutwardInvoiceB2SC.DataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOutwardInvoiceB2SC.DataGridView.GetSelectedCostCenterDataInBatch = false;
            this.dgvOutwardInvoiceB2SC.DataGridView.GridSchemaDetails = null;
            this.dgvOutwardInvoiceB2SC.DataGridView.GridType = VellaNo.Global.GlobalRepository.GridNames.Stockable;
            this.dgvOutwardInvoiceB2SC.DataGridView.HaveBatchDetailsTable = true;
            this.dgvOutwardInvoiceB2SC.DataGridView.ImportFilePath = "";
            this.dgvOutwardInvoiceB2SC.DataGridView.IsLastRow = false;
            this.dgvOutwardInvoiceB2SC.DataGridView.IsSkipFormulaofExecution = false;
            this.dgvOutwardInvoiceB2SC.DataGridView.Location = new System.Drawing.Point(0, 0);
            this.dgvOutwardInvoiceB2SC.DataGridView.Margin = new System.Windows.Forms.Padding(0);
            this.dgvOutwardInvoiceB2SC.DataGridView.Name = "";
            this.dgvOutwardInvoiceB2SC.DataGridView.ParentGrid = null;
            this.dgvOutwardInvoiceB2SC.DataGridView.ParentGridNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgvOutwardInvoiceB2SC.DataGridView.ParentGridNames")));
            this.dgvOutwardInvoiceB2SC.DataGridView.PreviousDocumentDetailTableName = "";
            this.dgvOutwardInvoiceB2SC.DataGridView.SearchCondition = "";
            this.dgvOutwardInvoiceB2SC.DataGridView.SelectedBatchInViewMode = null;
            this.dgvOutwardInvoiceB2SC.DataGridView.SelectedBatchTableList = ((System.Collections.Hashtable)(resources.GetObject("dgvOutwardInvoiceB2SC.DataGridView.SelectedBatchTableList")));
            this.dgvOutwardInvoiceB2SC.DataGridView.Size = new System.Drawing.Size(314, 342);
            this.dgvOutwardInvoiceB2SC.DataGridView.StockType = VellaNo.Presentation.Windows.Controls.CMDataGridView.TypeofStock.OnlyItemStock;
            this.dgvOutwardInvoiceB2SC.DataGridView.SubParentGrid = null;
            this.dgvOutwardInvoiceB2SC.DataGridView.TabIndex = 0;
            this.dgvOutwardInvoiceB2SC.DataGridView.ValidateColumnName = "";
            this.dgvOutwardInvoiceB2SC.DataGridView.ValidateColumnTypeValue = VellaNo.Presentation.Windows.Controls.CMDataGridView.ValidateColumnType.COLUMN_NOT_TO_BE_VALIDATED;
            this.dgvOutwardInvoiceB2SC.DataGridView.ValidateUnitOrAlternateUnitQuantity = true;
            this.dgvOutwardInvoiceB2SC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOutwardInvoiceB2SC.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.dgvOutwardInvoiceB2SC.GridTitleAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.dgvOutwardInvoiceB2SC.GridTitleBackColor = System.Drawing.Color.Transparent;
            this.dgvOutwardInvoiceB2SC.GridTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvOutwardInvoiceB2SC.GridTitlePadding = new System.Windows.Forms.Padding(0);
            this.dgvOutwardInvoiceB2SC.GridTitleText = "Outward Invoice B2CS";
            this.dgvOutwardInvoiceB2SC.HelpTextBackColor = System.Drawing.Color.Transparent;
            this.dgvOutwardInvoiceB2SC.HelpTextForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvOutwardInvoiceB2SC.Location = new System.Drawing.Point(0, 0);
            this.dgvOutwardInvoiceB2SC.MinimumSize = new System.Drawing.Size(150, 50);
            this.dgvOutwardInvoiceB2SC.Name = "dgvOutwardInvoiceB2SC";
            this.dgvOutwardInvoiceB2SC.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.dgvOutwardInvoiceB2SC.BarCodeSearch = false;
            this.dgvOutwardInvoiceB2SC.Panel2.BackColor = System.Drawing.Color.Transparent;
            this.dgvOutwardInvoiceB2SC.SelectedRecordCount = "";
            this.dgvOutwardInvoiceB2SC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dgvOutwardInvoiceB2SC.SetSerachText = false;
            this.dgvOutwardInvoiceB2SC.Size = new System.Drawing.Size(318, 416);
            this.dgvOutwardInvoiceB2SC.SplitterDistance = 366;
            this.dgvOutwardInvoiceB2SC.TabIndex = 0;
            this.dgvOutwardInvoiceB2SC.DataGridView.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOutwardInvoiceB2SC_DataGridView_RowEnter);
            // 
            // dgvOuntwardInvoiceB2SCDetails
            // 
            this.dgvOuntwardInvoiceB2SCDetails.BarCodeSearch = false;
            this.dgvOuntwardInvoiceB2SCDetails.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dgvOuntwardInvoiceB2SCDetails.DataGridView.AllowIssueItemWithZero = true;
            this.dgvOuntwardInvoiceB2SCDetails.DataGridView.AllowUserToOrderColumns = false;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            this.dgvOuntwardInvoiceB2SCDetails.DataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvOuntwardInvoiceB2SCDetails.DataGridView.ApplicableFormId = ((short)(0));
            this.dgvOuntwardInvoiceB2SCDetails.DataGridView.AvailableStockColumnName = "";
            this.dgvOuntwardInvoiceB2SCDetails.DataGridView.BackgroundColor = System.Drawing.Color.White;
            this.dgvOuntwardInvoiceB2SCDetails.DataGridView.BatchDetailGrid = null;
            this.dgvOuntwardInvoiceB2SCDetails.DataGridView.BatchSelectionCriteriaObj = null;
            this.dgvOuntwardInvoiceB2SCDetails.DataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvOuntwardInvoiceB2SCDetails.DataGridView.CalculateDetailsTaxStructure = false;
            this.dgvOuntwardInvoiceB2SCDetails.DataGridView.CarryForwardProvisionalExpense = true;
            this.dgvOuntwardInvoiceB2SCDetails.DataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvOuntwardInvoiceB2SCDetails.DataGridView.ClickOnColumnHeader = false;
            this.dgvOuntwardInvoiceB2SCDetails.DataGridView.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            this.dgvOuntwardInvoiceB2SCDetails.DataGridView.CostGroupMasterIdForBatch = decimal.Parse("0");
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(159)))), ((int)(((byte)(191)))), ((int)(((byte)(234)))));
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvOuntwardInvoiceB2SCDetails.DataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.dgvOuntwardInvoiceB2SCDetails.DataGridView.Criteria = "";
            this.dgvOuntwardInvoiceB2SCDetails.DataGridView.CurrentlySelectedItem = null;
            this.dgvOuntwardInvoiceB2SCDetails.DataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOuntwardInvoiceB2SCDetails.DataGridView.GetSelectedCostCenterDataInBatch = false;
            this.dgvOuntwardInvoiceB2SCDetails.DataGridView.GridSchemaDetails = null;
            this.dgvOuntwardInvoiceB2SCDetails.DataGridView.GridType = VellaNo.Global.GlobalRepository.GridNames.Stockable;
            this.dgvOuntwardInvoiceB2SCDetails.DataGridView.HaveBatchDetailsTable = true;
            this.dgvOuntwardInvoiceB2SCDetails.DataGridView.ImportFilePath = "";
            this.dgvOuntwardInvoiceB2SCDetails.DataGridView.IsLastRow = false;
            this.dgvOuntwardInvoiceB2SCDetails.DataGridView.IsSkipFormulaofExecution = false;
            this.dgvOuntwardInvoiceB2SCDetails.DataGridView.Location = new System.Drawing.Point(0, 0);
            this.dgvOuntwardInvoiceB2SCDetails.DataGridView.Margin = new System.Windows.Forms.Padding(0);
            this.dgvOuntwardInvoiceB2SCDetails.DataGridView.Name = "";
            this.dgvOuntwardInvoiceB2SCDetails.DataGridView.ParentGrid = null;
            this.dgvOuntwardInvoiceB2SCDetails.DataGridView.ParentGridNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgvOuntwardInvoiceB2SCDetails.DataGridView.ParentGridNames")));
            this.dgvOuntwardInvoiceB2SCDetails.DataGridView.PreviousDocumentDetailTableName = "";
            this.dgvOuntwardInvoiceB2SCDetails.DataGridView.SearchCondition = "";
            this.dgvOuntwardInvoiceB2SCDetails.DataGridView.SelectedBatchInViewMode = null;
            this.dgvOuntwardInvoiceB2SCDetails.DataGridView.SelectedBatchTableList = ((System.Collections.Hashtable)(resources.GetObject("dgvOuntwardInvoiceB2SCDetails.DataGridView.SelectedBatchTableList")));
            this.dgvOuntwardInvoiceB2SCDetails.DataGridView.Size = new System.Drawing.Size(635, 342);
            this.dgvOuntwardInvoiceB2SCDetails.DataGridView.StockType = VellaNo.Presentation.Windows.Controls.CMDataGridView.TypeofStock.OnlyItemStock;
            this.dgvOuntwardInvoiceB2SCDetails.DataGridView.SubParentGrid = null;
            this.dgvOuntwardInvoiceB2SCDetails.DataGridView.TabIndex = 0;
            this.dgvOuntwardInvoiceB2SCDetails.DataGridView.ValidateColumnName = "";
            this.dgvOuntwardInvoiceB2SCDetails.DataGridView.ValidateColumnTypeValue = VellaNo.Presentation.Windows.Controls.CMDataGridView.ValidateColumnType.COLUMN_NOT_TO_BE_VALIDATED;
            this.dgvOuntwardInvoiceB2SCDetails.DataGridView.ValidateUnitOrAlternateUnitQuantity = true;
            this.dgvOuntwardInvoiceB2SCDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvOuntwardInvoiceB2SCDetails.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.dgvOuntwardInvoiceB2SCDetails.GridTitleAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.dgvOuntwardInvoiceB2SCDetails.GridTitleBackColor = System.Drawing.Color.Transparent;
            this.dgvOuntwardInvoiceB2SCDetails.GridTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvOuntwardInvoiceB2SCDetails.GridTitlePadding = new System.Windows.Forms.Padding(0);
            this.dgvOuntwardInvoiceB2SCDetails.GridTitleText = "Outward Invoice Details B2CS";
            this.dgvOuntwardInvoiceB2SCDetails.HelpTextBackColor = System.Drawing.Color.Transparent;
            this.dgvOuntwardInvoiceB2SCDetails.HelpTextForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvOuntwardInvoiceB2SCDetails.Location = new System.Drawing.Point(0, 0);
            this.dgvOuntwardInvoiceB2SCDetails.MinimumSize = new System.Drawing.Size(150, 50);
            this.dgvOuntwardInvoiceB2SCDetails.Name = "dgvOuntwardInvoiceB2SCDetails";
            this.dgvOuntwardInvoiceB2SCDetails.Orientation = System.Windows.Forms.Orientation.Horizontal;
        }
    }
}
