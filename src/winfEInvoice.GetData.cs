/*
 * Handles the Get Data button of the e-invoice form. It works out the uploader GST number from the
 * branch or the company, builds a SQL filter from the branch, division and category selections
 * plus a list of form ids, and loads pending header, detail and batch tables into one DataSet,
 * either for cancellation or for generation. In generation mode with ConsiderGodownAddress set,
 * the dispatch and from address of each header row are replaced with those of a godown. The loaded
 * tables are then copied into the form's fields, and the search controls are locked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Reflection;

using VellaNo.Global;
using VellaNo.Presentation.Windows.Resources;
using VellaNo.Business.Logic;
using VellaNo.Business.Entitites;
using VellaNo.Presentation.Windows.Controls;
using Microsoft.Win32;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace VellaNo.Presentation.Windows.GSTIndia
{
    public sealed partial class winfEInvoice : tmpltBase
    {
        /// <summary>
        /// The whole run depends on Validation passing first, and every later failure either shows
        /// a message and returns early or falls to the catch block. On any early return the form's
        /// tables keep their contents from the last successful load.
        /// </summary>
        private void btnGetData_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing happens unless Validation returns true, so its checks run before any
                // database call.
                if (Validation() == true)
                {

                    // Each of these three scalar queries reads the first row of GSTSetUp. TOP 1
                    // has no ORDER BY, so more than one setup row would give no fixed choice.
                    object oGSTSetupId = BLLGlobalFunction.ExecuteQuery("SELECT TOP 1 GSTSetupId FROM GSTSetUp", GlobalRepository.Execute.ExecuteScalar);

                    // GenerateEwaybillFromEinvoice is a form field set on every click. If the
                    // wrapper returns null, Convert.ToBoolean gives false.
                    GenerateEwaybillFromEinvoice = Convert.ToBoolean(BLLGlobalFunction.ExecuteQuery("SELECT TOP 1 GenerateEwaybillFromEinvoice FROM GSTSetUp", GlobalRepository.Execute.ExecuteScalar));

                    object oConsiderGoDownAddress = BLLGlobalFunction.ExecuteQuery("SELECT TOP 1 ConsiderGodownAddress FROM GSTSetUp", GlobalRepository.Execute.ExecuteScalar);

                    // The GST number is resolved from branch or company only when a setup row with
                    // a positive id exists. Otherwise control goes straight to the blank check
                    // below.
                    if (oGSTSetupId != null && Convert.ToDecimal(oGSTSetupId) > 0)
                    {
                        GSTSetup oGSTSetup = BLLGSTSetup.GetObject(Convert.ToDecimal(oGSTSetupId));

                        if (txtBranchName.Tag != null)
                        {
                            // The branch tag holds either one GodownMaster or a DataTable of
                            // selected branches. For the table, the GST number of its first row is
                            // used, and an empty table makes Rows[0] throw into the catch block.
                            if (txtBranchName.Tag is GodownMaster)
                            {
                                oBranchMaster = (GodownMaster)txtBranchName.Tag;
                                uploderGstNo = oBranchMaster.GSTNo;
                            }
                            else if (txtBranchName.Tag is DataTable)
                            {
                                uploderGstNo = ((DataTable)txtBranchName.Tag).Rows[0]["GSTNo"].ToString();
                            }
                        }

                        if (uploderGstNo == string.Empty)
                        {
                            // With ConsiderCompanyGST set, a blank branch GST falls back to the
                            // company's GST. Without it, a blank branch GST stops the load here.
                            if (oGSTSetup.ConsiderCompanyGST == true)
                            {
                                if (txtcompany.Tag != null && txtcompany.Tag is CompanyMaster)
                                {
                                    oCompanyMaster = (CompanyMaster)txtcompany.Tag;
                                    uploderGstNo = oCompanyMaster.GSTNo;
                                }
                            }
                            else
                            {
                                this.ShowMessage(ResourceAccessor.GetString("CanNotLeftBlank").Replace("<P1>", "Branch GST No"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, false);
                                return;
                            }
                        }
                    }
                    // This guard also covers the case with no GST setup row, and the company
                    // fallback when the company tag is missing or its GST is empty.
                    if (uploderGstNo == "")
                    {
                        this.ShowMessage(ResourceAccessor.GetString("CanNotLeftBlank").Replace("<P1>", "Company Or Branch GST No"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, false);
                        return;
                    }

                    string pvdtEInvoiceGenerationSearchCriteria = string.Empty;
                    string FormCondition = string.Empty;

                    // The condition builder is a form field, so it is cleared here. Otherwise the
                    // clauses from an earlier click would pile up in front of the new ones.
                    pvdtEInvoiceGenerationSearchCondition.Clear();

                    if (dgvEInvoiceGeneration.DataGridView.Criteria.ToString().Length > 0)
                    {
                        pvdtEInvoiceGenerationSearchCriteria = dgvEInvoiceGeneration.DataGridView.Criteria.ToString();
                    }

                    #region Branch Condition

                    // When the multi-branch box is checked, the tag is expected to be a DataTable.
                    // Ids of 0 are dropped and repeats are removed. For example, ids 0, 5, 7, 5
                    // give "5,7", which becomes " And HD.BranchGodownMasterId IN (5,7) ".
                    // Field<decimal> throws if the column is not typed decimal.
                    if (chkBranch.Checked == true)
                    {
                        if (txtBranchName.Tag != null)
                        {
                            if (txtBranchName.Tag is DataTable)
                            {
                                string branchids = string.Join(",", ((DataTable)txtBranchName.Tag).AsEnumerable().Where(o => o.Field<decimal>("UniqueMasterId") != 0).Select(a => a["UniqueMasterId"].ToString()).Distinct());
                                // If every selected row had id 0, the list is empty and the user
                                // is asked to pick a branch instead of running an unfiltered
                                // query.
                                if (branchids != string.Empty)
                                {
                                    pvdtEInvoiceGenerationSearchCondition.Append(" And HD.BranchGodownMasterId IN (" + branchids + ") ");
                                }
                                else
                                {
                                    ShowMessage(ResourceAccessor.GetString("SelectionValidation").Replace("<P1>", "Branch Name"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, false);
                                    return;
                                }
                            }
                        }
                    }
                    else
                    {
                        // When the box is unchecked, a single GodownMaster in the tag adds a
                        // one-id IN clause. A DataTable tag, or no tag, adds no branch filter at
                        // all.
                        if (txtBranchName.Tag != null)
                        {
                            if (txtBranchName.Tag is GodownMaster)
                            {
                                pvdtEInvoiceGenerationSearchCondition.Append(" And HD.BranchGodownMasterId IN (" + ((GodownMaster)txtBranchName.Tag).BranchGodownMasterId + ") ");
                            }
                        }
                    }

                    #endregion

                    #region Division Condition

                    // The division filter is built like the branch one, but only from a DataTable
                    // tag. A checked box with a null or other tag adds no filter and shows no
                    // message.
                    if (chkDivision.Checked == true)
                    {
                        if (txtDivisionName.Tag != null && txtDivisionName.Tag is DataTable)
                        {
                            string divisionids = string.Join(",", ((DataTable)txtDivisionName.Tag).AsEnumerable().Where(o => o.Field<decimal>("UniqueMasterId") != 0).Select(a => a["UniqueMasterId"].ToString()).Distinct());
                            if (divisionids != string.Empty)
                            {
                                pvdtEInvoiceGenerationSearchCondition.Append(" And HD.DivisionMasterId IN (" + divisionids + ") ");
                            }
                            else
                            {
                                ShowMessage(ResourceAccessor.GetString("SelectionValidation").Replace("<P1>", "Division"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, false);
                                return;
                            }
                        }
                    }

                    #endregion

                    #region Category Condition

                    // The category filter uses the same rules as the division filter and gives an
                    // HD.CategoryMasterId clause.
                    if (chkCategoryName.Checked == true)
                    {

                        if (txtCategoryName.Tag != null && txtCategoryName.Tag is DataTable)
                        {
                            string categoryids = string.Join(",", ((DataTable)txtCategoryName.Tag).AsEnumerable().Where(o => o.Field<decimal>("UniqueMasterId") != 0).Select(a => a["UniqueMasterId"].ToString()).Distinct());
                            if (categoryids != string.Empty)
                            {
                                pvdtEInvoiceGenerationSearchCondition.Append(" And HD.CategoryMasterId IN (" + categoryids + ") ");
                            }
                            else
                            {
                                ShowMessage(ResourceAccessor.GetString("SelectionValidation").Replace("<P1>", "Category"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, false);
                                return;
                            }
                        }
                    }

                    #endregion

                    if (txtFormName.Tag != null && txtFormName.Tag is DataTable)
                    {
                        // Form ids are read with Convert.ToInt32 rather than Field<decimal>, so
                        // any numeric column type works. The list goes to the business call as
                        // FormCondition instead of into the SQL condition, and it stays an empty
                        // string when no form table is tagged.
                        string formnames = string.Join(",", ((DataTable)txtFormName.Tag).AsEnumerable().Where(o => Convert.ToInt32(o["UniqueMasterId"]) != 0).Select(a => a["UniqueMasterId"].ToString()).Distinct());
                        if (formnames != string.Empty)
                        {
                            FormCondition = formnames;
                        }
                        else
                        {
                            ShowMessage(ResourceAccessor.GetString("SelectionValidation").Replace("<P1>", "Form Name"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, false);
                            return;
                        }
                    }

                    // The three tables are added in this order because DataSet.Load fills them
                    // from the returned result sets in the same order: header, details, then batch
                    // details.
                    DataSet myDataSet = new DataSet();
                    DataTable pvdtEInvoiceGenerationHeader = new DataTable();
                    DataTable pvdtEInvoiceGenerationDetails = new DataTable();
                    DataTable pvdtEInvoiceBatchDetails = new DataTable();

                    myDataSet.Tables.Add(pvdtEInvoiceGenerationHeader);
                    myDataSet.Tables.Add(pvdtEInvoiceGenerationDetails);
                    myDataSet.Tables.Add(pvdtEInvoiceBatchDetails);

                    // In cancel mode, every grid column except the selection column and the five
                    // cancel input columns becomes read-only, so the user can only tick rows and
                    // enter cancel data.
                    if (chkIsEInvoiceCancel.Checked == true)
                    {
                        foreach (DataGridViewColumn item in dgvEInvoiceGeneration.DataGridView.Columns)
                        {
                            if (item.Name.ToUpper() != "SELECTION" && item.Name.ToUpper() != "CANCELCODE" && item.Name.ToUpper() != "CANCELDESCRIPTION" &&
                                item.Name.ToUpper() != "CANCELDATE" && item.Name.ToUpper() != "EWAYBILLCANCELCODE" && item.Name.ToUpper() != "EWAYBILLCANCELDATE")
                            {
                                item.ReadOnly = true;
                            }
                        }

                        // The e-way-bill generation flag column is hidden because it has no use
                        // when cancelling.
                        dgvEInvoiceGeneration.DataGridView.Columns["GenerateEwaybillFromEinvoice"].Visible = false;

                        // Each cancel column is shown unless the current user's rights mark it not
                        // visible. If that user has no rights row, the null scalar converts to false
                        // and the column is shown.
                        var currentUser = new Dictionary<string, object> { { "@UserName", ConfigurationManager.AppSettings["UserName"] } };
                        if (Convert.ToBoolean(BLLGlobalFunction.ExecuteQuery("SELECT UWCR.Notvisible FROM UserWiseControlRights UWCR INNER JOIN GridSchemaDetails GSD ON GSD.FormId = UWCR.FormId AND GSD.FormControlId = UWCR.FormControlId WHERE UWCR.FormID = " + this.FormId.ToString() + " AND UWCR.UserName = @UserName AND GSD.FieldName = 'CancelCode'", GlobalRepository.Execute.ExecuteScalar, currentUser)) == false)
                        {
                            dgvEInvoiceGeneration.DataGridView.Columns["CancelCode"].Visible = true;
                        }
                        if (Convert.ToBoolean(BLLGlobalFunction.ExecuteQuery("SELECT UWCR.Notvisible FROM UserWiseControlRights UWCR INNER JOIN GridSchemaDetails GSD ON GSD.FormId = UWCR.FormId AND GSD.FormControlId = UWCR.FormControlId WHERE UWCR.FormID = " + this.FormId.ToString() + " AND UWCR.UserName = @UserName AND GSD.FieldName = 'CancelDescription'", GlobalRepository.Execute.ExecuteScalar, currentUser)) == false)
                        {
                            dgvEInvoiceGeneration.DataGridView.Columns["CancelDescription"].Visible = true;
                        }
                        if (Convert.ToBoolean(BLLGlobalFunction.ExecuteQuery("SELECT UWCR.Notvisible FROM UserWiseControlRights UWCR INNER JOIN GridSchemaDetails GSD ON GSD.FormId = UWCR.FormId AND GSD.FormControlId = UWCR.FormControlId WHERE UWCR.FormID = " + this.FormId.ToString() + " AND UWCR.UserName = @UserName AND GSD.FieldName = 'CancelDate'", GlobalRepository.Execute.ExecuteScalar, currentUser)) == false)
                        {
                            dgvEInvoiceGeneration.DataGridView.Columns["CancelDate"].Visible = true;
                        }
                        if (Convert.ToBoolean(BLLGlobalFunction.ExecuteQuery("SELECT UWCR.Notvisible FROM UserWiseControlRights UWCR INNER JOIN GridSchemaDetails GSD ON GSD.FormId = UWCR.FormId AND GSD.FormControlId = UWCR.FormControlId WHERE UWCR.FormID = " + this.FormId.ToString() + " AND UWCR.UserName = @UserName AND GSD.FieldName = 'EwayBillCancelCode'", GlobalRepository.Execute.ExecuteScalar, currentUser)) == false)
                        {
                            dgvEInvoiceGeneration.DataGridView.Columns["EwayBillCancelCode"].Visible = true;
                        }
                        if (Convert.ToBoolean(BLLGlobalFunction.ExecuteQuery("SELECT UWCR.Notvisible FROM UserWiseControlRights UWCR INNER JOIN GridSchemaDetails GSD ON GSD.FormId = UWCR.FormId AND GSD.FormControlId = UWCR.FormControlId WHERE UWCR.FormID = " + this.FormId.ToString() + " AND UWCR.UserName = @UserName AND GSD.FieldName = 'EwayBillCancelDate'", GlobalRepository.Execute.ExecuteScalar, currentUser)) == false)
                        {
                            dgvEInvoiceGeneration.DataGridView.Columns["EwayBillCancelDate"].Visible = true;
                        }

                        // The cancel button is shown and Save is disabled, so rows loaded for
                        // cancellation cannot be saved as new e-invoices.
                        btnCancelEinvoice.Visible = true;
                        btnSave.Enabled = false;

                        // The company tag is cast to CompanyMaster without a check, so any other
                        // tag type throws into the catch block. This call takes no date range;
                        // only the generation call uses the From and To dates.
                        myDataSet.Load(BLLEInvoiceGeneration.EInvoiceGenerationCancellationPendingGet(Convert.ToDecimal(((CompanyMaster)txtcompany.Tag).CompanyMasterId), FormCondition, pvdtEInvoiceGenerationSearchCondition.ToString()).CreateDataReader(), LoadOption.OverwriteChanges, pvdtEInvoiceGenerationHeader, pvdtEInvoiceGenerationDetails, pvdtEInvoiceBatchDetails);

                        // An empty header table ends the run before the form's tables are
                        // replaced, and the search controls stay enabled.
                        if (pvdtEInvoiceGenerationHeader.Rows.Count == 0)
                        {
                            this.ShowMessage(ResourceAccessor.GetString("NoDataGetValidation"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2, false);
                            return;
                        }
                    }
                    else
                    {
                        // In generation mode the cancel-mode layout is reversed, and the cancel
                        // columns are hidden regardless of user rights.
                        dgvEInvoiceGeneration.DataGridView.ResetColumnsToSchema();
                        dgvEInvoiceGeneration.DataGridView.Columns["CancelCode"].Visible = false;
                        dgvEInvoiceGeneration.DataGridView.Columns["CancelDescription"].Visible = false;
                        dgvEInvoiceGeneration.DataGridView.Columns["CancelDate"].Visible = false;
                        dgvEInvoiceGeneration.DataGridView.Columns["EwayBillCancelCode"].Visible = false;
                        dgvEInvoiceGeneration.DataGridView.Columns["EwayBillCancelDate"].Visible = false;

                        // Generation mode reverses the cancel-mode buttons, hiding cancel and
                        // enabling Save.
                        btnCancelEinvoice.Visible = false;
                        btnSave.Enabled = true;

                        // Pending documents are fetched for the company, forms and conditions
                        // within the From and To date range, and then split into the same three
                        // tables.
                        myDataSet.Load(BLLEInvoiceGeneration.EInvoiceGenerationDetailsPendingGet(Convert.ToDecimal(((CompanyMaster)txtcompany.Tag).CompanyMasterId), FormCondition, dtpFromDate.Value, dtpToDate.Value, pvdtEInvoiceGenerationSearchCondition.ToString()).CreateDataReader(), LoadOption.OverwriteChanges, pvdtEInvoiceGenerationHeader, pvdtEInvoiceGenerationDetails, pvdtEInvoiceBatchDetails);

                        if (pvdtEInvoiceGenerationHeader.Rows.Count == 0)
                        {
                            this.ShowMessage(ResourceAccessor.GetString("NoDataGetValidation"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2, false);
                            return;
                        }


                        // The godown override runs only when the ConsiderGodownAddress value
                        // exists and converts to true. A null value skips it.
                        if (pvdtEInvoiceGenerationHeader.Rows.Count > 0 && oConsiderGoDownAddress != null && Convert.ToBoolean(oConsiderGoDownAddress) == true)
                        {
                            #region oConsiderGoDownAddress True
                            string TableName = string.Empty;
                            // The predicate always returns true, so All visits every header row
                            // and acts as a loop. The rows are edited inside it, and the changes
                            // persist in pvdtEInvoiceGenerationHeader.
                            bool FromStateCode = pvdtEInvoiceGenerationHeader.AsEnumerable().All(x =>
                            {
                                // The row's TableName picks the table that holds the godown. For a
                                // row whose TableName is X, SalesSuppleInvoice uses
                                // XDetailsCalculation and every other name uses XBatchDetails,
                                // always joined to XDetails.
                                if (x["TableName"].ToString() == "SalesSuppleInvoice")
                                {
                                    TableName = x["TableName"].ToString() + "DetailsCalculation";
                                }
                                else
                                {
                                    TableName = x["TableName"].ToString() + "BatchDetails";
                                }

                                // The query finds the godown on the detail line with SerialNo 1 of
                                // the document whose id equals ReferenceId. It ignores godowns
                                // with an empty Address1 or PinCode and takes the lowest id of the
                                // batch-level table. City name, state and state code come back as
                                // '' when the godown has no matching city.
                                string StrQuery = @"
                                SELECT
                                TOP (1)
                                GM.Address1 AS FromAddress1 ,
                                GM.Address2 AS FromAddress2 ,
                                ISNULL( CMGM.CityName,'')  AS FromPlace ,
                                GM.PinCode AS FromPincode,
                                ISNULL(CMGM.State,'')  AS FromState,
                                ISNULL(CMGM.StateCode,'')   AS FromStateCode 
                                FROM " + TableName + @" BD 
                                INNER JOIN " + x["TableName"].ToString() + @"Details D
                                ON D." + x["TableName"].ToString() + @"DetailsId = BD." + x["TableName"].ToString() + @"DetailsId
                                AND D." + x["TableName"].ToString() + @"Id  = " + x["ReferenceId"]?.ToString() + @"
                                AND D.SerialNo = 1 
                                INNER JOIN GodownMaster GM
                                ON GM.GodownMasterId = BD.GodownMasterId
                                LEFT JOIN CityMaster CMGM 
                                ON CMGM.CityMasterId = GM.CityMasterId
                                WHERE GM.Address1 <> '' 
                                AND GM.PinCode <> ''
                                ORDER BY " + TableName + @"ID ASC";

                                // This is one query per header row, so its cost grows with the
                                // number of documents loaded.
                                DataTable dtBatchDetails = (DataTable)BLLGlobalFunction.ExecuteQuery(StrQuery, GlobalRepository.Execute.FillDataTable);

                                // When no godown qualifies, the row keeps the address returned by
                                // the stored procedure. When one does, the same godown address is
                                // written to both the dispatch fields and the from fields.
                                if (dtBatchDetails.Rows.Count > 0)
                                {
                                    x["DispatchToAddress1"] = dtBatchDetails.Rows[0]["FromAddress1"];
                                    x["DispatchToAddress2"] = dtBatchDetails.Rows[0]["FromAddress2"];
                                    x["DispatchPlace"] = dtBatchDetails.Rows[0]["FromPlace"];
                                    x["DispatchPincode"] = dtBatchDetails.Rows[0]["FromPincode"];
                                    x["DispatchStateCode"] = dtBatchDetails.Rows[0]["FromStateCode"];

                                    x["FromAddress1"] = dtBatchDetails.Rows[0]["FromAddress1"];
                                    x["FromAddress2"] = dtBatchDetails.Rows[0]["FromAddress2"];
                                    x["FromPlace"] = dtBatchDetails.Rows[0]["FromPlace"];
                                    x["FromPincode"] = dtBatchDetails.Rows[0]["FromPincode"];
                                    x["FromState"] = dtBatchDetails.Rows[0]["FromState"];
                                    x["FromStateCode"] = dtBatchDetails.Rows[0]["FromStateCode"];
                                }

                                return true;
                            });
                            #endregion
                        }
                    }

                    // DefaultView.ToTable copies the rows as the view presents them, and Load
                    // reads that copy into the form's existing tables. DataTable.Load appends
                    // rows, or merges them by primary key if one is defined. The batch table is
                    // assigned by reference instead of being copied.
                    this.pvdtEInvoiceGeneration.Load(pvdtEInvoiceGenerationHeader.DefaultView.ToTable().CreateDataReader());
                    this.pvdtEInvoiceGenerationDetails.Load(pvdtEInvoiceGenerationDetails.DefaultView.ToTable().CreateDataReader());
                    this.pvdtEInvoiceGenerationBatchDetails = pvdtEInvoiceBatchDetails;

                    // The details view is limited to rows with ReferenceId 0 and an empty
                    // TableName. Detail rows tied to a real header stay in the table but are
                    // hidden from this view until the filter changes.
                    this.pvdtEInvoiceGenerationDetails.DefaultView.RowFilter = "ReferenceId=" + (0).ToString() + " AND TableName = ''";

                    // Disabling the search controls and Get Data keeps the loaded data tied to the
                    // filters that produced it, so a second load cannot mix in other criteria.
                    EnableDisableAllSearchControls(false);
                    btnGetData.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                // The cursor is set back to default before logging, so the form is not left in a
                // busy state after a failure.
                Cursor = Cursors.Default;

                ErrorHandler.LogError(ex, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }
    }
}
