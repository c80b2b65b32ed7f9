/*
 * Copies the GST setup form's controls into the form's shared oGSTSetup entity and saves it
 * through BLLGSTSetup.InsertOrUpdate, in three variants. Each variant first runs CommonValidations
 * and creates oGSTSetup if it is null. Each then fills the same tax-rate, flag, separator and
 * invoice-number-size fields from the controls. SaveData inserts in New mode and updates in Edit
 * mode; only SaveData copies txtQueryforInvoiceNo into ResultSetQuery. SaveDataFromGST1 and
 * SaveDataFromGST2 save only in Edit mode, and only when dtGSTSetupDetails has rows whose
 * GSTSetupOption is in that method's option set; those rows go to the update as a copied
 * DataTable. All three return false when validation fails, when no save branch runs, or when an
 * exception is caught and logged.
 */
using VellaNo.Business.Entitites;
using VellaNo.Business.Logic;
using VellaNo.Global;
using VellaNo.Presentation.Windows.Controls;
using System;
using System.Data;
using System.Linq;
using System.Reflection;



namespace VellaNo.Presentation.Windows.
GSTIndia
{
    public sealed partial class winfGSTSetup : tmpltBase
    {



        #region Private Method
        /// <summary>
        /// Save Data.
        /// </summary>
        /// <returns>True/False</returns>
        private bool SaveData()
        {
            // Any exception raised while reading controls, converting text or calling the business
            // layer is caught below, logged, and returned as false, so callers get only a boolean.
            try
            {
                // Starts false so that failed validation, or a form mode other than New or Edit,
                // returns false without saving anything.
                bool isSuccess = false;

                // CommonValidations gates the whole save; when it returns false, no control value
                // is copied and oGSTSetup is left as it was.
                if (CommonValidations())
                {
                    // Reuses the entity the form already holds so that an Edit updates the same
                    // object; a new GSTSetup is created only when none exists yet.
                    if (oGSTSetup == null)
                        oGSTSetup = new GSTSetup();

                    // Every rate combo follows one rule: empty text stores 0, otherwise the text
                    // is parsed as Int16, so "18" gives 18. Text such as "18.5" throws
                    // FormatException and values outside -32768..32767 throw OverflowException;
                    // the catch turns either into false, and fields already assigned keep their
                    // new values.
                    if (cboInwardIGST.Text != string.Empty)
                        oGSTSetup.InwardIGST = Convert.ToInt16(cboInwardIGST.Text);
                    else
                        oGSTSetup.InwardIGST = 0;

                    if (cboInwardCGST.Text != string.Empty)
                        oGSTSetup.InwardCGST = Convert.ToInt16(cboInwardCGST.Text);
                    else
                        oGSTSetup.InwardCGST = 0;

                    if (cboInwardSGST.Text != string.Empty)
                        oGSTSetup.InwardSGST = Convert.ToInt16(cboInwardSGST.Text);
                    else
                        oGSTSetup.InwardSGST = 0;

                    if (cboInwardCESS.Text != string.Empty)
                        oGSTSetup.InwardCESS = Convert.ToInt16(cboInwardCESS.Text);
                    else
                        oGSTSetup.InwardCESS = 0;

                    // The inward reversal rates use the same empty-means-zero rule as the plain
                    // inward rates above.
                    if (cboInwardReversalIGST.Text != string.Empty)
                        oGSTSetup.InwardReversalIGST = Convert.ToInt16(cboInwardReversalIGST.Text);
                    else
                        oGSTSetup.InwardReversalIGST = 0;

                    if (cboInwardReversalCGST.Text != string.Empty)
                        oGSTSetup.InwardReversalCGST = Convert.ToInt16(cboInwardReversalCGST.Text);
                    else
                        oGSTSetup.InwardReversalCGST = 0;

                    if (cboInwardReversalSGST.Text != string.Empty)
                        oGSTSetup.InwardReversalSGST = Convert.ToInt16(cboInwardReversalSGST.Text);
                    else
                        oGSTSetup.InwardReversalSGST = 0;

                    if (cboInwardReversalCESS.Text != string.Empty)
                        oGSTSetup.InwardReversalCESS = Convert.ToInt16(cboInwardReversalCESS.Text);
                    else
                        oGSTSetup.InwardReversalCESS = 0;


                    // The outward rates mirror the inward block field for field, with the same
                    // parsing and the same zero default.
                    if (cboOutwardIGST.Text != string.Empty)
                        oGSTSetup.OutwardIGST = Convert.ToInt16(cboOutwardIGST.Text);
                    else
                        oGSTSetup.OutwardIGST = 0;

                    if (cboOutwardCGST.Text != string.Empty)
                        oGSTSetup.OutwardCGST = Convert.ToInt16(cboOutwardCGST.Text);
                    else
                        oGSTSetup.OutwardCGST = 0;

                    if (cboOutwardSGST.Text != string.Empty)
                        oGSTSetup.OutwardSGST = Convert.ToInt16(cboOutwardSGST.Text);
                    else
                        oGSTSetup.OutwardSGST = 0;

                    if (cboOutwardCESS.Text != string.Empty)
                        oGSTSetup.OutwardCESS = Convert.ToInt16(cboOutwardCESS.Text);
                    else
                        oGSTSetup.OutwardCESS = 0;

                    if (cboOutwardReversalIGST.Text != string.Empty)
                        oGSTSetup.OutwardReversalIGST = Convert.ToInt16(cboOutwardReversalIGST.Text);
                    else
                        oGSTSetup.OutwardReversalIGST = 0;

                    if (cboOutwardReversalCGST.Text != string.Empty)
                        oGSTSetup.OutwardReversalCGST = Convert.ToInt16(cboOutwardReversalCGST.Text);
                    else
                        oGSTSetup.OutwardReversalCGST = 0;

                    if (cboOutwardReversalSGST.Text != string.Empty)
                        oGSTSetup.OutwardReversalSGST = Convert.ToInt16(cboOutwardReversalSGST.Text);
                    else
                        oGSTSetup.OutwardReversalSGST = 0;

                    if (cboOutwardReversalCESS.Text != string.Empty)
                        oGSTSetup.OutwardReversalCESS = Convert.ToInt16(cboOutwardReversalCESS.Text);
                    else
                        oGSTSetup.OutwardReversalCESS = 0;

                    // The if/else stores exactly the checkbox state; it is equivalent to the
                    // direct assignments used for the next flags.
                    if (chkConsiderCompanyGST.Checked)
                        oGSTSetup.ConsiderCompanyGST = true;
                    else
                        oGSTSetup.ConsiderCompanyGST = false;

                    oGSTSetup.ConsiderCompanyName = chkConsiderCompanyName.Checked;

                    oGSTSetup.ConsiderHSNwiseItemQuantity = chkConsiderHSNwiseTotalQuantity.Checked;

                    oGSTSetup.GenerateEwaybillFromEinvoice = chkGenerateEwaybillFromEinvoice.Checked;

                    oGSTSetup.ConsiderGodownAddress = chkConsiderGodownAddress.Checked;

                    oGSTSetup.IsGSTR1HSNSummaryGetFromEInvoice = chkGSTR1HSNSummaryGet.Checked;


                    if (chkConsiderBranchPrefix.Checked)
                        oGSTSetup.ConsiderBranchPrefix = true;
                    else
                        oGSTSetup.ConsiderBranchPrefix = false;

                    // The separator is stored as typed, empty text included, with no parsing or
                    // check.
                    oGSTSetup.BranchSeparator = cboBranchSeparator.Text;

                    if (chkConsiderCategoryPrefix.Checked)
                        oGSTSetup.ConsiderCategoryPrefix = true;
                    else
                        oGSTSetup.ConsiderCategoryPrefix = false;

                    oGSTSetup.CategorySeparator = cboCategorySeparator.Text;

                    // Only this radio button decides the flag; when it is unchecked, false is
                    // stored whichever other option is selected.
                    if (rbCommanSerialNoWiseInvoiceNo.Checked)
                        oGSTSetup.CommonSerialNoWiseInvoiceNo = true;
                    else
                        oGSTSetup.CommonSerialNoWiseInvoiceNo = false;

                    // Unlike the rate combos, this field has no empty-text check. Empty or
                    // non-numeric text throws FormatException, which ends the save through the
                    // catch with a false result.
                    oGSTSetup.InvoiceNoFieldSize = Convert.ToInt16(txtInvoiceNoFieldSize.Text);

                    // Only SaveData copies the query text; the GST1 and GST2 variants leave
                    // ResultSetQuery at whatever the entity already holds.
                    oGSTSetup.ResultSetQuery = txtQueryforInvoiceNo.Text;

                    // New mode inserts. The call passes no trace information, form id or setup
                    // row, and null as the last argument.
                    if (CurrentMode == GlobalRepository.FormMode.New)
                    {
                        isSuccess = BLLGSTSetup.InsertOrUpdate(oGSTSetup, GlobalRepository.Mode.Insert, CurrentMode, null);
                    }
                    else if (CurrentMode == GlobalRepository.FormMode.Edit)
                    {
                        // Edit mode updates and passes the trace-information object, its dataset,
                        // FormId and SetupRow. The last argument is null, so no detail rows are
                        // sent with this save.
                        isSuccess = BLLGSTSetup.InsertOrUpdate(oGSTSetup, oGSTSetupTraceInformation, pvdsGSTSetupTraceInformation, GlobalRepository.Mode.Update, CurrentMode, FormId, SetupRow, null);
                    }
                }

                // isSuccess is true only when the InsertOrUpdate call that ran reported success.
                return isSuccess;

            }
            catch (Exception ex)
            {
                // Logs the exception with the executing assembly's name and this form, so the log
                // shows which module and window failed.
                ErrorHandler.LogError(ex, Assembly.GetExecutingAssembly().GetName().Name, true, this);
                // Returned after logging so callers can treat an exception like any other failed
                // save.
                return false;
            }
        }

        /// <summary>
        /// Save Data From GST 2.
        /// </summary>
        /// <returns>true/false</returns>
        private bool SaveDataFromGST2()
        {
            // Same error contract as SaveData: any exception is logged and the method returns
            // false.
            try
            {
                // Stays false unless the Edit-mode update below runs and succeeds.
                bool isSuccess = false;

                // Validation gates the whole save, as in SaveData.
                if (CommonValidations())
                {
                    // Keeps the form's existing entity so the update applies to the loaded setup.
                    if (oGSTSetup == null)
                        oGSTSetup = new GSTSetup();

                    // The field mapping from here to the invoice-number size matches SaveData step
                    // for step, including zero for empty combos and the Int16 parse.
                    if (cboInwardIGST.Text != string.Empty)
                        oGSTSetup.InwardIGST = Convert.ToInt16(cboInwardIGST.Text);
                    else
                        oGSTSetup.InwardIGST = 0;

                    if (cboInwardCGST.Text != string.Empty)
                        oGSTSetup.InwardCGST = Convert.ToInt16(cboInwardCGST.Text);
                    else
                        oGSTSetup.InwardCGST = 0;

                    if (cboInwardSGST.Text != string.Empty)
                        oGSTSetup.InwardSGST = Convert.ToInt16(cboInwardSGST.Text);
                    else
                        oGSTSetup.InwardSGST = 0;

                    if (cboInwardCESS.Text != string.Empty)
                        oGSTSetup.InwardCESS = Convert.ToInt16(cboInwardCESS.Text);
                    else
                        oGSTSetup.InwardCESS = 0;

                    if (cboInwardReversalIGST.Text != string.Empty)
                        oGSTSetup.InwardReversalIGST = Convert.ToInt16(cboInwardReversalIGST.Text);
                    else
                        oGSTSetup.InwardReversalIGST = 0;

                    if (cboInwardReversalCGST.Text != string.Empty)
                        oGSTSetup.InwardReversalCGST = Convert.ToInt16(cboInwardReversalCGST.Text);
                    else
                        oGSTSetup.InwardReversalCGST = 0;

                    if (cboInwardReversalSGST.Text != string.Empty)
                        oGSTSetup.InwardReversalSGST = Convert.ToInt16(cboInwardReversalSGST.Text);
                    else
                        oGSTSetup.InwardReversalSGST = 0;

                    if (cboInwardReversalCESS.Text != string.Empty)
                        oGSTSetup.InwardReversalCESS = Convert.ToInt16(cboInwardReversalCESS.Text);
                    else
                        oGSTSetup.InwardReversalCESS = 0;


                    // Outward rates use the same parse-or-zero rule as the inward ones.
                    if (cboOutwardIGST.Text != string.Empty)
                        oGSTSetup.OutwardIGST = Convert.ToInt16(cboOutwardIGST.Text);
                    else
                        oGSTSetup.OutwardIGST = 0;

                    if (cboOutwardCGST.Text != string.Empty)
                        oGSTSetup.OutwardCGST = Convert.ToInt16(cboOutwardCGST.Text);
                    else
                        oGSTSetup.OutwardCGST = 0;

                    if (cboOutwardSGST.Text != string.Empty)
                        oGSTSetup.OutwardSGST = Convert.ToInt16(cboOutwardSGST.Text);
                    else
                        oGSTSetup.OutwardSGST = 0;

                    if (cboOutwardCESS.Text != string.Empty)
                        oGSTSetup.OutwardCESS = Convert.ToInt16(cboOutwardCESS.Text);
                    else
                        oGSTSetup.OutwardCESS = 0;

                    if (cboOutwardReversalIGST.Text != string.Empty)
                        oGSTSetup.OutwardReversalIGST = Convert.ToInt16(cboOutwardReversalIGST.Text);
                    else
                        oGSTSetup.OutwardReversalIGST = 0;

                    if (cboOutwardReversalCGST.Text != string.Empty)
                        oGSTSetup.OutwardReversalCGST = Convert.ToInt16(cboOutwardReversalCGST.Text);
                    else
                        oGSTSetup.OutwardReversalCGST = 0;

                    if (cboOutwardReversalSGST.Text != string.Empty)
                        oGSTSetup.OutwardReversalSGST = Convert.ToInt16(cboOutwardReversalSGST.Text);
                    else
                        oGSTSetup.OutwardReversalSGST = 0;

                    if (cboOutwardReversalCESS.Text != string.Empty)
                        oGSTSetup.OutwardReversalCESS = Convert.ToInt16(cboOutwardReversalCESS.Text);
                    else
                        oGSTSetup.OutwardReversalCESS = 0;

                    // Flags are copied straight from their checkboxes; there is no cross-check
                    // between related options.
                    if (chkConsiderCompanyGST.Checked)
                        oGSTSetup.ConsiderCompanyGST = true;
                    else
                        oGSTSetup.ConsiderCompanyGST = false;

                    oGSTSetup.ConsiderCompanyName = chkConsiderCompanyName.Checked;

                    oGSTSetup.ConsiderHSNwiseItemQuantity = chkConsiderHSNwiseTotalQuantity.Checked;

                    oGSTSetup.GenerateEwaybillFromEinvoice = chkGenerateEwaybillFromEinvoice.Checked;

                    oGSTSetup.ConsiderGodownAddress = chkConsiderGodownAddress.Checked;

                    oGSTSetup.IsGSTR1HSNSummaryGetFromEInvoice = chkGSTR1HSNSummaryGet.Checked;

                    // The branch prefix flag and its separator are stored separately; the
                    // separator is saved even when the prefix flag is off.
                    if (chkConsiderBranchPrefix.Checked)
                        oGSTSetup.ConsiderBranchPrefix = true;
                    else
                        oGSTSetup.ConsiderBranchPrefix = false;

                    oGSTSetup.BranchSeparator = cboBranchSeparator.Text;

                    if (chkConsiderCategoryPrefix.Checked)
                        oGSTSetup.ConsiderCategoryPrefix = true;
                    else
                        oGSTSetup.ConsiderCategoryPrefix = false;

                    oGSTSetup.CategorySeparator = cboCategorySeparator.Text;

                    if (rbCommanSerialNoWiseInvoiceNo.Checked)
                        oGSTSetup.CommonSerialNoWiseInvoiceNo = true;
                    else
                        oGSTSetup.CommonSerialNoWiseInvoiceNo = false;

                    // Empty or non-numeric text here throws and ends the method through the catch.
                    // ResultSetQuery is not assigned anywhere in this method.
                    oGSTSetup.InvoiceNoFieldSize = Convert.ToInt16(txtInvoiceNoFieldSize.Text);

                    // Only Edit mode saves. In New mode the entity is filled but not persisted,
                    // and the method returns false.
                    if (CurrentMode == GlobalRepository.FormMode.Edit)
                    {
                        // A DataTable.Select filter expression picks the detail rows whose
                        // GSTSetupOption is in this method's option set. This set shares no value
                        // with the set used by SaveDataFromGST1.
                        DataRow[] dtBase = dtGSTSetupDetails.Select("GSTSetupOption IN (1,3,5,21,22,23,24,25,26)");
                        // Needed because CopyToDataTable throws InvalidOperationException on an
                        // empty row sequence. With no matching rows, no update is made and false
                        // is returned.
                        if (dtBase.Count() > 0)
                        {
                            // The filter is run again rather than reusing dtBase, and gives the
                            // same rows. CopyToDataTable builds a new table with
                            // dtGSTSetupDetails' schema, and that table is the detail argument of
                            // the update.
                            isSuccess = BLLGSTSetup.InsertOrUpdate(oGSTSetup, oGSTSetupTraceInformation, pvdsGSTSetupTraceInformation, GlobalRepository.Mode.Update, CurrentMode, FormId, SetupRow, dtGSTSetupDetails.Select("GSTSetupOption IN (1,3,5,21,22,23,24,25,26)").CopyToDataTable());
                        }
                    }
                }

                // False unless the filtered update above ran and reported success.
                return isSuccess;

            }
            catch (Exception ex)
            {
                // Logs with the assembly name and the form, like the other two save methods.
                ErrorHandler.LogError(ex, Assembly.GetExecutingAssembly().GetName().Name, true, this);
                return false;
            }
        }

        /// <summary>
        /// Save Data from GST 1.
        /// </summary>
        /// <returns>true/false</returns>
        private bool SaveDataFromGST1()
        {
            // Exceptions are logged and turned into false, the same contract as the other save
            // methods.
            try
            {
                // Default result when validation fails, the form is not in Edit mode, or no detail
                // rows match.
                bool isSuccess = false;

                // CommonValidations must pass before any control value reaches the entity.
                if (CommonValidations())
                {
                    // Creates the entity only when the form holds none, so previously loaded
                    // values not set below are kept.
                    if (oGSTSetup == null)
                        oGSTSetup = new GSTSetup();

                    // Same rate mapping as SaveData: empty combo text stores 0 and other text must
                    // parse as an Int16.
                    if (cboInwardIGST.Text != string.Empty)
                        oGSTSetup.InwardIGST = Convert.ToInt16(cboInwardIGST.Text);
                    else
                        oGSTSetup.InwardIGST = 0;

                    if (cboInwardCGST.Text != string.Empty)
                        oGSTSetup.InwardCGST = Convert.ToInt16(cboInwardCGST.Text);
                    else
                        oGSTSetup.InwardCGST = 0;

                    if (cboInwardSGST.Text != string.Empty)
                        oGSTSetup.InwardSGST = Convert.ToInt16(cboInwardSGST.Text);
                    else
                        oGSTSetup.InwardSGST = 0;

                    if (cboInwardCESS.Text != string.Empty)
                        oGSTSetup.InwardCESS = Convert.ToInt16(cboInwardCESS.Text);
                    else
                        oGSTSetup.InwardCESS = 0;

                    if (cboInwardReversalIGST.Text != string.Empty)
                        oGSTSetup.InwardReversalIGST = Convert.ToInt16(cboInwardReversalIGST.Text);
                    else
                        oGSTSetup.InwardReversalIGST = 0;

                    if (cboInwardReversalCGST.Text != string.Empty)
                        oGSTSetup.InwardReversalCGST = Convert.ToInt16(cboInwardReversalCGST.Text);
                    else
                        oGSTSetup.InwardReversalCGST = 0;

                    if (cboInwardReversalSGST.Text != string.Empty)
                        oGSTSetup.InwardReversalSGST = Convert.ToInt16(cboInwardReversalSGST.Text);
                    else
                        oGSTSetup.InwardReversalSGST = 0;

                    if (cboInwardReversalCESS.Text != string.Empty)
                        oGSTSetup.InwardReversalCESS = Convert.ToInt16(cboInwardReversalCESS.Text);
                    else
                        oGSTSetup.InwardReversalCESS = 0;


                    // Outward and outward-reversal rates follow the inward pattern exactly.
                    if (cboOutwardIGST.Text != string.Empty)
                        oGSTSetup.OutwardIGST = Convert.ToInt16(cboOutwardIGST.Text);
                    else
                        oGSTSetup.OutwardIGST = 0;

                    if (cboOutwardCGST.Text != string.Empty)
                        oGSTSetup.OutwardCGST = Convert.ToInt16(cboOutwardCGST.Text);
                    else
                        oGSTSetup.OutwardCGST = 0;

                    if (cboOutwardSGST.Text != string.Empty)
                        oGSTSetup.OutwardSGST = Convert.ToInt16(cboOutwardSGST.Text);
                    else
                        oGSTSetup.OutwardSGST = 0;

                    if (cboOutwardCESS.Text != string.Empty)
                        oGSTSetup.OutwardCESS = Convert.ToInt16(cboOutwardCESS.Text);
                    else
                        oGSTSetup.OutwardCESS = 0;

                    if (cboOutwardReversalIGST.Text != string.Empty)
                        oGSTSetup.OutwardReversalIGST = Convert.ToInt16(cboOutwardReversalIGST.Text);
                    else
                        oGSTSetup.OutwardReversalIGST = 0;

                    if (cboOutwardReversalCGST.Text != string.Empty)
                        oGSTSetup.OutwardReversalCGST = Convert.ToInt16(cboOutwardReversalCGST.Text);
                    else
                        oGSTSetup.OutwardReversalCGST = 0;

                    if (cboOutwardReversalSGST.Text != string.Empty)
                        oGSTSetup.OutwardReversalSGST = Convert.ToInt16(cboOutwardReversalSGST.Text);
                    else
                        oGSTSetup.OutwardReversalSGST = 0;

                    if (cboOutwardReversalCESS.Text != string.Empty)
                        oGSTSetup.OutwardReversalCESS = Convert.ToInt16(cboOutwardReversalCESS.Text);
                    else
                        oGSTSetup.OutwardReversalCESS = 0;

                    // Checkbox states are copied one to one into their boolean properties.
                    if (chkConsiderCompanyGST.Checked)
                        oGSTSetup.ConsiderCompanyGST = true;
                    else
                        oGSTSetup.ConsiderCompanyGST = false;

                    oGSTSetup.ConsiderCompanyName = chkConsiderCompanyName.Checked;

                    oGSTSetup.ConsiderHSNwiseItemQuantity = chkConsiderHSNwiseTotalQuantity.Checked;

                    oGSTSetup.GenerateEwaybillFromEinvoice = chkGenerateEwaybillFromEinvoice.Checked;

                    oGSTSetup.ConsiderGodownAddress = chkConsiderGodownAddress.Checked;

                    oGSTSetup.IsGSTR1HSNSummaryGetFromEInvoice = chkGSTR1HSNSummaryGet.Checked;

                    // Branch and category prefix flags and their separators are copied as in the
                    // other two variants.
                    if (chkConsiderBranchPrefix.Checked)
                        oGSTSetup.ConsiderBranchPrefix = true;
                    else
                        oGSTSetup.ConsiderBranchPrefix = false;

                    oGSTSetup.BranchSeparator = cboBranchSeparator.Text;

                    if (chkConsiderCategoryPrefix.Checked)
                        oGSTSetup.ConsiderCategoryPrefix = true;
                    else
                        oGSTSetup.ConsiderCategoryPrefix = false;

                    oGSTSetup.CategorySeparator = cboCategorySeparator.Text;

                    if (rbCommanSerialNoWiseInvoiceNo.Checked)
                        oGSTSetup.CommonSerialNoWiseInvoiceNo = true;
                    else
                        oGSTSetup.CommonSerialNoWiseInvoiceNo = false;

                    // Must hold integer text within Int16 range; anything else throws and the
                    // method returns false. As in SaveDataFromGST2, ResultSetQuery is not assigned
                    // here.
                    oGSTSetup.InvoiceNoFieldSize = Convert.ToInt16(txtInvoiceNoFieldSize.Text);

                    // Saves only when editing; New mode is not handled, so the result stays false.
                    if (CurrentMode == GlobalRepository.FormMode.Edit)
                    {
                        // Selects the detail rows whose GSTSetupOption is in this method's option
                        // set. These rows, and no others, are passed with the update.
                        DataRow[] dtBase = dtGSTSetupDetails.Select("GSTSetupOption IN (2,4,6,8,10,11,12,13,14)");
                        // Guards CopyToDataTable, which throws on an empty row sequence; with no
                        // matching rows nothing is saved.
                        if (dtBase.Count() > 0)
                        {
                            // Filters a second time, with the same result as dtBase, and copies
                            // the rows into a new DataTable that is passed as the update's detail
                            // argument along with the trace information, FormId and SetupRow.
                            isSuccess = BLLGSTSetup.InsertOrUpdate(oGSTSetup, oGSTSetupTraceInformation, pvdsGSTSetupTraceInformation, GlobalRepository.Mode.Update, CurrentMode, FormId, SetupRow, dtGSTSetupDetails.Select("GSTSetupOption IN (2,4,6,8,10,11,12,13,14)").CopyToDataTable());
                        }
                    }
                }

                // True only when the filtered update ran and succeeded.
                return isSuccess;

            }
            catch (Exception ex)
            {
                // Logs the exception with the executing assembly's name and this form.
                ErrorHandler.LogError(ex, Assembly.GetExecutingAssembly().GetName().Name, true, this);
                // A caught exception always gives false, so callers cannot tell it apart from a
                // failed validation.
                return false;
            }
        }

        #endregion

    }
}
