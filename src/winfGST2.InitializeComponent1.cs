namespace VellaNo.Presentation.Windows.GSTIndia
{
    public sealed partial class winfGST2
    {
        /// <summary>
        /// The first slice of the generated method: creates the controls, begins their initialisation and layout,
        /// sets what Parts 2-4 do not (the form's tab control and bottom buttons, the GSTR-2A header, grid and footer,
        /// the GSTR-2B header's company, branch and period boxes), wires the handlers they leave unwired, then runs
        /// Parts 2, 3 and 4; Part 4 ends the initialisation and layout.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblGSTR2BCompany = new System.Windows.Forms.Label();
            this.lblGSTR2BBranch = new System.Windows.Forms.Label();
            this.lblyear = new System.Windows.Forms.Label();
            this.nudYear = new VellaNo.Presentation.Windows.Controls.CMNumericUpDown();
            this.lblmonth = new System.Windows.Forms.Label();
            this.cboMonth = new VellaNo.Presentation.Windows.Controls.CMComboBox();
            this.txtGSTR2BCompany = new VellaNo.Presentation.Windows.Controls.CMTextBox();
            this.txtGSTR2BBranch = new VellaNo.Presentation.Windows.Controls.CMTextBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.btnclose = new VellaNo.Presentation.Windows.Controls.CMButton();
            this.btnrefresh = new VellaNo.Presentation.Windows.Controls.CMButton();
            this.tcGSTR2B = new VellaNo.Presentation.Windows.Controls.CMTabControl();
            this.tbpgDocDataIMPG = new System.Windows.Forms.TabPage();
            this.btnGSTR2BGetData = new VellaNo.Presentation.Windows.Controls.CMButton();
            this.tbpgDocDataISD = new System.Windows.Forms.TabPage();
            this.tbpgSuplierData = new System.Windows.Forms.TabPage();
            this.tbpgDocDataB2B = new System.Windows.Forms.TabPage();
            this.tbpgDocDataCDNR = new System.Windows.Forms.TabPage();
            this.tbpgDocDataIMPGSEZ = new System.Windows.Forms.TabPage();
            this.tbpgDocDataITCREV = new System.Windows.Forms.TabPage();
            this.btnGSTR2BSave = new VellaNo.Presentation.Windows.Controls.CMButton();
            this.tbpgSystemEntry = new System.Windows.Forms.TabPage();
            this.tbpgITCData = new System.Windows.Forms.TabPage();
            this.tcGSTR2 = new VellaNo.Presentation.Windows.Controls.CMTabControl();
            this.tbpdGSTR2A = new System.Windows.Forms.TabPage();
            this.tbpdGSTR2B = new System.Windows.Forms.TabPage();
            this.tblpnlGSTR2BHeader = new System.Windows.Forms.TableLayoutPanel();
            this.tblpnlGSTR2BFooter = new System.Windows.Forms.TableLayoutPanel();
            this.lblpnlGSTR2AHeader = new System.Windows.Forms.TableLayoutPanel();
            this.txtSupplier = new VellaNo.Presentation.Windows.Controls.CMTextBox();
            this.dtpFromDate = new VellaNo.Presentation.Windows.Controls.CMDateTimePicker();
            this.btnGSTR2AGetData = new VellaNo.Presentation.Windows.Controls.CMButton();
            this.pnlGSTR2AReportSection = new System.Windows.Forms.Panel();
            this.rbtnGSTR2AIMPGSEZ = new VellaNo.Presentation.Windows.Controls.CMRadioButton();
            this.rbtnGSTR2AIMPG = new VellaNo.Presentation.Windows.Controls.CMRadioButton();
            this.rbtnGSTR2ACDNA = new VellaNo.Presentation.Windows.Controls.CMRadioButton();
            this.rbtnGSTR2ACDN = new VellaNo.Presentation.Windows.Controls.CMRadioButton();
            this.rbtnGSTR2AB2BA = new VellaNo.Presentation.Windows.Controls.CMRadioButton();
            this.rbtnGSTR2AB2B = new VellaNo.Presentation.Windows.Controls.CMRadioButton();
            this.lblGSTR2ASection = new System.Windows.Forms.Label();
            this.chkSupplier = new VellaNo.Presentation.Windows.Controls.CMCheckBox();
            this.chkFromDate = new VellaNo.Presentation.Windows.Controls.CMCheckBox();
            this.cboSystemEntryFromMonth = new VellaNo.Presentation.Windows.Controls.CMComboBox();
            this.lblSystemEntryFromMonth = new System.Windows.Forms.Label();
            this.nudSystemEntryFromYear = new VellaNo.Presentation.Windows.Controls.CMNumericUpDown();
            this.lblSystemEntryFromYear = new System.Windows.Forms.Label();
            this.dgvrSystemEntry = new VellaNo.Presentation.Windows.Controls.CMDataGridViewReport();
            this.dgvrDocDataCDNR = new VellaNo.Presentation.Windows.Controls.CMDataGridViewReport();
            this.dgvrDocDataB2B = new VellaNo.Presentation.Windows.Controls.CMDataGridViewReport();
            this.dgvrDocDataISD = new VellaNo.Presentation.Windows.Controls.CMDataGridViewReport();
            this.dgvrDocDataIMPG = new VellaNo.Presentation.Windows.Controls.CMDataGridViewReport();
            this.dgvrDocDataIMPGSEZ = new VellaNo.Presentation.Windows.Controls.CMDataGridViewReport();
            this.dgvrDocDataITCREV = new VellaNo.Presentation.Windows.Controls.CMDataGridViewReport();
            this.dgvrSupplierData = new VellaNo.Presentation.Windows.Controls.CMDataGridViewReport();
            this.dgvrITCData = new VellaNo.Presentation.Windows.Controls.CMDataGridViewReport();
            this.dgvrGSTR2A = new VellaNo.Presentation.Windows.Controls.CMDataGridViewReport();
            this.lblGSTR2ABranch = new System.Windows.Forms.Label();
            this.txtGSTR2ABranch = new VellaNo.Presentation.Windows.Controls.CMTextBox();
            this.lblGSTR2ACompany = new System.Windows.Forms.Label();
            this.txtGSTR2ACompany = new VellaNo.Presentation.Windows.Controls.CMTextBox();
            this.nudGSTR2AFromYear = new VellaNo.Presentation.Windows.Controls.CMNumericUpDown();
            this.lblGSTR2AFromMonth = new System.Windows.Forms.Label();
            this.cboGSTR2AFromMonth = new VellaNo.Presentation.Windows.Controls.CMComboBox();
            this.lblGSTR2AFromYear = new System.Windows.Forms.Label();
            this.nudGSTR2AToYear = new VellaNo.Presentation.Windows.Controls.CMNumericUpDown();
            this.lblGSTR2AToYear = new System.Windows.Forms.Label();
            this.cboGSTR2AToMonth = new VellaNo.Presentation.Windows.Controls.CMComboBox();
            this.lblGSTR2AToMonth = new System.Windows.Forms.Label();
            this.tblpnlGSTR2AFooter = new System.Windows.Forms.TableLayoutPanel();
            this.btnGSTR2ASave = new VellaNo.Presentation.Windows.Controls.CMButton();
            this.lblNote = new System.Windows.Forms.Label();
            this.tbpgSavedData = new System.Windows.Forms.TabPage();
            this.dgvrSavedData = new VellaNo.Presentation.Windows.Controls.CMDataGridViewReport();
            this.btnExcelExport = new VellaNo.Presentation.Windows.Controls.CMButton();
            ((System.ComponentModel.ISupportInitialize)(this.pvdtGridCriteria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pvdtGridSchemaDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pvdtUserWiseControlRights)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errpErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSystemEntryFromYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGSTR2AFromYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGSTR2AToYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvrSystemEntry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvrSystemEntry.DataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvrDocDataCDNR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvrDocDataCDNR.DataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvrDocDataB2B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvrDocDataB2B.DataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvrDocDataISD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvrDocDataISD.DataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvrDocDataIMPG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvrDocDataIMPG.DataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvrDocDataIMPGSEZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvrDocDataIMPGSEZ.DataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvrDocDataITCREV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvrDocDataITCREV.DataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvrSupplierData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvrSupplierData.DataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvrITCData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvrITCData.DataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvrGSTR2A)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvrGSTR2A.DataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvrSavedData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvrSavedData.DataGridView)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.tcGSTR2.SuspendLayout();
            this.tbpdGSTR2A.SuspendLayout();
            this.dgvrGSTR2A.SuspendLayout();
            this.tblpnlGSTR2AFooter.SuspendLayout();
            this.lblpnlGSTR2AHeader.SuspendLayout();
            this.pnlGSTR2AReportSection.SuspendLayout();
            this.tbpdGSTR2B.SuspendLayout();
            this.tcGSTR2B.SuspendLayout();
            this.tbpgDocDataB2B.SuspendLayout();
            this.tbpgDocDataCDNR.SuspendLayout();
            this.tbpgDocDataISD.SuspendLayout();
            this.tbpgDocDataIMPG.SuspendLayout();
            this.tbpgDocDataIMPGSEZ.SuspendLayout();
            this.tbpgDocDataITCREV.SuspendLayout();
            this.tbpgSuplierData.SuspendLayout();
            this.tbpgITCData.SuspendLayout();
            this.tbpgSystemEntry.SuspendLayout();
            this.tbpgSavedData.SuspendLayout();
            this.dgvrSystemEntry.SuspendLayout();
            this.dgvrDocDataCDNR.SuspendLayout();
            this.dgvrDocDataB2B.SuspendLayout();
            this.dgvrDocDataISD.SuspendLayout();
            this.dgvrDocDataIMPG.SuspendLayout();
            this.dgvrDocDataIMPGSEZ.SuspendLayout();
            this.dgvrDocDataITCREV.SuspendLayout();
            this.dgvrSupplierData.SuspendLayout();
            this.dgvrITCData.SuspendLayout();
            this.dgvrSavedData.SuspendLayout();
            this.tblpnlGSTR2BFooter.SuspendLayout();
            this.tblpnlGSTR2BHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.btnExcelExport, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnrefresh, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnclose, 3, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 470);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(900, 30);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // btnExcelExport
            // 
            this.btnExcelExport.Location = new System.Drawing.Point(579, 3);
            this.btnExcelExport.Name = "btnExcelExport";
            this.btnExcelExport.Size = new System.Drawing.Size(100, 23);
            this.btnExcelExport.TabIndex = 0;
            this.btnExcelExport.Text = "E&xcel Export";
            this.btnExcelExport.UseVisualStyleBackColor = true;
            this.btnExcelExport.Click += new System.EventHandler(this.btnExcelExport_Click);
            // 
            // btnrefresh
            // 
            this.btnrefresh.Location = new System.Drawing.Point(740, 3);
            this.btnrefresh.Name = "btnrefresh";
            this.btnrefresh.Size = new System.Drawing.Size(75, 23);
            this.btnrefresh.TabIndex = 1;
            this.btnrefresh.Text = "&Refresh";
            this.btnrefresh.UseVisualStyleBackColor = true;
            this.btnrefresh.Click += new System.EventHandler(this.btnrefresh_Click);
            // 
            // btnclose
            // 
            this.btnclose.Location = new System.Drawing.Point(821, 3);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(75, 23);
            this.btnclose.TabIndex = 2;
            this.btnclose.Text = "&Close";
            this.btnclose.UseVisualStyleBackColor = true;
            this.btnclose.Click += new System.EventHandler(this.btncancel_Click);
            // 
            // tcGSTR2
            // 
            this.tcGSTR2.Controls.Add(this.tbpdGSTR2A);
            this.tcGSTR2.Controls.Add(this.tbpdGSTR2B);
            this.tcGSTR2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcGSTR2.ItemSize = new System.Drawing.Size(0, 15);
            this.tcGSTR2.Location = new System.Drawing.Point(0, 0);
            this.tcGSTR2.Margin = new System.Windows.Forms.Padding(0);
            this.tcGSTR2.Name = "tcGSTR2";
            this.tcGSTR2.SelectedIndex = 0;
            this.tcGSTR2.Size = new System.Drawing.Size(900, 470);
            this.tcGSTR2.TabIndex = 0;
            // 
            // tbpdGSTR2A
            // 
            this.tbpdGSTR2A.Controls.Add(this.dgvrGSTR2A);
            this.tbpdGSTR2A.Controls.Add(this.tblpnlGSTR2AFooter);
            this.tbpdGSTR2A.Controls.Add(this.lblpnlGSTR2AHeader);
            this.tbpdGSTR2A.Location = new System.Drawing.Point(4, 19);
            this.tbpdGSTR2A.Name = "tbpdGSTR2A";
            this.tbpdGSTR2A.Size = new System.Drawing.Size(892, 447);
            this.tbpdGSTR2A.TabIndex = 0;
            this.tbpdGSTR2A.Text = "GSTR2A";
            this.tbpdGSTR2A.UseVisualStyleBackColor = true;
            // 
            // lblpnlGSTR2AHeader
            // 
            this.lblpnlGSTR2AHeader.ColumnCount = 5;
            this.lblpnlGSTR2AHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.lblpnlGSTR2AHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 246F));
            this.lblpnlGSTR2AHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.lblpnlGSTR2AHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 285F));
            this.lblpnlGSTR2AHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.lblpnlGSTR2AHeader.Controls.Add(this.lblGSTR2ACompany, 0, 0);
            this.lblpnlGSTR2AHeader.Controls.Add(this.txtGSTR2ACompany, 1, 0);
            this.lblpnlGSTR2AHeader.Controls.Add(this.lblGSTR2ABranch, 2, 0);
            this.lblpnlGSTR2AHeader.Controls.Add(this.txtGSTR2ABranch, 3, 0);
            this.lblpnlGSTR2AHeader.Controls.Add(this.lblGSTR2AFromYear, 0, 1);
            this.lblpnlGSTR2AHeader.Controls.Add(this.nudGSTR2AFromYear, 1, 1);
            this.lblpnlGSTR2AHeader.Controls.Add(this.lblGSTR2AFromMonth, 2, 1);
            this.lblpnlGSTR2AHeader.Controls.Add(this.cboGSTR2AFromMonth, 3, 1);
            this.lblpnlGSTR2AHeader.Controls.Add(this.lblGSTR2AToYear, 0, 2);
            this.lblpnlGSTR2AHeader.Controls.Add(this.nudGSTR2AToYear, 1, 2);
            this.lblpnlGSTR2AHeader.Controls.Add(this.lblGSTR2AToMonth, 2, 2);
            this.lblpnlGSTR2AHeader.Controls.Add(this.cboGSTR2AToMonth, 3, 2);
            this.lblpnlGSTR2AHeader.Controls.Add(this.lblGSTR2ASection, 0, 3);
            this.lblpnlGSTR2AHeader.Controls.Add(this.pnlGSTR2AReportSection, 1, 3);
            this.lblpnlGSTR2AHeader.Controls.Add(this.chkSupplier, 0, 4);
            this.lblpnlGSTR2AHeader.Controls.Add(this.txtSupplier, 1, 4);
            this.lblpnlGSTR2AHeader.Controls.Add(this.chkFromDate, 2, 4);
            this.lblpnlGSTR2AHeader.Controls.Add(this.dtpFromDate, 3, 4);
            this.lblpnlGSTR2AHeader.Controls.Add(this.btnGSTR2AGetData, 4, 4);
            this.lblpnlGSTR2AHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblpnlGSTR2AHeader.Location = new System.Drawing.Point(0, 0);
            this.lblpnlGSTR2AHeader.Name = "lblpnlGSTR2AHeader";
            this.lblpnlGSTR2AHeader.RowCount = 5;
            this.lblpnlGSTR2AHeader.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.lblpnlGSTR2AHeader.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.lblpnlGSTR2AHeader.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.lblpnlGSTR2AHeader.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.lblpnlGSTR2AHeader.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.lblpnlGSTR2AHeader.Size = new System.Drawing.Size(892, 140);
            this.lblpnlGSTR2AHeader.TabIndex = 0;
            // 
            // lblGSTR2ACompany
            // 
            this.lblGSTR2ACompany.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGSTR2ACompany.AutoSize = true;
            this.lblGSTR2ACompany.Location = new System.Drawing.Point(3, 6);
            this.lblGSTR2ACompany.Name = "lblGSTR2ACompany";
            this.lblGSTR2ACompany.TabIndex = 0;
            this.lblGSTR2ACompany.Text = "&Company";
            // 
            // txtGSTR2ACompany
            // 
            this.txtGSTR2ACompany.BackColor = System.Drawing.Color.LightSkyBlue;
            this.txtGSTR2ACompany.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtGSTR2ACompany.Location = new System.Drawing.Point(76, 3);
            this.txtGSTR2ACompany.Name = "txtGSTR2ACompany";
            this.txtGSTR2ACompany.Search = new VellaNo.Presentation.Windows.Controls.CMSearch { CompulsorySelection = true, IsOpenSearch = true, SearchOnlyLastNode = true, Source = VellaNo.Presentation.Windows.Controls.PresentationRepository.SearchFor.Company };
            this.txtGSTR2ACompany.Size = new System.Drawing.Size(240, 20);
            // 
            // dgvrGSTR2A
            // 
            this.dgvrGSTR2A.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dgvrGSTR2A.DataGridView.AllowUserToAddRows = false;
            this.dgvrGSTR2A.DataGridView.AllowUserToDeleteRows = false;
            this.dgvrGSTR2A.DataGridView.AllowUserToResizeRows = false;
            this.dgvrGSTR2A.DataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvrGSTR2A.DataGridView.BackgroundColor = System.Drawing.Color.White;
            this.dgvrGSTR2A.DataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvrGSTR2A.DataGridView.Name = "";
            this.dgvrGSTR2A.DataGridView.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvrGSTR2A_DataGridView_CellBeginEdit);
            this.dgvrGSTR2A.DataGridView.Paint += new System.Windows.Forms.PaintEventHandler(this.dgvrGSTR2A_DataGridView_Paint);
            this.dgvrGSTR2A.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvrGSTR2A.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.dgvrGSTR2A.GridTitleText = "GSTR2A Document(s)";
            this.dgvrGSTR2A.Location = new System.Drawing.Point(0, 140);
            this.dgvrGSTR2A.MinimumSize = new System.Drawing.Size(150, 50);
            this.dgvrGSTR2A.Name = "dgvrGSTR2A";
            this.dgvrGSTR2A.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.dgvrGSTR2A.Panel2Collapsed = true;
            this.dgvrGSTR2A.Size = new System.Drawing.Size(892, 277);
            this.dgvrGSTR2A.TabIndex = 1;
            // 
            // tblpnlGSTR2AFooter
            // 
            this.tblpnlGSTR2AFooter.ColumnCount = 2;
            this.tblpnlGSTR2AFooter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tblpnlGSTR2AFooter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblpnlGSTR2AFooter.Controls.Add(this.btnGSTR2ASave, 0, 0);
            this.tblpnlGSTR2AFooter.Controls.Add(this.lblNote, 1, 0);
            this.tblpnlGSTR2AFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tblpnlGSTR2AFooter.Location = new System.Drawing.Point(0, 417);
            this.tblpnlGSTR2AFooter.Name = "tblpnlGSTR2AFooter";
            this.tblpnlGSTR2AFooter.RowCount = 1;
            this.tblpnlGSTR2AFooter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tblpnlGSTR2AFooter.Size = new System.Drawing.Size(892, 30);
            this.tblpnlGSTR2AFooter.TabIndex = 2;
            // 
            // btnGSTR2ASave
            // 
            this.btnGSTR2ASave.Location = new System.Drawing.Point(3, 3);
            this.btnGSTR2ASave.Name = "btnGSTR2ASave";
            this.btnGSTR2ASave.Size = new System.Drawing.Size(75, 23);
            this.btnGSTR2ASave.TabIndex = 0;
            this.btnGSTR2ASave.Text = "&Save";
            this.btnGSTR2ASave.UseVisualStyleBackColor = true;
            this.btnGSTR2ASave.Click += new System.EventHandler(this.btnGSTR2ASave_Click);
            // 
            // lblNote
            // 
            this.lblNote.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new System.Drawing.Point(84, 8);
            this.lblNote.Name = "lblNote";
            this.lblNote.TabIndex = 1;
            this.lblNote.Text = "Rows ticked Send Mail are mailed to their supplier on Save.";
            // 
            // lblGSTR2BCompany
            // 
            this.lblGSTR2BCompany.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGSTR2BCompany.AutoSize = true;
            this.lblGSTR2BCompany.Location = new System.Drawing.Point(3, 6);
            this.lblGSTR2BCompany.Name = "lblGSTR2BCompany";
            this.lblGSTR2BCompany.TabIndex = 0;
            this.lblGSTR2BCompany.Text = "&Company";
            // 
            // txtGSTR2BCompany
            // 
            this.txtGSTR2BCompany.BackColor = System.Drawing.Color.LightSkyBlue;
            this.txtGSTR2BCompany.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtGSTR2BCompany.Location = new System.Drawing.Point(76, 3);
            this.txtGSTR2BCompany.Name = "txtGSTR2BCompany";
            this.txtGSTR2BCompany.Search = new VellaNo.Presentation.Windows.Controls.CMSearch { CompulsorySelection = true, IsOpenSearch = true, SearchOnlyLastNode = true, Source = VellaNo.Presentation.Windows.Controls.PresentationRepository.SearchFor.Company };
            this.txtGSTR2BCompany.Size = new System.Drawing.Size(240, 20);
            this.txtGSTR2BCompany.TabIndex = 1;
            // 
            // lblGSTR2BBranch
            // 
            this.lblGSTR2BBranch.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGSTR2BBranch.AutoSize = true;
            this.lblGSTR2BBranch.Location = new System.Drawing.Point(322, 6);
            this.lblGSTR2BBranch.Name = "lblGSTR2BBranch";
            this.lblGSTR2BBranch.TabIndex = 2;
            this.lblGSTR2BBranch.Text = "&Branch";
            // 
            // txtGSTR2BBranch
            // 
            this.txtGSTR2BBranch.BackColor = System.Drawing.Color.LightSkyBlue;
            this.txtGSTR2BBranch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtGSTR2BBranch.Location = new System.Drawing.Point(391, 3);
            this.txtGSTR2BBranch.Name = "txtGSTR2BBranch";
            this.txtGSTR2BBranch.Search = new VellaNo.Presentation.Windows.Controls.CMSearch { CompulsorySelection = true, IsOpenSearch = true, SearchOnlyLastNode = true, Source = VellaNo.Presentation.Windows.Controls.PresentationRepository.SearchFor.Branch };
            this.txtGSTR2BBranch.Size = new System.Drawing.Size(240, 20);
            this.txtGSTR2BBranch.TabIndex = 3;
            // 
            // lblyear
            // 
            this.lblyear.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblyear.AutoSize = true;
            this.lblyear.Location = new System.Drawing.Point(3, 33);
            this.lblyear.Name = "lblyear";
            this.lblyear.TabIndex = 4;
            this.lblyear.Text = "&Year";
            // 
            // nudYear
            // 
            this.nudYear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudYear.GotoNextControlWithEnterKey = true;
            this.nudYear.Location = new System.Drawing.Point(76, 29);
            this.nudYear.Name = "nudYear";
            this.nudYear.Size = new System.Drawing.Size(240, 20);
            this.nudYear.TabIndex = 5;
            this.nudYear.Leave += new System.EventHandler(this.nudYear_Leave);
            // 
            // lblmonth
            // 
            this.lblmonth.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblmonth.AutoSize = true;
            this.lblmonth.Location = new System.Drawing.Point(322, 33);
            this.lblmonth.Name = "lblmonth";
            this.lblmonth.TabIndex = 6;
            this.lblmonth.Text = "&Month";
            // 
            // cboMonth
            // 
            this.cboMonth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMonth.GotoNextControlWithEnterKey = true;
            this.cboMonth.Items.AddRange(new object[] {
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
            this.cboMonth.Location = new System.Drawing.Point(391, 29);
            this.cboMonth.Name = "cboMonth";
            this.cboMonth.Size = new System.Drawing.Size(279, 21);
            this.cboMonth.TabIndex = 7;
            this.cboMonth.SelectedIndexChanged += new System.EventHandler(this.cboMonth_SelectedIndexChanged);
            // 
            // lblSystemEntryFromYear
            // 
            this.lblSystemEntryFromYear.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSystemEntryFromYear.AutoSize = true;
            this.lblSystemEntryFromYear.Location = new System.Drawing.Point(3, 60);
            this.lblSystemEntryFromYear.Name = "lblSystemEntryFromYear";
            this.lblSystemEntryFromYear.TabIndex = 8;
            this.lblSystemEntryFromYear.Text = "System Entry From Y&ear";
            // 
            // nudSystemEntryFromYear
            // 
            this.nudSystemEntryFromYear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudSystemEntryFromYear.GotoNextControlWithEnterKey = true;
            this.nudSystemEntryFromYear.Location = new System.Drawing.Point(76, 56);
            this.nudSystemEntryFromYear.Name = "nudSystemEntryFromYear";
            this.nudSystemEntryFromYear.Size = new System.Drawing.Size(240, 20);
            this.nudSystemEntryFromYear.TabIndex = 9;
            // 
            // lblSystemEntryFromMonth
            // 
            this.lblSystemEntryFromMonth.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSystemEntryFromMonth.AutoSize = true;
            this.lblSystemEntryFromMonth.Location = new System.Drawing.Point(322, 60);
            this.lblSystemEntryFromMonth.Name = "lblSystemEntryFromMonth";
            this.lblSystemEntryFromMonth.TabIndex = 10;
            this.lblSystemEntryFromMonth.Text = "System Entry From M&onth";
            // 
            // cboSystemEntryFromMonth
            // 
            this.cboSystemEntryFromMonth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboSystemEntryFromMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSystemEntryFromMonth.GotoNextControlWithEnterKey = true;
            this.cboSystemEntryFromMonth.Items.AddRange(new object[] {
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
            this.cboSystemEntryFromMonth.Location = new System.Drawing.Point(391, 56);
            this.cboSystemEntryFromMonth.Name = "cboSystemEntryFromMonth";
            this.cboSystemEntryFromMonth.Size = new System.Drawing.Size(279, 21);
            this.cboSystemEntryFromMonth.TabIndex = 11;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
        }
    }
}
