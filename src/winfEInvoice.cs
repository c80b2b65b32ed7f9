/*
 * Builds a Windows Forms screen on tmpltBase that filters documents by company, branch, division,
 * form, category and date range and shows them in a header grid and a details grid. The
 * constructor limits the form lookup to a fixed list of base form ids, builds both grids from
 * stored layouts and fills their drop-down columns, then applies per-user rights that lock or hide
 * named controls. Load records a login transaction whose id is later closed with a Delete action,
 * and RefreshForm replaces the whole form with a new instance. SetGridColorForValidation colours
 * each row from its Error, EInvoiceNo, EwayBillNo and CancelDate cells, using the legend that
 * SetColour supplies for the Ctrl+Q dialog.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using VellaNo.Business.Entitites;
using VellaNo.Business.Logic;
using VellaNo.Global;
using VellaNo.Presentation.Windows.Controls;
using Newtonsoft.Json;

namespace VellaNo.Presentation.Windows.GSTIndia
{
    public sealed partial class winfEInvoice : tmpltBase
    {
        /// <summary>
        /// Table behind the header grid; it is passed by reference to GenerateColumns in the
        /// constructor, so that call can assign it.
        /// </summary>
        private DataTable pvdtEInvoiceGeneration;
        /// <summary>
        /// Table behind the details grid; it is passed by reference to GenerateColumns in the same
        /// way as the header table.
        /// </summary>
        private DataTable pvdtEInvoiceGenerationDetails;
        private DataTable pvdtEInvoiceGenerationBatchDetails;
        private bool GenerateEwaybillFromEinvoice;
        /// <summary>
        /// Copy of the id returned when Load records the Create action;
        /// UpdateInLoginDetailsTransaction sends it back with a Delete action so the same record is
        /// closed.
        /// </summary>
        private decimal loginDetailsTransactionId;
        private IContainer components;
        private TableLayoutPanel tbpnlMain;
        private Label lblCompany;
        private Label lblFromDate;
        private CMTextBox txtcompany;
        private CMCheckBox chkBranch;
        private CMTextBox txtBranchName;
        private CMCheckBox chkDivision;
        private CMTextBox txtDivisionName;
        private CMTextBox txtFormName;
        private CMCheckBox chkCategoryName;
        private CMTextBox txtCategoryName;
        private CMButton btnGetData;
        private TableLayoutPanel tbpnlDateDetails;
        private Label lblToDate;
        private CMDateTimePicker dtpFromDate;
        private CMDateTimePicker dtpToDate;
        private Panel pnlHeader;
        private Panel pnlDetails;
        private Panel pnlFooter;
        private SplitContainer splitContainer1;
        private TableLayoutPanel tbpnlbutton;
        private CMButton btnrefresh;
        private CMButton btnclose;
        private CMButton btnSave;
        private Label lblFormName;
        private CMDataGridViewDescriptive dgvEInvoiceGeneration;
        private CMDataGridViewDescriptive dgvEInvoiceGenerationDetails;
        private CMCheckBox chkIsEInvoiceCancel;
        private CMButton btnCancelEinvoice;
        private CMCheckBox chkIsDoNotGenerateNewDocumentNo;
        private CompanyMaster oCompanyMaster = new CompanyMaster();
        private GodownMaster oBranchMaster = new GodownMaster();
        private StringBuilder pvdtEInvoiceGenerationSearchCondition = new StringBuilder();
        private List<GenerateIRNInvoice> lstheader = new List<GenerateIRNInvoice>();
        private List<CancelIRNDetails> lstIrnCancel = new List<CancelIRNDetails>();
        private List<CancelEwayBillIRNDetails> lstEwayBillIrnCancel = new List<CancelEwayBillIRNDetails>();
        /// <summary>
        /// GST number that AuthenticateExactAndNIC logs and passes to
        /// BLLEInvoiceGeneration.AccesseToken; it starts as an empty string rather than null.
        /// </summary>
        private string uploderGstNo = string.Empty;
        /// <summary>
        /// Comma-separated integers pasted into the lookup condition as they stand, so "266,249"
        /// becomes "S.BaseFormId IN (266,249)"; the text must stay bare numbers with commas and no
        /// quotes.
        /// </summary>
        private string strAllowedBaseFormId = "266,249,343,259,285,289,315,297,247";

        /// <summary>
        /// Builds only the designer controls; none of the grid, lookup or rights setup in the
        /// FormId constructor runs here.
        /// </summary>
        public winfEInvoice()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Passes the form id to the base form, then sets up the lookup, both grids and the
        /// drop-down columns, and finally applies the default and rights-based control states.
        /// </summary>
        public winfEInvoice(Int16 formId) : base(formId)
        {
            try
            {
                InitializeComponent();
                // Restricts the form-name lookup to setup options 1, 2 and 4 and to the base form
                // ids listed in strAllowedBaseFormId.
                txtFormName.Search.Condition = " GSTAF.SetupOption IN (1,2,4) AND S.BaseFormId IN (" + strAllowedBaseFormId + ")";

                // Columns come from the stored layout for GridNames.EInvoiceGeneration with
                // SerialNo as the id column; DeleteRecord is false and no delete procedure is
                // named, so rows cannot be removed through the grid.
                dgvEInvoiceGeneration.DataGridView.GenerateColumns(DataTable: ref pvdtEInvoiceGeneration, FormId: base.FormId, GridName: GlobalRepository.GridNames.EInvoiceGeneration, IdColumn: "SerialNo", DeleteRecord: false, DeleteProcedureName: "", GroupId: 0, Form: null);
                dgvEInvoiceGeneration.DataGridView.AllowUserToAddRows = false;
                dgvEInvoiceGeneration.DataGridView.AllowUserToDeleteRows = false;
                dgvEInvoiceGeneration.DataGridView.AllowUserToOrderColumns = true;
                dgvEInvoiceGeneration.DataGridView.AllowUserToSortColumn = false;

                // Same setup for the details grid, using the EInvoiceGenerationDetails layout and
                // the same SerialNo id column.
                dgvEInvoiceGenerationDetails.DataGridView.GenerateColumns(DataTable: ref pvdtEInvoiceGenerationDetails, FormId: base.FormId, GridName: GlobalRepository.GridNames.EInvoiceGenerationDetails, IdColumn: "SerialNo", DeleteRecord: false, DeleteProcedureName: "", GroupId: 0, Form: null);
                dgvEInvoiceGenerationDetails.DataGridView.AllowUserToAddRows = false;
                dgvEInvoiceGenerationDetails.DataGridView.AllowUserToDeleteRows = false;
                dgvEInvoiceGenerationDetails.DataGridView.AllowUserToOrderColumns = true;
                dgvEInvoiceGenerationDetails.DataGridView.AllowUserToSortColumn = false;

                ((DataGridViewComboBoxColumn)dgvEInvoiceGeneration.DataGridView.Columns["SupplyType"]).Items.AddRange(GlobalRepository.SupplyType.OUTWARD.ToString());
                ((DataGridViewComboBoxColumn)dgvEInvoiceGeneration.DataGridView.Columns["SubSupplyType"]).Items.AddRange(GlobalRepository.EInvoiceSubSupplyType.Supply.ToString(), GlobalRepository.EInvoiceSubSupplyType.Import.ToString(), GlobalRepository.EInvoiceSubSupplyType.SKD_CKD_Lots.ToString(), GlobalRepository.EInvoiceSubSupplyType.Export.ToString(), GlobalRepository.EInvoiceSubSupplyType.Job_Work.ToString(), GlobalRepository.EInvoiceSubSupplyType.Recipient_Not_Known.ToString());
                ((DataGridViewComboBoxColumn)dgvEInvoiceGeneration.DataGridView.Columns["DocumentType"]).Items.AddRange(GlobalRepository.EInvoiceDocumentType.INV.ToString(), GlobalRepository.EInvoiceDocumentType.CRN.ToString(), GlobalRepository.EInvoiceDocumentType.DBN.ToString());
                ((DataGridViewComboBoxColumn)dgvEInvoiceGeneration.DataGridView.Columns["TransactionType"]).Items.AddRange(GlobalRepository.TransactionTypes.Regular.ToString(), GlobalRepository.TransactionTypes.Bill_To_Ship_To.ToString(), GlobalRepository.TransactionTypes.Bill_From_Dispatch_From.ToString(), GlobalRepository.TransactionTypes.Combination_Of_All.ToString());
                ((DataGridViewComboBoxColumn)dgvEInvoiceGeneration.DataGridView.Columns["TrasnportMode"]).Items.AddRange("", GlobalRepository.TransporterMode.Road.ToString(), GlobalRepository.TransporterMode.Rail.ToString(), GlobalRepository.TransporterMode.Air.ToString(), GlobalRepository.TransporterMode.Ship.ToString());
                ((DataGridViewComboBoxColumn)dgvEInvoiceGeneration.DataGridView.Columns["CancelCode"]).Items.AddRange(EInvoiceCancelReason.Duplicate.ToString(), EInvoiceCancelReason.Data_Entry_Mistake.ToString());
                ((DataGridViewComboBoxColumn)dgvEInvoiceGeneration.DataGridView.Columns["EwayBillCancelCode"]).Items.AddRange(EWayBillCancelReason.Duplicate.ToString(), EWayBillCancelReason.Order_Cancelled.ToString(), EWayBillCancelReason.Data_Entry_Mistake.ToString(), EWayBillCancelReason.Other.ToString());
                ((DataGridViewComboBoxColumn)dgvEInvoiceGeneration.DataGridView.Columns["VehicleType"]).Items.AddRange(EWayBillVehicleType.Regular.ToString(), EWayBillVehicleType.ODC.ToString());
                // With false, the three filter text boxes start disabled while their checkboxes
                // stay enabled. ClearSearchCriteriaControls then unticks the boxes and sets both
                // dates to today, and UserWiseControlEnableDisable runs after both, so
                // rights-based locking and hiding take precedence over these defaults.
                DisabledFilterHeader(false);
                ClearSearchCriteriaControls();
                UserWiseControlEnableDisable();
                // Runs after the rights step, so this option always starts unticked and disabled,
                // whatever the user's rights say.
                chkIsDoNotGenerateNewDocumentNo.Checked = false;
                chkIsDoNotGenerateNewDocumentNo.Enabled = false;
            }
            catch (Exception Ex)
            {
                // Any failure is logged and shown; construction still finishes, so the form can
                // open with every step after the failing one skipped.
                ErrorHandler.LogError(Ex, Assembly.GetExecutingAssembly().GetName().Name, ShowMessageAlso: true, Form: this);
            }
        }

        /// <summary>
        /// Gives the five buttons a flat red style with white text and docks the form to fill its
        /// parent.
        /// </summary>
        private void winfEInvoiceGeneration_Load(object sender, EventArgs e)
        {
            try
            {
                btnGetData.BackColor = GlobalRepository.GetColor(GlobalRepository.ControlColor.Red);
                btnSave.BackColor = GlobalRepository.GetColor(GlobalRepository.ControlColor.Red);
                btnrefresh.BackColor = GlobalRepository.GetColor(GlobalRepository.ControlColor.Red);
                btnclose.BackColor = GlobalRepository.GetColor(GlobalRepository.ControlColor.Red);
                btnCancelEinvoice.BackColor = GlobalRepository.GetColor(GlobalRepository.ControlColor.Red);
                btnGetData.ForeColor = GlobalRepository.GetColor(GlobalRepository.ControlColor.White);
                btnSave.ForeColor = GlobalRepository.GetColor(GlobalRepository.ControlColor.White);
                btnrefresh.ForeColor = GlobalRepository.GetColor(GlobalRepository.ControlColor.White);
                btnclose.ForeColor = GlobalRepository.GetColor(GlobalRepository.ControlColor.White);
                btnCancelEinvoice.ForeColor = GlobalRepository.GetColor(GlobalRepository.ControlColor.White);
                btnGetData.FlatStyle = FlatStyle.Flat;
                btnSave.FlatStyle = FlatStyle.Flat;
                btnrefresh.FlatStyle = FlatStyle.Flat;
                btnclose.FlatStyle = FlatStyle.Flat;
                btnCancelEinvoice.FlatStyle = FlatStyle.Flat;
                this.Dock = DockStyle.Fill;
                // Records a Create action with id 0; the id that comes back is stored both in the
                // base property and in the private field, so the later Delete call targets this
                // same record.
                LoginDetailsTransactionId = BLLGlobalFunction.InsertorUpdateInLoginDetailsTransaction(FormId, 0, GlobalRepository.FormAction.Create);
                loginDetailsTransactionId = LoginDetailsTransactionId;
            }
            catch (Exception Ex)
            {
                ErrorHandler.LogError(Ex, Assembly.GetExecutingAssembly().GetName().Name, ShowMessageAlso: true, Form: this);
            }
        }

        /// <summary>
        /// Ctrl+Q opens the colour legend; the dialog appears only when at least one of the three
        /// colour tables has entries.
        /// </summary>
        private void winfEInvoiceGeneration_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control && e.KeyCode == Keys.Q)
                {
                    // Both tables are replaced before SetColour runs because it fills them with
                    // Hashtable.Add, which throws on a key that is already present;
                    // ConditionalColor stays empty on this path.
                    SpecificColour = new Hashtable();
                    ConditionalColor = new Hashtable();
                    SetColour();
                    if (StandardColour.Count > 0 || SpecificColour.Count > 0 || ConditionalColor.Count > 0)
                    {
                        winfColorDescription frm = new winfColorDescription(StandardColour, SpecificColour, ConditionalColor);
                        frm.ShowDialog();
                    }
                }
            }
            catch (Exception Ex)
            {
                ErrorHandler.LogError(Ex, Assembly.GetExecutingAssembly().GetName().Name, ShowMessageAlso: true, Form: this);
            }
        }

        /// <summary>
        /// Shared handler for the filter checkboxes; it picks the case by the sender's upper-cased
        /// name, so "chkBranch" matches "CHKBRANCH", and any other name is ignored.
        /// </summary>
        private void chkBoxes_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                CMCheckBox Checkbox = (CMCheckBox)sender;
                if ((object)Checkbox != null)
                {
                    switch (Checkbox.Name.ToString().ToUpper())
                    {
                        case "CHKBRANCH":
                            // A text box flagged UserWiseDisabled by the rights step is never
                            // re-enabled or focused here, even when its checkbox is ticked.
                            if (txtBranchName.UserWiseDisabled != true)
                            {
                                txtBranchName.Enabled = Checkbox.Checked;
                                txtBranchName.Focus();
                            }

                            // Unticking always clears the text, even for a locked box, so a filter
                            // that is switched off keeps no old value; Tag is left unchanged.
                            if (Checkbox.Checked != true)
                                txtBranchName.Text = string.Empty;
                            break;
                        case "CHKDIVISION":
                            if (txtDivisionName.UserWiseDisabled != true)
                            {
                                txtDivisionName.Enabled = Checkbox.Checked;
                                txtDivisionName.Focus();
                            }

                            if (Checkbox.Checked != true)
                                txtDivisionName.Text = string.Empty;
                            break;
                        case "CHKFORMNAME":
                            if (txtFormName.UserWiseDisabled != true)
                            {
                                txtFormName.Enabled = Checkbox.Checked;
                                txtFormName.Focus();
                            }

                            if (Checkbox.Checked != true)
                                txtFormName.Text = string.Empty;
                            break;
                        case "CHKCATEGORYNAME":
                            if (txtCategoryName.UserWiseDisabled != true)
                            {
                                txtCategoryName.Enabled = Checkbox.Checked;
                                txtCategoryName.Focus();
                            }

                            if (Checkbox.Checked != true)
                                txtCategoryName.Text = string.Empty;
                            break;
                    }
                }
            }
            catch (Exception Ex)
            {
                ErrorHandler.LogError(Ex, Assembly.GetExecutingAssembly().GetName().Name, ShowMessageAlso: true, Form: this);
            }
        }

        /// <summary>
        /// Applies per-user control rights from pvdtUserWiseControlRights. A Locked row disables
        /// the control and greys it; a NotVisible row hides it. If the row names a
        /// SupportedControlName, the first control with that name is treated the same way.
        /// UserWiseDisabled is set only inside the Locked branch that has a SupportedControlName,
        /// and that flag is what stops chkBoxes_CheckedChanged from enabling the control again.
        /// </summary>
        public void UserWiseControlEnableDisable()
        {
            try
            {

                // Keeps only rows whose TableName equals an empty string; a null TableName does
                // not compare equal to an empty string, so those rows are dropped.
                DataTable dtTableControls = pvdtUserWiseControlRights.AsEnumerable().Where(o => o.Field<string>("TableName") == string.Empty).AsDataView().ToTable();

                (from DataRow dr in dtTableControls.AsEnumerable() where (dr.Field<bool>("Locked") || dr.Field<bool>("NotVisible")) && dr.IsNull("ControlName") != true && dr.Field<string>("ControlName") != string.Empty select dr).ToList().ForEach(dr =>
                {
                    // Searches all nested panels, and every control with that name is processed,
                    // not only the first.
                    Control[] ctrlArr = Controls.Find(dr["ControlName"].ToString(), true);
                    if (ctrlArr.Length > 0)
                    {
                        foreach (Control ctrl in ctrlArr)
                        {
                            if (Convert.ToBoolean(dr["Locked"]))
                            {
                                ctrl.Enabled = false;
                                ctrl.BackColor = GlobalRepository.GetColor(GlobalRepository.ControlColor.DisabledBackColor);

                                if (string.IsNullOrEmpty(dr["SupportedControlName"].ToString().Trim()) != true)
                                {
                                    // Only the first control that matches the supported name is
                                    // disabled.
                                    Control[] ctrlSupported = Controls.Find(dr["SupportedControlName"].ToString(), true);
                                    if (ctrlSupported.Length > 0)
                                    {
                                        ctrlSupported[0].Enabled = false;
                                        ctrlSupported[0].BackColor = GlobalRepository.GetColor(GlobalRepository.ControlColor.DisabledBackColor);
                                    }
                                    if (ctrl is CMTextBox)
                                    {
                                        CMTextBox txt = (CMTextBox)ctrl;
                                        txt.UserWiseDisabled = true;
                                    }

                                    if (ctrl is CMCheckBox)
                                    {
                                        CMCheckBox txt = (CMCheckBox)ctrl;
                                        txt.UserWiseDisabled = true;
                                    }

                                    if (ctrl is CMRadioButton)
                                    {
                                        CMRadioButton txt = (CMRadioButton)ctrl;
                                        txt.UserWiseDisabled = true;
                                    }

                                    if (ctrl is CMComboBox)
                                    {
                                        CMComboBox txt = (CMComboBox)ctrl;
                                        txt.UserWiseDisabled = true;
                                    }

                                    if (ctrl is CMDateTimePicker)
                                    {
                                        CMDateTimePicker txt = (CMDateTimePicker)ctrl;
                                        txt.UserWiseDisabled = true;
                                    }
                                }
                            }

                            // Checked apart from Locked, so a row with both flags leaves the
                            // control disabled and hidden.
                            if (Convert.ToBoolean(dr["NotVisible"]))
                            {
                                ctrl.Visible = false;
                                if (string.IsNullOrEmpty(dr["SupportedControlName"].ToString().Trim()) != true)
                                {
                                    Control[] ctrlSupported = Controls.Find(dr["SupportedControlName"].ToString(), true);
                                    if (ctrlSupported.Length > 0)
                                    {
                                        ctrlSupported[0].Visible = false;
                                    }
                                }
                            }
                        }
                    }
                });
            }
            catch (Exception Ex)
            {
                ErrorHandler.LogError(Ex, Assembly.GetExecutingAssembly().GetName().Name, ShowMessageAlso: true, Form: this);
            }
        }

        /// <summary>
        /// Sends a Delete action for the login transaction recorded at Load; any exception is
        /// passed on to the caller.
        /// </summary>
        private void UpdateInLoginDetailsTransaction()
        {
            try
            {
                BLLGlobalFunction.InsertorUpdateInLoginDetailsTransaction(FormId, loginDetailsTransactionId, GlobalRepository.FormAction.Delete);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Logs the uploader GST number, then returns true only when AccesseToken reports true for
        /// that number.
        /// </summary>
        private bool AuthenticateExactAndNIC()
        {
            BLLGlobalFunction.WriteVersionUpdateLog(" Check AccessToken with Uploader GSTNo : " + uploderGstNo.ToString(), false);
            bool IsAccessToken = BLLEInvoiceGeneration.AccesseToken(uploderGstNo);
            if (IsAccessToken == false)
                return false;
            return true;
        }

        /// <summary>
        /// Clears the login transaction id, then builds a new instance with this form's MDI parent,
        /// form id and SetupRow. The new form is created before Close and Dispose, so the values
        /// are read while this form is still intact, and it is shown only after this one has
        /// closed.
        /// </summary>
        private void RefreshForm()
        {
            try
            {
                ClearLoginDetailsTransactionId();
                Form ParentForm = MdiParent;
                short FormId = this.FormId;
                Form MdiForm = Owner;
                DataRow drFormRow = SetupRow;
                winfEInvoice frm = new winfEInvoice(FormId)
                {
                    MdiParent = ParentForm,
                    WindowState = FormWindowState.Normal,
                    SetupRow = drFormRow
                };
                Close();
                Dispose();
                frm.Show();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Legend for the row colours; the first four entries must stay in step with the colours
        /// that SetGridColorForValidation applies.
        /// </summary>
        protected override void SetColour()
        {
            try
            {
                // StandardColour is emptied so the legend lists only these entries, and each
                // colour can appear only once because Hashtable.Add throws on a duplicate key.
                StandardColour.Clear();
                SpecificColour = new Hashtable();
                SpecificColour.Add(Color.LightPink, "Error In Validate Data");
                SpecificColour.Add(Color.LightGreen, "EInvoice Generated with Error OR EInvoice Canceled with Error");
                SpecificColour.Add(Color.LawnGreen, "EInvoice Generated OR EInvoice Canceled");
                SpecificColour.Add(Color.LightSeaGreen, "EInvoice Generated with E-Way Bill");
                SpecificColour.Add(GlobalRepository.GetColor(GlobalRepository.ControlColor.Gainsboro), "Transporter details missing OR VehicleNo missing");
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Always disables the branch, division and category text boxes; true also disables their
        /// checkboxes, and false enables them. The form-name box is not affected.
        /// </summary>
        private void DisabledFilterHeader(bool disableCheckBoxes)
        {
            try
            {
                txtBranchName.Enabled = false;
                txtDivisionName.Enabled = false;
                txtCategoryName.Enabled = false;
                chkBranch.Enabled = disableCheckBoxes ? false : true;
                chkCategoryName.Enabled = disableCheckBoxes ? false : true;
                chkDivision.Enabled = disableCheckBoxes ? false : true;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Sets every search control, including company, form, both dates and the cancel checkbox,
        /// to the same state; it ignores checkbox ticks and UserWiseDisabled flags.
        /// </summary>
        private void EnableDisableAllSearchControls(bool flag)
        {
            try
            {
                txtcompany.Enabled = flag;
                txtCategoryName.Enabled = flag;
                txtDivisionName.Enabled = flag;
                txtBranchName.Enabled = flag;
                txtFormName.Enabled = flag;
                chkDivision.Enabled = flag;
                chkCategoryName.Enabled = flag;
                chkBranch.Enabled = flag;
                dtpToDate.Enabled = flag;
                dtpFromDate.Enabled = flag;
                chkIsEInvoiceCancel.Enabled = flag;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Colours each row, and later rules overwrite earlier ones. A row that matches no rule
        /// keeps whatever BackColor it already had. For example, outside cancel mode with
        /// EInvoiceNo "123", EwayBillNo "456" and an empty Error, the row first gets LawnGreen and
        /// then LightSeaGreen; with Error "x", it turns pink and then LightGreen.
        /// </summary>
        private void SetGridColorForValidation(DataGridView dgv)
        {
            try
            {
                foreach (DataGridViewRow row in dgv.Rows)
                {
                    // Convert.ToString gives an empty string for null and DBNull, so an empty cell
                    // counts as having no error; this pink may be replaced by a later rule.
                    if (Convert.ToString(row.Cells["Error"].Value) != string.Empty)
                    {
                        row.DefaultCellStyle.BackColor = Color.LightPink;
                    }
                    if (chkIsEInvoiceCancel.Checked != true)
                    {
                        // A number of "0" counts as no e-invoice in the same way as an empty cell.
                        if (Convert.ToString(row.Cells["EInvoiceNo"].Value) != string.Empty && Convert.ToString(row.Cells["EInvoiceNo"].Value) != "0")
                        {
                            if (Convert.ToString(row.Cells["Error"].Value) != string.Empty)
                            {
                                row.DefaultCellStyle.BackColor = Color.LightGreen;

                            }
                            else
                            {
                                row.DefaultCellStyle.BackColor = Color.LawnGreen;
                            }
                        }

                        // Needs both numbers, so it can only replace the colour set by the
                        // previous rule.
                        if (Convert.ToString(row.Cells["EInvoiceNo"].Value) != string.Empty && Convert.ToString(row.Cells["EInvoiceNo"].Value) != "0" && (Convert.ToString(row.Cells["EwayBillNo"].Value) != string.Empty && Convert.ToString(row.Cells["EwayBillNo"].Value) != "0"))
                        {
                            if (Convert.ToString(row.Cells["Error"].Value) != string.Empty)
                            {
                                row.DefaultCellStyle.BackColor = Color.LightGreen;
                            }
                            else
                            {
                                row.DefaultCellStyle.BackColor = Color.LightSeaGreen;
                            }
                        }
                    }
                    else
                    {
                        // In cancel mode, only rows with a CancelDate are recoloured; a row with
                        // an error but no date stays pink. The date is trimmed, so a value of
                        // spaces only counts as empty.
                        if (Convert.ToString(row.Cells["CancelDate"].Value).Trim() != string.Empty)
                        {
                            if (Convert.ToString(row.Cells["Error"].Value) != string.Empty)
                            {
                                row.DefaultCellStyle.BackColor = Color.LightGreen;
                            }
                            else
                            {
                                row.DefaultCellStyle.BackColor = Color.LawnGreen;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Clears both Text and Tag of each lookup box, so no earlier selection held in Tag
        /// remains. Exceptions here are discarded rather than passed on, so the constructor goes on
        /// to the rights step.
        /// </summary>
        private void ClearSearchCriteriaControls()
        {
            try
            {
                chkBranch.Checked = false;
                txtcompany.Text = string.Empty;
                txtcompany.Tag = null;
                chkCategoryName.Checked = false;
                txtCategoryName.Text = string.Empty;
                txtCategoryName.Tag = null;
                chkDivision.Checked = false;
                txtDivisionName.Text = string.Empty;
                txtDivisionName.Tag = null;
                txtFormName.Text = string.Empty;
                txtFormName.Tag = null;
                txtBranchName.Text = string.Empty;
                txtBranchName.Tag = null;
                // Both dates are set to today, which gives a one-day range.
                dtpFromDate.Value = DateTime.Today;
                dtpToDate.Value = DateTime.Today;
            }
            catch (Exception)
            {
            }
        }
    }
}
