/*
 * Windows Forms screen that shows outward GST data in eleven pairs of header and detail grids, one
 * pair for each category, and saves one category at a time. The constructor defaults the period to
 * the previous month and builds every grid's columns from its DataTable field. It then attaches
 * VerifiedData settings to the B2B detail columns and hooks a DataBindingComplete handler on each
 * header grid. btngo_Click checks the company, branch and period, and stores the company id,
 * branch id and GST number in fields. It then calls Getdata and copies reference numbers, flags
 * and HSN quantities from detail tables up to their header tables. Each upload button passes its
 * own outward type to SaveData and refreshes the form when SaveData returns true.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Net.Http;
using System.Text;
using System.Windows.Forms;
using VellaNo.Business.Entitites;
using VellaNo.Business.Logic;
using VellaNo.Global;
using VellaNo.Presentation.Windows.Controls;
using VellaNo.Presentation.Windows.Resources;
using Newtonsoft.Json;

namespace VellaNo.Presentation.Windows.GSTIndia
{
    public partial class winfGST1 : tmpltBase
    {
        /// <summary>
        /// Builds the screen in a fixed order: period controls, grid columns, VerifiedData
        /// properties, event hooks, then the HSN setting. Every step runs inside one try block, so
        /// the first exception skips all later steps and goes to ErrorHandler.LogError with this
        /// form.
        /// </summary>
        public winfGST1(Int16 formId) : base(formId)
        {
            try
            {
                InitializeComponent();

                // The year range covers only the previous and current year. If the current year is
                // Y, the control accepts Y-1 and Y, which leaves room for the January default
                // below to pick Y-1.
                nudyear.Minimum = System.DateTime.Now.Year-1;
                nudyear.Maximum = System.DateTime.Now.Year;
                // The default period is the previous month. btngo_Click reads the month as
                // SelectedIndex + 1, so index i means month i+1. In January the last item and the
                // previous year are chosen. Otherwise the index is Month - 2: in March (3) the
                // index is 1, which btngo_Click reads as month 2.
                if (System.DateTime.Now.Month == 1)
                {
                    cbomonth.SelectedIndex = cbomonth.Items.Count - 1;
                    nudyear.Value = System.DateTime.Now.Year - 1;
                }
                else
                {
                    cbomonth.SelectedIndex = System.DateTime.Now.Month - 2;
                    nudyear.Value = System.DateTime.Now.Year;
                }
                // Each grid gets its columns from GenerateColumns, called with the DataTable field
                // by ref, the FormId and the grid's name. Users may reorder columns but cannot add
                // rows, delete rows or sort. The same five steps repeat for all twenty-two grids
                // below.
                dgvOutwardInvoicesB2B.DataGridView.GenerateColumns(ref this.dtGSTOutwardInvoiceb2b, this.FormId, GlobalRepository.GridNames.OutwardInvoiceB2BHeader);
                dgvOutwardInvoicesB2B.DataGridView.AllowUserToAddRows = false;
                dgvOutwardInvoicesB2B.DataGridView.AllowUserToDeleteRows = false;
                dgvOutwardInvoicesB2B.DataGridView.AllowUserToOrderColumns = true;
                dgvOutwardInvoicesB2B.DataGridView.AllowUserToSortColumn = false;

                // The VerifiedData loop further down looks up columns on
                // dtGSTOutwardInvoiceDetailsb2b by name. It depends on this table already having
                // its columns when it runs, so this call must stay ahead of that loop.
                dgvOutwardInvoicesDetails.DataGridView.GenerateColumns(ref this.dtGSTOutwardInvoiceDetailsb2b, this.FormId, GlobalRepository.GridNames.OutwardInvoiceB2BDetail);
                dgvOutwardInvoicesDetails.DataGridView.AllowUserToAddRows = false;
                dgvOutwardInvoicesDetails.DataGridView.AllowUserToDeleteRows = false;
                dgvOutwardInvoicesDetails.DataGridView.AllowUserToOrderColumns = true;
                dgvOutwardInvoicesDetails.DataGridView.AllowUserToSortColumn = false;

                dgvOutwardInvoiceB2Cl.DataGridView.GenerateColumns(ref this.dtGSTOutwardInvoiceb2cl, this.FormId, GlobalRepository.GridNames.OutwardInvoiceB2CLHeader);
                dgvOutwardInvoiceB2Cl.DataGridView.AllowUserToAddRows = false;
                dgvOutwardInvoiceB2Cl.DataGridView.AllowUserToDeleteRows = false;
                dgvOutwardInvoiceB2Cl.DataGridView.AllowUserToOrderColumns = true;
                dgvOutwardInvoiceB2Cl.DataGridView.AllowUserToSortColumn = false;

                dgvOutwardInvoiceB2CLDetails.DataGridView.GenerateColumns(ref this.dtGSTOutwardInvoiceDetailsb2cl, this.FormId, GlobalRepository.GridNames.OutwardInvoiceB2CLDetails);
                dgvOutwardInvoiceB2CLDetails.DataGridView.AllowUserToAddRows = false;
                dgvOutwardInvoiceB2CLDetails.DataGridView.AllowUserToDeleteRows = false;
                dgvOutwardInvoiceB2CLDetails.DataGridView.AllowUserToOrderColumns = true;
                dgvOutwardInvoiceB2CLDetails.DataGridView.AllowUserToSortColumn = false;

                // The B2CS header and detail grids use the names dgvOutwardInvoiceB2SC and
                // dgvOuntwardInvoiceB2SCDetails. The header grid gets its own DataBindingComplete
                // handler further down.
                dgvOutwardInvoiceB2SC.DataGridView.GenerateColumns(ref this.dtGSTOutwardInvoiceb2CS, this.FormId, GlobalRepository.GridNames.OutwardInvoiceB2CSHeader);
                dgvOutwardInvoiceB2SC.DataGridView.AllowUserToAddRows = false;
                dgvOutwardInvoiceB2SC.DataGridView.AllowUserToDeleteRows = false;
                dgvOutwardInvoiceB2SC.DataGridView.AllowUserToOrderColumns = true;
                dgvOutwardInvoiceB2SC.DataGridView.AllowUserToSortColumn = false;

                dgvOuntwardInvoiceB2SCDetails.DataGridView.GenerateColumns(ref this.dtGSTOutwardInvoiceDetailsb2CS, this.FormId, GlobalRepository.GridNames.OutwardInvoiceB2CSDetails);
                dgvOuntwardInvoiceB2SCDetails.DataGridView.AllowUserToAddRows = false;
                dgvOuntwardInvoiceB2SCDetails.DataGridView.AllowUserToDeleteRows = false;
                dgvOuntwardInvoiceB2SCDetails.DataGridView.AllowUserToOrderColumns = true;
                dgvOuntwardInvoiceB2SCDetails.DataGridView.AllowUserToSortColumn = false;

                dgvExportInvoice.DataGridView.GenerateColumns(ref this.dtExportInvoice, this.FormId, GlobalRepository.GridNames.ExportInvoiceHeader);
                dgvExportInvoice.DataGridView.AllowUserToAddRows = false;
                dgvExportInvoice.DataGridView.AllowUserToDeleteRows = false;
                dgvExportInvoice.DataGridView.AllowUserToOrderColumns = true;
                dgvExportInvoice.DataGridView.AllowUserToSortColumn = false;

                dgvExportInvoiceDetails.DataGridView.GenerateColumns(ref this.dtExportInvoiceDetails, this.FormId, GlobalRepository.GridNames.ExportInvoiceDetails);
                dgvExportInvoiceDetails.DataGridView.AllowUserToAddRows = false;
                dgvExportInvoiceDetails.DataGridView.AllowUserToDeleteRows = false;
                dgvExportInvoiceDetails.DataGridView.AllowUserToOrderColumns = true;
                dgvExportInvoiceDetails.DataGridView.AllowUserToSortColumn = false;

                // btngo_Click later passes the advance tax header and detail tables built here as
                // a pair to SetGSTNRefNoFromDtlToHeaderGrid and
                // SetOperationalFlagFromDtlToHeaderGrid.
                dgvOutwardAdvanceTax.DataGridView.GenerateColumns(ref this.dtGSTOutwardAdvanceTax, this.FormId, GlobalRepository.GridNames.OutwardAdvanceTaxHeder);
                dgvOutwardAdvanceTax.DataGridView.AllowUserToAddRows = false;
                dgvOutwardAdvanceTax.DataGridView.AllowUserToDeleteRows = false;
                dgvOutwardAdvanceTax.DataGridView.AllowUserToOrderColumns = true;
                dgvOutwardAdvanceTax.DataGridView.AllowUserToSortColumn = false;

                dgvOutwardAdvanceTaxDetails.DataGridView.GenerateColumns(ref this.dtGSTOutwardAdvanceTaxDetails, this.FormId, GlobalRepository.GridNames.OutwardAdvanceTaxDetails);
                dgvOutwardAdvanceTaxDetails.DataGridView.AllowUserToAddRows = false;
                dgvOutwardAdvanceTaxDetails.DataGridView.AllowUserToDeleteRows = false;
                dgvOutwardAdvanceTaxDetails.DataGridView.AllowUserToOrderColumns = true;
                dgvOutwardAdvanceTaxDetails.DataGridView.AllowUserToSortColumn = false;

                // The adjusted advance tax detail table is paired with the header table set up
                // next, for the same copy steps in btngo_Click.
                dgvOutwardwardInvoiceAdvanceTaxAdjustedDeatils.DataGridView.GenerateColumns(ref this.dtGSTOutwardInvoiceAdvanceTaxAdjustedDetails, this.FormId, GlobalRepository.GridNames.OutwardInvoiceAdvanceTaxAdjustedDetails);
                dgvOutwardwardInvoiceAdvanceTaxAdjustedDeatils.DataGridView.AllowUserToAddRows = false;
                dgvOutwardwardInvoiceAdvanceTaxAdjustedDeatils.DataGridView.AllowUserToDeleteRows = false;
                dgvOutwardwardInvoiceAdvanceTaxAdjustedDeatils.DataGridView.AllowUserToOrderColumns = true;
                dgvOutwardwardInvoiceAdvanceTaxAdjustedDeatils.DataGridView.AllowUserToSortColumn = false;

                dgvOutwardwardInvoiceAdvanceTaxAdjusted.DataGridView.GenerateColumns(ref this.dtGSTOutwardInvoiceAdvanceTaxAdjusted, this.FormId, GlobalRepository.GridNames.OutwardInvoiceAdvanceTaxAdjusted);
                dgvOutwardwardInvoiceAdvanceTaxAdjusted.DataGridView.AllowUserToAddRows = false;
                dgvOutwardwardInvoiceAdvanceTaxAdjusted.DataGridView.AllowUserToDeleteRows = false;
                dgvOutwardwardInvoiceAdvanceTaxAdjusted.DataGridView.AllowUserToOrderColumns = true;
                dgvOutwardwardInvoiceAdvanceTaxAdjusted.DataGridView.AllowUserToSortColumn = false;

                // btngo_Click gives the HSN summary pair the same reference and flag copies as the
                // advance tax pairs. It also calls SetSumOfUploadedQtyFromDtlToHeaderGrid on this
                // pair and on no other.
                dgvOutwardHsnHeader.DataGridView.GenerateColumns(ref this.dtGSTOutwardInvoiceHSNSummary, this.FormId, GlobalRepository.GridNames.OutwardHSNSummary);
                dgvOutwardHsnHeader.DataGridView.AllowUserToAddRows = false;
                dgvOutwardHsnHeader.DataGridView.AllowUserToDeleteRows = false;
                dgvOutwardHsnHeader.DataGridView.AllowUserToOrderColumns = true;
                dgvOutwardHsnHeader.DataGridView.AllowUserToSortColumn = false;

                dgvOutwardHSNDetails.DataGridView.GenerateColumns(ref this.dtGSTOutwardInvoiceHSNSummaryDetails, this.FormId, GlobalRepository.GridNames.OutwardInvoiceHSNDetails);
                dgvOutwardHSNDetails.DataGridView.AllowUserToAddRows = false;
                dgvOutwardHSNDetails.DataGridView.AllowUserToDeleteRows = false;
                dgvOutwardHSNDetails.DataGridView.AllowUserToOrderColumns = true;
                dgvOutwardHSNDetails.DataGridView.AllowUserToSortColumn = false;

                // The registered and unregistered credit note grids each follow the same header
                // and detail pattern. Neither pair gets any detail-to-header copy in btngo_Click.
                dgvOutwarInvoiceCreditNRegistered.DataGridView.GenerateColumns(ref this.dtGSTOutwardInvoiceCreditNoteRegistered, this.FormId, GlobalRepository.GridNames.OutwardInvoiceCreditNoteRegistered);
                dgvOutwarInvoiceCreditNRegistered.DataGridView.AllowUserToAddRows = false;
                dgvOutwarInvoiceCreditNRegistered.DataGridView.AllowUserToDeleteRows = false;
                dgvOutwarInvoiceCreditNRegistered.DataGridView.AllowUserToOrderColumns = true;
                dgvOutwarInvoiceCreditNRegistered.DataGridView.AllowUserToSortColumn = false;

                dgvCreditNRegisteredDetails.DataGridView.GenerateColumns(ref this.dtGSTOutwardInvoiceCreditNoteRegisteredDetails, this.FormId, GlobalRepository.GridNames.OutwardInvoiceCreditNoteRegisteredDetails);
                dgvCreditNRegisteredDetails.DataGridView.AllowUserToAddRows = false;
                dgvCreditNRegisteredDetails.DataGridView.AllowUserToDeleteRows = false;
                dgvCreditNRegisteredDetails.DataGridView.AllowUserToOrderColumns = true;
                dgvCreditNRegisteredDetails.DataGridView.AllowUserToSortColumn = false;

                dgvCreditNoteUnRegistered.DataGridView.GenerateColumns(ref this.dtGSTOutwardInvoiceCreditNoteUnRegistered, this.FormId, GlobalRepository.GridNames.OutwardInvoiceCreditNoteUnRegistered);
                dgvCreditNoteUnRegistered.DataGridView.AllowUserToAddRows = false;
                dgvCreditNoteUnRegistered.DataGridView.AllowUserToDeleteRows = false;
                dgvCreditNoteUnRegistered.DataGridView.AllowUserToOrderColumns = true;
                dgvCreditNoteUnRegistered.DataGridView.AllowUserToSortColumn = false;

                dgvCreditNoteUnRegisteredDetails.DataGridView.GenerateColumns(ref this.dtGSTOutwardInvoiceCreditNoteUnRegisteredDetails, this.FormId, GlobalRepository.GridNames.OutwardInvoiceCreditNoteUnRegisteredDetails);
                dgvCreditNoteUnRegisteredDetails.DataGridView.AllowUserToAddRows = false;
                dgvCreditNoteUnRegisteredDetails.DataGridView.AllowUserToDeleteRows = false;
                dgvCreditNoteUnRegisteredDetails.DataGridView.AllowUserToOrderColumns = true;
                dgvCreditNoteUnRegisteredDetails.DataGridView.AllowUserToSortColumn = false;

                // The documents issued pair and the nil data pair below complete the eleven header
                // and detail pairs.
                dgvDocumentIssued.DataGridView.GenerateColumns(ref this.dtGSTOutwardInvoiceDocumentIssued, this.FormId, GlobalRepository.GridNames.OutwardInvoiceDocumentIssued);
                dgvDocumentIssued.DataGridView.AllowUserToAddRows = false;
                dgvDocumentIssued.DataGridView.AllowUserToDeleteRows = false;
                dgvDocumentIssued.DataGridView.AllowUserToOrderColumns = true;
                dgvDocumentIssued.DataGridView.AllowUserToSortColumn = false;

                dgvDocumentIssuedDetails.DataGridView.GenerateColumns(ref this.dtGSTOutwardInvoiceDocumentIssuedDetails, this.FormId, GlobalRepository.GridNames.OutwardInvoiceDocumentIssuedDetails);
                dgvDocumentIssuedDetails.DataGridView.AllowUserToAddRows = false;
                dgvDocumentIssuedDetails.DataGridView.AllowUserToDeleteRows = false;
                dgvDocumentIssuedDetails.DataGridView.AllowUserToOrderColumns = true;
                dgvDocumentIssuedDetails.DataGridView.AllowUserToSortColumn = false;

                dgvNildataHeader.DataGridView.GenerateColumns(ref this.dtGSTOutwardNilData, this.FormId, GlobalRepository.GridNames.OutwardNilData);
                dgvNildataHeader.DataGridView.AllowUserToAddRows = false;
                dgvNildataHeader.DataGridView.AllowUserToDeleteRows = false;
                dgvNildataHeader.DataGridView.AllowUserToOrderColumns = true;
                dgvNildataHeader.DataGridView.AllowUserToSortColumn = false;

                dgvNildataDetails.DataGridView.GenerateColumns(ref this.dtGSTOutwardNilDataDetails, this.FormId, GlobalRepository.GridNames.OutwardNilDataDetails);
                dgvNildataDetails.DataGridView.AllowUserToAddRows = false;
                dgvNildataDetails.DataGridView.AllowUserToDeleteRows = false;
                dgvNildataDetails.DataGridView.AllowUserToOrderColumns = true;
                dgvNildataDetails.DataGridView.AllowUserToSortColumn = false;

                // The VerifiedData setting from GridSchemaDetails is copied into the extended
                // properties of the matching B2B detail columns. The key is added only when it is
                // missing, so a column that already carries it keeps its value. A FieldName with
                // no matching column is skipped.
                DataTable dtlist = (DataTable)BLLGlobalFunction.ExecuteQuery("SELECT FieldName,VerifiedData FROM GridSchemaDetails WITH(NOLOCK) WHERE FormId = '" + this.FormId.ToString() + "' AND TableName = '"+ GlobalRepository.GridNames.OutwardInvoiceB2BDetail.ToString() + "' ", GlobalRepository.Execute.ExecuteDataTable);
                // If GridSchemaDetails has no rows for this form and grid name, the loop does not
                // run and no column gets a VerifiedData entry.
                foreach (DataRow row in dtlist.Rows)
                {
                    if (this.dtGSTOutwardInvoiceDetailsb2b.Columns.Contains(row["FieldName"].ToString()) && !this.dtGSTOutwardInvoiceDetailsb2b.Columns[row["FieldName"].ToString()].ExtendedProperties.Contains("VerifiedData"))
                    {
                        this.dtGSTOutwardInvoiceDetailsb2b.Columns[row["FieldName"].ToString()].ExtendedProperties.Add("VerifiedData", row["VerifiedData"]);
                    }
                }

                // The upload button starts disabled, and the constructor never turns it back on.
                this.btnuplod.Enabled = false;
                // The credit/debit note tab page is taken out of tcGSTR1, so it does not show on
                // this screen.
                this.tcGSTR1.TabPages.Remove(this.tbpgCreditDebitNote);
                // Handlers are attached only to the eleven header grids; no detail grid gets one.
                // They are hooked after all columns are generated.
                dgvOutwardInvoicesB2B.DataGridView.DataBindingComplete += dgvOutwardInvoicesB2BDataGridView_DataBindingComplete;
                dgvOutwardInvoiceB2Cl.DataGridView.DataBindingComplete += dgvOutwardInvoiceB2ClDataGridView_DataBindingComplete;
                dgvExportInvoice.DataGridView.DataBindingComplete += dgvExportInvoiceDataGridView_DataBindingComplete;
                dgvOutwarInvoiceCreditNRegistered.DataGridView.DataBindingComplete += dgvOutwarInvoiceCreditNRegisteredDataGridView_DataBindingComplete; ;
                dgvCreditNoteUnRegistered.DataGridView.DataBindingComplete += dgvCreditNoteUnRegisteredDataGridView_DataBindingComplete;
                dgvOutwardInvoiceB2SC.DataGridView.DataBindingComplete += dgvOutwardInvoiceB2CS_DataBindingComplete;
                dgvOutwardAdvanceTax.DataGridView.DataBindingComplete += dgvOutwardAdvanceTax_DataBindingComplete;
                dgvOutwardwardInvoiceAdvanceTaxAdjusted.DataGridView.DataBindingComplete += dgvOutwardwardInvoiceAdvanceTaxAdjusted_DataBindingComplete;
                dgvOutwardHsnHeader.DataGridView.DataBindingComplete += dgvOutwardHsnHeader_DataBindingComplete;
                dgvNildataHeader.DataGridView.DataBindingComplete += dgvNildataHeader_DataBindingComplete;
                dgvDocumentIssued.DataGridView.DataBindingComplete += dgvDocumentIssued_DataBindingComplete;

                // isChecktrue comes from a GSTSetup lookup whose condition is
                // IsGSTR1HSNSummaryGetFromEInvoice = 1. If the lookup returns null,
                // Convert.ToBoolean gives false.
                DisableButtons();
                isChecktrue = Convert.ToBoolean(BLLGlobalFunction.GetFieldValue("1", "GSTSetup", "IsGSTR1HSNSummaryGetFromEInvoice = 1"));
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(ex, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }

        #region Form Events
        /// <summary>
        /// On load the form fills its container, and the mandatory-control check runs with true.
        /// </summary>
        private void winfGST1_Load(object sender, EventArgs e)
        {
            try
            {
                this.Dock = DockStyle.Fill;
                this.CheckMandatoryControlsValidationAndSetBackColor(true);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(ex, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }

        /// <summary>
        /// Asks the user to confirm before closing. ShowDashBordReport is called after the prompt
        /// whether the answer is Yes or No.
        /// </summary>
        private void btncancel_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult yesno = MessageBox.Show(ResourceAccessor.GetString("FormCloseConfirmation"), "Exit", MessageBoxButtons.YesNo);
                if (yesno == DialogResult.Yes)
                {
                    this.Close();
                }
                ShowDashBordReport();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(ex, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }

        /// <summary>
        /// Refresh only delegates to RefreshForm, with any exception logged here.
        /// </summary>
        private void btnrefresh_Click(object sender, EventArgs e)
        {
            try
            {
                RefreshForm();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(ex, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }

        /// <summary>
        /// Checks the inputs in order: company, branch, GST number, then the two period bounds.
        /// Each failed check shows a message or error and returns before Getdata, so no data is
        /// loaded for a bad selection.
        /// </summary>
        private void btngo_Click(object sender, EventArgs e)
        {
            try
            {
                // The GST number is cleared first, so a value from an earlier run cannot pass the
                // GST number check below.
                this.uploderGstNo = string.Empty;
                // The company is required. A null Tag, or a decimal Tag, counts as no selection:
                // it sets companymasterId to 0, puts an error on txtCompany and stops.
                if (this.txtCompany.Tag != null)
                {
                    if (this.txtCompany.Tag is CompanyMaster)
                    {
                        oCompanyMaster = (CompanyMaster)this.txtCompany.Tag;
                        companymasterId = oCompanyMaster.CompanyMasterId;
                        // The company's GST number is used only if the first GSTSetup row has a
                        // positive id and its settings have ConsiderCompanyGST set. Otherwise
                        // uploderGstNo stays empty at this point.
                        object objGSTSetupId = BLLGlobalFunction.ExecuteQuery("SELECT TOP 1 GSTSetupId FROM GSTSetUp");
                        if (objGSTSetupId != null)
                        {
                            if (Convert.ToDecimal(objGSTSetupId) > 0)
                            {
                                decimal GSTSetupId = Convert.ToDecimal(objGSTSetupId);
                                GSTSetup otherpreferences = BLLGSTSetup.GetObject(GSTSetupId);
                                if (otherpreferences.ConsiderCompanyGST)
                                {
                                    this.uploderGstNo = oCompanyMaster.GSTNo;
                                }
                            }
                        }
                    }
                    else if (this.txtCompany.Tag is decimal)
                    {
                        this.companymasterId = 0;

                        this.txtCompany.SetError(ResourceAccessor.GetString("FirstSelection").Replace("<P1>", "Select Company"));
                        return;
                    }
                }
                else
                {
                    this.companymasterId = 0;

                    this.txtCompany.SetError(ResourceAccessor.GetString("FirstSelection").Replace("<P1>", "Select Company"));
                    return;
                }

                // The branch is optional. A null or decimal Tag sets branchmasterId to 0 and keeps
                // whatever GST number the company step set.
                if (this.txtBranch.Tag != null)
                {
                    if (this.txtBranch.Tag is GodownMaster)
                    {
                        oGodownMaster = (GodownMaster)this.txtBranch.Tag;
                        branchmasterId = oGodownMaster.GodownMasterId;
                        // A non-empty branch GST number replaces the company's. With company GST A
                        // allowed by ConsiderCompanyGST and branch GST B, B is used; with an empty
                        // branch GST number, A stays.
                        if (oGodownMaster.GSTNo.ToString() != string.Empty)
                        {
                            this.uploderGstNo = oGodownMaster.GSTNo;
                        }
                    }
                    else if (this.txtBranch.Tag is decimal)
                    {
                        this.branchmasterId = 0;
                    }
                }
                else
                {
                    this.branchmasterId = 0;
                }

                // At least one GST number is needed. This fails when the company's GST number is
                // not allowed and the branch has none, or has no branch.
                if (string.IsNullOrEmpty(this.uploderGstNo))
                {
                    ShowMessage("Either company or branch must contain GST No.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, false);
                    return;
                }

                // The statement date is the first day of the selected month. For example, index 0
                // with year Y gives the first of January of Y.
                DateTime statementdate = new DateTime(Convert.ToInt32(this.nudyear.Value), Convert.ToInt32(this.cbomonth.SelectedIndex + 1), 1);

                // Periods before the fixed lower bound in the code are refused before any data is
                // loaded.
                DateTime fromDate = new DateTime(2017, 07, 01);
                if (statementdate < fromDate)
                {
                    ShowMessage("Date less than July 2017 is not allowed.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, false);
                    return;
                }

                // The cutoff is the first day of the month 18 months before the current month. A
                // period in that cutoff month is still accepted, and any earlier month is refused,
                // whatever the day of the month today.
                DateTime date1 = DateTime.Now.AddMonths(-18);
                date1 = new DateTime(date1.Year, date1.Month, 1);
                if (statementdate < date1)
                {
                    ShowMessage("18 months older date selection not allowed", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, false);
                    return;
                }

                // Getdata is called with the B2B outward type. The copy steps below work on the
                // header and detail tables after it returns, so they must come after this call.
                Getdata(GlobalRepository.GSTOutwardType.Outwardb2b);

                // Only the advance tax, adjusted advance tax and HSN summary pairs get
                // detail-to-header copies here. Each pair is passed as header table first, then
                // detail table.
                SetGSTNRefNoFromDtlToHeaderGrid(this.dtGSTOutwardAdvanceTax, this.dtGSTOutwardAdvanceTaxDetails);
                SetGSTNRefNoFromDtlToHeaderGrid(this.dtGSTOutwardInvoiceAdvanceTaxAdjusted, this.dtGSTOutwardInvoiceAdvanceTaxAdjustedDetails);
                SetOperationalFlagFromDtlToHeaderGrid(this.dtGSTOutwardAdvanceTax, this.dtGSTOutwardAdvanceTaxDetails);
                SetOperationalFlagFromDtlToHeaderGrid(this.dtGSTOutwardInvoiceAdvanceTaxAdjusted, this.dtGSTOutwardInvoiceAdvanceTaxAdjustedDetails);

                SetGSTNRefNoFromDtlToHeaderGrid(this.dtGSTOutwardInvoiceHSNSummary, this.dtGSTOutwardInvoiceHSNSummaryDetails);
                SetOperationalFlagFromDtlToHeaderGrid(this.dtGSTOutwardInvoiceHSNSummary, this.dtGSTOutwardInvoiceHSNSummaryDetails);
                SetSumOfUploadedQtyFromDtlToHeaderGrid(this.dtGSTOutwardInvoiceHSNSummary, this.dtGSTOutwardInvoiceHSNSummaryDetails);
                // EnableDisableControls runs last, after every header table has been updated.
                EnableDisableControls();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(ex, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }

        /// <summary>
        /// Saves the B2B category through SaveData. Only a true result shows the save message and
        /// refreshes the form. A false result shows nothing from this method.
        /// </summary>
        private void btnuplod_Click(object sender, EventArgs e)
        {
            try
            {

                if (SaveData(GlobalRepository.GSTOutwardType.Outwardb2b))
                {
                    ShowMessage(ResourceAccessor.GetString("MasterSave").Replace("<P1>", "Save"), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2, false);
                    RefreshForm();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(ex, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }

        /// <summary>
        /// Same steps as the B2B upload, but passes OutwardAT, so SaveData works on the advance tax
        /// category.
        /// </summary>
        private void btnOutwardAdvancePaymentUplaod_Click(object sender, EventArgs e)
        {
            try
            {
                if (SaveData(GlobalRepository.GSTOutwardType.OutwardAT))
                {
                    ShowMessage(ResourceAccessor.GetString("MasterSave").Replace("<P1>", "Save"), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2, false);
                    RefreshForm();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(ex, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }

        /// <summary>
        /// Saves the B2CL category through SaveData. Unlike the other upload handlers it has no
        /// try/catch, so an exception from SaveData or RefreshForm is not passed to ErrorHandler by
        /// this method.
        /// </summary>
        private void btnOutwardInvoiceB2CL_Click(object sender, EventArgs e)
        {
            if (SaveData(GlobalRepository.GSTOutwardType.Outwardb2cl))
            {
                ShowMessage(ResourceAccessor.GetString("MasterSave").Replace("<P1>", "Save"), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2, false);
                RefreshForm();
            }
        }

        private void btnExportInvoiceUpload_Click(object sender, EventArgs e)
        {
        }
        #endregion

    }
}
