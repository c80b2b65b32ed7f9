using System;
using System.Reflection;
using System.Data;
using System.Net.Http;
using VellaNo.Global;
using VellaNo.Presentation.Windows.Controls;
using VellaNo.Business.Logic;
using System.Windows.Forms;
using System.Collections;
using static VellaNo.Global.GlobalRepository;
namespace VellaNo.Presentation.Windows.GSTIndia
{
    public partial class winfGST1 : tmpltBase
    {
        #region EVENT HANDLING

        /// <summary>
        /// Loads the unregistered credit/debit note tab through Getdata with
        /// GSTOutwardType.CreditDebitNoteUnRegistered, then sets that tab's buttons for the next
        /// step. If ValidationForGetData returns false, nothing is loaded and no control state
        /// changes.
        /// </summary>
        private void btnGetDataCreditNoteUnRegistered_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidationForGetData())
                {
                    Getdata(GSTOutwardType.CreditDebitNoteUnRegistered);

                    // The empty-result message appears only when the table exists and has zero
                    // rows. A null table goes to the else branch, so the buttons are set as they
                    // would be after a successful load.
                    if (dtGSTOutwardInvoiceCreditNoteUnRegistered != null && dtGSTOutwardInvoiceCreditNoteUnRegistered.Rows.Count == 0)
                        ShowMessage(Resources.ResourceAccessor.GetString("NoDataGetValidation"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, false);
                    else
                    {
                        // After a load that returned rows, validation is enabled straight away.
                        // Verify/upload depends on IsAllowVerifyUpload for this tab's table. Get
                        // Data is switched off, so a second click cannot reload the same tab until
                        // something enables the button again.
                        btnValidateDataCDNUR.Enabled = true;
                        btnVerifyUploadCDNUR.Enabled = IsAllowVerifyUpload(dtGSTOutwardInvoiceCreditNoteUnRegistered);
                        btnGetDataCreditNoteUnRegistered.Enabled = false;
                    }

                    // EnableDisableControls and the reference-number visibility call run on both
                    // branches, including the no-data case. They run after the tab-specific button
                    // flags have been set.
                    EnableDisableControls();
                    // The same outward type passed to Getdata is passed here, so the field
                    // visibility follows the tab that was just loaded.
                    VisibleInVisibleGSTNRefNoField(GSTOutwardType.CreditDebitNoteUnRegistered);

                }
            }
            catch (Exception)
            {
                // A bare throw rethrows the exception with its original stack trace. The exception
                // therefore leaves the handler instead of going to ErrorHandler.LogError, unlike
                // the RowEnter handlers below.
                throw;
            }
        }

        /// <summary>
        /// Same flow as the unregistered credit note handler, but for the Document Issued tab with
        /// GSTOutwardType.DocumentIssued and its own table and buttons.
        /// </summary>
        private void btnGetDataDocumentIssued_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidationForGetData())
                {
                    Getdata(GSTOutwardType.DocumentIssued);

                    // As above, a null dtGSTOutwardInvoiceDocumentIssued skips the message and
                    // still enables the tab's buttons.
                    if (dtGSTOutwardInvoiceDocumentIssued != null && dtGSTOutwardInvoiceDocumentIssued.Rows.Count == 0)
                        ShowMessage(Resources.ResourceAccessor.GetString("NoDataGetValidation"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, false);
                    else
                    {
                        btnValidateDataDoc.Enabled = true;
                        // The verify/upload state is computed from this tab's table only, so it is
                        // independent of what the other tabs have loaded.
                        btnVerifyUploadDoc.Enabled = IsAllowVerifyUpload(dtGSTOutwardInvoiceDocumentIssued);
                        btnGetDataDocumentIssued.Enabled = false;
                    }

                    EnableDisableControls();
                    VisibleInVisibleGSTNRefNoField(GSTOutwardType.DocumentIssued);

                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Same flow for the nil-rate tab: load with GSTOutwardType.NilRateData, then set buttons
        /// from dtGSTOutwardNilData.
        /// </summary>
        private void btnGetDataNilData_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidationForGetData())
                {
                    Getdata(GSTOutwardType.NilRateData);

                    // A table that exists but has zero rows produces only the message. Rows.Count
                    // is read only after the null check, so a null table does not throw here.
                    if (dtGSTOutwardNilData != null && dtGSTOutwardNilData.Rows.Count == 0)
                        ShowMessage(Resources.ResourceAccessor.GetString("NoDataGetValidation"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, false);
                    else
                    {
                        btnValidateDataND.Enabled = true;
                        btnVerifyUploadNil.Enabled = IsAllowVerifyUpload(dtGSTOutwardNilData);
                        // Disabling Get Data here, and not in the no-data branch, leaves the user
                        // free to retry when nothing was returned.
                        btnGetDataNilData.Enabled = false;
                    }

                    EnableDisableControls();
                    VisibleInVisibleGSTNRefNoField(GSTOutwardType.NilRateData);

                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Master-detail link for the B2B tab. When a header row becomes current, the detail
        /// table's DefaultView is filtered down to the lines belonging to that header. The detail
        /// grid is presumably bound through that view, so it refreshes without a reload.
        /// </summary>
        private void dgvOutwardInvoices_DataGridView_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A negative RowIndex or an empty grid returns early, so the cell lookups below
                // never index a row that does not exist.
                if (e.RowIndex < 0 || dgvOutwardInvoicesB2B.DataGridView.RowCount == 0)
                    return;
                // The filter needs both keys. ReferenceId goes in unquoted and TableName goes in
                // single-quoted as a string literal. For example, ReferenceId 42 with TableName X
                // produces " ReferenceId = 42 AND TableName = 'X'". Detail rows sharing
                // ReferenceId 42 but belonging to another TableName are hidden.
                dtGSTOutwardInvoiceDetailsb2b.DefaultView.RowFilter = " ReferenceId = " + dgvOutwardInvoicesB2B.DataGridView["ReferenceId", e.RowIndex].Value.ToString() + " AND TableName = '" + dgvOutwardInvoicesB2B.DataGridView["TableName", e.RowIndex].Value.ToString() + "'";
            }
            catch (Exception exc)
            {
                // Errors here are logged instead of rethrown. A DBNull or missing column in the
                // header row ends up here. A null cell Value also ends up here, because ToString
                // on null throws NullReferenceException.
                ErrorHandler.LogError(exc, Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }

        /// <summary>
        /// Same two-key filter as B2B, applied to the B2CL header grid and
        /// dtGSTOutwardInvoiceDetailsb2cl.
        /// </summary>
        private void dgvOutwardInvoiceB2Cl_DataGridView_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex < 0 || dgvOutwardInvoiceB2Cl.DataGridView.RowCount == 0)
                    return;
                // The quoting rule matches the B2B filter: ReferenceId is numeric and unquoted,
                // TableName is quoted.
                dtGSTOutwardInvoiceDetailsb2cl.DefaultView.RowFilter = " ReferenceId = " + dgvOutwardInvoiceB2Cl.DataGridView["ReferenceId", e.RowIndex].Value.ToString() + " AND TableName = '" + dgvOutwardInvoiceB2Cl.DataGridView["TableName", e.RowIndex].Value.ToString() + "'";
            }
            catch (Exception exc)
            {
                ErrorHandler.LogError(exc, Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }

        /// <summary>
        /// Export invoice tab, using the same ReferenceId plus TableName filter on
        /// dtExportInvoiceDetails.
        /// </summary>
        private void dgvExportInvoice_DataGridView_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex < 0 || dgvExportInvoice.DataGridView.RowCount == 0)
                    return;
                dtExportInvoiceDetails.DefaultView.RowFilter = " ReferenceId = " + dgvExportInvoice.DataGridView["ReferenceId", e.RowIndex].Value.ToString() + " AND TableName = '" + dgvExportInvoice.DataGridView["TableName", e.RowIndex].Value.ToString() + "'";
            }
            catch (Exception exc)
            {
                ErrorHandler.LogError(exc, Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }

        /// <summary>
        /// The nil-rate tab links header to detail through a single key. The header's UniqueId is
        /// matched against the detail's ReferenceUniqueId, with no TableName part.
        /// </summary>
        private void dgvNildataHeader_DataGridView_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex < 0 || dgvNildataHeader.DataGridView.RowCount == 0)
                    return;
                // The value is inserted unquoted. A header UniqueId of 7 yields "ReferenceUniqueId
                // = 7".
                dtGSTOutwardNilDataDetails.DefaultView.RowFilter = "ReferenceUniqueId = " + dgvNildataHeader.DataGridView["UniqueId", e.RowIndex].Value.ToString();
            }
            catch (Exception exc)
            {
                ErrorHandler.LogError(exc, Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }

        /// <summary>
        /// Advance tax tab. It uses the same single-key link as nil data, but only filters when the
        /// detail table has rows.
        /// </summary>
        private void dgvOutwardAdvancePayment_DataGridView_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex < 0 || dgvOutwardAdvanceTax.DataGridView.RowCount == 0)
                    return;
                // When the detail table is empty, the existing RowFilter is left unchanged rather
                // than reset. A null detail table throws on Rows and is logged below.
                if (dtGSTOutwardAdvanceTaxDetails.Rows.Count > 0)
                {
                    dtGSTOutwardAdvanceTaxDetails.DefaultView.RowFilter = "ReferenceUniqueId = " + dgvOutwardAdvanceTax.DataGridView["UniqueId", e.RowIndex].Value.ToString();
                }
            }
            catch (Exception exc)
            {
                ErrorHandler.LogError(exc, Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }


        /// <summary>
        /// B2CS tab. The header grid field is named dgvOutwardInvoiceB2SC, and it filters
        /// dtGSTOutwardInvoiceDetailsb2CS by ReferenceUniqueId.
        /// </summary>
        private void dgvOutwardInvoiceB2SC_DataGridView_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex < 0 || dgvOutwardInvoiceB2SC.DataGridView.RowCount == 0)
                    return;
                // Filtering is skipped when there are no detail rows, the same guard as the
                // advance tax tab.
                if (dtGSTOutwardInvoiceDetailsb2CS.Rows.Count > 0)
                {
                    dtGSTOutwardInvoiceDetailsb2CS.DefaultView.RowFilter = "ReferenceUniqueId = " + dgvOutwardInvoiceB2SC.DataGridView["UniqueId", e.RowIndex].Value.ToString();
                }
            }
            catch (Exception exc)
            {
                ErrorHandler.LogError(exc, Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }

        /// <summary>
        /// Tab for invoices adjusted against advance tax, using the same UniqueId to
        /// ReferenceUniqueId link.
        /// </summary>
        private void dgvOutwardwardInvoiceAdvanceTaxAdjusted_DataGridView_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex < 0 || dgvOutwardwardInvoiceAdvanceTaxAdjusted.DataGridView.RowCount == 0)
                    return;
                // The detail filter is set only when the adjusted-details table already holds
                // rows.
                if (dtGSTOutwardInvoiceAdvanceTaxAdjustedDetails.Rows.Count > 0)
                {
                    dtGSTOutwardInvoiceAdvanceTaxAdjustedDetails.DefaultView.RowFilter = "ReferenceUniqueId = " + dgvOutwardwardInvoiceAdvanceTaxAdjusted.DataGridView["UniqueId", e.RowIndex].Value.ToString();
                }
            }
            catch (Exception exc)
            {
                ErrorHandler.LogError(exc, Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }

        /// <summary>
        /// HSN summary tab. The header UniqueId selects the detail rows whose ReferenceUniqueId
        /// matches. There is no row-count guard on the detail table here.
        /// </summary>
        private void dgvOutwardHsnHeader_DataGridView_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex < 0 || dgvOutwardHsnHeader.DataGridView.RowCount == 0)
                    return;
                dtGSTOutwardInvoiceHSNSummaryDetails.DefaultView.RowFilter = " ReferenceUniqueId = " + dgvOutwardHsnHeader.DataGridView["UniqueId", e.RowIndex].Value.ToString();
            }
            catch (Exception exc)
            {
                ErrorHandler.LogError(exc, Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }

        /// <summary>
        /// Registered credit/debit note tab, which uses the two-key ReferenceId plus TableName
        /// filter like the invoice tabs.
        /// </summary>
        private void dgvOutwarInvoiceCreditNRegistered_DataGridView_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex < 0 || dgvOutwarInvoiceCreditNRegistered.DataGridView.RowCount == 0)
                    return;

                // TableName is wrapped in single quotes. ReferenceId is not, so it must read as a
                // number for the filter expression to parse.
                dtGSTOutwardInvoiceCreditNoteRegisteredDetails.DefaultView.RowFilter = " ReferenceId = " + dgvOutwarInvoiceCreditNRegistered.DataGridView["ReferenceId", e.RowIndex].Value.ToString() + " AND TableName = '" + dgvOutwarInvoiceCreditNRegistered.DataGridView["TableName", e.RowIndex].Value.ToString() + "'";

            }
            catch (Exception exc)
            {
                ErrorHandler.LogError(exc, Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }

        /// <summary>
        /// Unregistered credit/debit note tab, with the same two-key filter on its own details
        /// table.
        /// </summary>
        private void dgvCreditNoteUnRegistered_DataGridView_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex < 0 || dgvCreditNoteUnRegistered.DataGridView.RowCount == 0)
                    return;

                dtGSTOutwardInvoiceCreditNoteUnRegisteredDetails.DefaultView.RowFilter = " ReferenceId = " + dgvCreditNoteUnRegistered.DataGridView["ReferenceId", e.RowIndex].Value.ToString() + " AND TableName = '" + dgvCreditNoteUnRegistered.DataGridView["TableName", e.RowIndex].Value.ToString() + "'";

            }
            catch (Exception exc)
            {
                ErrorHandler.LogError(exc, Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }

        /// <summary>
        /// Document Issued tab, linked by UniqueId to ReferenceUniqueId.
        /// </summary>
        private void dgvDocumentIssued_DataGridView_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex < 0 || dgvDocumentIssued.DataGridView.RowCount == 0)
                    return;
                dtGSTOutwardInvoiceDocumentIssuedDetails.DefaultView.RowFilter = " ReferenceUniqueId = " + dgvDocumentIssued.DataGridView["UniqueId", e.RowIndex].Value.ToString();
            }
            catch (Exception exc)
            {
                ErrorHandler.LogError(exc, Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }

        /// <summary>
        /// Runs after every rebind of the B2B header grid, so the colours are reapplied to the
        /// freshly created rows. The order is base colouring first, then validation colouring.
        /// Exceptions from the header-grid binding handlers are rethrown, not logged.
        /// </summary>
        private void dgvOutwardInvoicesB2BDataGridView_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            try
            {
                SetGridColor(dgvOutwardInvoicesB2B.DataGridView);
                SetGridColorForValidation(dgvOutwardInvoicesB2B.DataGridView);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// B2CL header grid. Colours are applied in the same order as B2B after each binding.
        /// </summary>
        private void dgvOutwardInvoiceB2ClDataGridView_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            try
            {
                SetGridColor(dgvOutwardInvoiceB2Cl.DataGridView);
                SetGridColorForValidation(dgvOutwardInvoiceB2Cl.DataGridView);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Export invoice header grid, recoloured after each binding.
        /// </summary>
        private void dgvExportInvoiceDataGridView_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            try
            {
                SetGridColor(dgvExportInvoice.DataGridView);
                SetGridColorForValidation(dgvExportInvoice.DataGridView);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Registered credit note header grid, recoloured after each binding.
        /// </summary>
        private void dgvOutwarInvoiceCreditNRegisteredDataGridView_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            try
            {
                SetGridColor(dgvOutwarInvoiceCreditNRegistered.DataGridView);
                SetGridColorForValidation(dgvOutwarInvoiceCreditNRegistered.DataGridView);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Unregistered credit note header grid, recoloured after each binding.
        /// </summary>
        private void dgvCreditNoteUnRegisteredDataGridView_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            try
            {
                SetGridColor(dgvCreditNoteUnRegistered.DataGridView);
                SetGridColorForValidation(dgvCreditNoteUnRegistered.DataGridView);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// B2CS header grid. The handler name says B2CS, while the control it colours is
        /// dgvOutwardInvoiceB2SC.
        /// </summary>
        private void dgvOutwardInvoiceB2CS_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            try
            {
                SetGridColor(dgvOutwardInvoiceB2SC.DataGridView);
                SetGridColorForValidation(dgvOutwardInvoiceB2SC.DataGridView);
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// Advance tax header grid, recoloured after each binding.
        /// </summary>
        private void dgvOutwardAdvanceTax_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            try
            {
                SetGridColor(dgvOutwardAdvanceTax.DataGridView);
                SetGridColorForValidation(dgvOutwardAdvanceTax.DataGridView);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Header grid for invoices adjusted against advance tax, recoloured after each binding.
        /// </summary>
        private void dgvOutwardwardInvoiceAdvanceTaxAdjusted_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            try
            {
                SetGridColor(dgvOutwardwardInvoiceAdvanceTaxAdjusted.DataGridView);
                SetGridColorForValidation(dgvOutwardwardInvoiceAdvanceTaxAdjusted.DataGridView);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// HSN summary header grid, recoloured after each binding.
        /// </summary>
        private void dgvOutwardHsnHeader_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            try
            {
                SetGridColor(dgvOutwardHsnHeader.DataGridView);
                SetGridColorForValidation(dgvOutwardHsnHeader.DataGridView);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Nil data header grid, recoloured after each binding.
        /// </summary>
        private void dgvNildataHeader_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            try
            {
                SetGridColor(dgvNildataHeader.DataGridView);
                SetGridColorForValidation(dgvNildataHeader.DataGridView);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Document Issued header grid, recoloured after each binding.
        /// </summary>
        private void dgvDocumentIssued_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            try
            {
                SetGridColor(dgvDocumentIssued.DataGridView);
                SetGridColorForValidation(dgvDocumentIssued.DataGridView);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Detail-grid binding handlers. Changing a header's RowFilter rebinds the detail rows, so
        /// these run on every header row change. They colour the detail rows and log failures
        /// through ErrorHandler.LogError instead of rethrowing.
        /// </summary>
        private void dgvOutwardInvoicesDetails_DataGridView_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            try
            {
                SetGridColor(dgvOutwardInvoicesDetails.DataGridView);
                SetGridColorForValidation(dgvOutwardInvoicesDetails.DataGridView);

            }
            catch (Exception exc)
            {
                ErrorHandler.LogError(exc, Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }

        /// <summary>
        /// B2CL detail grid, with base and validation colouring in the same order as the header
        /// grids.
        /// </summary>
        private void dgvOutwardInvoiceB2CLDetails_DataGridView_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            try
            {

                SetGridColor(dgvOutwardInvoiceB2CLDetails.DataGridView);
                SetGridColorForValidation(dgvOutwardInvoiceB2CLDetails.DataGridView);

            }
            catch (Exception exc)
            {
                ErrorHandler.LogError(exc, Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }

        /// <summary>
        /// Export invoice detail grid, recoloured whenever its filtered view rebinds.
        /// </summary>
        private void dgvExportInvoiceDetails_DataGridView_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            try
            {

                SetGridColor(dgvExportInvoiceDetails.DataGridView);
                SetGridColorForValidation(dgvExportInvoiceDetails.DataGridView);

            }
            catch (Exception exc)
            {
                ErrorHandler.LogError(exc, Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }
        /// <summary>
        /// Advance tax detail grid, recoloured after each filtered rebind.
        /// </summary>
        private void dgvOutwardAdvanceTaxDetails_DataGridView_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            try
            {
                SetGridColor(dgvOutwardAdvanceTaxDetails.DataGridView);
                SetGridColorForValidation(dgvOutwardAdvanceTaxDetails.DataGridView);
            }
            catch (Exception exc)
            {
                ErrorHandler.LogError(exc, Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }
        /// <summary>
        /// HSN detail grid, recoloured after each filtered rebind.
        /// </summary>
        private void dgvOutwardHSNDetails_DataGridView_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            try
            {
                SetGridColor(dgvOutwardHSNDetails.DataGridView);
                SetGridColorForValidation(dgvOutwardHSNDetails.DataGridView);
            }
            catch (Exception exc)
            {
                ErrorHandler.LogError(exc, Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }

        /// <summary>
        /// Detail grid for invoices adjusted against advance tax, recoloured after each filtered
        /// rebind.
        /// </summary>
        private void dgvOutwardwardInvoiceAdvanceTaxAdjustedDeatils_DataGridView_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            try
            {
                SetGridColor(dgvOutwardwardInvoiceAdvanceTaxAdjustedDeatils.DataGridView);
                SetGridColorForValidation(dgvOutwardwardInvoiceAdvanceTaxAdjustedDeatils.DataGridView);
            }
            catch (Exception exc)
            {
                ErrorHandler.LogError(exc, Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }

        /// <summary>
        /// Registered credit note detail grid, recoloured after each filtered rebind.
        /// </summary>
        private void dgvCreditNRegisteredDetails_DataGridView_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            try
            {
                SetGridColor(dgvCreditNRegisteredDetails.DataGridView);
                SetGridColorForValidation(dgvCreditNRegisteredDetails.DataGridView);

            }
            catch (Exception exc)
            {
                ErrorHandler.LogError(exc, Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }

        /// <summary>
        /// The Document Issued detail grid receives only the validation colouring. SetGridColor is
        /// not called for it here.
        /// </summary>
        private void dgvDocumentIssuedDetails_DataGridView_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            try
            {
                SetGridColorForValidation(dgvDocumentIssuedDetails.DataGridView);

            }
            catch (Exception exc)
            {
                ErrorHandler.LogError(exc, Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }

        /// <summary>
        /// Ctrl+Q opens the colour legend. SpecificColour and ConditionalColor are replaced with
        /// new empty Hashtables before SetColour runs, so entries from an earlier Ctrl+Q do not
        /// carry over. StandardColour is not recreated here.
        /// </summary>
        private void winfGST1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control && e.KeyCode == Keys.Q)
                {
                    SpecificColour = new Hashtable();
                    ConditionalColor = new Hashtable();

                    SetColour();

                    // The legend dialog opens only when at least one of the three tables has
                    // entries. If all are empty, the key press does nothing visible.
                    if (StandardColour.Count > 0 || SpecificColour.Count > 0 || ConditionalColor.Count > 0)
                    {
                        winfColorDescription winfColorDescription = new winfColorDescription(StandardColour, SpecificColour, ConditionalColor);
                        // ShowDialog is modal, so input to this form is blocked until the legend
                        // window is closed.
                        winfColorDescription.ShowDialog();
                    }
                }
            }
            catch (Exception exc)
            {
                ErrorHandler.LogError(exc, Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }

        /// <summary>
        /// Splitter focus handlers. Entering Panel1 sets SplitterDistance to 1000 pixels, giving
        /// the first panel most of the space. Entering Panel2 sets it to 400, handing space back to
        /// the second panel. Focus moving between the header and detail grids therefore resizes
        /// them.
        /// </summary>
        private void spltOutwardInvoiceB2B_Panel1_Enter(object sender, EventArgs e)
        {
            try
            {
                spltOutwardInvoiceB2B.SplitterDistance = 1000;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Entering the B2B detail panel shrinks the header side to 400 pixels.
        /// </summary>
        private void spltOutwardInvoiceB2B_Panel2_Enter(object sender, EventArgs e)
        {
            try
            {
                spltOutwardInvoiceB2B.SplitterDistance = 400;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Advance tax split. The header panel gets 1000 pixels on focus.
        /// </summary>
        private void spltOutwardAdvancePayment_Panel1_Enter(object sender, EventArgs e)
        {
            try
            {
                spltOutwardAdvancePayment.SplitterDistance = 1000;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Advance tax detail panel focus moves the splitter to 400.
        /// </summary>
        private void spltOutwardAdvancePayment_Panel2_Enter(object sender, EventArgs e)
        {
            try
            {
                spltOutwardAdvancePayment.SplitterDistance = 400;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Credit/debit note split container, header side set to 1000 on focus.
        /// </summary>
        private void spltOutwardCreditDebitNote_Panel1_Enter(object sender, EventArgs e)
        {
            try
            {
                spltOutwardCreditDebitNote.SplitterDistance = 1000;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Credit/debit note detail side focus sets the splitter to 400.
        /// </summary>
        private void spltOutwardCreditDebitNote_Panel2_Enter(object sender, EventArgs e)
        {
            try
            {
                spltOutwardCreditDebitNote.SplitterDistance = 400;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// B2CL header panel focus widens the first panel to 1000.
        /// </summary>
        private void spltOutwardInvoiceB2CL_Panel1_Enter(object sender, EventArgs e)
        {
            try
            {
                spltOutwardInvoiceB2CL.SplitterDistance = 1000;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// B2CL detail panel focus sets the splitter to 400.
        /// </summary>
        private void spltOutwardInvoiceB2CL_Panel2_Enter(object sender, EventArgs e)
        {
            try
            {
                spltOutwardInvoiceB2CL.SplitterDistance = 400;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// B2CS header panel focus, splitter set to 1000.
        /// </summary>
        private void spltOutwardInvoiceB2SC_Panel1_Enter(object sender, EventArgs e)
        {
            try
            {
                spltOutwardInvoiceB2SC.SplitterDistance = 1000;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// B2CS detail panel focus, splitter set to 400.
        /// </summary>
        private void spltOutwardInvoiceB2SC_Panel2_Enter(object sender, EventArgs e)
        {
            try
            {
                spltOutwardInvoiceB2SC.SplitterDistance = 400;
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// Despite the splitContainer1 handler name, this moves spltExportInvoice, setting the
        /// export header side to 1000.
        /// </summary>
        private void splitContainer1_Panel1_Enter(object sender, EventArgs e)
        {
            try
            {
                spltExportInvoice.SplitterDistance = 1000;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Also acts on spltExportInvoice, setting it to 400 when its second panel is entered.
        /// </summary>
        private void splitContainer1_Panel2_Enter(object sender, EventArgs e)
        {
            try
            {
                spltExportInvoice.SplitterDistance = 400;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Advance-tax-adjusted header panel focus sets the splitter to 1000.
        /// </summary>
        private void spltOutwardInvoiceAdvanceTaxAdjusted_Panel1_Enter(object sender, EventArgs e)
        {
            try
            {
                spltOutwardInvoiceAdvanceTaxAdjusted.SplitterDistance = 1000;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Advance-tax-adjusted detail panel focus sets the splitter to 400.
        /// </summary>
        private void spltOutwardInvoiceAdvanceTaxAdjusted_Panel2_Enter(object sender, EventArgs e)
        {
            try
            {
                spltOutwardInvoiceAdvanceTaxAdjusted.SplitterDistance = 400;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// HSN summary header panel focus sets the splitter to 1000.
        /// </summary>
        private void spltOutwardHsnSummary_Panel1_Enter(object sender, EventArgs e)
        {
            try
            {
                spltOutwardHsnSummary.SplitterDistance = 1000;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// HSN summary detail panel focus sets the splitter to 400.
        /// </summary>
        private void spltOutwardHsnSummary_Panel2_Enter(object sender, EventArgs e)
        {
            try
            {
                spltOutwardHsnSummary.SplitterDistance = 400;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Registered credit note header panel focus sets the splitter to 1000.
        /// </summary>
        private void spltCreditNoteRegistered_Panel1_Enter(object sender, EventArgs e)
        {
            try
            {
                spltCreditNoteRegistered.SplitterDistance = 1000;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Registered credit note detail panel focus sets the splitter to 400.
        /// </summary>
        private void spltCreditNoteRegistered_Panel2_Enter(object sender, EventArgs e)
        {
            try
            {
                spltCreditNoteRegistered.SplitterDistance = 400;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Unregistered credit note header panel focus sets the splitter to 1000.
        /// </summary>
        private void spltCreditNoteUnregistered_Panel1_Enter(object sender, EventArgs e)
        {
            try
            {
                spltCreditNoteUnregistered.SplitterDistance = 1000;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Unregistered credit note detail panel focus sets the splitter to 400.
        /// </summary>
        private void spltCreditNoteUnregistered_Panel2_Enter(object sender, EventArgs e)
        {
            try
            {
                spltCreditNoteUnregistered.SplitterDistance = 400;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Document Issued header panel focus sets the splitter to 1000.
        /// </summary>
        private void spltDocumentIssued_Panel1_Enter(object sender, EventArgs e)
        {
            try
            {
                spltDocumentIssued.SplitterDistance = 1000;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Document Issued detail panel focus sets the splitter to 400.
        /// </summary>
        private void spltDocumentIssued_Panel2_Enter(object sender, EventArgs e)
        {
            try
            {
                spltDocumentIssued.SplitterDistance = 400;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Nil data header panel focus sets the splitter to 1000.
        /// </summary>
        private void spltNildata_Panel1_Enter(object sender, EventArgs e)
        {
            try
            {
                spltNildata.SplitterDistance = 1000;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Nil data detail panel focus sets the splitter to 400.
        /// </summary>
        private void spltNildata_Panel2_Enter(object sender, EventArgs e)
        {
            try
            {
                spltNildata.SplitterDistance = 400;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region ENTRY BLOCKING

        /// <summary>
        /// Releases this form's entry-blocking record through the business layer. It passes the
        /// fixed key "GST1" and the instance's LoginDetailsTransactionId, with null and 0 for the
        /// remaining arguments. RefreshForm calls it before building a replacement form.
        /// </summary>
        protected override void ClearLoginDetailsTransactionId()
        {
            try
            {
                BLLGlobalFunction.ClearLoginDetailsTransactionId("GST1", this.LoginDetailsTransactionId, null, 0);
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion

        #region COMMON VALIDATIONS

        /// <summary>
        /// Commits pending edits on the B2B and B2CL tables, then reports success. AcceptChanges
        /// marks every row Unchanged, drops rows marked Deleted and replaces original values with
        /// current ones. After this call, the RowState of those two tables no longer shows which
        /// rows were edited. Apart from exceptions, the method returns true.
        /// </summary>
        protected override bool CommonValidations()
        {
            try
            {
                dtGSTOutwardInvoiceb2b.AcceptChanges();
                dtGSTOutwardInvoiceb2cl.AcceptChanges();
                return true;
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion

        #region Refresh

        /// <summary>
        /// Replaces this form with a new instance built from the same FormId, carrying over the MDI
        /// parent and SetupRow. The old instance's transaction record is updated and then cleared
        /// before the new one is created.
        /// </summary>
        private void RefreshForm()
        {
            try
            {
                // UpdateInLoginDetailsTransaction runs before ClearLoginDetailsTransactionId, so
                // the record is written for this instance and then released.
                UpdateInLoginDetailsTransaction();
                ClearLoginDetailsTransactionId();

                // MdiParent and SetupRow are read into locals before Close and Dispose, so their
                // values are in hand before this instance is torn down.
                var owner = this.MdiParent;
                var formId = this.FormId;
                var o = this.Owner;
                var setupRow = this.SetupRow;
                winfGST1 form = new winfGST1(this.FormId);
                form.MdiParent = (Form)owner;
                // The new form always opens in Normal state, whatever state this window was in.
                form.WindowState = System.Windows.Forms.FormWindowState.Normal;
                form.SetupRow = setupRow;
                // The old form is closed and disposed before the new one is shown, so the two
                // instances are never visible together.
                this.Close();
                this.Dispose();
                form.Show();
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

    }
}
