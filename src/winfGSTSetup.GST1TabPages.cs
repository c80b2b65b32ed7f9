/*
 * Fills tree views on the GST setup form's tab pages with rows from business-layer lookups.
 * LoadGstTabPages fetches the GSTR1 and GSTR2 applicable-form tables into form fields and splits
 * each one by its form-type column using the default view's RowFilter. LoadGST1TabPages fetches
 * several detail tables (ITC reversal, outward supply, reverse charges, export, and tax
 * structure). It routes rows to tree views by their ApplicableFormsOption value, then removes
 * three tab pages from their tab controls. Both methods pass each row subset to LoadTabPage with a
 * target tree view, and both rethrow any exception unchanged.
 */
namespace VellaNo.Presentation.Windows.GSTIndia
{
    using VellaNo.Business.Logic;
    using VellaNo.Global;
    using System;
    using System.Data;
    using System.Linq;
    using VellaNo.Presentation.Windows.Controls;
    
    public sealed partial class winfGSTSetup : tmpltBase
    {
        /// <summary>
        /// Loads the issued-document tree and the per-form-type GSTR1 and GSTR2 trees, and leaves
        /// dtDocumentIssuedSetup, dtGst1Setup and dtGst2Setup holding the fetched tables for other
        /// members of the form.
        /// </summary>
        private void LoadGstTabPages()
        {
            try
            {
                String FilterValue = String.Empty;

                // The boolean argument picks which GSTR1 applicable-form set is returned; the true
                // set goes unfiltered to the issued-document tree, while the false set below is
                // split by form type.
                dtDocumentIssuedSetup = BLLGSTSetupApplicableForms.GST1ApplicableFormsGet(true);
                LoadTabPage(tvwDocumentIssued, dtDocumentIssuedSetup);

                dtGst1Setup = BLLGSTSetupApplicableForms.GST1ApplicableFormsGet(false);

                // The concatenation yields the filter " ApplicableFormTypeForGSTR1 = 1 ". ToTable
                // copies only the rows that pass the current filter into a new table, so the copy
                // handed to the tree keeps its rows when the filter is replaced on the next step.
                dtGst1Setup.DefaultView.RowFilter = " " + "ApplicableFormTypeForGSTR1" + " = " + 1 + " ";
                LoadTabPage(tvwGST1OutwardInvoice, dtGst1Setup.DefaultView.ToTable());

                // Each RowFilter assignment replaces the previous one rather than narrowing it.
                // Types 1 to 4 therefore give four disjoint subsets, and after the last step
                // dtGst1Setup.DefaultView stays filtered to type 4.
                dtGst1Setup.DefaultView.RowFilter = " " + "ApplicableFormTypeForGSTR1" + " = " + 2 + " ";
                LoadTabPage(tvwGst1CreditOrDebitNote, dtGst1Setup.DefaultView.ToTable());

                dtGst1Setup.DefaultView.RowFilter = " " + "ApplicableFormTypeForGSTR1" + " = " + 3 + " ";
                LoadTabPage(tvwGst1AdvanceTax, dtGst1Setup.DefaultView.ToTable());

                dtGst1Setup.DefaultView.RowFilter = " " + "ApplicableFormTypeForGSTR1" + " = " + 4 + " ";
                LoadTabPage(tvwGST1DeliveryChallan, dtGst1Setup.DefaultView.ToTable());

                // GSTR2 uses its own type column and only three types (1 to 3), with the same
                // filter-then-copy pattern. The view on dtGst2Setup is left filtered to type 3
                // when the method ends.
                dtGst2Setup = BLLGSTSetupApplicableForms.GST2ApplicableFormsGet();
                dtGst2Setup.DefaultView.RowFilter = " " + "ApplicableFormTypeForGSTR2" + " = " + 1 + " ";
               LoadTabPage(tvwGST2InwardInvoice, dtGst2Setup.DefaultView.ToTable());

                dtGst2Setup.DefaultView.RowFilter = " " + "ApplicableFormTypeForGSTR2" + " = " + 2 + " ";
                LoadTabPage(tvwGST2CreditOrDebitNote, dtGst2Setup.DefaultView.ToTable());

                dtGst2Setup.DefaultView.RowFilter = " " + "ApplicableFormTypeForGSTR2" + " = " + 3 + " ";
                LoadTabPage(tvwGST2AdvanceTax, dtGst2Setup.DefaultView.ToTable());

            }
            catch (Exception)
            {
                // A bare throw rethrows the original exception with its stack trace intact; the
                // catch adds no handling, so the caller sees the failure of whichever lookup or
                // load step raised it.
                throw;
            }

        }

        /// <summary>
        /// Splits each fetched detail table by ApplicableFormsOption into up to four subsets. Each
        /// subset goes to a tree chosen by the pair of source table and option, so each table feeds
        /// a different set of trees. Trees whose subset is empty are not passed to LoadTabPage at
        /// all.
        /// </summary>
        private void LoadGST1TabPages()
        {
            try
            {
                // Only the DeliveryChallan rows of the ITC reversal table are used here; rows with
                // any other option are not loaded into any tree by this method.
                dtITCReversalOutward = BLLGSTSetupDetails.ITCReversalOutwardGet();
                // Field<Object> yields null for a DBNull cell and Convert.ToInt32(null) returns 0,
                // so a blank option compares as 0. The Count check is needed because
                // CopyToDataTable throws InvalidOperationException when its source has no rows.
                if (dtITCReversalOutward.AsEnumerable().Where(o => Convert.ToInt32(o.Field<Object>("ApplicableFormsOption")) == Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.DeliveryChallan)).Count<DataRow>() > 0)
                {
                    LoadTabPage(tvwGST1DCOthers, dtITCReversalOutward.AsEnumerable().Where<DataRow>((Func<DataRow, bool>)(o => Convert.ToInt32(o.Field<Object>("ApplicableFormsOption")) == Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.DeliveryChallan))).CopyToDataTable<DataRow>());
                }
                // The Rows.Count check skips all four option tests when the table is empty. For
                // example, OutwardSupply rows go to the OI outward-supply tree and DeliveryChallan
                // rows go to the job-work tree.
                dtOutwardSupply = BLLGSTSetupDetails.OutwardSupplyGet();
                if (dtOutwardSupply.Rows.Count > 0)
                {
                    if (dtOutwardSupply.AsEnumerable().Where(o => Convert.ToInt32(o.Field<Object>("ApplicableFormsOption")) == Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.OutwardSupply)).Count<DataRow>() > 0)
                    {
                        LoadTabPage(tvwGst1OIOutwardSupply, dtOutwardSupply.AsEnumerable().Where<DataRow>((Func<DataRow, bool>)(o => Convert.ToInt32(o.Field<Object>("ApplicableFormsOption")) == Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.OutwardSupply))).CopyToDataTable<DataRow>());
                    }
                    if (dtOutwardSupply.AsEnumerable().Where(o => Convert.ToInt32(o.Field<Object>("ApplicableFormsOption")) == Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.CreditNote)).Count<DataRow>() > 0)
                    {
                        LoadTabPage(tvwGst1CDCreditNote, dtOutwardSupply.AsEnumerable().Where<DataRow>((Func<DataRow, bool>)(o => Convert.ToInt32(o.Field<Object>("ApplicableFormsOption")) == Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.CreditNote))).CopyToDataTable<DataRow>());
                    }
                    if (dtOutwardSupply.AsEnumerable().Where(o => Convert.ToInt32(o.Field<Object>("ApplicableFormsOption")) == Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.AdvanceTax)).Count<DataRow>() > 0)
                    {
                        LoadTabPage(tvwGst1ARPaymentVoucher, dtOutwardSupply.AsEnumerable().Where<DataRow>((Func<DataRow, bool>)(o => Convert.ToInt32(o.Field<Object>("ApplicableFormsOption")) == Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.AdvanceTax))).CopyToDataTable<DataRow>());
                    }
                    if (dtOutwardSupply.AsEnumerable().Where(o => Convert.ToInt32(o.Field<Object>("ApplicableFormsOption")) == Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.DeliveryChallan)).Count<DataRow>() > 0)
                    {
                        LoadTabPage(tvwGST1DCJobwork, dtOutwardSupply.AsEnumerable().Where<DataRow>((Func<DataRow, bool>)(o => Convert.ToInt32(o.Field<Object>("ApplicableFormsOption")) == Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.DeliveryChallan))).CopyToDataTable<DataRow>());
                    }
                }
                // Reverse-charge rows use the same four options but map to different trees:
                // CreditNote to the debit-note tree, AdvanceTax to the receipt-voucher tree, and
                // DeliveryChallan to the supply-on-approval tree.
                dtReverseChargesOutward = BLLGSTSetupDetails.ReverseChargesOutwardGet();
                if (dtReverseChargesOutward.Rows.Count > 0)
                {
                    if (dtReverseChargesOutward.AsEnumerable().Where(o => Convert.ToInt32(o.Field<Object>("ApplicableFormsOption")) == Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.OutwardSupply)).Count<DataRow>() > 0)
                    {
                        LoadTabPage(tvwGst1OIReverseChargesOutward, dtReverseChargesOutward.AsEnumerable().Where<DataRow>((Func<DataRow, bool>)(o => Convert.ToInt32(o.Field<Object>("ApplicableFormsOption")) == Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.OutwardSupply))).CopyToDataTable<DataRow>());
                    }
                    if (dtReverseChargesOutward.AsEnumerable().Where(o => Convert.ToInt32(o.Field<Object>("ApplicableFormsOption")) == Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.CreditNote)).Count<DataRow>() > 0)
                    {
                        LoadTabPage(tvwGst1CDDebitNote, dtReverseChargesOutward.AsEnumerable().Where<DataRow>((Func<DataRow, bool>)(o => Convert.ToInt32(o.Field<Object>("ApplicableFormsOption")) == Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.CreditNote))).CopyToDataTable<DataRow>());
                    }
                    if (dtReverseChargesOutward.AsEnumerable().Where(o => Convert.ToInt32(o.Field<Object>("ApplicableFormsOption")) == Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.AdvanceTax)).Count<DataRow>() > 0)
                    {
                        LoadTabPage(tvwGst1ARReceiptVoucher, dtReverseChargesOutward.AsEnumerable().Where<DataRow>((Func<DataRow, bool>)(o => Convert.ToInt32(o.Field<Object>("ApplicableFormsOption")) == Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.AdvanceTax))).CopyToDataTable<DataRow>());
                    }
                    if (dtReverseChargesOutward.AsEnumerable().Where(o => Convert.ToInt32(o.Field<Object>("ApplicableFormsOption")) == Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.DeliveryChallan)).Count<DataRow>() > 0)
                    {
                        LoadTabPage(tvwGST1DCSupplyOnApproval, dtReverseChargesOutward.AsEnumerable().Where<DataRow>((Func<DataRow, bool>)(o => Convert.ToInt32(o.Field<Object>("ApplicableFormsOption")) == Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.DeliveryChallan))).CopyToDataTable<DataRow>());
                    }
                }
                // Export rows follow the same pattern. CreditNote goes to the revised-invoice
                // tree, AdvanceTax to the refund-voucher tree, and DeliveryChallan to the
                // liquid-gas tree.
                dtExportOutward = BLLGSTSetupDetails.ExportOutwardGet();
                if (dtExportOutward.Rows.Count > 0)
                {
                    if (dtExportOutward.AsEnumerable().Where(o => Convert.ToInt32(o.Field<Object>("ApplicableFormsOption")) == Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.OutwardSupply)).Count<DataRow>() > 0)
                    {
                        LoadTabPage(tvwGst1OIExportOutward, dtExportOutward.AsEnumerable().Where<DataRow>((Func<DataRow, bool>)(o => Convert.ToInt32(o.Field<Object>("ApplicableFormsOption")) == Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.OutwardSupply))).CopyToDataTable<DataRow>());
                    }
                    if (dtExportOutward.AsEnumerable().Where(o => Convert.ToInt32(o.Field<Object>("ApplicableFormsOption")) == Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.CreditNote)).Count<DataRow>() > 0)
                    {
                        LoadTabPage(tvwGst1CDRevisedInvoice, dtExportOutward.AsEnumerable().Where<DataRow>((Func<DataRow, bool>)(o => Convert.ToInt32(o.Field<Object>("ApplicableFormsOption")) == Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.CreditNote))).CopyToDataTable<DataRow>());
                    }
                    if (dtExportOutward.AsEnumerable().Where(o => Convert.ToInt32(o.Field<Object>("ApplicableFormsOption")) == Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.AdvanceTax)).Count<DataRow>() > 0)
                    {
                        LoadTabPage(tvwGst1ARRefundVoucher, dtExportOutward.AsEnumerable().Where<DataRow>((Func<DataRow, bool>)(o => Convert.ToInt32(o.Field<Object>("ApplicableFormsOption")) == Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.AdvanceTax))).CopyToDataTable<DataRow>());
                    }
                    if (dtExportOutward.AsEnumerable().Where(o => Convert.ToInt32(o.Field<Object>("ApplicableFormsOption")) == Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.DeliveryChallan)).Count<DataRow>() > 0)
                    {
                        LoadTabPage(tvwGST1DCLiquidGas, dtExportOutward.AsEnumerable().Where<DataRow>((Func<DataRow, bool>)(o => Convert.ToInt32(o.Field<Object>("ApplicableFormsOption")) == Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.DeliveryChallan))).CopyToDataTable<DataRow>());
                    }
                }
                // The returned set is read by index as two tables, so it must contain at least
                // two; with fewer, Tables[1] throws.
                DataSet couple = BLLGSTSetupDetails.TaxStructureOutwardGet();

                // Only OutwardSupply rows of the first table are used; other options in it are not
                // loaded by this method.
                dtTaxStructureOutward = couple.Tables[0];

                if (dtTaxStructureOutward.Rows.Count > 0)
                {
                    if (dtTaxStructureOutward.AsEnumerable().Where(o => Convert.ToInt32(o.Field<Object>("ApplicableFormsOption")) == Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.OutwardSupply)).Count<DataRow>() > 0)
                    {
                        // The same filtered rows go to three trees, and each CopyToDataTable call
                        // builds a separate table, so no two trees share one DataTable instance.
                        LoadTabPage(tvwGst1OIDeemedExport, dtTaxStructureOutward.AsEnumerable().Where<DataRow>((Func<DataRow, bool>)(o => Convert.ToInt32(o.Field<Object>("ApplicableFormsOption")) == Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.OutwardSupply))).CopyToDataTable<DataRow>());
                        LoadTabPage(tvwGST1OISEZWPExport, dtTaxStructureOutward.AsEnumerable().Where<DataRow>((Func<DataRow, bool>)(o => Convert.ToInt32(o.Field<Object>("ApplicableFormsOption")) == Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.OutwardSupply))).CopyToDataTable<DataRow>());
                        LoadTabPage(tvwGST1OISEZWOPExport, dtTaxStructureOutward.AsEnumerable().Where<DataRow>((Func<DataRow, bool>)(o => Convert.ToInt32(o.Field<Object>("ApplicableFormsOption")) == Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.OutwardSupply))).CopyToDataTable<DataRow>());
                    }
                }
                // Reusing the field means dtTaxStructureOutward refers to the second table after
                // this method, not the first.
                dtTaxStructureOutward = couple.Tables[1];

                if (dtTaxStructureOutward.Rows.Count > 0)
                {
                    if (dtTaxStructureOutward.AsEnumerable().Where(o => Convert.ToInt32(o.Field<Object>("ApplicableFormsOption")) == Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.OutwardSupply)).Count<DataRow>() > 0)
                    {
                        // Two trees receive independent copies of the second table's OutwardSupply
                        // rows, in the same way as the three-tree load above.
                        LoadTabPage(tvwGST1OIExportWithPayment, dtTaxStructureOutward.AsEnumerable().Where<DataRow>((Func<DataRow, bool>)(o => Convert.ToInt32(o.Field<Object>("ApplicableFormsOption")) == Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.OutwardSupply))).CopyToDataTable<DataRow>());
                        LoadTabPage(tvwGST1OIExportWithoutPayment, dtTaxStructureOutward.AsEnumerable().Where<DataRow>((Func<DataRow, bool>)(o => Convert.ToInt32(o.Field<Object>("ApplicableFormsOption")) == Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.OutwardSupply))).CopyToDataTable<DataRow>());
                    }
                }
                // Removal happens after every tree is loaded, so the order of the steps above does
                // not depend on these pages being present. The Contains check skips the removal
                // when the page is no longer a child of the tab control.
                if (this.tabControl1.Contains(this.tbpgGst1OIITCReversalOutward))
                {
                    this.tabControl1.TabPages.Remove(this.tbpgGst1OIITCReversalOutward);
                }
                // Two pages are taken out of tabControl2, each guarded separately so that either
                // can be absent without affecting the other.
                if (this.tabControl2.Contains(this.tbpgGst1CDITCReversal))
                {
                    this.tabControl2.TabPages.Remove(this.tbpgGst1CDITCReversal);
                }
                if (this.tabControl2.Contains(this.tbpgGst1CDTaxStructure))
                {
                    this.tabControl2.TabPages.Remove(this.tbpgGst1CDTaxStructure);
                }
            }
            catch (Exception)
            {
                // As in LoadGstTabPages, the exception is rethrown unchanged. Trees loaded before
                // the failing step keep their data, and any steps after it do not run.
                throw;
            }
        }

    }
}
