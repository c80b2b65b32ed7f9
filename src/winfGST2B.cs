/*
 * Holds the validation and housekeeping code for a form with two tabs, GSTR2A and GSTR2B, that
 * compare GST return data with system entries. Before later steps run, CommonValidations checks
 * the selected tab's company, branch, period, GST setup and optional supplier and from-date
 * filters. It stores the resolved ids, master objects and GST number in fields shared with the
 * rest of the partial class. RefreshForm swaps this window for a fresh instance after recording
 * and then clearing the login transaction. The remaining helpers enable or disable a tab's inputs,
 * build the colour legend and bind result tables to report grids. The button handlers log any
 * exception, while the helpers only rethrow, so failures end up in the handler that called them.
 */
using VellaNo.Business.Entitites;
using VellaNo.Business.Logic;
using VellaNo.Global;
using VellaNo.Presentation.Windows.Controls;
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Newtonsoft.Json;
using VellaNo.Presentation.Windows.Resources;
using System.Reflection;
using System.Linq;
using System.Security;

namespace VellaNo.Presentation.Windows.GSTIndia
{
    public sealed partial class winfGST2 : tmpltBase
    {
        #region Events

        /// <summary>
        /// Asks for confirmation and closes the form only on Yes, but the dashboard report is shown
        /// after either answer. Any exception is logged with this assembly's name and the form as
        /// owner.
        /// </summary>
        private void btncancel_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult dr = MessageBox.Show(ResourceAccessor.GetString("FormCloseConfirmation"), "Exit", MessageBoxButtons.YesNo);
                if (dr == DialogResult.Yes)
                {
                    this.Close();
                }
                tmpltBase.ShowDashBordReport();
            }
            catch (Exception ex)
            {
                VellaNo.Presentation.Windows.Controls.ErrorHandler.LogError(ex, Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }
        /// <summary>
        /// RefreshForm replaces this window with a new one; its rethrown exceptions are logged
        /// here.
        /// </summary>
        private void btnrefresh_Click(object sender, System.EventArgs e)
        {
            try
            {
                RefreshForm();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(ex, Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }

        #endregion

        #region Functions

        /// <summary>
        /// Clears the login transaction record stored under the "GSTR2" key for this form's
        /// LoginDetailsTransactionId. The catch only rethrows, so a failure reaches the caller
        /// unchanged.
        /// </summary>
        protected override void ClearLoginDetailsTransactionId()
        {
            try
            {
                BLLGlobalFunction.ClearLoginDetailsTransactionId("GSTR2", this.LoginDetailsTransactionId);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Returns false at the first failed check, after showing a message or marking the control
        /// in error, and returns true only when every check passes. It also sets companymasterId,
        /// branchmasterId, oCompanyMaster, oGodownMaster, gstNo and oAccountMaster, which later
        /// steps read.
        /// </summary>
        protected override bool CommonValidations()
        {
            try
            {
                gstNo = string.Empty;
                // A new empty GodownMaster is assigned so that, when no branch is chosen, the
                // field does not keep the branch from an earlier call.
                oGodownMaster = new GodownMaster();
                if (tcGSTR2.SelectedTab == tbpdGSTR2B)
                {
                    // A CompanyMaster in the Tag means a company was picked. A decimal Tag or a
                    // null Tag counts as no selection and fails with the "Select Company" error.
                    if (txtGSTR2BCompany.Tag != null)
                    {
                        if (txtGSTR2BCompany.Tag is CompanyMaster)
                        {
                            oCompanyMaster = (CompanyMaster)txtGSTR2BCompany.Tag;
                            companymasterId = oCompanyMaster.CompanyMasterId;
                            // The company's GST No is used only when the first GST setup row has
                            // ConsiderCompanyGST set. If the query returns null or an id of zero
                            // or less, the company adds no GST No, and only a branch can supply
                            // one.
                            object obj = BLLGlobalFunction.ExecuteQuery("SELECT TOP 1 GSTSetupId FROM GSTSetUp");
                            if (obj != null && Convert.ToDecimal(obj) > 0)
                            {
                                decimal gstsetupid = Convert.ToDecimal(obj);
                                GSTSetup gsTSetup = BLLGSTSetup.GetObject(gstsetupid);
                                if (gsTSetup.ConsiderCompanyGST)
                                {
                                    gstNo = oCompanyMaster.GSTNo;
                                }
                            }
                        }
                        else if (txtGSTR2BCompany.Tag is decimal)
                        {
                            companymasterId = 0;
                            txtGSTR2BCompany.SetError(Resources.ResourceAccessor.GetString("FirstSelection").Replace("<P1>", "Select Company"));
                            return false;
                        }
                    }
                    else
                    {
                        companymasterId = 0;
                        txtGSTR2BCompany.SetError(Resources.ResourceAccessor.GetString("FirstSelection").Replace("<P1>", "Select Company"));
                        return false;
                    }
                    // The branch is optional. A decimal Tag or a null Tag leaves branchmasterId at
                    // 0 and raises no error.
                    if (txtGSTR2BBranch.Tag != null)
                    {
                        if (txtGSTR2BBranch.Tag is GodownMaster)
                        {
                            oGodownMaster = (GodownMaster)txtGSTR2BBranch.Tag;
                            branchmasterId = oGodownMaster.GodownMasterId;
                            // A branch without a GSTNo leaves the company's.
                            if (Convert.ToString(oGodownMaster.GSTNo) != String.Empty)
                            {
                                gstNo = oGodownMaster.GSTNo;
                            }
                        }
                        else if (txtGSTR2BBranch.Tag is decimal)
                        {
                            branchmasterId = 0;                            
                        }
                    }
                    else
                    {
                        branchmasterId = 0;                        
                    }
                }
                else if (tcGSTR2.SelectedTab == tbpdGSTR2A)
                {
                    // Mirrors the GSTR2B block above but reads the GSTR2A company and branch
                    // controls.
                    if (txtGSTR2ACompany.Tag != null)
                    {
                        if (txtGSTR2ACompany.Tag is CompanyMaster)
                        {
                            oCompanyMaster = (CompanyMaster)txtGSTR2ACompany.Tag;
                            companymasterId = oCompanyMaster.CompanyMasterId;
                            object obj = BLLGlobalFunction.ExecuteQuery("SELECT TOP 1 GSTSetupId FROM GSTSetUp");
                            if (obj != null && Convert.ToDecimal(obj) > 0)
                            {
                                decimal gstsetupid = Convert.ToDecimal(obj);
                                GSTSetup gsTSetup = BLLGSTSetup.GetObject(gstsetupid);
                                if (gsTSetup.ConsiderCompanyGST)
                                {
                                    gstNo = oCompanyMaster.GSTNo;
                                }
                            }
                        }
                        else if (txtGSTR2ACompany.Tag is decimal)
                        {
                            companymasterId = 0;
                            txtGSTR2ACompany.SetError(Resources.ResourceAccessor.GetString("FirstSelection").Replace("<P1>", "Select Company"));
                            return false;
                        }
                    }
                    else
                    {
                        companymasterId = 0;
                        txtGSTR2ACompany.SetError(Resources.ResourceAccessor.GetString("FirstSelection").Replace("<P1>", "Select Company"));
                        return false;
                    }
                    if (txtGSTR2ABranch.Tag != null)
                    {
                        if (txtGSTR2ABranch.Tag is GodownMaster)
                        {
                            oGodownMaster = (GodownMaster)txtGSTR2ABranch.Tag;
                            branchmasterId = oGodownMaster.GodownMasterId;
                            if (Convert.ToString(oGodownMaster.GSTNo) != String.Empty)
                            {
                                gstNo = oGodownMaster.GSTNo;
                            }
                        }
                        else if (txtGSTR2ABranch.Tag is decimal)
                        {
                            branchmasterId = 0;                            
                        }
                    }
                    else
                    {
                        branchmasterId = 0;                        
                    }
                }
                // This check runs after both the company and branch blocks, so it sees whichever
                // of them last set gstNo. A branch with a non-empty GST No overrides the company's
                // number. Both start empty on every call, so no earlier call's value is seen here.
                if (string.IsNullOrEmpty(gstNo))
                {
                    ShowMessage("Either company or branch must contain GST No.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
                // gstDate is always the first day of a month, so the limits below compare whole
                // periods.
                DateTime gstDate = new DateTime();
                if (tcGSTR2.SelectedTab == tbpdGSTR2B)
                {
                    if (nudYear.Text == "")
                    {
                        ShowMessage("Please Select Year");
                        return false;
                    }
                    // SelectedIndex is zero-based, so adding 1 gives the month number: index 0
                    // gives month 1 and index 11 gives month 12.
                    gstDate = new DateTime(Convert.ToInt32(nudYear.Value), Convert.ToInt32(cboMonth.SelectedIndex + 1), 1);
                }
                else if (tcGSTR2.SelectedTab == tbpdGSTR2A)
                {
                    if(nudGSTR2AToYear.Text == "")
                    {
                        ShowMessage("Please Select Year");
                        return false;
                    }
                    gstDate = new DateTime(Convert.ToInt32(nudGSTR2AToYear.Value), Convert.ToInt32(cboGSTR2AToMonth.SelectedIndex + 1), 1);
                    // The earlier of the To and From periods is the one checked against the limits below.
                    gstDate = new[] { gstDate, new DateTime(Convert.ToInt32(nudGSTR2AFromYear.Value), Convert.ToInt32(cboGSTR2AFromMonth.SelectedIndex + 1), 1) }.Min();
                }
                // restrictedDate is a field of the form; the selected period (on GSTR2A, the
                // earlier of the two) must not start before it.
                if (gstDate < restrictedDate)
                {
                    ShowMessage("Date less than July 2017 is not allowed.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
                #region 18_Months_Restriction
                // Worked example: 18 months back from the 20th of a month lands on the 20th of
                // that earlier month. Moving to day 1 allows the whole of that earlier month and
                // rejects the month before it.
                DateTime fromDate = System.DateTime.Now.AddMonths(-18);
                fromDate = new DateTime(fromDate.Year, fromDate.Month, 1);
                if (gstDate < fromDate)
                {
                    ShowMessage("18 months older date selection not allowed");
                    return false;
                }
                #endregion
                // The GST setup table must hold at least one row. This check runs after the period
                // checks, so period errors are reported first.
                if (dtGSTSetup == null || (dtGSTSetup != null && dtGSTSetup.Rows.Count == 0))
                {
                    ShowMessage(ResourceAccessor.GetString("GSTSetupRequired"));
                    return false;
                }

                // The supplier filter is checked only on the GSTR2A tab and only while chkSupplier
                // is ticked. The chosen AccountMaster must have a GST No of exactly 15 characters,
                // so a 14-character number is rejected.
                if ((tcGSTR2.SelectedTab == tbpdGSTR2A) && chkSupplier.Checked)
                {
                    // Clears any earlier error, so a supplier that passes leaves no old marker on
                    // the control.
                    txtSupplier.ResetError();
                    if (txtSupplier.Tag != null)
                    {
                        if (txtSupplier.Tag is AccountMaster)
                        {
                            oAccountMaster = (AccountMaster)txtSupplier.Tag;
                            if (string.IsNullOrEmpty(oAccountMaster.GSTNo) || oAccountMaster.GSTNo.Length != 15)
                            {
                                txtSupplier.SetError("Either GSTNo not found OR GSTNo length must be 15");
                                return false;
                            }
                        }
                        else if (txtSupplier.Tag is decimal)
                        {                            
                            txtSupplier.SetError(ResourceAccessor.GetString("FirstSelection").Replace("<P1>", "Select Supplier"));
                            return false;
                        }
                    }
                    else 
                    {
                        txtSupplier.SetError(ResourceAccessor.GetString("FirstSelection").Replace("<P1>", "Select Supplier")); 
                        return false; 
                    }
                }
                // The from-date filter is checked only on the GSTR2A tab while chkFromDate is
                // ticked; on failure the date picker gets focus.
                if ((tcGSTR2.SelectedTab == tbpdGSTR2A) && chkFromDate.Checked)
                {
                    if (Convert.ToString(dtpFromDate.Value) == String.Empty)
                    {
                        ShowMessage(ResourceAccessor.GetString("NotBlank").Replace("<P1>", "From Date"));
                        dtpFromDate.Focus();
                        return false;
                    }
                }
                return true;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Refresh Form
        /// </summary>
        private void RefreshForm()
        {
            try
            {
                // The login transaction is recorded as Saving and then cleared before the form
                // closes, because both calls use this instance's FormId and
                // LoginDetailsTransactionId.
                UpdateInLoginDetailsTransaction();
                ClearLoginDetailsTransactionId();
                var parent = MdiParent;
                short formId = FormId;
                var owner = Owner;
                var setupRow = SetupRow;
                // The new instance gets the same FormId, MdiParent and SetupRow and opens in
                // Normal state. It is built before Close so these values are read while this form
                // still exists.
                var newForm = new winfGST2(FormId)
                {
                    MdiParent = parent as Form,
                    WindowState = FormWindowState.Normal,
                    SetupRow = setupRow
                };
                // This form is closed and disposed before the new one is shown, so only one copy
                // stays open.
                this.Close();
                this.Dispose();
                newForm.Show();
            }
            catch (Exception)
            {
                throw;
            }
        }
        private void UpdateInLoginDetailsTransaction()
        {
            try
            {
                // Records this form's transaction under FormAction.Saving; exceptions are rethrown
                // to the caller.
                BLLGlobalFunction.InsertorUpdateInLoginDetailsTransaction(FormId, LoginDetailsTransactionId, GlobalRepository.FormAction.Saving);
            }
            catch (Exception)
            {
                throw;
            }
        }
        protected override void SetColour()
        {
            try
            {
                string tabName = string.Empty;
                if (tcGSTR2.SelectedTab == tbpdGSTR2A)
                {
                    tabName = tbpdGSTR2A.Text;
                }
                else if (tcGSTR2.SelectedTab == tbpdGSTR2B) 
                {
                    tabName = tbpdGSTR2B.Text;
                }
                // Builds a new legend each time, keyed by colour, with eight entries numbered 1 to
                // 8. Every "GSTR2" in the text is replaced so the text covers both returns.
                // Hashtable.Add throws ArgumentException if two of these colour fields hold the
                // same value.
                SpecificColour = new System.Collections.Hashtable();
                SpecificColour.Add(this.clrGSTR2EntryMismatchWithSystemEntry, "1. " + this.strGSTR2EntryMismatchWithSystemEntry.Replace("GSTR2", "GSTR2A / GSTR2B"));
                SpecificColour.Add(this.clrSystemEntryMismatchWithGSTR2Entry, "2. " + this.strSystemEntryMismatchWithGSTR2Entry.Replace("GSTR2", "GSTR2A / GSTR2B"));
                SpecificColour.Add(this.clrGSTR2EntryNotFoundInSystemEntry, "3. " + this.strGSTR2EntryNotFoundInSystemEntry.Replace("GSTR2", "GSTR2A / GSTR2B"));
                SpecificColour.Add(this.clrSystemEntryNotFoundInGSTR2Entry, "4. " + this.strSystemEntryNotFoundInGSTR2Entry.Replace("GSTR2", "GSTR2A / GSTR2B"));
                SpecificColour.Add(this.clrChangesFoundInGSTR2PortalDataAfterSaveAndMatchWithSystemEntry, "5. " + this.strChangesFoundInGSTR2PortalDataAfterSaveAndMatchWithSystemEntry.Replace("GSTR2", "GSTR2A / GSTR2B"));
                SpecificColour.Add(this.clrSystemEntryMatchedWithGSTR2Entry, "6. " + this.strSystemEntryMatchedWithGSTR2Entry.Replace("GSTR2", "GSTR2A / GSTR2B"));
                SpecificColour.Add(this.clrChangesFoundInGSTR2PortalDataAfterSaveAndMismatchWithSystemEntry, "7. " + this.strChangesFoundInGSTR2PortalDataAfterSaveAndMismatchWithSystemEntry.Replace("GSTR2", "GSTR2A / GSTR2B"));
                SpecificColour.Add(this.clrSystemEntryMismatchWithGSTR2EntryWhenChangesFoundInProtalData, "8. " + this.strSystemEntryMismatchWithGSTR2EntryWhenChangesFoundInProtalData.Replace("GSTR2", "GSTR2A / GSTR2B"));
            }
            catch (Exception)
            {
                throw;
            }
        }
        #region GSTR2AFunctions
        /// <summary>
        /// This method is used to Enable/Disable Function
        /// </summary>
        private void EnableDisablGSTR2AControls(bool IsEnableControl)
        {
            // Sets every GSTR2A input, the report-section panel and the Get Data button to the
            // same enabled state.
            txtGSTR2ACompany.Enabled = IsEnableControl;
            txtGSTR2ABranch.Enabled = IsEnableControl;
            nudGSTR2AFromYear.Enabled = IsEnableControl;
            cboGSTR2AFromMonth.Enabled = IsEnableControl;
            nudGSTR2AToYear.Enabled = IsEnableControl;
            cboGSTR2AToMonth.Enabled = IsEnableControl;
            pnlGSTR2AReportSection.Enabled = IsEnableControl;
            chkSupplier.Enabled = IsEnableControl;
            chkFromDate.Enabled = IsEnableControl;
            btnGSTR2AGetData.Enabled = IsEnableControl;
            // When the controls are enabled again, the date-filter and section-filter rules are
            // applied again, so controls those rules keep disabled do not stay on after the
            // assignments above. First throws InvalidOperationException if no CMRadioButton in the
            // panel is checked.
            if (IsEnableControl)
            {
                EnableDisableGSTR2ADateFillter();
                GSTR2ASectionWiseFilterEnableDisable(pnlGSTR2AReportSection.Controls.OfType<CMRadioButton>().First(r => r.Checked));
            }
        }
        #endregion
        #region GSTR2BFunctions

        /// <summary>
        /// This method is used to Enable/Disable Function
        /// </summary>
        private void EnableDisablGSTR2BControls(bool IsEnableControl)
        {
            // The GSTR2B version covers only the company, branch, period and system-entry period
            // inputs and the Get Data button, and applies no filter rules afterwards.
            txtGSTR2BCompany.Enabled = IsEnableControl;
            txtGSTR2BBranch.Enabled = IsEnableControl;
            nudYear.Enabled = IsEnableControl;
            cboMonth.Enabled = IsEnableControl;
            nudSystemEntryFromYear.Enabled = IsEnableControl;
            cboSystemEntryFromMonth.Enabled = IsEnableControl;
            btnGSTR2BGetData.Enabled = IsEnableControl;
        }
        #endregion
        /// <summary>
        /// This method is used to assing table to grid and set properties
        /// </summary>
        private void AssingTableToGridAndSetProperties(DataTable dt, CMDataGridViewReport dgvr)
        {
            // The grid's columns come from the bound table, so the hiding below must run after
            // DataSource is assigned. ReadOnly is set to false, which lets cells be edited.
            dgvr.DataGridView.DataSource = dt;
            dgvr.DataGridView.ReadOnly = false;
            // Each column is hidden only if the bound table has it. This lets one method serve
            // result tables whose helper columns differ, and these id and marker columns stay in
            // the data but are not shown.
            if (dgvr.DataGridView.Columns.Contains("MaterialMovement"))
            {
                dgvr.DataGridView.Columns["MaterialMovement"].Visible = false;
            }
            if (dgvr.DataGridView.Columns.Contains("GSTSetupOption"))
            {
                dgvr.DataGridView.Columns["GSTSetupOption"].Visible = false;
            }
            if (dgvr.DataGridView.Columns.Contains("CompanyMasterId"))
            {
                dgvr.DataGridView.Columns["CompanyMasterId"].Visible = false;
            }
            if (dgvr.DataGridView.Columns.Contains("BranchGodownMasterId"))
            {
                dgvr.DataGridView.Columns["BranchGodownMasterId"].Visible = false;
            }
            if (dgvr.DataGridView.Columns.Contains("CategoryMasterId"))
            {
                dgvr.DataGridView.Columns["CategoryMasterId"].Visible = false;
            }
            if (dgvr.DataGridView.Columns.Contains("PartyAccountMasterId"))
            {
                dgvr.DataGridView.Columns["PartyAccountMasterId"].Visible = false;
            }
            if (dgvr.DataGridView.Columns.Contains("TaxMasterId"))
            {
                dgvr.DataGridView.Columns["TaxMasterId"].Visible = false;
            }
            if (dgvr.DataGridView.Columns.Contains("SourceFormId"))
            {
                dgvr.DataGridView.Columns["SourceFormId"].Visible = false;
            }
            if (dgvr.DataGridView.Columns.Contains("TableName"))
            {
                dgvr.DataGridView.Columns["TableName"].Visible = false;
            }
            if (dgvr.DataGridView.Columns.Contains("RowColorFor"))
            {
                dgvr.DataGridView.Columns["RowColorFor"].Visible = false;
            }
            if (dgvr.DataGridView.Columns.Contains("ForeColorColumnNames"))
            {
                dgvr.DataGridView.Columns["ForeColorColumnNames"].Visible = false;
            }
            if (dgvr.DataGridView.Columns.Contains("UniqueId"))
            {
                dgvr.DataGridView.Columns["UniqueId"].Visible = false;
            }
        }
        #endregion
    }
}
