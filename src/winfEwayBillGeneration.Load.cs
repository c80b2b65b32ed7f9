/*
 * Drives a form that loads documents into a header grid and a lines grid so that e-way bills can
 * be generated or, with chkIsEwayBillCancel ticked, cancelled. The constructor builds both grids'
 * columns from their stored layouts, fills the header grid's combo columns and sets the search
 * filters to their starting state. Load then registers the open form and keeps the returned id,
 * which UpdateInLoginDetailsTransaction later sends back with a Delete action. The search handlers
 * keep each filter text box tied to its checkbox and clear a box's Tag along with its text. The
 * grid handlers lock rows that already hold an e-way bill number, commit combo edits at once and
 * store the picked transporter's master record in a cell Tag. SetColour's legend and
 * SetGridColorForValidation's row colours use the same three colours.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using VellaNo.Business.Entitites;
using VellaNo.Business.Logic;
using VellaNo.Global;
using VellaNo.Presentation.Windows.Controls;
using VellaNo.Presentation.Windows.Resources;

namespace VellaNo.Presentation.Windows.GSTIndia
{
    /// <summary>
    /// The e-way bill form's main part: its fields, constructor, the designer-wired handlers and the helpers the other parts call
    /// (after the e-invoice form, winfEInvoice.cs and winfEInvoice.GridEvents.cs).
    /// </summary>
    public sealed partial class winfEwayBillGeneration : tmpltBase
    {
        #region Fields
        private IContainer components;
        /// <summary>
        /// Filled through the ref argument of GenerateColumns in the constructor, so it holds the
        /// header grid's table once that grid is built.
        /// </summary>
        private DataTable pvdtEwayBillGeneration;
        /// <summary>
        /// The lines grid's table, filled the same way; it is generated before the header grid's
        /// table.
        /// </summary>
        private DataTable pvdtEwayBillGenerationDetails;
        private StringBuilder pvdtEwayBillGenerationSearchCondition = new StringBuilder();
        private List<EwayBill> lstheader = new List<EwayBill>();
        private List<EwayBillCancelRequestDetails> lstEwayBillCancelRequestDetails = new List<EwayBillCancelRequestDetails>();
        /// <summary>
        /// Starts empty; AuthenticateExactAndNIC logs it and passes it to
        /// BLLEwayBillGeneration.AccesseToken.
        /// </summary>
        private string uploderGstNo = string.Empty;
        private GodownMaster oBranchMaster = new GodownMaster();
        private CompanyMaster oCompanyMaster = new CompanyMaster();
        private string TableName = string.Empty;
        /// <summary>
        /// Copy of the base LoginDetailsTransactionId taken in Load; it stays 0 if Load fails
        /// before the copy.
        /// </summary>
        private decimal loginDetailsTransactionId;
        /// <summary>
        /// Comma-separated ids spliced as they are into the SQL IN list of txtFormName's search
        /// condition, so it must hold only numbers and commas.
        /// </summary>
        private string strAllowedBaseFormId = "266,249,343,259,285,289,315,297,247";
        #endregion

        #region Constructors
        /// <summary>
        /// Runs only InitializeComponent: no form id reaches the base, no grid columns are
        /// generated and no combo items are added.
        /// </summary>
        public winfEwayBillGeneration()
        {
            InitializeComponent();
        }

        public winfEwayBillGeneration(Int16 formId) : base(formId)
        {
            try
            {
                InitializeComponent();
                // Limits the form-name lookup; txtFormName_Enter sets the same condition again
                // each time the box gets focus.
                txtFormName.Search.Condition = " GSTAF.SetupOption IN (1,2,4) AND S.BaseFormId IN (" + strAllowedBaseFormId + ")";

                // The lines' grid first: the header grid's RowEnter (on binding) filters its table.
                dgvEwayBillGenerationDetails.DataGridView.GenerateColumns(DataTable: ref pvdtEwayBillGenerationDetails, FormId: base.FormId, GridName: GlobalRepository.GridNames.EwayBillGenerationDetails, IdColumn: "SerialNo", DeleteRecord: false, DeleteProcedureName: "", GroupId: 0, Form: null);
                // Rows come only from loaded data and cannot be removed in the grid; columns can
                // be moved but not sorted.
                dgvEwayBillGenerationDetails.DataGridView.AllowUserToAddRows = false;
                dgvEwayBillGenerationDetails.DataGridView.AllowUserToDeleteRows = false;
                dgvEwayBillGenerationDetails.DataGridView.AllowUserToOrderColumns = true;
                dgvEwayBillGenerationDetails.DataGridView.AllowUserToSortColumn = false;

                dgvEwayBillGeneration.DataGridView.GenerateColumns(DataTable: ref pvdtEwayBillGeneration, FormId: base.FormId, GridName: GlobalRepository.GridNames.EwayBillGeneration, IdColumn: "SerialNo", DeleteRecord: false, DeleteProcedureName: "", GroupId: 0, Form: null);
                dgvEwayBillGeneration.DataGridView.AllowUserToAddRows = false;
                dgvEwayBillGeneration.DataGridView.AllowUserToDeleteRows = false;
                dgvEwayBillGeneration.DataGridView.AllowUserToOrderColumns = true;
                dgvEwayBillGeneration.DataGridView.AllowUserToSortColumn = false;

                // The combo items are the names the request builders switch on (upper-cased); nameof keeps the spelling
                // whatever name Enum.ToString() would pick among aliases.
                AddItems("SupplyType", nameof(GlobalRepository.SupplyType.O), nameof(GlobalRepository.SupplyType.I));
                AddItems("SubSupplyType", nameof(GlobalRepository.SubSupplyType.Supply), nameof(GlobalRepository.SubSupplyType.Import), nameof(GlobalRepository.SubSupplyType.Export),
                    nameof(GlobalRepository.SubSupplyType.JobWork), nameof(GlobalRepository.SubSupplyType.ForOwnUse), nameof(GlobalRepository.SubSupplyType.JobworkReturns),
                    nameof(GlobalRepository.SubSupplyType.SalesReturn), nameof(GlobalRepository.SubSupplyType.Others), nameof(GlobalRepository.SubSupplyType.SKD_CKD_Lots),
                    nameof(GlobalRepository.SubSupplyType.LineSales), nameof(GlobalRepository.SubSupplyType.RecipientNotKnown), nameof(GlobalRepository.SubSupplyType.ExhibitionOrFairs));
                AddItems("DocumentType", "TaxInvoice", "BillOfSupply", "BillOfEntry", "DeliveryChallan", "CreditNote", "Others");
                AddItems("TransactionType", nameof(GlobalRepository.TransactionTypes.Regular), nameof(GlobalRepository.TransactionTypes.BillToShipTo),
                    nameof(GlobalRepository.TransactionTypes.BillFromDispatchFrom), nameof(GlobalRepository.TransactionTypes.COMBINATIONOF2AND3),
                    nameof(GlobalRepository.TransactionTypes.Interstate), nameof(GlobalRepository.TransactionTypes.Intrastate),
                    nameof(GlobalRepository.TransactionTypes.Branch_transfer_Interstate), nameof(GlobalRepository.TransactionTypes.Branch_transfer_Intrastate));
                // The leading empty item lets a row carry no transport mode; a combo cell whose
                // value is not among its items makes the DataGridView raise DataError.
                AddItems("TransporterMode", "", nameof(GlobalRepository.TransporterMode.Road), nameof(GlobalRepository.TransporterMode.Rail),
                    nameof(GlobalRepository.TransporterMode.Air), nameof(GlobalRepository.TransporterMode.Ship));
                AddItems("VehicleType", "R", "O");
                AddItems("CancelCode", nameof(EWayBillCancelReason.DUPLICATE), nameof(EWayBillCancelReason.ORDERCANCELLED), nameof(EWayBillCancelReason.DATAENTRYMISTAKE), nameof(EWayBillCancelReason.OTHERS));
                DataTable transporters = BLLEwayBillGeneration.TransporterMasterGet();
                // The empty first item is there for the same reason, so a row with no transporter
                // still holds a valid value; the names follow in the order the master table
                // returns them.
                AddItems("TransporterName", new[] { string.Empty }.Concat(transporters.AsEnumerable().Select(r => Convert.ToString(r["TransporterName"]))).ToArray());
                // Attached once the columns and items exist; because CurrentCellDirtyStateChanged
                // commits edits at once, a transporter pick reaches this handler straight away.
                dgvEwayBillGeneration.DataGridView.CellValueChanged += dgvEwayBillGeneration_DataGridView_CellValueChanged;

                // The filter boxes start disabled and their checkboxes unticked, matching
                // chkBoxes_CheckedChanged, which enables a box only while its checkbox is ticked.
                DisabledFilterHeader();
                ClearSearchCriteriaControls();
            }
            catch (Exception Ex)
            {
                // A failure is logged and shown, and the form is still created with whatever setup
                // finished before the exception.
                ErrorHandler.LogError(Ex, Assembly.GetExecutingAssembly().GetName().Name, ShowMessageAlso: true, Form: this);
            }
        }

        /// <summary>
        /// Adds items only to a combo column of the header grid; a missing column or one of another
        /// type is skipped silently, e.g. AddItems("CancelCode", ...) does nothing if the layout
        /// has no CancelCode combo column.
        /// </summary>
        private void AddItems(string column, params string[] items)
        {
            if (dgvEwayBillGeneration.DataGridView.Columns[column] is DataGridViewComboBoxColumn combo)
            {
                combo.Items.AddRange(items);
            }
        }
        #endregion

        #region Form events
        private void winfEwayBillGeneration_Load(object sender, EventArgs e)
        {
            try
            {
                // Every action button gets the same colours and flat style.
                foreach (Button button in new Button[] { btnGetData, btnSave, btnrefresh, btnclose, btnCancelEwayBill })
                {
                    button.BackColor = GlobalRepository.GetColor(GlobalRepository.ControlColor.Red);
                    button.ForeColor = GlobalRepository.GetColor(GlobalRepository.ControlColor.White);
                    button.FlatStyle = FlatStyle.Flat;
                }
                this.Dock = DockStyle.Fill;
                // Registers the open form with id 0 and the Create action; the returned id goes to
                // the base property and then to the field that UpdateInLoginDetailsTransaction
                // sends back with Delete.
                LoginDetailsTransactionId = BLLGlobalFunction.InsertorUpdateInLoginDetailsTransaction(FormId, 0, GlobalRepository.FormAction.Create);
                loginDetailsTransactionId = LoginDetailsTransactionId;
            }
            catch (Exception Ex)
            {
                ErrorHandler.LogError(Ex, Assembly.GetExecutingAssembly().GetName().Name, ShowMessageAlso: true, Form: this);
            }
        }

        private void winfEwayBillGeneration_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Ctrl+Q shows the colour legend; SetColour always adds three specific colours, so
                // the dialog opens on every Ctrl+Q unless SetColour throws.
                if (e.Control && e.KeyCode == Keys.Q)
                {
                    SpecificColour = new Hashtable();
                    // ConditionalColor is reset to empty and nothing here fills it.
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
        /// The legend of the row colours SetGridColorForValidation gives.
        /// </summary>
        protected override void SetColour()
        {
            // Only the form's own colours go into the legend.
            StandardColour.Clear();
            // A new Hashtable on each call, since Add throws on a key already present and the key
            // handler calls this on every Ctrl+Q.
            SpecificColour = new Hashtable();
            // Each colour and its text must agree with SetGridColorForValidation: pink for an
            // error alone, light green for done with an error, lawn green for done without one.
            SpecificColour.Add(Color.LightPink, "Error In Validate Data");
            SpecificColour.Add(Color.LightGreen, "Eway Bill Generated with Error OR Eway Bill Canceled with Error");
            SpecificColour.Add(Color.LawnGreen, "Eway Bill Generated OR Eway Bill Canceled");
        }
        #endregion

        #region Search controls
        /// <summary>
        /// Ties each filter checkbox to its text box by the checkbox's upper-cased name; any other
        /// sender or name changes nothing.
        /// </summary>
        private void chkBoxes_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (sender is CMCheckBox Checkbox)
                {
                    CMTextBox textBox = null;
                    switch (Checkbox.Name.ToUpper())
                    {
                        case "CHKBRANCH":
                            textBox = txtBranchName;
                            break;
                        case "CHKDIVISION":
                            textBox = txtDivisionName;
                            break;
                        case "CHKCATEGORYNAME":
                            textBox = txtCategoryName;
                            break;
                    }
                    if (textBox != null)
                    {
                        // A box disabled for the user stays disabled and unfocused, yet it is
                        // still cleared below when its checkbox is unticked.
                        if (textBox.UserWiseDisabled != true)
                        {
                            textBox.Enabled = Checkbox.Checked;
                            textBox.Focus();
                        }
                        if (Checkbox.Checked != true)
                        {
                            // Clearing Tag together with Text leaves no earlier pick behind a box
                            // whose filter is off.
                            textBox.Text = string.Empty;
                            textBox.Tag = null;
                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                ErrorHandler.LogError(Ex, Assembly.GetExecutingAssembly().GetName().Name, ShowMessageAlso: true, Form: this);
            }
        }

        private void txtcompany_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Blank text drops the Tag, so a value picked earlier and then erased is not kept;
                // the error mark is cleared either way.
                if (txtcompany.Text.Trim() == string.Empty)
                {
                    txtcompany.Tag = null;
                }
                txtcompany.SetError(string.Empty);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(ex, Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }

        private void txtFormName_Enter(object sender, EventArgs e)
        {
            try
            {
                // Re-applied on each entry, so the lookup keeps the constructor's restriction.
                txtFormName.Search.Condition = " GSTAF.SetupOption IN (1,2,4) AND S.BaseFormId IN (" + strAllowedBaseFormId + ")";
                txtFormName.SetError(string.Empty);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(ex, Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }

        private void txtFormName_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (txtFormName.Text.Trim() == string.Empty)
                {
                    txtFormName.Tag = null;
                }
                txtFormName.SetError(string.Empty);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(ex, Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }

        private void txtCategoryName_Enter(object sender, EventArgs e)
        {
            try
            {
                // The categories offered depend on the form chosen in txtFormName.
                txtCategoryName.OfferCategoriesOf(txtFormName);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(ex, Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }
        #endregion

        #region Grids
        private void splitContainer1_Panel1_Enter(object sender, EventArgs e)
        {
            // The title of the grid in the focused panel turns dark blue, and the other goes back
            // to the system text colour.
            dgvEwayBillGeneration.GridTitleForeColor = Color.DarkBlue;
            dgvEwayBillGenerationDetails.GridTitleForeColor = SystemColors.ControlText;
        }

        private void splitContainer1_Panel2_Enter(object sender, EventArgs e)
        {
            dgvEwayBillGenerationDetails.GridTitleForeColor = Color.DarkBlue;
            dgvEwayBillGeneration.GridTitleForeColor = SystemColors.ControlText;
        }

        /// <summary>
        /// A row whose e-way bill is made keeps its values: only its tick changes (in cancel mode the reason and remark too).
        /// </summary>
        private void dgvEwayBillGeneration_DataGridView_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                // Cancels the edit only outside cancel mode, on a data row, outside the Selection
                // column, and when the row's EwayBillNo is above zero, with an empty number
                // counting as 0. E.g. EwayBillNo 0 or empty lets the edit go on, while 1234 blocks
                // it; in cancel mode this handler cancels nothing.
                if (chkIsEwayBillCancel.Checked == false && e.RowIndex != -1 && dgvEwayBillGeneration.DataGridView.Columns[e.ColumnIndex].Name.ToUpper() != "SELECTION"
                    && Convert.ToDecimal(Convert.ToString(dgvEwayBillGeneration.DataGridView["EwayBillNo", e.RowIndex].Value) == string.Empty ? 0 : dgvEwayBillGeneration.DataGridView["EwayBillNo", e.RowIndex].Value) > 0)
                {
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(ex, Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }

        /// <summary>
        /// Commits a dirty cell at once, so a tick or a combo pick raises CellValueChanged without
        /// the user leaving the cell.
        /// </summary>
        private void dgvEwayBillGeneration_DataGridView_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (dgvEwayBillGeneration.DataGridView.IsCurrentCellDirty)
            {
                dgvEwayBillGeneration.DataGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// A transporter picked by name: its TransporterMaster goes into the Tag of the row's TransporterMasterId cell, which CellEndEdit reads.
        /// </summary>
        private void dgvEwayBillGeneration_DataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Runs for every change of a TransporterName cell, including a change back to the
                // empty item, whose empty name is passed to the lookup unchanged.
                if (e.RowIndex != -1 && dgvEwayBillGeneration.DataGridView.Columns[e.ColumnIndex].Name.ToUpper() == "TRANSPORTERNAME")
                {
                    // The Tag keeps whatever TransporterMasterGetByName returns for the name.
                    dgvEwayBillGeneration.DataGridView.Rows[e.RowIndex].Cells["TransporterMasterId"].Tag = BLLEwayBillGeneration.TransporterMasterGetByName(Convert.ToString(dgvEwayBillGeneration.DataGridView[e.ColumnIndex, e.RowIndex].Value));
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(ex, Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }
        #endregion

        #region Helpers
        private void UpdateInLoginDetailsTransaction()
        {
            try
            {
                // Sends the id captured in Load with the Delete action, pairing with the Create
                // call made there.
                BLLGlobalFunction.InsertorUpdateInLoginDetailsTransaction(FormId, loginDetailsTransactionId, GlobalRepository.FormAction.Delete);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Authenticates the uploader GSTIN with the e-way bill system (the e-invoice system's gateway user).
        /// </summary>
        private bool AuthenticateExactAndNIC()
        {
            // Logs the uploader GSTIN before the token check; the result is AccesseToken's answer,
            // passed on unchanged.
            BLLGlobalFunction.WriteVersionUpdateLog(" Check AccessToken with Uploader GSTNo : " + uploderGstNo, false);
            return BLLEwayBillGeneration.AccesseToken(uploderGstNo);
        }

        private void RefreshForm()
        {
            try
            {
                ClearLoginDetailsTransactionId();
                // Parent, form id and setup row are read before Close and Dispose so the
                // replacement gets the same ones; the local FormId hides the property.
                Form ParentForm = MdiParent;
                short FormId = this.FormId;
                DataRow drFormRow = SetupRow;
                winfEwayBillGeneration frm = new winfEwayBillGeneration(FormId)
                {
                    MdiParent = ParentForm,
                    WindowState = FormWindowState.Normal,
                    SetupRow = drFormRow
                };
                Close();
                Dispose();
                // The replacement is shown only after this instance is closed and disposed.
                frm.Show();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Called in the constructor so the three filter boxes start disabled.
        /// </summary>
        private void DisabledFilterHeader()
        {
            txtBranchName.Enabled = false;
            txtDivisionName.Enabled = false;
            txtCategoryName.Enabled = false;
        }

        /// <summary>
        /// Unticks the filters and blanks company and form name together with their Tags; both
        /// dates become today, so a fresh search covers a single day.
        /// </summary>
        private void ClearSearchCriteriaControls()
        {
            chkBranch.Checked = false;
            chkDivision.Checked = false;
            chkCategoryName.Checked = false;
            txtcompany.Text = string.Empty;
            txtcompany.Tag = null;
            txtFormName.Text = string.Empty;
            txtFormName.Tag = null;
            dtpFromDate.Value = DateTime.Today;
            dtpToDate.Value = DateTime.Today;
        }

        private void EnableDisableAllSearchControls(bool flag)
        {
            try
            {
                txtcompany.Enabled = flag;
                txtFormName.Enabled = flag;
                // A filter box is enabled only when flag is true and its checkbox is ticked, so
                // enabling all controls never unlocks a filter that is off.
                txtCategoryName.Enabled = flag && chkCategoryName.Checked;
                txtDivisionName.Enabled = flag && chkDivision.Checked;
                txtBranchName.Enabled = flag && chkBranch.Checked;
                chkDivision.Enabled = flag;
                chkCategoryName.Enabled = flag;
                chkBranch.Enabled = flag;
                dtpToDate.Enabled = flag;
                dtpFromDate.Enabled = flag;
                chkIsEwayBillCancel.Enabled = flag;
                btnGetData.Enabled = flag;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Colours the rows: an error pink; an e-way bill made (or, in cancel mode, cancelled) green, light green with an error.
        /// </summary>
        private void SetGridColorForValidation(DataGridView dgv)
        {
            try
            {
                foreach (DataGridViewRow row in dgv.Rows)
                {
                    bool hasError = Convert.ToString(row.Cells["Error"].Value) != string.Empty;
                    // In cancel mode a non-blank CancelDate counts as done; otherwise an
                    // EwayBillNo that is neither empty nor "0". E.g. EwayBillNo "0" with an error
                    // gives pink, "123" with no error lawn green, and "123" with an error light
                    // green.
                    bool done = chkIsEwayBillCancel.Checked
                        ? Convert.ToString(row.Cells["CancelDate"].Value).Trim() != string.Empty
                        : Convert.ToString(row.Cells["EwayBillNo"].Value) != string.Empty && Convert.ToString(row.Cells["EwayBillNo"].Value) != "0";
                    // Rows that are neither done nor in error are left alone and keep the back
                    // colour they already had.
                    if (done)
                    {
                        row.DefaultCellStyle.BackColor = hasError ? Color.LightGreen : Color.LawnGreen;
                    }
                    else if (hasError)
                    {
                        row.DefaultCellStyle.BackColor = Color.LightPink;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
    }
}
