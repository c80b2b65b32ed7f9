/*
 * Fills the GSTR-2 tab pages of the GST setup form from setup data, and switches the form's setup
 * controls on or off. LoadGST2TabPages pulls four sources through BLLGSTSetupDetails: inward
 * supply, reverse-charge inward, import inward and a three-table tax-structure set. It stores each
 * in a form field, splits the rows by their ApplicableFormsOption value, and hands each non-empty
 * slice to LoadTabPage for one tree view. EnableDisableFields sets the Enabled state of the
 * inward, outward and invoice-number controls from one flag, and logs any failure rather than
 * rethrowing it.
 */
#region IMPORT
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using VellaNo.Business.Logic;
using VellaNo.Global;
using VellaNo.Presentation.Windows.Controls;
#endregion

namespace VellaNo.Presentation.Windows.GSTIndia
{
    public sealed partial class winfGSTSetup : tmpltBase
    {
        /// <summary>
        /// Each source is checked for rows first, and each option filter runs twice: once to count
        /// and once to build the table, because CopyToDataTable throws InvalidOperationException on
        /// an empty sequence. A tree view whose slice is empty is never passed to LoadTabPage and
        /// is left as it was. Rows whose option matches none of the tested values are ignored.
        /// Exceptions from the data calls or from LoadTabPage reach the caller, because the catch
        /// only rethrows.
        /// </summary>
        private void LoadGST2TabPages()
        {
            try
            {
                dtProvisionalInward = BLLGSTSetupDetails.InwardSupplyGet();
                if (dtProvisionalInward.Rows.Count > 0)
                {
                    // Option values are read as object and passed through Convert.ToInt32, so the
                    // column's stored type does not matter as long as it converts to int. A DBNull
                    // option comes back from Field<object> as null and converts to 0. Example: if
                    // the inward rows carry only Form_GSTR_2 and CreditNote options, the
                    // inward-supply and credit-note views are loaded and the payment-voucher view
                    // is skipped.
                    if (dtProvisionalInward.AsEnumerable().Where(o => Convert.ToInt32(o.Field<object>("ApplicableFormsOption")) ==
                        Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.Form_GSTR_2)).Count() > 0)
                        LoadTabPage(tvwGST2IIInwardSupply, dtProvisionalInward.AsEnumerable().Where(o => Convert.ToInt32(o.Field<object>("ApplicableFormsOption")) ==
                        Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.Form_GSTR_2)).CopyToDataTable());

                    if (dtProvisionalInward.AsEnumerable().Where(o => Convert.ToInt32(o.Field<object>("ApplicableFormsOption")) ==
                        Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.CreditNote)).Count() > 0)
                        LoadTabPage(tvwGST2CDCreditNote, dtProvisionalInward.AsEnumerable().Where(o => Convert.ToInt32(o.Field<object>("ApplicableFormsOption")) ==
                        Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.CreditNote)).CopyToDataTable());

                    if (dtProvisionalInward.AsEnumerable().Where(o => Convert.ToInt32(o.Field<object>("ApplicableFormsOption")) ==
                        Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.PaymentVoucher)).Count() > 0)
                        LoadTabPage(tvwGST2ATPaymentVoucher, dtProvisionalInward.AsEnumerable().Where(o => Convert.ToInt32(o.Field<object>("ApplicableFormsOption")) ==
                        Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.PaymentVoucher)).CopyToDataTable());
                }
                // Reverse-charge rows are split by the same three option values as inward supply
                // but feed different views: CreditNote goes to the debit-note view and
                // PaymentVoucher to the receipt-voucher view.
                dtReverseChargesInward = BLLGSTSetupDetails.ReverseChargesInwardGet();
                if (dtReverseChargesInward.Rows.Count > 0)
                {
                    if (dtReverseChargesInward.AsEnumerable().Where(o => Convert.ToInt32(o.Field<object>("ApplicableFormsOption")) ==
                        Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.Form_GSTR_2)).Count() > 0)
                        LoadTabPage(tvwGST2IIReverseChargesInward, dtReverseChargesInward.AsEnumerable().Where(o => Convert.ToInt32(o.Field<object>("ApplicableFormsOption")) ==
                        Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.Form_GSTR_2)).CopyToDataTable());

                    if (dtReverseChargesInward.AsEnumerable().Where(o => Convert.ToInt32(o.Field<object>("ApplicableFormsOption")) ==
                        Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.CreditNote)).Count() > 0)
                        LoadTabPage(tvwGST2CDDebitNote, dtReverseChargesInward.AsEnumerable().Where(o => Convert.ToInt32(o.Field<object>("ApplicableFormsOption")) ==
                        Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.CreditNote)).CopyToDataTable());

                    if (dtReverseChargesInward.AsEnumerable().Where(o => Convert.ToInt32(o.Field<object>("ApplicableFormsOption")) ==
                        Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.PaymentVoucher)).Count() > 0)
                        LoadTabPage(tvwGST2ATReceiptVoucher, dtReverseChargesInward.AsEnumerable().Where(o => Convert.ToInt32(o.Field<object>("ApplicableFormsOption")) ==
                        Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.PaymentVoucher)).CopyToDataTable());

                }
                // Import rows likewise map Form_GSTR_2 to the import-inward view, CreditNote to
                // the revised-invoice view and PaymentVoucher to the refund-voucher view.
                dtImportInward = BLLGSTSetupDetails.ImportInwardGet();

                if (dtImportInward.Rows.Count > 0)
                {
                    if (dtImportInward.AsEnumerable().Where(o => Convert.ToInt32(o.Field<object>("ApplicableFormsOption")) ==
                        Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.Form_GSTR_2)).Count() > 0)
                        LoadTabPage(tvwGST2IIImportInward, dtImportInward.AsEnumerable().Where(o => Convert.ToInt32(o.Field<object>("ApplicableFormsOption")) ==
                        Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.Form_GSTR_2)).CopyToDataTable());

                    if (dtImportInward.AsEnumerable().Where(o => Convert.ToInt32(o.Field<object>("ApplicableFormsOption")) ==
                        Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.CreditNote)).Count() > 0)
                        LoadTabPage(tvwGST2CDRevisedInvoice, dtImportInward.AsEnumerable().Where(o => Convert.ToInt32(o.Field<object>("ApplicableFormsOption")) ==
                        Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.CreditNote)).CopyToDataTable());


                    if (dtImportInward.AsEnumerable().Where(o => Convert.ToInt32(o.Field<object>("ApplicableFormsOption")) ==
                        Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.PaymentVoucher)).Count() > 0)
                        LoadTabPage(tvwGST2ATRefundVoucher, dtImportInward.AsEnumerable().Where(o => Convert.ToInt32(o.Field<object>("ApplicableFormsOption")) ==
                        Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.PaymentVoucher)).CopyToDataTable());
                }
                // The tax-structure set is read by position, so it must hold at least three
                // tables; with fewer, Tables[n] throws and the exception goes to the caller. From
                // each table only Form_GSTR_2 rows are used.
                DataSet dsTaxStructure = BLLGSTSetupDetails.TaxStructureInwardGet();
                dtTaxStructureInward = dsTaxStructure.Tables[0];
                if (dtTaxStructureInward.Rows.Count > 0)
                {
                    if (dtTaxStructureInward.AsEnumerable().Where(o => Convert.ToInt32(o.Field<object>("ApplicableFormsOption")) ==
                        Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.Form_GSTR_2)).Count() > 0)
                    {
                        // The same filtered rows go to three views, but each call builds its own
                        // table through CopyToDataTable, so the three views do not share one
                        // DataTable instance.
                        LoadTabPage(tvwGST2IIDeemedExport, dtTaxStructureInward.AsEnumerable().Where(o => Convert.ToInt32(o.Field<object>("ApplicableFormsOption")) ==
                        Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.Form_GSTR_2)).CopyToDataTable());

                        LoadTabPage(tvwGST2IISEZExportWithPayment, dtTaxStructureInward.AsEnumerable().Where(o => Convert.ToInt32(o.Field<object>("ApplicableFormsOption")) ==
                        Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.Form_GSTR_2)).CopyToDataTable());

                        LoadTabPage(tvwGST2IISEZExportWithoutPayment, dtTaxStructureInward.AsEnumerable().Where(o => Convert.ToInt32(o.Field<object>("ApplicableFormsOption")) ==
                        Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.Form_GSTR_2)).CopyToDataTable());
                    }
                }

                // dtTaxStructureInward is reassigned for each table, so once the method finishes
                // the field holds the third table, not the first.
                dtTaxStructureInward = dsTaxStructure.Tables[1];
                if (dtTaxStructureInward.Rows.Count > 0)
                {
                    if (dtTaxStructureInward.AsEnumerable().Where(o => Convert.ToInt32(o.Field<object>("ApplicableFormsOption")) ==
                        Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.Form_GSTR_2)).Count() > 0)
                    {
                        // The second table feeds the two export views with identical rows, each as
                        // its own copy.
                        LoadTabPage(tvwGST2IIExportWithPayment, dtTaxStructureInward.AsEnumerable().Where(o => Convert.ToInt32(o.Field<object>("ApplicableFormsOption")) ==
                        Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.Form_GSTR_2)).CopyToDataTable());

                        LoadTabPage(tvwGST2IIExportWithoutPayment, dtTaxStructureInward.AsEnumerable().Where(o => Convert.ToInt32(o.Field<object>("ApplicableFormsOption")) ==
                        Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.Form_GSTR_2)).CopyToDataTable());
                    }
                }

                // The third table feeds only the ITC-eligibility view.
                dtTaxStructureInward = dsTaxStructure.Tables[2];
                if (dtTaxStructureInward.Rows.Count > 0)
                {
                    if (dtTaxStructureInward.AsEnumerable().Where(o => Convert.ToInt32(o.Field<object>("ApplicableFormsOption")) ==
                        Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.Form_GSTR_2)).Count() > 0)
                    {
                        LoadTabPage(tvwGST2IIITCEligibility, dtTaxStructureInward.AsEnumerable().Where(o => Convert.ToInt32(o.Field<object>("ApplicableFormsOption")) ==
                        Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.Form_GSTR_2)).CopyToDataTable());
                    }
                }



            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Applies one enabled state to the GST setup controls, one assignment at a time. Any
        /// exception is logged through ErrorHandler.LogError with the executing assembly's name and
        /// this form instead of reaching the caller. A failure partway through therefore leaves the
        /// controls set before it already changed.
        /// </summary>
        public void EnableDisableFields(bool flag)
        {
            try
            {
                // The inward and outward tax combos, their reversal counterparts and the GST
                // option checkboxes follow flag directly.
                cboInwardCGST.Enabled = flag;
                cboInwardIGST.Enabled = flag;
                cboInwardSGST.Enabled = flag;
                chkConsiderCompanyGST.Enabled = flag;
                chkConsiderCompanyName.Enabled = flag;
                chkConsiderHSNwiseTotalQuantity.Enabled = flag;
                chkGenerateEwaybillFromEinvoice.Enabled = flag;
                chkConsiderGodownAddress.Enabled = flag;
                chkGSTR1HSNSummaryGet.Enabled = flag;
                cboInwardCESS.Enabled = flag;
                cboInwardReversalCGST.Enabled = flag;
                cboInwardReversalIGST.Enabled = flag;
                cboInwardReversalSGST.Enabled = flag;
                cboInwardReversalCESS.Enabled = flag;
                // Only some tree views are toggled here. The credit-note, voucher,
                // SEZ-without-payment and export-with/without-payment views filled by
                // LoadGST2TabPages are not among them, while several outward GSTR-1 views are.
                tvwGST2IIDeemedExport.Enabled = flag;
                tvwGST2IIInwardSupply.Enabled = flag;
                tvwGst1OIOutwardSupply.Enabled = flag;
                tvwGST2IIReverseChargesInward.Enabled = flag;
                tvwGst1OIReverseChargesOutward.Enabled = flag;
                tvwGST2IIImportInward.Enabled = flag;
                tvwGst1OIExportOutward.Enabled = flag;
                tvwGST2IISEZExportWithPayment.Enabled = flag;
                tvwGST2IIITCEligibility.Enabled = flag;
                cboOutwardCGST.Enabled = flag;
                cboOutwardIGST.Enabled = flag;
                cboOutwardSGST.Enabled = flag;
                cboOutwardCESS.Enabled = flag;
                cboOutwardReversalCGST.Enabled = flag;
                cboOutwardReversalIGST.Enabled = flag;
                cboOutwardReversalSGST.Enabled = flag;
                cboOutwardReversalCESS.Enabled = flag;
                chkQueryforInvoiceNo.Enabled = flag;
                txtQueryforInvoiceNo.Enabled = flag;
                // These four prefix and separator controls ignore flag and follow the query
                // checkbox instead. They are enabled whenever chkQueryforInvoiceNo is unchecked,
                // even when flag is false, and disabled while it is checked, even when flag is
                // true.
                chkConsiderBranchPrefix.Enabled = !chkQueryforInvoiceNo.Checked;
                chkConsiderCategoryPrefix.Enabled = !chkQueryforInvoiceNo.Checked;
                cboBranchSeparator.Enabled = !chkQueryforInvoiceNo.Checked;
                cboCategorySeparator.Enabled = !chkQueryforInvoiceNo.Checked;
                // The invoice-number mode radio buttons and the field-size box go back to
                // following flag.
                rbInvoice.Enabled = flag;
                rbCommanSerialNoWiseInvoiceNo.Enabled = flag;
                txtInvoiceNoFieldSize.Enabled = flag;
            }
            catch (Exception e) { ErrorHandler.LogError(e, Assembly.GetExecutingAssembly().GetName().Name, true, this); }
        }
    }
}
