/*
 * Handles loading, the buttons and the tree marking of the GST setup form. On load, the form opens
 * in Edit mode with its fields locked when gSTSetupId is positive, and in Add mode with its fields
 * open otherwise. The GSTR1 and GSTR2 sides each work in two stages. The OK-and-save button first
 * checks that no form-and-category pair marked for deletion is still used by detail rows, then
 * writes dtGSTSetupApplicableForms and reloads it, and then moves the active tab's splitter to its
 * second panel. Back returns to the first stage after a Yes, and Save stores the details and
 * rebuilds the form. Refresh and a successful save both replace this instance with a new one that
 * carries the same FormId, MDI parent and SetupRow. The tree helpers read
 * dtGSTSetupApplicableForms and dtGSTSetupDetails and tick top-level nodes by FormId or
 * TaxMasterId and their descendants by CategoryMasterId.
 */
using VellaNo.Business.Logic;
using VellaNo.Global;
using VellaNo.Presentation.Windows.Controls;
using VellaNo.Presentation.Windows.Resources;
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using static VellaNo.Global.GlobalRepository;

namespace VellaNo.Presentation.Windows.GSTIndia
{
    public sealed partial class winfGSTSetup : tmpltBase
    {
        #region Load And Close Events
        /// <summary>
        /// Handles the Load event of the winfGSTSetup control.</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void winfGSTSetup_Load(object sender, EventArgs e)
        {
            // Any exception during setup is logged through ErrorHandler rather than thrown, so the
            // form still appears even if loading the stored setup fails.
            try
            {
                this.Dock = DockStyle.Fill;
                IfRecordExists();
                // The mode is chosen from gSTSetupId as it stands right after IfRecordExists, so
                // that call has to come first. A positive id opens the stored setup read-only, and
                // zero or less starts a new entry.
                if (gSTSetupId > 0)
                {
                    // In Edit mode the save button reads "&Edit" (Alt+E), and the fields stay
                    // disabled, but the button itself stays enabled so the user can unlock them.
                    CurrentMode = FormMode.Edit;
                    GetGSTObject();
                    btnSave.Text = "&Edit";
                    EnableDisableFields(false);
                    btnSave.Enabled = true;
                }
                else
                {
                    // In Add mode every field is enabled and focus starts on the outward IGST
                    // combo box.
                    CurrentMode = FormMode.Add;
                    cboOutwardIGST.Focus();
                    btnSave.Text = "&Save";
                    EnableDisableFields(true);
                    btnSave.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(ex, Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }

        /// <summary>
        /// Handles the Click event of the btnCancel control.</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // CloseForm is the base-template close path, and the two GSTR close buttons below
                // use it as well.
                this.CloseForm();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(ex, Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }

        /// <summary>
        /// Handles the Click event of the btnRefresh control.</summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                // The parent, FormId and SetupRow are read before this instance is closed and
                // disposed, because they are what the new instance needs to take over in the same
                // place.
                Form mdiparent = this.MdiParent;
                Int16 formId = (Int16)this.FormId;
                Form owner = this.Owner;
                DataRow setupRow = this.SetupRow;
                // Only FormId, SetupRow, the MDI parent and a Normal window state carry over to
                // the new instance. Anything unsaved in this one is dropped when it is disposed.
                winfGSTSetup winfGSTSetup = new winfGSTSetup(formId);
                winfGSTSetup.MdiParent = mdiparent;
                winfGSTSetup.WindowState = FormWindowState.Normal;
                winfGSTSetup.SetupRow = setupRow;
                // The new form is shown only after this one is closed and disposed, so the MDI
                // parent never holds two copies at once.
                this.Close();
                this.Dispose();
                winfGSTSetup.Show();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(ex, Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }

        /// <summary>
        /// First stage of the GSTR1 side: it saves which forms and categories apply, then switches
        /// the active tab to its detail panel.
        /// </summary>
        private void btnGst1OkSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing happens while oGSTSetup is null, because both the save and the reload
                // below need its GSTSetupId.
                if (this.oGSTSetup != null)
                {
                    // Runs before the delete check and the save, because both of those work on
                    // dtGSTSetupApplicableForms.
                    SetTreeViewDataGstApplicableFormsGST1();

                    string formName = string.Empty;
                    string categoryName = string.Empty;

                    // Stays true unless a row marked for deletion is found to be in use, in which
                    // case nothing is written.
                    Boolean IsSaveable = true;
                    // Only rows whose SaveFlag is 'Delete' are checked. Added or unchanged rows
                    // never block the save.
                    foreach (DataRow dr in this.dtGSTSetupApplicableForms.Select("SaveFlag = 'Delete'"))
                    {
                        // Finds detail rows with the same FormId and CategoryMasterId whose
                        // GSTSetupOption is one of the five outward invoice options. For example,
                        // deleting FormId 5 with category 3 is blocked if a detail row has FormId
                        // 5, CategoryMasterId 3 and option B2BInvoices.
                        EnumerableRowCollection<DataRow> Result = dtGSTSetupDetails.AsEnumerable()
                           .Where(o => Convert.ToInt32(o.Field<dynamic>("FormId")) == Convert.ToInt32(dr["FormId"]) &&
                                 Convert.ToDecimal(o.Field<dynamic>("CategoryMasterId")) == Convert.ToDecimal(dr["CategoryMasterId"]) &&
                                 (Convert.ToInt16(o.Field<dynamic>("GSTSetupOption")) == (short)Enums.TaxTransactionSetupOption.B2BInvoices ||
                                Convert.ToInt16(o.Field<dynamic>("GSTSetupOption")) == (short)Enums.TaxTransactionSetupOption.B2CLargeInvoices ||
                                Convert.ToInt16(o.Field<dynamic>("GSTSetupOption")) == (short)Enums.TaxTransactionSetupOption.SalesForeigninvoices ||
                                Convert.ToInt16(o.Field<dynamic>("GSTSetupOption")) == (short)Enums.TaxTransactionSetupOption.B2CSmallInvoices ||
                                Convert.ToInt16(o.Field<dynamic>("GSTSetupOption")) == (short)Enums.TaxTransactionSetupOption.ExportInvoice));

                        // Count() walks the filter, so any matching detail row counts as the pair
                        // being in use.
                        if (Result != null && Result.Count() > 0)
                        {
                            // The form caption is the dtGst1Setup row whose Layer1FormId equals
                            // the FormId and whose Layer2FormId is 0. First() requires such a row
                            // to exist; if none does, the exception goes to the catch below and is
                            // logged.
                            string Formname = dtGst1Setup.AsEnumerable().Where(o => Convert.ToInt32(o.Field<dynamic>("Layer1FormId")) == Convert.ToInt32(dr["FormId"]) &&
                               Convert.ToDecimal(o.Field<dynamic>("Layer2FormId")) == 0).Select(a => a.Field<String>("CaptionName")).First();
                            // Count() on a string counts its characters, so this only copies a
                            // caption that is not empty.
                            if (Formname != null && Formname.Count() > 0)
                            {
                                formName = Formname.ToString();
                            }
                            // The category caption is the row under the same Layer1FormId whose
                            // Layer2FormId equals the deleted row's CategoryMasterId.
                            string Categoryname = dtGst1Setup.AsEnumerable().Where(o => Convert.ToInt32(o.Field<dynamic>("Layer1FormId")) == Convert.ToInt32(dr["FormId"]) &&
                               Convert.ToDecimal(o.Field<dynamic>("Layer2FormId")) == Convert.ToDecimal(dr["CategoryMasterId"])).Select(a => a.Field<String>("CaptionName")).First();

                            if (Categoryname != null && Categoryname.Count() > 0)
                            {
                                categoryName = Categoryname.ToString();
                            }
                            // The loop stops at the first pair in use, so the message names only
                            // that one pair even if several are blocked.
                            IsSaveable = false;
                            this.ShowMessage(ResourceAccessor.GetString("DeleteCancellation").Replace("<P1>", categoryName + " of form " + formName + " as used in outward records."), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        }
                    }
                    // Returning here skips the database write, so the tree's delete marks stay
                    // unsaved and the user can undo them.
                    if (!IsSaveable)
                    {
                        return;
                    }

                    // All rows in the table go to the store in one call for this GSTSetupId, along
                    // with their SaveFlag values.
                    BLLGSTSetupApplicableForms.InsertOrUpdate(this.oGSTSetup.GSTSetupId, this.dtGSTSetupApplicableForms);
                    // The table is emptied and refilled from what Get returns, so the steps below
                    // see the stored rows rather than the edited flags.
                    this.dtGSTSetupApplicableForms.Clear();
                    this.dtGSTSetupApplicableForms.Load(BLLGSTSetupApplicableForms.Get(this.oGSTSetup.GSTSetupId).CreateDataReader());

                    // The tab pages are rebuilt from the reloaded table, and their values are
                    // filled in afterwards, so the order of these two calls matters.
                    LoadGST1TabPages();

                    GetAndSetTabPagesValuesOutward();

                    // Only the selected tab's splitter moves. If another page is selected, no
                    // panel changes, but the buttons below still switch.
                    if (this.tbctrGSTR1Setup.SelectedTab == tbPgGstr1OutwardInvoice)
                    {
                        // A splitter distance of 70 leaves little room for Panel1, so Panel2 gets
                        // the space. Panel1 is also disabled so the forms chosen in the first
                        // stage cannot change while the details are being edited.
                        spltGST1InwardInvoice.SplitterDistance = 70;
                        spltGST1InwardInvoice.Panel2.Enabled = true;
                        spltGST1InwardInvoice.Panel1.Enabled = false;

                    }
                    else if (this.tbctrGSTR1Setup.SelectedTab == tbpgGSTR1CreditOrDebitNote)
                    {
                        spltGstr1CreditOrDebitNote.SplitterDistance = 70;
                        spltGstr1CreditOrDebitNote.Panel2.Enabled = true;
                        spltGstr1CreditOrDebitNote.Panel1.Enabled = false;


                    }
                    else if (this.tbctrGSTR1Setup.SelectedTab == tbpgGSTR1AdvanceTax)
                    {
                        spltGst1AdvanceTax.SplitterDistance = 70;
                        spltGst1AdvanceTax.Panel2.Enabled = true;
                        spltGst1AdvanceTax.Panel1.Enabled = false;


                    }
                    else if (this.tbctrGSTR1Setup.SelectedTab == tbpgGST1DeliveryChallan)
                    {
                        spltGST1DeliveryChallan.SplitterDistance = 70;
                        spltGST1DeliveryChallan.Panel2.Enabled = true;
                        spltGST1DeliveryChallan.Panel1.Enabled = false;
                    }

                    // Swapping the buttons marks the second stage. Back and Save now lead the flow
                    // until Back reverses it.
                    this.btnGst1OkSave.Visible = false;
                    this.btnGst1Back.Visible = true;
                    this.btnGst1Save.Visible = true;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(ex, Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }

        /// <summary>
        /// GSTR2 counterpart of the first-stage save. The flow is the same, but the delete check
        /// uses the inward options and the captions come from dtGst2Setup.
        /// </summary>
        private void btnGst2OKnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.oGSTSetup != null)
                {
                    // Runs before the delete check and the save, because both of those read
                    // dtGSTSetupApplicableForms.
                    SetTreeViewDataGstApplicableFormsGST2();

                    string formName = string.Empty;
                    string categoryName = string.Empty;


                    Boolean IsSaveable = true;
                    // Each row marked for deletion is checked against dtGSTSetupDetails. The first
                    // one found in use stops the save.
                    foreach (DataRow dr in this.dtGSTSetupApplicableForms.Select("SaveFlag = 'Delete'"))
                    {
                        // A pair counts as in use when a detail row with the same FormId and
                        // CategoryMasterId has the Purchase, Import or PurchaseReturn option, or
                        // one of the listed values 21 to 27.
                        EnumerableRowCollection<DataRow> Result = dtGSTSetupDetails.AsEnumerable()
                           .Where(o => Convert.ToInt32(o.Field<dynamic>("FormId")) == Convert.ToInt32(dr["FormId"]) &&
                                 Convert.ToDecimal(o.Field<dynamic>("CategoryMasterId")) == Convert.ToDecimal(dr["CategoryMasterId"]) &&
                                 (Convert.ToInt16(o.Field<dynamic>("GSTSetupOption")) == (short)Enums.GSTSetupOption.Purchase ||
                                 Convert.ToInt16(o.Field<dynamic>("GSTSetupOption")) == (short)Enums.GSTSetupOption.Import ||
                                 Convert.ToInt16(o.Field<dynamic>("GSTSetupOption")) == (short)Enums.GSTSetupOption.PurchaseReturn ||
                                Convert.ToInt16(o.Field<dynamic>("GSTSetupOption")) == 21 ||
                                Convert.ToInt16(o.Field<dynamic>("GSTSetupOption")) == 22 ||
                                Convert.ToInt16(o.Field<dynamic>("GSTSetupOption")) == 23 ||
                                Convert.ToInt16(o.Field<dynamic>("GSTSetupOption")) == 24 ||
                                Convert.ToInt16(o.Field<dynamic>("GSTSetupOption")) == 25 ||
                                Convert.ToInt16(o.Field<dynamic>("GSTSetupOption")) == 26 ||
                                Convert.ToInt16(o.Field<dynamic>("GSTSetupOption")) == 27));

                        // When a pair is in use, its captions are looked up the same way as in the
                        // GSTR1 handler, with Layer2FormId 0 for the form and the CategoryMasterId
                        // for the category.
                        if (Result != null && Result.Count() > 0)
                        {
                            // First() requires a matching caption row in dtGst2Setup. Without one,
                            // the exception goes to the catch and is logged, and nothing is saved.
                            string Formname = dtGst2Setup.AsEnumerable().Where(o => Convert.ToInt32(o.Field<dynamic>("Layer1FormId")) == Convert.ToInt32(dr["FormId"]) &&
                               Convert.ToDecimal(o.Field<dynamic>("Layer2FormId")) == 0).Select(a => a.Field<String>("CaptionName")).First();
                            if (Formname != null && Formname.Count() > 0)
                            {
                                formName = Formname.ToString();
                            }
                            string Categoryname = dtGst2Setup.AsEnumerable().Where(o => Convert.ToInt32(o.Field<dynamic>("Layer1FormId")) == Convert.ToInt32(dr["FormId"]) &&
                               Convert.ToDecimal(o.Field<dynamic>("Layer2FormId")) == Convert.ToDecimal(dr["CategoryMasterId"])).Select(a => a.Field<String>("CaptionName")).First();

                            if (Categoryname != null && Categoryname.Count() > 0)
                            {
                                categoryName = Categoryname.ToString();
                            }
                            IsSaveable = false;
                            this.ShowMessage(ResourceAccessor.GetString("DeleteCancellation").Replace("<P1>", categoryName + " of form " + formName + " as used in outward records."), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        }
                    }
                    if (!IsSaveable)
                    {
                        return;
                    }

                    // Saves the applicable forms, then reloads them from the store so the rebuilt
                    // GSTR2 pages reflect the stored rows.
                    BLLGSTSetupApplicableForms.InsertOrUpdate(this.oGSTSetup.GSTSetupId, this.dtGSTSetupApplicableForms);
                    this.dtGSTSetupApplicableForms.Clear();
                    this.dtGSTSetupApplicableForms.Load(BLLGSTSetupApplicableForms.Get(this.oGSTSetup.GSTSetupId).CreateDataReader());

                    LoadGST2TabPages();

                    GetAndSetTabPagesValuesInward();

                    // The GSTR2 side has three splitter tabs. There is no delivery challan branch,
                    // so any other selected page leaves the splitters as they are.
                    if (this.tbctrlGSTR2SetupAll.SelectedTab == tbpgGST2InwardInvoice)
                    {
                        spltGst2InwardInvoice.SplitterDistance = 70;
                        spltGst2InwardInvoice.Panel2.Enabled = true;
                        spltGst2InwardInvoice.Panel1.Enabled = false;

                    }
                    else if (this.tbctrlGSTR2SetupAll.SelectedTab == tbpgGST2CreditOrDebitNote)
                    {
                        spltGst2CreditOrDebitNote.SplitterDistance = 70;
                        spltGst2CreditOrDebitNote.Panel2.Enabled = true;
                        spltGst2CreditOrDebitNote.Panel1.Enabled = false;


                    }
                    else if (this.tbctrlGSTR2SetupAll.SelectedTab == tbpgGST2AdvanceTax)
                    {

                        // The advance tax tab moves the spltGst2ITCReversal splitter.
                        spltGst2ITCReversal.SplitterDistance = 70;
                        spltGst2ITCReversal.Panel2.Enabled = true;
                        spltGst2ITCReversal.Panel1.Enabled = false;

                    }
                    // Switches the GSTR2 side into its second stage by showing Back and Save and
                    // hiding the first-stage button.
                    this.btnGst2OKnSave.Visible = false;
                    this.btnGst2Back.Visible = true;
                    this.btnGst2Save.Visible = true;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(ex, Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }

        /// <summary>
        /// Second stage of the GSTR1 side: it gathers the detail values and, on a successful save,
        /// reopens the form.
        /// </summary>
        private void btnGst1Save_Click(object sender, EventArgs e)
        {
            try
            {
                // SetAndSaveGst1Data runs before SaveDataFromGST1, whose boolean result decides
                // whether the form is rebuilt.
                this.SetAndSaveGst1Data();
                // When the save returns false, the form is left as it is, still in its second
                // stage.
                if (this.SaveDataFromGST1())
                {
                    this.ShowMessage(ResourceAccessor.GetString("SaveSucceeded"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // ClearData runs before this instance is disposed, and then a new instance is
                    // built the same way as in the Refresh handler.
                    this.ClearData();

                    // The new form gets the same FormId, MDI parent and SetupRow. On load it will
                    // find the stored record and open in Edit mode if gSTSetupId is positive.
                    Form mdiparent = this.MdiParent;
                    Int16 formId = (Int16)this.FormId;
                    Form owner = this.Owner;
                    DataRow setupRow = this.SetupRow;
                    winfGSTSetup winfGSTSetup = new winfGSTSetup(formId);
                    winfGSTSetup.MdiParent = mdiparent;
                    winfGSTSetup.WindowState = FormWindowState.Normal;
                    winfGSTSetup.SetupRow = setupRow;
                    this.Close();
                    this.Dispose();
                    winfGSTSetup.Show();

                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(ex, Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }

        /// <summary>
        /// GSTR2 counterpart of the second-stage save. It runs SetAndSaveGst2Data and
        /// SaveDataFromGST2, then rebuilds the form when the save succeeds.
        /// </summary>
        private void btnGst2Save_Click(object sender, EventArgs e)
        {
            try
            {
                // On a false result from SaveDataFromGST2 nothing below runs, and the user stays
                // in the second stage.
                this.SetAndSaveGst2Data();
                if (this.SaveDataFromGST2())
                {
                    this.ShowMessage(ResourceAccessor.GetString("SaveSucceeded"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.ClearData();

                    Form mdiparent = this.MdiParent;
                    Int16 formId = (Int16)this.FormId;
                    Form owner = this.Owner;
                    DataRow setupRow = this.SetupRow;
                    winfGSTSetup winfGSTSetup = new winfGSTSetup(formId);
                    winfGSTSetup.MdiParent = mdiparent;
                    winfGSTSetup.WindowState = FormWindowState.Normal;
                    winfGSTSetup.SetupRow = setupRow;
                    this.Close();
                    this.Dispose();
                    winfGSTSetup.Show();

                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(ex, Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }

        /// <summary>
        /// Returns the GSTR1 side from the detail panel to the form selection, but only after the
        /// user confirms.
        /// </summary>
        private void btnGst1Back_Click(object sender, EventArgs e)
        {
            try
            {
                // The RecordsReset text gets "GSTR1" in place of <P1>. Button2 (No) is the
                // default, so pressing Enter keeps the current stage.
                DialogResult dgResult = ShowMessage(ResourceAccessor.GetString("RecordsReset").Replace("<P1>", "GSTR1"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (dgResult == DialogResult.Yes)
                {
                    // Only the splitter of the selected tab goes back. A page not listed here
                    // keeps its layout, but the buttons still switch.
                    if (this.tbctrGSTR1Setup.SelectedTab == tbPgGstr1OutwardInvoice)
                    {
                        // A distance of 1500 gives Panel1 most of the space again. Panel1 is
                        // enabled and Panel2 disabled, which is the reverse of the first-stage
                        // save.
                        spltGST1InwardInvoice.SplitterDistance = 1500;
                        spltGST1InwardInvoice.Panel2.Enabled = false;
                        spltGST1InwardInvoice.Panel1.Enabled = true;

                    }
                    else if (this.tbctrGSTR1Setup.SelectedTab == tbpgGSTR1CreditOrDebitNote)
                    {
                        spltGstr1CreditOrDebitNote.SplitterDistance = 1500;
                        spltGstr1CreditOrDebitNote.Panel2.Enabled = false;
                        spltGstr1CreditOrDebitNote.Panel1.Enabled = true;


                    }
                    else if (this.tbctrGSTR1Setup.SelectedTab == tbpgGSTR1AdvanceTax)
                    {
                        spltGst1AdvanceTax.SplitterDistance = 1500;
                        spltGst1AdvanceTax.Panel2.Enabled = false;
                        spltGst1AdvanceTax.Panel1.Enabled = true;


                    }
                    else if (this.tbctrGSTR1Setup.SelectedTab == tbpgGST1DeliveryChallan)
                    {
                        spltGST1DeliveryChallan.SplitterDistance = 1500;
                        spltGST1DeliveryChallan.Panel2.Enabled = false;
                        spltGST1DeliveryChallan.Panel1.Enabled = true;
                    }

                    // Brings the first-stage button back and hides Back and Save, so the next step
                    // is a new OK-and-save.
                    this.btnGst1OkSave.Visible = true;
                    this.btnGst1Back.Visible = false;
                    this.btnGst1Save.Visible = false;

                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(ex, Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }

        /// <summary>
        /// Returns the GSTR2 side to its first stage once the user confirms, mirroring the GSTR1
        /// Back handler.
        /// </summary>
        private void btnGst2Back_Click(object sender, EventArgs e)
        {

            try
            {
                DialogResult dgResult = ShowMessage(ResourceAccessor.GetString("RecordsReset").Replace("<P1>", "GSTR2"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                // Any answer other than Yes leaves both the panels and the buttons unchanged.
                if (dgResult == DialogResult.Yes)
                {
                    // The same three tabs are handled as in the GSTR2 first-stage save, each
                    // moving its splitter back to 1500.
                    if (this.tbctrlGSTR2SetupAll.SelectedTab == tbpgGST2InwardInvoice)
                    {

                        spltGst2InwardInvoice.SplitterDistance = 1500;
                        spltGst2InwardInvoice.Panel2.Enabled = false;
                        spltGst2InwardInvoice.Panel1.Enabled = true;

                    }
                    else if (this.tbctrlGSTR2SetupAll.SelectedTab == tbpgGST2CreditOrDebitNote)
                    {
                        spltGst2CreditOrDebitNote.SplitterDistance = 1500;
                        spltGst2CreditOrDebitNote.Panel2.Enabled = false;
                        spltGst2CreditOrDebitNote.Panel1.Enabled = true;


                    }
                    else if (this.tbctrlGSTR2SetupAll.SelectedTab == tbpgGST2AdvanceTax)
                    {
                        spltGst2ITCReversal.SplitterDistance = 1500;
                        spltGst2ITCReversal.Panel2.Enabled = false;
                        spltGst2ITCReversal.Panel1.Enabled = true;

                    }

                    // Restores the GSTR2 first-stage button and hides Back and Save.
                    this.btnGst2OKnSave.Visible = true;
                    this.btnGst2Back.Visible = false;
                    this.btnGst2Save.Visible = false;

                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(ex, Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }

        /// <summary>
        /// Closes the form through the shared CloseForm path used by the other close buttons.
        /// </summary>
        private void btnGst2Close_Click(object sender, EventArgs e)
        {
            try
            {
                this.CloseForm();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(ex, Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }

        /// <summary>
        /// Rebuilds the form just like btnRefresh_Click. The new instance starts from the stored
        /// data with only FormId, SetupRow and the MDI parent carried over.
        /// </summary>
        private void btnGst1Refresh_Click(object sender, EventArgs e)
        {
            try
            {
                Form mdiparent = this.MdiParent;
                Int16 formId = (Int16)this.FormId;
                Form owner = this.Owner;
                DataRow setupRow = this.SetupRow;
                winfGSTSetup winfGSTSetup = new winfGSTSetup(formId);
                winfGSTSetup.MdiParent = mdiparent;
                winfGSTSetup.WindowState = FormWindowState.Normal;
                winfGSTSetup.SetupRow = setupRow;
                this.Close();
                this.Dispose();
                winfGSTSetup.Show();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(ex, Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }

        /// <summary>
        /// Closes the form through the same CloseForm path as the cancel button.
        /// </summary>
        private void btnGst1Close_Click(object sender, EventArgs e)
        {
            try
            {
                this.CloseForm();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(ex, Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }

        /// <summary>
        /// Opens DSC registration as a modal dialog, so this form waits until that dialog is
        /// closed.
        /// </summary>
        private void btnRegisterDSC_Click(object sender, EventArgs e)
        {
            try
            {
                // A new registration form is created on each click, so no state is kept between
                // openings.
                winfDSCRegistration objDSC = new winfDSCRegistration();
                objDSC.ShowDialog();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(ex, Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }
        #endregion
        #region SeteChildNode And SetTreeView Function

        /// <summary>
        /// get all childnode 
        /// </summary>
        private void SetChildNode(TreeNode node, decimal masterId)
        {
            try
            {
                // Walks all descendants depth-first. It does not stop at a match, so every node at
                // any depth whose Tag equals masterId gets checked.
                foreach (TreeNode tnc in node.Nodes)
                {
                    // Convert.ToDecimal turns a null Tag into 0, so a masterId of 0 also matches
                    // nodes with no tag.
                    if (masterId == Convert.ToDecimal(tnc.Tag))
                    {
                        // The node is ticked on its own tree.
                        ((CMTreeView)tnc.TreeView).SetCheckedDoNotCheckChild(tnc, CMTreeView.CheckState.Checked);
                    }
                    // The recursion continues below matching nodes as well, so nested nodes with
                    // the same tag are reached too.
                    SetChildNode(tnc, masterId);
                }
            }
            catch (Exception ex)
            {
                // The exception is rethrown with its stack intact, so the caller's handler decides
                // how it is reported.
                throw;
            }
        }

        /// <summary>
        /// Ticks the tree from dtGSTSetupApplicableForms for one SetupOption value. Forms are
        /// matched against the top-level nodes and categories against the nodes below them.
        /// </summary>
        private void SetTreeViewValueOfGSTTab(CMTreeView tvwTreeView, int tabvalue)
        {
            try
            {
                // When no row has this SetupOption, the tree is left untouched. Nodes that are
                // already checked are never cleared here.
                if (this.dtGSTSetupApplicableForms.Select("SetupOption = " + tabvalue.ToString() + " ").Length > 0)
                {
                    DataRow[] drRows = this.dtGSTSetupApplicableForms.Select("SetupOption = " + tabvalue.ToString() + " ");
                    foreach (DataRow dr in drRows)
                    {
                        foreach (TreeNode node in tvwTreeView.Nodes)
                        {
                            // Only top-level nodes are compared with FormId. For example, a row
                            // with FormId 12 and CategoryMasterId 4 checks the root tagged 12 and
                            // then every descendant of it tagged 4.
                            if (Convert.ToDecimal(dr["FormId"].ToString()) == Convert.ToDecimal(node.Tag))
                            {
                                tvwTreeView.SetCheckedDoNotCheckChild(node, CMTreeView.CheckState.Checked);
                                // Categories are searched only under the matching form's node, so
                                // the same CategoryMasterId under another form stays unchecked.
                                this.SetChildNode(node, Convert.ToDecimal(dr["CategoryMasterId"]));
                                // The search stops at the first root matching the FormId, so a
                                // second root with the same tag is not ticked.
                                break;
                            }

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Ticks the tree from dtGSTSetupDetails in two passes: first the rows with the given
        /// SetupOption, then the rows whose SetupOption is -1.
        /// </summary>
        private void SetTreeViewValue(CMTreeView tvwTreeView, int tabvalue, int setupOption)
        {
            try
            {

                // The filter is built from the two integers, for example "GSTSetupOption = 3 AND
                // SetupOption = 1 ".
                if (this.dtGSTSetupDetails.Select("GSTSetupOption = " + tabvalue.ToString() + " AND SetupOption = " + setupOption.ToString()).Length > 0)
                {
                    DataRow[] drRows = this.dtGSTSetupDetails.Select("GSTSetupOption = " + tabvalue.ToString() + " AND SetupOption = " + setupOption.ToString());
                    foreach (DataRow dr in drRows)
                    {
                        foreach (TreeNode node in tvwTreeView.Nodes)
                        {
                            // For most tabs the roots are forms and the children are categories.
                            // For Expenses and PurchaseReturnDebitNotes, the roots are matched by
                            // TaxMasterId instead.
                            if (tabvalue != (int)Enums.GSTSetupOption.Expenses && tabvalue != (int)Enums.GSTSetupOption.PurchaseReturnDebitNotes)
                            {
                                if (Convert.ToDecimal(dr["FormId"].ToString()) == Convert.ToDecimal(node.Tag))
                                {
                                    tvwTreeView.SetCheckedDoNotCheckChild(node, CMTreeView.CheckState.Checked);
                                    this.SetChildNode(node, Convert.ToDecimal(dr["CategoryMasterId"]));
                                    break;
                                }
                            }
                            else
                            {

                                // On the two tax-matched tabs only the root is checked, and no
                                // child search is done.
                                if (Convert.ToDecimal(dr["TaxMasterId"].ToString()) == Convert.ToDecimal(node.Tag))
                                {
                                    tvwTreeView.SetCheckedDoNotCheckChild(node, CMTreeView.CheckState.Checked);
                                    break;
                                }
                            }


                        }
                    }
                }
                // The second pass takes rows whose SetupOption is -1 for this tab. These are
                // ticked only for the tab values listed below, always by TaxMasterId.
                if (this.dtGSTSetupDetails.Select("GSTSetupOption = " + tabvalue.ToString() + " AND SetupOption = -1 ").Length > 0)
                {
                    DataRow[] drRows = this.dtGSTSetupDetails.Select("GSTSetupOption = " + tabvalue.ToString() + " AND SetupOption = -1 ");
                    foreach (DataRow dr in drRows)
                    {
                        foreach (TreeNode node in tvwTreeView.Nodes)
                        {

                            // 10 to 14 are GSTR-1's tax sections; the values 21 to 27 need to
                            // match the list in the inward delete check.
                            if (tabvalue == (int)Enums.GSTSetupOption.Expenses ||
                                tabvalue == (int)Enums.GSTSetupOption.OtherCharges ||
                                tabvalue == (int)Enums.GSTSetupOption.LooseToLooseExpenses ||
                                tabvalue == (int)Enums.GSTSetupOption.LooseToBaleExpenses ||
                                tabvalue == (int)Enums.GSTSetupOption.BaleToLooseExpenses ||
                                (tabvalue >= 10 && tabvalue <= 14) || tabvalue == 21 ||
                                tabvalue == 22 ||
                                tabvalue == 23 ||
                                tabvalue == 24 ||
                                tabvalue == 25 ||
                                tabvalue == 26 ||
                                tabvalue == 27)
                            {
                                // For tabs not in the list, nothing happens in this pass, even
                                // when matching -1 rows exist.
                                if (Convert.ToDecimal(dr["TaxMasterId"].ToString()) == Convert.ToDecimal(node.Tag))
                                {
                                    tvwTreeView.SetCheckedDoNotCheckChild(node, CMTreeView.CheckState.Checked);
                                    break;
                                }
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Rethrows to the caller unchanged, like the other tree helpers.
                throw;
            }
        }
        #endregion SeteChildNode And SetTreeView Function

    }
}
