/*
 * Lets a user pick a company, an optional branch, an IMS section and a status, and fetch records
 * through BLLIMS.GetData into the IMS grid. Each record is then matched against documents recorded
 * in the system, and the ticked records are uploaded with their chosen status. CommonValidations
 * works out the company id, branch id and GST number into fields that the fetch, the row-match
 * lookup and the save all read, so it runs before every fetch and every save. Entering an IMS row
 * loads candidate system documents into a cached table, filters that table to the row, and may
 * record a single candidate as the row's match. The two grid click handlers let the user set or
 * clear a match by hand. A fetch locks the selection controls, and a successful upload or Refresh
 * replaces the whole form with a new instance, which is how all state is reset.
 */
namespace VellaNo.Presentation.Windows.GSTIndia
{
    #region Using Directives
    using System;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;

    using VellaNo.Business.Entitites;
    using VellaNo.Business.Logic;
    using VellaNo.Business.Logic.DataAccess;
    using VellaNo.Global;
    using VellaNo.Presentation.Windows.Resources;
    using VellaNo.Presentation.Windows.Controls;
    #endregion Using Directives

    public partial class winfIMS : tmpltBase
    {
        #region Variable Declaration
        /// <summary>
        /// Company id taken by CommonValidations from the company box's Tag. It is reset to zero at
        /// the start of each fetch and is used by the saved IMS header and by the row-match lookup.
        /// </summary>
        private decimal companymasterId = 0;
        /// <summary>
        /// Branch id taken from a GodownMaster Tag, or zero when no branch is chosen. Zero is
        /// passed on as it is to the lookup and the save.
        /// </summary>
        private decimal branchmasterId = 0;
        /// <summary>
        /// GST number used for authentication, for the fetch and for the upload file name.
        /// CommonValidations takes it from the company when the GST setup says so, and a non-empty
        /// branch GST number overrides it. An empty value stops both fetch and save.
        /// </summary>
        private string gstNo = string.Empty;
        /// <summary>
        /// Last company object read from txtCompany.Tag. The fetch sends this object's
        /// CompanyMasterId, not the companymasterId field.
        /// </summary>
        private CompanyMaster oCompanyMaster = new CompanyMaster();
        /// <summary>
        /// Last branch object read from txtBranch.Tag. It stays the freshly created instance when
        /// no branch was ever picked, and the fetch sends its GodownMasterId.
        /// </summary>
        private GodownMaster oGodownMaster = new GodownMaster();
        /// <summary>
        /// Source table for the IMS grid. GenerateColumns shapes it in the constructor and GetData
        /// refills it. Its Select and CurrentStatus columns drive validation and saving.
        /// </summary>
        private DataTable dtIMSDetails = new DataTable();
        /// <summary>
        /// Cache of system documents fetched one IMS row at a time. Within one form instance rows
        /// are only ever added to it. Its DefaultView.RowFilter narrows it to the IMS row that is
        /// current.
        /// </summary>
        private DataTable dtSystemData = new DataTable();
        #endregion Variable Declaration

        #region Constructor
        /// <summary>
        /// Only builds the controls. No grid columns are generated here, so the named-column
        /// lookups elsewhere in the form depend on the formId constructor.
        /// </summary>
        public winfIMS()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Builds the form for a given form id. Controls are created first, then both grids get
        /// their columns from the stored grid schemas, each keyed on SerialNo, and then the status
        /// combo gets its items.
        /// </summary>
        public winfIMS(short formId) : base(formId)
        {
            try
            {
                InitializeComponent();
                // The table is passed by ref, so GenerateColumns can shape or replace
                // dtIMSDetails. Later code indexes its rows by the same column names the grid
                // uses.
                dgvIMS.DataGridView.GenerateColumns(ref dtIMSDetails, base.FormId, GlobalRepository.GridNames.IMS, "SerialNo", false, "", 0);
                // The system-data grid is built the same way. After it, the CurrentStatus column
                // is given exactly four labels. These are the labels btnGetData writes into rows
                // and that CommonValidations and SaveData compare against, so changing one label
                // means changing all three places.
                dgvSystemData.DataGridView.GenerateColumns(ref dtSystemData, base.FormId, GlobalRepository.GridNames.IMSSystemData, "SerialNo", false, "", 0);
                ((DataGridViewComboBoxColumn)dgvIMS.DataGridView.Columns["CurrentStatus"]).Items.AddRange(new object[] { "N (NotAttended)", "P (Pending)", "A (Accept)", "R (Reject)" });
            }
            catch (Exception ee)
            {
                // A failure during setup is logged with the assembly name and this form. The form
                // is still created, possibly without its grid columns.
                ErrorHandler.LogError(ee, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }
        #endregion Constructor

        #region Event
        /// <summary>
        /// On load the form fills its parent. Calling the mandatory-control check with true only
        /// paints each listed control in the compulsory colour; it validates nothing.
        /// </summary>
        private void winfIMS_Load(object sender, EventArgs e)
        {
            try
            {
                this.Dock = DockStyle.Fill;
                CheckMandatoryControlsValidationAndSetBackColor(true);
            }
            catch (Exception ee)
            {
                ErrorHandler.LogError(ee, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }
        /// <summary>
        /// Fetch handler. It clears the derived ids and GST number, validates, locks the selection,
        /// maps the radio buttons to section and status codes, and checks authentication. It then
        /// asks BLLIMS.GetData for the records and relabels their statuses for the grid.
        /// </summary>
        private void btnGetData_Click(object sender, EventArgs e)
        {
            try
            {
                // These fields are cleared so CommonValidations works them out afresh. gstNo is
                // set only when the company setup or the branch supplies one, so a value left over
                // from an earlier click would otherwise survive.
                companymasterId = 0;
                branchmasterId = 0;
                gstNo = string.Empty;
                if (CommonValidations())
                {
                    // Selection controls stay locked after a successful fetch so the section used
                    // for saving matches the data on screen; they are unlocked again when the fetch
                    // finds nothing or fails, or validation or authentication fails.
                    EnableDisablIMSControls(false);
                    // The section code goes to GetData, to the grid title and to column hiding.
                    // The designer starts with B2B checked, so one of these branches normally
                    // matches.
                    string section = string.Empty;
                    string status = string.Empty;
                    if (rbtnIMSB2B.Checked)
                    { section = @"B2B"; }
                    else if (rbtnIMSB2BA.Checked)
                    { section = @"B2BA"; }
                    else if (rbtnIMSDN.Checked)
                    { section = @"DN"; }
                    else if (rbtnIMSDNA.Checked)
                    { section = @"DNA"; }
                    else if (rbtnIMSCN.Checked)
                    { section = @"CN"; }
                    else if (rbtnIMSCNA.Checked)
                    { section = @"CNA"; }
                    else if (rbtnIMSIMPG.Checked)
                    { section = @"IMPG"; }
                    else if (rbtnIMSIMPGA.Checked)
                    { section = @"IMPGA"; }
                    else if (rbtnIMSIMPGSEZ.Checked)
                    { section = @"IMPGSEZ"; }
                    else if (rbtnIMSIMPGSEZA.Checked)
                    { section = @"IMPGSEZA"; }
                    // All sends an empty status, which the fetch receives as it is. NotAttended
                    // sends NAT, while the relabelling loop below looks for N, not NAT, in the
                    // returned rows.
                    if (rbtnAll.Checked)
                    { status = string.Empty; }
                    else if (rbtnNotAttended.Checked)
                    { status = @"NAT"; }
                    else if (rbtnAccepted.Checked)
                    { status = @"A"; }
                    else if (rbtnPending.Checked)
                    { status = @"P"; }
                    else if (rbtnRejected.Checked)
                    { status = @"R"; }
                    // The fetch runs when the upper-cased, trimmed machine name equals the literal
                    // here or when IsFileAuthenticated accepts the GST number. When neither holds,
                    // the controls are unlocked and this method shows no message of its own.
                    if (Environment.MachineName.ToUpper().Trim() == "DEVMACHINE" || IsFileAuthenticated(gstNo))
                    {
                        // GetData fills the table it receives (the grid source, whose columns were
                        // built by GenerateColumns) and gives it back; a null answer keeps that table.
                        dtIMSDetails = BLLIMS.GetData(gstNo, section, status, oCompanyMaster.CompanyMasterId, oGodownMaster.GodownMasterId, dtIMSDetails) ?? dtIMSDetails;
                        // An empty result unlocks the controls so the user can change the
                        // selection and fetch again.
                        if (dtIMSDetails == null || dtIMSDetails.Rows.Count <= 0)
                        {
                            EnableDisablIMSControls(true);
                            ShowMessage(section + " data not found.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, false);
                        }
                        else
                        {
                            // Rewrites each stored single-letter status as its combo label so the
                            // CurrentStatus combo can show it, for example A becomes "A (Accept)".
                            // Any other value is left as it is, and CommonValidations refuses such
                            // a row if it is ticked.
                            foreach (DataRow drImsDetailsRow in dtIMSDetails.Rows)
                            {
                                if (Convert.ToString(drImsDetailsRow["CurrentStatus"]) == "N")
                                { drImsDetailsRow["CurrentStatus"] = Convert.ToString("N (NotAttended)"); }
                                else if (Convert.ToString(drImsDetailsRow["CurrentStatus"]) == "A")
                                { drImsDetailsRow["CurrentStatus"] = Convert.ToString("A (Accept)"); }
                                else if (Convert.ToString(drImsDetailsRow["CurrentStatus"]) == "P")
                                { drImsDetailsRow["CurrentStatus"] = Convert.ToString("P (Pending)"); }
                                else if (Convert.ToString(drImsDetailsRow["CurrentStatus"]) == "R")
                                { drImsDetailsRow["CurrentStatus"] = Convert.ToString("R (Reject)"); }
                            }
                            // For example, section CN gives the title "IMS CN Data".
                            dgvIMS.GridTitleText = "IMS " + section + " Data";
                            // Columns are hidden only after data has arrived, and only for the
                            // section just fetched.
                            HideColumnBasedOnSection(section);
                        }
                    }
                    else
                    {
                        // Authentication was refused, so the selection is unlocked for another
                        // try.
                        EnableDisablIMSControls(true);
                    }
                }
                else
                {
                    // Validation failed and has already shown its own message. The selection is
                    // unlocked again.
                    EnableDisablIMSControls(true);
                }
            }
            catch (Exception ee)
            {
                // Unlocking before logging keeps a failed fetch from leaving the form with its
                // selection disabled.
                EnableDisablIMSControls(true);
                ErrorHandler.LogError(ee, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }
        /// <summary>
        /// Upload handler. It validates again, which also refreshes the ids and GST number, and
        /// requires fetched rows. It checks authentication the same way the fetch does, builds the
        /// IMS header from the current selection, and passes only the ticked rows to SaveData.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (CommonValidations())
                {
                    // CommonValidations checks ticked rows only when there are rows; with none there is nothing to upload.
                    if (dtIMSDetails.Rows.Count == 0)
                    {
                        // Shown when no fetch has filled the grid, so there is nothing to send.
                        ShowMessage(ResourceAccessor.GetString("IMSDataRequiredToUpload"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, false);
                    }
                    else if (Environment.MachineName.ToUpper().Trim() == "DEVMACHINE" || IsFileAuthenticated(gstNo))
                    {
                        // New header with id zero. Its company, branch and GST number come from
                        // the fields CommonValidations has just set.
                        IMS oIMS = new IMS();
                        oIMS.IMSId = 0;
                        oIMS.CompanyMasterId = companymasterId;
                        oIMS.BranchGodownMasterId = branchmasterId;
                        oIMS.TaxPayerGSTNo = gstNo;
                        // The section is read from the radio buttons again. They are locked after
                        // a successful fetch, so this matches the section of the rows being sent.
                        if (rbtnIMSB2B.Checked)
                        { oIMS.Section = @"B2B"; }
                        else if (rbtnIMSB2BA.Checked)
                        { oIMS.Section = @"B2BA"; }
                        else if (rbtnIMSDN.Checked)
                        { oIMS.Section = @"DN"; }
                        else if (rbtnIMSDNA.Checked)
                        { oIMS.Section = @"DNA"; }
                        else if (rbtnIMSCN.Checked)
                        { oIMS.Section = @"CN"; }
                        else if (rbtnIMSCNA.Checked)
                        { oIMS.Section = @"CNA"; }
                        else if (rbtnIMSIMPG.Checked)
                        { oIMS.Section = @"IMPG"; }
                        else if (rbtnIMSIMPGA.Checked)
                        { oIMS.Section = @"IMPGA"; }
                        else if (rbtnIMSIMPGSEZ.Checked)
                        { oIMS.Section = @"IMPGSEZ"; }
                        else if (rbtnIMSIMPGSEZA.Checked)
                        { oIMS.Section = @"IMPGSEZA"; }

                        // Only rows ticked in the Select column are passed on; CommonValidations
                        // has already refused rows with none ticked, and the check above an empty
                        // table, so CopyToDataTable is not reached with an empty sequence.
                        DataTable dtIMS = ((dtIMSDetails.AsEnumerable().Where(r => Convert.ToBoolean(r["Select"])).CopyToDataTable()));

                        // SaveData gets a copy, since CopyToDataTable builds a new table, so its
                        // status rewriting leaves the grid untouched. On success a message is
                        // shown and the form is rebuilt. On an upload failure SaveData has already
                        // shown its own message, and the form and its data stay as they are.
                        if (SaveData(oIMS, dtIMS))
                        {
                            // Uses the MasterSave text with its <P1> placeholder replaced by Save.
                            ShowMessage(ResourceAccessor.GetString("MasterSave").Replace("<P1>", "Save"), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2, false);
                            // Rebuilding drops the fetched rows and the cached system data, and
                            // the new instance starts with the selection controls enabled.
                            RefreshForm();
                        }
                    }
                }
            }
            catch (Exception ee)
            {
                // Also catches exceptions rethrown by CommonValidations and SaveData. SaveData has
                // already rolled back and shown its message before rethrowing.
                ErrorHandler.LogError(ee, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }
        /// <summary>
        /// Discards all fetched data, matches and locks by replacing the form with a new instance.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                RefreshForm();
            }
            catch (Exception ee)
            {
                ErrorHandler.LogError(ee, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }
        /// <summary>
        /// Asks for confirmation, and the form closes only on Yes. ShowDashBordReport is called
        /// after either answer, and a plain MessageBox is used here rather than ShowMessage.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult x = MessageBox.Show(ResourceAccessor.GetString("FormCloseConfirmation"), "Exit", MessageBoxButtons.YesNo);
                if (x == DialogResult.Yes)
                {
                    this.Close();
                }

                ShowDashBordReport();
            }
            catch (Exception ee)
            {
                ErrorHandler.LogError(ee, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }
        /// <summary>
        /// Runs each time an IMS row becomes current. It makes sure the system candidates for that
        /// row are in dtSystemData and narrows dtSystemData's view to them. If exactly one
        /// candidate remains and the user has not removed a match on this row, that candidate is
        /// recorded as the row's match.
        /// </summary>
        private void dgvIMS_DataGridView_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Events for the header position carry a negative index and are ignored.
                if (e.RowIndex >= 0)
                {
                    // Stays an empty table when the cache already holds candidates for this row,
                    // so the merge step below is skipped.
                    DataTable dtMatchingIMS = new DataTable();
                    // Uses the same radio-button mapping as the fetch. The code is passed to
                    // IMSGetSpecificRecord.
                    string section = string.Empty;
                    if (rbtnIMSB2B.Checked)
                    { section = @"B2B"; }
                    else if (rbtnIMSB2BA.Checked)
                    { section = @"B2BA"; }
                    else if (rbtnIMSDN.Checked)
                    { section = @"DN"; }
                    else if (rbtnIMSDNA.Checked)
                    { section = @"DNA"; }
                    else if (rbtnIMSCN.Checked)
                    { section = @"CN"; }
                    else if (rbtnIMSCNA.Checked)
                    { section = @"CNA"; }
                    else if (rbtnIMSIMPG.Checked)
                    { section = @"IMPG"; }
                    else if (rbtnIMSIMPGA.Checked)
                    { section = @"IMPGA"; }
                    else if (rbtnIMSIMPGSEZ.Checked)
                    { section = @"IMPGSEZ"; }
                    else if (rbtnIMSIMPGSEZA.Checked)
                    { section = @"IMPGSEZA"; }
                    // Invoice sections key on the supplier GST number and the invoice number. The
                    // lookup runs only when no cached row already has both values, so a row whose
                    // candidates are cached is not looked up again.
                    if (rbtnIMSB2B.Checked || rbtnIMSB2BA.Checked)
                    {
                        if ((dtSystemData.AsEnumerable().Where(r => ((Convert.ToString(r["GSTNo"]) == dgvIMS.DataGridView["SupplierGSTIN", e.RowIndex].Value.ToString()
                        && Convert.ToString(r["ReferenceNo"]) == dgvIMS.DataGridView["InvoiceNumber", e.RowIndex].Value.ToString()))).Count()) == 0)
                        {
                            // The lookup uses the resolved company and branch, the document number
                            // and the section. The supplier GST number is applied afterwards, when
                            // candidates are picked from the result.
                            dtMatchingIMS = BLLIMS.IMSGetSpecificRecord(companymasterId, branchmasterId
                                , dgvIMS.DataGridView["InvoiceNumber", e.RowIndex].Value.ToString(), section);
                        }
                    }
                    else if (rbtnIMSDN.Checked || rbtnIMSDNA.Checked || rbtnIMSCN.Checked || rbtnIMSCNA.Checked)
                    {
                        // Debit and credit note sections key on the supplier GST number and the
                        // note number in the same way.
                        if ((dtSystemData.AsEnumerable().Where(r => ((Convert.ToString(r["GSTNo"]) == dgvIMS.DataGridView["SupplierGSTIN", e.RowIndex].Value.ToString()
                        && Convert.ToString(r["ReferenceNo"]) == dgvIMS.DataGridView["NoteNumber", e.RowIndex].Value.ToString()))).Count()) == 0)
                        {
                            dtMatchingIMS = BLLIMS.IMSGetSpecificRecord(companymasterId, branchmasterId
                                , dgvIMS.DataGridView["NoteNumber", e.RowIndex].Value.ToString(), section);
                        }
                    }
                    else if (rbtnIMSIMPG.Checked || rbtnIMSIMPGA.Checked || rbtnIMSIMPGSEZ.Checked || rbtnIMSIMPGSEZA.Checked)
                    {
                        // Import sections key on BillEntryNumber alone, compared with each cached
                        // row's BL_IR_No.
                        if ((dtSystemData.AsEnumerable().Where(r => ((Convert.ToString(r["BL_IR_No"])
                        == dgvIMS.DataGridView["BillEntryNumber", e.RowIndex].Value.ToString()))).Count()) == 0)
                        {
                            dtMatchingIMS = BLLIMS.IMSGetSpecificRecord(companymasterId, branchmasterId
                                , dgvIMS.DataGridView["BillEntryNumber", e.RowIndex].Value.ToString(), section);
                        }
                    }
                    // Only a non-empty lookup result is merged into the cache.
                    if (dtMatchingIMS != null && dtMatchingIMS.Rows.Count > 0)
                    {
                        // isRC marks candidates that were found by ReferenceGSTNo rather than by
                        // GSTNo. Their cache rows store ReferenceGSTNo as GSTNo and prefix the
                        // account name with (RC), so later filters on GSTNo still find them.
                        bool isRC = false;
                        DataTable dtMatchData = new DataTable();

                        // For invoice and note sections only PurchaseBill setup rows count. Rows
                        // whose GSTNo matches the supplier, ignoring case, are used first;
                        // ReferenceGSTNo matches are taken only when there are none. Example:
                        // supplier X and one row with GSTNo Y and ReferenceGSTNo X. The first test
                        // finds nothing, the second finds the row, and isRC becomes true.
                        if (rbtnIMSB2B.Checked || rbtnIMSB2BA.Checked)
                        {
                            // Each Count test guards the CopyToDataTable that follows it, which
                            // throws on an empty sequence.
                            if ((dtMatchingIMS.AsEnumerable().Where(r => (Convert.ToInt16(r["GSTSetupOption"]) == Convert.ToInt16(GlobalRepository.GSTSetupAppllicableForms.PurchaseBill)
                            && Convert.ToString(r["GSTNo"]).ToUpper() == dgvIMS.DataGridView["SupplierGSTIN", e.RowIndex].Value.ToString().ToUpper()
                            && Convert.ToString(r["ReferenceNo"]) == dgvIMS.DataGridView["InvoiceNumber", e.RowIndex].Value.ToString())).Count()) > 0)
                            {
                                dtMatchData = ((dtMatchingIMS.AsEnumerable().Where(r => (Convert.ToInt16(r["GSTSetupOption"]) == Convert.ToInt16(GlobalRepository.GSTSetupAppllicableForms.PurchaseBill)
                            && Convert.ToString(r["GSTNo"]).ToUpper() == dgvIMS.DataGridView["SupplierGSTIN", e.RowIndex].Value.ToString().ToUpper() && Convert.ToString(r["ReferenceNo"]) == dgvIMS.DataGridView["InvoiceNumber", e.RowIndex].Value.ToString()))).CopyToDataTable());
                            }
                            else if ((dtMatchingIMS.AsEnumerable().Where(r => (Convert.ToInt16(r["GSTSetupOption"]) == Convert.ToInt16(GlobalRepository.GSTSetupAppllicableForms.PurchaseBill)
                            && Convert.ToString(r["ReferenceGSTNo"]).ToUpper() == dgvIMS.DataGridView["SupplierGSTIN", e.RowIndex].Value.ToString().ToUpper()
                            && Convert.ToString(r["ReferenceNo"]) == dgvIMS.DataGridView["InvoiceNumber", e.RowIndex].Value.ToString())).Count()) > 0)
                            {
                                dtMatchData = ((dtMatchingIMS.AsEnumerable().Where(r => (Convert.ToInt16(r["GSTSetupOption"]) == Convert.ToInt16(GlobalRepository.GSTSetupAppllicableForms.PurchaseBill)
                            && Convert.ToString(r["ReferenceGSTNo"]).ToUpper() == dgvIMS.DataGridView["SupplierGSTIN", e.RowIndex].Value.ToString().ToUpper() && Convert.ToString(r["ReferenceNo"]) == dgvIMS.DataGridView["InvoiceNumber", e.RowIndex].Value.ToString()))).CopyToDataTable());
                                isRC = true;
                            }
                        }
                        else if (rbtnIMSDN.Checked || rbtnIMSDNA.Checked || rbtnIMSCN.Checked || rbtnIMSCNA.Checked)
                        {
                            // Notes use the same two-step rule, keyed on NoteNumber instead of
                            // InvoiceNumber.
                            if ((dtMatchingIMS.AsEnumerable().Where(r => (Convert.ToInt16(r["GSTSetupOption"]) == Convert.ToInt16(GlobalRepository.GSTSetupAppllicableForms.PurchaseBill)
                            && Convert.ToString(r["GSTNo"]).ToUpper() == dgvIMS.DataGridView["SupplierGSTIN", e.RowIndex].Value.ToString().ToUpper()
                            && Convert.ToString(r["ReferenceNo"]) == dgvIMS.DataGridView["NoteNumber", e.RowIndex].Value.ToString())).Count()) > 0)
                            {
                                dtMatchData = ((dtMatchingIMS.AsEnumerable().Where(r => (Convert.ToInt16(r["GSTSetupOption"]) == Convert.ToInt16(GlobalRepository.GSTSetupAppllicableForms.PurchaseBill)
                            && Convert.ToString(r["GSTNo"]).ToUpper() == dgvIMS.DataGridView["SupplierGSTIN", e.RowIndex].Value.ToString().ToUpper() && Convert.ToString(r["ReferenceNo"]) == dgvIMS.DataGridView["NoteNumber", e.RowIndex].Value.ToString()))).CopyToDataTable());
                            }
                            else if ((dtMatchingIMS.AsEnumerable().Where(r => (Convert.ToInt16(r["GSTSetupOption"]) == Convert.ToInt16(GlobalRepository.GSTSetupAppllicableForms.PurchaseBill)
                            && Convert.ToString(r["ReferenceGSTNo"]).ToUpper() == dgvIMS.DataGridView["SupplierGSTIN", e.RowIndex].Value.ToString().ToUpper()
                            && Convert.ToString(r["ReferenceNo"]) == dgvIMS.DataGridView["NoteNumber", e.RowIndex].Value.ToString())).Count()) > 0)
                            {
                                dtMatchData = ((dtMatchingIMS.AsEnumerable().Where(r => (Convert.ToInt16(r["GSTSetupOption"]) == Convert.ToInt16(GlobalRepository.GSTSetupAppllicableForms.PurchaseBill)
                            && Convert.ToString(r["ReferenceGSTNo"]).ToUpper() == dgvIMS.DataGridView["SupplierGSTIN", e.RowIndex].Value.ToString().ToUpper() && Convert.ToString(r["ReferenceNo"]) == dgvIMS.DataGridView["NoteNumber", e.RowIndex].Value.ToString()))).CopyToDataTable());
                                isRC = true;
                            }
                        }
                        else if (rbtnIMSIMPG.Checked || rbtnIMSIMPGA.Checked || rbtnIMSIMPGSEZ.Checked || rbtnIMSIMPGSEZA.Checked)
                        {
                            // Import sections take every row with a matching BL_IR_No, with no
                            // PurchaseBill or GST number test.
                            dtMatchData = ((dtMatchingIMS.AsEnumerable().Where(r => ((Convert.ToString(r["BL_IR_No"])
                            == dgvIMS.DataGridView["BillEntryNumber", e.RowIndex].Value.ToString()))).CopyToDataTable()));
                        }
                        // dtMatchData stays an empty table when neither test matched, so nothing
                        // is added.
                        if (dtMatchData != null && dtMatchData.Rows.Count > 0)
                        {
                            foreach (DataRow drSystemDataRow in dtMatchData.Rows)
                            {
                                // Copies the listed columns one by one into a new row shaped by
                                // dtSystemData's own columns. A column missing from either table
                                // throws, and the catch below logs it.
                                DataRow dr = dtSystemData.NewRow();
                                dr["GSTNo"] = isRC ? drSystemDataRow["ReferenceGSTNo"] : drSystemDataRow["GSTNo"];
                                // Example: with isRC true and ReferenceAccountName ABC, the cached
                                // name becomes "(RC)ABC".
                                dr["AccountName"] = isRC ? "(RC)" + drSystemDataRow["ReferenceAccountName"]?.ToString() : drSystemDataRow["AccountName"];
                                dr["ReferenceNo"] = drSystemDataRow["ReferenceNo"];
                                dr["ReferenceDate"] = drSystemDataRow["ReferenceDate"];
                                dr["DocumentNo"] = drSystemDataRow["DocumentNo"];
                                dr["DocumentDate"] = drSystemDataRow["DocumentDate"];
                                dr["NetAmount"] = drSystemDataRow["NetAmount"];
                                dr["TaxableAmount"] = drSystemDataRow["TaxableAmount"];
                                dr["IGSTAmount"] = drSystemDataRow["IGSTAmount"];
                                dr["CGSTAmount"] = drSystemDataRow["CGSTAmount"];
                                dr["SGSTAmount"] = drSystemDataRow["SGSTAmount"];
                                dr["CESSAmount"] = drSystemDataRow["CESSAmount"];
                                dr["CompanyName"] = drSystemDataRow["CompanyName"];
                                dr["GodownName"] = drSystemDataRow["GodownName"];
                                dr["CategoryName"] = drSystemDataRow["CategoryName"];
                                dr["TransactionName"] = drSystemDataRow["TransactionName"];
                                dr["ReferenceId"] = drSystemDataRow["ReferenceId"];
                                dr["TableName"] = drSystemDataRow["TableName"];
                                dr["BL_IR_No"] = drSystemDataRow["BL_IR_No"];
                                dr["BL_IR_Date"] = drSystemDataRow["BL_IR_Date"];
                                dtSystemData.Rows.Add(dr);
                            }
                            // Marks the added rows unchanged so the cache does not hold them as
                            // pending additions.
                            dtSystemData.AcceptChanges();
                        }
                    }

                    // Prefers an exact match on both number and date. If any cached row also has
                    // the IMS row's date, the filter includes the date; otherwise the date is
                    // dropped so candidates with another date still show. Dates are compared as
                    // text on both sides.
                    if (rbtnIMSB2B.Checked || rbtnIMSB2BA.Checked)
                    {
                        if ((dtSystemData.AsEnumerable().Where(r => ((Convert.ToString(r["GSTNo"]) == dgvIMS.DataGridView["SupplierGSTIN", e.RowIndex].Value.ToString()
                        && Convert.ToString(r["ReferenceNo"]) == dgvIMS.DataGridView["InvoiceNumber", e.RowIndex].Value.ToString()
                        && Convert.ToString(r["ReferenceDate"]) == dgvIMS.DataGridView["InvoiceDate", e.RowIndex].Value.ToString()))).Count()) > 0)
                        {
                            // Each value goes between single quotes in a DataView filter
                            // expression, which is why it passes through EscapeFilterValue first.
                            dtSystemData.DefaultView.RowFilter = "GSTNo = '" + EscapeFilterValue(dgvIMS.DataGridView["SupplierGSTIN", e.RowIndex].Value.ToString()) + "' AND ReferenceNo = '" + EscapeFilterValue(dgvIMS.DataGridView["InvoiceNumber", e.RowIndex].Value.ToString()) + "' AND ReferenceDate = '" + EscapeFilterValue(dgvIMS.DataGridView["InvoiceDate", e.RowIndex].Value.ToString()) + "'";
                        }
                        else
                        {
                            dtSystemData.DefaultView.RowFilter = "GSTNo = '" + EscapeFilterValue(dgvIMS.DataGridView["SupplierGSTIN", e.RowIndex].Value.ToString()) + "' AND ReferenceNo = '" + EscapeFilterValue(dgvIMS.DataGridView["InvoiceNumber", e.RowIndex].Value.ToString()) + "'";
                        }
                    }
                    else if (rbtnIMSDN.Checked || rbtnIMSDNA.Checked || rbtnIMSCN.Checked || rbtnIMSCNA.Checked)
                    {
                        // Notes follow the same two-level filter, using NoteNumber and NoteDate.
                        if ((dtSystemData.AsEnumerable().Where(r => ((Convert.ToString(r["GSTNo"]) == dgvIMS.DataGridView["SupplierGSTIN", e.RowIndex].Value.ToString()
                        && Convert.ToString(r["ReferenceNo"]) == dgvIMS.DataGridView["NoteNumber", e.RowIndex].Value.ToString()
                        && Convert.ToString(r["ReferenceDate"]) == dgvIMS.DataGridView["NoteDate", e.RowIndex].Value.ToString()))).Count()) > 0)
                        {
                            dtSystemData.DefaultView.RowFilter = "GSTNo = '" + EscapeFilterValue(dgvIMS.DataGridView["SupplierGSTIN", e.RowIndex].Value.ToString()) + "' AND ReferenceNo = '" + EscapeFilterValue(dgvIMS.DataGridView["NoteNumber", e.RowIndex].Value.ToString()) + "' AND ReferenceDate = '" + EscapeFilterValue(dgvIMS.DataGridView["NoteDate", e.RowIndex].Value.ToString()) + "'";
                        }
                        else
                        {
                            dtSystemData.DefaultView.RowFilter = "GSTNo = '" + EscapeFilterValue(dgvIMS.DataGridView["SupplierGSTIN", e.RowIndex].Value.ToString()) + "' AND ReferenceNo = '" + EscapeFilterValue(dgvIMS.DataGridView["NoteNumber", e.RowIndex].Value.ToString()) + "'";
                        }
                    }
                    else if (rbtnIMSIMPG.Checked || rbtnIMSIMPGA.Checked || rbtnIMSIMPGSEZ.Checked || rbtnIMSIMPGSEZA.Checked)
                    {
                        // Import sections follow it with BL_IR_No and BL_IR_Date.
                        if ((dtSystemData.AsEnumerable().Where(r => (Convert.ToString(r["BL_IR_No"])
                        == dgvIMS.DataGridView["BillEntryNumber", e.RowIndex].Value.ToString()
                        && Convert.ToString(r["BL_IR_Date"])
                        == dgvIMS.DataGridView["BillEntryDate", e.RowIndex].Value.ToString())).Count()) > 0)
                        {
                            dtSystemData.DefaultView.RowFilter = "BL_IR_No = '" + EscapeFilterValue(dgvIMS.DataGridView["BillEntryNumber", e.RowIndex].Value.ToString()) + "' AND BL_IR_Date = '" + EscapeFilterValue(dgvIMS.DataGridView["BillEntryDate", e.RowIndex].Value.ToString()) + "'";
                        }
                        else
                        {
                            dtSystemData.DefaultView.RowFilter = "BL_IR_No = '" + EscapeFilterValue(dgvIMS.DataGridView["BillEntryNumber", e.RowIndex].Value.ToString()) + "'";
                        }
                    }

                    // Automatic match. When the filtered system grid shows exactly one row and
                    // IsMatchRemoved is not set on this IMS row, that row's ReferenceId and
                    // TableName are written to the IMS row without asking, replacing any earlier
                    // match. A match the user removed therefore stays removed on later visits.
                    if (dgvSystemData.DataGridView.Rows.Count == 1 && (!Convert.ToBoolean((dgvIMS.DataGridView["IsMatchRemoved", e.RowIndex]).Value)))
                    {
                        (dgvIMS.DataGridView["ReferenceId", e.RowIndex]).Value = Convert.ToDecimal((dgvSystemData.DataGridView["ReferenceId", 0]).Value);
                        (dgvIMS.DataGridView["TableName", e.RowIndex]).Value = Convert.ToString((dgvSystemData.DataGridView["TableName", 0]).Value);
                    }
                }
            }
            catch (Exception ee)
            {
                // An error in any step is logged and does not block moving between rows.
                ErrorHandler.LogError(ee, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }
        /// <summary>
        /// Handles clicks in the system grid's ConsiderAsMatch column. After the user confirms, it
        /// copies the clicked document's ReferenceId and TableName into the current IMS row.
        /// </summary>
        private void dgvSystemData_DataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex >= 0 && e.RowIndex >= 0 && dgvSystemData.DataGridView.Columns[e.ColumnIndex].Name == "ConsiderAsMatch")
                {
                    if (dgvIMS.DataGridView.CurrentRow != null)
                    {
                        // An IMS row counts as matched only when both ReferenceId and TableName
                        // are non-empty as text. The DBNull id that RemoveMatch writes converts to
                        // an empty string, so such a row counts as unmatched.
                        if (!string.IsNullOrEmpty(Convert.ToString(dgvIMS.DataGridView.CurrentRow.Cells["ReferenceId"].Value)) && !string.IsNullOrEmpty(Convert.ToString(dgvIMS.DataGridView.CurrentRow.Cells["TableName"].Value)))
                        {
                            // Clicking the document that is already matched does nothing.
                            if (Convert.ToDecimal(dgvIMS.DataGridView.CurrentRow.Cells["ReferenceId"].Value) == Convert.ToDecimal(dgvSystemData.DataGridView["ReferenceId", e.RowIndex].Value) && Convert.ToString(dgvIMS.DataGridView.CurrentRow.Cells["TableName"].Value) == Convert.ToString(dgvSystemData.DataGridView["TableName", e.RowIndex].Value))
                            {
                                return;
                            }
                            else if (Convert.ToDecimal(dgvIMS.DataGridView.CurrentRow.Cells["ReferenceId"].Value) != Convert.ToDecimal(dgvSystemData.DataGridView["ReferenceId", e.RowIndex].Value) || Convert.ToString(dgvIMS.DataGridView.CurrentRow.Cells["TableName"].Value) != Convert.ToString(dgvSystemData.DataGridView["TableName", e.RowIndex].Value))
                            {
                                // A different document asks before replacing the match. Answering
                                // No keeps the existing match.
                                if (ShowMessage("Match already applied, Do you want to replace the match ?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, false) == DialogResult.Yes)
                                {
                                    dgvIMS.DataGridView.CurrentRow.Cells["ReferenceId"].Value = Convert.ToDecimal(dgvSystemData.DataGridView["ReferenceId", e.RowIndex].Value);
                                    dgvIMS.DataGridView.CurrentRow.Cells["TableName"].Value = Convert.ToString(dgvSystemData.DataGridView["TableName", e.RowIndex].Value);
                                }
                                else
                                {
                                    return;
                                }
                            }
                        }
                        else if (ShowMessage("Are you sure, You want to consider this document as a match ?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, false) == DialogResult.Yes)
                        {
                            // An unmatched row takes the clicked document after confirmation.
                            // IsMatchRemoved is left as it is, so a manual match does not turn the
                            // automatic match back on.
                            dgvIMS.DataGridView.CurrentRow.Cells["ReferenceId"].Value = Convert.ToDecimal(dgvSystemData.DataGridView["ReferenceId", e.RowIndex].Value);
                            dgvIMS.DataGridView.CurrentRow.Cells["TableName"].Value = Convert.ToString(dgvSystemData.DataGridView["TableName", e.RowIndex].Value);
                        }
                    }
                }
            }
            catch (Exception ee)
            {
                ErrorHandler.LogError(ee, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }
        /// <summary>
        /// Handles the IMS grid's RemoveMatch column. After confirmation it clears the row's match
        /// and sets IsMatchRemoved, which stops RowEnter from applying a single candidate to this
        /// row again.
        /// </summary>
        private void dgvIMS_DataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex >= 0 && e.RowIndex >= 0 && dgvIMS.DataGridView.Columns[e.ColumnIndex].Name == "RemoveMatch")
                {
                    // Nothing is asked when the row has no match to remove.
                    if (!string.IsNullOrEmpty(Convert.ToString(dgvIMS.DataGridView.CurrentRow.Cells["ReferenceId"].Value)) && !string.IsNullOrEmpty(Convert.ToString(dgvIMS.DataGridView.CurrentRow.Cells["TableName"].Value)))
                    {
                        if (ShowMessage("Are you sure, you want to Remove Matching ?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, false) == DialogResult.Yes)
                        {
                            (dgvIMS.DataGridView["ReferenceId", e.RowIndex]).Value = DBNull.Value;
                            (dgvIMS.DataGridView["TableName", e.RowIndex]).Value = string.Empty;
                            (dgvIMS.DataGridView["IsMatchRemoved", e.RowIndex]).Value = Convert.ToBoolean(1);
                        }
                    }
                }
            }
            catch (Exception ee)
            {
                ErrorHandler.LogError(ee, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }
        #endregion Event

        #region Function
        /// <summary>
        /// Clears the login transaction id stored under the IMS key. Errors go to the caller.
        /// </summary>
        protected override void ClearLoginDetailsTransactionId()
        {
            try
            {
                BLLGlobalFunction.ClearLoginDetailsTransactionId("IMS", LoginDetailsTransactionId);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Runs before both fetch and save. The checks run in this order: mandatory controls, a
        /// required company, the GST number from setup and company, an optional branch whose GST
        /// number overrides, a non-empty GST number, and then, when rows exist, the ticked-row and
        /// status rules. Each failure shows its own message and returns false, and exceptions are
        /// rethrown.
        /// </summary>
        protected override bool CommonValidations()
        {
            try
            {
                if (!CheckMandatoryControlsValidationAndSetBackColor(false))
                    return false;
                // After a valid pick, txtCompany.Tag holds a CompanyMaster. A null or decimal Tag
                // is treated as no company selected.
                if ((txtCompany.Tag) != null)
                {
                    if ((txtCompany.Tag) is CompanyMaster)
                    {
                        this.oCompanyMaster = (CompanyMaster)(txtCompany.Tag);
                        this.companymasterId = this.oCompanyMaster.CompanyMasterId;
                        // Reads the first GSTSetUp id. Only a positive id loads the setup, and its
                        // ConsiderCompanyGST flag decides whether the company's GST number is
                        // used.
                        object gstSetupId = BLLGlobalFunction.ExecuteQuery("SELECT TOP 1 GSTSetupId FROM GSTSetUp");
                        if (gstSetupId != null && Convert.ToDecimal(gstSetupId) > 0)
                        {
                            decimal decGSTSetupId = Convert.ToDecimal(gstSetupId);
                            GSTSetup oGSTSetup = BLLGSTSetup.GetObject(decGSTSetupId);
                            if (oGSTSetup.ConsiderCompanyGST)
                            {
                                this.gstNo = this.oCompanyMaster.GSTNo;
                            }
                        }
                    }
                    else if ((txtCompany.Tag) is decimal)
                    {
                        this.companymasterId = 0;
                        txtCompany.SetError(ResourceAccessor.GetString("FirstSelection").Replace("<P1>", "Select Company"));
                        return false;
                    }
                }
                else
                {
                    this.companymasterId = 0;
                    txtCompany.SetError(ResourceAccessor.GetString("FirstSelection").Replace("<P1>", "Select Company"));
                    return false;
                }

                // The branch is optional. A null or decimal Tag sets branchmasterId to zero and
                // leaves the GST number as the company step left it.
                if ((txtBranch.Tag) != null)
                {
                    if ((txtBranch.Tag) is GodownMaster)
                    {
                        this.oGodownMaster = (GodownMaster)(txtBranch.Tag);
                        this.branchmasterId = this.oGodownMaster.GodownMasterId;
                        // Example: the company gives G1 under ConsiderCompanyGST and the branch
                        // has G2, so G2 is used. With an empty branch number G1 stays. With
                        // neither, gstNo is empty and the check below stops.
                        if (this.oGodownMaster.GSTNo.ToString() != string.Empty)
                        {
                            this.gstNo = this.oGodownMaster.GSTNo;
                        }
                    }
                    else if ((txtBranch.Tag) is decimal)
                    {
                        this.branchmasterId = 0;
                    }
                }
                else
                {
                    this.branchmasterId = 0;
                }

                if (string.IsNullOrEmpty(gstNo))
                {
                    ShowMessage(ResourceAccessor.GetString("UploadGSTNoRequired"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, false);
                    return false;
                }
                // When the grid has rows, at least one must be ticked in Select. On a first fetch
                // the table is still empty, so these row checks pass.
                if (dtIMSDetails.Rows.Count > 0)
                {
                    if ((dtIMSDetails.AsEnumerable().Where(r => Convert.ToBoolean(r["Select"]))).Count() == 0)
                    {
                        ShowMessage(ResourceAccessor.GetString("IMSDataRequiredToUpload"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, false);
                        return false;
                    }
                }
                if (dtIMSDetails.Rows.Count > 0)
                {
                    // Every ticked row must carry the Accept, Pending or Reject label. A ticked
                    // row still at "N (NotAttended)", or one holding a code that was never
                    // relabelled, fails.
                    if ((dtIMSDetails.AsEnumerable().Where(r => Convert.ToBoolean(r["Select"]) && Convert.ToString(r["CurrentStatus"]) != "A (Accept)" && Convert.ToString(r["CurrentStatus"]) != "P (Pending)" && Convert.ToString(r["CurrentStatus"]) != "R (Reject)")).Count() > 0)
                    {
                        ShowMessage(ResourceAccessor.GetString("IMSDataUploadStatusValidate"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, false);
                        return false;
                    }
                }
                // For the four import sections no row may be a rejection, whether ticked or not,
                // in either its code form or its label form.
                if (rbtnIMSIMPG.Checked || rbtnIMSIMPGA.Checked || rbtnIMSIMPGSEZ.Checked || rbtnIMSIMPGSEZA.Checked)
                {
                    if ((dtIMSDetails.AsEnumerable().Where(r => (Convert.ToString(r["CurrentStatus"]) == "R" || Convert.ToString(r["CurrentStatus"]) == "R (Reject)"))).Count() > 0)
                    {
                        ShowMessage(ResourceAccessor.GetString("IMSDataIMPGUploadStatusValidate"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, false);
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
        /// Rebuilds the form. It creates a new instance with the same form id, MDI parent and setup
        /// row, closes and disposes this one, then shows the new one. Everything held in fields is
        /// lost, which is how a save or Refresh resets the screen.
        /// </summary>
        private void RefreshForm()
        {
            try
            {
                object MDIForm = this.MdiParent;
                short FormId = this.FormId;
                Form owner = this.Owner;
                DataRow setupRow = this.SetupRow;
                winfIMS oForm;
                // The new instance runs the formId constructor, so its grid columns and status
                // labels are built again.
                oForm = new winfIMS(this.FormId);
                oForm.MdiParent = (Form)MDIForm;
                oForm.WindowState = FormWindowState.Normal;
                oForm.SetupRow = setupRow;
                // Close and Dispose happen before Show, so callers must not touch this instance
                // afterwards.
                this.Close();
                this.Dispose();
                oForm.Show();
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Reads the mandatory-control list for this form id and finds each named control anywhere
        /// under the form. With backColor true it paints the control; with false it validates it.
        /// Validation skips hidden controls and stops at the first empty one, focusing it and
        /// showing a message that uses the row's Caption. Any exception, including the throws
        /// below, is logged and returns false.
        /// </summary>
        private bool CheckMandatoryControlsValidationAndSetBackColor(bool backColor)
        {
            try
            {
                DataTable dt = new DataTable();
                // The using disposes the table even when a return leaves the loop early.
                using (dt)
                {
                    dt.Load(BLLControlListMaster.Get(true, FormId).CreateDataReader());

                    foreach (DataRow dr in dt.Rows)
                    {
                        if (!string.IsNullOrEmpty(dr["ControlName"].ToString()))
                        {
                            // Passing true searches nested containers as well, and one name may
                            // match more than one control.
                            Control[] ctrls = this.Controls.Find(dr["ControlName"].ToString(), true);
                            for (int i = 0; i < ctrls.Length; i++)
                            {
                                if (backColor)
                                {
                                    ctrls[i].BackColor = GlobalRepository.GetColor(GlobalRepository.ControlColor.CompulsoryCustomPayment);
                                }
                                else if (!backColor && ctrls[i].Visible == true)
                                {

                                    if (ctrls[i] is CMTextBox)
                                    {
                                        CMTextBox txt = (CMTextBox)ctrls[i];
                                        // String and alphanumeric boxes fail when their text is
                                        // blank or only whitespace.
                                        switch (txt.TypeOfEntry.TypeOfEntry)
                                        {
                                            case PresentationRepository.ValidationType.String:
                                            case PresentationRepository.ValidationType.AlphaNumeric:
                                                if (ctrls[i].Text.Trim() == string.Empty)
                                                {
                                                    string errMsg = ResourceAccessor.GetString("UserCompulsoryField").Replace("<P1>", dr["Caption"].ToString());
                                                    ctrls[i].Focus();
                                                    ShowMessage(errMsg, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, false);
                                                    return false;
                                                }
                                                break;
                                            case PresentationRepository.ValidationType.UnsignedInt:
                                            case PresentationRepository.ValidationType.UnsignedNumber:
                                            case PresentationRepository.ValidationType.AmountDecimalDr:
                                            case PresentationRepository.ValidationType.AmountDecimalCr:
                                            case PresentationRepository.ValidationType.StockDecimal:
                                            case PresentationRepository.ValidationType.RateDecimal:
                                            case PresentationRepository.ValidationType.SignedNumber:
                                                // A numeric mandatory field fails when empty or at
                                                // zero; text that cannot be parsed throws and is
                                                // reported by the catch below as false.
                                                if (ctrls[i].Text.Trim() == string.Empty || Convert.ToDecimal(ctrls[i].Text) == 0)
                                                {
                                                    string errMsg = ResourceAccessor.GetString("UserCompulsoryField").Replace("<P1>", dr["Caption"].ToString());
                                                    ctrls[i].Focus();
                                                    ShowMessage(errMsg, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, false);
                                                    return false;
                                                }
                                                break;
                                            // Any other entry type throws, and the catch turns
                                            // that into a logged error and a false result.
                                            default:
                                                throw new Exception("Validation Type of CMTextBox Control Not Implemented in Check MandatoryControlsValidation in tmpltmasterandtransactionbase form");
                                        }
                                    }
                                    else if (ctrls[i] is CMDateTimePicker)
                                    {
                                        // A date picker fails only when it shows a check box and
                                        // that box is cleared.
                                        if (((CMDateTimePicker)ctrls[i]).ShowCheckBox && ((CMDateTimePicker)ctrls[i]).Checked == false)
                                        {
                                            string errMsg = ResourceAccessor.GetString("UserCompulsoryField").Replace("<P1>", dr["Caption"].ToString());
                                            ctrls[i].Focus();
                                            ShowMessage(errMsg, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, false);
                                            return false;
                                        }
                                    }
                                    else if (ctrls[i] is CMComboBox)
                                    {
                                        // A combo box fails when nothing is selected, which is
                                        // index -1.
                                        if ((((CMComboBox)ctrls[i]).SelectedIndex) < 0)
                                        {
                                            string errMsg = ResourceAccessor.GetString("UserCompulsoryField").Replace("<P1>", dr["Caption"].ToString());
                                            ctrls[i].Focus();
                                            ShowMessage(errMsg, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, false);
                                            return false;
                                        }
                                    }
                                    else
                                    {
                                        // Any other control type on the mandatory list fails
                                        // validation through the catch.
                                        throw new Exception("Validation Type Case not implemented in Check mendatorycontrolsvalidation in tmpltmasterandtransactionbase form");
                                    }
                                }
                            }
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(ex, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, true, this);
                return false;
            }
        }
        /// <summary>
        /// Turns the company and branch boxes, both radio panels and the Get Data button on or off
        /// together. Disabling a panel also disables the radio buttons inside it. Upload, Refresh
        /// and Close are not affected.
        /// </summary>
        private void EnableDisablIMSControls(bool IsEnableControl)
        {
            txtCompany.Enabled = IsEnableControl;
            txtBranch.Enabled = IsEnableControl;
            tlpIMSSection.Enabled = IsEnableControl;
            tlpIMSStatus.Enabled = IsEnableControl;
            btnGetData.Enabled = IsEnableControl;
        }
        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted DataView filter literal, for
        /// example A'B becomes A''B. A null value throws.
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            return value.Replace("'", "''");
        }
        /// <summary>
        /// Hides the IMS grid columns that do not apply to the fetched section. It only hides and
        /// never shows, so showing another section needs a rebuilt form, which Refresh or a save
        /// provides. An unrecognised section hides nothing, and a missing column name throws and is
        /// logged.
        /// </summary>
        private void HideColumnBasedOnSection(string section)
        {
            try
            {
                // B2B hides the note, import, receiver, original-document, amendment and
                // declared-amount columns.
                if (section.ToUpper() == "B2B")
                {
                    dgvIMS.DataGridView.Columns["SupplierLegalName"].Visible = false;
                    dgvIMS.DataGridView.Columns["ReceiverGSTINReferenceNo"].Visible = false;
                    dgvIMS.DataGridView.Columns["ReceiverReferenceNo"].Visible = false;
                    dgvIMS.DataGridView.Columns["IRefDate"].Visible = false;
                    dgvIMS.DataGridView.Columns["NoteNumber"].Visible = false;
                    dgvIMS.DataGridView.Columns["NoteDate"].Visible = false;
                    dgvIMS.DataGridView.Columns["BillEntryNumber"].Visible = false;
                    dgvIMS.DataGridView.Columns["BillEntryDate"].Visible = false;
                    dgvIMS.DataGridView.Columns["Portcode"].Visible = false;
                    dgvIMS.DataGridView.Columns["OriginalInvoiceNo"].Visible = false;
                    dgvIMS.DataGridView.Columns["OriginalInvoiceDate"].Visible = false;
                    dgvIMS.DataGridView.Columns["OriginalNoteNo"].Visible = false;
                    dgvIMS.DataGridView.Columns["OriginalNoteDate"].Visible = false;
                    dgvIMS.DataGridView.Columns["IsITCReversalApplicable"].Visible = false;
                    dgvIMS.DataGridView.Columns["AmendType"].Visible = false;
                    dgvIMS.DataGridView.Columns["ITCReductionRequired"].Visible = false;
                    dgvIMS.DataGridView.Columns["DeclaredIGSTAmount"].Visible = false;
                    dgvIMS.DataGridView.Columns["DeclaredCGSTAmount"].Visible = false;
                    dgvIMS.DataGridView.Columns["DeclaredSGSTAmount"].Visible = false;
                    dgvIMS.DataGridView.Columns["DeclaredCESSAmount"].Visible = false;
                }
                else if (section.ToUpper() == "B2BA")
                {
                    // B2BA differs from B2B by keeping OriginalInvoiceNo, OriginalInvoiceDate,
                    // ITCReductionRequired and the declared amounts visible.
                    dgvIMS.DataGridView.Columns["SupplierLegalName"].Visible = false;
                    dgvIMS.DataGridView.Columns["ReceiverGSTINReferenceNo"].Visible = false;
                    dgvIMS.DataGridView.Columns["ReceiverReferenceNo"].Visible = false;
                    dgvIMS.DataGridView.Columns["IRefDate"].Visible = false;
                    dgvIMS.DataGridView.Columns["NoteNumber"].Visible = false;
                    dgvIMS.DataGridView.Columns["NoteDate"].Visible = false;
                    dgvIMS.DataGridView.Columns["BillEntryNumber"].Visible = false;
                    dgvIMS.DataGridView.Columns["BillEntryDate"].Visible = false;
                    dgvIMS.DataGridView.Columns["Portcode"].Visible = false;
                    dgvIMS.DataGridView.Columns["OriginalNoteNo"].Visible = false;
                    dgvIMS.DataGridView.Columns["OriginalNoteDate"].Visible = false;
                    dgvIMS.DataGridView.Columns["IsITCReversalApplicable"].Visible = false;
                    dgvIMS.DataGridView.Columns["AmendType"].Visible = false;
                }
                else if (section.ToUpper() == "CN")
                {
                    // CN hides the invoice, import, receiver and original-document columns. It
                    // keeps ITCReductionRequired and the declared amounts, which DN hides.
                    dgvIMS.DataGridView.Columns["SupplierLegalName"].Visible = false;
                    dgvIMS.DataGridView.Columns["ReceiverGSTINReferenceNo"].Visible = false;
                    dgvIMS.DataGridView.Columns["ReceiverReferenceNo"].Visible = false;
                    dgvIMS.DataGridView.Columns["IRefDate"].Visible = false;
                    dgvIMS.DataGridView.Columns["InvoiceNumber"].Visible = false;
                    dgvIMS.DataGridView.Columns["InvoiceDate"].Visible = false;
                    dgvIMS.DataGridView.Columns["BillEntryNumber"].Visible = false;
                    dgvIMS.DataGridView.Columns["BillEntryDate"].Visible = false;
                    dgvIMS.DataGridView.Columns["Portcode"].Visible = false;
                    dgvIMS.DataGridView.Columns["OriginalInvoiceNo"].Visible = false;
                    dgvIMS.DataGridView.Columns["OriginalInvoiceDate"].Visible = false;
                    dgvIMS.DataGridView.Columns["OriginalNoteNo"].Visible = false;
                    dgvIMS.DataGridView.Columns["OriginalNoteDate"].Visible = false;
                    dgvIMS.DataGridView.Columns["IsITCReversalApplicable"].Visible = false;
                    dgvIMS.DataGridView.Columns["AmendType"].Visible = false;
                }
                else if (section.ToUpper() == "CNA")
                {
                    // CNA matches CN except that OriginalNoteNo and OriginalNoteDate stay visible.
                    dgvIMS.DataGridView.Columns["SupplierLegalName"].Visible = false;
                    dgvIMS.DataGridView.Columns["ReceiverGSTINReferenceNo"].Visible = false;
                    dgvIMS.DataGridView.Columns["ReceiverReferenceNo"].Visible = false;
                    dgvIMS.DataGridView.Columns["IRefDate"].Visible = false;
                    dgvIMS.DataGridView.Columns["InvoiceNumber"].Visible = false;
                    dgvIMS.DataGridView.Columns["InvoiceDate"].Visible = false;
                    dgvIMS.DataGridView.Columns["BillEntryNumber"].Visible = false;
                    dgvIMS.DataGridView.Columns["BillEntryDate"].Visible = false;
                    dgvIMS.DataGridView.Columns["Portcode"].Visible = false;
                    dgvIMS.DataGridView.Columns["OriginalInvoiceNo"].Visible = false;
                    dgvIMS.DataGridView.Columns["OriginalInvoiceDate"].Visible = false;
                    dgvIMS.DataGridView.Columns["IsITCReversalApplicable"].Visible = false;
                    dgvIMS.DataGridView.Columns["AmendType"].Visible = false;
                }
                else if (section.ToUpper() == "DN")
                {
                    // DN hides the same columns as CN, plus ITCReductionRequired and the four
                    // declared amounts.
                    dgvIMS.DataGridView.Columns["SupplierLegalName"].Visible = false;
                    dgvIMS.DataGridView.Columns["ReceiverGSTINReferenceNo"].Visible = false;
                    dgvIMS.DataGridView.Columns["ReceiverReferenceNo"].Visible = false;
                    dgvIMS.DataGridView.Columns["IRefDate"].Visible = false;
                    dgvIMS.DataGridView.Columns["InvoiceNumber"].Visible = false;
                    dgvIMS.DataGridView.Columns["InvoiceDate"].Visible = false;
                    dgvIMS.DataGridView.Columns["BillEntryNumber"].Visible = false;
                    dgvIMS.DataGridView.Columns["BillEntryDate"].Visible = false;
                    dgvIMS.DataGridView.Columns["Portcode"].Visible = false;
                    dgvIMS.DataGridView.Columns["OriginalInvoiceNo"].Visible = false;
                    dgvIMS.DataGridView.Columns["OriginalInvoiceDate"].Visible = false;
                    dgvIMS.DataGridView.Columns["OriginalNoteNo"].Visible = false;
                    dgvIMS.DataGridView.Columns["OriginalNoteDate"].Visible = false;
                    dgvIMS.DataGridView.Columns["IsITCReversalApplicable"].Visible = false;
                    dgvIMS.DataGridView.Columns["AmendType"].Visible = false;
                    dgvIMS.DataGridView.Columns["ITCReductionRequired"].Visible = false;
                    dgvIMS.DataGridView.Columns["DeclaredIGSTAmount"].Visible = false;
                    dgvIMS.DataGridView.Columns["DeclaredCGSTAmount"].Visible = false;
                    dgvIMS.DataGridView.Columns["DeclaredSGSTAmount"].Visible = false;
                    dgvIMS.DataGridView.Columns["DeclaredCESSAmount"].Visible = false;
                }
                else if (section.ToUpper() == "DNA")
                {
                    // DNA hides the same columns as CNA, keeping the original-note columns,
                    // ITCReductionRequired and the declared amounts visible.
                    dgvIMS.DataGridView.Columns["SupplierLegalName"].Visible = false;
                    dgvIMS.DataGridView.Columns["ReceiverGSTINReferenceNo"].Visible = false;
                    dgvIMS.DataGridView.Columns["ReceiverReferenceNo"].Visible = false;
                    dgvIMS.DataGridView.Columns["IRefDate"].Visible = false;
                    dgvIMS.DataGridView.Columns["InvoiceNumber"].Visible = false;
                    dgvIMS.DataGridView.Columns["InvoiceDate"].Visible = false;
                    dgvIMS.DataGridView.Columns["BillEntryNumber"].Visible = false;
                    dgvIMS.DataGridView.Columns["BillEntryDate"].Visible = false;
                    dgvIMS.DataGridView.Columns["Portcode"].Visible = false;
                    dgvIMS.DataGridView.Columns["OriginalInvoiceNo"].Visible = false;
                    dgvIMS.DataGridView.Columns["OriginalInvoiceDate"].Visible = false;
                    dgvIMS.DataGridView.Columns["IsITCReversalApplicable"].Visible = false;
                    dgvIMS.DataGridView.Columns["AmendType"].Visible = false;
                }
                else if (section.ToUpper() == "IMPG")
                {
                    // IMPG hides the supplier, invoice, note and original columns, the CGST and
                    // SGST amounts, and every amendment, ITC and declared-amount column, leaving
                    // the bill-entry columns shown.
                    dgvIMS.DataGridView.Columns["SupplierGSTIN"].Visible = false;
                    dgvIMS.DataGridView.Columns["SupplierLegalName"].Visible = false;
                    dgvIMS.DataGridView.Columns["InvoiceNumber"].Visible = false;
                    dgvIMS.DataGridView.Columns["InvoiceDate"].Visible = false;
                    dgvIMS.DataGridView.Columns["NoteNumber"].Visible = false;
                    dgvIMS.DataGridView.Columns["NoteDate"].Visible = false;
                    dgvIMS.DataGridView.Columns["InvoiceType"].Visible = false;
                    dgvIMS.DataGridView.Columns["OriginalInvoiceNo"].Visible = false;
                    dgvIMS.DataGridView.Columns["OriginalInvoiceDate"].Visible = false;
                    dgvIMS.DataGridView.Columns["OriginalNoteNo"].Visible = false;
                    dgvIMS.DataGridView.Columns["OriginalNoteDate"].Visible = false;
                    dgvIMS.DataGridView.Columns["DocumentAmount"].Visible = false;
                    dgvIMS.DataGridView.Columns["CGSTAmount"].Visible = false;
                    dgvIMS.DataGridView.Columns["SGSTAmount"].Visible = false;
                    dgvIMS.DataGridView.Columns["PlaceofSupply"].Visible = false;
                    dgvIMS.DataGridView.Columns["FormType"].Visible = false;
                    dgvIMS.DataGridView.Columns["AmendType"].Visible = false;
                    dgvIMS.DataGridView.Columns["IsITCReversalApplicable"].Visible = false;
                    dgvIMS.DataGridView.Columns["ITCReductionRequired"].Visible = false;
                    dgvIMS.DataGridView.Columns["DeclaredIGSTAmount"].Visible = false;
                    dgvIMS.DataGridView.Columns["DeclaredCGSTAmount"].Visible = false;
                    dgvIMS.DataGridView.Columns["DeclaredSGSTAmount"].Visible = false;
                    dgvIMS.DataGridView.Columns["DeclaredCESSAmount"].Visible = false;
                }
                else if (section.ToUpper() == "IMPGA")
                {
                    // IMPGA hides less than IMPG. It keeps InvoiceType, DocumentAmount, the CGST
                    // and SGST amounts, PlaceofSupply, FormType, the amendment and ITC columns,
                    // and the declared IGST and CESS amounts visible.
                    dgvIMS.DataGridView.Columns["SupplierGSTIN"].Visible = false;
                    dgvIMS.DataGridView.Columns["SupplierLegalName"].Visible = false;
                    dgvIMS.DataGridView.Columns["InvoiceNumber"].Visible = false;
                    dgvIMS.DataGridView.Columns["InvoiceDate"].Visible = false;
                    dgvIMS.DataGridView.Columns["NoteNumber"].Visible = false;
                    dgvIMS.DataGridView.Columns["NoteDate"].Visible = false;
                    dgvIMS.DataGridView.Columns["OriginalInvoiceNo"].Visible = false;
                    dgvIMS.DataGridView.Columns["OriginalInvoiceDate"].Visible = false;
                    dgvIMS.DataGridView.Columns["OriginalNoteNo"].Visible = false;
                    dgvIMS.DataGridView.Columns["OriginalNoteDate"].Visible = false;
                    dgvIMS.DataGridView.Columns["DeclaredCGSTAmount"].Visible = false;
                    dgvIMS.DataGridView.Columns["DeclaredSGSTAmount"].Visible = false;
                }
                else if (section.ToUpper() == "IMPGSEZ")
                {
                    // IMPGSEZ keeps SupplierGSTIN and SupplierLegalName visible, unlike IMPG, and
                    // hides the invoice, note, original, amendment, ITC and declared-amount
                    // columns.
                    dgvIMS.DataGridView.Columns["InvoiceNumber"].Visible = false;
                    dgvIMS.DataGridView.Columns["InvoiceDate"].Visible = false;
                    dgvIMS.DataGridView.Columns["NoteNumber"].Visible = false;
                    dgvIMS.DataGridView.Columns["NoteDate"].Visible = false;
                    dgvIMS.DataGridView.Columns["OriginalInvoiceNo"].Visible = false;
                    dgvIMS.DataGridView.Columns["OriginalInvoiceDate"].Visible = false;
                    dgvIMS.DataGridView.Columns["OriginalNoteNo"].Visible = false;
                    dgvIMS.DataGridView.Columns["OriginalNoteDate"].Visible = false;
                    dgvIMS.DataGridView.Columns["IsITCReversalApplicable"].Visible = false;
                    dgvIMS.DataGridView.Columns["AmendType"].Visible = false;
                    dgvIMS.DataGridView.Columns["ITCReductionRequired"].Visible = false;
                    dgvIMS.DataGridView.Columns["DeclaredIGSTAmount"].Visible = false;
                    dgvIMS.DataGridView.Columns["DeclaredCGSTAmount"].Visible = false;
                    dgvIMS.DataGridView.Columns["DeclaredSGSTAmount"].Visible = false;
                    dgvIMS.DataGridView.Columns["DeclaredCESSAmount"].Visible = false;
                }
                else if (section.ToUpper() == "IMPGSEZA")
                {
                    // IMPGSEZA hides only the invoice, note and original columns and the declared
                    // CGST and SGST amounts.
                    dgvIMS.DataGridView.Columns["InvoiceNumber"].Visible = false;
                    dgvIMS.DataGridView.Columns["InvoiceDate"].Visible = false;
                    dgvIMS.DataGridView.Columns["NoteNumber"].Visible = false;
                    dgvIMS.DataGridView.Columns["NoteDate"].Visible = false;
                    dgvIMS.DataGridView.Columns["OriginalInvoiceNo"].Visible = false;
                    dgvIMS.DataGridView.Columns["OriginalInvoiceDate"].Visible = false;
                    dgvIMS.DataGridView.Columns["OriginalNoteNo"].Visible = false;
                    dgvIMS.DataGridView.Columns["OriginalNoteDate"].Visible = false;
                    dgvIMS.DataGridView.Columns["DeclaredCGSTAmount"].Visible = false;
                    dgvIMS.DataGridView.Columns["DeclaredSGSTAmount"].Visible = false;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(ex, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }
        /// <summary>
        /// Saves and uploads the ticked rows inside one database transaction. Statuses are turned
        /// back into letters, the header gets a file name, the rows are written, and the file is
        /// uploaded. On success the returned reference number is stored with a second write before
        /// commit; an upload that returns false rolls back and returns false. The parameter hides
        /// the field of the same name and is the copy btnSave_Click built.
        /// </summary>
        private bool SaveData(IMS oIMS, DataTable dtIMSDetails)
        {
            try
            {
                if (dtIMSDetails != null && dtIMSDetails.Rows.Count > 0)
                {
                    foreach (DataRow drImsDetailsRow in dtIMSDetails.Rows)
                    {
                        // "A (Accept)" becomes A, and Pending and Reject become P and R.
                        // CommonValidations lets only these three labels through for ticked rows.
                        if (Convert.ToString(drImsDetailsRow["CurrentStatus"]) == "A (Accept)")
                        { drImsDetailsRow["CurrentStatus"] = Convert.ToString("A"); }
                        else if (Convert.ToString(drImsDetailsRow["CurrentStatus"]) == "P (Pending)")
                        { drImsDetailsRow["CurrentStatus"] = Convert.ToString("P"); }
                        else if (Convert.ToString(drImsDetailsRow["CurrentStatus"]) == "R (Reject)")
                        { drImsDetailsRow["CurrentStatus"] = Convert.ToString("R"); }
                    }
                    // Example: GST number G1 and section CN give G1_CN_, then a 17-digit
                    // timestamp, then .json.
                    oIMS.UploadFileName = oIMS.TaxPayerGSTNo + "_" + oIMS.Section + "_" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".json";
                    // Filters on Select again. The caller has passed only ticked rows, so all of
                    // them are kept and at least one is present.
                    DataTable dtIMS = ((dtIMSDetails.AsEnumerable().Where(r => Convert.ToBoolean(r["Select"])).CopyToDataTable()));
                    // Both writes sit inside the transaction, so a failed upload rolls back the
                    // first write as well.
                    DALDatabaseFunctions.BeginTransaction();
                    BLLIMS.InsertOrUpdate(oIMS, dtIMS);
                    string refNo = string.Empty;
                    // refNo receives the reference returned by the upload. It is used only when
                    // the upload reports success.
                    bool fileUploaded = BLLIMS.UploadIMSFile(oIMS, dtIMS, out refNo);
                    if (fileUploaded)
                    {
                        oIMS.GSTNReferenceNo = refNo;
                        // The second write stores the header again, now with GSTNReferenceNo set.
                        BLLIMS.InsertOrUpdate(oIMS, dtIMS);
                        DALDatabaseFunctions.CommitTransaction();
                    }
                    else
                    {
                        DALDatabaseFunctions.RollbackTransaction();
                        ShowMessage("Error occured in file upload, Record could not be saved !", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, false);
                        return false;
                    }
                }
                return true;
            }
            catch (Exception)
            {
                // Any exception in this method rolls back, shows a message and is rethrown to
                // btnSave_Click, which logs it.
                DALDatabaseFunctions.RollbackTransaction();
                ShowMessage("Error occured, Record could not be saved", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, false);
                throw;
            }
        }
        #endregion Function
    }
}
