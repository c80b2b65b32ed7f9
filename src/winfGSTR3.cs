/*
 * Drives a GSTR-3B screen. The user picks a company, a branch, a year and a month, and the form
 * fetches that period's return data through BLLGSTR3B. It lays the data out in five read-only
 * grids, one per return table. CommonValidations runs first on every action: it works out the
 * GSTIN from the company or branch selection, checks the period window and the GST setup, and
 * stores the GSTIN in a shared field. The fetch handler stores year and month in fields that the
 * upload handler reads later, so an upload depends on an earlier fetch. Upload and Refresh both
 * end by replacing the form with a fresh instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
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
    public partial class winfGSTR3 : tmpltBase
    {
        #region -- Members --

        /// <summary>
        /// Set by CommonValidations from the selected company. It is zero after a failed company
        /// check.
        /// </summary>
        private decimal companymasterId;
        /// <summary>
        /// Set by CommonValidations from the selected branch. It is zero after a failed branch
        /// check.
        /// </summary>
        private decimal branchmasterId;
        /// <summary>
        /// GSTIN used for the fetch, the authentication check and the upload. CommonValidations
        /// clears it and fills it again, so it only holds a meaningful value right after a
        /// validation that returned true.
        /// </summary>
        private string gstNo = string.Empty;
        /// <summary>
        /// Year chosen at the last fetch. btnUpload_Click reads this field and month instead of the
        /// controls. After a successful fetch the header controls stay disabled, which keeps the
        /// fields and the controls in step.
        /// </summary>
        private int year;
        /// <summary>
        /// Month number from 1 to 12, taken as the combo box index plus one.
        /// </summary>
        private int month;
        /// <summary>
        /// Last resolved company entity, replaced by CommonValidations whenever the company text
        /// box's Tag holds a CompanyMaster.
        /// </summary>
        CompanyMaster oCompanyMaster = new CompanyMaster();
        /// <summary>
        /// Last resolved branch entity, replaced by CommonValidations whenever the branch text
        /// box's Tag holds a GodownMaster.
        /// </summary>
        GodownMaster oGodownMaster = new GodownMaster();
        /// <summary>
        /// Locally held return tables. FillGSTR3BFileData reads them and btnGetData_Click binds
        /// them. FillGSTR3BFileData skips each one that is null or has no rows.
        /// </summary>
        DataTable dtGSTR3BSupplierData;        
        DataTable dtGSTR3BIntraStateSupplierData;
        DataTable dtGSTR3BEligibleItcData;
       

        #endregion

        #region -- Constructor --

        /// <summary>
        /// Builds the layout only. The year range, default period and Upload state are set only in
        /// the formId overload.
        /// </summary>
        public winfGSTR3()
        {
            InitializeComponent();
        }

        /// <summary>
        /// RefreshForm uses this constructor to rebuild the screen, so every default set here is
        /// what the user sees after Refresh or Upload.
        /// </summary>
        public winfGSTR3(short formId) : base(formId)
        {
            InitializeComponent();
            // Upload stays disabled until a fetch returns at least one section.
            btnUpload.Enabled = false;
            // Minimum and Maximum are raised before Value is assigned. NumericUpDown rejects a
            // Value outside its range, and its default maximum is 100. DateTime.MaxValue.Year
            // gives 9999.
            nudyear.Minimum = 2017;
            nudyear.Maximum = DateTime.MaxValue.Year;
            // The months are listed January to December at indices 0 to 11, so subtracting one
            // selects the current month. A fetch still refuses that month, because it is not yet
            // over.
            cbomonth.SelectedIndex = DateTime.Now.Month - 1;
            // The current year is inside the 2017 to 9999 range set above, so this assignment
            // cannot throw.
            nudyear.Value = DateTime.Now.Year;
        }

        #endregion

        #region -- Events --

        /// <summary>
        /// Handles the Get Data button. After validation it locks the header, refuses periods that
        /// are not yet over, authenticates the GSTIN, fetches the return for the period and fills
        /// one DataTable per return table. On success the header stays locked, so choosing another
        /// period needs Refresh. Every failure path unlocks it.
        /// </summary>
        private void btnGetGSTR3BProtalData_Click(object sender, EventArgs e)
        {
            if (CommonValidations())
            {
                // The header is locked before the period checks so the values read next cannot
                // change during the fetch. Every early return below unlocks it again.
                EnableDisablHeaderControls(false);
                year = Convert.ToInt32(nudyear.Value);
                // SelectedIndex is zero based, so the first item, January, becomes month 1.
                month = Convert.ToInt32(cbomonth.SelectedIndex + 1);
                // Any year after the current one is refused outright.
                if (year > Convert.ToInt32(DateTime.Now.Year))
                {
                    ShowMessage(ResourceAccessor.GetString("GSTR2BMonthYearValidation"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, false);
                    EnableDisablHeaderControls(true);
                    return;
                }
                // Within the current year, the current month and later months are refused, so the
                // latest allowed period is the month before today's. Example: choosing this year's
                // current month gives month equal to Now.Month and takes this branch.
                if (month >= Convert.ToInt32(DateTime.Now.Month))
                    if (year == Convert.ToInt32(DateTime.Now.Year))
                    {
                        ShowMessage(ResourceAccessor.GetString("GSTR2BMonthYearValidation"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, false);
                        EnableDisablHeaderControls(true);
                        return;
                    }

                if (System.Environment.MachineName.ToUpper().Trim() != "devhost.example".ToUpper() && !IsFileAuthenticated(gstNo))
                {
                    EnableDisablHeaderControls(true);
                    return;
                }

                string ret_period = string.Empty;
                // The period key is the two-digit month followed by the four-digit year. Month 7
                // of 2017 gives "072017".
                ret_period = month.ToString("00") + year.ToString("0000");

                // The response may be null or carry any subset of sections, so each section below
                // is checked on its own.
                GSTR3BGetDetails responseGSTR3BPortalData = BLLGSTR3B.GetGSTR3BPortalData(gstNo, ret_period);

                if (responseGSTR3BPortalData != null)
                {
                    // Data counts as found when at least one of the five sections is present. A
                    // response with all five null is treated the same as a null response.
                    if (responseGSTR3BPortalData.sup_details != null || responseGSTR3BPortalData.inter_sup != null || responseGSTR3BPortalData.itc_elg != null || responseGSTR3BPortalData.inward_sup != null || responseGSTR3BPortalData.intr_ltfee != null)
                    {
                        #region -- 3.1 - Details Of Supplier Details --

                        if (responseGSTR3BPortalData.sup_details != null)
                        {
                            // Table 3.1 always gets five fixed rows, (a) to (e), in return order.
                            // A missing subsection produces a row of zeros instead of a gap, so
                            // the grid keeps the same shape.
                            DataTable dt_3_1 = new DataTable();

                            dt_3_1.Columns.Add("NatureOfSupplies", typeof(string));
                            dt_3_1.Columns.Add("TotalTaxableValue", typeof(decimal));
                            dt_3_1.Columns.Add("IGST", typeof(decimal));
                            dt_3_1.Columns.Add("CGST", typeof(decimal));
                            dt_3_1.Columns.Add("SGST", typeof(decimal));
                            dt_3_1.Columns.Add("CESS", typeof(decimal));
                            // AcceptChanges here and after each Add leaves every row Unchanged.
                            // The table is only displayed and then made read-only, so row states
                            // serve no later step here.
                            dt_3_1.AcceptChanges();

                            //3.1(a)

                            DataRow newRow = dt_3_1.NewRow();
                            newRow["NatureOfSupplies"] = "(a) Outward Taxable supplies (other than zero rated, nil rated and exempted)";
                            // osup_det can be null even when sup_details exists. In that case row
                            // (a) is filled with zeros.
                            if (responseGSTR3BPortalData.sup_details.osup_det != null)
                            {
                                newRow["TotalTaxableValue"] = responseGSTR3BPortalData.sup_details.osup_det.txval;
                                newRow["IGST"] = responseGSTR3BPortalData.sup_details.osup_det.iamt;
                                newRow["CGST"] = responseGSTR3BPortalData.sup_details.osup_det.camt;
                                newRow["SGST"] = responseGSTR3BPortalData.sup_details.osup_det.samt;
                                newRow["CESS"] = responseGSTR3BPortalData.sup_details.osup_det.csamt;
                            }
                            else
                            {
                                newRow["TotalTaxableValue"] = 0;
                                newRow["IGST"] = 0;
                                newRow["CGST"] = 0;
                                newRow["SGST"] = 0;
                                newRow["CESS"] = 0;
                            }
                            dt_3_1.Rows.Add(newRow);
                            dt_3_1.AcceptChanges();

                            //3.1(b) Other Outward Taxable supplies (zero rated)
                            newRow = dt_3_1.NewRow();
                            newRow["NatureOfSupplies"] = "(b) Outward Taxable supplies (zero rated)";
                            // Row (b) follows the same rule as (a): values from osup_zero, or
                            // zeros when it is null.
                            if (responseGSTR3BPortalData.sup_details.osup_zero != null)
                            {
                                newRow["TotalTaxableValue"] = responseGSTR3BPortalData.sup_details.osup_zero.txval;
                                newRow["IGST"] = responseGSTR3BPortalData.sup_details.osup_zero.iamt;
                                newRow["CGST"] = responseGSTR3BPortalData.sup_details.osup_zero.camt;
                                newRow["SGST"] = responseGSTR3BPortalData.sup_details.osup_zero.samt;
                                newRow["CESS"] = responseGSTR3BPortalData.sup_details.osup_zero.csamt;
                            }
                            else
                            {
                                newRow["TotalTaxableValue"] = 0;
                                newRow["IGST"] = 0;
                                newRow["CGST"] = 0;
                                newRow["SGST"] = 0;
                                newRow["CESS"] = 0;
                            }
                            dt_3_1.Rows.Add(newRow);
                            dt_3_1.AcceptChanges();

                            //3.1(c) Other Outward Taxable supplies (Nil rated, exempted)
                            newRow = dt_3_1.NewRow();
                            newRow["NatureOfSupplies"] = "(c) Other Outward Taxable supplies (Nil rated, exempted)";
                            // Row (c) comes from osup_nil_exmp, with zeros when it is null.
                            if (responseGSTR3BPortalData.sup_details.osup_nil_exmp != null)
                            {
                                newRow["TotalTaxableValue"] = responseGSTR3BPortalData.sup_details.osup_nil_exmp.txval;
                                newRow["IGST"] = responseGSTR3BPortalData.sup_details.osup_nil_exmp.iamt;
                                newRow["CGST"] = responseGSTR3BPortalData.sup_details.osup_nil_exmp.camt;
                                newRow["SGST"] = responseGSTR3BPortalData.sup_details.osup_nil_exmp.samt;
                                newRow["CESS"] = responseGSTR3BPortalData.sup_details.osup_nil_exmp.csamt;
                            }
                            else
                            {
                                newRow["TotalTaxableValue"] = 0;
                                newRow["IGST"] = 0;
                                newRow["CGST"] = 0;
                                newRow["SGST"] = 0;
                                newRow["CESS"] = 0;
                            }
                            dt_3_1.Rows.Add(newRow);
                            dt_3_1.AcceptChanges();

                            //3.1(d) Inward supplies (liable to reverse charge)
                            newRow = dt_3_1.NewRow();
                            newRow["NatureOfSupplies"] = "(d) Inward supplies (liable to reverse charge)";
                            // Row (d) comes from isup_rev, the reverse-charge inward supplies,
                            // with zeros when it is null.
                            if (responseGSTR3BPortalData.sup_details.isup_rev != null)
                            {
                                newRow["TotalTaxableValue"] = responseGSTR3BPortalData.sup_details.isup_rev.txval;
                                newRow["IGST"] = responseGSTR3BPortalData.sup_details.isup_rev.iamt;
                                newRow["CGST"] = responseGSTR3BPortalData.sup_details.isup_rev.camt;
                                newRow["SGST"] = responseGSTR3BPortalData.sup_details.isup_rev.samt;
                                newRow["CESS"] = responseGSTR3BPortalData.sup_details.isup_rev.csamt;
                            }
                            else
                            {
                                newRow["TotalTaxableValue"] = 0;
                                newRow["IGST"] = 0;
                                newRow["CGST"] = 0;
                                newRow["SGST"] = 0;
                                newRow["CESS"] = 0;
                            }
                            dt_3_1.Rows.Add(newRow);
                            dt_3_1.AcceptChanges();


                            //3.1(e) Non-GST Outward supplies
                            newRow = dt_3_1.NewRow();
                            newRow["NatureOfSupplies"] = "(e) Non-GST Outward supplies";
                            // Row (e) comes from osup_nongst, with zeros when it is null.
                            if (responseGSTR3BPortalData.sup_details.osup_nongst != null)
                            {
                                newRow["TotalTaxableValue"] = responseGSTR3BPortalData.sup_details.osup_nongst.txval;
                                newRow["IGST"] = responseGSTR3BPortalData.sup_details.osup_nongst.iamt;
                                newRow["CGST"] = responseGSTR3BPortalData.sup_details.osup_nongst.camt;
                                newRow["SGST"] = responseGSTR3BPortalData.sup_details.osup_nongst.samt;
                                newRow["CESS"] = responseGSTR3BPortalData.sup_details.osup_nongst.csamt;
                            }
                            else
                            {
                                newRow["TotalTaxableValue"] = 0;
                                newRow["IGST"] = 0;
                                newRow["CGST"] = 0;
                                newRow["SGST"] = 0;
                                newRow["CESS"] = 0;
                            }
                            dt_3_1.Rows.Add(newRow);
                            dt_3_1.AcceptChanges();


                            // The grid is bound only after all five rows exist.
                            dgvSupplierData.DataGridView.DataSource = dt_3_1;

                        }
                        else
                        {
                            // The grid is left empty when the response has no 3.1 section.
                            dgvSupplierData.DataGridView.DataSource = null;
                        }
                        #endregion

                        #region -- 3.2 - Of the supplies shown in 3.1 (a), details of inter-state supplies made to unregistered persons, composition taxable person and UIN holders --

                        if (responseGSTR3BPortalData.inter_sup != null)
                        {
                            //Unregistered Details

                            DataTable dt_3_2 = new DataTable();

                            dt_3_2.Columns.Add("SuppliesMadeTo", typeof(string));
                            // Place of supply is typed as int, so each record.pos must convert to
                            // an integer. A value that does not convert makes the row assignment
                            // throw.
                            dt_3_2.Columns.Add("PlaceOfSupply", typeof(int));
                            dt_3_2.Columns.Add("TotalTaxableValue", typeof(decimal));
                            dt_3_2.Columns.Add("IGSTAmount", typeof(decimal));

                            dt_3_2.AcceptChanges();

                            // Rows are appended group by group: unregistered persons, then
                            // composition taxable persons, then UIN holders. Each group keeps the
                            // response's order, and a null or empty list adds nothing.
                            if (responseGSTR3BPortalData.inter_sup.unreg_details != null && responseGSTR3BPortalData.inter_sup.unreg_details.Count > 0)
                            {
                                foreach (GSTR3BInterStateSuppliesDetails record in responseGSTR3BPortalData.inter_sup.unreg_details)
                                {
                                    DataRow dr = dt_3_2.NewRow();

                                    // The SuppliesMadeTo text is the only thing that tells the
                                    // three groups apart in the shared table.
                                    dr["SuppliesMadeTo"] = "Unregistered Persons";
                                    dr["PlaceOfSupply"] = record.pos;
                                    dr["TotalTaxableValue"] = record.txval;
                                    dr["IGSTAmount"] = record.iamt;
                                    dt_3_2.Rows.Add(dr);
                                }
                                dt_3_2.AcceptChanges();
                            }

                            //Composite Person Details

                            if (responseGSTR3BPortalData.inter_sup.comp_details != null && responseGSTR3BPortalData.inter_sup.comp_details.Count > 0)
                            {
                                foreach (GSTR3BInterStateSuppliesDetails record in responseGSTR3BPortalData.inter_sup.comp_details)
                                {
                                    DataRow dr = dt_3_2.NewRow();

                                    dr["SuppliesMadeTo"] = "Composition Taxable Persons";
                                    dr["PlaceOfSupply"] = record.pos;
                                    dr["TotalTaxableValue"] = record.txval;
                                    dr["IGSTAmount"] = record.iamt;
                                    dt_3_2.Rows.Add(dr);
                                }
                                dt_3_2.AcceptChanges();
                            }

                            //UIN Holders Details

                            if (responseGSTR3BPortalData.inter_sup.uin_details != null && responseGSTR3BPortalData.inter_sup.uin_details.Count > 0)
                            {
                                foreach (GSTR3BInterStateSuppliesDetails record in responseGSTR3BPortalData.inter_sup.uin_details)
                                {
                                    DataRow dr = dt_3_2.NewRow();

                                    dr["SuppliesMadeTo"] = "UIN holders";
                                    dr["PlaceOfSupply"] = record.pos;
                                    dr["TotalTaxableValue"] = record.txval;
                                    dr["IGSTAmount"] = record.iamt;
                                    dt_3_2.Rows.Add(dr);
                                }
                                dt_3_2.AcceptChanges();
                            }

                            // When inter_sup exists but all three lists are empty, an empty table
                            // with headers is bound instead of null.
                            dgvInterStateSupplierDetails.DataGridView.DataSource = dt_3_2;
                        }
                        else
                        {
                            dgvInterStateSupplierDetails.DataGridView.DataSource = null;
                        }

                        #endregion

                        #region -- 4. Eligible ITC Details --

                        if (responseGSTR3BPortalData.itc_elg != null)
                        {
                            // Table 4 is built in return order: (A) available, (B) reversed, (C)
                            // one net row, then (D) other details.
                            DataTable dt_4 = new DataTable();

                            dt_4.Columns.Add("ITCType", typeof(string));
                            dt_4.Columns.Add("Details", typeof(string));
                            dt_4.Columns.Add("IGST", typeof(decimal));
                            dt_4.Columns.Add("CGST", typeof(decimal));
                            dt_4.Columns.Add("SGST", typeof(decimal));
                            dt_4.Columns.Add("CESS", typeof(decimal));

                            dt_4.AcceptChanges();


                            if (responseGSTR3BPortalData.itc_elg.itc_avl != null && responseGSTR3BPortalData.itc_elg.itc_avl.Count > 0)
                            {
                                foreach (GSTR3BEligibleITCDetails record in responseGSTR3BPortalData.itc_elg.itc_avl)
                                {
                                    DataRow dr = dt_4.NewRow();

                                    dr["ITCType"] = "(A) ITC Available (Whether in full or part)";
                                    // Type codes are mapped to the return's row labels. An unknown
                                    // code is shown as it is, so unexpected data still appears.
                                    if (record.ty == "IMPG")
                                    {
                                        dr["Details"] = "(1)\u00A0Import of goods";
                                    }
                                    else if (record.ty == "IMPS")
                                    {
                                        dr["Details"] = "(2) Import of services";
                                    }
                                    else if (record.ty == "ISRC")
                                    {
                                        dr["Details"] = "(3) Inward supplies liable to reverse charge (other than 1 & 2 above)";
                                    }
                                    else if (record.ty == "ISD")
                                    {
                                        dr["Details"] = "(4) Inward supplies from ISD";
                                    }
                                    else if (record.ty == "OTH")
                                    {
                                        dr["Details"] = "(5) All other ITC";
                                    }
                                    else
                                    {
                                        dr["Details"] = record.ty;
                                    }
                                    dr["IGST"] = record.iamt;
                                    dr["CGST"] = record.camt;
                                    dr["SGST"] = record.samt;
                                    dr["CESS"] = record.csamt;
                                    dt_4.Rows.Add(dr);
                                }
                                dt_4.AcceptChanges();
                            }


                            if (responseGSTR3BPortalData.itc_elg.itc_rev != null && responseGSTR3BPortalData.itc_elg.itc_rev.Count > 0)
                            {
                                foreach (GSTR3BEligibleITCDetails record in responseGSTR3BPortalData.itc_elg.itc_rev)
                                {
                                    DataRow dr = dt_4.NewRow();
                                    dr["ITCType"] = "(B) ITC Reversed";
                                    // Reversal rows use their own code set, where RUL and OTH
                                    // label rows (1) and (2) of section (B).
                                    if (record.ty == "RUL")
                                    {
                                        dr["Details"] = "(1) As per rules 38,42 & 43 of CGST Rules and section 17(5)";
                                    }
                                    else if (record.ty == "OTH")
                                    {
                                        dr["Details"] = "(2) Others";
                                    }
                                    else
                                    {
                                        dr["Details"] = record.ty;
                                    }
                                    dr["IGST"] = record.iamt;
                                    dr["CGST"] = record.camt;
                                    dr["SGST"] = record.samt;
                                    dr["CESS"] = record.csamt;
                                    dt_4.Rows.Add(dr);
                                }
                                dt_4.AcceptChanges();
                            }




                            // itc_net is a single object, not a list, so at most one (C) row is
                            // added.
                            if (responseGSTR3BPortalData.itc_elg.itc_net != null)
                            {
                                GSTR3BEligibleITCDetails dr = responseGSTR3BPortalData.itc_elg.itc_net;
                                DataRow newRow = dt_4.NewRow();
                                newRow["ITCType"] = "(C) Net ITC Available (A) - (B)";
                                // The net row has no sub-item, so Details is blank instead of
                                // DBNull.
                                newRow["Details"] = "";                               
                                newRow["IGST"] = dr.iamt;
                                newRow["CGST"] = dr.camt;
                                newRow["SGST"] = dr.samt;
                                newRow["CESS"] = dr.csamt;
                                dt_4.Rows.Add(newRow);
                                dt_4.AcceptChanges();
                            }



                            if (responseGSTR3BPortalData.itc_elg.itc_inelg != null && responseGSTR3BPortalData.itc_elg.itc_inelg.Count > 0)
                            {
                                foreach (GSTR3BEligibleITCDetails record in responseGSTR3BPortalData.itc_elg.itc_inelg)
                                {
                                    DataRow dr = dt_4.NewRow();
                                    dr["ITCType"] = "(D) Other Details";
                                    // The same codes, RUL and OTH, get different labels in section
                                    // (D) than in section (B).
                                    if (record.ty == "RUL")
                                    {
                                        dr["Details"] = "(1) ITC reclaimed which was reversed under Table 4(B)(2) in earlier tax period";
                                    }
                                    else if (record.ty == "OTH")
                                    {
                                        dr["Details"] = "(2) Ineligible ITC under section 16(4) & ITC restricted due to PoS rules";
                                    }
                                    else
                                    {
                                        dr["Details"] = record.ty;
                                    }
                                    dr["IGST"] = record.iamt;
                                    dr["CGST"] = record.camt;
                                    dr["SGST"] = record.samt;
                                    dr["CESS"] = record.csamt;
                                    dt_4.Rows.Add(dr);
                                }
                                dt_4.AcceptChanges();
                            }


                            
                            // An itc_elg with no lists and no net object still binds an empty
                            // table with headers.
                            dgvEligibleITC.DataGridView.DataSource = dt_4;
                        }
                        else
                        {
                            dgvEligibleITC.DataGridView.DataSource = null;
                        }


                        #endregion

                        #region -- 5-Values Of Exempt, NIL Rated And Non-GST Inward Supplies --

                        //Inward Supplies
                        if (responseGSTR3BPortalData.inward_sup != null && responseGSTR3BPortalData.inward_sup.isup_details != null && responseGSTR3BPortalData.inward_sup.isup_details.Count > 0)
                        {
                            // Unlike the other sections, this grid is cleared when inward_sup
                            // exists but its list is null or empty.
                            DataTable dt_5 = new DataTable();

                            dt_5.Columns.Add("NaturefSupplies", typeof(string));
                            dt_5.Columns.Add("InterStateSupplies", typeof(decimal));
                            dt_5.Columns.Add("IntraStateSupplies", typeof(decimal));

                            dt_5.AcceptChanges();

                            foreach (GSTR3BInwardSupplierDetails record in responseGSTR3BPortalData.inward_sup.isup_details)
                            {
                                DataRow dr = dt_5.NewRow();

                                // GST covers composition, exempt and nil-rated supplies, and
                                // NONGST covers non-GST supplies. Any other code gets an empty
                                // label, but its amounts are still shown.
                                if (record.ty == "GST")
                                {
                                    dr["NaturefSupplies"] = "From a supplier under composition scheme, Exempt  and Nil rated supply";
                                }
                                else if (record.ty == "NONGST")
                                {
                                    dr["NaturefSupplies"] = "Non GST supply";
                                }
                                else
                                {
                                    dr["NaturefSupplies"] = "";
                                }
                                // Inter-state and intra-state amounts are copied straight from
                                // each record into the two decimal columns.
                                dr["InterStateSupplies"] = record.inter;
                                dr["IntraStateSupplies"] = record.intra;
                                dt_5.Rows.Add(dr);
                            }
                            dt_5.AcceptChanges();

                            dgvInwardSupplies.DataGridView.DataSource = dt_5;
                        }
                        else
                        {
                            dgvInwardSupplies.DataGridView.DataSource = null;
                        }


                        // Interest and late fee

                        if (responseGSTR3BPortalData.intr_ltfee != null)
                        {
                            // The table holds at most two rows: interest first, then late fee,
                            // each added only when its part of the response is present.
                            DataTable dt_5_1 = new DataTable();

                            dt_5_1.Columns.Add("Decsription", typeof(string));
                            dt_5_1.Columns.Add("IGST", typeof(decimal));
                            dt_5_1.Columns.Add("CGST", typeof(decimal));
                            dt_5_1.Columns.Add("SGST", typeof(decimal));
                            dt_5_1.Columns.Add("CESS", typeof(decimal));
                            dt_5_1.AcceptChanges();

                            if (responseGSTR3BPortalData.intr_ltfee.intr_details != null)
                            {
                                GSTR3BInterestPaid record = responseGSTR3BPortalData.intr_ltfee.intr_details;
                               
                                DataRow dr = dt_5_1.NewRow();
                                dr["Decsription"] = "Intrest";
                                dr["IGST"] = record.iamt;
                                dr["CGST"] = record.camt;
                                dr["SGST"] = record.samt;
                                dr["CESS"] = record.csamt;
                                dt_5_1.Rows.Add(dr);
                                dt_5_1.AcceptChanges();
                            }
                            if (responseGSTR3BPortalData.intr_ltfee.ltfee_details != null)
                            {
                                GSTR3BLateFee record = responseGSTR3BPortalData.intr_ltfee.ltfee_details;
                                DataRow dr = dt_5_1.NewRow();
                                dr["Decsription"] = "Late Fee";
                                // Only camt and samt are read from the late fee record. IGST and
                                // CESS are written as zero so the row has no empty cells.
                                dr["IGST"] = 0;
                                dr["CGST"] = record.camt;
                                dr["SGST"] = record.samt;
                                dr["CESS"] = 0;
                                dt_5_1.Rows.Add(dr);
                                dt_5_1.AcceptChanges();
                            }

                            // The table is bound even when neither detail is present, which shows
                            // headers with no rows.
                            dgvInterstAndLateFeePayable.DataGridView.DataSource = dt_5_1;
                        }
                        else
                        {
                            dgvInterstAndLateFeePayable.DataGridView.DataSource = null;
                        }

                        #endregion

                        // Upload is enabled only when some section was found. Load still hides the
                        // button.
                        btnUpload.Enabled = true;
                    }
                    else
                    {
                        // Both no-data paths disable Upload and unlock the header so the user can
                        // try another period.
                        ShowMessage("GSTR3B Data Not Found", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, false);
                        btnUpload.Enabled = false;
                        EnableDisablHeaderControls(true);
                    }
                }
                else
                {
                    ShowMessage("GSTR3B Data Not Found", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, false);
                    btnUpload.Enabled = false;
                    EnableDisablHeaderControls(true);
                }

                //gridview readonly
                dgvInwardSupplies.DataGridView.ReadOnly = true;
                // Read-only mode and auto-sizing are applied after every validated fetch attempt,
                // including attempts that found no data.
                dgvInterStateSupplierDetails.DataGridView.ReadOnly = true;
                dgvEligibleITC.DataGridView.ReadOnly = true;
                dgvSupplierData.DataGridView.ReadOnly = true;
                dgvInterstAndLateFeePayable.DataGridView.ReadOnly = true;

                // AllCells sizes each column to its widest cell, header included, so the long row
                // labels stay readable.
                dgvSupplierData.DataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
                dgvInterStateSupplierDetails.DataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
                dgvEligibleITC.DataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
                dgvInwardSupplies.DataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
                dgvInterstAndLateFeePayable.DataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;

            }
        }

        /// <summary>
        /// Handles the Get System Data button inside the hidden panel. It works out the chosen
        /// month's range and binds the locally held 3.1 and ITC tables to the main grids. A null
        /// table clears its grid.
        /// </summary>
        private void btnGetData_Click(object sender, EventArgs e)
        {
            try
            {
                if (CommonValidations())
                {
                    year = Convert.ToInt32(nudyear.Value);
                    month = Convert.ToInt32(cbomonth.SelectedIndex + 1);

                    DateTime oFromDate = new DateTime(year, month, 1, 0, 0, 0);
                    // The range ends at the last second of the chosen month. For month 7 of 2017
                    // it runs from 1 July 00:00:00 to 31 July 23:59:59.
                    DateTime oToDate = oFromDate.AddMonths(1).AddSeconds(-1);                   

                    // The grids are bound to the same table objects, not copies.
                    dgvSupplierData.DataGridView.DataSource = dtGSTR3BSupplierData;                        
                    dgvEligibleITC.DataGridView.DataSource = dtGSTR3BEligibleItcData;
                }
            }
            catch (Exception ex)
            {
                // Exceptions are not rethrown here. They go to ErrorHandler.LogError with this
                // assembly's name and this form.
                ErrorHandler.LogError(ex, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }
        /// <summary>
        /// Builds the upload payload from the locally held tables and sends it for the year and
        /// month stored by the last fetch. It then saves the upload as a new GSTR3B entry and
        /// rebuilds the form.
        /// </summary>
        private void btnUpload_Click(object sender, EventArgs e)
        {
            try
            {
                // Validation runs again so gstNo is filled from the current selections before the
                // upload.
                if (CommonValidations())
                {
                    // These are the same period checks as in the fetch, but applied to the stored
                    // fields instead of the controls.
                    if (year > Convert.ToInt32(DateTime.Now.Year))
                    {
                        ShowMessage(ResourceAccessor.GetString("GSTR2BMonthYearValidation"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, false);
                        EnableDisablHeaderControls(true);
                        return;
                    }
                    if (month >= Convert.ToInt32(DateTime.Now.Month))
                        if (year == Convert.ToInt32(DateTime.Now.Year))
                        {
                            ShowMessage(ResourceAccessor.GetString("GSTR2BMonthYearValidation"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, false);
                            EnableDisablHeaderControls(true);
                            return;
                        }

                    if (System.Environment.MachineName.ToUpper().Trim() != "devhost.example".ToUpper() && !IsFileAuthenticated(gstNo))
                    {
                        return;
                    }

                    string ret_period = string.Empty;
                    // Same period key as in the fetch. Month 7 of 2017 gives "072017".
                    ret_period = month.ToString("00") + year.ToString("0000");

                    GSTR3BFileData oGSTR3BFileData = new GSTR3BFileData();

                    // Replaces the instance created just above with the filled payload.
                    oGSTR3BFileData = FillGSTR3BFileData(ret_period);

                    GSTR3B oGSTR3B = new GSTR3B();
                    // An id of 0 together with FormMode._Add below makes this a new record.
                    oGSTR3B.GSTR3BId = 0;
                    oGSTR3B.TaxPayerGSTNo = gstNo;
                    // Convert.ToInt16 and Convert.ToByte throw OverflowException outside their
                    // ranges. Year is at most 9999 and month at most 12, so both fit.
                    oGSTR3B.Year = Convert.ToInt16(year);
                    oGSTR3B.Month = Convert.ToByte(month);
                    // The file name combines the GSTIN, the return code and a timestamp taken at
                    // upload time, followed by a .json extension.
                    oGSTR3B.UploadFileName = gstNo + "_GSTR3B_" + DateTime.Now.ToString("yyyyMMddhhmmssms") + ".json";
                    string outboundTransactionNo = string.Empty;
                    bool result = false;
                    // The OTP from the session's authorization response is sent as a decimal when
                    // present. With no response or an empty OTP, 0 is sent. An OTP that is not
                    // numeric makes Convert.ToDecimal throw, and the catch below logs it.
                    result = BLLGSTR3B.UploadGSTNFile(oGSTR3B, oGSTR3BFileData, SessionInformation.oAuthorizeTokenResponse != null && !string.IsNullOrEmpty(SessionInformation.oAuthorizeTokenResponse.otp) ? Convert.ToDecimal(SessionInformation.oAuthorizeTokenResponse.otp) : 0, ref outboundTransactionNo);
                    if (result)
                    {
                        // The transaction number filled by reference becomes the acknowledgement
                        // number.
                        oGSTR3B.AcknowledgementNumber = outboundTransactionNo;
                    }
                    else
                    {
                        if (Environment.MachineName.ToUpper().Trim() == "devhost.example".ToUpper())
                        {
                            oGSTR3B.AcknowledgementNumber = DateTime.Now.ToString("yyyy_MM_dd_HHmmss");
                        }
                    }

                    // The entry is saved after both outcomes of the upload. RefreshForm then
                    // replaces this form, so nothing after it may use this instance.
                    GlobalRepository.SetEntryAddEdit(oGSTR3B, GlobalRepository.FormMode._Add);
                    RefreshForm();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(ex, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }

        /// <summary>
        /// Discards the current period and grids by rebuilding the form. This is the way to unlock
        /// the header after a successful fetch.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                // RefreshForm rethrows its errors, and this catch logs them.
                RefreshForm();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(ex, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }

        /// <summary>
        /// Asks for confirmation and closes only when the user answers Yes. ShowDashBordReport runs
        /// after either answer.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult result;

                // This uses MessageBox.Show directly, with a Yes/No prompt, unlike the ShowMessage
                // calls elsewhere.
                result = MessageBox.Show(ResourceAccessor.GetString("FormCloseConfirmation"), "Exit", MessageBoxButtons.YesNo);

                if (result == DialogResult.Yes)
                {
                    Close();
                }

                ShowDashBordReport();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(ex, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }

        /// <summary>
        /// Makes the form fill its container and hides the system-data panel and the Upload button.
        /// The designer already hides the panel.
        /// </summary>
        private void winfGSTR3_Load(object sender, EventArgs e)
        {
            try
            {
                // The form has no border of its own, so docking with Fill makes it take the whole
                // parent area.
                this.Dock = DockStyle.Fill;
                pnlHide.Visible = false;
                btnUpload.Visible = false;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(ex, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }

        }

        #endregion

        #region -- Methods --

        /// <summary>
        /// Releases this form's login-details transaction under the key GSTR3B. Errors go back to
        /// the caller unchanged.
        /// </summary>
        protected override void ClearLoginDetailsTransactionId()
        {
            try
            {
                BLLGlobalFunction.ClearLoginDetailsTransactionId("GSTR3B", LoginDetailsTransactionId);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Checks the header selections and the GST setup, and returns false after showing the
        /// first problem found. It also refreshes gstNo, companymasterId, branchmasterId and the
        /// two master entities, which the handlers read right after a true result.
        /// </summary>
        protected override bool CommonValidations()
        {
            try
            {
                // Cleared first so a GSTIN from an earlier call never survives a selection that
                // now has none.
                gstNo = string.Empty;
                // A null Tag means no company has been chosen.
                if (txtcompany.Tag != null)
                {
                    // A CompanyMaster Tag means the selection resolved to a company. A decimal Tag
                    // means it did not, and it is reported as missing. A Tag of any other type
                    // passes this block without an error.
                    if (txtcompany.Tag is CompanyMaster)
                    {
                        oCompanyMaster = (CompanyMaster)txtcompany.Tag;
                        companymasterId = oCompanyMaster.CompanyMasterId;

                        // The company GSTIN is used only when the first GSTSetup row exists with
                        // an id above zero and ConsiderCompanyGST is true.
                        object oSingleValue = BLLGlobalFunction.ExecuteQuery("SELECT TOP 1 GSTSetupId FROM GSTSetUp");
                        if (oSingleValue != null && Convert.ToDecimal(oSingleValue) > 0)
                        {
                            decimal gstSetupId = Convert.ToDecimal(oSingleValue);
                            GSTSetup oGSTSetup = BLLGSTSetup.GetObject(gstSetupId);
                            if (oGSTSetup.ConsiderCompanyGST == true)
                            {
                                gstNo = oCompanyMaster.GSTNo;
                            }

                        }
                    }
                    else if (txtcompany.Tag is decimal)
                    {
                        // Same error as an empty selection, set on the company box so the user
                        // sees which field is wrong.
                        companymasterId = 0;
                        txtcompany.SetError(ResourceAccessor.GetString("FirstSelection").Replace("<P1>", "Select Company"));
                        return false;
                    }
                }
                else
                {
                    companymasterId = 0;
                    txtcompany.SetError(ResourceAccessor.GetString("FirstSelection").Replace("<P1>", "Select Company"));
                    return false;
                }

                if (txtbrnach.Tag != null)
                {
                    // Same Tag rules as the company box, applied to the branch: GodownMaster is
                    // resolved, decimal is missing.
                    if (txtbrnach.Tag is GodownMaster)
                    {
                        oGodownMaster = (GodownMaster)txtbrnach.Tag;
                        branchmasterId = oGodownMaster.GodownMasterId;
                        // A non-empty branch GSTIN overrides the company's, so the branch wins
                        // when both have one.
                        if (!string.IsNullOrEmpty(oGodownMaster.GSTNo))
                        {
                            gstNo = oGodownMaster.GSTNo;
                        }
                    }
                    else if (txtbrnach.Tag is decimal)
                    {
                        branchmasterId = 0;
                        txtbrnach.SetError(ResourceAccessor.GetString("FirstSelection").Replace("<P1>", "Select Branch"));
                        return false;
                    }
                }
                else
                {
                    branchmasterId = 0;
                    txtbrnach.SetError(ResourceAccessor.GetString("FirstSelection").Replace("<P1>", "Select Branch"));
                    return false;
                }
                // Reached with an empty gstNo when the company GSTIN is not used and the branch
                // has none.
                if (string.IsNullOrEmpty(gstNo))
                {
                    ShowMessage("Either company or branch must contain GST No.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, false);
                    return false;
                }

                // Built from the controls, not the stored fields. A month index of -1 would give
                // month 0, and the DateTime constructor would throw.
                DateTime datefrom = new DateTime(Convert.ToInt32(nudyear.Value), Convert.ToInt32(cbomonth.SelectedIndex + 1), 1);

                //Start Date : July-2017
                DateTime rangefrom = new DateTime(2017, 7, 1);
                // Periods before July 2017 are refused.
                if (datefrom < rangefrom)
                {
                    ShowMessage("Date less than July 2017 is not allowed.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, false);
                    return false;
                }
                //18 months of previous date is allowed for GSTR3B.
                DateTime rangeTo = DateTime.Now.AddMonths(-18);
                // The limit is the first day of the month 18 months back. Example: today in March
                // of year Y gives September of Y-2, so August of Y-2 is refused and September of
                // Y-2 passes.
                rangeTo = new DateTime(rangeTo.Year, rangeTo.Month, 1);
                if (datefrom < rangeTo)
                {
                    ShowMessage("18 months older date selection not allowed", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, false);
                    return false;
                }

                if (nudyear.Text == "")
                {
                    ShowMessage("Please Select Year", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, false);
                    return false;
                }

                // Reads every GSTSetup row but checks only the first.
                DataTable dt = (DataTable)BLLGlobalFunction.ExecuteQuery("SELECT GSTSetupId,InwardIGST,InwardCGST,InwardSGST,InwardCESS FROM GSTSetup", GlobalRepository.Execute.DataTable);

                // A null result and an empty table are both treated as a missing GST setup.
                if (dt == null || (dt != null && dt.Rows.Count == 0))
                {
                    ShowMessage(ResourceAccessor.GetString("GSTSetupRequired"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, false);
                    return false;
                }
                // All four inward tax columns must hold a nonzero value, and a single zero is
                // enough to refuse. Convert.ToInt16 throws on DBNull, and the catch below rethrows
                // it.
                if (Convert.ToInt16(dt.Rows[0]["InwardIGST"]) == 0 || Convert.ToInt16(dt.Rows[0]["InwardCGST"]) == 0 || Convert.ToInt16(dt.Rows[0]["InwardSGST"]) == 0 || Convert.ToInt16(dt.Rows[0]["InwardCESS"]) == 0)
                {
                    ShowMessage(ResourceAccessor.GetString("GSTSetupInwardGSTRTaxColumns"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, false);
                    return false;
                }

                return true;
            }
            catch (Exception)
            {
                // Rethrows to the calling handler, whose catch, where it has one, logs the error.
                throw;
            }
        }

        /// <summary>
        /// Swaps this form for a new instance built with the same form id, MDI parent and setup
        /// row. This resets the selections, the grids and every stored field.
        /// </summary>
        private void RefreshForm()
        {
            try
            {
                // Captured before Close and Dispose, because this instance's properties should not
                // be read after disposal.
                object obj = MdiParent;
                short FormId = this.FormId;
                Form Owner = this.Owner;
                DataRow drow = SetupRow;

                // The formId constructor runs again, so Upload starts disabled and the period
                // defaults to the current month and year.
                winfGSTR3 oGSTR3 = new winfGSTR3(FormId);
                oGSTR3.MdiParent = (Form)obj;
                oGSTR3.WindowState = FormWindowState.Normal;
                oGSTR3.SetupRow = drow;
                // Closing before Show means only one copy of the screen is open at a time.
                this.Close();
                // Releases this form's resources now. The new instance was built above and does
                // not depend on them.
                this.Dispose();
                oGSTR3.Show();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Turns every header input and the Get Data button on or off together. The system-data
        /// button in the hidden panel is not touched.
        /// </summary>
        private void EnableDisablHeaderControls(bool IsEnableControl)
        {
            txtcompany.Enabled = IsEnableControl;
            txtbrnach.Enabled = IsEnableControl;
            nudyear.Enabled = IsEnableControl;
            cbomonth.Enabled = IsEnableControl;
            btnGetData.Enabled = IsEnableControl;
        }

        /// <summary>
        /// Builds the upload payload from the two locally held tables, using TypeNo and SectionNo
        /// to choose where each row goes. A null or empty table leaves its section null in the
        /// payload.
        /// </summary>
        private GSTR3BFileData FillGSTR3BFileData(string ret_period)
        {
            GSTR3BFileData oGSTR3BFileData = new GSTR3BFileData();

            // The GSTIN and period are always set, even when neither table adds a section.
            oGSTR3BFileData.gstin = gstNo;
            oGSTR3BFileData.ret_period = ret_period;

            if (dtGSTR3BSupplierData != null && dtGSTR3BSupplierData.Rows.Count > 0)
            {
                oGSTR3BFileData.sup_details = new GSTR3BGetSupplierDetails();

                //3.1 (a) Outward taxable supplies (other than zero rated, nil rated and exempted)

                if (dtGSTR3BSupplierData.AsEnumerable().Any(a => a.Field<int>("TypeNo") == 1))
                {
                    // Any is checked first because CopyToDataTable throws on an empty sequence.
                    // Field<int> requires TypeNo to be a non-null Int32 column. Only the first row
                    // of a type is used, so later duplicates are ignored.
                    DataRow dr = (dtGSTR3BSupplierData.AsEnumerable().Where(a => a.Field<int>("TypeNo") == 1)).CopyToDataTable().Rows[0];

                    oGSTR3BFileData.sup_details.osup_det = new GSTR3BOutwardInwardTaxableSupplies();
                    oGSTR3BFileData.sup_details.osup_det.txval = Convert.ToDecimal(dr["TaxableValue"]);
                    oGSTR3BFileData.sup_details.osup_det.iamt = Convert.ToDecimal(dr["IGST"]);
                    oGSTR3BFileData.sup_details.osup_det.camt = Convert.ToDecimal(dr["CGST"]);
                    oGSTR3BFileData.sup_details.osup_det.samt = Convert.ToDecimal(dr["SGST"]);
                    oGSTR3BFileData.sup_details.osup_det.csamt = Convert.ToDecimal(dr["CESS"]);
                }

                //3.1 (b) Outward taxable supplies (zero rated)

                if (dtGSTR3BSupplierData.AsEnumerable().Any(a => a.Field<int>("TypeNo") == 2))
                {
                    DataRow dr = (dtGSTR3BSupplierData.AsEnumerable().Where(a => a.Field<int>("TypeNo") == 2)).CopyToDataTable().Rows[0];

                    // Zero-rated supplies carry the taxable value, IGST and cess only. CGST and
                    // SGST are not set.
                    oGSTR3BFileData.sup_details.osup_zero = new GSTR3BOutwardInwardTaxableSupplies();
                    oGSTR3BFileData.sup_details.osup_zero.txval = Convert.ToDecimal(dr["TaxableValue"]);
                    oGSTR3BFileData.sup_details.osup_zero.iamt = Convert.ToDecimal(dr["IGST"]);
                    oGSTR3BFileData.sup_details.osup_zero.csamt = Convert.ToDecimal(dr["CESS"]);
                }


                // 3.1 (c) Other outward taxable supplies (Nil rated, exempted)

                if (dtGSTR3BSupplierData.AsEnumerable().Any(a => a.Field<int>("TypeNo") == 3))
                {
                    DataRow dr = (dtGSTR3BSupplierData.AsEnumerable().Where(a => a.Field<int>("TypeNo") == 3)).CopyToDataTable().Rows[0];

                    oGSTR3BFileData.sup_details.osup_nil_exmp = new GSTR3BOutwardInwardTaxableSupplies();
                    // Nil-rated and exempt supplies carry only the taxable value, and so do
                    // non-GST supplies below.
                    oGSTR3BFileData.sup_details.osup_nil_exmp.txval = Convert.ToDecimal(dr["TaxableValue"]);
                }

                //3.1 (d) Inward supplies (liable to reverse charge)

                if (dtGSTR3BSupplierData.AsEnumerable().Any(a => a.Field<int>("TypeNo") == 4))
                {
                    DataRow dr = (dtGSTR3BSupplierData.AsEnumerable().Where(a => a.Field<int>("TypeNo") == 4)).CopyToDataTable().Rows[0];

                    // Reverse-charge inward supplies carry all five amounts, like row (a).
                    oGSTR3BFileData.sup_details.isup_rev = new GSTR3BOutwardInwardTaxableSupplies();
                    oGSTR3BFileData.sup_details.isup_rev.txval = Convert.ToDecimal(dr["TaxableValue"]);
                    oGSTR3BFileData.sup_details.isup_rev.iamt = Convert.ToDecimal(dr["IGST"]);
                    oGSTR3BFileData.sup_details.isup_rev.camt = Convert.ToDecimal(dr["CGST"]);
                    oGSTR3BFileData.sup_details.isup_rev.samt = Convert.ToDecimal(dr["SGST"]);
                    oGSTR3BFileData.sup_details.isup_rev.csamt = Convert.ToDecimal(dr["CESS"]);
                }

                // 3.1 (e) Non-GST Outward supplies

                if (dtGSTR3BSupplierData.AsEnumerable().Any(a => a.Field<int>("TypeNo") == 5))
                {
                    DataRow dr = (dtGSTR3BSupplierData.AsEnumerable().Where(a => a.Field<int>("TypeNo") == 5)).CopyToDataTable().Rows[0];

                    oGSTR3BFileData.sup_details.osup_nongst = new GSTR3BOutwardInwardTaxableSupplies();
                    oGSTR3BFileData.sup_details.osup_nongst.txval = Convert.ToDecimal(dr["TaxableValue"]);
                }
            }


            // This check also requires a SectionNo column, unlike the supplier table check above.
            if (dtGSTR3BEligibleItcData != null && dtGSTR3BEligibleItcData.Columns.Contains("SectionNo") && dtGSTR3BEligibleItcData.Rows.Count > 0)
            {
                // ty is reset for every row, so an unmatched TypeNo gives an empty code instead of
                // the previous row's code.
                string ty = "";
                DataTable dtGSTR3B = new DataTable();

                // Created whenever this block runs, even if no section produces rows.
                oGSTR3BFileData.itc_elg = new GSTR3BGetEligibleITC();

                //ITC Availability

                dtGSTR3B = dtGSTR3BEligibleItcData.AsEnumerable().Any(a => a.Field<int>("SectionNo") == 1) ? (dtGSTR3BEligibleItcData.AsEnumerable().Where(a => a.Field<int>("SectionNo") == 1)).CopyToDataTable() : null;
                if (dtGSTR3B != null && dtGSTR3B.Columns.Contains("TypeNo") && dtGSTR3B.Rows.Count > 0)
                {
                    // The list is created only when section 1 has rows. Otherwise itc_avl stays
                    // null.
                    oGSTR3BFileData.itc_elg.itc_avl = new List<GSTR3BEligibleITCDetails>();

                    foreach (DataRow dr in dtGSTR3B.Rows)
                    {
                        ty = "";
                        // TypeNo 1 to 5 map to IMPG, IMPS, ISRC, ISD and OTH, the codes the fetch
                        // handler turns back into labels (1) to (5) of 4(A). Any other number
                        // leaves ty empty. The comparison uses the value's text form.
                        if (dr["TypeNo"].ToString() == "1")
                        {
                            ty = "IMPG";
                        }
                        else if (dr["TypeNo"].ToString() == "2")
                        {
                            ty = "IMPS";
                        }
                        else if (dr["TypeNo"].ToString() == "3")
                        {
                            ty = "ISRC";
                        }
                        else if (dr["TypeNo"].ToString() == "4")
                        {
                            ty = "ISD";
                        }
                        else if (dr["TypeNo"].ToString() == "5")
                        {
                            ty = "OTH";
                        }

                        // Each amount goes through Convert.ToDecimal, which throws on DBNull, so
                        // every tax column must hold a value.
                        oGSTR3BFileData.itc_elg.itc_avl.Add(new GSTR3BEligibleITCDetails
                        {
                            ty = ty,
                            iamt = Convert.ToDecimal(dr["IGST"]),
                            camt = Convert.ToDecimal(dr["CGST"]),
                            samt = Convert.ToDecimal(dr["SGST"]),
                            csamt = Convert.ToDecimal(dr["CESS"])
                        });
                    }
                }

                //ITC Reversal
                dtGSTR3B = dtGSTR3BEligibleItcData.AsEnumerable().Any(a => a.Field<int>("SectionNo") == 2) ? (dtGSTR3BEligibleItcData.AsEnumerable().Where(a => a.Field<int>("SectionNo") == 2)).CopyToDataTable() : null;
                if (dtGSTR3B != null && dtGSTR3B.Columns.Contains("TypeNo") && dtGSTR3B.Rows.Count > 0)
                {
                    // In the reversal section, TypeNo 1 is RUL and 2 is OTH.
                    oGSTR3BFileData.itc_elg.itc_rev = new List<GSTR3BEligibleITCDetails>();
                    foreach (DataRow dr in dtGSTR3B.Rows)
                    {
                        ty = "";
                        if (dr["TypeNo"].ToString() == "1")
                        {
                            ty = "RUL";
                        }
                        else if (dr["TypeNo"].ToString() == "2")
                        {
                            ty = "OTH";
                        }
                        oGSTR3BFileData.itc_elg.itc_rev.Add(new GSTR3BEligibleITCDetails
                        {
                            ty = ty,
                            iamt = Convert.ToDecimal(dr["IGST"]),
                            camt = Convert.ToDecimal(dr["CGST"]),
                            samt = Convert.ToDecimal(dr["SGST"]),
                            csamt = Convert.ToDecimal(dr["CESS"])
                        });
                    }
                }

                // Other Details

                dtGSTR3B = dtGSTR3BEligibleItcData.AsEnumerable().Any(a => a.Field<int>("SectionNo") == 4) ? (dtGSTR3BEligibleItcData.AsEnumerable().Where(a => a.Field<int>("SectionNo") == 4)).CopyToDataTable() : null;
                if (dtGSTR3B != null && dtGSTR3B.Columns.Contains("TypeNo") && dtGSTR3B.Rows.Count > 0)
                {
                    // Section 4 fills itc_inelg with the same RUL and OTH codes as the reversal
                    // section.
                    oGSTR3BFileData.itc_elg.itc_inelg = new List<GSTR3BEligibleITCDetails>();
                    foreach (DataRow dr in dtGSTR3B.Rows)
                    {
                        ty = "";
                        if (dr["TypeNo"].ToString() == "1")
                        {
                            ty = "RUL";
                        }
                        else if (dr["TypeNo"].ToString() == "2")
                        {
                            ty = "OTH";
                        }
                        oGSTR3BFileData.itc_elg.itc_inelg.Add(new GSTR3BEligibleITCDetails
                        {
                            ty = ty,
                            iamt = Convert.ToDecimal(dr["IGST"]),
                            camt = Convert.ToDecimal(dr["CGST"]),
                            samt = Convert.ToDecimal(dr["SGST"]),
                            csamt = Convert.ToDecimal(dr["CESS"])
                        });
                    }
                }
            }

            // Sections left unset stay null in the returned object.
            return oGSTR3BFileData;
        }


        #endregion
    }
}
