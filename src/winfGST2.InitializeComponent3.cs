/*
 * Sets up tab pages and the docked grid each holds, turning off user add, delete, sort and resize,
 * and wiring CellBeginEdit and Paint handlers.
 */
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using VellaNo.Global;
using VellaNo.Presentation.Windows.Controls;
using System.Net.Http;
using Newtonsoft.Json;
using System.Security.Policy;
using System.Security.Claims;
using System.Drawing.Printing;

namespace VellaNo.Presentation.Windows.GSTIndia
{
    public sealed partial class winfGST2 : tmpltBase
    {
        #region InitializeComponent
        /// <summary>
        /// Each grid's ParentGridNames and SelectedBatchTableList are loaded from this form's
        /// resource file by key.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(winfGST2));

            #region dgvrDocDataCDNR Property Settings
            // 
            // dgvrDocDataCDNR
            // 
            this.dgvrDocDataCDNR.DataGridView.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvDocDataCDNR_DataGridView_CellBeginEdit);
            this.dgvrDocDataCDNR.DataGridView.Paint += new System.Windows.Forms.PaintEventHandler(this.dgvDocDataCDNR_DataGridView_Paint);
            this.dgvrDocDataCDNR.Dock = DockStyle.Fill;
            this.dgvrDocDataCDNR.FixedPanel = FixedPanel.Panel2;
            this.dgvrDocDataCDNR.GridTitleAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.dgvrDocDataCDNR.GridTitleBackColor = System.Drawing.Color.Transparent;
            this.dgvrDocDataCDNR.GridTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvrDocDataCDNR.GridTitlePadding = new System.Windows.Forms.Padding(0);
            this.dgvrDocDataCDNR.GridTitleText = "CDNR Note(s)";
            this.dgvrDocDataCDNR.HelpTextBackColor = System.Drawing.Color.Transparent;
            this.dgvrDocDataCDNR.HelpTextForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvrDocDataCDNR.HelpTextPanelVisible = false;
            this.dgvrDocDataCDNR.Location = new System.Drawing.Point(0, 0);
            this.dgvrDocDataCDNR.MinimumSize = new System.Drawing.Size(150, 50);
            this.dgvrDocDataCDNR.Name = "dgvrDocDataCDNR";
            this.dgvrDocDataCDNR.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.dgvrDocDataCDNR.Panel2.BackColor = System.Drawing.Color.Transparent;
            this.dgvrDocDataCDNR.Panel2Collapsed = true;
            this.dgvrDocDataCDNR.SelectedRecordCount = "";
            this.dgvrDocDataCDNR.SetSerachText = false;
            this.dgvrDocDataCDNR.Size = new System.Drawing.Size(884, 304);
            this.dgvrDocDataCDNR.SplitterDistance = 218;
            this.dgvrDocDataCDNR.TabIndex = 0;
            #endregion
            #region tbpgDocDataISD Control Settings
            // 
            // tbpgDocDataISD
            // 
            this.tbpgDocDataISD.Controls.Add(this.dgvrDocDataISD);
            this.tbpgDocDataISD.Location = new System.Drawing.Point(4, 19);
            this.tbpgDocDataISD.Name = "tbpgDocDataISD";
            this.tbpgDocDataISD.Size = new System.Drawing.Size(884, 304);
            this.tbpgDocDataISD.TabIndex = 0;
            this.tbpgDocDataISD.Text = "ISD / ISDA";
            this.tbpgDocDataISD.UseVisualStyleBackColor = true;
            #endregion
            #region dgvrDocDataISD Property Settings
            // 
            // dgvrDocDataISD
            // 
            this.dgvrDocDataISD.BarCodeSearch = false;
            this.dgvrDocDataISD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dgvrDocDataISD.DataGridView.AllowIssueItemWithZero = true;
            this.dgvrDocDataISD.DataGridView.AllowPelnovelStyleReadOnly = false;
            this.dgvrDocDataISD.DataGridView.AllowUserToAddRows = false;
            this.dgvrDocDataISD.DataGridView.AllowUserToDeleteRows = false;
            this.dgvrDocDataISD.DataGridView.AllowUserToOrderColumns = false;
            this.dgvrDocDataISD.DataGridView.AllowUserToResizeRows = false;
            this.dgvrDocDataISD.DataGridView.AllowUserToSortColumn = false;
            this.dgvrDocDataISD.DataGridView.ApplicableFormId = ((short)(0));
            this.dgvrDocDataISD.DataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvrDocDataISD.DataGridView.AvailableStockColumnName = "";
            this.dgvrDocDataISD.DataGridView.BackgroundColor = System.Drawing.Color.White;
            this.dgvrDocDataISD.DataGridView.BatchDetailGrid = null;
            this.dgvrDocDataISD.DataGridView.BatchSelectionCriteriaObj = null;
            this.dgvrDocDataISD.DataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvrDocDataISD.DataGridView.CalculateDetailsTaxStructure = false;
            this.dgvrDocDataISD.DataGridView.CarryForwardProvisionalExpense = true;
            this.dgvrDocDataISD.DataGridView.ClickOnColumnHeader = false;
            this.dgvrDocDataISD.DataGridView.CostGroupMasterIdForBatch = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.dgvrDocDataISD.DataGridView.Criteria = "";
            this.dgvrDocDataISD.DataGridView.CurrentlySelectedItem = null;
            this.dgvrDocDataISD.DataGridView.Dock = DockStyle.Fill;
            this.dgvrDocDataISD.DataGridView.GetSelectedCostCenterDataInBatch = false;
            this.dgvrDocDataISD.DataGridView.GridSchemaDetails = null;
            this.dgvrDocDataISD.DataGridView.GridType = VellaNo.Global.GlobalRepository.GridNames.txnInvoices;
            this.dgvrDocDataISD.DataGridView.HaveBatchDetailsTable = true;
            this.dgvrDocDataISD.DataGridView.ImportFilePath = "";
            this.dgvrDocDataISD.DataGridView.IsLastRow = false;
            this.dgvrDocDataISD.DataGridView.IsSkipFormulaofExecution = false;
            this.dgvrDocDataISD.DataGridView.Location = new System.Drawing.Point(0, 0);
            this.dgvrDocDataISD.DataGridView.Margin = new System.Windows.Forms.Padding(0);
            this.dgvrDocDataISD.DataGridView.Name = "";
            this.dgvrDocDataISD.DataGridView.ParentGrid = null;
            this.dgvrDocDataISD.DataGridView.ParentGridNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgvrDocDataISD.DataGridView.ParentGridNames")));
            this.dgvrDocDataISD.DataGridView.PreviousDocumentDetailTableName = "";
            this.dgvrDocDataISD.DataGridView.SearchCondition = "";
            this.dgvrDocDataISD.DataGridView.SelectedBatchInViewMode = null;
            this.dgvrDocDataISD.DataGridView.SelectedBatchTableList = ((System.Collections.Hashtable)(resources.GetObject("dgvrDocDataISD.DataGridView.SelectedBatchTableList")));
            this.dgvrDocDataISD.DataGridView.ShowContextMenuStrip = false;
            this.dgvrDocDataISD.DataGridView.Size = new System.Drawing.Size(880, 280);
            this.dgvrDocDataISD.DataGridView.StockType = VellaNo.Presentation.Windows.Controls.CMDataGridView.TypeofStock.InwardStock;
            this.dgvrDocDataISD.DataGridView.SubParentGrid = null;
            this.dgvrDocDataISD.DataGridView.TabIndex = 0;
            this.dgvrDocDataISD.DataGridView.ValidateColumnName = "";
            this.dgvrDocDataISD.DataGridView.ValidateColumnTypeValue = VellaNo.Presentation.Windows.Controls.CMDataGridView.ValidateColumnType.LEDGER;
            this.dgvrDocDataISD.DataGridView.ValidateUnitOrAlternateUnitQuantity = true;
            this.dgvrDocDataISD.DataGridView.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvDocDataISD_DataGridView_CellBeginEdit);
            this.dgvrDocDataISD.DataGridView.Paint += new System.Windows.Forms.PaintEventHandler(this.dgvDocDataISD_DataGridView_Paint);
            this.dgvrDocDataISD.Dock = DockStyle.Fill;
            this.dgvrDocDataISD.FixedPanel = FixedPanel.Panel2;
            this.dgvrDocDataISD.GridTitleAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.dgvrDocDataISD.GridTitleBackColor = System.Drawing.Color.Transparent;
            this.dgvrDocDataISD.GridTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvrDocDataISD.GridTitlePadding = new System.Windows.Forms.Padding(0);
            this.dgvrDocDataISD.GridTitleText = "ISD Docment(s)";
            this.dgvrDocDataISD.HelpTextBackColor = System.Drawing.Color.Transparent;
            this.dgvrDocDataISD.HelpTextForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvrDocDataISD.HelpTextPanelVisible = false;
            this.dgvrDocDataISD.Location = new System.Drawing.Point(0, 0);
            this.dgvrDocDataISD.MinimumSize = new System.Drawing.Size(150, 50);
            this.dgvrDocDataISD.Name = "dgvrDocDataISD";
            this.dgvrDocDataISD.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.dgvrDocDataISD.Panel2.BackColor = System.Drawing.Color.Transparent;
            this.dgvrDocDataISD.Panel2Collapsed = true;
            this.dgvrDocDataISD.SelectedRecordCount = "";
            this.dgvrDocDataISD.SetSerachText = false;
            this.dgvrDocDataISD.Size = new System.Drawing.Size(884, 304);
            this.dgvrDocDataISD.SplitterDistance = 218;
            this.dgvrDocDataISD.TabIndex = 0;
            #endregion
            #region tbpgDocDataIMPG Control Settings
            // 
            // tbpgDocDataIMPG
            // 
            this.tbpgDocDataIMPG.Controls.Add(this.dgvrDocDataIMPG);
            this.tbpgDocDataIMPG.Location = new System.Drawing.Point(4, 19);
            this.tbpgDocDataIMPG.Name = "tbpgDocDataIMPG";
            this.tbpgDocDataIMPG.Size = new System.Drawing.Size(884, 304);
            this.tbpgDocDataIMPG.TabIndex = 1;
            this.tbpgDocDataIMPG.Text = "IMPG";
            this.tbpgDocDataIMPG.UseVisualStyleBackColor = true;
            #endregion
            #region dgvrDocDataIMPG Property Settings
            // 
            // dgvrDocDataIMPG
            // 
            this.dgvrDocDataIMPG.BarCodeSearch = false;
            this.dgvrDocDataIMPG.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dgvrDocDataIMPG.DataGridView.AllowIssueItemWithZero = true;
            this.dgvrDocDataIMPG.DataGridView.AllowPelnovelStyleReadOnly = false;
            this.dgvrDocDataIMPG.DataGridView.AllowUserToAddRows = false;
            this.dgvrDocDataIMPG.DataGridView.AllowUserToDeleteRows = false;
            this.dgvrDocDataIMPG.DataGridView.AllowUserToOrderColumns = false;
            this.dgvrDocDataIMPG.DataGridView.AllowUserToResizeRows = false;
            this.dgvrDocDataIMPG.DataGridView.AllowUserToSortColumn = false;
            this.dgvrDocDataIMPG.DataGridView.ApplicableFormId = ((short)(0));
            this.dgvrDocDataIMPG.DataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvrDocDataIMPG.DataGridView.AvailableStockColumnName = "";
            this.dgvrDocDataIMPG.DataGridView.BackgroundColor = System.Drawing.Color.White;
            this.dgvrDocDataIMPG.DataGridView.BatchDetailGrid = null;
            this.dgvrDocDataIMPG.DataGridView.BatchSelectionCriteriaObj = null;
            this.dgvrDocDataIMPG.DataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvrDocDataIMPG.DataGridView.CalculateDetailsTaxStructure = false;
            this.dgvrDocDataIMPG.DataGridView.CarryForwardProvisionalExpense = true;
            this.dgvrDocDataIMPG.DataGridView.ClickOnColumnHeader = false;
            this.dgvrDocDataIMPG.DataGridView.CostGroupMasterIdForBatch = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.dgvrDocDataIMPG.DataGridView.Criteria = "";
            this.dgvrDocDataIMPG.DataGridView.CurrentlySelectedItem = null;
            this.dgvrDocDataIMPG.DataGridView.Dock = DockStyle.Fill;
            this.dgvrDocDataIMPG.DataGridView.GetSelectedCostCenterDataInBatch = false;
            this.dgvrDocDataIMPG.DataGridView.GridSchemaDetails = null;
            this.dgvrDocDataIMPG.DataGridView.GridType = VellaNo.Global.GlobalRepository.GridNames.txnInvoices;
            this.dgvrDocDataIMPG.DataGridView.HaveBatchDetailsTable = true;
            this.dgvrDocDataIMPG.DataGridView.ImportFilePath = "";
            this.dgvrDocDataIMPG.DataGridView.IsLastRow = false;
            this.dgvrDocDataIMPG.DataGridView.IsSkipFormulaofExecution = false;
            this.dgvrDocDataIMPG.DataGridView.Location = new System.Drawing.Point(0, 0);
            this.dgvrDocDataIMPG.DataGridView.Margin = new System.Windows.Forms.Padding(0);
            this.dgvrDocDataIMPG.DataGridView.Name = "";
            this.dgvrDocDataIMPG.DataGridView.ParentGrid = null;
            this.dgvrDocDataIMPG.DataGridView.ParentGridNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgvrDocDataIMPG.DataGridView.ParentGridNames")));
            this.dgvrDocDataIMPG.DataGridView.PreviousDocumentDetailTableName = "";
            this.dgvrDocDataIMPG.DataGridView.SearchCondition = "";
            this.dgvrDocDataIMPG.DataGridView.SelectedBatchInViewMode = null;
            this.dgvrDocDataIMPG.DataGridView.SelectedBatchTableList = ((System.Collections.Hashtable)(resources.GetObject("dgvrDocDataIMPG.DataGridView.SelectedBatchTableList")));
            this.dgvrDocDataIMPG.DataGridView.ShowContextMenuStrip = false;
            this.dgvrDocDataIMPG.DataGridView.Size = new System.Drawing.Size(880, 280);
            this.dgvrDocDataIMPG.DataGridView.StockType = VellaNo.Presentation.Windows.Controls.CMDataGridView.TypeofStock.InwardStock;
            this.dgvrDocDataIMPG.DataGridView.SubParentGrid = null;
            this.dgvrDocDataIMPG.DataGridView.TabIndex = 0;
            this.dgvrDocDataIMPG.DataGridView.ValidateColumnName = "";
            this.dgvrDocDataIMPG.DataGridView.ValidateColumnTypeValue = VellaNo.Presentation.Windows.Controls.CMDataGridView.ValidateColumnType.LEDGER;
            this.dgvrDocDataIMPG.DataGridView.ValidateUnitOrAlternateUnitQuantity = true;
            this.dgvrDocDataIMPG.DataGridView.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvDocDataIMPG_DataGridView_CellBeginEdit);
            this.dgvrDocDataIMPG.DataGridView.Paint += new System.Windows.Forms.PaintEventHandler(this.dgvDocDataIMPG_DataGridView_Paint);
            this.dgvrDocDataIMPG.Dock = DockStyle.Fill;
            this.dgvrDocDataIMPG.FixedPanel = FixedPanel.Panel2;
            this.dgvrDocDataIMPG.GridTitleAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.dgvrDocDataIMPG.GridTitleBackColor = System.Drawing.Color.Transparent;
            this.dgvrDocDataIMPG.GridTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvrDocDataIMPG.GridTitlePadding = new System.Windows.Forms.Padding(0);
            this.dgvrDocDataIMPG.GridTitleText = "IMPG Invoice(s)";
            this.dgvrDocDataIMPG.HelpTextBackColor = System.Drawing.Color.Transparent;
            this.dgvrDocDataIMPG.HelpTextForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvrDocDataIMPG.HelpTextPanelVisible = false;
            this.dgvrDocDataIMPG.Location = new System.Drawing.Point(0, 0);
            this.dgvrDocDataIMPG.MinimumSize = new System.Drawing.Size(150, 50);
            this.dgvrDocDataIMPG.Name = "dgvrDocDataIMPG";
            this.dgvrDocDataIMPG.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.dgvrDocDataIMPG.Panel2.BackColor = System.Drawing.Color.Transparent;
            this.dgvrDocDataIMPG.Panel2Collapsed = true;
            this.dgvrDocDataIMPG.SelectedRecordCount = "";
            this.dgvrDocDataIMPG.SetSerachText = false;
            this.dgvrDocDataIMPG.Size = new System.Drawing.Size(884, 304);
            this.dgvrDocDataIMPG.SplitterDistance = 218;
            this.dgvrDocDataIMPG.TabIndex = 0;
            #endregion
            #region tbpgDocDataIMPGSEZ Control Settings
            // 
            // tbpgDocDataIMPGSEZ
            // 
            this.tbpgDocDataIMPGSEZ.Controls.Add(this.dgvrDocDataIMPGSEZ);
            this.tbpgDocDataIMPGSEZ.Location = new System.Drawing.Point(4, 19);
            this.tbpgDocDataIMPGSEZ.Name = "tbpgDocDataIMPGSEZ";
            this.tbpgDocDataIMPGSEZ.Size = new System.Drawing.Size(884, 304);
            this.tbpgDocDataIMPGSEZ.TabIndex = 5;
            this.tbpgDocDataIMPGSEZ.Text = "IMPGSEZ";
            this.tbpgDocDataIMPGSEZ.UseVisualStyleBackColor = true;
            #endregion
            #region dgvrDocDataIMPGSEZ Property Settings
            // 
            // dgvrDocDataIMPGSEZ
            // 
            this.dgvrDocDataIMPGSEZ.BarCodeSearch = false;
            this.dgvrDocDataIMPGSEZ.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dgvrDocDataIMPGSEZ.DataGridView.AllowIssueItemWithZero = true;
            this.dgvrDocDataIMPGSEZ.DataGridView.AllowPelnovelStyleReadOnly = false;
            this.dgvrDocDataIMPGSEZ.DataGridView.AllowUserToAddRows = false;
            this.dgvrDocDataIMPGSEZ.DataGridView.AllowUserToDeleteRows = false;
            this.dgvrDocDataIMPGSEZ.DataGridView.AllowUserToOrderColumns = false;
            this.dgvrDocDataIMPGSEZ.DataGridView.AllowUserToResizeRows = false;
            this.dgvrDocDataIMPGSEZ.DataGridView.AllowUserToSortColumn = false;
            this.dgvrDocDataIMPGSEZ.DataGridView.ApplicableFormId = ((short)(0));
            this.dgvrDocDataIMPGSEZ.DataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvrDocDataIMPGSEZ.DataGridView.AvailableStockColumnName = "";
            this.dgvrDocDataIMPGSEZ.DataGridView.BackgroundColor = System.Drawing.Color.White;
            this.dgvrDocDataIMPGSEZ.DataGridView.BatchDetailGrid = null;
            this.dgvrDocDataIMPGSEZ.DataGridView.BatchSelectionCriteriaObj = null;
            this.dgvrDocDataIMPGSEZ.DataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvrDocDataIMPGSEZ.DataGridView.CalculateDetailsTaxStructure = false;
            this.dgvrDocDataIMPGSEZ.DataGridView.CarryForwardProvisionalExpense = true;
            this.dgvrDocDataIMPGSEZ.DataGridView.ClickOnColumnHeader = false;
            this.dgvrDocDataIMPGSEZ.DataGridView.CostGroupMasterIdForBatch = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.dgvrDocDataIMPGSEZ.DataGridView.Criteria = "";
            this.dgvrDocDataIMPGSEZ.DataGridView.CurrentlySelectedItem = null;
            this.dgvrDocDataIMPGSEZ.DataGridView.Dock = DockStyle.Fill;
            this.dgvrDocDataIMPGSEZ.DataGridView.GetSelectedCostCenterDataInBatch = false;
            this.dgvrDocDataIMPGSEZ.DataGridView.GridSchemaDetails = null;
            this.dgvrDocDataIMPGSEZ.DataGridView.GridType = VellaNo.Global.GlobalRepository.GridNames.txnInvoices;
            this.dgvrDocDataIMPGSEZ.DataGridView.HaveBatchDetailsTable = true;
            this.dgvrDocDataIMPGSEZ.DataGridView.ImportFilePath = "";
            this.dgvrDocDataIMPGSEZ.DataGridView.IsLastRow = false;
            this.dgvrDocDataIMPGSEZ.DataGridView.IsSkipFormulaofExecution = false;
            this.dgvrDocDataIMPGSEZ.DataGridView.Location = new System.Drawing.Point(0, 0);
            this.dgvrDocDataIMPGSEZ.DataGridView.Margin = new System.Windows.Forms.Padding(0);
            this.dgvrDocDataIMPGSEZ.DataGridView.Name = "";
            this.dgvrDocDataIMPGSEZ.DataGridView.ParentGrid = null;
            this.dgvrDocDataIMPGSEZ.DataGridView.ParentGridNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgvrDocDataIMPGSEZ.DataGridView.ParentGridNames")));
            this.dgvrDocDataIMPGSEZ.DataGridView.PreviousDocumentDetailTableName = "";
            this.dgvrDocDataIMPGSEZ.DataGridView.SearchCondition = "";
            this.dgvrDocDataIMPGSEZ.DataGridView.SelectedBatchInViewMode = null;
            this.dgvrDocDataIMPGSEZ.DataGridView.SelectedBatchTableList = ((System.Collections.Hashtable)(resources.GetObject("dgvrDocDataIMPGSEZ.DataGridView.SelectedBatchTableList")));
            this.dgvrDocDataIMPGSEZ.DataGridView.ShowContextMenuStrip = false;
            this.dgvrDocDataIMPGSEZ.DataGridView.Size = new System.Drawing.Size(880, 280);
            this.dgvrDocDataIMPGSEZ.DataGridView.StockType = VellaNo.Presentation.Windows.Controls.CMDataGridView.TypeofStock.InwardStock;
            this.dgvrDocDataIMPGSEZ.DataGridView.SubParentGrid = null;
            this.dgvrDocDataIMPGSEZ.DataGridView.TabIndex = 0;
            this.dgvrDocDataIMPGSEZ.DataGridView.ValidateColumnName = "";
            this.dgvrDocDataIMPGSEZ.DataGridView.ValidateColumnTypeValue = VellaNo.Presentation.Windows.Controls.CMDataGridView.ValidateColumnType.LEDGER;
            this.dgvrDocDataIMPGSEZ.DataGridView.ValidateUnitOrAlternateUnitQuantity = true;
            this.dgvrDocDataIMPGSEZ.DataGridView.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvDocDataIMPGSEZ_DataGridView_CellBeginEdit);
            this.dgvrDocDataIMPGSEZ.DataGridView.Paint += new System.Windows.Forms.PaintEventHandler(this.dgvDocDataIMPGSEZ_DataGridView_Paint);
            this.dgvrDocDataIMPGSEZ.Dock = DockStyle.Fill;
            this.dgvrDocDataIMPGSEZ.FixedPanel = FixedPanel.Panel2;
            this.dgvrDocDataIMPGSEZ.GridTitleAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.dgvrDocDataIMPGSEZ.GridTitleBackColor = System.Drawing.Color.Transparent;
            this.dgvrDocDataIMPGSEZ.GridTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvrDocDataIMPGSEZ.GridTitlePadding = new System.Windows.Forms.Padding(0);
            this.dgvrDocDataIMPGSEZ.GridTitleText = "IMPGSEZ Invoice(s)";
            this.dgvrDocDataIMPGSEZ.HelpTextBackColor = System.Drawing.Color.Transparent;
            this.dgvrDocDataIMPGSEZ.HelpTextForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvrDocDataIMPGSEZ.HelpTextPanelVisible = false;
            this.dgvrDocDataIMPGSEZ.Location = new System.Drawing.Point(0, 0);
            this.dgvrDocDataIMPGSEZ.MinimumSize = new System.Drawing.Size(150, 50);
            this.dgvrDocDataIMPGSEZ.Name = "dgvrDocDataIMPGSEZ";
            this.dgvrDocDataIMPGSEZ.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.dgvrDocDataIMPGSEZ.Panel2.BackColor = System.Drawing.Color.Transparent;
            this.dgvrDocDataIMPGSEZ.Panel2Collapsed = true;
            this.dgvrDocDataIMPGSEZ.SelectedRecordCount = "";
            this.dgvrDocDataIMPGSEZ.SetSerachText = false;
            this.dgvrDocDataIMPGSEZ.Size = new System.Drawing.Size(884, 304);
            this.dgvrDocDataIMPGSEZ.SplitterDistance = 218;
            this.dgvrDocDataIMPGSEZ.TabIndex = 0;
            #endregion
            #region tbpgDocDataITCREV Control Settings
            // 
            // tbpgDocDataITCREV
            // 
            this.tbpgDocDataITCREV.Controls.Add(this.dgvrDocDataITCREV);
            this.tbpgDocDataITCREV.Location = new System.Drawing.Point(4, 19);
            this.tbpgDocDataITCREV.Name = "tbpgDocDataITCREV";
            this.tbpgDocDataITCREV.Size = new System.Drawing.Size(884, 304);
            this.tbpgDocDataITCREV.TabIndex = 6;
            this.tbpgDocDataITCREV.Text = "ITCREV";
            this.tbpgDocDataITCREV.UseVisualStyleBackColor = true;
            #endregion
            #region dgvrDocDataITCREV Property Settings
            // 
            // dgvrDocDataITCREV
            // 
            this.dgvrDocDataITCREV.BarCodeSearch = false;
            this.dgvrDocDataITCREV.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dgvrDocDataITCREV.DataGridView.AllowIssueItemWithZero = true;
            this.dgvrDocDataITCREV.DataGridView.AllowPelnovelStyleReadOnly = false;
            this.dgvrDocDataITCREV.DataGridView.AllowUserToAddRows = false;
            this.dgvrDocDataITCREV.DataGridView.AllowUserToDeleteRows = false;
            this.dgvrDocDataITCREV.DataGridView.AllowUserToOrderColumns = false;
            this.dgvrDocDataITCREV.DataGridView.AllowUserToResizeRows = false;
            this.dgvrDocDataITCREV.DataGridView.AllowUserToSortColumn = false;
            this.dgvrDocDataITCREV.DataGridView.ApplicableFormId = ((short)(0));
            this.dgvrDocDataITCREV.DataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvrDocDataITCREV.DataGridView.AvailableStockColumnName = "";
            this.dgvrDocDataITCREV.DataGridView.BackgroundColor = System.Drawing.Color.White;
            this.dgvrDocDataITCREV.DataGridView.BatchDetailGrid = null;
            this.dgvrDocDataITCREV.DataGridView.BatchSelectionCriteriaObj = null;
            this.dgvrDocDataITCREV.DataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvrDocDataITCREV.DataGridView.CalculateDetailsTaxStructure = false;
            this.dgvrDocDataITCREV.DataGridView.CarryForwardProvisionalExpense = true;
            this.dgvrDocDataITCREV.DataGridView.ClickOnColumnHeader = false;
            this.dgvrDocDataITCREV.DataGridView.CostGroupMasterIdForBatch = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.dgvrDocDataITCREV.DataGridView.Criteria = "";
            this.dgvrDocDataITCREV.DataGridView.CurrentlySelectedItem = null;
            this.dgvrDocDataITCREV.DataGridView.Dock = DockStyle.Fill;
            this.dgvrDocDataITCREV.DataGridView.GetSelectedCostCenterDataInBatch = false;
            this.dgvrDocDataITCREV.DataGridView.GridSchemaDetails = null;
            this.dgvrDocDataITCREV.DataGridView.GridType = VellaNo.Global.GlobalRepository.GridNames.txnInvoices;
            this.dgvrDocDataITCREV.DataGridView.HaveBatchDetailsTable = true;
            this.dgvrDocDataITCREV.DataGridView.ImportFilePath = "";
            this.dgvrDocDataITCREV.DataGridView.IsLastRow = false;
            this.dgvrDocDataITCREV.DataGridView.IsSkipFormulaofExecution = false;
            this.dgvrDocDataITCREV.DataGridView.Location = new System.Drawing.Point(0, 0);
            this.dgvrDocDataITCREV.DataGridView.Margin = new System.Windows.Forms.Padding(0);
            this.dgvrDocDataITCREV.DataGridView.Name = "";
            this.dgvrDocDataITCREV.DataGridView.ParentGrid = null;
            this.dgvrDocDataITCREV.DataGridView.ParentGridNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgvrDocDataITCREV.DataGridView.ParentGridNames")));
            this.dgvrDocDataITCREV.DataGridView.PreviousDocumentDetailTableName = "";
            this.dgvrDocDataITCREV.DataGridView.SearchCondition = "";
            this.dgvrDocDataITCREV.DataGridView.SelectedBatchInViewMode = null;
            this.dgvrDocDataITCREV.DataGridView.SelectedBatchTableList = ((System.Collections.Hashtable)(resources.GetObject("dgvrDocDataITCREV.DataGridView.SelectedBatchTableList")));
            this.dgvrDocDataITCREV.DataGridView.ShowContextMenuStrip = false;
            this.dgvrDocDataITCREV.DataGridView.Size = new System.Drawing.Size(880, 280);
            this.dgvrDocDataITCREV.DataGridView.StockType = VellaNo.Presentation.Windows.Controls.CMDataGridView.TypeofStock.InwardStock;
            this.dgvrDocDataITCREV.DataGridView.SubParentGrid = null;
            this.dgvrDocDataITCREV.DataGridView.TabIndex = 0;
            this.dgvrDocDataITCREV.DataGridView.ValidateColumnName = "";
            this.dgvrDocDataITCREV.DataGridView.ValidateColumnTypeValue = VellaNo.Presentation.Windows.Controls.CMDataGridView.ValidateColumnType.LEDGER;
            this.dgvrDocDataITCREV.DataGridView.ValidateUnitOrAlternateUnitQuantity = true;
            this.dgvrDocDataITCREV.DataGridView.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvDocDataITCREV_DataGridView_CellBeginEdit);
            this.dgvrDocDataITCREV.DataGridView.Paint += new System.Windows.Forms.PaintEventHandler(this.dgvDocDataITCREV_DataGridView_Paint);
            this.dgvrDocDataITCREV.Dock = DockStyle.Fill;
            this.dgvrDocDataITCREV.FixedPanel = FixedPanel.Panel2;
            this.dgvrDocDataITCREV.GridTitleAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.dgvrDocDataITCREV.GridTitleBackColor = System.Drawing.Color.Transparent;
            this.dgvrDocDataITCREV.GridTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvrDocDataITCREV.GridTitlePadding = new System.Windows.Forms.Padding(0);
            this.dgvrDocDataITCREV.GridTitleText = "ITCREV Invoice(s)";
            this.dgvrDocDataITCREV.HelpTextBackColor = System.Drawing.Color.Transparent;
            this.dgvrDocDataITCREV.HelpTextForeColor = System.Drawing.SystemColors.ControlText;
            this.dgvrDocDataITCREV.HelpTextPanelVisible = false;
            this.dgvrDocDataITCREV.Location = new System.Drawing.Point(0, 0);
            this.dgvrDocDataITCREV.MinimumSize = new System.Drawing.Size(150, 50);
            this.dgvrDocDataITCREV.Name = "dgvrDocDataITCREV";
            this.dgvrDocDataITCREV.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.dgvrDocDataITCREV.Panel2.BackColor = System.Drawing.Color.Transparent;
            this.dgvrDocDataITCREV.Panel2Collapsed = true;
            this.dgvrDocDataITCREV.SelectedRecordCount = "";
            this.dgvrDocDataITCREV.SetSerachText = false;
            this.dgvrDocDataITCREV.Size = new System.Drawing.Size(884, 304);
            this.dgvrDocDataITCREV.SplitterDistance = 218;
            this.dgvrDocDataITCREV.TabIndex = 0;
            #endregion
            #region tbpgSuplierData Control Settings
            // 
            // tbpgSuplierData
            // 
            this.tbpgSuplierData.Controls.Add(this.dgvrSupplierData);
            this.tbpgSuplierData.Location = new System.Drawing.Point(4, 19);
            this.tbpgSuplierData.Name = "tbpgSuplierData";
            this.tbpgSuplierData.Size = new System.Drawing.Size(884, 304);
            this.tbpgSuplierData.TabIndex = 2;
            this.tbpgSuplierData.Text = "Supplier Data";
            this.tbpgSuplierData.UseVisualStyleBackColor = true;
            #endregion
            #region dgvrSupplierData Property Settings
            // 
            // dgvrSupplierData
            // 
            this.dgvrSupplierData.BarCodeSearch = false;
            this.dgvrSupplierData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dgvrSupplierData.DataGridView.AllowIssueItemWithZero = true;
            this.dgvrSupplierData.DataGridView.AllowPelnovelStyleReadOnly = false;
            this.dgvrSupplierData.DataGridView.AllowUserToAddRows = false;
            this.dgvrSupplierData.DataGridView.AllowUserToDeleteRows = false;
            this.dgvrSupplierData.DataGridView.AllowUserToOrderColumns = false;
            this.dgvrSupplierData.DataGridView.AllowUserToResizeRows = false;
            this.dgvrSupplierData.DataGridView.AllowUserToSortColumn = false;
            this.dgvrSupplierData.DataGridView.ApplicableFormId = ((short)(0));
            this.dgvrSupplierData.DataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvrSupplierData.DataGridView.AvailableStockColumnName = "";
            this.dgvrSupplierData.DataGridView.BackgroundColor = System.Drawing.Color.White;
            this.dgvrSupplierData.DataGridView.BatchDetailGrid = null;
            this.dgvrSupplierData.DataGridView.BatchSelectionCriteriaObj = null;
            this.dgvrSupplierData.DataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvrSupplierData.DataGridView.CalculateDetailsTaxStructure = false;
            this.dgvrSupplierData.DataGridView.CarryForwardProvisionalExpense = true;
            this.dgvrSupplierData.DataGridView.ClickOnColumnHeader = false;
            this.dgvrSupplierData.DataGridView.CostGroupMasterIdForBatch = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.dgvrSupplierData.DataGridView.Criteria = "";
            this.dgvrSupplierData.DataGridView.CurrentlySelectedItem = null;
            this.dgvrSupplierData.DataGridView.Dock = DockStyle.Fill;
            this.dgvrSupplierData.DataGridView.GetSelectedCostCenterDataInBatch = false;
            this.dgvrSupplierData.DataGridView.GridSchemaDetails = null;
            this.dgvrSupplierData.DataGridView.GridType = VellaNo.Global.GlobalRepository.GridNames.txnInvoices;
            this.dgvrSupplierData.DataGridView.HaveBatchDetailsTable = true;
            this.dgvrSupplierData.DataGridView.ImportFilePath = "";
            this.dgvrSupplierData.DataGridView.IsLastRow = false;
            this.dgvrSupplierData.DataGridView.IsSkipFormulaofExecution = false;
            this.dgvrSupplierData.DataGridView.Location = new System.Drawing.Point(0, 0);
            this.dgvrSupplierData.DataGridView.Margin = new System.Windows.Forms.Padding(0);
            this.dgvrSupplierData.DataGridView.Name = "";
            this.dgvrSupplierData.DataGridView.ParentGrid = null;
            this.dgvrSupplierData.DataGridView.ParentGridNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgvrSupplierData.DataGridView.ParentGridNames")));
            this.dgvrSupplierData.DataGridView.PreviousDocumentDetailTableName = "";
            this.dgvrSupplierData.DataGridView.SearchCondition = "";
            this.dgvrSupplierData.DataGridView.SelectedBatchInViewMode = null;
            this.dgvrSupplierData.DataGridView.SelectedBatchTableList = ((System.Collections.Hashtable)(resources.GetObject("dgvrSupplierData.DataGridView.SelectedBatchTableList")));
            this.dgvrSupplierData.DataGridView.ShowContextMenuStrip = false;
            this.dgvrSupplierData.DataGridView.Size = new System.Drawing.Size(880, 280);
            this.dgvrSupplierData.DataGridView.StockType = VellaNo.Presentation.Windows.Controls.CMDataGridView.TypeofStock.InwardStock;
            this.dgvrSupplierData.DataGridView.SubParentGrid = null;
            this.dgvrSupplierData.DataGridView.TabIndex = 0;
            this.dgvrSupplierData.DataGridView.ValidateColumnName = "";
            #endregion
        }
        #endregion InitializeComponent
    }
}
