/*
 * Handles the fetch button of the GSTR2A tab: it checks the chosen month range, fetches GSTR2A
 * document rows for the chosen section one filing period at a time, and loads the latest saved
 * fetch for each of those periods. It then reconciles the fetched rows against the saved ones by
 * document key and binds the result to the grid. The handler works through form fields shared with
 * the rest of the form: dtGSTR2ADocuments, pvdtGSTR2ADetails, dtGSTR2AFormWiseData, oGSTR2A,
 * companymasterId and gstNo. The steps run in a fixed order: validation, fetch, saved-fetch
 * lookup, reconciliation, then grid binding. Any exception along the way is logged and the form is
 * refreshed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Reflection;
using System.Linq;
using Logic = VellaNo.Business.Logic;
using VellaNo.Business.Entitites;
using VellaNo.Presentation.Windows.Controls;
using VellaNo.Presentation.Windows.Resources;
namespace VellaNo.Presentation.Windows.GSTIndia
{
	public sealed partial class winfGST2 : VellaNo.Presentation.Windows.Controls.tmpltBase
	{
        /// <summary>
        /// The saved fetches of the chosen company and GSTIN, as a condition on GSTR2AId; its values are ScopeOfSavedFetchParameters.
        /// </summary>
        private const string ScopeOfSavedFetch = " AND GSTR2AId IN (SELECT GSTR2AId FROM GSTR2A WHERE CompanyMasterId = @CompanyMasterId AND GSTNo = @GSTNo)";

        /// <summary>
        /// The chosen company and GSTIN, the values of ScopeOfSavedFetch.
        /// </summary>
        private Dictionary<string, object> ScopeOfSavedFetchParameters => new Dictionary<string, object> { { "@CompanyMasterId", companymasterId }, { "@GSTNo", gstNo } };

        #region "Events"
        /// <summary>
        /// Runs the whole search for one click, and every path ends in one of three ways. A failed
        /// check re-enables the controls and returns. An empty result shows a message. Otherwise
        /// the grid is filled with reconciled rows. Controls are disabled as soon as the common
        /// validation passes, so each early return must re-enable them first.
        /// </summary>
        private void btnGSTR2AGetData_Click(object sender, EventArgs e)
        {
            // Every step sits inside this try, so a failed conversion, such as Convert.ToDecimal
            // or Convert.ToBoolean meeting a DBNull cell, lands in the catch below instead of
            // escaping the event.
            try
            {
                // The company, branch and GSTIN are cleared before validation so that values from
                // an earlier search cannot carry over. ScopeOfSavedFetchParameters reads
                // companymasterId and gstNo each time it is used, so they must hold the chosen
                // company and GSTIN by the time saved fetches are queried.
                companymasterId = default(decimal);
                branchmasterId = default(decimal);
                gstNo = string.Empty;

                // Validate Data
                if (CommonValidations())
                {
                    // Disable Controls
                    EnableDisablGSTR2AControls(false);

                    // Compare Month And Year
                    if ((Convert.ToInt32(cboGSTR2AFromMonth.SelectedIndex + 1) > Convert.ToInt32(System.DateTime.Now.Month))
                        && (Convert.ToInt32(nudGSTR2AFromYear.Value) == Convert.ToInt32(System.DateTime.Now.Year)))
                    {
                        // A From month later than the current month is refused when its year is
                        // the current year. The shared resource text is reworded with Replace, and
                        // Replace leaves the text unchanged if the fragment is absent.
                        base.ShowMessage("From Year And Month : " + ResourceAccessor.GetString("GSTR2BMonthYearValidation").Replace("should be less", "should be same or less"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, false);
                        // The controls were disabled just above, so they are turned back on before
                        // leaving.
                        EnableDisablGSTR2AControls(true);
                        return;
                    }
                    if ((Convert.ToInt32(cboGSTR2AToMonth.SelectedIndex + 1) > Convert.ToInt32(System.DateTime.Now.Month))
                        && (Convert.ToInt32(nudGSTR2AToYear.Value) == Convert.ToInt32(System.DateTime.Now.Year)))
                    {
                        // The same rule is applied to the To month. For example, in June of the
                        // current year, a To month of July is refused and June is accepted.
                        base.ShowMessage("To Year And Month : " + ResourceAccessor.GetString("GSTR2BMonthYearValidation").Replace("should be less", "should be same or less"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, false);
                        EnableDisablGSTR2AControls(true);
                        return;
                    }

                    // Comparing From Date And To Date
                    DateTime dtFromDateTime = new DateTime(Convert.ToInt32(nudGSTR2AFromYear.Value), Convert.ToInt32(cboGSTR2AFromMonth.SelectedIndex + 1), 1, 0, 0, 0);
                    // The To date is made the last second of the To month: the first of the month
                    // plus one month minus one second. For example, February 2024 gives 1 March
                    // 00:00:00, then 29 February 2024 23:59:59.
                    DateTime dtToDateTime = new DateTime(Convert.ToInt32(nudGSTR2AToYear.Value), Convert.ToInt32(cboGSTR2AToMonth.SelectedIndex + 1), 1, 0, 0, 0);
                    dtToDateTime = dtToDateTime.AddMonths(1);
                    dtToDateTime = dtToDateTime.AddSeconds(-1);
                    // The From date is the first second of the From month, so the range is refused
                    // only when the From month comes after the To month.
                    if (dtFromDateTime > dtToDateTime)
                    {
                        // The resource message is reworded for this tab by removing one fragment
                        // and replacing another before it is shown.
                        base.ShowMessage(ResourceAccessor.GetString("GSTR2BSystemEntryFromValidationMessage").Replace("System Entry ", "").Replace("GSTR2B", "To"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, false);
                        EnableDisablGSTR2AControls(true);
                        return;
                    }
                    // Counts whole months between the two dates. January to February 2024 gives (0
                    // × 12) + (2 − 1) = 1, which asks for confirmation with No as the default
                    // button. A single month gives 0 and asks nothing. Answering No stops the
                    // search.
                    if ((Math.Abs(((dtToDateTime.Year - dtFromDateTime.Year) * 12) + (dtToDateTime.Month - dtFromDateTime.Month)) >= 1) &&
                        (base.ShowMessage(ResourceAccessor.GetString("GSTR2BFromDateToDateMoreThan2MonthsMessage").Replace("System ", "").Replace("2 month", "1 month"),
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, false) == DialogResult.No))
                    {
                        EnableDisablGSTR2AControls(true);
                        return;
                    }
                    // Unless the machine name, upper-cased and trimmed, equals one fixed name, the
                    // GSTIN must pass the base form's file authentication. If it fails, the search
                    // stops here.
                    if ((System.Environment.MachineName.ToUpper().Trim() != "CMPD")
                        && !base.IsFileAuthenticated(gstNo))
                    {
                        EnableDisablGSTR2AControls(true);
                        return;
                    }

                    // Fetching Data
                    string strFilingPeriod = string.Empty;
                    // These strings feed every GetData call. An empty supplier or invoice date is
                    // passed when that filter is not used.
                    string strSection = string.Empty;
                    string strSupplier = string.Empty;
                    string strInvoiceDate = string.Empty; 

                    // The checked radio button picks the section code. If none is checked the
                    // section stays empty, and none of the section branches further down run.
                    if (rbtnGSTR2AB2B.Checked)
                    {
                        strSection = "B2B";
                    }
                    else if (rbtnGSTR2AB2BA.Checked)
                    {
                        strSection = "B2BA";
                    }
                    else if (rbtnGSTR2ACDN.Checked)
                    {
                        strSection = "CDN";
                    }
                    else if (rbtnGSTR2ACDNA.Checked)
                    {
                        strSection = "CDNA";
                    }
                    else if (rbtnGSTR2AIMPG.Checked)
                    {
                        strSection = "IMPG";
                    }
                    else if (rbtnGSTR2AIMPGSEZ.Checked)
                    {
                        strSection = "IMPGSEZ";
                    }
                    // A supplier filter is applied only when the checkbox is ticked and the text
                    // box's Tag holds an AccountMaster. The is test also rules out a null Tag. The
                    // supplier's GSTNo is what gets sent.
                    if ((chkSupplier.Checked) && (txtSupplier.Tag != null) && (txtSupplier.Tag is AccountMaster))
                    {
                        strSupplier = (txtSupplier.Tag as AccountMaster).GSTNo;
                    }

                    // The invoice date filter is sent as day-month-year text, so 5 March 2024
                    // becomes "05-03-2024". An unticked box sends an empty string.
                    if (chkFromDate.Checked && Convert.ToString(dtpFromDate.Value) != string.Empty)
                    {
                        DateTime dtInvoiceDate = Convert.ToDateTime(dtpFromDate.Value);
                        strInvoiceDate = dtInvoiceDate.ToString("dd-MM-yyyy");
                    }
                    else
                    {
                        strInvoiceDate = string.Empty;
                    }
                    // End
                    oGSTR2A = new GSTR2A
                    {
                      SearchDateTime=System.DateTime.Now,
                      Section= strSection
                    };

                    // The range is treated as one month when the two month combos show the same
                    // text and the two year values are equal. Otherwise the month-by-month path
                    // below runs.
                    if ((cboGSTR2AFromMonth.Text == cboGSTR2AToMonth.Text) && (nudGSTR2AFromYear.Value == nudGSTR2AToYear.Value))
                    {
                        //Single Month - Year
                        strFilingPeriod = Convert.ToInt32(cboGSTR2AFromMonth.SelectedIndex + 1).ToString("00") + Convert.ToInt32(nudGSTR2AFromYear.Value).ToString("0000");
                        // A single month assigns the result directly, replacing the rows of any
                        // earlier search, as the multi-month path starts empty.
                        dtGSTR2ADocuments = Logic.BLLGSTR2A.GetData(strSection, gstNo, strFilingPeriod, strSupplier,strInvoiceDate , oCompanyMaster.CompanyMasterId,
                            oGodownMaster.GodownMasterId, dtFromDateTime, dtToDateTime, lstMatchStatusGSTR2A, ref dtGSTR2AFormWiseData);


                        // Comparing it with system entries
                        DateTime dtNextMonth = new DateTime(Convert.ToInt32(nudGSTR2AFromYear.Value), Convert.ToInt32(cboGSTR2AFromMonth.SelectedIndex + 1), 1, 0, 0, 0);
                        // The last second of the single month bounds the saved-fetch lookup. MMM
                        // in the format below follows the current culture's month names.
                        dtNextMonth = dtNextMonth.AddMonths(1);
                        DateTime dtSystemEntryToDate = dtNextMonth.AddSeconds(-1);

                        // B2B and B2BA share one saved table and are told apart by its B2BType
                        // column. The result replaces pvdtGSTR2ADetails outright, just as
                        // dtGSTR2ADocuments was replaced above.
                        if ((strSection == "B2B") || (strSection == "B2BA"))
                        {
                            // The saved filing period is stored as "MMM-yy", for example "Mar-24".
                            // The MAX(GSTR2AId) subquery keeps only the latest saved fetch for
                            // that period and section type of this company and GSTIN.
                            pvdtGSTR2ADetails = Logic.BLLGSTR2AB2B.GSTR2AB2BGet("G2AB2B.FilingPeriod = '" + dtSystemEntryToDate.Date.ToString("MMM-yy") + "' AND G2AB2B.B2BType = '" + strSection + "' AND G2AB2B.GSTR2AId IN (SELECT MAX(GSTR2AId) FROM GSTR2AB2B WHERE FilingPeriod = '" + dtSystemEntryToDate.Date.ToString("MMM-yy") + "' AND B2BType = '" + strSection + "'" + ScopeOfSavedFetch + ")", ScopeOfSavedFetchParameters);
                        }
                        else if ((strSection == "CDN") || (strSection == "CDNA"))
                        {
                            // CDN and CDNA follow the B2B pattern. They use the CDN saved table,
                            // keyed by FilingPeriod and CDNType, and keep only the latest saved
                            // fetch.
                            pvdtGSTR2ADetails = Logic.BLLGSTR2ACDN.GSTR2ACDNGet("G2ACDN.FilingPeriod = '" + dtSystemEntryToDate.Date.ToString("MMM-yy") + "' AND G2ACDN.CDNType = '" + strSection + "' AND G2ACDN.GSTR2AId IN (SELECT MAX(GSTR2AId) FROM GSTR2ACDN WHERE FilingPeriod = '" + dtSystemEntryToDate.Date.ToString("MMM-yy") + "' AND CDNType = '" + strSection + "'" + ScopeOfSavedFetch + ")", ScopeOfSavedFetchParameters);
                        }
                        else if (strSection == "IMPG")
                        {
                            // Import rows are picked by bill-entry date text ending in the month
                            // and year. For March 2024 the pattern is '%03-2024', which matches
                            // "15-03-2024". No type filter is added here.
                            pvdtGSTR2ADetails = Logic.BLLGSTR2AIMPG.GSTR2AIMPGGet("G2AIMPG.GSTR2AId IN (SELECT MAX(GSTR2AId) FROM GSTR2AIMPG WHERE BillEntryDate LIKE '%" + dtSystemEntryToDate.Date.ToString("MM-yyyy") + "'" + ScopeOfSavedFetch + ")", ScopeOfSavedFetchParameters);
                        }
                        else if (strSection == "IMPGSEZ")
                        {
                            // IMPGSEZ uses the same bill-entry date pattern against its own saved
                            // table.
                            pvdtGSTR2ADetails = Logic.BLLGSTR2AIMPGSEZ.GSTR2AIMPGSEZGet("G2AIMPGSEZ.GSTR2AId IN (SELECT MAX(GSTR2AId) FROM GSTR2AIMPGSEZ WHERE BillEntryDate LIKE '%" + dtSystemEntryToDate.Date.ToString("MM-yyyy") + "'" + ScopeOfSavedFetch + ")", ScopeOfSavedFetchParameters);
                        }
                        //End
                    }
                    else
                    {
                        //MultiMonth - Year
                        DateTime dtNextMonth = new DateTime(Convert.ToInt32(nudGSTR2AFromYear.Value), Convert.ToInt32(cboGSTR2AFromMonth.SelectedIndex + 1), 1, 0, 0, 0);
                        // The month counter starts at the last second of the From month. Each pass
                        // moves it to the last second of the following month.
                        dtNextMonth = dtNextMonth.AddMonths(1);
                        DateTime dtCounterToDate = dtNextMonth.AddSeconds(-1);

                        //Getting Data From Form GSTR2 - Portal
                        DataTable dtTemp = null;
                        // dtSys holds one month's saved rows, and dtTemp holds one month's fetched
                        // rows.
                        DataTable dtSys = null;
                        // The months are collected afresh, not onto an earlier search's rows.
                        dtGSTR2ADocuments = new DataTable();
                        // The saved rows of all months accumulate here, just as the fetched rows
                        // do in dtGSTR2ADocuments.
                        pvdtGSTR2ADetails = new DataTable();

                        // After the range check above, the end of the From month never passes the
                        // end of the To month, so at least the first month is fetched.
                        if (dtCounterToDate <= dtToDateTime)
                        {
                            // Example: from November 2023 to February 2024, the counter visits 30
                            // Nov, 31 Dec, 31 Jan and 29 Feb at 23:59:59. It then reaches 31 Mar,
                            // which is past the To date, and the loop stops after four periods.
                            do
                            {
                                // The filing period is two-digit month plus four-digit year, so
                                // November 2023 gives "112023".
                                strFilingPeriod = dtCounterToDate.Month.ToString("00") + dtCounterToDate.Year.ToString("0000");

                                // Each call gets one period but the whole From–To range. The same
                                // ref table is passed every time and may be replaced by any call,
                                // so after the loop it holds whatever the last call left.
                                dtTemp = Logic.BLLGSTR2A.GetData(strSection, gstNo, strFilingPeriod, strSupplier,strInvoiceDate, oCompanyMaster.CompanyMasterId,
                                    oGodownMaster.GodownMasterId, dtFromDateTime, dtToDateTime, lstMatchStatusGSTR2A, ref dtGSTR2AFormWiseData);
                                // A month with no fetched rows is skipped entirely, and its saved
                                // fetch is not looked up either.
                                if (dtTemp != null && dtTemp.Rows.Count > 0)
                                {
                                    // Each month's rows are appended to the months before.
                                    dtGSTR2ADocuments.Load(dtTemp.CreateDataReader());

                                    // Compare With System Entries
                                    dtSys = null;
                                    // dtSys was cleared just above, so a section that matches none
                                    // of these branches loads nothing for this month instead of
                                    // repeating the previous month's rows.
                                    if ((strSection == "B2B") || (strSection == "B2BA"))
                                    {
                                        dtSys = Logic.BLLGSTR2AB2B.GSTR2AB2BGet("G2AB2B.FilingPeriod = '" + dtCounterToDate.Date.ToString("MMM-yy") + "' AND G2AB2B.B2BType = '" + strSection + "' AND G2AB2B.GSTR2AId IN (SELECT MAX(GSTR2AId) FROM GSTR2AB2B WHERE FilingPeriod = '" + dtCounterToDate.Date.ToString("MMM-yy") + "' AND B2BType = '" + strSection + "'" + ScopeOfSavedFetch + ")", ScopeOfSavedFetchParameters);
                                    }
                                    else if ((strSection == "CDN") || (strSection == "CDNA"))
                                    {
                                        dtSys = Logic.BLLGSTR2ACDN.GSTR2ACDNGet("G2ACDN.FilingPeriod = '" + dtCounterToDate.Date.ToString("MMM-yy") + "' AND G2ACDN.CDNType = '" + strSection + "' AND G2ACDN.GSTR2AId IN (SELECT MAX(GSTR2AId) FROM GSTR2ACDN WHERE FilingPeriod = '" + dtCounterToDate.Date.ToString("MMM-yy") + "' AND CDNType = '" + strSection + "'" + ScopeOfSavedFetch + ")", ScopeOfSavedFetchParameters);
                                    }
                                    else if (strSection == "IMPG")
                                    {
                                        dtSys = Logic.BLLGSTR2AIMPG.GSTR2AIMPGGet("G2AIMPG.GSTR2AId IN (SELECT MAX(GSTR2AId) FROM GSTR2AIMPG WHERE BillEntryDate LIKE '%" + dtCounterToDate.Date.ToString("MM-yyyy") + "'" + ScopeOfSavedFetch + ")", ScopeOfSavedFetchParameters);
                                    }
                                    else if (strSection == "IMPGSEZ")
                                    {
                                        dtSys = Logic.BLLGSTR2AIMPGSEZ.GSTR2AIMPGSEZGet("G2AIMPGSEZ.GSTR2AId IN (SELECT MAX(GSTR2AId) FROM GSTR2AIMPGSEZ WHERE BillEntryDate LIKE '%" + dtCounterToDate.Date.ToString("MM-yyyy") + "'" + ScopeOfSavedFetch + ")", ScopeOfSavedFetchParameters);
                                    }
                                    // DataTable.Load gives an empty table its columns from the
                                    // first reader. Later months add their rows under those
                                    // columns.
                                    if (dtSys != null && dtSys.Rows.Count > 0)
                                    {
                                        pvdtGSTR2ADetails.Load(dtSys.CreateDataReader());
                                    }
                                    //End
                                }
                                // December needs its own branch because adding one to month 12
                                // would make an invalid month 13. Here the next month is built
                                // from January of the following year.
                                if (dtCounterToDate.Month == 12)
                                {
                                    // December 2023 gives 1 January 2024, plus one month, minus
                                    // one second: 31 January 2024 23:59:59.
                                    dtNextMonth = new DateTime(dtCounterToDate.Year + 1, 1, 1, 0, 0, 0);
                                    dtNextMonth = dtNextMonth.AddMonths(1);
                                    dtCounterToDate = dtNextMonth.AddSeconds(-1);
                                }
                                else
                                {
                                    // For any other month the counter moves to the end of the
                                    // following month. For example, 30 April gives 1 May, then 1
                                    // June, then 31 May 23:59:59.
                                    dtNextMonth = new DateTime(dtCounterToDate.Year, dtCounterToDate.Month + 1, 1, 0, 0, 0);
                                    dtNextMonth = dtNextMonth.AddMonths(1);
                                    dtCounterToDate = dtNextMonth.AddSeconds(-1);
                                }
                            } while (dtCounterToDate <= dtToDateTime);
                        }
                    }
                    // No fetched rows in any period leads to the not-found message. The grid is
                    // still bound below, so its previous contents are replaced.
                    if (dtGSTR2ADocuments == null || dtGSTR2ADocuments.Rows.Count == 0)
                    {
                        EnableDisablGSTR2AControls(true);
                        base.ShowMessage("" + strSection + " data not found.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, false);

                    }
                    else
                    {

                        // Reconciliation runs only when both the saved rows and the fetched rows
                        // carry a ParentReferenceId column. Otherwise the fetched rows are shown
                        // as returned.
                        if (pvdtGSTR2ADetails.Columns.Contains("ParentReferenceId") && dtGSTR2ADocuments.Columns.Contains("ParentReferenceId"))
                        {
                            // These two columns are made writable for the updates below and set
                            // back to read-only once reconciliation ends.
                            dtGSTR2ADocuments.Columns["ParentReferenceId"].ReadOnly = false;
                            dtGSTR2ADocuments.Columns["MatchStatus"].ReadOnly = false;
                            // B2B and B2BA rows are keyed by supplier GSTIN plus invoice number,
                            // compared upper-cased so that letter case does not matter.
                            if (strSection == "B2B" || strSection == "B2BA")
                            {
                                // Initializing Parent References
                                pvdtGSTR2ADetails.AsEnumerable().ToList().ForEach(dr => dr["ParentReferenceId"] = dr["GSTR2AB2BId"]);
                                //End
                                pvdtGSTR2ADetails.AsEnumerable().ToList().ForEach(aR =>
                                {
                                    // Fetched rows (DataFrom "GSTR2A") that carry the same key as
                                    // a saved row take that saved row's id and remarks. If several
                                    // saved rows share a key, the last one processed wins.
                                    dtGSTR2ADocuments.AsEnumerable().Where(bR => Convert.ToString(bR["DataFrom"]) == "GSTR2A" && Convert.ToString(bR["SupplierGSTNo"]).ToUpper() == Convert.ToString(aR["SupplierGSTNo"]).ToUpper() &&
                                                                            Convert.ToString(bR["InvoiceNo"]).ToUpper() == Convert.ToString(aR["InvoiceNo"]).ToUpper()
                                    ).ToList().ForEach(bR =>
                                    {
                                        // The saved row's ParentReferenceId already equals its
                                        // GSTR2AB2BId from the step just above, so this links the
                                        // fetched row to its saved row.
                                        bR["ParentReferenceId"] = aR["ParentReferenceId"];
                                        bR["Remarks"] = aR["Remarks"];
                                    });
                                });
                                //Invoice date mismatch and taxable amount and other tax components comparison
                                pvdtGSTR2ADetails.AsEnumerable().Where(ar => Convert.ToBoolean(ar["IsMatch"])).ToList().ForEach(aR =>
                                {
                                    // Only saved rows flagged IsMatch are checked for changes. A
                                    // fetched row counts as changed if its invoice date text
                                    // differs or any amount differs at all. For example, taxable
                                    // 1000.00 against 1000.50 differs by 0.50, which is more than
                                    // 0. Dates are compared as their string forms.
                                    dtGSTR2ADocuments.AsEnumerable().Where(bR => Convert.ToString(bR["DataFrom"]) == "GSTR2A" && Convert.ToString(bR["SupplierGSTNo"]).ToUpper() == Convert.ToString(aR["SupplierGSTNo"]).ToUpper() &&
                                                                            Convert.ToString(bR["InvoiceNo"]).ToUpper() == Convert.ToString(aR["InvoiceNo"]).ToUpper() &&
                                                                            (
                                                                                Convert.ToString(bR["InvoiceDate"]) != Convert.ToString(aR["InvoiceDate"]) ||
                                                                                Math.Abs(Convert.ToDecimal(bR["TaxableAmount"]) - Convert.ToDecimal(aR["TaxableAmount"])) > 0 ||
                                                                                Math.Abs(Convert.ToDecimal(bR["IGSTAmount"]) - Convert.ToDecimal(aR["IGSTAmount"])) > 0 ||
                                                                                Math.Abs(Convert.ToDecimal(bR["CGSTAmount"]) - Convert.ToDecimal(aR["CGSTAmount"])) > 0 ||
                                                                                Math.Abs(Convert.ToDecimal(bR["SGSTAmount"]) - Convert.ToDecimal(aR["SGSTAmount"])) > 0 ||
                                                                                Math.Abs(Convert.ToDecimal(bR["CESSAmount"]) - Convert.ToDecimal(aR["CESSAmount"])) > 0
                                                                            )
                                        ).ToList().ForEach(bR =>
                                        {
                                            // A changed row's status is upgraded. The mismatch
                                            // status becomes "changes found, mismatch with system
                                            // entry", and "Data Matched" becomes "changes found,
                                            // match". Any other status is left unchanged. Each
                                            // status string is first rewritten from GSTR2 to
                                            // GSTR2A.
                                            bR["MatchStatus"] = ((Convert.ToString(bR["MatchStatus"]) == strGSTR2EntryMismatchWithSystemEntry.Replace("GSTR2", "GSTR2A")) ? strChangesFoundInGSTR2PortalDataAfterSaveAndMismatchWithSystemEntry.Replace("GSTR2", "GSTR2A") : ((Convert.ToString(bR["MatchStatus"]) == "Data Matched") ? strChangesFoundInGSTR2PortalDataAfterSaveAndMatchWithSystemEntry.Replace("GSTR2", "GSTR2A") : bR["MatchStatus"]));
                                        });

                                });
                                // Every row now carrying either changes-found status passes that
                                // news on to the system entries with the same key.
                                dtGSTR2ADocuments.AsEnumerable().Where(aR => Convert.ToString(aR["MatchStatus"]) == (strChangesFoundInGSTR2PortalDataAfterSaveAndMismatchWithSystemEntry.Replace("GSTR2", "GSTR2A")) || Convert.ToString(aR["MatchStatus"]) == (strChangesFoundInGSTR2PortalDataAfterSaveAndMatchWithSystemEntry.Replace("GSTR2", "GSTR2A"))).ToList().ForEach(aR =>
                                {
                                    // Only rows with DataFrom "SystemEntry" are updated, matched
                                    // by the same upper-cased supplier GSTIN and invoice number.
                                    dtGSTR2ADocuments.AsEnumerable().Where(bR => Convert.ToString(bR["DataFrom"]) == "SystemEntry" && Convert.ToString(bR["SupplierGSTNo"]).ToUpper() == Convert.ToString(aR["SupplierGSTNo"]).ToUpper() &&
                                                                            Convert.ToString(bR["InvoiceNo"]).ToUpper() == Convert.ToString(aR["InvoiceNo"]).ToUpper()
                                    ).ToList().ForEach(bR =>
                                    {
                                        // A system entry paired with a changed-and-mismatched row
                                        // gets the mismatch-when-changes-found status. One paired
                                        // with a changed-but-matching row gets the matched status.
                                        bR["MatchStatus"] = ((Convert.ToString(aR["MatchStatus"]) == (strChangesFoundInGSTR2PortalDataAfterSaveAndMismatchWithSystemEntry.Replace("GSTR2", "GSTR2A"))) ? strSystemEntryMismatchWithGSTR2EntryWhenChangesFoundInProtalData.Replace("GSTR2", "GSTR2A") : ((Convert.ToString(aR["MatchStatus"]) == (strChangesFoundInGSTR2PortalDataAfterSaveAndMatchWithSystemEntry.Replace("GSTR2", "GSTR2A"))) ? strSystemEntryMatchedWithGSTR2Entry.Replace("GSTR2", "GSTR2A") : bR["MatchStatus"]));
                                    });
                                });
                                // End
                            }
                            else if (strSection == "CDN" || strSection == "CDNA")
                            {
                                // Initializing Parent References
                                pvdtGSTR2ADetails.AsEnumerable().ToList().ForEach(dr => dr["ParentReferenceId"] = dr["GSTR2ACDNId"]);
                                //End
                                pvdtGSTR2ADetails.AsEnumerable().ToList().ForEach(aR =>
                                {
                                    // CDN and CDNA follow the B2B steps but key on supplier GSTIN
                                    // plus note number. The saved row's own id comes from
                                    // GSTR2ACDNId.
                                    dtGSTR2ADocuments.AsEnumerable().Where(bR => Convert.ToString(bR["DataFrom"]) == "GSTR2A" && Convert.ToString(bR["SupplierGSTNo"]).ToUpper() == Convert.ToString(aR["SupplierGSTNo"]).ToUpper() &&
                                                                            Convert.ToString(bR["NoteNo"]).ToUpper() == Convert.ToString(aR["NoteNo"]).ToUpper()
                                    ).ToList().ForEach(bR =>
                                    {
                                        // Links each fetched note to its saved row and copies the
                                        // saved remarks across.
                                        bR["ParentReferenceId"] = aR["ParentReferenceId"];
                                        bR["Remarks"] = aR["Remarks"];
                                    });
                                });
                                //Note date mismatch and taxable amount and other tax components comparison
                                pvdtGSTR2ADetails.AsEnumerable().Where(ar => Convert.ToBoolean(ar["IsMatch"])).ToList().ForEach(aR =>
                                {
                                    // Notes are checked on note date text and the same five
                                    // amounts, but only against saved rows flagged IsMatch.
                                    dtGSTR2ADocuments.AsEnumerable().Where(bR => Convert.ToString(bR["DataFrom"]) == "GSTR2A" && Convert.ToString(bR["SupplierGSTNo"]).ToUpper() == Convert.ToString(aR["SupplierGSTNo"]).ToUpper() &&
                                                                           Convert.ToString(bR["NoteNo"]).ToUpper() == Convert.ToString(aR["NoteNo"]).ToUpper() &&
                                                                           (
                                                                               Convert.ToString(bR["NoteDate"]) != Convert.ToString(aR["NoteDate"]) ||
                                                                               Math.Abs(Convert.ToDecimal(bR["TaxableAmount"]) - Convert.ToDecimal(aR["TaxableAmount"])) > 0 ||
                                                                               Math.Abs(Convert.ToDecimal(bR["IGSTAmount"]) - Convert.ToDecimal(aR["IGSTAmount"])) > 0 ||
                                                                               Math.Abs(Convert.ToDecimal(bR["CGSTAmount"]) - Convert.ToDecimal(aR["CGSTAmount"])) > 0 ||
                                                                               Math.Abs(Convert.ToDecimal(bR["SGSTAmount"]) - Convert.ToDecimal(aR["SGSTAmount"])) > 0 ||
                                                                               Math.Abs(Convert.ToDecimal(bR["CESSAmount"]) - Convert.ToDecimal(aR["CESSAmount"])) > 0
                                                                           )
                                        ).ToList().ForEach(bR =>
                                        {
                                            // Uses the same status upgrade as for invoices:
                                            // mismatch becomes changes-found-mismatch and "Data
                                            // Matched" becomes changes-found-match.
                                            bR["MatchStatus"] = ((Convert.ToString(bR["MatchStatus"]) == strGSTR2EntryMismatchWithSystemEntry.Replace("GSTR2", "GSTR2A")) ? strChangesFoundInGSTR2PortalDataAfterSaveAndMismatchWithSystemEntry.Replace("GSTR2", "GSTR2A") : ((Convert.ToString(bR["MatchStatus"]) == "Data Matched") ? strChangesFoundInGSTR2PortalDataAfterSaveAndMatchWithSystemEntry.Replace("GSTR2", "GSTR2A") : bR["MatchStatus"]));
                                        });
                                });
                                // Notes that now carry a changes-found status pass it on to system
                                // entries with the same note.
                                dtGSTR2ADocuments.AsEnumerable().Where(aR => Convert.ToString(aR["MatchStatus"]) == (strChangesFoundInGSTR2PortalDataAfterSaveAndMismatchWithSystemEntry.Replace("GSTR2", "GSTR2A")) || Convert.ToString(aR["MatchStatus"]) == (strChangesFoundInGSTR2PortalDataAfterSaveAndMatchWithSystemEntry.Replace("GSTR2", "GSTR2A"))).ToList().ForEach(aR =>
                                {
                                    // System entries are paired by DataFrom "SystemEntry",
                                    // supplier GSTIN and note number, all compared upper-cased.
                                    dtGSTR2ADocuments.AsEnumerable().Where(bR => Convert.ToString(bR["DataFrom"]) == "SystemEntry" && Convert.ToString(bR["SupplierGSTNo"]).ToUpper() == Convert.ToString(aR["SupplierGSTNo"]).ToUpper() &&
                                                                            Convert.ToString(bR["NoteNo"]).ToUpper() == Convert.ToString(aR["NoteNo"]).ToUpper()
                                    ).ToList().ForEach(bR =>
                                    {
                                        // Uses the same mapping as for invoices:
                                        // changes-found-mismatch gives the system mismatch status,
                                        // and changes-found-match gives the system matched status.
                                        bR["MatchStatus"] = ((Convert.ToString(aR["MatchStatus"]) == (strChangesFoundInGSTR2PortalDataAfterSaveAndMismatchWithSystemEntry.Replace("GSTR2", "GSTR2A"))) ? strSystemEntryMismatchWithGSTR2EntryWhenChangesFoundInProtalData.Replace("GSTR2", "GSTR2A") : ((Convert.ToString(aR["MatchStatus"]) == (strChangesFoundInGSTR2PortalDataAfterSaveAndMatchWithSystemEntry.Replace("GSTR2", "GSTR2A"))) ? strSystemEntryMatchedWithGSTR2Entry.Replace("GSTR2", "GSTR2A") : bR["MatchStatus"]));
                                    });
                                });


                            }
                            else if (strSection == "IMPG")
                            {
                                // Initializing Parent References
                                pvdtGSTR2ADetails.AsEnumerable().ToList().ForEach(dr => dr["ParentReferenceId"] = dr["GSTR2AIMPGId"]);
                                // End
                                pvdtGSTR2ADetails.AsEnumerable().ToList().ForEach(aR =>
                                {
                                    // Import rows are keyed on bill-entry number alone, without
                                    // the supplier GSTIN. The saved row's id comes from
                                    // GSTR2AIMPGId.
                                    dtGSTR2ADocuments.AsEnumerable().Where(bR => Convert.ToString(bR["DataFrom"]) == "GSTR2A" &&
                                                                            Convert.ToString(bR["BillEntryNumber"]).ToUpper() == Convert.ToString(aR["BillEntryNumber"]).ToUpper()
                                    ).ToList().ForEach(bR =>
                                    {
                                        // Links each fetched bill entry to its saved row and
                                        // copies the saved remarks across.
                                        bR["ParentReferenceId"] = aR["ParentReferenceId"];
                                        bR["Remarks"] = aR["Remarks"];
                                    });
                                });
                                //Taxable amount and other tax components comparison
                                pvdtGSTR2ADetails.AsEnumerable().Where(ar => Convert.ToBoolean(ar["IsMatch"])).ToList().ForEach(aR =>
                                {
                                    // Only taxable, IGST and CESS amounts are compared for
                                    // imports. There is no date or CGST/SGST check.
                                    dtGSTR2ADocuments.AsEnumerable().Where(bR => Convert.ToString(bR["DataFrom"]) == "GSTR2A" &&
                                                                            Convert.ToString(bR["BillEntryNumber"]).ToUpper() == Convert.ToString(aR["BillEntryNumber"]).ToUpper()
                                                                            &&
                                                                            (
                                                                                Math.Abs(Convert.ToDecimal(bR["TaxableAmount"]) - Convert.ToDecimal(aR["TaxableAmount"])) > 0 ||
                                                                                Math.Abs(Convert.ToDecimal(bR["IGSTAmount"]) - Convert.ToDecimal(aR["IGSTAmount"])) > 0 ||
                                                                                Math.Abs(Convert.ToDecimal(bR["CESSAmount"]) - Convert.ToDecimal(aR["CESSAmount"])) > 0
                                                                            )
                                        ).ToList().ForEach(bR =>
                                        {
                                            // Status is upgraded in the same way as for the other
                                            // sections, rewritten from GSTR2 to GSTR2A.
                                            bR["MatchStatus"] = ((Convert.ToString(bR["MatchStatus"]) == strGSTR2EntryMismatchWithSystemEntry.Replace("GSTR2", "GSTR2A")) ? strChangesFoundInGSTR2PortalDataAfterSaveAndMismatchWithSystemEntry.Replace("GSTR2", "GSTR2A") : ((Convert.ToString(bR["MatchStatus"]) == "Data Matched") ? strChangesFoundInGSTR2PortalDataAfterSaveAndMatchWithSystemEntry.Replace("GSTR2", "GSTR2A") : bR["MatchStatus"]));
                                        });
                                });
                                // Bill entries with a changes-found status pass it on to the
                                // matching system entries.
                                dtGSTR2ADocuments.AsEnumerable().Where(aR => Convert.ToString(aR["MatchStatus"]) == (strChangesFoundInGSTR2PortalDataAfterSaveAndMismatchWithSystemEntry.Replace("GSTR2", "GSTR2A")) || Convert.ToString(aR["MatchStatus"]) == (strChangesFoundInGSTR2PortalDataAfterSaveAndMatchWithSystemEntry.Replace("GSTR2", "GSTR2A"))).ToList().ForEach(aR =>
                                {
                                    // System entries are matched on bill-entry number only,
                                    // upper-cased.
                                    dtGSTR2ADocuments.AsEnumerable().Where(bR => Convert.ToString(bR["DataFrom"]) == "SystemEntry" && Convert.ToString(bR["BillEntryNumber"]).ToUpper() == Convert.ToString(aR["BillEntryNumber"]).ToUpper()
                                    ).ToList().ForEach(bR =>
                                    {
                                        // The system entry's status is set from its fetched
                                        // counterpart's changes-found status.
                                        bR["MatchStatus"] = ((Convert.ToString(aR["MatchStatus"]) == (strChangesFoundInGSTR2PortalDataAfterSaveAndMismatchWithSystemEntry.Replace("GSTR2", "GSTR2A"))) ? strSystemEntryMismatchWithGSTR2EntryWhenChangesFoundInProtalData.Replace("GSTR2", "GSTR2A") : ((Convert.ToString(aR["MatchStatus"]) == (strChangesFoundInGSTR2PortalDataAfterSaveAndMatchWithSystemEntry.Replace("GSTR2", "GSTR2A"))) ? strSystemEntryMatchedWithGSTR2Entry.Replace("GSTR2", "GSTR2A") : bR["MatchStatus"]));
                                    });
                                });
                            }
                            else if (strSection == "IMPGSEZ")
                            {
                                // Initializing Parent References
                                pvdtGSTR2ADetails.AsEnumerable().ToList().ForEach(dr => dr["ParentReferenceId"] = dr["GSTR2AIMPGSEZId"]);
                                //End
                                pvdtGSTR2ADetails.AsEnumerable().ToList().ForEach(aR =>
                                {
                                    // IMPGSEZ repeats the IMPG steps, taking the saved row's id
                                    // from GSTR2AIMPGSEZId.
                                    dtGSTR2ADocuments.AsEnumerable().Where(bR => Convert.ToString(bR["DataFrom"]) == "GSTR2A" &&
                                                                            Convert.ToString(bR["BillEntryNumber"]).ToUpper() == Convert.ToString(aR["BillEntryNumber"]).ToUpper()
                                    ).ToList().ForEach(bR =>
                                    {
                                        // Links each fetched bill entry to its saved row and
                                        // copies the saved remarks across.
                                        bR["ParentReferenceId"] = aR["ParentReferenceId"];
                                        bR["Remarks"] = aR["Remarks"];
                                    });
                                });
                                //Taxable amount and other tax components comparison
                                pvdtGSTR2ADetails.AsEnumerable().Where(ar => Convert.ToBoolean(ar["IsMatch"])).ToList().ForEach(aR =>
                                {
                                    // As for IMPG, only taxable, IGST and CESS amounts are
                                    // compared, and only against saved rows flagged IsMatch.
                                    dtGSTR2ADocuments.AsEnumerable().Where(bR => Convert.ToString(bR["DataFrom"]) == "GSTR2A" &&
                                                                            Convert.ToString(bR["BillEntryNumber"]).ToUpper() == Convert.ToString(aR["BillEntryNumber"]).ToUpper()
                                                                            &&
                                                                            (
                                                                                Math.Abs(Convert.ToDecimal(bR["TaxableAmount"]) - Convert.ToDecimal(aR["TaxableAmount"])) > 0 ||
                                                                                Math.Abs(Convert.ToDecimal(bR["IGSTAmount"]) - Convert.ToDecimal(aR["IGSTAmount"])) > 0 ||
                                                                                Math.Abs(Convert.ToDecimal(bR["CESSAmount"]) - Convert.ToDecimal(aR["CESSAmount"])) > 0
                                                                            )
                                        ).ToList().ForEach(bR =>
                                        {
                                            // Uses the same status upgrade as the other sections.
                                            bR["MatchStatus"] = ((Convert.ToString(bR["MatchStatus"]) == strGSTR2EntryMismatchWithSystemEntry.Replace("GSTR2", "GSTR2A")) ? strChangesFoundInGSTR2PortalDataAfterSaveAndMismatchWithSystemEntry.Replace("GSTR2", "GSTR2A") : ((Convert.ToString(bR["MatchStatus"]) == "Data Matched") ? strChangesFoundInGSTR2PortalDataAfterSaveAndMatchWithSystemEntry.Replace("GSTR2", "GSTR2A") : bR["MatchStatus"]));
                                        });
                                });
                                // Rows carrying a changes-found status are passed on to the system
                                // entries.
                                dtGSTR2ADocuments.AsEnumerable().Where(aR => Convert.ToString(aR["MatchStatus"]) == (strChangesFoundInGSTR2PortalDataAfterSaveAndMismatchWithSystemEntry.Replace("GSTR2", "GSTR2A")) || Convert.ToString(aR["MatchStatus"]) == (strChangesFoundInGSTR2PortalDataAfterSaveAndMatchWithSystemEntry.Replace("GSTR2", "GSTR2A"))).ToList().ForEach(aR =>
                                {
                                    // The pairing is by DataFrom "SystemEntry" and upper-cased
                                    // bill-entry number.
                                    dtGSTR2ADocuments.AsEnumerable().Where(bR => Convert.ToString(bR["DataFrom"]) == "SystemEntry" && Convert.ToString(bR["BillEntryNumber"]).ToUpper() == Convert.ToString(aR["BillEntryNumber"]).ToUpper()
                                    ).ToList().ForEach(bR =>
                                    {
                                        // Uses the same system-entry status mapping as the other
                                        // sections.
                                        bR["MatchStatus"] = ((Convert.ToString(aR["MatchStatus"]) == (strChangesFoundInGSTR2PortalDataAfterSaveAndMismatchWithSystemEntry.Replace("GSTR2", "GSTR2A"))) ? strSystemEntryMismatchWithGSTR2EntryWhenChangesFoundInProtalData.Replace("GSTR2", "GSTR2A") : ((Convert.ToString(aR["MatchStatus"]) == (strChangesFoundInGSTR2PortalDataAfterSaveAndMatchWithSystemEntry.Replace("GSTR2", "GSTR2A"))) ? strSystemEntryMatchedWithGSTR2Entry.Replace("GSTR2", "GSTR2A") : bR["MatchStatus"]));
                                    });
                                });
                            }
                            //End
                            dtGSTR2ADocuments.Columns["MatchStatus"].ReadOnly = true;
                            // Both columns are read-only again, so the grid cannot edit the
                            // reconciliation results.
                            dtGSTR2ADocuments.Columns["ParentReferenceId"].ReadOnly = true;
                        }
                    }
                    // Binding runs for empty and filled results alike, and the grid title names
                    // the section searched.
                    dgvrGSTR2A.GridTitleText = strSection + " Data";
                    dgvrGSTR2A.DataGridView.DataSource = dtGSTR2ADocuments;
                    // Helper columns stay in the bound table but are hidden from view. The
                    // Contains checks keep this from failing when a section's table lacks a
                    // column.
                    if (dgvrGSTR2A.DataGridView.Columns.Contains("UniqueId")) dgvrGSTR2A.DataGridView.Columns["UniqueId"].Visible = false;
                    if (dgvrGSTR2A.DataGridView.Columns.Contains("ParentReferenceId")) dgvrGSTR2A.DataGridView.Columns["ParentReferenceId"].Visible = false;
                    // Plain B2B hides the original-invoice columns, and plain CDN hides the
                    // original-note columns. The amendment sections B2BA and CDNA keep them
                    // visible.
                    if (strSection == "B2B")
                    {
                        if (dgvrGSTR2A.DataGridView.Columns.Contains("OriginalInvoiceNo")) dgvrGSTR2A.DataGridView.Columns["OriginalInvoiceNo"].Visible = false;
                        if (dgvrGSTR2A.DataGridView.Columns.Contains("OriginalInvoiceDate")) dgvrGSTR2A.DataGridView.Columns["OriginalInvoiceDate"].Visible = false;
                    }
                    else if (strSection == "CDN")
                    {
                        if (dgvrGSTR2A.DataGridView.Columns.Contains("OriginalNoteNo")) dgvrGSTR2A.DataGridView.Columns["OriginalNoteNo"].Visible = false;
                        if (dgvrGSTR2A.DataGridView.Columns.Contains("OriginalNoteDate")) dgvrGSTR2A.DataGridView.Columns["OriginalNoteDate"].Visible = false;
                    }
                    // These two columns stay in the table but are hidden from the grid.
                    if (dgvrGSTR2A.DataGridView.Columns.Contains("RowColorFor")) dgvrGSTR2A.DataGridView.Columns["RowColorFor"].Visible = false;
                    if (dgvrGSTR2A.DataGridView.Columns.Contains("ForeColorColumnNames")) dgvrGSTR2A.DataGridView.Columns["ForeColorColumnNames"].Visible = false;
                }
                else
                {
                    // Common validation failed, so the controls are simply turned back on.
                    EnableDisablGSTR2AControls(true);
                }
            }
            catch (Exception ex)
            {
                // The error is logged with the executing assembly's name and this form.
                ErrorHandler.LogError(ex, Assembly.GetExecutingAssembly().GetName().Name, true, this);
                // RefreshForm runs after any failure, whatever stage the search had reached.
                RefreshForm();
            }
        }
        #endregion
	}
}
