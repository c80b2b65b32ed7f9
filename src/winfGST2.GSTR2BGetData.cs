/*
 * Fetches GSTR-2B data for a chosen month and year, and shows it in the form's grids next to rows
 * from GSTR2BSystemDataGet and rows saved earlier for the same period. The handler switches the
 * GSTR-2B controls off and runs the common checks and the date checks. It then confirms the GST
 * number with IsFileAuthenticated and calls BLLGSTR2B.GetData with index 0. When that first
 * response carries data, it calls GetData again for each index from 1 up to that response's fc
 * value. Each response with data is added to lstGSTR2BDetails and passed to FillData, while the
 * system rows are loaded through the grid's criteria string after its placeholders are replaced.
 * The DataTables and the list are fields of the partial class that are cleared before each fetch
 * and bound to their grids afterwards; every early return switches the controls back on, and any
 * exception is logged before the form is refreshed.
 */
using System;
using System.Data;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;

using VellaNo.Presentation.Windows.Resources;
using VellaNo.Business.Logic;
using VellaNo.Business.Entitites;
using VellaNo.Presentation.Windows.GSTIndia;
using VellaNo.Presentation.Windows.Controls;
using System.Security.Cryptography;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace VellaNo.Presentation.Windows.GSTIndia
{
    public sealed partial class winfGST2 : tmpltBase
    {
        /// <summary>
        /// Service and database calls here are synchronous, since GetData and Get return their
        /// results directly, so the form waits until every request has returned. The year and month
        /// fields are assigned rather than declared, so their values stay on the form after the
        /// handler returns.
        /// </summary>
        void btnGSTR2BGetData_Click(object sender, EventArgs e)
        {
            try
            {
                // Controls are switched off before any check, which is why every early return
                // below calls EnableDisablGSTR2BControls(true) just before leaving.
                EnableDisablGSTR2BControls(false);
                if (CommonValidations())
                {
                    #region Validation month, year and from date - to date
                    {
                        year = Convert.ToInt32(nudYear.Value);
                        // SelectedIndex is zero-based, so index 0 becomes month 1. A combo with no
                        // selection (-1) gives month 0, which the DateTime constructors below
                        // reject with an exception that the catch block handles.
                        month = Convert.ToInt32((cboMonth.SelectedIndex + 1));

                        // A year after the current one is refused outright, before the month is
                        // looked at.
                        if (year > Convert.ToInt32(DateTime.Now.Year))
                        {
                            ShowMessage(ResourceAccessor.GetString("GSTR2BMonthYearValidation"), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                            EnableDisablGSTR2BControls(true);
                            return;
                        }
                        // Only months that have already ended can be fetched. In the current year,
                        // with the current month being 5, months 5 to 12 are refused and month 4
                        // is accepted; in earlier years every month passes.
                        if (month >= Convert.ToInt32(DateTime.Now.Month) && year == Convert.ToInt32(DateTime.Now.Year))
                        {
                            ShowMessage(ResourceAccessor.GetString("GSTR2BMonthYearValidation"), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                            EnableDisablGSTR2BControls(true);
                            return;
                        }

                        // The same two rules are applied to the System Entry From pair, and the
                        // message is prefixed so the user can tell which pair failed.
                        if (Convert.ToInt32(nudSystemEntryFromYear.Value) > Convert.ToInt32(DateTime.Now.Year))
                        {
                            ShowMessage("System Entry From, " + ResourceAccessor.GetString("GSTR2BMonthYearValidation"), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                            EnableDisablGSTR2BControls(true);
                            return;
                        }
                        if (Convert.ToInt32(cboSystemEntryFromMonth.SelectedIndex + 1) >= Convert.ToInt32(DateTime.Now.Month) && Convert.ToInt32(nudSystemEntryFromYear.Value) == Convert.ToInt32(DateTime.Now.Year))
                        {
                            ShowMessage("System Entry From, " + ResourceAccessor.GetString("GSTR2BMonthYearValidation"), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                            EnableDisablGSTR2BControls(true);
                            return;
                        }

                        // The range runs from the first instant of the System Entry From month to
                        // the last second of the return month. For return month 6, the first of
                        // month 7 minus one second lands on 23:59:59 of month 6's last day,
                        // whatever that month's length.
                        DateTime dtpFromDate = new DateTime(Convert.ToInt32(nudSystemEntryFromYear.Value), Convert.ToInt32(cboSystemEntryFromMonth.SelectedIndex + 1), 1, 0, 0, 0);
                        DateTime dtpToDate = new DateTime((Convert.ToInt32(year)), month, 1, 0, 0, 0).AddMonths(1).AddSeconds(-1);
                        // A From month after the return month leaves no range, so the fetch stops
                        // here.
                        if (dtpFromDate > dtpToDate)
                        {
                            ShowMessage(ResourceAccessor.GetString("GSTR2BSystemEntryFromValidationMessage"), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                            EnableDisablGSTR2BControls(true);
                            return;
                        }
                        else if ((Math.Abs((dtpToDate.Year - dtpFromDate.Year) * 12 + dtpToDate.Month - dtpFromDate.Month) >= 2) && (ShowMessage(ResourceAccessor.GetString("GSTR2BFromDateToDateMoreThan2MonthsMessage"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No))
                        {
                            // Reached only when the two months are two or more apart and the user
                            // answers No; because of the short-circuit &&, the question is not
                            // asked for smaller spans. From month 4 and return month 6 in the same
                            // year give 0 * 12 + 6 - 4 = 2, so the user is asked, with No as the
                            // default button.
                            EnableDisablGSTR2BControls(true);
                            return;
                        }
                    }
                    #endregion

                    // A false result from IsFileAuthenticated ends the fetch before any request is
                    // sent, with no message from this handler.
                    if (!IsFileAuthenticated(gstNo))
                    {
                        EnableDisablGSTR2BControls(true);
                        return;
                    }

                    string monthYear = string.Empty;
                    // The period key is month followed by year: month 3 formats as "03" and is
                    // followed by the four-digit year, six characters in all.
                    monthYear = month.ToString("00") + year.ToString("0000");

                    // The object created here is replaced at once by the result of GetData.
                    GSTR2B_Details oGSTR2BDetails = new GSTR2B_Details();
                    // Index 0 requests the first response for the period; its data decides whether
                    // further indexes are requested below.
                    oGSTR2BDetails = BLLGSTR2B.GetData("GET2B", gstNo, monthYear, 0);
                    // A non-null data field is the only test of success; the error field is looked
                    // at only when data is null.
                    if (oGSTR2BDetails.data != null)
                    {
                        // Saved rows for this company, branch, GST number and period are read only
                        // after the service has returned data, so a failed request leaves the
                        // previous saved table untouched.
                        dtGSTR2BSavedData = BLLGSTR2B.Get(companymasterId, branchmasterId, gstNo, year, month);

                        // The system-entry grid's Criteria text carries placeholders that are
                        // replaced case-insensitively; a null or empty criteria is passed on
                        // unchanged.
                        string sqlString = ((CMDataGridView)dgvrSystemEntry.DataGridView).Criteria;
                        if (!string.IsNullOrEmpty(sqlString))
                        {
                            sqlString = Regex.Replace(sqlString, "<CompanyMasterId>", oCompanyMaster.CompanyMasterId.ToString(), RegexOptions.IgnoreCase);
                            sqlString = Regex.Replace(sqlString, "<BranchGodownMasterId>", oGodownMaster.GodownMasterId.ToString(), RegexOptions.IgnoreCase);
                            // Dates go in as quoted yyyy-MM-dd literals, so the to-date text keeps
                            // only the day of the last second computed above. The placeholders
                            // hold no regex metacharacters, so each is matched exactly as written.
                            sqlString = Regex.Replace(sqlString, "<FromDate>", "'" + (new DateTime(Convert.ToInt32(nudSystemEntryFromYear.Value), Convert.ToInt32(cboSystemEntryFromMonth.SelectedIndex + 1), 1, 0, 0, 0)).ToString("yyyy-MM-dd") + "'", RegexOptions.IgnoreCase);
                            sqlString = Regex.Replace(sqlString, "<ToDate>", "'" + (new DateTime((Convert.ToInt32(year)), month, 1, 0, 0, 0).AddMonths(1).AddSeconds(-1)).ToString("yyyy-MM-dd") + "'", RegexOptions.IgnoreCase);
                        }
                        // The DataTable passed to GSTR2BSystemDataGet receives the same date range
                        // that was validated above. The tables of an earlier fetch are emptied first.
                        foreach (DataTable dt in new[] { dtGSTR2BFormWiseData, dtGSTR2BITCData, dtGSTR2BSupplierData, dtGSTR2BB2B, dtGSTR2BCDNR, dtGSTR2BISD, dtGSTR2BIMPG, dtGSTR2BIMPGSEZ, dtGSTR2BITCREV })
                        {
                            dt.Clear();
                        }
                        // The list is reset as well, so after the fetch it holds the index-0
                        // response followed by each later response that carried data, in request
                        // order.
                        lstGSTR2BDetails.Clear();
                        // The From and To values checked above are rebuilt and sent with the
                        // substituted criteria; the result is read through CreateDataReader into
                        // the table that was just cleared.
                        dtGSTR2BFormWiseData.Load(BLLGSTR2B.GSTR2BSystemDataGet(oCompanyMaster.CompanyMasterId, oGodownMaster.GodownMasterId, (new DateTime(Convert.ToInt32(nudSystemEntryFromYear.Value), Convert.ToInt32(cboSystemEntryFromMonth.SelectedIndex + 1), 1, 0, 0, 0)), (new DateTime((Convert.ToInt32(year)), month, 1, 0, 0, 0).AddMonths(1).AddSeconds(-1)), sqlString).CreateDataReader());

                        lstGSTR2BDetails.Add(oGSTR2BDetails);
                        GSTR2B_Data data = oGSTR2BDetails.data;
                        // FillData runs once per response with data, in the same order in which
                        // the responses enter the list.
                        FillData(data);
                        if (data.fc > 0)
                        {
                            // Indexes 1 through fc inclusive are requested one after another with
                            // the same period key; with fc = 3, calls go out for indexes 1, 2 and
                            // 3 after the index-0 call. When fc is zero or negative, no further
                            // calls are made.
                            for (int i = 1; i <= data.fc; i++)
                            {
                                GSTR2B_Details oGSTR2BDetailsTemp = BLLGSTR2B.GetData("GET2B", gstNo, monthYear, i);
                                if (oGSTR2BDetailsTemp.data != null)
                                {
                                    lstGSTR2BDetails.Add(oGSTR2BDetailsTemp);
                                    GSTR2B_Data dataTemp = oGSTR2BDetailsTemp.data;
                                    FillData(dataTemp);
                                }
                                else if (oGSTR2BDetailsTemp.error != null)
                                {
                                    // An error on a later index is shown and the loop moves on, so
                                    // data from the other indexes is still kept. A response with
                                    // neither data nor error is skipped without notice.
                                    ShowMessage(oGSTR2BDetailsTemp.error.error_cd + " : " + oGSTR2BDetailsTemp.error.message, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                                }
                            }
                        }
                    }
                    else
                    {
                        if (oGSTR2BDetails.error != null)
                        {
                            // When the first response has no data, its code and message are shown
                            // if an error is present; otherwise the fetch ends silently. In both
                            // cases the grids keep what they showed before.
                            ShowMessage(oGSTR2BDetails.error.error_cd + " : " + oGSTR2BDetails.error.message, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        }
                        EnableDisablGSTR2BControls(true);
                        return;
                    }

                    #region ITC Data
                    {
                        // Each fetched table is bound to its grid through
                        // AssingTableToGridAndSetProperties. These bindings run only when the
                        // index-0 response carried data.
                        AssingTableToGridAndSetProperties(dtGSTR2BITCData, dgvrITCData);
                    }
                    #endregion

                    #region Supplier Data
                    {
                        AssingTableToGridAndSetProperties(dtGSTR2BSupplierData, dgvrSupplierData);
                    }
                    #endregion

                    #region B2B Data
                    {
                        AssingTableToGridAndSetProperties(dtGSTR2BB2B, dgvrDocDataB2B);
                    }
                    #endregion 

                    #region CDNR
                    {
                        AssingTableToGridAndSetProperties(dtGSTR2BCDNR, dgvrDocDataCDNR);
                    }
                    #endregion

                    #region ISD
                    {
                        AssingTableToGridAndSetProperties(dtGSTR2BISD, dgvrDocDataISD);
                    }
                    #endregion

                    #region IMPG
                    {
                        AssingTableToGridAndSetProperties(dtGSTR2BIMPG, dgvrDocDataIMPG);
                    }
                    #endregion

                    #region IMPGSEZ
                    {
                        AssingTableToGridAndSetProperties(dtGSTR2BIMPGSEZ, dgvrDocDataIMPGSEZ);
                    }
                    #endregion

                    #region ITCREV
                    {
                        AssingTableToGridAndSetProperties(dtGSTR2BITCREV, dgvrDocDataITCREV);
                    }
                    #endregion

                    #region System
                    {
                        // The system-entry grid is bound after the service tables, using the rows
                        // loaded through its own criteria above.
                        AssingTableToGridAndSetProperties(dtGSTR2BFormWiseData, dgvrSystemEntry);
                    }
                    #endregion

                    #region Saved
                    {
                        // After the common binding, the saved-data grid gets extra column setup.
                        AssingTableToGridAndSetProperties(dtGSTR2BSavedData, dgvrSavedData);
                        // Each column is looked up with Contains before it is touched, so a saved
                        // table that lacks some of these columns still displays. Key, period and
                        // audit columns are hidden.
                        if (dgvrSavedData.DataGridView != null && dgvrSavedData.DataGridView.Columns.Count > 0)
                        {
                            if (dgvrSavedData.DataGridView.Columns.Contains("GSTR2BId"))
                            {
                                dgvrSavedData.DataGridView.Columns["GSTR2BId"].Visible = false;
                            }
                            if (dgvrSavedData.DataGridView.Columns.Contains("CompanyMasterId"))
                            {
                                dgvrSavedData.DataGridView.Columns["CompanyMasterId"].Visible = false;
                            }
                            if (dgvrSavedData.DataGridView.Columns.Contains("BranchGodownMasterId"))
                            {
                                dgvrSavedData.DataGridView.Columns["BranchGodownMasterId"].Visible = false;
                            }
                            if (dgvrSavedData.DataGridView.Columns.Contains("Year"))
                            {
                                dgvrSavedData.DataGridView.Columns["Year"].Visible = false;
                            }
                            if (dgvrSavedData.DataGridView.Columns.Contains("Month"))
                            {
                                dgvrSavedData.DataGridView.Columns["Month"].Visible = false;
                            }
                            if (dgvrSavedData.DataGridView.Columns.Contains("GSTNo"))
                            {
                                dgvrSavedData.DataGridView.Columns["GSTNo"].Visible = false;
                            }
                            if (dgvrSavedData.DataGridView.Columns.Contains("IRNNumber"))
                            {
                                dgvrSavedData.DataGridView.Columns["IRNNumber"].Visible = false;
                            }

                            if (dgvrSavedData.DataGridView.Columns.Contains("EntryComputer"))
                            {
                                dgvrSavedData.DataGridView.Columns["EntryComputer"].Visible = false;
                            }
                            if (dgvrSavedData.DataGridView.Columns.Contains("EntryDepartmentMasterId"))
                            {
                                dgvrSavedData.DataGridView.Columns["EntryDepartmentMasterId"].Visible = false;
                            }
                            if (dgvrSavedData.DataGridView.Columns.Contains("EntryUserMasterId"))
                            {
                                dgvrSavedData.DataGridView.Columns["EntryUserMasterId"].Visible = false;
                            }
                            if (dgvrSavedData.DataGridView.Columns.Contains("EntryVersion"))
                            {
                                dgvrSavedData.DataGridView.Columns["EntryVersion"].Visible = false;
                            }
                            if (dgvrSavedData.DataGridView.Columns.Contains("EditComputer"))
                            {
                                dgvrSavedData.DataGridView.Columns["EditComputer"].Visible = false;
                            }
                            if (dgvrSavedData.DataGridView.Columns.Contains("EditDateTime"))
                            {
                                dgvrSavedData.DataGridView.Columns["EditDateTime"].Visible = false;
                            }
                            if (dgvrSavedData.DataGridView.Columns.Contains("EditUserMasterId"))
                            {
                                dgvrSavedData.DataGridView.Columns["EditUserMasterId"].Visible = false;
                            }
                            if (dgvrSavedData.DataGridView.Columns.Contains("EditDepartmentMasterId"))
                            {
                                dgvrSavedData.DataGridView.Columns["EditDepartmentMasterId"].Visible = false;
                            }
                            if (dgvrSavedData.DataGridView.Columns.Contains("EditVersion"))
                            {
                                dgvrSavedData.DataGridView.Columns["EditVersion"].Visible = false;
                            }
                            if (dgvrSavedData.DataGridView.Columns.Contains("ForeColorColumnNames"))
                            {
                                // ForeColorColumnNames is forced visible under the header
                                // ColumnValueMismatch, while the ForeColor and BackColor columns
                                // next to it are hidden.
                                dgvrSavedData.DataGridView.Columns["ForeColorColumnNames"].Visible = true;
                                dgvrSavedData.DataGridView.Columns["ForeColorColumnNames"].HeaderText = "ColumnValueMismatch";
                            }
                            if (dgvrSavedData.DataGridView.Columns.Contains("ForeColor"))
                            {
                                dgvrSavedData.DataGridView.Columns["ForeColor"].Visible = false;
                            }
                            if (dgvrSavedData.DataGridView.Columns.Contains("BackColor"))
                            {
                                dgvrSavedData.DataGridView.Columns["BackColor"].Visible = false;
                            }
                            if (dgvrSavedData.DataGridView.Columns.Contains("TableName"))
                            {
                                // TableName is switched on only while it is hidden; either way the
                                // column ends up visible.
                                if (dgvrSavedData.DataGridView.Columns.Contains("TableName") && dgvrSavedData.DataGridView.Columns["TableName"].Visible == false)
                                {
                                    dgvrSavedData.DataGridView.Columns["TableName"].Visible = true;
                                } 
                            }
                            if (dgvrSavedData.DataGridView.Columns.Contains("SupplierGSTNo"))
                            {
                                // The supplier columns keep their data but get shorter headers
                                // that fit the grid.
                                dgvrSavedData.DataGridView.Columns["SupplierGSTNo"].HeaderText = "Supp. GSTNo";
                            }
                            if (dgvrSavedData.DataGridView.Columns.Contains("SupplierReferenceNo"))
                            {
                                dgvrSavedData.DataGridView.Columns["SupplierReferenceNo"].HeaderText = "Supp. Doc. No.";
                            }
                            if (dgvrSavedData.DataGridView.Columns.Contains("SupplierReferenceDate"))
                            {
                                dgvrSavedData.DataGridView.Columns["SupplierReferenceDate"].HeaderText = "Supp. Doc. Date";
                            }
                            if (dgvrSavedData.DataGridView.Columns.Contains("SupplierDocumentType"))
                            {
                                dgvrSavedData.DataGridView.Columns["SupplierDocumentType"].HeaderText = "Supp. Doc. Type.";
                            }
                            if (dgvrSavedData.DataGridView.Columns.Contains("SupplierOriginalReferenceNo"))
                            {
                                dgvrSavedData.DataGridView.Columns["SupplierOriginalReferenceNo"].HeaderText = "Supp. Org. Doc. No.";
                            }
                            if (dgvrSavedData.DataGridView.Columns.Contains("SupplierOriginalReferenceDate"))
                            {
                                dgvrSavedData.DataGridView.Columns["SupplierOriginalReferenceDate"].HeaderText = "Supp. Org. Doc. Date";
                            }
                            if (dgvrSavedData.DataGridView.Columns.Contains("SupplierOriginalDocumentType"))
                            {
                                dgvrSavedData.DataGridView.Columns["SupplierOriginalDocumentType"].HeaderText = "Supp. Org. Doc. Type.";
                            }
                        }
                    }
                    #endregion

                    // The fetch finishes by selecting the B2B document tab.
                    tcGSTR2B.SelectedTab = tbpgDocDataB2B;

                }
                else
                {
                    // CommonValidations returned false, so the controls switched off at the start
                    // are switched back on.
                    EnableDisablGSTR2BControls(true);
                }
            }
            catch (Exception ex)
            {
                // Any exception from the checks, the service calls or the grid setup ends up here.
                // It is logged under this assembly's name, and the form is then reset through
                // RefreshForm.
                ErrorHandler.LogError(ex, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, true, this);
                RefreshForm();
            }
        }
    }
}
