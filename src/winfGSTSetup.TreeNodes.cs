/*
 * Turns the check states of the GST setup tree views into pending changes on two form-level
 * tables, dtGSTSetupDetails and dtGSTSetupApplicableForms. It either calls AddRow for pairs that
 * are not present yet or sets SaveFlag to "Save" or "Delete" on existing rows. Each node carries
 * its id as the last bracketed number in its text: a parent gives the form id and each child gives
 * the category id. SetAndSaveGst1Data, SetAndSaveGst2Data and SetAndSaveDocumentIssuedData pair
 * each tree with a tab page and an applicable-forms value, then route it to CheckNodeTax or to the
 * recursive CheckNode. The applicable-forms trees go through the recursive
 * CheckNodeApplicableForms instead.
 */
using System;
using System.Data;
using System.Windows.Forms;
using cmGlobal = VellaNo.Global.GlobalRepository;
using System.Linq;
using VellaNo.Presentation.Windows.Controls;

namespace VellaNo.Presentation.Windows.GSTIndia
{
    public sealed partial class winfGSTSetup : VellaNo.Presentation.Windows.Controls.tmpltBase
    {
        /// <summary>
        /// Handles the direct children of node for one tab page and applicable-forms value, then
        /// recurses into each checked child so that the child becomes the parent of its own
        /// children. A checked child either gets a new row through AddRow or marks its saved
        /// details row "Save". An unchecked child marks matching rows "Delete", and its subtree is
        /// not visited.
        /// </summary>
        private void CheckNode(TreeNode node, cmGlobal.GSTSetupTabPages gstSetupTabPage, cmGlobal.GSTSetupAppllicableForms gstSetupAppllicableForms)
        {
            try
            {
                // Declared once per call and reused across the children; the form and category ids
                // are recomputed for every child before they are used.
                decimal decFormId = 0, decCategoryMasterId = 0, decGstSetupApplicableFormsId = 0;
                int gstSetupOption = 0, setupOption = 0;
                decimal taxMasterId = 0;
                // gstSetupOption is matched against the GSTSetupOption column of details rows,
                // while setupOption, the numeric value of the applicable-forms enum, is matched
                // against SetupOption columns.
                gstSetupOption = CheckTabPagOption(gstSetupTabPage);
                setupOption = Convert.ToInt32(gstSetupAppllicableForms);

                foreach (TreeNode childNode in node.Nodes)
                {
                    if (childNode.Checked)
                    {
                        // Checked alone is not enough: a child is written to the tables only when
                        // CMTreeView also reports a state other than UnChecked. Otherwise the row
                        // work is skipped, but the child is still recursed into.
                        if (((CMTreeView)childNode.TreeView).GetChecked(childNode) != CMTreeView.CheckState.UnChecked)
                        {
                            // The form id is the number after the last '[' in the parent's text.
                            // For example, "Sales [12]" gives "[12]", then "12" once the brackets
                            // are removed and trimmed, then 12. Text without '[' makes LastIndexOf
                            // return -1, and Substring then throws ArgumentOutOfRangeException.
                            decFormId = Convert.ToDecimal(node.Text.ToString().Substring(node.Text.LastIndexOf('['), node.Text.Length - node.Text.LastIndexOf('[')).Replace("]", "").Trim().Replace("[", "").Trim());
                            // The category id comes the same way from the child's own text, so
                            // every child must end in a bracketed number.
                            decCategoryMasterId = Convert.ToDecimal(childNode.Text.ToString().Substring(childNode.Text.LastIndexOf('['), childNode.Text.Length - childNode.Text.LastIndexOf('[')).Replace("]", "").Trim().Replace("[", "").Trim());
                            // For the inward deemed-export and outward deemed-exports tab pages,
                            // the key is the tax master id held in the child's Tag. Form and
                            // category are forced to 0, so details rows are matched on tax master
                            // alone, and these pages skip the applicable-forms lookup.
                            if (gstSetupTabPage.ToString() == cmGlobal.GSTSetupTabPages.IIDeemedExport.ToString() || gstSetupTabPage.ToString() == cmGlobal.GSTSetupTabPages.OIDeemedExports.ToString())
                            {
                                taxMasterId = Convert.ToDecimal(childNode.Tag);
                                decFormId = 0;
                                decCategoryMasterId = 0;
                            }
                            else
                            {
                                // Looks up the applicable-forms row for the same setup option,
                                // form and category so that a new detail row can carry its id. If
                                // nothing matches, the id is 0.
                                decGstSetupApplicableFormsId = 0;
                                EnumerableRowCollection<DataRow> dataRows = dtGSTSetupApplicableForms.AsEnumerable().Where(o => Convert.ToInt16(o.Field<object>("SetupOption")) == Convert.ToInt16(gstSetupAppllicableForms) && (Convert.ToDecimal(o.Field<object>("FormId")) == decFormId && Convert.ToDecimal(o.Field<object>("CategoryMasterId")) == decCategoryMasterId));
                                // When several rows share the same option, form and category, only
                                // the first match's id is used.
                                if (dataRows.Count() > 0)
                                {
                                    decGstSetupApplicableFormsId = Convert.ToDecimal(dataRows.Select(o => o.Field<object>("GSTSetupApplicableFormsId")).First());
                                }
                            }
                            // With an empty details table every checked pair is new, so AddRow is
                            // called without searching.
                            if (dtGSTSetupDetails.Rows.Count > 0)
                            {
                                // Looks for any details row, saved or unsaved, with the same form,
                                // category, tab-page option and tax master. A hit means the pair
                                // is already present and must not be added a second time.
                                EnumerableRowCollection<DataRow> dataRows = dtGSTSetupDetails.AsEnumerable().Where(o => Convert.ToDecimal(o.Field<decimal>("FormId")) == decFormId && Convert.ToDecimal(o.Field<object>("CategoryMasterId")) == decCategoryMasterId
                                && Convert.ToInt16(o.Field<object>("GSTSetupOption")) == gstSetupOption && Convert.ToDecimal(o.Field<object>("TaxMasterId")) == taxMasterId);

                                if (dataRows == null || dataRows.Count() == 0)
                                {
                                    // Passes both option values, the tax master id and the
                                    // applicable-forms id found above; the last argument is false
                                    // here, whereas CheckNodeApplicableForms passes true.
                                    AddRow(decFormId, decCategoryMasterId, gstSetupOption, taxMasterId, setupOption, decGstSetupApplicableFormsId, false);
                                }
                                else
                                {
                                    // Narrows the search to rows already persisted, meaning both
                                    // GSTSetupDetailsId and GSTSetupId are above 0; rows added in
                                    // this session with ids of 0 are left as they are.
                                    EnumerableRowCollection<DataRow> dataRows2 = dtGSTSetupDetails.AsEnumerable().Where(o => Convert.ToDecimal(o.Field<object>("FormId")) == decFormId && Convert.ToDecimal(o.Field<object>("CategoryMasterId")) == decCategoryMasterId
                                    && Convert.ToInt16(o.Field<object>("GSTSetupOption")) == gstSetupOption && Convert.ToDecimal(o.Field<object>("TaxMasterId")) == taxMasterId && Convert.ToDecimal(o.Field<object>("GSTSetupDetailsId")) > 0 && Convert.ToDecimal(o.Field<object>("GSTSetupId")) > 0);
                                    if (dataRows2 != null && dataRows2.Count() > 0)
                                    {
                                        // Checking a saved pair again overwrites its SaveFlag with
                                        // "Save", replacing any "Delete" written earlier while it
                                        // was unchecked.
                                        dataRows2.First()["SaveFlag"] = "Save";
                                    }
                                }
                            }
                            else
                            {
                                AddRow(decFormId, decCategoryMasterId, gstSetupOption, taxMasterId, setupOption, decGstSetupApplicableFormsId, false);
                            }
                        }
                        // Recursion happens only for checked children, so the id pairing repeats
                        // one level down: this child's bracket number becomes the form id for its
                        // own children.
                        CheckNode(childNode, gstSetupTabPage, gstSetupAppllicableForms);
                    }
                    else
                    {
                        // For an unchecked child the ids are parsed the same way, and matching
                        // rows are flagged rather than removed from the table.
                        decFormId = Convert.ToDecimal(node.Text.ToString().Substring(node.Text.LastIndexOf('['), node.Text.Length - node.Text.LastIndexOf('[')).Replace("]", "").Trim().Replace("[", "").Trim());
                        decCategoryMasterId = Convert.ToDecimal(childNode.Text.ToString().Substring(childNode.Text.LastIndexOf('['), childNode.Text.Length - childNode.Text.LastIndexOf('[')).Replace("]", "").Trim().Replace("[", "").Trim());
                        // A persisted row, with both ids above 0, is flagged "Delete"; only the
                        // first match is changed.
                        EnumerableRowCollection<DataRow> dataRows0 = dtGSTSetupDetails.AsEnumerable().Where(o => Convert.ToDecimal(o.Field<object>("FormId")) == decFormId && Convert.ToDecimal(o.Field<object>("CategoryMasterId")) == decCategoryMasterId
                        && Convert.ToInt16(o.Field<object>("GSTSetupOption")) == gstSetupOption && Convert.ToDecimal(o.Field<object>("TaxMasterId")) == taxMasterId && Convert.ToDecimal(o.Field<object>("GSTSetupDetailsId")) > 0 && Convert.ToDecimal(o.Field<object>("GSTSetupId")) > 0);
                        if (dataRows0 != null && dataRows0.Count() > 0)
                        {
                            dataRows0.First()["SaveFlag"] = "Delete";
                        }
                        // Also flags an unsaved row, with both ids equal to 0, as "Delete". This
                        // search additionally requires SetupOption to equal the applicable-forms
                        // value, so an unsaved pair added under another applicable form is left
                        // alone.
                        EnumerableRowCollection<DataRow> dataRows1 = dtGSTSetupDetails.AsEnumerable().Where(o => Convert.ToDecimal(o.Field<object>("FormId")) == decFormId && Convert.ToDecimal(o.Field<object>("CategoryMasterId")) == decCategoryMasterId
                        && Convert.ToInt16(o.Field<object>("GSTSetupOption")) == gstSetupOption && Convert.ToDecimal(o.Field<object>("TaxMasterId")) == taxMasterId && Convert.ToInt16(o.Field<object>("SetupOption")) == setupOption && Convert.ToDecimal(o.Field<object>("GSTSetupDetailsId")) == 0 && Convert.ToDecimal(o.Field<object>("GSTSetupId")) == 0);
                        if (dataRows1 != null && dataRows1.Count() > 0)
                        {
                            dataRows1.First()["SaveFlag"] = "Delete";
                        }

                    }
                }
            }
            catch (Exception ex)
            {

                // The catch only rethrows with throw;, which keeps the original stack trace for
                // the caller.
                throw;
            }
        }
        /// <summary>
        /// Applicable-forms counterpart of CheckNode, working on dtGSTSetupApplicableForms. The
        /// parent gives the form id, the child gives the category id, and rows are keyed by form,
        /// category and SetupOption, with no tab page or tax master. Only checked children are
        /// descended into.
        /// </summary>
        private void CheckNodeApplicableForms(TreeNode node, cmGlobal.GSTSetupAppllicableForms gstSetupAppllicableForms)
        {
            try
            {
                decimal decFormId = 0, decCategoryMasterId = 0;
                int setupOption = 0;
                // The enum's numeric value; it is used both as the SetupOption filter and as two
                // of the AddRow arguments.
                setupOption = Convert.ToInt16(gstSetupAppllicableForms);
                // Never assigned after this, so AddRow receives 0 in the fourth position from this
                // method.
                decimal decGstSetupApplicableFormsId = 0;
                foreach (TreeNode childNode in node.Nodes)
                {
                    if (childNode.Checked)
                    {
                        if (((CMTreeView)childNode.TreeView).GetChecked(childNode) != CMTreeView.CheckState.UnChecked)
                        {
                            decFormId = Convert.ToDecimal(node.Text.ToString().Substring(node.Text.LastIndexOf('['), node.Text.Length - node.Text.LastIndexOf('[')).Replace("]", "").Trim().Replace("[", "").Trim());
                            decCategoryMasterId = Convert.ToDecimal(childNode.Text.ToString().Substring(childNode.Text.LastIndexOf('['), childNode.Text.Length - childNode.Text.LastIndexOf('[')).Replace("]", "").Trim().Replace("[", "").Trim());
                            if (dtGSTSetupApplicableForms.Rows.Count > 0)
                            {
                                // Any row for the pair and option, saved or unsaved, counts as
                                // present and prevents a second AddRow.
                                EnumerableRowCollection<DataRow> dataRows0 = dtGSTSetupApplicableForms.AsEnumerable().Where(o => Convert.ToDecimal(o.Field<decimal>("FormId")) == decFormId && Convert.ToDecimal(o.Field<object>("CategoryMasterId")) == decCategoryMasterId && Convert.ToInt16(o.Field<object>("SetupOption")) == setupOption);

                                if (dataRows0 == null || dataRows0.Count() == 0)
                                {
                                    // setupOption fills the third and fifth positions, and the
                                    // last argument is true, as opposed to false in CheckNode.
                                    AddRow(decFormId, decCategoryMasterId, setupOption, decGstSetupApplicableFormsId, setupOption, 0, true);
                                }
                                else
                                {
                                    // Only persisted rows, with GSTSetupApplicableFormsId and
                                    // GSTSetupId above 0, are flagged "Save"; an unsaved row
                                    // already present is left unchanged.
                                    EnumerableRowCollection<DataRow> dataRows = dtGSTSetupApplicableForms.AsEnumerable().Where(o => Convert.ToDecimal(o.Field<object>("FormId")) == decFormId && Convert.ToDecimal(o.Field<object>("CategoryMasterId")) == decCategoryMasterId && Convert.ToInt16(o.Field<object>("SetupOption")) == setupOption && Convert.ToDecimal(o.Field<object>("GSTSetupApplicableFormsId")) > 0 && Convert.ToDecimal(o.Field<object>("GSTSetupId")) > 0);
                                    if (dataRows != null && dataRows.Count() > 0)
                                    {
                                        dataRows.First()["SaveFlag"] = "Save";
                                    }
                                }
                            }
                            else
                            {
                                AddRow(decFormId, decCategoryMasterId, setupOption, decGstSetupApplicableFormsId, setupOption, 0, true);
                            }
                        }
                        // Same rule as CheckNode: this child's bracket number becomes the form id
                        // of its own children.
                        CheckNodeApplicableForms(childNode, gstSetupAppllicableForms);
                    }
                    else
                    {
                        decFormId = Convert.ToDecimal(node.Text.ToString().Substring(node.Text.LastIndexOf('['), node.Text.Length - node.Text.LastIndexOf('[')).Replace("]", "").Trim().Replace("[", "").Trim());
                        decCategoryMasterId = Convert.ToDecimal(childNode.Text.ToString().Substring(childNode.Text.LastIndexOf('['), childNode.Text.Length - childNode.Text.LastIndexOf('[')).Replace("]", "").Trim().Replace("[", "").Trim());
                        // Unlike CheckNode, an unchecked child here flags only the first persisted
                        // row "Delete"; an unsaved row for the pair is not touched.
                        EnumerableRowCollection<DataRow> dataRows = dtGSTSetupApplicableForms.AsEnumerable().Where(o => Convert.ToDecimal(o.Field<object>("FormId")) == decFormId && Convert.ToDecimal(o.Field<object>("CategoryMasterId")) == decCategoryMasterId && Convert.ToInt16(o.Field<object>("SetupOption")) == setupOption && Convert.ToDecimal(o.Field<object>("GSTSetupApplicableFormsId")) > 0 && Convert.ToDecimal(o.Field<object>("GSTSetupId")) > 0);
                        if (dataRows != null && dataRows.Count() > 0)
                        {
                            dataRows.First()["SaveFlag"] = "Delete";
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
        /// Syncs the five GST1 applicable-forms trees into dtGSTSetupApplicableForms, passing each
        /// root node with its tree's applicable-forms value. Root nodes are never keyed themselves;
        /// their text is read only as the form id of their children.
        /// </summary>
        private void SetTreeViewDataGstApplicableFormsGST1()
        {
            try
            {
                foreach (TreeNode treeNode in tvwGST1OutwardInvoice.Nodes)
                {
                    CheckNodeApplicableForms(treeNode, cmGlobal.GSTSetupAppllicableForms.OutwardSupply);
                }

                foreach (TreeNode treeNode in tvwDocumentIssued.Nodes)
                {
                    CheckNodeApplicableForms(treeNode, cmGlobal.GSTSetupAppllicableForms.DocumentsIssue);
                }

                foreach (TreeNode treeNode in tvwGst1CreditOrDebitNote.Nodes)
                {
                    CheckNodeApplicableForms(treeNode, cmGlobal.GSTSetupAppllicableForms.OutwardSupply_AdjustmentVoucher);
                }

                foreach (TreeNode treeNode in tvwGst1AdvanceTax.Nodes)
                {
                    CheckNodeApplicableForms(treeNode, cmGlobal.GSTSetupAppllicableForms.AdvanceReceivedScreens);
                }

                foreach (TreeNode treeNode in tvwGST1DeliveryChallan.Nodes)
                {
                    CheckNodeApplicableForms(treeNode, cmGlobal.GSTSetupAppllicableForms.DiliveryChallan);
                }
            }
            catch (Exception ex)
            {
                throw;
            }

        }
        /// <summary>
        /// GST2 counterpart, covering the inward invoice, credit or debit note and advance tax
        /// trees with Purchase, Purchase_AdjustmentVoucher and AdvancePaymentScreens.
        /// </summary>
        private void SetTreeViewDataGstApplicableFormsGST2()
        {
            try
            {
                foreach (TreeNode treeNode in tvwGST2InwardInvoice.Nodes)
                {
                    CheckNodeApplicableForms(treeNode, cmGlobal.GSTSetupAppllicableForms.Purchase);
                }

                foreach (TreeNode treeNode in tvwGST2CreditOrDebitNote.Nodes)
                {
                    CheckNodeApplicableForms(treeNode, cmGlobal.GSTSetupAppllicableForms.Purchase_AdjustmentVoucher);
                }

                foreach (TreeNode treeNode in tvwGST2AdvanceTax.Nodes)
                {
                    CheckNodeApplicableForms(treeNode, cmGlobal.GSTSetupAppllicableForms.AdvancePaymentScreens);
                }
            }
            catch (Exception ex)
            {
                throw;
            }

        }

        /// <summary>
        /// Chooses the walker for one GST1 tree: the six listed trees send each root node to
        /// CheckNodeTax, and all others go to CheckNode. The test compares references to the form's
        /// own tree fields, so a new tree that should reach CheckNodeTax has to be added to this
        /// list.
        /// </summary>
        private void SetAndSaveGst1InnerData(CMTreeView tvwTreeView, cmGlobal.GSTSetupTabPages setupTabPages, cmGlobal.GSTSetupAppllicableForms gstSetupApplicableForms)
        {
            try
            {
                if (tvwTreeView == tvwDocumentIssued || tvwTreeView == tvwGST1OIExportWithoutPayment || tvwTreeView == tvwGST1OIExportWithPayment || tvwTreeView == tvwGST1OISEZWOPExport || tvwTreeView == tvwGST1OISEZWPExport || tvwTreeView == tvwGst1OIDeemedExport)
                {
                    foreach (TreeNode treeNode in tvwTreeView.Nodes)
                    {
                        CheckNodeTax(treeNode, setupTabPages, gstSetupApplicableForms);
                    }
                }
                else
                {
                    foreach (TreeNode treeNode in tvwTreeView.Nodes)
                    {
                        CheckNode(treeNode, setupTabPages, gstSetupApplicableForms);
                    }
                }

            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Same routing for GST2 trees; here the ITC eligibility tree joins the deemed-export, SEZ
        /// and export trees in going to CheckNodeTax.
        /// </summary>
        private void SetAndSaveGst2InnerData(CMTreeView tvwTreeView, cmGlobal.GSTSetupTabPages setupTabPages, cmGlobal.GSTSetupAppllicableForms gstSetupApplicableForms)
        {
            try
            {
                if (tvwTreeView == tvwGST2IIDeemedExport || tvwTreeView == tvwGST2IISEZExportWithPayment || tvwTreeView == tvwGST2IISEZExportWithoutPayment || tvwTreeView == tvwGST2IIExportWithPayment || tvwTreeView == tvwGST2IIExportWithoutPayment || tvwTreeView == tvwGST2IIITCEligibility)
                {
                    foreach (TreeNode treeNode in tvwTreeView.Nodes)
                    {
                        CheckNodeTax(treeNode, setupTabPages, gstSetupApplicableForms);
                    }
                }
                else
                {
                    foreach (TreeNode treeNode in tvwTreeView.Nodes)
                    {
                        CheckNode(treeNode, setupTabPages, gstSetupApplicableForms);
                    }
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Pushes every GST1 details tree into the tables, one call per tree, pairing it with its
        /// tab page and applicable-forms group. The order is outward supply, credit or debit notes,
        /// advance receipts, then delivery challans. The calls run in sequence on shared tables, so
        /// an exception in one tree stops the remaining trees.
        /// </summary>
        private void SetAndSaveGst1Data()
        {
            try
            {
                SetAndSaveGst1InnerData(tvwGst1OIOutwardSupply, cmGlobal.GSTSetupTabPages.OIRegularOutwardInvoice, cmGlobal.GSTSetupAppllicableForms.OutwardSupply);
                SetAndSaveGst1InnerData(tvwGst1OIReverseChargesOutward, cmGlobal.GSTSetupTabPages.OIRegularReverseCharge, cmGlobal.GSTSetupAppllicableForms.OutwardSupply);
                SetAndSaveGst1InnerData(tvwGst1OIITCReversalOutward, cmGlobal.GSTSetupTabPages.OIRegularITCReversal, cmGlobal.GSTSetupAppllicableForms.OutwardSupply);
                SetAndSaveGst1InnerData(tvwGst1OIExportOutward, cmGlobal.GSTSetupTabPages.OIExportTransaction, cmGlobal.GSTSetupAppllicableForms.OutwardSupply);
                SetAndSaveGst1InnerData(tvwGst1OIDeemedExport, cmGlobal.GSTSetupTabPages.OIDeemedExports, cmGlobal.GSTSetupAppllicableForms.OutwardSupply);
                SetAndSaveGst1InnerData(tvwGST1OISEZWPExport, cmGlobal.GSTSetupTabPages.OISEZWithPayment, cmGlobal.GSTSetupAppllicableForms.OutwardSupply);
                SetAndSaveGst1InnerData(tvwGST1OISEZWOPExport, cmGlobal.GSTSetupTabPages.OISEZWithoutPayment, cmGlobal.GSTSetupAppllicableForms.OutwardSupply);
                SetAndSaveGst1InnerData(tvwGST1OIExportWithPayment, cmGlobal.GSTSetupTabPages.OIExportWithPayment, cmGlobal.GSTSetupAppllicableForms.OutwardSupply);
                SetAndSaveGst1InnerData(tvwGST1OIExportWithoutPayment, cmGlobal.GSTSetupTabPages.OIExportWithoutPayment, cmGlobal.GSTSetupAppllicableForms.OutwardSupply);

                // The three credit or debit note trees use their own CD tab pages under
                // OutwardSupply_AdjustmentVoucher.
                SetAndSaveGst1InnerData(tvwGst1CDCreditNote, cmGlobal.GSTSetupTabPages.CDRegularCreditNote, cmGlobal.GSTSetupAppllicableForms.OutwardSupply_AdjustmentVoucher);
                SetAndSaveGst1InnerData(tvwGst1CDDebitNote, cmGlobal.GSTSetupTabPages.CDRegularDebitNote, cmGlobal.GSTSetupAppllicableForms.OutwardSupply_AdjustmentVoucher);
                SetAndSaveGst1InnerData(tvwGst1CDRevisedInvoice, cmGlobal.GSTSetupTabPages.CDRegularRevisedInvoice, cmGlobal.GSTSetupAppllicableForms.OutwardSupply_AdjustmentVoucher);

                SetAndSaveGst1InnerData(tvwGst1ARPaymentVoucher, cmGlobal.GSTSetupTabPages.ARPaymentVoucher, cmGlobal.GSTSetupAppllicableForms.AdvanceReceivedScreens);
                SetAndSaveGst1InnerData(tvwGst1ARReceiptVoucher, cmGlobal.GSTSetupTabPages.ARReceiptVoucher, cmGlobal.GSTSetupAppllicableForms.AdvanceReceivedScreens);
                SetAndSaveGst1InnerData(tvwGst1ARRefundVoucher, cmGlobal.GSTSetupTabPages.ARRefundVoucher, cmGlobal.GSTSetupAppllicableForms.AdvanceReceivedScreens);


                SetAndSaveGst1InnerData(tvwGST1DCJobwork, cmGlobal.GSTSetupTabPages.DCJobWorkChallan, cmGlobal.GSTSetupAppllicableForms.DiliveryChallan);
                SetAndSaveGst1InnerData(tvwGST1DCSupplyOnApproval, cmGlobal.GSTSetupTabPages.DCSupplyOnApprovalChallan, cmGlobal.GSTSetupAppllicableForms.DiliveryChallan);
                SetAndSaveGst1InnerData(tvwGST1DCOthers, cmGlobal.GSTSetupTabPages.DCOthersChallan, cmGlobal.GSTSetupAppllicableForms.DiliveryChallan);
                SetAndSaveGst1InnerData(tvwGST1DCLiquidGas, cmGlobal.GSTSetupTabPages.DCLiqueGasAndOtherVolatileGoods, cmGlobal.GSTSetupAppllicableForms.DiliveryChallan);

            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Handles only the documents-issued tree; SetAndSaveGst1InnerData lists it among the trees
        /// sent to CheckNodeTax.
        /// </summary>
        private void SetAndSaveDocumentIssuedData()
        {
            try
            {
                SetAndSaveGst1InnerData(tvwDocumentIssued, cmGlobal.GSTSetupTabPages.DocumentIssued, cmGlobal.GSTSetupAppllicableForms.DocumentsIssue);
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// GST2 counterpart of SetAndSaveGst1Data; each of the nine inward-supply trees has its own
        /// tab page.
        /// </summary>
        private void SetAndSaveGst2Data()
        {
            try
            {
                SetAndSaveGst2InnerData(tvwGST2IIInwardSupply, cmGlobal.GSTSetupTabPages.IIRegularInwardInvoice, cmGlobal.GSTSetupAppllicableForms.Purchase);
                SetAndSaveGst2InnerData(tvwGST2IIReverseChargesInward, cmGlobal.GSTSetupTabPages.IIRegularReverseCharge, cmGlobal.GSTSetupAppllicableForms.Purchase);
                SetAndSaveGst2InnerData(tvwGST2IIImportInward, cmGlobal.GSTSetupTabPages.IIRegularImports, cmGlobal.GSTSetupAppllicableForms.Purchase);
                SetAndSaveGst2InnerData(tvwGST2IIDeemedExport, cmGlobal.GSTSetupTabPages.IIDeemedExport, cmGlobal.GSTSetupAppllicableForms.Purchase);
                SetAndSaveGst2InnerData(tvwGST2IISEZExportWithPayment, cmGlobal.GSTSetupTabPages.IISEZWithPayment, cmGlobal.GSTSetupAppllicableForms.Purchase);
                SetAndSaveGst2InnerData(tvwGST2IISEZExportWithoutPayment, cmGlobal.GSTSetupTabPages.IISEZWithOutPayment, cmGlobal.GSTSetupAppllicableForms.Purchase);
                SetAndSaveGst2InnerData(tvwGST2IIExportWithPayment, cmGlobal.GSTSetupTabPages.IIExportWithPayment, cmGlobal.GSTSetupAppllicableForms.Purchase);
                SetAndSaveGst2InnerData(tvwGST2IIExportWithoutPayment, cmGlobal.GSTSetupTabPages.IIExportWithoutPayment, cmGlobal.GSTSetupAppllicableForms.Purchase);
                SetAndSaveGst2InnerData(tvwGST2IIITCEligibility, cmGlobal.GSTSetupTabPages.IIITCEligibilityScreen, cmGlobal.GSTSetupAppllicableForms.Purchase);


                // The credit, debit and revised-invoice trees reuse the regular inward invoice,
                // reverse charge and imports tab pages in that order. They differ from those trees
                // only in the applicable-forms value, Purchase_AdjustmentVoucher.
                SetAndSaveGst2InnerData(tvwGST2CDCreditNote, cmGlobal.GSTSetupTabPages.IIRegularInwardInvoice, cmGlobal.GSTSetupAppllicableForms.Purchase_AdjustmentVoucher);
                SetAndSaveGst2InnerData(tvwGST2CDDebitNote, cmGlobal.GSTSetupTabPages.IIRegularReverseCharge, cmGlobal.GSTSetupAppllicableForms.Purchase_AdjustmentVoucher);
                SetAndSaveGst2InnerData(tvwGST2CDRevisedInvoice, cmGlobal.GSTSetupTabPages.IIRegularImports, cmGlobal.GSTSetupAppllicableForms.Purchase_AdjustmentVoucher);


                // The advance payment, receipt and refund voucher trees repeat the same three tab
                // pages, this time with AdvancePaymentScreens.
                SetAndSaveGst2InnerData(tvwGST2ATPaymentVoucher, cmGlobal.GSTSetupTabPages.IIRegularInwardInvoice, cmGlobal.GSTSetupAppllicableForms.AdvancePaymentScreens);
                SetAndSaveGst2InnerData(tvwGST2ATReceiptVoucher, cmGlobal.GSTSetupTabPages.IIRegularReverseCharge, cmGlobal.GSTSetupAppllicableForms.AdvancePaymentScreens);
                SetAndSaveGst2InnerData(tvwGST2ATRefundVoucher, cmGlobal.GSTSetupTabPages.IIRegularImports, cmGlobal.GSTSetupAppllicableForms.AdvancePaymentScreens);

            }
            catch (Exception ex)
            {
                throw;
            }
        }
        private void SetTreeViewData()
        {

        }
        /// <summary>
        /// Rebuilds a tree from dtTemp: the rows are copied in CaptionName order through
        /// DefaultView.ToTable and handed to GenrateTreeView with a key column name and a filter
        /// string.
        /// </summary>
        private void LoadTabPage(CMTreeView tvwtreeView, DataTable dtTemp)
        {
            try
            {
                // The sort changes only the table's DefaultView, not the order of its Rows;
                // ToTable below is what yields the sorted copy.
                dtTemp.DefaultView.Sort = "CaptionName";
                // Existing nodes are cleared first, so calling this again replaces the tree's
                // contents rather than appending to them.
                tvwtreeView.Nodes.Clear();
                if (dtTemp != null)
                {
                    // These twelve trees are keyed by TaxMasterId with an empty filter. Every
                    // other tree is keyed by FormId and receives the text "Layer2FormId = 0 " as
                    // its filter.
                    if (tvwtreeView == tvwGst1OIDeemedExport || tvwtreeView == tvwGst1CDTaxStructure || tvwtreeView == tvwGST1OISEZWPExport || tvwtreeView == tvwGST1OISEZWOPExport || tvwtreeView == tvwGST1OIExportWithPayment || tvwtreeView == tvwGST1OIExportWithoutPayment || tvwtreeView == tvwGST2IIDeemedExport || tvwtreeView == tvwGST2IIExportWithoutPayment || tvwtreeView == tvwGST2IIExportWithPayment || tvwtreeView == tvwGST2IISEZExportWithoutPayment || tvwtreeView == tvwGST2IISEZExportWithPayment || tvwtreeView == tvwGST2IIITCEligibility)
                    {
                        GenrateTreeView(tvwtreeView, dtTemp.DefaultView.ToTable(), "TaxMasterId", "");
                    }
                    else
                    {
                        GenrateTreeView(tvwtreeView, dtTemp.DefaultView.ToTable(), "FormId", "Layer2FormId = 0 ");
                    }
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }



    }
}
