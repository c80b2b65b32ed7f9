/*
 * Reconciles GSTN reference numbers, operational flags and uploaded quantities between the detail
 * and header DataTables of the GSTR-1 outward sections. It also decides when each section grid
 * shows its GSTNReferenceNo column, fills the GSTR1 object from the form inputs, and gates
 * validation and verify-upload. Header rows are linked to detail rows by matching the header's
 * UniqueId against the detail's ReferenceUniqueId. The three copy helpers only ever overwrite
 * header values from the details and never clear them. This means header values already present
 * survive when no qualifying detail row exists.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using VellaNo.Global;
using VellaNo.Presentation.Windows.Controls;
using VellaNo.Business;
using Newtonsoft.Json;
using VellaNo.Business.Entitites;

namespace VellaNo.Presentation.Windows.GSTIndia
{
    public partial class winfGST1 : tmpltBase
    {
        #region User_Actions
        /// <summary>
        /// Picks the grid and DataTable pair for the given section and shows that grid's
        /// GSTNReferenceNo column only when at least one loaded row carries a reference. Enum
        /// values without a case leave every grid untouched. Each grid must already have a column
        /// named GSTNReferenceNo, because the Columns indexer would otherwise return null.
        /// </summary>
        private void VisibleInVisibleGSTNRefNoField(GlobalRepository.GSTOutwardType type)
        {
            try
            {

                switch (type)
                {
                    case GlobalRepository.GSTOutwardType.OutwardInvoicesb2b:
                        // The column is hidden first so that a null or empty table, or a table
                        // where no row has a reference, leaves it hidden instead of keeping an
                        // earlier state.
                        dgvOutwardInvoicesB2B.DataGridView.Columns["GSTNReferenceNo"].Visible = false;
                        if (dtGSTOutwardInvoiceb2b != null && dtGSTOutwardInvoiceb2b.Rows.Count > 0)
                        {
                            // A DBNull cell turns into an empty string through ToString, so it
                            // counts as having no reference. For example, three rows holding
                            // DBNull, "" and "R1" make the count 1, and the column is shown.
                            if (dtGSTOutwardInvoiceb2b.AsEnumerable().Where(x => !string.IsNullOrEmpty(x["GSTNReferenceNo"].ToString())).Count() > 0)
                            {
                                dgvOutwardInvoicesB2B.DataGridView.Columns["GSTNReferenceNo"].Visible = true;
                            }
                        }
                        break;
                    case GlobalRepository.GSTOutwardType.OutwardAdvanceTax:
                        dgvOutwardAdvanceTax.DataGridView.Columns["GSTNReferenceNo"].Visible = false;
                        if (dtGSTOutwardAdvanceTax != null && dtGSTOutwardAdvanceTax.Rows.Count > 0)
                        {
                            if (dtGSTOutwardAdvanceTax.AsEnumerable().Where(x => !string.IsNullOrEmpty(x["GSTNReferenceNo"].ToString())).Count() > 0)
                            {
                                dgvOutwardAdvanceTax.DataGridView.Columns["GSTNReferenceNo"].Visible = true;
                            }
                        }
                        break;
                    case GlobalRepository.GSTOutwardType.OutwardInvoiceb2cl:
                        dgvOutwardInvoiceB2Cl.DataGridView.Columns["GSTNReferenceNo"].Visible = false;
                        if (dtGSTOutwardInvoiceb2cl != null && dtGSTOutwardInvoiceb2cl.Rows.Count > 0)
                        {
                            if (dtGSTOutwardInvoiceb2cl.AsEnumerable().Where(x => !string.IsNullOrEmpty(x["GSTNReferenceNo"].ToString())).Count() > 0)
                            {
                                dgvOutwardInvoiceB2Cl.DataGridView.Columns["GSTNReferenceNo"].Visible = true;
                            }
                        }
                        break;
                    case GlobalRepository.GSTOutwardType.OutwardInvoiceb2CS:
                        // The b2CS section is bound to the grid named dgvOutwardInvoiceB2SC.
                        dgvOutwardInvoiceB2SC.DataGridView.Columns["GSTNReferenceNo"].Visible = false;
                        if (dtGSTOutwardInvoiceb2CS != null && dtGSTOutwardInvoiceb2CS.Rows.Count > 0)
                        {
                            if (dtGSTOutwardInvoiceb2CS.AsEnumerable().Where(x => !string.IsNullOrEmpty(x["GSTNReferenceNo"].ToString())).Count() > 0)
                            {
                                dgvOutwardInvoiceB2SC.DataGridView.Columns["GSTNReferenceNo"].Visible = true;
                            }
                        }
                        break;
                    case GlobalRepository.GSTOutwardType.OutwardExportInvoice:
                        dgvExportInvoice.DataGridView.Columns["GSTNReferenceNo"].Visible = false;
                        if (dtExportInvoice != null && dtExportInvoice.Rows.Count > 0)
                        {
                            if (dtExportInvoice.AsEnumerable().Where(x => !string.IsNullOrEmpty(x["GSTNReferenceNo"].ToString())).Count() > 0)
                            {
                                dgvExportInvoice.DataGridView.Columns["GSTNReferenceNo"].Visible = true;
                            }
                        }
                        break;
                    case GlobalRepository.GSTOutwardType.OutwardAdvanceTaxAdjusted:
                        dgvOutwardwardInvoiceAdvanceTaxAdjusted.DataGridView.Columns["GSTNReferenceNo"].Visible = false;
                        if (dtGSTOutwardInvoiceAdvanceTaxAdjusted != null && dtGSTOutwardInvoiceAdvanceTaxAdjusted.Rows.Count > 0)
                        {
                            if (dtGSTOutwardInvoiceAdvanceTaxAdjusted.AsEnumerable().Where(x => !string.IsNullOrEmpty(x["GSTNReferenceNo"].ToString())).Count() > 0)
                            {
                                dgvOutwardwardInvoiceAdvanceTaxAdjusted.DataGridView.Columns["GSTNReferenceNo"].Visible = true;
                            }
                        }
                        break;
                    case GlobalRepository.GSTOutwardType.OutwardHSNHeaderSummary:
                        // For the HSN section, the HSN summary table decides whether the header
                        // grid's column is visible.
                        dgvOutwardHsnHeader.DataGridView.Columns["GSTNReferenceNo"].Visible = false;
                        if (dtGSTOutwardInvoiceHSNSummary != null && dtGSTOutwardInvoiceHSNSummary.Rows.Count > 0)
                        {
                            if (dtGSTOutwardInvoiceHSNSummary.AsEnumerable().Where(x => !string.IsNullOrEmpty(x["GSTNReferenceNo"].ToString())).Count() > 0)
                            {
                                dgvOutwardHsnHeader.DataGridView.Columns["GSTNReferenceNo"].Visible = true;
                            }
                        }
                        break;
                    case GlobalRepository.GSTOutwardType.OutwarInvoicesCreditNoteRegistered:
                        dgvOutwarInvoiceCreditNRegistered.DataGridView.Columns["GSTNReferenceNo"].Visible = false;
                        if (dtGSTOutwardInvoiceCreditNoteRegistered != null && dtGSTOutwardInvoiceCreditNoteRegistered.Rows.Count > 0)
                        {
                            if (dtGSTOutwardInvoiceCreditNoteRegistered.AsEnumerable().Where(x => !string.IsNullOrEmpty(x["GSTNReferenceNo"].ToString())).Count() > 0)
                            {
                                dgvOutwarInvoiceCreditNRegistered.DataGridView.Columns["GSTNReferenceNo"].Visible = true;
                            }
                        }
                        break;
                    case GlobalRepository.GSTOutwardType.OutwarInvoiceCreditNoteUnRegistered:
                        dgvCreditNoteUnRegistered.DataGridView.Columns["GSTNReferenceNo"].Visible = false;
                        if (dtGSTOutwardInvoiceCreditNoteUnRegistered != null && dtGSTOutwardInvoiceCreditNoteUnRegistered.Rows.Count > 0)
                        {
                            if (dtGSTOutwardInvoiceCreditNoteUnRegistered.AsEnumerable().Where(x => !string.IsNullOrEmpty(x["GSTNReferenceNo"].ToString())).Count() > 0)
                            {
                                dgvCreditNoteUnRegistered.DataGridView.Columns["GSTNReferenceNo"].Visible = true;
                            }
                        }
                        break;
                    case GlobalRepository.GSTOutwardType.OutwarInvoiceDocumentIssued:
                        dgvDocumentIssued.DataGridView.Columns["GSTNReferenceNo"].Visible = false;
                        if (dtGSTOutwardInvoiceDocumentIssued != null && dtGSTOutwardInvoiceDocumentIssued.Rows.Count > 0)
                        {
                            if (dtGSTOutwardInvoiceDocumentIssued.AsEnumerable().Where(x => !string.IsNullOrEmpty(x["GSTNReferenceNo"].ToString())).Count() > 0)
                            {
                                dgvDocumentIssued.DataGridView.Columns["GSTNReferenceNo"].Visible = true;
                            }
                        }
                        break;
                    case GlobalRepository.GSTOutwardType.OutwardNilData:
                        dgvNildataHeader.DataGridView.Columns["GSTNReferenceNo"].Visible = false;
                        if (dtGSTOutwardNilData != null && dtGSTOutwardNilData.Rows.Count > 0)
                        {
                            if (dtGSTOutwardNilData.AsEnumerable().Where(x => !string.IsNullOrEmpty(x["GSTNReferenceNo"].ToString())).Count() > 0)
                            {
                                dgvNildataHeader.DataGridView.Columns["GSTNReferenceNo"].Visible = true;
                            }
                        }
                        break;
                }
            }
            catch (Exception) { throw; }
        }
        /// <summary>
        /// Lifts the reference number and the AlreadyUploaded value from the details onto each
        /// header row. For every header row it looks for detail rows whose ReferenceUniqueId equals
        /// the header UniqueId and whose GSTNReferenceNo is non-empty, then takes the first such
        /// row. Nothing happens if either table is null or empty.
        /// </summary>
        private void SetGSTNRefNoFromDtlToHeaderGrid(DataTable dtHeader, DataTable dtDetails)
        {
            try
            {
                if (dtHeader != null && dtHeader.Rows.Count > 0
                        && dtDetails != null && dtDetails.Rows.Count > 0)
                {
                    foreach (DataRow dr in dtHeader.Rows)
                    {
                        // Because the Where clause already filters by this header's id, the
                        // GroupBy yields at most one group. The query is deferred, so it runs
                        // again on each later Count and First call. Field<int> requires
                        // ReferenceUniqueId to be a non-null int column.
                        var dtlRef = dtDetails.AsEnumerable()
                            .Where(d => !string.IsNullOrEmpty(d["GSTNReferenceNo"].ToString()) && d.Field<int>("ReferenceUniqueId") == Convert.ToInt32(dr["UniqueId"]))
                            .GroupBy(o => o.Field<int>("ReferenceUniqueId"))
                            .Select(x => new
                            {
                                dtlGSTNReferenceNo = x.First()["GSTNReferenceNo"].ToString(),
                                dtlallreadyUpload=Convert.ToInt16(x.First()["AlreadyUploaded"])
                            });
                        // Example: header UniqueId 7 with detail rows (ref 7, ""), (ref 7, "R1",
                        // AlreadyUploaded 1) gives one group whose first row is the "R1" row. The
                        // header then gets "R1" and 1. A header with no match keeps its current
                        // values.
                        if (dtlRef != null && dtlRef.Count() > 0 && !string.IsNullOrEmpty(dtlRef.First().dtlGSTNReferenceNo))
                        {
                            dr["GSTNReferenceNo"] = dtlRef.First().dtlGSTNReferenceNo;
                            // AlreadyUploaded is converted to Int16 before it is stored on the
                            // header row.
                            dr["AlreadyUploaded"] = dtlRef.First().dtlallreadyUpload;
                        }
                    }
                }
            }
            catch (Exception) { throw; }
        }
        /// <summary>
        /// Copies the first positive OperationalFlag found among a header's detail rows onto that
        /// header row. The header flag is never lowered to 0 here, so a header keeps its own flag
        /// when none of its details has a flag above 0.
        /// </summary>
        private void SetOperationalFlagFromDtlToHeaderGrid(DataTable dtHeader, DataTable dtDetails)
        {
            try
            {
                if (dtHeader != null && dtHeader.Rows.Count > 0
                        && dtDetails != null && dtDetails.Rows.Count > 0)
                {
                    foreach (DataRow dr in dtHeader.Rows)
                    {
                        // Rows with a flag of 0 or less are filtered out before grouping. For
                        // example, details for header 4 with flags 0, 2 and 3 give 2, taking the
                        // first in table order.
                        var dtlRef = dtDetails.AsEnumerable()
                            .Where(d => d.Field<int>("OperationalFlag") > 0 && d.Field<int>("ReferenceUniqueId") == Convert.ToInt32(dr["UniqueId"]))
                            .GroupBy(o => o.Field<int>("ReferenceUniqueId"))
                            .Select(x => new
                            {
                                dtlOperationalFlag = Convert.ToInt16(x.First()["OperationalFlag"])
                            });
                        if (dtlRef != null && dtlRef.Count() > 0 && dtlRef.First().dtlOperationalFlag > 0)
                        {
                            dr["OperationalFlag"] = dtlRef.First().dtlOperationalFlag;
                        }
                    }
                }
            }
            catch (Exception) { throw; }
        }
        /// <summary>
        /// Sums the positive UploadedQuantity values of the details per ReferenceUniqueId and
        /// writes each sum onto the header row whose UniqueId matches. Header rows with no positive
        /// detail quantity keep their existing UploadedQuantity.
        /// </summary>
        private void SetSumOfUploadedQtyFromDtlToHeaderGrid(DataTable dtHeader, DataTable dtDetails)
        {
            try
            {
                if (dtHeader != null && dtHeader.Rows.Count > 0
                        && dtDetails != null && dtDetails.Rows.Count > 0)
                {
                    // Example: detail rows for reference 3 with quantities 2.5, 0 and 1.5 drop the
                    // 0 and give SumOfUploadedQty 4.0. Field<decimal> requires the column to be a
                    // non-null decimal.
                    var dtl = dtDetails.AsEnumerable()
                            .Where(d => d.Field<decimal>("UploadedQuantity") > 0)
                            .GroupBy(o => o.Field<int>("ReferenceUniqueId"))
                            .Select(x => new
                            {
                                ReferenceUniqueId = x.First().Field<int>("ReferenceUniqueId"),
                                SumOfUploadedQty = x.Sum(o => o.Field<decimal>("UploadedQuantity"))
                            });


                    // The Join pairs each header row with its summed detail entry. All is what
                    // forces the enumeration, so the assignment inside the lambda runs for every
                    // pair. If UniqueId repeats in the header, each row with that id receives the
                    // same sum.
                    var allUpdated = dtHeader.AsEnumerable()
                                .Join(dtl.AsEnumerable(),
                                        h => h.Field<int>("UniqueId"),
                                        d => d.ReferenceUniqueId,
                                        (h, d) => new
                                        {
                                            h = h,
                                            d = d
                                        })
                                .All(x =>
                                {
                                    x.h["UploadedQuantity"] = x.d.SumOfUploadedQty;
                                    // All stops at the first false, so returning true is what
                                    // keeps every joined header row being updated.
                                    return true;
                                });
                }
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Creates the GSTR1 object on the first call and refreshes its company, branch, period,
        /// turnover and uploader GSTIN from the current form state on every call.
        /// </summary>
        private void fillGSTRNObject()
        {
            try
            {
                if (oGSTR1 == null)
                {
                    oGSTR1 = new GSTR1();
                }
                oGSTR1.CompanyMasterId = companymasterId;
                oGSTR1.BranchGodownMasterId = branchmasterId;
                oGSTR1.Year = Convert.ToInt16(nudyear.Value);
                // The month combo is zero-based, so index 0 becomes month 1 and index 11 becomes
                // 12. With no selection, the index is -1 and the stored month is 0.
                oGSTR1.Month = Convert.ToByte(cbomonth.SelectedIndex + 1);
                // Convert.ToDecimal on the text throws FormatException for empty or non-numeric
                // input, and the catch rethrows it to the caller.
                oGSTR1.GrossTurnoverAmount = Convert.ToDecimal(txtGrossTurnOverAmount.Text);
                oGSTR1.CurrentGrossTurnoverAmount = Convert.ToDecimal(txtCurrentTurnOverAmount.Text);
                oGSTR1.TaxPayerGSTNo = uploderGstNo;

            }
            catch (Exception) { throw; }
        }
        /// <summary>
        /// Runs three checks in order, and each one runs only if the one before it passed: common
        /// form checks, a database check keyed by the section name, then outward checks for that
        /// section. The success message is shown and true returned only when all three pass.
        /// </summary>
        private bool ValidateData(GlobalRepository.GSTOutwardType type)
        {
            try
            {
                if (CommonValidations())
                {
                    // type.ToString() passes the enum member name, such as "OutwardInvoicesb2b".
                    // The result is either the literal "Success" or a text that is shown to the
                    // user as-is.
                    String validations = ValidateDataIndatabase(type.ToString());
                    if (validations == "Success")
                    {
                        if (CommanValidationForOutward(type))
                        {
                            ShowMessage("Data is validated successfully", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2, false);
                            return true;
                        }
                    }
                    else
                    {
                        ShowMessage(validations, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2, false);
                        return false;
                    }
                }
                // This is reached when the common checks or the outward checks fail. No message is
                // shown at this point.
                return false;
            }
            catch (Exception) { throw; }
        }
        /// <summary>
        /// Allows verify-upload only when at least one row has a non-empty GSTNReferenceNo and an
        /// OperationalFlag equal to 0. A null or empty table returns false.
        /// </summary>
        private bool IsAllowVerifyUpload(DataTable dtVerifyUpload)
        {

            try
            {
                if(dtVerifyUpload!=null && dtVerifyUpload.Rows.Count > 0)
                {
                    // Convert.ToInt16 on a DBNull OperationalFlag throws InvalidCastException, and
                    // the catch rethrows it. For example, rows ("R1", 2) and ("R2", 0) return
                    // true, while rows ("", 0) and ("R1", 1) return false.
                    if(dtVerifyUpload.AsEnumerable().Where(r => !string.IsNullOrEmpty(r["GSTNReferenceNo"].ToString()) 
                    && Convert.ToInt16(r["OperationalFlag"])==0).Count() > 0)
                    {
                        return true;
                    }
                }
                    return false;
            }
            catch (Exception) { throw; }
        }
        #endregion
    }
}
