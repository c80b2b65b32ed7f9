/*
 * Click handlers for the GSTR-1 outward sections of winfGST1. Each one passes a section-specific
 * GSTOutwardType, or a GSTNFileFormatType plus a DataTable, to shared form methods. For each
 * section the buttons form a chain. Get Data loads the section's table and, when rows come back,
 * enables validation and possibly verify-upload, then disables itself. Validate enables the
 * matching upload button and disables itself. Upload calls SaveData and RefreshForm. The HSN
 * summary Get Data first checks the selected period. Unless isChecktrue converts to true, it also
 * requires flagged rows in six other outward tables.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using VellaNo.Global;
using VellaNo.Presentation.Windows.Controls;
using VellaNo.Business.Logic;
using VellaNo.Presentation.Windows.Resources;
using static VellaNo.Global.GlobalRepository;

namespace VellaNo.Presentation.Windows.GSTIndia
{
    public partial class winfGST1 : tmpltBase
    {
        #region Export Invoice 
        /// <summary>
        /// Saves the export invoice section through SaveData. This is the step that
        /// btnValidateDataExp_Click unlocks by enabling this button. On a true result it shows the
        /// MasterSave resource with &lt;P1&gt; replaced by "Save", then calls RefreshForm. On
        /// false, nothing further happens, so this handler leaves the grids and button states
        /// unchanged.
        /// </summary>
        private void btnUplodExportInvoice_Click(object sender, EventArgs e)
        {
            // The catch only rethrows, with the original stack trace. An exception from SaveData,
            // ShowMessage or RefreshForm therefore leaves the handler exactly as if there were no
            // try block. The same holds for every handler below whose catch is a bare throw.
            try
            {
                if (SaveData(GSTOutwardType.Exportinvoice))
                {
                    // The message is built at run time from the resource text. If the MasterSave
                    // string has no <P1> placeholder, Replace leaves it unchanged.
                    ShowMessage(ResourceAccessor.GetString("MasterSave").Replace("<P1>", "Save")
                         , MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                          MessageBoxDefaultButton.Button2,
                            false);
                    // RefreshForm runs only inside the success branch, after the message call
                    // returns. A failed save never reloads the form from here.
                    RefreshForm();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Same save, confirm and refresh sequence as the export handler, for the B2CS section.
        /// btnValidateDataB2CS_Click enables this button after a successful ValidateData.
        /// </summary>
        private void btnOutwardInvoiceB2CS_Click(object sender, EventArgs e)
        {
            try
            {
                if (SaveData(GSTOutwardType.OutwardInvoiceB2CS))
                {
                    ShowMessage(ResourceAccessor.GetString("MasterSave").Replace("<P1>", "Save")
                     , MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                      MessageBoxDefaultButton.Button2,
                        false);
                    RefreshForm();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Save step for the advance-tax-adjusted section. btnValidateDataATA_Click enables it, and
        /// RefreshForm follows only when SaveData returns true.
        /// </summary>
        private void btnOutwardInvoiceAdvanceTaxAdjusted_Click(object sender, EventArgs e)
        {
            try
            {
                if (SaveData(GSTOutwardType.OutwardInvoiceAdvanceTaxAdjusted))
                {
                    ShowMessage(ResourceAccessor.GetString("MasterSave").Replace("<P1>", "Save")
                     , MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                      MessageBoxDefaultButton.Button2,
                        false);
                    RefreshForm();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Save step for the CreditNoteRegistered section. btnValidateDataCDNR_Click enables this
        /// button once validation passes.
        /// </summary>
        private void btnUploadCreditNoteRegistered_Click(object sender, EventArgs e)
        {
            try
            {
                if (SaveData(GSTOutwardType.CreditNoteRegistered))
                {
                    ShowMessage(ResourceAccessor.GetString("MasterSave").Replace("<P1>", "Save")
                     , MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                      MessageBoxDefaultButton.Button2,
                        false);
                    RefreshForm();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Save step for the CreditNoteUnregistered section. btnValidateDataCDNUR_Click enables
        /// this button, despite the "Details" in its name.
        /// </summary>
        private void btnCreditNoteUnRegisteredDetails_Click(object sender, EventArgs e)
        {
            try
            {
                if (SaveData(GSTOutwardType.CreditNoteUnregistered))
                {
                    ShowMessage(ResourceAccessor.GetString("MasterSave").Replace("<P1>", "Save")
                     , MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                      MessageBoxDefaultButton.Button2,
                        false);
                    RefreshForm();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Save step for the DocumentIssued section, enabled by btnValidateDataDoc_Click.
        /// </summary>
        private void btnUploadDocumentIssued_Click(object sender, EventArgs e)
        {
            try
            {
                if (SaveData(GSTOutwardType.DocumentIssued))
                {
                    ShowMessage(ResourceAccessor.GetString("MasterSave").Replace("<P1>", "Save")
                     , MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                      MessageBoxDefaultButton.Button2,
                        false);
                    RefreshForm();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Save step for the NillRatedeExemptedNonGST section, enabled by btnValidateDataND_Click.
        /// </summary>
        private void btnUploadND_Click(object sender, EventArgs e)
        {
            try
            {
                if (SaveData(GSTOutwardType.NillRatedeExemptedNonGST))
                {
                    ShowMessage(ResourceAccessor.GetString("MasterSave").Replace("<P1>", "Save")
                     , MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                      MessageBoxDefaultButton.Button2,
                        false);
                    RefreshForm();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Save step for the HSN summary section, enabled by btnValidateDataHSN_Click. Unlike the
        /// other upload handlers here, this one does not rethrow on failure.
        /// </summary>
        private void btnUploadHsnSummary_Click(object sender, EventArgs e)
        {
            try
            {
                if (SaveData(GSTOutwardType.OutwardInvoiceHSNSummary))
                {
                    ShowMessage(ResourceAccessor.GetString("MasterSave").Replace("<P1>", "Save")
                     , MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                      MessageBoxDefaultButton.Button2,
                        false);
                    RefreshForm();
                }
            }
            catch (Exception ex)
            {
                // The exception goes to ErrorHandler.LogError with the executing assembly's name,
                // true and this form, and the handler then returns normally. A failure in SaveData
                // or RefreshForm therefore does not propagate out of the click event.
                ErrorHandler.LogError(ex, Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }
        #endregion

        #region Validate Data b2b
        /// <summary>
        /// Validate handlers gate the upload step. When ValidateData returns true for the section,
        /// that section's upload button is enabled and this button is disabled. A false result
        /// changes no buttons, so the user can press validate again.
        /// </summary>
        private void btnValidateDataB2B_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateData(GSTOutwardType.OutwardInvoiceB2B))
                {
                    // btnuplod is the B2B upload button, the one this validation unlocks.
                    btnuplod.Enabled = true;
                    // Disabling the validate button after success prevents a second validation. It
                    // stays off until other code re-enables it, as the Get Data handlers do for
                    // their section.
                    btnValidateDataB2B.Enabled = false;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Validation for the advance tax section. On success it unlocks
        /// btnOutwardAdvanceTaxUplaod.
        /// </summary>
        private void btnValidateDataAT_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateData(GSTOutwardType.OutwardInvoiceAdvanceTax))
                {
                    btnOutwardAdvanceTaxUplaod.Enabled = true;
                    btnValidateDataAT.Enabled = false;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// Validation for B2CL. On success it unlocks btnOutwardInvoiceB2CL, which serves as that
        /// section's upload button.
        /// </summary>
        private void btnValidateDataB2CL_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateData(GSTOutwardType.OutwardInvoiceB2CL))
                {
                    btnOutwardInvoiceB2CL.Enabled = true;
                    btnValidateDataB2CL.Enabled = false;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Validation for export invoices. On success it unlocks btnUplodExportInvoice, whose
        /// handler is the first in this file.
        /// </summary>
        private void btnValidateDataExp_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateData(GSTOutwardType.Exportinvoice))
                {
                    btnUplodExportInvoice.Enabled = true;
                    btnValidateDataExp.Enabled = false;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Validation for B2CS. On success it unlocks btnOutwardInvoiceB2CS.
        /// </summary>
        private void btnValidateDataB2CS_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateData(GSTOutwardType.OutwardInvoiceB2CS))
                {
                    btnOutwardInvoiceB2CS.Enabled = true;
                    btnValidateDataB2CS.Enabled = false;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Validation for the advance-tax-adjusted section. On success it unlocks
        /// btnOutwardInvoiceAdvanceTaxAdjusted.
        /// </summary>
        private void btnValidateDataATA_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateData(GSTOutwardType.OutwardInvoiceAdvanceTaxAdjusted))
                {
                    btnOutwardInvoiceAdvanceTaxAdjusted.Enabled = true;
                    btnValidateDataATA.Enabled = false;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Validation for the CreditNoteRegistered section. On success it unlocks
        /// btnUploadCreditNoteRegistered.
        /// </summary>
        private void btnValidateDataCDNR_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateData(GSTOutwardType.CreditNoteRegistered))
                {
                    btnUploadCreditNoteRegistered.Enabled = true;
                    btnValidateDataCDNR.Enabled = false;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Validation for the CreditNoteUnregistered section. On success it unlocks
        /// btnCreditNoteUnRegisteredDetails.
        /// </summary>
        private void btnValidateDataCDNUR_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateData(GSTOutwardType.CreditNoteUnregistered))
                {
                    btnCreditNoteUnRegisteredDetails.Enabled = true;
                    btnValidateDataCDNUR.Enabled = false;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Validation for DocumentIssued. On success it unlocks btnUploadDocumentIssued.
        /// </summary>
        private void btnValidateDataDoc_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateData(GSTOutwardType.DocumentIssued))
                {
                    btnUploadDocumentIssued.Enabled = true;
                    btnValidateDataDoc.Enabled = false;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Validation for the HSN summary. There is no try block, which behaves the same as its
        /// siblings because their catch only rethrows.
        /// </summary>
        private void btnValidateDataHSN_Click(object sender, EventArgs e)
        {
            if (ValidateData(GSTOutwardType.OutwardInvoiceHSNSummary))
            {
                btnUploadHsnSummary.Enabled = true;
                btnValidateDataHSN.Enabled = false;
            }
        }

        /// <summary>
        /// Validation for the NillRatedeExemptedNonGST section. On success it unlocks btnUploadND.
        /// </summary>
        private void btnValidateDataND_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateData(GSTOutwardType.NillRatedeExemptedNonGST))
                {
                    btnUploadND.Enabled = true;
                    btnValidateDataND.Enabled = false;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region verify Upload b2b

        /// <summary>
        /// Verify-upload handlers pair a GSTNFileFormatType with the section's header table and
        /// pass both to VerifyUpload. On true they show a fixed message and call RefreshForm. This
        /// B2B handler logs the exception via ErrorHandler.LogError and returns, instead of
        /// rethrowing like most of the others.
        /// </summary>
        private void btnVerifyUploadB2B_Click(object sender, EventArgs e)
        {
            try
            {
                // B2B uses GSTR1OutwardInvMode1 with dtGSTOutwardInvoiceb2b. Btn enablement comes
                // from IsAllowVerifyUpload on this same table in
                // btnGetDataOutwardInvoiceB2B_Click.
                if (VerifyUpload(GSTNFileFormatType.GSTR1OutwardInvMode1, dtGSTOutwardInvoiceb2b))
                {
                    ShowMessage("Verfied Upload", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                      MessageBoxDefaultButton.Button2, false);
                    RefreshForm();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(ex, Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }

        /// <summary>
        /// Export invoices pair GSTR1ExportInvMode7 with dtExportInvoice.
        /// btnGetDataExportInvoice_Click enables this button.
        /// </summary>
        private void btnVerifyUploadExp_Click(object sender, EventArgs e)
        {
            try
            {
                if (VerifyUpload(GSTNFileFormatType.GSTR1ExportInvMode7, dtExportInvoice))
                {
                    ShowMessage("Verfied Upload", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                      MessageBoxDefaultButton.Button2, false);
                    RefreshForm();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// CreditNoteRegistered pairs GSTR1CreditNoteRegd4 with its registered credit note table.
        /// </summary>
        private void btnVerifyUploadCDNR_Click(object sender, EventArgs e)
        {
            try
            {
                if (VerifyUpload(GSTNFileFormatType.GSTR1CreditNoteRegd4, dtGSTOutwardInvoiceCreditNoteRegistered))
                {
                    ShowMessage("Verfied Upload", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                      MessageBoxDefaultButton.Button2, false);
                    RefreshForm();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// CreditNoteUnregistered pairs GSTR1CreditNoteUnregd5 with
        /// dtGSTOutwardInvoiceCreditNoteUnRegistered.
        /// </summary>
        private void btnVerifyUploadCDNUR_Click(object sender, EventArgs e)
        {
            try
            {
                if (VerifyUpload(GSTNFileFormatType.GSTR1CreditNoteUnregd5, dtGSTOutwardInvoiceCreditNoteUnRegistered))
                {
                    ShowMessage("Verfied Upload", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                      MessageBoxDefaultButton.Button2, false);
                    RefreshForm();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Advance tax pairs GSTR1OutwardInvMode10 with the header table dtGSTOutwardAdvanceTax,
        /// not its details table. The Get Data handler copies detail values into that header table.
        /// </summary>
        private void btnVerifyUploadAT_Click(object sender, EventArgs e)
        {
            try
            {
                if (VerifyUpload(GSTNFileFormatType.GSTR1OutwardInvMode10, dtGSTOutwardAdvanceTax))
                {
                    ShowMessage("Verfied Upload", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                      MessageBoxDefaultButton.Button2, false);
                    RefreshForm();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// B2CL pairs GSTR1OutwardInvMode2 with dtGSTOutwardInvoiceb2cl.
        /// </summary>
        private void btnVerifyUploadB2CL_Click(object sender, EventArgs e)
        {
            try
            {
                if (VerifyUpload(GSTNFileFormatType.GSTR1OutwardInvMode2, dtGSTOutwardInvoiceb2cl))
                {
                    ShowMessage("Verfied Upload", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                      MessageBoxDefaultButton.Button2, false);
                    RefreshForm();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// B2CS pairs GSTR1OutwardInvMode3 with dtGSTOutwardInvoiceb2CS.
        /// </summary>
        private void btnVerifyUploadB2CS_Click(object sender, EventArgs e)
        {
            try
            {
                if (VerifyUpload(GSTNFileFormatType.GSTR1OutwardInvMode3, dtGSTOutwardInvoiceb2CS))
                {
                    ShowMessage("Verfied Upload", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                      MessageBoxDefaultButton.Button2, false);
                    RefreshForm();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Advance tax adjusted pairs GSTR1AdvTaxAdj10_1 with the header table
        /// dtGSTOutwardInvoiceAdvanceTaxAdjusted.
        /// </summary>
        private void btnVerifyUploadATA_Click(object sender, EventArgs e)
        {
            try
            {
                if (VerifyUpload(GSTNFileFormatType.GSTR1AdvTaxAdj10_1, dtGSTOutwardInvoiceAdvanceTaxAdjusted))
                {
                    ShowMessage("Verfied Upload", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                      MessageBoxDefaultButton.Button2, false);
                    RefreshForm();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// HSN summary pairs GSTR1HsnSumInfo12 with the header table dtGSTOutwardInvoiceHSNSummary.
        /// btnGetDataHSNSummary_Click fills that table from its details table.
        /// </summary>
        private void btnVerifyUploadHSN_Click(object sender, EventArgs e)
        {
            try
            {
                if (VerifyUpload(GSTNFileFormatType.GSTR1HsnSumInfo12, dtGSTOutwardInvoiceHSNSummary))
                {
                    ShowMessage("Verfied Upload", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                      MessageBoxDefaultButton.Button2, false);
                    RefreshForm();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Document issued pairs GSTR1DocIssued13 with dtGSTOutwardInvoiceDocumentIssued.
        /// </summary>
        private void btnVerifyUploadDoc_Click(object sender, EventArgs e)
        {
            try
            {
                if (VerifyUpload(
                    GSTNFileFormatType.GSTR1DocIssued13
                    , dtGSTOutwardInvoiceDocumentIssued))
                {
                    ShowMessage("Verfied Upload", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                      MessageBoxDefaultButton.Button2, false);
                    RefreshForm();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Nil supplies pairs GSTR1NilSuppliesNill_9 with dtGSTOutwardNilData. This table name does
        /// not follow the dtGSTOutwardInvoice pattern of the other sections.
        /// </summary>
        private void btnVerifyUploadNil_Click(object sender, EventArgs e)
        {
            try
            {
                if (VerifyUpload(GSTNFileFormatType.GSTR1NilSuppliesNill_9, dtGSTOutwardNilData))
                {
                    ShowMessage("Verfied Upload", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                      MessageBoxDefaultButton.Button2, false);
                    RefreshForm();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region Get Data Outward Invoice
        /// <summary>
        /// Get Data handlers start each section's chain, but only when ValidationForGetData returns
        /// true. Getdata then loads the section. Afterwards the handler reads the section table,
        /// which it expects Getdata to have filled.
        /// </summary>
        private void btnGetDataOutwardInvoiceB2B_Click(object sender, EventArgs e)
        {
            try
            {
                // If the form-level checks fail, nothing runs at all. Neither
                // EnableDisableControls nor the GSTN reference number visibility call is reached.
                if (ValidationForGetData())
                {
                    Getdata(GSTOutwardType.OutwardInvoiceB2B);
                    // Only a non-null table with zero rows counts as no data and triggers the
                    // message. A null table falls through to the else branch and enables the
                    // section buttons.
                    if (dtGSTOutwardInvoiceb2b != null && dtGSTOutwardInvoiceb2b.Rows.Count == 0)
                    {
                        ShowMessage(ResourceAccessor.GetString("NoDataGetValidation")
                        , MessageBoxButtons.OK,
                         MessageBoxIcon.Asterisk
                         , MessageBoxDefaultButton.Button1, false);
                    }
                    else
                    {
                        // With rows loaded, Get Data disables itself, enables validation, and
                        // enables verify-upload only if IsAllowVerifyUpload accepts the table.
                        btnGetDataOutwardInvoiceB2B.Enabled = false;
                        btnValidateDataB2B.Enabled = true;
                        btnVerifyUploadB2B.Enabled = IsAllowVerifyUpload(dtGSTOutwardInvoiceb2b);
                    }
                    // These two calls run whether or not rows were found. The shared control state
                    // and the GSTN reference number field's visibility are therefore reset after
                    // every successful Get Data attempt.
                    EnableDisableControls();
                    VisibleInVisibleGSTNRefNoField(GSTOutwardType.OutwardInvoiceB2B);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Advance tax Get Data. This section keeps separate header and detail tables.
        /// </summary>
        private void btnGetDataOutwardAT_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidationForGetData())
                {
                    Getdata(GSTOutwardType.OutwardInvoiceAdvanceTax);
                    // Both copy calls take the header table first and the details table second.
                    // They run before the empty check, so the row count and IsAllowVerifyUpload
                    // both see the header after its GSTN reference numbers and operational flags
                    // are set from the details.
                    SetGSTNRefNoFromDtlToHeaderGrid(dtGSTOutwardAdvanceTax, dtGSTOutwardAdvanceTaxDetails);
                    SetOperationalFlagFromDtlToHeaderGrid(dtGSTOutwardAdvanceTax, dtGSTOutwardAdvanceTaxDetails);
                    if (dtGSTOutwardAdvanceTax != null && dtGSTOutwardAdvanceTax.Rows.Count == 0)
                    {
                        ShowMessage(ResourceAccessor.GetString("NoDataGetValidation")
                        , MessageBoxButtons.OK,
                         MessageBoxIcon.Asterisk
                         , MessageBoxDefaultButton.Button1, false);
                    }
                    else
                    {
                        btnValidateDataAT.Enabled = true;
                        btnVerifyUploadAT.Enabled = IsAllowVerifyUpload(dtGSTOutwardAdvanceTax);
                        btnGetDataOutwardAT.Enabled = false;
                    }
                    EnableDisableControls();
                    VisibleInVisibleGSTNRefNoField(GSTOutwardType.OutwardInvoiceAdvanceTax);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// B2CL Get Data follows the B2B pattern. It has no header/detail copying.
        /// </summary>
        private void btnGetDataOutwardInvoiceB2CL_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidationForGetData())
                {
                    Getdata(GSTOutwardType.OutwardInvoiceB2CL);
                    if (dtGSTOutwardInvoiceb2cl != null && dtGSTOutwardInvoiceb2cl.Rows.Count == 0)
                    {
                        ShowMessage(ResourceAccessor.GetString("NoDataGetValidation")
                        , MessageBoxButtons.OK,
                         MessageBoxIcon.Asterisk
                         , MessageBoxDefaultButton.Button1, false);
                    }
                    else
                    {
                        btnValidateDataB2CL.Enabled = true;
                        btnVerifyUploadB2CL.Enabled = IsAllowVerifyUpload(dtGSTOutwardInvoiceb2cl);
                        btnGetDataOutwardInvoiceB2CL.Enabled = false;
                    }
                    EnableDisableControls();
                    VisibleInVisibleGSTNRefNoField(GSTOutwardType.OutwardInvoiceB2CL);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// B2CS Get Data follows the B2B pattern, using dtGSTOutwardInvoiceb2CS.
        /// </summary>
        private void btnGetDataOutwardInvoiceB2CS_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidationForGetData())
                {
                    Getdata(GSTOutwardType.OutwardInvoiceB2CS);
                    if (dtGSTOutwardInvoiceb2CS != null && dtGSTOutwardInvoiceb2CS.Rows.Count == 0)
                    {
                        ShowMessage(ResourceAccessor.GetString("NoDataGetValidation")
                        , MessageBoxButtons.OK,
                         MessageBoxIcon.Asterisk
                         , MessageBoxDefaultButton.Button1, false);
                    }
                    else
                    {
                        btnValidateDataB2CS.Enabled = true;
                        btnVerifyUploadB2CS.Enabled = IsAllowVerifyUpload(dtGSTOutwardInvoiceb2CS);
                        btnGetDataOutwardInvoiceB2CS.Enabled = false;
                    }
                    EnableDisableControls();
                    VisibleInVisibleGSTNRefNoField(GSTOutwardType.OutwardInvoiceB2CS);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region Get Data Export Invoice
        /// <summary>
        /// Export invoice Get Data follows the B2B pattern, using dtExportInvoice.
        /// </summary>
        private void btnGetDataExportInvoice_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidationForGetData())
                {
                    Getdata(GSTOutwardType.Exportinvoice);
                    if (dtExportInvoice != null && dtExportInvoice.Rows.Count == 0)
                    {
                        ShowMessage(ResourceAccessor.GetString("NoDataGetValidation")
                        , MessageBoxButtons.OK,
                         MessageBoxIcon.Asterisk
                         , MessageBoxDefaultButton.Button1, false);
                    }
                    else
                    {
                        btnValidateDataExp.Enabled = true;
                        btnVerifyUploadExp.Enabled = IsAllowVerifyUpload(dtExportInvoice);
                        btnGetDataExportInvoice.Enabled = false;
                    }
                    EnableDisableControls();
                    VisibleInVisibleGSTNRefNoField(GSTOutwardType.Exportinvoice);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region Get Data Outward Invoice Advance Tax Adjusted
        /// <summary>
        /// Advance tax adjusted Get Data. Like the advance tax handler, it copies GSTN reference
        /// numbers and operational flags from the details table into the header table before
        /// testing for rows.
        /// </summary>
        private void btnGetDataOutwardInvoiceATA_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidationForGetData())
                {
                    Getdata(GSTOutwardType.OutwardInvoiceAdvanceTaxAdjusted);
                    SetGSTNRefNoFromDtlToHeaderGrid(
                        dtGSTOutwardInvoiceAdvanceTaxAdjusted
                        , dtGSTOutwardInvoiceAdvanceTaxAdjustedDetails);
                    SetOperationalFlagFromDtlToHeaderGrid(dtGSTOutwardInvoiceAdvanceTaxAdjusted,
                        dtGSTOutwardInvoiceAdvanceTaxAdjustedDetails);
                    if (dtGSTOutwardInvoiceAdvanceTaxAdjusted != null &&
                        dtGSTOutwardInvoiceAdvanceTaxAdjusted.Rows.Count == 0)
                    {
                        ShowMessage(ResourceAccessor.GetString("NoDataGetValidation")
                        , MessageBoxButtons.OK,
                         MessageBoxIcon.Asterisk
                         , MessageBoxDefaultButton.Button1, false);
                    }
                    else
                    {
                        btnValidateDataATA.Enabled = true;
                        btnVerifyUploadATA.Enabled = IsAllowVerifyUpload(dtGSTOutwardInvoiceAdvanceTaxAdjusted);
                        btnGetDataOutwardInvoiceATA.Enabled = false;
                    }
                    EnableDisableControls();
                    VisibleInVisibleGSTNRefNoField(GSTOutwardType.OutwardInvoiceAdvanceTaxAdjusted);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region Get Data HSN Summary
        /// <summary>
        /// HSN summary Get Data adds a pre-check before loading. The selected year and month must
        /// not lie in the future. When isChecktrue converts to false, at least one row must also
        /// exist in six outward tables for the uploader's GST number in that period.
        /// </summary>
        private void btnGetDataHSNSummary_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidationForGetData())
                {
                    // isChecktrue goes through Convert.ToBoolean. If it holds a value that
                    // converts to true, the period check and the count query are both skipped and
                    // loading proceeds directly.
                    if (!Convert.ToBoolean(isChecktrue))
                    {
                        string query = string.Empty;
                        short year = Convert.ToInt16(nudyear.Value);
                        // The month is the combo box index plus one, so index 0 gives month 1 and
                        // index 11 gives month 12. With no selection, SelectedIndex is -1, which
                        // gives month 0.
                        short month = Convert.ToInt16(cbomonth.SelectedIndex + 1);

                        // Any year after the current system year is rejected using the
                        // MaxNotValidation text, with <P1> and <P2> filled in, and the handler
                        // returns before Getdata.
                        if (year > Convert.ToInt32(DateTime.Now.Year))
                        {
                            ShowMessage(ResourceAccessor.GetString("MaxNotValidation").Replace("<P1>", "Year").Replace("<P2>", "current year")
                           , MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                           MessageBoxDefaultButton.Button1, false);
                            return;
                        }
                        // The month is compared only within the current year. For example, with a
                        // current month of 3 and index 4 selected, month 5 exceeds 3 and is
                        // rejected. A past year accepts any month.
                        if (year == DateTime.Now.Year)
                        {
                            if (month > Convert.ToInt32(DateTime.Now.Month))
                            {
                                ShowMessage(ResourceAccessor.GetString("MaxNotValidation").Replace("<P1>", "Selected month").Replace("<P2>", "current month")
                                , MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                MessageBoxDefaultButton.Button1, false);
                                return;
                            }
                        }
                        // The query sums row counts from B2B, B2CL, B2CS, export invoices, and
                        // both credit note tables, filtered by GST number, year, month and
                        // OperationalFlag = 1. Single quotes in uploderGstNo are doubled to stay
                        // inside the SQL literal. A null uploderGstNo yields an empty literal.
                        // Year and month are shorts and are concatenated as numbers.
                        query = $@"
                    DECLARE @taxPayerGSTNo varchar(25) = '{uploderGstNo?.Replace("'", "''")}',
                    		@year smallint = " + year + @",
                    		@month smallint = " + month + @"
                    
                    SELECT SUM(EntryCount) AS EntryCount
                    FROM
                    (
                        SELECT COUNT(1) AS EntryCount FROM OutwardInvoiceB2B WHERE TaxPayerGSTNo = @taxPayerGSTNo AND Year = @year AND Month = @month AND OperationalFlag = 1
                        UNION ALL
                        SELECT COUNT(1) FROM OutwardInvoiceB2CL WHERE TaxPayerGSTNo = @taxPayerGSTNo AND Year = @year AND Month = @month AND OperationalFlag = 1
                        UNION ALL
                        SELECT COUNT(1) FROM OutwardInvoiceB2CS WHERE TaxPayerGSTNo = @taxPayerGSTNo AND Year = @year AND Month = @month AND OperationalFlag = 1
                        UNION ALL
                        SELECT COUNT(1) FROM ExportInvoice WHERE TaxPayerGSTNo = @taxPayerGSTNo AND Year = @year AND Month = @month AND OperationalFlag = 1
                        UNION ALL
                        SELECT COUNT(1) FROM CreditNoteRegistered WHERE TaxPayerGSTNo = @taxPayerGSTNo AND Year = @year AND Month = @month AND OperationalFlag = 1
                        UNION ALL
                        SELECT COUNT(1) FROM CreditNoteUnregistered WHERE TaxPayerGSTNo = @taxPayerGSTNo AND Year = @year AND Month = @month AND OperationalFlag = 1
                    ) AS OI                   
                    ";
                        // ExecuteScalar returns the first column of the first row, which here is
                        // the summed EntryCount.
                        var obj = BLLGlobalFunction.ExecuteQuery(query, Execute.ExecuteScalar, null);
                        // Only a non-null scalar equal to zero blocks loading. A null result skips
                        // this check and loading continues. The SUM itself is never null here,
                        // because each branch always yields one COUNT row.
                        if (obj != null && Convert.ToInt32(obj) == 0)
                        {
                            ShowMessage(ResourceAccessor.GetString("GSTR1HSNSummaryGetDataValidation")
                            , MessageBoxButtons.OK,
                             MessageBoxIcon.Asterisk
                             , MessageBoxDefaultButton.Button1, false);
                            return;
                        }
                    }
                    // Getdata runs only after every enabled pre-check has passed, or straight away
                    // when isChecktrue converts to true.
                    Getdata(GSTOutwardType.OutwardInvoiceHSNSummary);
                    SetGSTNRefNoFromDtlToHeaderGrid(dtGSTOutwardInvoiceHSNSummary, dtGSTOutwardInvoiceHSNSummaryDetails);
                    SetOperationalFlagFromDtlToHeaderGrid(dtGSTOutwardInvoiceHSNSummary,
                        dtGSTOutwardInvoiceHSNSummaryDetails);
                    // After the GSTN reference number and operational flag copies, a third call
                    // carries uploaded quantity sums from the details table into the header table.
                    // All three finish before the empty check and the IsAllowVerifyUpload
                    // decision.
                    SetSumOfUploadedQtyFromDtlToHeaderGrid(dtGSTOutwardInvoiceHSNSummary,
                                               dtGSTOutwardInvoiceHSNSummaryDetails);
                    // The same no-data rule applies as in the other sections. Only a non-null
                    // empty header table shows NoDataGetValidation. Otherwise validation is
                    // enabled and this button is disabled.
                    if (dtGSTOutwardInvoiceHSNSummary != null && dtGSTOutwardInvoiceHSNSummary.Rows.Count == 0)
                    {
                        ShowMessage(ResourceAccessor.GetString("NoDataGetValidation")
                        , MessageBoxButtons.OK,
                         MessageBoxIcon.Asterisk
                         , MessageBoxDefaultButton.Button1, false);
                    }
                    else
                    {
                        btnValidateDataHSN.Enabled = true;
                        btnVerifyUploadHSN.Enabled = IsAllowVerifyUpload(dtGSTOutwardInvoiceHSNSummary);
                        btnGetDataHSNSummary.Enabled = false;
                    }
                    EnableDisableControls();
                    VisibleInVisibleGSTNRefNoField(GSTOutwardType.OutwardInvoiceHSNSummary);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region Get Data Credit Note Registered
        /// <summary>
        /// CreditNoteRegistered Get Data follows the B2B pattern, with no header/detail copying.
        /// </summary>
        private void btnGetDataCreditNoteRegistered_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidationForGetData())
                {
                    Getdata(GSTOutwardType.CreditNoteRegistered);
                    // An empty registered credit note table shows the no-data message. Get Data
                    // stays enabled, so the user can choose another period and retry.
                    if (dtGSTOutwardInvoiceCreditNoteRegistered != null &&
                        dtGSTOutwardInvoiceCreditNoteRegistered.Rows.Count == 0)
                    {
                        ShowMessage(ResourceAccessor.GetString("NoDataGetValidation")
                        , MessageBoxButtons.OK,
                         MessageBoxIcon.Asterisk
                         , MessageBoxDefaultButton.Button1, false);
                    }
                    else
                    {
                        btnValidateDataCDNR.Enabled = true;
                        btnVerifyUploadCDNR.Enabled = IsAllowVerifyUpload(dtGSTOutwardInvoiceCreditNoteRegistered);
                        btnGetDataCreditNoteRegistered.Enabled = false;
                    }
                    EnableDisableControls();
                    VisibleInVisibleGSTNRefNoField(GSTOutwardType.CreditNoteRegistered);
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
