/*
 * Validates the GST setup form before it is accepted, returning true only when every check passes
 * and false at the first one that fails. The four inward tax column combos must each have text.
 * After them come a check that the column choices differ, an invoice-number size from 0 to 16, a
 * ticked invoice-number query box and a query check. The rows of dtGSTSetupDetails are then
 * grouped to find a category repeated for one form within one setup option, or a TaxMasterId used
 * by more than one live row. The first duplicate found is named in a message, using a caption read
 * from the open form mdipVellaNo and names fetched through BLLCategoryMaster and BLLTaxMaster. Any
 * exception on the way is logged and turns into false.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using VellaNo.Global;
using VellaNo.Presentation.Windows.Controls;
using VellaNo.Presentation.Windows.Resources;

namespace VellaNo.Presentation.Windows.GSTIndia
{
    /// <summary>This class defines Windows Form 'winfGSTSetup'</summary>
    public sealed partial class winfGSTSetup : tmpltBase
    {

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, so the user sees one problem
        /// per attempt, and each later check may assume the earlier ones passed. A false result
        /// comes from one of four places: an error set on a control with focus moved to it, a
        /// message box, a false from CheckQueryBasedOnSetting with no message raised here, or the
        /// catch block after logging.
        /// </summary>
        protected override bool CommonValidations()
        {
            // Everything below sits in one try, so a bad number in the field size box, a failed
            // caption lookup or a failed conversion of a table cell ends as a logged error and
            // false rather than an unhandled exception on the form.
            try
            {
                // Only an exactly empty Text fails, so a combo holding spaces passes. The same
                // pattern repeats for CGST, SGST and CESS, so when several are empty only the
                // first in this order gets the error and focus.
                if (cboInwardIGST.Text == string.Empty)
                {
                    // The compulsory-field resource text carries a <P1> placeholder, which is
                    // replaced with the column label shown to the user.
                    cboInwardIGST.SetError(ResourceAccessor.GetString("UserCompulsoryField").Replace("<P1>", "IGST Column No."));
                    cboInwardIGST.Focus();
                    return false;

                }

                if (cboInwardCGST.Text == string.Empty)
                {
                    cboInwardCGST.SetError(ResourceAccessor.GetString("UserCompulsoryField").Replace("<P1>", "CGST Column No."));
                    cboInwardCGST.Focus();
                    return false;

                }

                if (cboInwardSGST.Text == string.Empty)
                {
                    cboInwardSGST.SetError(ResourceAccessor.GetString("UserCompulsoryField").Replace("<P1>", "SGST Column No."));
                    cboInwardSGST.Focus();
                    return false;

                }

                if (cboInwardCESS.Text == string.Empty)
                {
                    cboInwardCESS.SetError(ResourceAccessor.GetString("UserCompulsoryField").Replace("<P1>", "CESS Column No."));
                    cboInwardCESS.Focus();
                    return false;

                }

                // Runs only after all four combos have text, so the comparison of column choices
                // never sees an empty one. A false result is reported in a message box rather than
                // on one control, because no single combo is marked.
                if (!CheckIfColumnIndexesNotSame())
                {
                    // Replace looks for the exact text "in <P1>"; if the resource string words it
                    // any other way, the message is shown unchanged.
                    ShowMessage(ResourceAccessor.GetString("DuplicateEntryValidation").Replace("in <P1>", " for IGST or CGST or SGST or CESS Columns"), MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, false);
                    return false;

                }

                // The text is parsed with Convert.ToInt32, so an empty or non-numeric entry throws
                // a FormatException, and a number too large for an int throws an
                // OverflowException; both land in the catch block. The allowed range is 0 to 16
                // inclusive: "16" passes, while "17" and "-1" fail.
                if (Convert.ToInt32(txtInvoiceNoFieldSize.Text) < 0 || Convert.ToInt32(txtInvoiceNoFieldSize.Text) > 16)
                {
                    ShowMessage(ResourceAccessor.GetString("GSTInvoiceNoFieldSize"), MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, false);
                    return false;

                }

                // Validation fails unless the invoice-number query box is ticked. The message
                // names the option through the <P1> placeholder.
                if (!chkQueryforInvoiceNo.Checked)
                {
                    ShowMessage(ResourceAccessor.GetString("ValidateSelection").Replace("<P1>", "Query for Invoice No."), MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, false);
                    return false;
                }

                // No message is raised here on failure, so any explanation to the user has to come
                // from CheckQueryBasedOnSetting itself.
                if (!CheckQueryBasedOnSetting())
                {
                    return false;
                }

                // Only rows for the OutwardSupply option that are flagged "Save" and have
                // TaxMasterId 0 take part; rows with a non-zero TaxMasterId fall to the
                // transaction-type check below. The rows are grouped on FormId plus
                // CategoryMasterID, and a group of two or more is a duplicate. Example: two rows
                // with FormId 5 and CategoryMasterID 12 form one group of count 2 and are flagged,
                // while FormId 5 with categories 12 and 13 is not. Field<object> gives null for a
                // database null, which Convert.ToDecimal reads as 0.
                var duplicateCategoriesOfOutWardSuppy = dtGSTSetupDetails.AsEnumerable().Where(o => Convert.ToDecimal(o.Field<object>("SetupOption")) == (short)GlobalRepository.GSTSetupAppllicableForms.OutwardSupply
                 && Convert.ToString(o.Field<object>("SaveFlag")) == "Save" && Convert.ToDecimal(o.Field<object>("TaxMasterId")) == 0)
                             .GroupBy(i =>
                               new { FormId = Convert.ToDecimal(i.Field<object>("FormId")), CategoryMasterID = Convert.ToDecimal(i.Field<object>("CategoryMasterID")) })
                             .Where(tt => tt.Count() > 1)
                             .Select(tt => new { FormId = Convert.ToDecimal(tt.First().Field<object>("FormId")), CategoryMasterID = Convert.ToDecimal(tt.First().Field<object>("CategoryMasterID")) });

                // The query is deferred, so Count runs it here and each First below runs it again
                // over the same table.
                if (duplicateCategoriesOfOutWardSuppy != null && duplicateCategoriesOfOutWardSuppy.Count() > 0)
                {
                    // Only the first duplicate group is reported; any others show up on later
                    // attempts once this one is resolved.
                    decimal pmdetCategoryMasterID = Convert.ToDecimal(duplicateCategoriesOfOutWardSuppy.First().CategoryMasterID);

                    var pmdetFormID = Convert.ToDecimal(duplicateCategoriesOfOutWardSuppy.First().FormId);

                    // Starts empty so that the message can still be built when no caption is
                    // assigned.
                    string rvoucherFormName = string.Empty;

                    // The form caption comes from a DataTable held in the pvdtSetUp field of the
                    // open form named mdipVellaNo, which is read through reflection. If that form
                    // is not open, or the field is renamed, this throws, and the catch block makes
                    // the whole validation return false. FormId is read as Int16 here but compared
                    // as a decimal, so both sides compare by value. First() throws when no row
                    // matches the FormId, and that also ends in the catch block rather than in the
                    // null check below.
                    var pmdetFormUIData = (((DataTable)(Application.OpenForms["mdipVellaNo"].GetType()
                                .GetField("pvdtSetUp").GetValue(Application.OpenForms["mdipVellaNo"])))
                                .AsEnumerable().Where(o => Convert.ToDecimal(o.Field<Int16>("FormId")) == pmdetFormID)).First();

                    if (pmdetFormUIData != null)
                    {
                        // ToString turns a database null caption into an empty string, which
                        // leaves the form name blank in the message.
                        rvoucherFormName = (string)pmdetFormUIData["MenuCaption"].ToString();
                    }

                    string pmdetCategoryMaster = string.Empty;

                    // If no category comes back for the id, the name stays empty and the message
                    // is still shown, just without a category name.
                    var pmdetCategoryMasterUIData = VellaNo.Business.Logic.BLLCategoryMaster.GetObject(pmdetCategoryMasterID);

                    if (pmdetCategoryMasterUIData != null)
                    {
                        pmdetCategoryMaster = pmdetCategoryMasterUIData.CategoryName;
                    }
                    
                    // Example: category name Steel and caption Sales Invoice give "...duplicate
                    // Category :- Steel For Form Sales Invoice".
                    ShowMessage("Outward Supply, Reverse Charges, Outward Export Section have duplicate Category :- " +
                    pmdetCategoryMaster + " For Form " + rvoucherFormName, MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, false);

                    // Returning here skips every later check, so duplicates in later sections are
                    // only reported after this one is cleared.
                    return false;
                }

                /// Credit Nnote validation
                var duplicateCategoriesOfCredirD = dtGSTSetupDetails.AsEnumerable().Where(o => Convert.ToDecimal(o.Field<object>("SetupOption")) == (short)GlobalRepository.GSTSetupAppllicableForms.CreditNote
                && Convert.ToString(o.Field<object>("SaveFlag")) == "Save" && Convert.ToDecimal(o.Field<object>("TaxMasterId")) == 0)
                          .GroupBy(i =>
                            new { FormId = Convert.ToDecimal(i.Field<object>("FormId")), CategoryMasterID = Convert.ToDecimal(i.Field<object>("CategoryMasterID")) })
                          .Where(tt => tt.Count() > 1)
                          .Select(tt => new { FormId = Convert.ToDecimal(tt.First().Field<object>("FormId")), CategoryMasterID = Convert.ToDecimal(tt.First().Field<object>("CategoryMasterID")) });

                // Uses the same grouping as the outward-supply check, applied to CreditNote rows
                // flagged "Save" with TaxMasterId 0. A category may repeat across setup options,
                // but not twice for one form within this option.
                if (duplicateCategoriesOfCredirD != null && duplicateCategoriesOfCredirD.Count() > 0)
                {
                    decimal pmdetCategoryMasterID = Convert.ToDecimal(duplicateCategoriesOfCredirD.First().CategoryMasterID);

                    var pmdetFormID = Convert.ToDecimal(duplicateCategoriesOfCredirD.First().FormId);

                    string rvoucherFormName = string.Empty;

                    // Same caption lookup as in the outward-supply branch, with the same ways of
                    // ending in the catch block.
                    var pmdetFormUIData = (((DataTable)(Application.OpenForms["mdipVellaNo"].GetType()
                                .GetField("pvdtSetUp").GetValue(Application.OpenForms["mdipVellaNo"])))
                                .AsEnumerable().Where(o => Convert.ToDecimal(o.Field<Int16>("FormId")) == pmdetFormID)).First();

                    if (pmdetFormUIData != null)
                    {
                        rvoucherFormName = (string)pmdetFormUIData["MenuCaption"].ToString();
                    }

                    string pmdetCategoryMaster = string.Empty;

                    var pmdetCategoryMasterUIData = VellaNo.Business.Logic.BLLCategoryMaster.GetObject(pmdetCategoryMasterID);

                    if (pmdetCategoryMasterUIData != null)
                    {
                        pmdetCategoryMaster = pmdetCategoryMasterUIData.CategoryName;
                    }

                    ShowMessage("Credit Note, Debit Note, Revised Invoice Section have duplicate Category :- " +
                    pmdetCategoryMaster + " For Form " + rvoucherFormName, MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, false);

                    return false;
                }

                // Unlike the category checks, this covers every setup option and keeps any row
                // whose flag is not "Delete", so rows in other states still count. A TaxMasterId
                // may appear on only one such row in the whole table. Example: a row with
                // TaxMasterId 7 flagged "Save" and a second row with TaxMasterId 7 under any flag
                // but "Delete" form a group of 2 and fail, while a second row flagged "Delete"
                // does not.
                var duplicateTransTypes = dtGSTSetupDetails.AsEnumerable().Where(o => (Convert.ToDecimal(o.Field<object>("TaxMasterId")) != 0 && Convert.ToString(o.Field<object>("SaveFlag")) != "Delete"))
                    .GroupBy(i => new { TaxMasterId = Convert.ToDecimal(i.Field<object>("TaxMasterId")) })
                    .Where(tt => tt.Count() > 1)
                    .Select(tt => new { TaxMasterId = Convert.ToDecimal(tt.First().Field<object>("TaxMasterId")) });

                if (duplicateTransTypes != null && duplicateTransTypes.Count() > 0)
                {
                    // Only the first repeated TaxMasterId is named, even if several are repeated.
                    decimal pmdetTaxMasterId = Convert.ToDecimal(duplicateTransTypes.First().TaxMasterId);

                    string pmdetCategoryMaster = string.Empty;

                    // The tax master lookup takes a second argument, passed as null here. When
                    // nothing comes back, the message shows an empty transaction name.
                    var pmdetCategoryMasterUIData = VellaNo.Business.Logic.BLLTaxMaster.GetObject(pmdetTaxMasterId, null);

                    if (pmdetCategoryMasterUIData != null)
                    {
                        pmdetCategoryMaster = pmdetCategoryMasterUIData.TransactionName;
                    }

                    ShowMessage("Transaction Type " + pmdetCategoryMaster + " is duplicate under section Deemed Export, SEZ Export With Payment, SEZ Export Without Payment, Export With Payment, Export Without Payment", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, false);

                    return false;
                }

                /// PV RV RFD validation
                var duplicateCategoriesOfPVRVRFD = dtGSTSetupDetails.AsEnumerable().Where(o => Convert.ToDecimal(o.Field<object>("SetupOption")) == (short)GlobalRepository.GSTSetupAppllicableForms.PaymentVoucher
                        && Convert.ToString(o.Field<object>("SaveFlag")) == "Save" && Convert.ToDecimal(o.Field<object>("TaxMasterId")) == 0)
                                   .GroupBy(i =>
                                     new { FormId = Convert.ToDecimal(i.Field<object>("FormId")), CategoryMasterID = Convert.ToDecimal(i.Field<object>("CategoryMasterID")) })
                                   .Where(tt => tt.Count() > 1)
                                   .Select(tt => new { FormId = Convert.ToDecimal(tt.First().Field<object>("FormId")), CategoryMasterID = Convert.ToDecimal(tt.First().Field<object>("CategoryMasterID")) });

                // Restricted to the PaymentVoucher option and grouped on FormId and
                // CategoryMasterID, as in the other category checks.
                if (duplicateCategoriesOfPVRVRFD != null && duplicateCategoriesOfPVRVRFD.Count() > 0)
                {
                    decimal pmdetCategoryMasterID = Convert.ToDecimal(duplicateCategoriesOfPVRVRFD.First().CategoryMasterID);

                    var pmdetFormID = Convert.ToDecimal(duplicateCategoriesOfPVRVRFD.First().FormId);

                    string rvoucherFormName = string.Empty;

                    var pmdetFormUIData = (((DataTable)(Application.OpenForms["mdipVellaNo"].GetType()
                                .GetField("pvdtSetUp").GetValue(Application.OpenForms["mdipVellaNo"])))
                                .AsEnumerable().Where(o => Convert.ToDecimal(o.Field<Int16>("FormId")) == pmdetFormID)).First();

                    if (pmdetFormUIData != null)
                    {
                        rvoucherFormName = (string)pmdetFormUIData["MenuCaption"].ToString();
                    }

                    string pmdetCategoryMaster = string.Empty;

                    var pmdetCategoryMasterUIData = VellaNo.Business.Logic.BLLCategoryMaster.GetObject(pmdetCategoryMasterID);

                    if (pmdetCategoryMasterUIData != null)
                    {
                        pmdetCategoryMaster = pmdetCategoryMasterUIData.CategoryName;
                    }

                    ShowMessage("Payment Voucher, Receipt Voucher, Refund Voucher Section have duplicate Category :- " +
                    pmdetCategoryMaster + " For Form " + rvoucherFormName, MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, false);

                    return false;
                }

                var duplicateCategoriesOfJobworkAndOthers = dtGSTSetupDetails.AsEnumerable().Where(o => Convert.ToDecimal(o.Field<object>("SetupOption")) == (short)GlobalRepository.GSTSetupAppllicableForms.JobWork
                && Convert.ToString(o.Field<object>("SaveFlag")) == "Save" && Convert.ToDecimal(o.Field<object>("TaxMasterId")) == 0)
                          .GroupBy(i =>
                            new { FormId = Convert.ToDecimal(i.Field<object>("FormId")), CategoryMasterID = Convert.ToDecimal(i.Field<object>("CategoryMasterID")) })
                          .Where(tt => tt.Count() > 1)
                          .Select(tt => new { FormId = Convert.ToDecimal(tt.First().Field<object>("FormId")), CategoryMasterID = Convert.ToDecimal(tt.First().Field<object>("CategoryMasterID")) });

                // Follows the same reporting steps as the other category branches: first group
                // only, caption by FormId, category name by id, then a message and false.
                if (duplicateCategoriesOfJobworkAndOthers != null && duplicateCategoriesOfJobworkAndOthers.Count() > 0)
                {
                    decimal pmdetCategoryMasterID = Convert.ToDecimal(duplicateCategoriesOfJobworkAndOthers.First().CategoryMasterID);

                    var pmdetFormID = Convert.ToDecimal(duplicateCategoriesOfJobworkAndOthers.First().FormId);

                    string rvoucherFormName = string.Empty;

                    var pmdetFormUIData = (((DataTable)(Application.OpenForms["mdipVellaNo"].GetType()
                                .GetField("pvdtSetUp").GetValue(Application.OpenForms["mdipVellaNo"])))
                                .AsEnumerable().Where(o => Convert.ToDecimal(o.Field<Int16>("FormId")) == pmdetFormID)).First();

                    if (pmdetFormUIData != null)
                    {
                        rvoucherFormName = (string)pmdetFormUIData["MenuCaption"].ToString();
                    }

                    string pmdetCategoryMaster = string.Empty;

                    var pmdetCategoryMasterUIData = VellaNo.Business.Logic.BLLCategoryMaster.GetObject(pmdetCategoryMasterID);

                    if (pmdetCategoryMasterUIData != null)
                    {
                        pmdetCategoryMaster = pmdetCategoryMasterUIData.CategoryName;
                    }

                    ShowMessage("JobWork, Supply On Approval, Liquid Gas, Other Section have duplicate Category :- " +
                    pmdetCategoryMaster + " For Form " + rvoucherFormName, MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, false);

                    return false;
                }

                ///InwardSupply ReverseCharges InwardExport
                var duplicateCategoriesOfInwardSupply = dtGSTSetupDetails.AsEnumerable().Where(o => Convert.ToDecimal(o.Field<object>("SetupOption")) == (short)GlobalRepository.GSTSetupAppllicableForms.InwardSupply
                && Convert.ToString(o.Field<object>("SaveFlag")) == "Save" && Convert.ToDecimal(o.Field<object>("TaxMasterId")) == 0)
                          .GroupBy(i =>
                            new { FormId = Convert.ToDecimal(i.Field<object>("FormId")), CategoryMasterID = Convert.ToDecimal(i.Field<object>("CategoryMasterID")) })
                          .Where(tt => tt.Count() > 1)
                          .Select(tt => new { FormId = Convert.ToDecimal(tt.First().Field<object>("FormId")), CategoryMasterID = Convert.ToDecimal(tt.First().Field<object>("CategoryMasterID")) });

                // InwardSupply rows are grouped like the outward ones. An outward row and an
                // inward row with the same form and category do not clash, because the SetupOption
                // filter keeps them apart.
                if (duplicateCategoriesOfInwardSupply != null && duplicateCategoriesOfInwardSupply.Count() > 0)
                {
                    decimal pmdetCategoryMasterID = Convert.ToDecimal(duplicateCategoriesOfInwardSupply.First().CategoryMasterID);

                    var pmdetFormID = Convert.ToDecimal(duplicateCategoriesOfInwardSupply.First().FormId);

                    string rvoucherFormName = string.Empty;

                    var pmdetFormUIData = (((DataTable)(Application.OpenForms["mdipVellaNo"].GetType()
                                .GetField("pvdtSetUp").GetValue(Application.OpenForms["mdipVellaNo"])))
                                .AsEnumerable().Where(o => Convert.ToDecimal(o.Field<Int16>("FormId")) == pmdetFormID)).First();

                    if (pmdetFormUIData != null)
                    {
                        rvoucherFormName = (string)pmdetFormUIData["MenuCaption"].ToString();
                    }

                    string pmdetCategoryMaster = string.Empty;

                    var pmdetCategoryMasterUIData = VellaNo.Business.Logic.BLLCategoryMaster.GetObject(pmdetCategoryMasterID);

                    if (pmdetCategoryMasterUIData != null)
                    {
                        pmdetCategoryMaster = pmdetCategoryMasterUIData.CategoryName;
                    }

                    ShowMessage("Inward Supply, Reverse Charges, Inward Export Section have duplicate Category :- " +
                    pmdetCategoryMaster + " For Form " + rvoucherFormName, MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, false);

                    return false;
                }


                ///CreditDebitRevisedInvoice
                var duplicateCategoriesOfCredirDebit = dtGSTSetupDetails.AsEnumerable().Where(o => Convert.ToDecimal(o.Field<object>("SetupOption")) == (short)GlobalRepository.GSTSetupAppllicableForms.InwardCreditNote
                  && Convert.ToString(o.Field<object>("SaveFlag")) == "Save" && Convert.ToDecimal(o.Field<object>("TaxMasterId")) == 0)
                            .GroupBy(i =>
                              new { FormId = Convert.ToDecimal(i.Field<object>("FormId")), CategoryMasterID = Convert.ToDecimal(i.Field<object>("CategoryMasterID")) })
                            .Where(tt => tt.Count() > 1)
                            .Select(tt => new { FormId = Convert.ToDecimal(tt.First().Field<object>("FormId")), CategoryMasterID = Convert.ToDecimal(tt.First().Field<object>("CategoryMasterID")) });

                // Covers the InwardCreditNote option but reports with the same message text as the
                // CreditNote check, so the wording alone does not say which of the two options
                // held the duplicate.
                if (duplicateCategoriesOfCredirDebit != null && duplicateCategoriesOfCredirDebit.Count() > 0)
                {
                    decimal pmdetCategoryMasterID = Convert.ToDecimal(duplicateCategoriesOfCredirDebit.First().CategoryMasterID);

                    var pmdetFormID = Convert.ToDecimal(duplicateCategoriesOfCredirDebit.First().FormId);

                    string rvoucherFormName = string.Empty;

                    var pmdetFormUIData = (((DataTable)(Application.OpenForms["mdipVellaNo"].GetType()
                                .GetField("pvdtSetUp").GetValue(Application.OpenForms["mdipVellaNo"])))
                                .AsEnumerable().Where(o => Convert.ToDecimal(o.Field<Int16>("FormId")) == pmdetFormID)).First();

                    if (pmdetFormUIData != null)
                    {
                        rvoucherFormName = (string)pmdetFormUIData["MenuCaption"].ToString();
                    }

                    string pmdetCategoryMaster = string.Empty;

                    var pmdetCategoryMasterUIData = VellaNo.Business.Logic.BLLCategoryMaster.GetObject(pmdetCategoryMasterID);

                    if (pmdetCategoryMasterUIData != null)
                    {
                        pmdetCategoryMaster = pmdetCategoryMasterUIData.CategoryName;
                    }

                    ShowMessage("Credit Note, Debit Note, Revised Invoice Section have duplicate Category :- " +
                    pmdetCategoryMaster + " For Form " + rvoucherFormName, MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, false);

                    return false;
                }

                ///transaction types
                var duplicateTransactionTypes = dtGSTSetupDetails.AsEnumerable().Where(o => (Convert.ToDecimal(o.Field<object>("TaxMasterId")) != 0 && Convert.ToString(o.Field<object>("SaveFlag")) != "Delete"))
                            .GroupBy(i => new { TaxMasterId = Convert.ToDecimal(i.Field<object>("TaxMasterId")) })
                            .Where(tt => tt.Count() > 1)
                            .Select(tt => new { TaxMasterId = Convert.ToDecimal(tt.First().Field<object>("TaxMasterId")) });

                // Filters and groups exactly as the earlier transaction-type check, keyed on
                // TaxMasterId across all setup options.
                if (duplicateTransactionTypes != null && duplicateTransactionTypes.Count() > 0)
                {
                    decimal pmdetTaxMasterId = Convert.ToDecimal(duplicateTransactionTypes.First().TaxMasterId);

                    string pmdetCategoryMaster = string.Empty;

                    var pmdetCategoryMasterUIData = VellaNo.Business.Logic.BLLTaxMaster.GetObject(pmdetTaxMasterId, null);

                    if (pmdetCategoryMasterUIData != null)
                    {
                        pmdetCategoryMaster = pmdetCategoryMasterUIData.TransactionName;
                    }

                    ShowMessage("Transaction Type " + pmdetCategoryMaster + " is duplicate under section Deemed Export,SEZ Export With Payment,SEZ Export Without Payment,Export With Payment,Export Without Payment", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, false);

                    return false;
                }

                /// PV RV RFD validation
                var duplicateCategoriesOfPVRVRFD1 = dtGSTSetupDetails.AsEnumerable().Where(o => Convert.ToDecimal(o.Field<object>("SetupOption")) == (short)GlobalRepository.GSTSetupAppllicableForms.ReceiptVoucher
                        && Convert.ToString(o.Field<object>("SaveFlag")) == "Save" && Convert.ToDecimal(o.Field<object>("TaxMasterId")) == 0)
                                   .GroupBy(i =>
                                     new { FormId = Convert.ToDecimal(i.Field<object>("FormId")), CategoryMasterID = Convert.ToDecimal(i.Field<object>("CategoryMasterID")) })
                                   .Where(tt => tt.Count() > 1)
                                   .Select(tt => new { FormId = Convert.ToDecimal(tt.First().Field<object>("FormId")), CategoryMasterID = Convert.ToDecimal(tt.First().Field<object>("CategoryMasterID")) });

                // ReceiptVoucher rows get their own check, apart from PaymentVoucher, so the same
                // category may sit under both options. The message text is shared with the
                // PaymentVoucher check.
                if (duplicateCategoriesOfPVRVRFD1 != null && duplicateCategoriesOfPVRVRFD1.Count() > 0)
                {
                    decimal pmdetCategoryMasterID = Convert.ToDecimal(duplicateCategoriesOfPVRVRFD1.First().CategoryMasterID);

                    var pmdetFormID = Convert.ToDecimal(duplicateCategoriesOfPVRVRFD1.First().FormId);

                    string rvoucherFormName = string.Empty;

                    var pmdetFormUIData = (((DataTable)(Application.OpenForms["mdipVellaNo"].GetType()
                                .GetField("pvdtSetUp").GetValue(Application.OpenForms["mdipVellaNo"])))
                                .AsEnumerable().Where(o => Convert.ToDecimal(o.Field<Int16>("FormId")) == pmdetFormID)).First();

                    if (pmdetFormUIData != null)
                    {
                        rvoucherFormName = (string)pmdetFormUIData["MenuCaption"].ToString();
                    }

                    string pmdetCategoryMaster = string.Empty;

                    var pmdetCategoryMasterUIData = VellaNo.Business.Logic.BLLCategoryMaster.GetObject(pmdetCategoryMasterID);

                    if (pmdetCategoryMasterUIData != null)
                    {
                        pmdetCategoryMaster = pmdetCategoryMasterUIData.CategoryName;
                    }

                    ShowMessage("Payment Voucher, Receipt Voucher, Refund Voucher Section have duplicate Category :- " +
                    pmdetCategoryMaster + " For Form " + rvoucherFormName, MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, false);

                    return false;
                }

                // Reached only when no field check failed and no duplicate group was found in any
                // of the checked options.
                return true;

            }
            catch (Exception ex)
            {
                // The error is logged with the executing assembly's name and this form, and false
                // is returned so that a caller treats the setup as not valid.
                ErrorHandler.LogError(ex, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, true, this);
                return false;
            }
        }

    }
}
