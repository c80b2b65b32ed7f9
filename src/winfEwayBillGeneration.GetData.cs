/*
 * Fills the form's header and detail grids with rows that can be processed, once the user clicks
 * Get Data and Validation passes. It first settles the uploader GST number: from the branch
 * selection, and from the company only when the GST setup allows it. It then builds IN filters for
 * branch, division and category in the shared pvdtEwayBillGenerationSearchCondition builder and
 * collects the selected form ids. Depending on chkIsEwayBillCancel, it loads a header table and a
 * detail table from either the cancellation-pending query or the date-ranged pending query, and
 * switches grid columns and buttons to match. In pending mode it may replace addresses with godown
 * addresses and copy TransactionType into DefaultTransactionType, then loads both tables into the
 * grid-backing tables and locks the search controls.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using VellaNo.Business.Entitites;
using VellaNo.Business.Logic;
using VellaNo.Global;
using VellaNo.Presentation.Windows.Controls;
using VellaNo.Presentation.Windows.Resources;

namespace VellaNo.Presentation.Windows.GSTIndia
{
    public sealed partial class winfEwayBillGeneration : VellaNo.Presentation.Windows.Controls.tmpltBase
    {
        #region Event Handlers
        /// <summary>
        /// Any exception in the steps below is caught at the end and logged through ErrorHandler.
        /// Early returns after a message leave the search controls and Get Data enabled, so the
        /// user can change the selection and try again.
        /// </summary>
        private void btnGetData_Click(object sender, EventArgs e)
        {
            try
            {
                if (Validation())
                {
                    // Both scalars read only the first GSTSetUp row. The null checks where they
                    // are used treat a missing value as "no setup" and "do not use godown
                    // addresses".
                    var GSTSetupId = BLLGlobalFunction.ExecuteQuery("SELECT TOP 1 GSTSetupId FROM GSTSetUp", GlobalRepository.Execute.ExecuteScalar);
                    var considerGodownAddress = BLLGlobalFunction.ExecuteQuery("SELECT TOP 1 ConsiderGodownAddress FROM GSTSetUp", GlobalRepository.Execute.ExecuteScalar);

                    // With a setup row of positive id, the branch GST is tried first. The company
                    // GST is a fallback only when ConsiderCompanyGST is true; without a setup row,
                    // only the branch GST is looked at.
                    if (GSTSetupId != null && Convert.ToDecimal(GSTSetupId) > 0)
                    {
                        var GstSetup = BLLGSTSetup.GetObject(Convert.ToDecimal(GSTSetupId));

                        // The branch box Tag holds either one GodownMaster for a single branch or
                        // a DataTable of picked rows. For a DataTable, only the first row's GSTNo
                        // is read.
                        if (txtBranchName.Tag is GodownMaster)
                        {
                            // oBranchMaster is a form-level field, so the selected branch stays
                            // stored after this click returns.
                            oBranchMaster = (GodownMaster)txtBranchName.Tag;

                            uploderGstNo = oBranchMaster.GSTNo;
                        }
                        else if (txtBranchName.Tag is DataTable)
                        {
                            uploderGstNo = (((DataTable)txtBranchName.Tag).Rows[0]["GSTNo"]).ToString();
                        }

                        if (uploderGstNo == string.Empty)
                        {
                            // When company GST is allowed, it is taken only if the company box Tag
                            // is a CompanyMaster. Otherwise the message below ends the handler
                            // before any filter or grid state changes.
                            if (GstSetup.ConsiderCompanyGST == true)
                            {
                                if (txtcompany.Tag is CompanyMaster)
                                {
                                    oCompanyMaster = (CompanyMaster)txtcompany.Tag;

                                    uploderGstNo = oCompanyMaster.GSTNo;
                                }
                            }
                            else
                            {
                                ShowMessage(ResourceAccessor.GetString("CanNotLeftBlank").Replace("<P1>", "Branch GST No"), MessageBoxButtons.OK, MessageBoxIcon.Information);

                                return;
                            }
                        }
                    }
                    else if (txtBranchName.Tag is GodownMaster || txtBranchName.Tag is DataTable)
                        uploderGstNo = txtBranchName.Tag is GodownMaster branch ? branch.GSTNo : Convert.ToString(((DataTable)txtBranchName.Tag).Rows[0]["GSTNo"]);

                    // A final guard that covers every path above. For example, it stops the
                    // handler when the company GST is also blank, or when there is no setup row
                    // and the branch gave no GST.
                    if (uploderGstNo == "")
                    {
                        ShowMessage(ResourceAccessor.GetString("CanNotLeftBlank").Replace("<P1>", "Company Or Branch GST No"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    string SearchCondition = string.Empty;
                    string FormCondition = string.Empty;

                    // The builder is a form field that the load calls below read. Clearing it
                    // first stops filters from an earlier click from being appended a second time.
                    pvdtEwayBillGenerationSearchCondition.Clear();

                    if (!string.IsNullOrEmpty(dgvEwayBillGeneration.DataGridView.Criteria.ToString()))
                    {
                        SearchCondition = dgvEwayBillGeneration.DataGridView.Criteria.ToString();
                    }

                    // Checked means a multi-branch DataTable selection; unchecked means a single
                    // GodownMaster whose BranchGodownMasterId becomes the only id. If the Tag does
                    // not match the mode, no branch filter is added.
                    if (chkBranch.Checked)
                    {
                        if (txtBranchName.Tag != null && txtBranchName.Tag is DataTable)
                        {
                            // Rows with UniqueMasterId 0 are dropped and duplicates are removed.
                            // For example, ids 0, 5, 7, 5 give "5,7", so " And
                            // HD.BranchGodownMasterId IN (5,7) " is appended. Field<decimal>
                            // requires that column to be typed decimal.
                            var BranchList = string.Join(",", ((DataTable)txtBranchName.Tag).AsEnumerable().Where(o => o.Field<decimal>("UniqueMasterId") != 0).Select(a => a["UniqueMasterId"].ToString()).Distinct().Aggregate((s1, s2) => s1 + "," + s2));

                            if (BranchList != string.Empty)
                            {
                                // Every fragment begins with " And ". This lets the branch,
                                // division and category filters be appended one after another in
                                // any combination.
                                pvdtEwayBillGenerationSearchCondition.Append(" And HD.BranchGodownMasterId IN (" + BranchList + ") ");
                            }
                            else
                            {
                                ShowMessage(ResourceAccessor.GetString("SelectionValidation").Replace("<P1>", "Branch Name"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return;
                            }
                        }
                    }
                    else
                    {
                        if (txtBranchName.Tag != null && txtBranchName.Tag is GodownMaster)
                        {
                            pvdtEwayBillGenerationSearchCondition.Append(" And HD.BranchGodownMasterId IN (" + ((GodownMaster)txtBranchName.Tag).BranchGodownMasterId.ToString() + ") ");
                        }
                    }


                    //Division List
                    if (chkDivision.Checked && txtDivisionName.Tag != null && txtDivisionName.Tag is DataTable)
                    {
                        // Same id-list rule as for branches. With the box unchecked, or a Tag that
                        // is not a DataTable, no division filter is added at all.
                        var DivisionList = string.Join(",", ((DataTable)txtDivisionName.Tag).AsEnumerable().Where(o => o.Field<decimal>("UniqueMasterId") != 0).Select(a => a["UniqueMasterId"].ToString()).Distinct().Aggregate((s1, s2) => s1 + "," + s2));

                        if (DivisionList != string.Empty)
                        {
                            pvdtEwayBillGenerationSearchCondition.Append(" And HD.DivisionMasterId IN (" + DivisionList + ") ");
                        }
                        else
                        {
                            ShowMessage(ResourceAccessor.GetString("SelectionValidation").Replace("<P1>", "Division"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                    }

                    //Category List
                    if (chkCategoryName.Checked && txtCategoryName.Tag != null && txtCategoryName.Tag is DataTable)
                    {
                        // Same id-list rule again for categories. Leaving the box unchecked adds
                        // no category filter.
                        var CategoryList = string.Join(",", ((DataTable)txtCategoryName.Tag).AsEnumerable().Where(o => o.Field<decimal>("UniqueMasterId") != 0).Select(a => a["UniqueMasterId"].ToString()).Distinct().Aggregate((s1, s2) => s1 + "," + s2));

                        if (CategoryList != string.Empty)
                        {
                            pvdtEwayBillGenerationSearchCondition.Append(" And HD.CategoryMasterId IN (" + CategoryList + ") ");
                        }
                        else
                        {
                            ShowMessage(ResourceAccessor.GetString("SelectionValidation").Replace("<P1>", "Category"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                    }

                    //Form Name
                    if (txtFormName.Tag != null && txtFormName.Tag is DataTable)
                    {
                        // Form ids are read with Convert.ToInt32 rather than Field<decimal>, so
                        // the column type does not matter here. The list is kept in FormCondition
                        // and passed as its own argument, not as an SQL fragment; it stays empty
                        // when no forms are picked.
                        var FormNameList = string.Join(",", ((DataTable)txtFormName.Tag).AsEnumerable().Where(o => Convert.ToInt32(o["UniqueMasterId"]) != 0).Select(a => a["UniqueMasterId"].ToString()).Distinct().Aggregate((s1, s2) => s1 + "," + s2));

                        if (FormNameList != string.Empty)
                        {
                            FormCondition = FormNameList;
                        }
                        else
                        {
                            ShowMessage(ResourceAccessor.GetString("SelectionValidation").Replace("<P1>", "Form Name"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                    }

                    // The DataSet holds exactly two tables, and Ds.Load fills them in order. The
                    // first result set goes to SalesDt (headers) and the second to SalesDetailsDt
                    // (details).
                    var Ds = new DataSet();

                    var SalesDt = new DataTable(); //Master

                    var SalesDetailsDt = new DataTable();

                    Ds.Tables.Add(SalesDt);

                    Ds.Tables.Add(SalesDetailsDt);

                    // Checked switches to cancellation mode: pending cancellations with no date
                    // range, mostly read-only columns and a Cancel button. Unchecked loads rows
                    // pending generation for the chosen dates.
                    if (chkIsEwayBillCancel.Checked)
                    {
                        foreach (DataGridViewColumn x in dgvEwayBillGeneration.DataGridView.Columns)
                        {
                            // Only Selection and the three cancel columns stay editable. Names are
                            // upper-cased before comparing, so the case of the column names does
                            // not matter.
                            if ((x.Name.ToUpper() != "SELECTION") && (x.Name.ToUpper() != "CANCELCODE") && (x.Name.ToUpper() != "CANCELDESCRIPTION") && (x.Name.ToUpper() != "CANCELDATE"))
                            {
                                x.ReadOnly = true;
                            }
                        }

                        // Each cancellation column is shown unless the current user's control
                        // rights mark it Notvisible; when that user has no rights row the scalar is
                        // null, Convert.ToBoolean gives false and the column is shown.
                        var currentUser = new Dictionary<string, object> { { "@UserName", ConfigurationManager.AppSettings["UserName"] } };
                        if (!Convert.ToBoolean(BLLGlobalFunction.ExecuteQuery("SELECT UWCR.Notvisible FROM UserWiseControlRights UWCR " +
                                                                  "INNER JOIN GridSchemaDetails GSD " +
                                                                  "ON GSD.FormId = UWCR.FormId " +
                                                                  "AND GSD.FormControlId = UWCR.FormControlId " +
                                                                  "WHERE UWCR.FormID = " + this.FormId + " " +
                                                                  "AND UWCR.UserName = @UserName " +
                                                                  "AND GSD.FieldName = 'CancelCode'", GlobalRepository.Execute.ExecuteScalar, currentUser)))
                        {
                            dgvEwayBillGeneration.DataGridView.Columns["CancelCode"].Visible = true;
                        }
                        if (!Convert.ToBoolean(BLLGlobalFunction.ExecuteQuery("SELECT UWCR.Notvisible FROM UserWiseControlRights UWCR " +
                                                          "INNER JOIN GridSchemaDetails GSD " +
                                                          "ON GSD.FormId = UWCR.FormId " +
                                                          "AND GSD.FormControlId = UWCR.FormControlId " +
                                                          "WHERE UWCR.FormID = " + this.FormId + " " +
                                                          "AND UWCR.UserName = @UserName " +
                                                          "AND GSD.FieldName = 'CancelDescription'", GlobalRepository.Execute.ExecuteScalar, currentUser)))
                        {
                            dgvEwayBillGeneration.DataGridView.Columns["CancelDescription"].Visible = true;
                        }
                        if (!Convert.ToBoolean(BLLGlobalFunction.ExecuteQuery("SELECT UWCR.Notvisible FROM UserWiseControlRights UWCR " +
                                                          "INNER JOIN GridSchemaDetails GSD " +
                                                          "ON GSD.FormId = UWCR.FormId " +
                                                          "AND GSD.FormControlId = UWCR.FormControlId " +
                                                          "WHERE UWCR.FormID = " + this.FormId + " " +
                                                          "AND UWCR.UserName = @UserName " +
                                                          "AND GSD.FieldName = 'CancelDate'", GlobalRepository.Execute.ExecuteScalar, currentUser)))
                        {
                            dgvEwayBillGeneration.DataGridView.Columns["CancelDate"].Visible = true;
                        }
                        // In cancellation mode these header columns and the detail
                        // OriginalQuantity column are hidden, whatever the user's rights.
                        dgvEwayBillGeneration.DataGridView.Columns["FromState"].Visible = false;
                        dgvEwayBillGeneration.DataGridView.Columns["ToState"].Visible = false;
                        dgvEwayBillGeneration.DataGridView.Columns["DispatchToAddress1"].Visible = false;
                        dgvEwayBillGeneration.DataGridView.Columns["DispatchToAddress2"].Visible = false;
                        dgvEwayBillGeneration.DataGridView.Columns["DispatchPlace"].Visible = false;
                        dgvEwayBillGeneration.DataGridView.Columns["DispatchPincode"].Visible = false;
                        dgvEwayBillGeneration.DataGridView.Columns["DispatchStateCode"].Visible = false;
                        dgvEwayBillGeneration.DataGridView.Columns["TransporterMasterId"].Visible = false;
                        dgvEwayBillGenerationDetails.DataGridView.Columns["OriginalQuantity"].Visible = false;

                        // Cancel is shown and Save is disabled, so rows loaded in this mode can
                        // only be cancelled. The pending branch reverses both settings.
                        btnCancelEwayBill.Visible = true;
                        btnSave.Enabled = false;

                        // The company id comes from the company box Tag cast to CompanyMaster.
                        // OverwriteChanges lets the loaded values replace any current values in
                        // rows of the two tables.
                        Ds.Load(BLLEwayBillGeneration.EwayBillGenerationCancellationPendingGet(Convert.ToDecimal(((CompanyMaster)txtcompany.Tag).CompanyMasterId), FormCondition, pvdtEwayBillGenerationSearchCondition.ToString()).CreateDataReader(), LoadOption.OverwriteChanges, new DataTable[] { SalesDt, SalesDetailsDt });
                        // With no header rows the handler returns before the grid tables are
                        // loaded or the search controls are locked. The column and button changes
                        // above stay in place.
                        if (SalesDt.Rows.Count == 0)
                        {
                            ShowMessage(ResourceAccessor.GetString("NoDataGetValidation"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2, false);
                            return;
                        }
                    }
                    else
                    {

                        // Resetting both grids to their schema first means read-only and
                        // visibility changes from an earlier cancellation-mode fetch do not carry
                        // over. The three cancel columns are then hidden.
                        dgvEwayBillGeneration.DataGridView.ResetColumnsToSchema();
                        dgvEwayBillGenerationDetails.DataGridView.ResetColumnsToSchema();
                        dgvEwayBillGeneration.DataGridView.Columns["CancelCode"].Visible = false;
                        dgvEwayBillGeneration.DataGridView.Columns["CancelDescription"].Visible = false;
                        dgvEwayBillGeneration.DataGridView.Columns["CancelDate"].Visible = false;

                        btnCancelEwayBill.Visible = false;
                        btnSave.Enabled = true;

                        // Same two-table load as in cancellation mode, but filtered by the from
                        // and to date pickers as well as the company, form ids and search
                        // fragment.
                        Ds.Load(BLLEwayBillGeneration.EwayBillGenerationDetailsPendingGet(Convert.ToDecimal(((CompanyMaster)txtcompany.Tag).CompanyMasterId), FormCondition, dtpFromDate.Value, dtpToDate.Value, pvdtEwayBillGenerationSearchCondition.ToString()).CreateDataReader(), LoadOption.OverwriteChanges, new DataTable[] { SalesDt, SalesDetailsDt });
                        if (SalesDt.Rows.Count == 0)
                        {
                            ShowMessage(ResourceAccessor.GetString("NoDataGetValidation"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2, false);
                            return;
                        }
                        // Runs only when the setup's ConsiderGodownAddress value exists and
                        // converts to true.
                        if (SalesDt.Rows.Count > 0 && considerGodownAddress != null && Convert.ToBoolean(considerGodownAddress))
                        {
                            // The lambda always returns true, so All visits every header row and
                            // edits it in place. Returning false would stop the loop at that row.
                            SalesDt.AsEnumerable().All(x =>
                            {
                                // Return rows are skipped and keep the addresses they were loaded
                                // with.
                                if (x["TableName"].ToString() != "SalesInvoiceBaseReturn" && x["TableName"].ToString() != "SalesInvoiceReturnBilling")
                                {
                                    // TableName is a form field that is overwritten for each row.
                                    // For example, "SalesSuppleInvoice" reads
                                    // SalesSuppleInvoiceDetailsCalculation joined to
                                    // SalesSuppleInvoiceDetails on SalesSuppleInvoiceDetailsId,
                                    // with D.SalesSuppleInvoiceId equal to the row's ReferenceId.
                                    // Other tables use their BatchDetails table instead.
                                    if (x["TableName"].ToString() == "SalesSuppleInvoice")
                                        TableName = x["TableName"].ToString() + "DetailsCalculation";
                                    else
                                        TableName = x["TableName"].ToString() + "BatchDetails";
                                    // Takes the godown of the document's first detail line
                                    // (SerialNo 1), limited to godowns with a non-empty Address1
                                    // and PinCode, and keeps the lowest id. The LEFT JOIN and
                                    // ISNULL return empty city and state values when the godown
                                    // has no city.
                                    string sqlQuery = @"
                                    SELECT TOP (1)
                                    GM.Address1 AS FromAddress1 ,
                                    GM.Address2 AS FromAddress2 ,
                                    ISNULL( CMGM.CityName,'')  AS FromPlace ,
                                    GM.PinCode AS FromPincode,
                                    ISNULL(CMGM.State,'')  AS FromState,
                                    ISNULL(CMGM.StateCode,'')   AS FromStateCode 
                                    FROM " + TableName + " BD " +
                                       @"INNER JOIN " + x["TableName"].ToString() + "Details D" +
                                       @"
                                    ON D." + x["TableName"].ToString() + "DetailsId = BD." + x["TableName"].ToString() + "DetailsId" +
                                    @"
                                    AND D." + x["TableName"].ToString() + "Id  = " + x["ReferenceId"].ToString() + "" +
                                       @"
                                    AND D.SerialNo = 1 
                                    INNER JOIN GodownMaster GM
                                    ON GM.GodownMasterId = BD.GodownMasterId
                                    LEFT JOIN CityMaster CMGM 
                                    ON CMGM.CityMasterId = GM.CityMasterId
                                    WHERE GM.Address1 <> '' AND GM.PinCode <> ''
                                    ORDER BY " + TableName + "ID Asc";
                                    // One query per header row, so the number of queries grows
                                    // with the number of documents loaded.
                                    var dt = (DataTable)BLLGlobalFunction.ExecuteQuery(sqlQuery, GlobalRepository.Execute.ExecuteReader);
                                    // When no qualifying godown is found, the row is left
                                    // unchanged.
                                    if (dt.Rows.Count > 0)
                                    {
                                        // Only Address1 is compared. When the godown address
                                        // differs, Interstate becomes Branch_transfer_Interstate
                                        // and Intrastate becomes Branch_transfer_Intrastate, with
                                        // the code set to the enum's numeric value; other types
                                        // are left unchanged.
                                        if (Convert.ToString(dt.Rows[0]["FromAddress1"]) != Convert.ToString(x["FromAddress1"]))
                                        {
                                            if (Convert.ToString(x["TransactionType"]) == GlobalRepository.TransactionTypes.Interstate.ToString())
                                            {
                                                x["TransactionType"] = GlobalRepository.TransactionTypes.Branch_transfer_Interstate.ToString();
                                                x["TransactionTypeCode"] = Convert.ToInt16(GlobalRepository.TransactionTypes.Branch_transfer_Interstate);
                                            }
                                            else if (Convert.ToString(x["TransactionType"]) == GlobalRepository.TransactionTypes.Intrastate.ToString())
                                            {
                                                x["TransactionType"] = GlobalRepository.TransactionTypes.Branch_transfer_Intrastate.ToString();
                                                x["TransactionTypeCode"] = Convert.ToInt16(GlobalRepository.TransactionTypes.Branch_transfer_Intrastate);
                                            }
                                        }
                                        // The dispatch and from fields are both overwritten with
                                        // the godown address whether or not the type changed.
                                        // Dispatch gets the state code only, while the from fields
                                        // also get FromState.
                                        x["DispatchToAddress1"] = dt.Rows[0]["FromAddress1"];
                                        x["DispatchToAddress2"] = dt.Rows[0]["FromAddress2"];
                                        x["DispatchPlace"] = dt.Rows[0]["FromPlace"];
                                        x["DispatchPincode"] = dt.Rows[0]["FromPincode"];
                                        x["DispatchStateCode"] = dt.Rows[0]["FromStateCode"];

                                        x["FromAddress1"] = dt.Rows[0]["FromAddress1"];
                                        x["FromAddress2"] = dt.Rows[0]["FromAddress2"];
                                        x["FromPlace"] = dt.Rows[0]["FromPlace"];
                                        x["FromPincode"] = dt.Rows[0]["FromPincode"];
                                        x["FromState"] = dt.Rows[0]["FromState"];
                                        x["FromStateCode"] = dt.Rows[0]["FromStateCode"];
                                    }
                                }
                                return true;
                            });
                        }

                        // If the grid-backing table expects DefaultTransactionType but the loaded
                        // result lacks it, a message is shown and Save is disabled. Loading still
                        // continues below.
                        if (pvdtEwayBillGeneration.Columns.Contains("DefaultTransactionType") && !SalesDt.Columns.Contains("DefaultTransactionType"))
                        {
                            ShowMessage(ResourceAccessor.GetString("ColumnNotFound").Replace("<P1>", "'DefaultTransactionType'").Replace("<P2>", "in Open Procedure (CMSP_EwayBillGenerationDetailsPendingGet), Please Contact Administrator")
                                , MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2, false);
                            btnSave.Enabled = false;
                        }
                        // This copy runs after the godown step, so DefaultTransactionType holds
                        // the type as possibly changed to a branch-transfer type.
                        if (SalesDt.Rows.Count > 0 && SalesDt.Columns.Contains("DefaultTransactionType") && SalesDt.Columns.Contains("TransactionType"))
                        {
                            SalesDt.AsEnumerable().ToList().ForEach(x =>
                            {
                                x["DefaultTransactionType"] = x["TransactionType"];
                            });
                        }
                    }

                    // DefaultView.ToTable copies the rows as the view shows them. They are then
                    // read into the form-level tables that back the two grids.
                    pvdtEwayBillGeneration.Load(SalesDt.DefaultView.ToTable().CreateDataReader());
                    pvdtEwayBillGenerationDetails.Load(SalesDetailsDt.DefaultView.ToTable().CreateDataReader());
                    // The filter text works out to "ReferenceId=0 AND TableName = ''". The detail
                    // grid therefore shows only detail rows with ReferenceId 0 and an empty
                    // TableName.
                    pvdtEwayBillGenerationDetails.DefaultView.RowFilter = "ReferenceId=" + 0 + "" + " AND TableName = ''";

                    // Reached only after a successful load. Locking the filters and Get Data keeps
                    // the loaded rows matching the selection that produced them.
                    EnableDisableAllSearchControls(false);
                    btnGetData.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                // The cursor is set back to default before logging, so a failure does not leave a
                // changed cursor on the form.
                this.Cursor = Cursors.Default;
                VellaNo.Presentation.Windows.Controls.ErrorHandler.LogError(ex, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }
        #endregion
    }
}
