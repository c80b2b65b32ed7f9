/*
 * Keeps the GST setup form's tree views and its two working tables in step: loading fills trees
 * from stored setup values, and checking or unchecking a node adds or flags rows. GenerateColumns
 * gives a table the columns that AddRow and CheckNodeTax later read and write by name, so it has
 * to run on a table before rows are added to it; a missing column makes the DataRow indexer throw
 * ArgumentException. Rows in dtGSTSetupDetails and dtGSTSetupApplicableForms carry a SaveFlag of
 * "Save", "Delete" or "0". CheckNodeTax turns a node into key values through CheckTabPagOption and
 * the node's Tag or bracketed text, then adds, revives or flags matching rows.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using VellaNo.Global;
using VellaNo.Business.Logic;
using VellaNo.Presentation.Windows.Controls;

namespace VellaNo.Presentation.Windows.GSTIndia
{
    public sealed partial class winfGSTSetup : tmpltBase
    {
        /// <summary>
        /// Pushes stored values into each inward tree. Each call passes SetTreeViewValue the tree,
        /// a fixed number for that tree, and the numeric value of the applicable-forms group it
        /// belongs to: Inward for the invoice trees, InwardCDNote for the note trees and
        /// InwardATVoucher for the voucher trees.
        /// </summary>
        private void GetAndSetTabPagesValuesInward()
        {
            try
            {
                // Convert.ToInt32 on an enum member yields its underlying numeric value, which is
                // the form the group argument takes in every call here.
                SetTreeViewValue(tvwGST2IIInwardSupply, 1, Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.Inward));
                SetTreeViewValue(tvwGST2IIReverseChargesInward, 3, Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.Inward));
                SetTreeViewValue(tvwGST2IIImportInward, 5, Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.Inward));
                SetTreeViewValue(tvwGST2IIDeemedExport, 21, Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.Inward));
                SetTreeViewValue(tvwGST2IISEZExportWithPayment, 22, Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.Inward));
                SetTreeViewValue(tvwGST2IISEZExportWithoutPayment, 23, Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.Inward));
                SetTreeViewValue(tvwGST2IIExportWithPayment, 24, Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.Inward));
                SetTreeViewValue(tvwGST2IIExportWithoutPayment, 25, Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.Inward));
                SetTreeViewValue(tvwGST2IIITCEligibility, 26, Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.Inward));
                // The group switches to InwardCDNote here and the numbers start again at 1, 3 and
                // 5, so a number only has meaning together with its group argument.
                SetTreeViewValue(tvwGST2CDCreditNote, 1, Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.InwardCDNote));
                SetTreeViewValue(tvwGST2CDDebitNote, 3, Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.InwardCDNote));
                SetTreeViewValue(tvwGST2CDRevisedInvoice, 5, Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.InwardCDNote));
                SetTreeViewValue(tvwGST2ATPaymentVoucher, 1, Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.InwardATVoucher));
                SetTreeViewValue(tvwGST2ATReceiptVoucher, 3, Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.InwardATVoucher));
                SetTreeViewValue(tvwGST2ATRefundVoucher, 5, Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.InwardATVoucher));
            }
            catch (Exception)
            {
                // A bare throw rethrows the caught exception with its original stack trace, so
                // callers see it as if there were no try block; the same pattern closes every
                // method in this file.
                throw;
            }
        }

        /// <summary>
        /// Outward counterpart of the inward loader, using the Outward, OutwardCDNote,
        /// OutwardATVoucher and DCForm groups. Here the per-tree numbers are even, not odd.
        /// </summary>
        private void GetAndSetTabPagesValuesOutward()
        {
            try
            {
                SetTreeViewValue(tvwGst1OIOutwardSupply, 4, Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.Outward));
                SetTreeViewValue(tvwGst1OIReverseChargesOutward, 6, Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.Outward));
                SetTreeViewValue(tvwGst1OIExportOutward, 8, Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.Outward));
                SetTreeViewValue(tvwGst1OIDeemedExport, 10, Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.Outward));
                SetTreeViewValue(tvwGST1OISEZWPExport, 11, Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.Outward));
                SetTreeViewValue(tvwGST1OISEZWOPExport, 12, Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.Outward));
                SetTreeViewValue(tvwGST1OIExportWithPayment, 13, Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.Outward));
                SetTreeViewValue(tvwGST1OIExportWithoutPayment, 14, Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.Outward));
                SetTreeViewValue(tvwGst1CDCreditNote, 4, Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.OutwardCDNote));
                SetTreeViewValue(tvwGst1CDDebitNote, 6, Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.OutwardCDNote));
                SetTreeViewValue(tvwGst1CDRevisedInvoice, 8, Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.OutwardCDNote));
                SetTreeViewValue(tvwGst1ARPaymentVoucher, 4, Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.OutwardATVoucher));
                SetTreeViewValue(tvwGst1ARReceiptVoucher, 6, Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.OutwardATVoucher));
                SetTreeViewValue(tvwGst1ARRefundVoucher, 8, Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.OutwardATVoucher));
                // The delivery challan trees use the DCForm group with 2, 4, 6 and 8.
                SetTreeViewValue(tvwGST1DCOthers, 2, Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.DCForm));
                SetTreeViewValue(tvwGST1DCJobwork, 4, Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.DCForm));
                SetTreeViewValue(tvwGST1DCSupplyOnApproval, 6, Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.DCForm));
                SetTreeViewValue(tvwGST1DCLiquidGas, 8, Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.DCForm));
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Fetches the applicable-form rows for the current gSTSetupId into
        /// dtGSTSetupApplicableForms before any tree is touched. Then each of the eight top-level
        /// trees is passed, with its group value, to SetTreeViewValueOfGSTTab.
        /// </summary>
        private void GetAndSetTabPages()
        {
            try
            {
                // DataTable.Load adds the reader's rows to what the table already holds, merging
                // by primary key if the table has one, so calling this again does not start from
                // an empty table.
                dtGSTSetupApplicableForms.Load(BLLGSTSetupApplicableForms.Get(gSTSetupId).CreateDataReader());
                // These calls convert the group with Convert.ToInt16, unlike the Int32 used
                // elsewhere in this file; an enum value outside the Int16 range would throw
                // OverflowException.
                SetTreeViewValueOfGSTTab(tvwGST1OutwardInvoice, Convert.ToInt16(GlobalRepository.GSTSetupAppllicableForms.Outward));
                SetTreeViewValueOfGSTTab(tvwGst1CreditOrDebitNote, Convert.ToInt16(GlobalRepository.GSTSetupAppllicableForms.OutwardCDNote));
                SetTreeViewValueOfGSTTab(tvwGst1AdvanceTax, Convert.ToInt16(GlobalRepository.GSTSetupAppllicableForms.OutwardATVoucher));
                SetTreeViewValueOfGSTTab(tvwGST1DeliveryChallan, Convert.ToInt16(GlobalRepository.GSTSetupAppllicableForms.DCForm));
                SetTreeViewValueOfGSTTab(tvwGST2InwardInvoice, Convert.ToInt16(GlobalRepository.GSTSetupAppllicableForms.Inward));
                SetTreeViewValueOfGSTTab(tvwGST2CreditOrDebitNote, Convert.ToInt16(GlobalRepository.GSTSetupAppllicableForms.InwardCDNote));
                SetTreeViewValueOfGSTTab(tvwGST2AdvanceTax, Convert.ToInt16(GlobalRepository.GSTSetupAppllicableForms.InwardATVoucher));
                SetTreeViewValueOfGSTTab(tvwDocumentIssued, Convert.ToInt16(GlobalRepository.GSTSetupAppllicableForms.DocumentIssued));
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Adds any missing key and flag columns to dtSource. With isGstDetails true it gives the
        /// details shape (GSTSetupDetailsId, GSTSetupOption, SetupOption, TaxMasterId plus the
        /// shared columns), matching what AddRow writes into dtGSTSetupDetails. With false it gives
        /// the smaller shape that AddRow writes into dtGSTSetupApplicableForms.
        /// </summary>
        private void GenerateColumns(bool isGstDetails, ref DataTable dtSource)
        {
            try
            {
                // A null table is left alone. A column that already exists is kept as it is, even
                // if its type differs from the one this method would create.
                if (dtSource != null)
                {
                    if (dtSource.Columns.Contains("GSTSetupId") == false)
                    {
                        DataColumn gstSetupId = new DataColumn();
                        gstSetupId.ColumnName = "GSTSetupId";
                        // Every added column is non-nullable with a default of 0, so a row added
                        // without a value for it gets 0 instead of failing the null constraint.
                        gstSetupId.AllowDBNull = false;
                        gstSetupId.DataType = typeof(System.Decimal);
                        gstSetupId.DefaultValue = 0;
                        dtSource.Columns.Add(gstSetupId);
                    }

                    if (isGstDetails && dtSource.Columns.Contains("GSTSetupDetailsId") == false)
                    {
                        DataColumn gstSetupDetailsId = new DataColumn();
                        gstSetupDetailsId.ColumnName = "GSTSetupDetailsId";
                        gstSetupDetailsId.AllowDBNull = false;
                        gstSetupDetailsId.DataType = typeof(System.Decimal);
                        gstSetupDetailsId.DefaultValue = 0;
                        dtSource.Columns.Add(gstSetupDetailsId);
                    }

                    // GSTSetupApplicableFormsId is added in both modes; the two branches build the
                    // same column and differ only in which flag value reaches them.
                    if (isGstDetails && dtSource.Columns.Contains("GSTSetupApplicableFormsId") == false)
                    {
                        DataColumn gstSetupApplicableFormsId = new DataColumn();
                        gstSetupApplicableFormsId.ColumnName = "GSTSetupApplicableFormsId";
                        gstSetupApplicableFormsId.AllowDBNull = false;
                        gstSetupApplicableFormsId.DataType = typeof(System.Decimal);
                        gstSetupApplicableFormsId.DefaultValue = 0;
                        dtSource.Columns.Add(gstSetupApplicableFormsId);
                    }
                    else if (isGstDetails == false && dtSource.Columns.Contains("GSTSetupApplicableFormsId") == false)
                    {
                        DataColumn gstSetupApplicableFormsId = new DataColumn();
                        gstSetupApplicableFormsId.ColumnName = "GSTSetupApplicableFormsId";
                        gstSetupApplicableFormsId.AllowDBNull = false;
                        gstSetupApplicableFormsId.DataType = typeof(System.Decimal);
                        gstSetupApplicableFormsId.DefaultValue = 0;
                        dtSource.Columns.Add(gstSetupApplicableFormsId);
                    }

                    if (dtSource.Columns.Contains("FormId") == false)
                    {
                        DataColumn formId = new DataColumn();
                        formId.ColumnName = "FormId";
                        formId.AllowDBNull = false;
                        formId.DataType = typeof(decimal);
                        formId.DefaultValue = 0;
                        dtSource.Columns.Add(formId);
                    }

                    if (dtSource.Columns.Contains("CategoryMasterId") == false)
                    {
                        DataColumn categoryMasterId = new DataColumn();
                        categoryMasterId.ColumnName = "CategoryMasterId";
                        categoryMasterId.AllowDBNull = false;
                        categoryMasterId.DataType = typeof(decimal);
                        categoryMasterId.DefaultValue = 0;
                        dtSource.Columns.Add(categoryMasterId);
                    }

                    // The details shape gets both GSTSetupOption (here) and SetupOption (in the
                    // block after next). The applicable-forms shape gets only SetupOption.
                    if (isGstDetails && dtSource.Columns.Contains("GSTSetupOption") == false)
                    {
                        DataColumn optionValue = new DataColumn();
                        optionValue.ColumnName = "GSTSetupOption";
                        optionValue.AllowDBNull = false;
                        optionValue.DataType = typeof(int);
                        optionValue.DefaultValue = 0;
                        dtSource.Columns.Add(optionValue);
                    }
                    else if (isGstDetails == false && dtSource.Columns.Contains("SetupOption") == false)
                    {
                        DataColumn optionValue = new DataColumn();
                        optionValue.ColumnName = "SetupOption";
                        optionValue.AllowDBNull = false;
                        optionValue.DataType = typeof(int);
                        optionValue.DefaultValue = 0;
                        dtSource.Columns.Add(optionValue);
                    }

                    if (isGstDetails && dtSource.Columns.Contains("SetupOption") == false)
                    {
                        DataColumn optionValue = new DataColumn();
                        optionValue.ColumnName = "SetupOption";
                        optionValue.AllowDBNull = false;
                        optionValue.DataType = typeof(int);
                        optionValue.DefaultValue = 0;
                        dtSource.Columns.Add(optionValue);
                    }

                    if (isGstDetails && dtSource.Columns.Contains("TaxMasterId") == false)
                    {
                        DataColumn taxMasterId = new DataColumn();
                        taxMasterId.ColumnName = "TaxMasterId";
                        taxMasterId.AllowDBNull = false;
                        taxMasterId.DataType = typeof(decimal);
                        taxMasterId.DefaultValue = 0;
                        dtSource.Columns.Add(taxMasterId);
                    }

                    // SaveFlag records whether a row is to be saved, deleted or left unchanged,
                    // independently of the DataRow's own RowState.
                    if (dtSource.Columns.Contains("SaveFlag") == false)
                    {
                        DataColumn saveFlag = new DataColumn();
                        saveFlag.ColumnName = "SaveFlag";
                        saveFlag.AllowDBNull = false;
                        saveFlag.DataType = typeof(string);
                        // The integer default is converted to the column's string type, so new
                        // rows start with a SaveFlag of "0", the same value CheckNodeTax writes
                        // for an unchanged stored row.
                        saveFlag.DefaultValue = 0;
                        dtSource.Columns.Add(saveFlag);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Appends one new row to dtGSTSetupDetails, or to dtGSTSetupApplicableForms when
        /// fromApplicableForms is true. Its ids are zero and its SaveFlag is "Save", which is the
        /// state CheckNodeTax treats as a new, unsaved row. The target table must already have the
        /// columns from GenerateColumns.
        /// </summary>
        private void AddRow(decimal formId, decimal categoryMasterId, int gSTSetupOption, decimal taxMasterId, int setupOption, decimal gstSetupApplicableFormsId = 0, bool fromApplicableForms = false)
        {
            try
            {
                if (fromApplicableForms == false)
                {
                    DataRow _newRow = dtGSTSetupDetails.NewRow();
                    // Zero in GSTSetupDetailsId and GSTSetupId is what later lets CheckNodeTax
                    // tell this row apart from stored rows, which have ids above zero.
                    _newRow["GSTSetupDetailsId"] = decimal.Zero;
                    _newRow["GSTSetupId"] = decimal.Zero;
                    _newRow["SaveFlag"] = "Save";
                    _newRow["FormId"] = formId;
                    _newRow["CategoryMasterId"] = categoryMasterId;
                    _newRow["GSTSetupOption"] = gSTSetupOption;
                    _newRow["TaxMasterId"] = taxMasterId;
                    _newRow["GSTSetupApplicableFormsId"] = gstSetupApplicableFormsId;
                    _newRow["SetupOption"] = setupOption;
                    dtGSTSetupDetails.Rows.Add(_newRow);
                }
                else
                {
                    // In this branch the gSTSetupOption argument is stored in the SetupOption
                    // column. The taxMasterId, setupOption and gstSetupApplicableFormsId arguments
                    // are not written.
                    DataRow _newRow = dtGSTSetupApplicableForms.NewRow();
                    _newRow["GSTSetupApplicableFormsId"] = decimal.Zero;
                    _newRow["GSTSetupId"] = decimal.Zero;
                    _newRow["SaveFlag"] = "Save";
                    _newRow["FormId"] = formId;
                    _newRow["CategoryMasterId"] = categoryMasterId;
                    _newRow["SetupOption"] = gSTSetupOption;
                    dtGSTSetupApplicableForms.Rows.Add(_newRow);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the numeric value of Outward when given Outward, and 0 for any other group; for
        /// example, InwardCDNote gives 0.
        /// </summary>
        private int CheckSetupOption(GlobalRepository.GSTSetupAppllicableForms gstSetupTabPage)
        {
            try
            {
                int optionValue = 0;
                // The value is turned into its name and parsed back case-insensitively, which
                // gives the same member, so the comparison below works on the original value.
                GlobalRepository.GSTSetupAppllicableForms e = (GlobalRepository.GSTSetupAppllicableForms)Enum.Parse(typeof(GlobalRepository.GSTSetupAppllicableForms), gstSetupTabPage.ToString(), true);
                if (e == GlobalRepository.GSTSetupAppllicableForms.Outward)
                {
                    optionValue = Convert.ToInt32(GlobalRepository.GSTSetupAppllicableForms.Outward);
                }
                return optionValue;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the numeric value of the given tab page when it is one of the members named in
        /// the switch. Any other member falls through and gives 0. For example, tpDocumentIssued
        /// gives its own underlying value.
        /// </summary>
        private int CheckTabPagOption(GlobalRepository.GSTSetupTabPages gstSetupTabPage)
        {
            try
            {
                int optionValue = 0;
                // The name round-trip yields the same member, so the switch below effectively
                // tests the argument itself.
                GlobalRepository.GSTSetupTabPages gstSetupTabPages_ = (GlobalRepository.GSTSetupTabPages)Enum.Parse(typeof(GlobalRepository.GSTSetupTabPages), gstSetupTabPage.ToString(), true);

                switch (gstSetupTabPages_)
                {
                    case GlobalRepository.GSTSetupTabPages.tp2Inv_Itc_Elig:
                        optionValue = Convert.ToInt32(GlobalRepository.GSTSetupTabPages.tp2Inv_Itc_Elig);
                        break;

                    case GlobalRepository.GSTSetupTabPages.tp2Inv_Inwards:
                        optionValue = Convert.ToInt32(GlobalRepository.GSTSetupTabPages.tp2Inv_Inwards);
                        break;

                    case GlobalRepository.GSTSetupTabPages.tp1Inv_Outwardsupply:
                        optionValue = Convert.ToInt32(GlobalRepository.GSTSetupTabPages.tp1Inv_Outwardsupply);
                        break;

                    case GlobalRepository.GSTSetupTabPages.tpInwardReverseCharge:
                        optionValue = Convert.ToInt32(GlobalRepository.GSTSetupTabPages.tpInwardReverseCharge);
                        break;

                    case GlobalRepository.GSTSetupTabPages.tpOutwardReverseCharge:
                        optionValue = Convert.ToInt32(GlobalRepository.GSTSetupTabPages.tpOutwardReverseCharge);
                        break;

                    case GlobalRepository.GSTSetupTabPages.tpInwardImport:
                        optionValue = Convert.ToInt32(GlobalRepository.GSTSetupTabPages.tpInwardImport);
                        break;

                    case GlobalRepository.GSTSetupTabPages.tpOutwardExport:
                        optionValue = Convert.ToInt32(GlobalRepository.GSTSetupTabPages.tpOutwardExport);
                        break;

                    case GlobalRepository.GSTSetupTabPages.tpInwardImportService:
                        optionValue = Convert.ToInt32(GlobalRepository.GSTSetupTabPages.tpInwardImportService);
                        break;

                    case GlobalRepository.GSTSetupTabPages.tpInwardDeemedExport:
                        optionValue = Convert.ToInt32(GlobalRepository.GSTSetupTabPages.tpInwardDeemedExport);
                        break;

                    case GlobalRepository.GSTSetupTabPages.tpOutwardDeemedExport:
                        optionValue = Convert.ToInt32(GlobalRepository.GSTSetupTabPages.tpOutwardDeemedExport);
                        break;

                    case GlobalRepository.GSTSetupTabPages.tpOutwardSez_With_Payment:
                        optionValue = Convert.ToInt32(GlobalRepository.GSTSetupTabPages.tpOutwardSez_With_Payment);
                        break;

                    case GlobalRepository.GSTSetupTabPages.tpOutwardSez_Without_Payment:
                        optionValue = Convert.ToInt32(GlobalRepository.GSTSetupTabPages.tpOutwardSez_Without_Payment);
                        break;

                    case GlobalRepository.GSTSetupTabPages.tpOutwardExportWithPayment:
                        optionValue = Convert.ToInt32(GlobalRepository.GSTSetupTabPages.tpOutwardExportWithPayment);
                        break;

                    case GlobalRepository.GSTSetupTabPages.tpOutwardExportWithoutPayment:
                        optionValue = Convert.ToInt32(GlobalRepository.GSTSetupTabPages.tpOutwardExportWithoutPayment);
                        break;

                    case GlobalRepository.GSTSetupTabPages.tpInwardSezWithPayment:
                        optionValue = Convert.ToInt32(GlobalRepository.GSTSetupTabPages.tpInwardSezWithPayment);
                        break;

                    case GlobalRepository.GSTSetupTabPages.tpInwardSezWithoutPayment:
                        optionValue = Convert.ToInt32(GlobalRepository.GSTSetupTabPages.tpInwardSezWithoutPayment);
                        break;

                    case GlobalRepository.GSTSetupTabPages.tpInwardExportWithPayment:
                        optionValue = Convert.ToInt32(GlobalRepository.GSTSetupTabPages.tpInwardExportWithPayment);
                        break;

                    case GlobalRepository.GSTSetupTabPages.tpInwardExportWithoutPayment:
                        optionValue = Convert.ToInt32(GlobalRepository.GSTSetupTabPages.tpInwardExportWithoutPayment);
                        break;

                    case GlobalRepository.GSTSetupTabPages.tpDocumentIssued:
                        optionValue = Convert.ToInt32(GlobalRepository.GSTSetupTabPages.tpDocumentIssued);
                        break;
                }

                return optionValue;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Brings dtGSTSetupDetails in line with one tree node's check state. The tab page gives
        /// the GSTSetupOption key, and the form group gives the SetupOption key. A checked node
        /// adds a row, or revives a matching row flagged "Delete". An unchecked node flags matching
        /// rows "Delete". Both paths also parse a number from the last bracket pair in the node
        /// text. A checked node is then handed on to CheckNode with the same tab and group.
        /// </summary>
        private void CheckNodeTax(TreeNode child, GlobalRepository.GSTSetupTabPages gstSetupTabPage, GlobalRepository.GSTSetupAppllicableForms gstSetupApplicableForms)
        {
            try
            {
                decimal formId = 0;
                decimal categoryMasterId = 0;
                int gstSetupOption = 0;
                decimal taxMasterId = 0;
                // Tab pages outside CheckTabPagOption's switch give 0 here, so their rows share a
                // GSTSetupOption of 0.
                gstSetupOption = CheckTabPagOption(gstSetupTabPage);

                int setupOption = 0;
                setupOption = Convert.ToInt32(gstSetupApplicableForms);

                // For the export, SEZ, ITC-eligibility and documents-issued tabs, the node's Tag
                // supplies the tax master id, and the form and category ids stay 0. For every
                // other tab all three ids stay 0, so matching below relies on GSTSetupOption
                // alone.
                if (gstSetupTabPage.ToString() == GlobalRepository.GSTSetupTabPages.tpInwardDeemedExport.ToString() || gstSetupTabPage.ToString() == GlobalRepository.GSTSetupTabPages.tpOutwardDeemedExport.ToString() ||
                   gstSetupTabPage.ToString() == GlobalRepository.GSTSetupTabPages.tpOutwardSez_With_Payment.ToString() || gstSetupTabPage.ToString() == GlobalRepository.GSTSetupTabPages.tpOutwardSez_Without_Payment.ToString() ||
                   gstSetupTabPage.ToString() == GlobalRepository.GSTSetupTabPages.tpOutwardExportWithPayment.ToString() || gstSetupTabPage.ToString() == GlobalRepository.GSTSetupTabPages.tpOutwardExportWithoutPayment.ToString() ||
                   gstSetupTabPage.ToString() == GlobalRepository.GSTSetupTabPages.tpInwardSezWithPayment.ToString() || gstSetupTabPage.ToString() == GlobalRepository.GSTSetupTabPages.tpInwardSezWithoutPayment.ToString() ||
                   gstSetupTabPage.ToString() == GlobalRepository.GSTSetupTabPages.tpInwardExportWithPayment.ToString() || gstSetupTabPage.ToString() == GlobalRepository.GSTSetupTabPages.tpInwardExportWithoutPayment.ToString()
                   || gstSetupTabPage.ToString() == GlobalRepository.GSTSetupTabPages.tp2Inv_Itc_Elig.ToString() || gstSetupTabPage.ToString() == GlobalRepository.GSTSetupTabPages.tpDocumentIssued.ToString())
                {
                    // Convert.ToDecimal returns 0 for a null Tag and throws FormatException for a
                    // non-numeric string Tag. For example, a Tag of 7 on an SEZ tab gives the key
                    // (FormId 0, CategoryMasterId 0, TaxMasterId 7).
                    taxMasterId = Convert.ToDecimal(child.Tag);
                    formId = 0;
                    categoryMasterId = 0;
                }

                if (child.Checked)
                {
                    // This test uses the CMTreeView's own check state, which can still be
                    // Unchecked while the node's Checked property is true. That case is handled by
                    // the block after this one.
                    if (((CMTreeView)child.TreeView).GetChecked(child) != CMTreeView.CheckState.Unchecked)
                    {
                        if (dtGSTSetupDetails.Rows.Count > 0)
                        {
                            // The match leaves SetupOption out, so a row with the same four keys
                            // under a different form group counts as existing, and no new row is
                            // added.
                            var checkExist = dtGSTSetupDetails.AsEnumerable().Where(o => Convert.ToDecimal(o.Field<decimal>("FormId")) == formId && Convert.ToDecimal(o.Field<Object>("CategoryMasterId")) == categoryMasterId &&
                                     Convert.ToInt16(o.Field<Object>("GSTSetupOption")) == gstSetupOption && Convert.ToDecimal(o.Field<Object>("TaxMasterId")) == taxMasterId);

                            if (checkExist == null || checkExist.Count() == 0)
                            {
                                AddRow(formId, categoryMasterId, gstSetupOption, taxMasterId, setupOption, 0, false);
                            }
                            else
                            {
                                // Only rows already flagged "Delete" are revived. A new row, with
                                // a details id of 0, goes back to "Save"; a stored row goes back
                                // to "0", meaning kept as is.
                                foreach (DataRow _dr in checkExist.Where(o => o["SaveFlag"].ToString() == "Delete").ToList())
                                {
                                    _dr["SaveFlag"] = Convert.ToDecimal(_dr["GSTSetupDetailsId"]) == decimal.Zero ? "Save" : "0";
                                }
                            }
                        }
                        else
                        {
                            AddRow(formId, categoryMasterId, gstSetupOption, taxMasterId, setupOption, 0, false);
                        }
                    }

                    if (((CMTreeView)child.TreeView).GetChecked(child) == CMTreeView.CheckState.Unchecked)
                    {
                        // Takes the text from the last '[' to the end and strips the brackets. For
                        // example, "IGST 18% [12]" gives 12. Text with no '[' makes Substring
                        // throw, and a non-numeric bracket makes Convert.ToDecimal throw.
                        formId = Convert.ToDecimal(child.Text.ToString().Substring(child.Text.LastIndexOf('['), child.Text.Length - child.Text.LastIndexOf('[')).Replace("]", "").Trim().Replace("[", "").Trim());
                        // This targets stored rows (GSTSetupId above 0) that carry no form or
                        // applicable-form id, and matches the parsed number against TaxMasterId.
                        DataRow[] _selectedRows = dtGSTSetupDetails.Select("TaxMasterId = " + formId.ToString() + " AND GSTSetupApplicableFormsId = 0 " +
                                                  " AND GSTSetupId > 0 AND FormId = 0");

                        if (_selectedRows.Length > 0)
                        {
                            foreach (DataRow _dr in _selectedRows)
                            {
                                _dr["SaveFlag"] = "Delete";
                            }

                            // AcceptChanges marks every row in the table Unchanged. After it,
                            // RowState no longer shows which rows were added or edited; only
                            // SaveFlag does.
                            dtGSTSetupDetails.AcceptChanges();
                        }
                    }

                    CheckNode(child, gstSetupTabPage, gstSetupApplicableForms);
                }
                else
                {
                    // The unchecked path looks at stored rows first: both ids must be above 0 and
                    // the four keys must match. Only the first such row is flagged.
                    var checkExist = dtGSTSetupDetails.AsEnumerable().Where(o => Convert.ToDecimal(o.Field<Object>("FormId")) == formId && Convert.ToDecimal(o.Field<Object>("CategoryMasterId")) == categoryMasterId &&
                                                     Convert.ToInt16(o.Field<Object>("GSTSetupOption")) == gstSetupOption && Convert.ToDecimal(o.Field<Object>("TaxMasterId")) == taxMasterId &&
                                                     Convert.ToDecimal(o.Field<Object>("GSTSetupDetailsId")) > 0 && Convert.ToDecimal(o.Field<Object>("GSTSetupId")) > 0);

                    if (checkExist != null && checkExist.Count() > 0)
                    {
                        checkExist.First()["SaveFlag"] = "Delete";
                    }

                    // It then looks at unsaved rows (both ids 0) that also match SetupOption.
                    // Again only the first is flagged, so a duplicate unsaved row keeps "Save".
                    var checkExistSave = dtGSTSetupDetails.AsEnumerable().Where(o => Convert.ToDecimal(o.Field<Object>("FormId")) == formId && Convert.ToDecimal(o.Field<Object>("CategoryMasterId")) == categoryMasterId &&
                                                                Convert.ToInt16(o.Field<Object>("GSTSetupOption")) == gstSetupOption && Convert.ToDecimal(o.Field<Object>("TaxMasterId")) == taxMasterId &&
                                                                Convert.ToInt16(o.Field<Object>("SetupOption")) == setupOption && Convert.ToDecimal(o.Field<Object>("GSTSetupDetailsId")) == decimal.Zero && Convert.ToDecimal(o.Field<Object>("GSTSetupId")) == decimal.Zero);

                    if (checkExistSave != null && checkExistSave.Count() > 0)
                    {
                        checkExistSave.First()["SaveFlag"] = "Delete";
                    }

                    // Same bracket parse as for checked nodes; the number is a form id on the
                    // Documents Issued tree, matched against FormId, and a tax master id on the
                    // tax trees, matched against TaxMasterId.
                    formId = Convert.ToDecimal(child.Text.ToString().Substring(child.Text.LastIndexOf('['), child.Text.Length - child.Text.LastIndexOf('[')).Replace("]", "").Trim().Replace("[", "").Trim());
                    // Unlike the checked path, this match requires GSTSetupApplicableFormsId above
                    // 0 and checks both option columns. The filter is built by concatenating the
                    // numbers' string forms into the expression.
                    DataRow[] _selectedRows = dtGSTSetupDetails.Select((gstSetupOption == (int)GlobalRepository.GSTSetupTabPages.tpDocumentIssued ? "FormId = " : "TaxMasterId = ") + formId.ToString() + " AND SetupOption = " + setupOption.ToString() + " AND GSTSetupOption = " + gstSetupOption.ToString() +
                                                                     " AND GSTSetupApplicableFormsId > 0  AND GSTSetupId > 0");

                    if (_selectedRows.Length > 0)
                    {
                        foreach (DataRow _dr in _selectedRows)
                        {
                            _dr["SaveFlag"] = "Delete";
                        }

                        // As in the checked path, this commits every pending row state in the
                        // table, not only the rows flagged here.
                        dtGSTSetupDetails.AcceptChanges();
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
