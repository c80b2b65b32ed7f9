/*
 * Loads the pending GST outward-supply data for a chosen year and month into the form's header and
 * detail DataTables, with one loader per return section, and colours or saves the related grids.
 * Getdata checks the selected period against today's date and then dispatches on GSTOutwardType to
 * a loader. Each loader fills its header or summary table from the business layer and fills the
 * detail table only when that table has rows. Some loaders then adjust the detail rows, either
 * zeroing tax amounts for certain invoice types or stamping each detail row with the UniqueId of
 * the summary row it matches. AcceptChanges then marks the loaded and adjusted rows as unchanged.
 * SaveData dispatches on the same enum to one save method per section.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using VellaNo.Business.Logic;
using VellaNo.Global;
using VellaNo.Presentation.Windows.Controls;
using VellaNo.Presentation.Windows.Resources;
using Font = System.Drawing.Font;

namespace VellaNo.Presentation.Windows.GSTIndia
{
    public partial class winfGST1 : tmpltBase
    {
        #region OutwardSupplyB2B
        /// <summary>
        /// Fills the B2B header table for the period and, if any rows came back, its detail table.
        /// For every header row whose InvoiceType is SEWOP, each detail row with the same
        /// ReferenceId and TableName gets its IGST, SGST, CGST and CESS amounts set to 0.
        /// </summary>
        private void OutwardInvoiceB2BGet(int year, int month)
        {
            try
            {
                dtGSTOutwardInvoiceb2b.Load(BLLOutwardInvoiceB2B.PendingGet(companymasterId, branchmasterId, year, month).CreateDataReader());
                // Marks the freshly loaded header rows as unchanged, so change tracking starts
                // from what the business layer returned.
                dtGSTOutwardInvoiceb2b.AcceptChanges();
                if (dtGSTOutwardInvoiceb2b != null && dtGSTOutwardInvoiceb2b.Rows.Count > 0)
                {
                    // Details are fetched only when header rows exist. With an empty header, the
                    // detail table keeps whatever rows it already held.
                    dtGSTOutwardInvoiceDetailsb2b.Load(BLLOutwardInvoiceB2BDetails.PendingGet(companymasterId, branchmasterId, year, month).CreateDataReader());
                    dtGSTOutwardInvoiceDetailsb2b.AcceptChanges();

                    // All is used only to walk the rows. Each lambda returns true, so All never
                    // stops early and every SEWOP header row, and every detail row matched to it,
                    // is visited.
                    if (dtGSTOutwardInvoiceb2b.AsEnumerable().Where(O => O.Field<string>("InvoiceType") == "SEWOP").All(o =>
                    {
                        // Details join to the header on two keys: ReferenceId, compared as a
                        // decimal after converting the header's value, and TableName, compared as
                        // a string. Both must be equal for a detail row to be zeroed.
                        if (dtGSTOutwardInvoiceDetailsb2b.AsEnumerable().Where(a => a.Field<decimal>("ReferenceId") == Convert.ToDecimal(o["ReferenceId"]) && a.Field<string>("TableName") == o["TableName"].ToString()).All(b =>
                        {
                            b["IGSTAmount"] = 0;
                            b["SGSTAmount"] = 0;
                            b["CGSTAmount"] = 0;
                            b["CESSAmount"] = 0;
                            return true;
                        }))
                        {

                        }
                        return true;
                    })) { }
                    // Colouring reads only the AlreadyUploaded and OperationalFlag cells of the
                    // grid, so it does not depend on the zeroing above.
                    SetGridColor(dgvOutwardInvoicesB2B.DataGridView);
                    // Accepting after the zeroing makes the zero amounts the rows' original
                    // values. Because of this, they are not reported as modified when changes are
                    // later collected from the detail table.
                    dtGSTOutwardInvoiceDetailsb2b.AcceptChanges();
                }
            }
            catch (Exception)
            {
                // Rethrows with the original stack trace. The same catch-and-rethrow wraps every
                // method here, so failures reach the caller unchanged.
                throw;
            }
        }
        #endregion

        #region OutwardSupplyB2CL
        /// <summary>
        /// Same flow as the B2B loader: header rows for the period first, then details only if
        /// there are header rows, then grid colouring. No tax amounts are adjusted for this
        /// section.
        /// </summary>
        private void OutwardInvoiceB2CLGet(int year, int month)
        {
            try
            {
                dtGSTOutwardInvoiceb2cl.Load(BLLOutwardInvoiceB2CL.PendingGet(companymasterId, branchmasterId, year, month).CreateDataReader());
                dtGSTOutwardInvoiceb2cl.AcceptChanges();
                if (dtGSTOutwardInvoiceb2cl != null && dtGSTOutwardInvoiceb2cl.Rows.Count > 0)
                {
                    dtGSTOutwardInvoiceDetailsb2cl.Load(BLLOutwardInvoiceB2CLDetails.PendingGet(companymasterId, branchmasterId, year, month).CreateDataReader());
                    dtGSTOutwardInvoiceDetailsb2cl.AcceptChanges();
                    SetGridColor(dgvOutwardInvoiceB2Cl.DataGridView);
                }

            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region OutwardSupplyB2CS
        /// <summary>
        /// Loads a two-result-set response into a summary table and a detail table. It then links
        /// each detail row to its summary row by copying the summary's UniqueId into the detail's
        /// ReferenceUniqueId.
        /// </summary>
        private void OutwardInvoiceB2SCGet(int year, int month)
        {
            try
            {
                DataSet ds = new DataSet();
                DataTable dtHeader = new DataTable();
                DataTable dthSchemeCodes = new DataTable();
                ds.Tables.Add(dtHeader);
                ds.Tables.Add(dthSchemeCodes);

                // DataSet.Load fills the listed tables in array order. The first result set goes
                // to dtHeader and the second to dthSchemeCodes. In this section the second set
                // becomes the summary table and the first becomes the details.
                ds.Load(BLLOutwardInvoiceB2CS.PendingGet(companymasterId, branchmasterId, year, month).CreateDataReader(), LoadOption.OverwriteChanges, new[] { dtHeader, dthSchemeCodes });
                // DefaultView.ToTable makes a copy of the rows so they can be re-read into the
                // form's table through a new reader.
                dtGSTOutwardInvoiceb2CS.Load(dthSchemeCodes.DefaultView.ToTable().CreateDataReader());

                if (dtGSTOutwardInvoiceb2CS != null && dtGSTOutwardInvoiceb2CS.Rows.Count > 0)
                {
                    dtGSTOutwardInvoiceDetailsb2CS.Load(dtHeader.DefaultView.ToTable().CreateDataReader());

                    // Each summary row is visited in turn, and the lambda always returns true so
                    // none is skipped.
                    dtGSTOutwardInvoiceb2CS.AsEnumerable().All(o =>
                    {
                        // Matching rule: the decimal and int keys (CompanyMasterId,
                        // BranchGodownMasterId, TaxPercentage, Year, Month) must be equal exactly,
                        // and the string keys are compared after upper-casing and trimming. For
                        // example, a State of " abc" in one row matches "ABC " in the other.
                        if (dtGSTOutwardInvoiceDetailsb2CS.AsEnumerable().Where(a => a.Field<decimal>("CompanyMasterId") == o.Field<decimal>("CompanyMasterId") &&
                                                                                    a.Field<decimal>("BranchGodownMasterId") == o.Field<decimal>("BranchGodownMasterId") &&
                                                                                    a.Field<string>("State").ToUpper().Trim() == o.Field<string>("State").ToUpper().Trim() &&
                                                                                    a.Field<string>("PlaceOfSupply").ToUpper().Trim() == o.Field<string>("PlaceOfSupply").ToUpper().Trim() &&
                                                                                    a.Field<string>("TransactionFlag").ToUpper().Trim() == o.Field<string>("TransactionFlag").ToUpper().Trim() &&
                                                                                    a.Field<string>("SupplyType").ToUpper().Trim() == o.Field<string>("SupplyType").ToUpper().Trim() &&
                                                                                    a.Field<string>("Type").ToUpper().Trim() == o.Field<string>("Type").ToUpper().Trim() &&
                                                                                    a.Field<string>("Etin").ToUpper().Trim() == o.Field<string>("Etin").ToUpper().Trim() &&
                                                                                    a.Field<decimal>("TaxPercentage") == o.Field<decimal>("TaxPercentage") &&
                                                                                    a.Field<int>("Year") == o.Field<int>("Year") && a.Field<int>("Month") == o.Field<int>("Month")).All(x =>
                        {
                            // Every matching detail row is stamped. If several summary rows match
                            // the same detail row, the last one visited wins, because each
                            // assignment overwrites the previous one.
                            x["ReferenceUniqueId"] = o["UniqueId"];
                            return true;
                        })) { }
                        return true;
                    });
                }
                // These calls sit outside the if, so both tables are accepted even when no summary
                // rows were loaded.
                dtGSTOutwardInvoiceb2CS.AcceptChanges();
                dtGSTOutwardInvoiceDetailsb2CS.AcceptChanges();
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region OutwardSupplyB2Export
        /// <summary>
        /// Loads export invoices and their details for the period. For every header row whose
        /// ExportType is WOPAY, each detail row with the same ReferenceId and TableName gets its
        /// IGSTAmount set to 0.
        /// </summary>
        private void ExportInvoiceGet(int year, int month)
        {
            try
            {
                dtExportInvoice.Load(BLLExportInvoice.PendingGet(companymasterId, branchmasterId, year, month).CreateDataReader());
                dtExportInvoice.AcceptChanges();
                if (dtExportInvoice != null && dtExportInvoice.Rows.Count > 0)
                {
                    dtExportInvoiceDetails.Load(BLLExportInvoiceDetails.PendingGet(companymasterId, branchmasterId, year, month).CreateDataReader());
                    dtExportInvoiceDetails.AcceptChanges();

                    // As in the B2B loader, All only iterates: every lambda returns true, so each
                    // WOPAY header row is processed.
                    if (dtExportInvoice.AsEnumerable().Where(O => O.Field<string>("ExportType") == "WOPAY").All(o =>
                      {
                          if (dtExportInvoiceDetails.AsEnumerable().Where(a => a.Field<decimal>("ReferenceId") == Convert.ToDecimal(o["ReferenceId"]) && a.Field<string>("TableName") == o["TableName"].ToString()).All(b =>
                           {
                               // Only IGST is cleared for exports. The SGST, CGST and CESS amounts
                               // keep their loaded values.
                               b["IGSTAmount"] = 0;
                               return true;
                           }))
                          {

                          }
                          return true;
                      }))
                    { }
                    SetGridColor(dgvExportInvoice.DataGridView);
                    // Accepting after the zeroing turns the IGST zero into the baseline value
                    // rather than a pending edit.
                    dtExportInvoiceDetails.AcceptChanges();
                }

            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region OutwardSupplyB2AdvanceTax
        /// <summary>
        /// Same summary-and-detail linking as the B2CS loader. The first result set becomes the
        /// details and the second the summary. The match uses fewer keys: there is no Type or Etin,
        /// and the place-of-supply column is spelled PlaceofSupply.
        /// </summary>
        private void OutwardInvoiceAdvanceTaxGet(int year, int month)
        {
            try
            {
                DataSet ds = new DataSet();
                DataTable dtHeader = new DataTable();
                DataTable dthSchemeCodes = new DataTable();
                ds.Tables.Add(dtHeader);
                ds.Tables.Add(dthSchemeCodes);

                // The order of the table array decides which result set lands where: here dtHeader
                // gets the first set and dthSchemeCodes the second.
                ds.Load(BLLOutwardInvoiceAdvanceTax.PendingGet(companymasterId, branchmasterId, year, month).CreateDataReader(), LoadOption.OverwriteChanges, new[] { dtHeader, dthSchemeCodes });
                dtGSTOutwardAdvanceTax.Load(dthSchemeCodes.DefaultView.ToTable().CreateDataReader());


                if (dtGSTOutwardAdvanceTax != null && dtGSTOutwardAdvanceTax.Rows.Count > 0)
                {
                    dtGSTOutwardAdvanceTaxDetails.Load(dtHeader.DefaultView.ToTable().CreateDataReader());

                    dtGSTOutwardAdvanceTax.AsEnumerable().All(o =>
                    {
                        // Numeric keys must match exactly, while State, PlaceofSupply,
                        // TransactionFlag and SupplyType are compared case-insensitively after
                        // trimming. Each matching detail row receives the summary row's UniqueId.
                        if (dtGSTOutwardAdvanceTaxDetails.AsEnumerable().Where(a => a.Field<decimal>("CompanyMasterId") == o.Field<decimal>("CompanyMasterId") &&
                                                                                    a.Field<decimal>("BranchGodownMasterId") == o.Field<decimal>("BranchGodownMasterId") &&
                                                                                    a.Field<decimal>("TaxPercentage") == o.Field<decimal>("TaxPercentage") &&
                                                                                    a.Field<string>("State").ToUpper().Trim() == o.Field<string>("State").ToUpper().Trim() &&
                                                                                    a.Field<string>("PlaceofSupply").ToUpper().Trim() == o.Field<string>("PlaceofSupply").ToUpper().Trim() &&
                                                                                    a.Field<string>("TransactionFlag").ToUpper().Trim() == o.Field<string>("TransactionFlag").ToUpper().Trim() &&
                                                                                    a.Field<string>("SupplyType").ToUpper().Trim() == o.Field<string>("SupplyType").ToUpper().Trim() &&
                                                                                    a.Field<int>("Year") == o.Field<int>("Year") && a.Field<int>("Month") == o.Field<int>("Month")).All(x =>
                                                                                    {
                                                                                        x["ReferenceUniqueId"] = o["UniqueId"];
                                                                                        return true;
                                                                                    })) { }
                        return true;
                    });

                    // Unlike the B2CS loader, acceptance happens only inside this branch. With no
                    // summary rows, neither table is accepted here.
                    dtGSTOutwardAdvanceTax.AcceptChanges();
                    dtGSTOutwardAdvanceTaxDetails.AcceptChanges();
                }

            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region OutwardSupplyB2AdvanceTaxAdjusted
        /// <summary>
        /// Links adjusted advance-tax details to their summary rows in the same way as the
        /// advance-tax loader, using the same reduced key set.
        /// </summary>
        private void OutwardInvoiceAdvanceTaxAdjustedGet(int year, int month)
        {
            try
            {
                DataSet ds = new DataSet();
                DataTable dtHeader = new DataTable();
                DataTable dthSchemeCodes = new DataTable();
                // The tables are added in the reverse order of the B2CS and advance-tax loaders.
                // The first result set therefore becomes the summary and the second the details.
                ds.Tables.Add(dthSchemeCodes);
                ds.Tables.Add(dtHeader);

                // The array order must match the order of the result sets. Swapping it would load
                // the summary rows into the detail table and the details into the summary table.
                ds.Load(BLLOutwardInvoiceAdvanceTaxAdjusted.PendingGet(companymasterId, branchmasterId, year, month).CreateDataReader(), LoadOption.OverwriteChanges, new[] { dthSchemeCodes, dtHeader });
                dtGSTOutwardInvoiceAdvanceTaxAdjusted.Load(dthSchemeCodes.DefaultView.ToTable().CreateDataReader());

                if (dtGSTOutwardInvoiceAdvanceTaxAdjusted != null && dtGSTOutwardInvoiceAdvanceTaxAdjusted.Rows.Count > 0)
                {
                    dtGSTOutwardInvoiceAdvanceTaxAdjustedDetails.Load(dtHeader.DefaultView.ToTable().CreateDataReader());

                    dtGSTOutwardInvoiceAdvanceTaxAdjusted.AsEnumerable().All(o =>
                    {
                        if (dtGSTOutwardInvoiceAdvanceTaxAdjustedDetails.AsEnumerable().Where(a => a.Field<decimal>("CompanyMasterId") == o.Field<decimal>("CompanyMasterId") &&
                                                                                                   a.Field<decimal>("BranchGodownMasterId") == o.Field<decimal>("BranchGodownMasterId") &&
                                                                                                   a.Field<decimal>("TaxPercentage") == o.Field<decimal>("TaxPercentage") &&
                                                                                                   a.Field<string>("State").ToUpper().Trim() == o.Field<string>("State").ToUpper().Trim() &&
                                                                                                   a.Field<string>("PlaceofSupply").ToUpper().Trim() == o.Field<string>("PlaceofSupply").ToUpper().Trim() &&
                                                                                                   a.Field<string>("TransactionFlag").ToUpper().Trim() == o.Field<string>("TransactionFlag").ToUpper().Trim() &&
                                                                                                   a.Field<string>("SupplyType").ToUpper().Trim() == o.Field<string>("SupplyType").ToUpper().Trim() &&
                                                                                                   a.Field<int>("Year") == o.Field<int>("Year") && a.Field<int>("Month") == o.Field<int>("Month")).All(x =>
                                                                                                   {
                                                                                                       x["ReferenceUniqueId"] = o["UniqueId"];
                                                                                                       return true;
                                                                                                   })) { }
                        return true;
                    });
                }
                // Accepted outside the if, so both tables are marked unchanged even when nothing
                // was loaded.
                dtGSTOutwardInvoiceAdvanceTaxAdjusted.AcceptChanges();
                dtGSTOutwardInvoiceAdvanceTaxAdjustedDetails.AcceptChanges();
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region HSNSummary
        /// <summary>
        /// Loads the HSN summary and its details for the period. The isChecktrue field selects
        /// which of two business-layer queries supplies the data, and both are read with the same
        /// table layout.
        /// </summary>
        private void HsnsummaryGet(int year, int month)
        {
            try
            {
                DataSet ds = new DataSet();
                DataTable dtHeader = new DataTable();
                DataTable dthSchemeCodes = new DataTable();
                // The first result set becomes the summary table and the second the details, for
                // both queries below.
                ds.Tables.Add(dthSchemeCodes);
                ds.Tables.Add(dtHeader);
                // When isChecktrue is set, HSNSummaryPendingGet is used; otherwise PendingGet is
                // used. Nothing else differs between the branches.
                if (isChecktrue == true)
                {
                    ds.Load(BLLHSNSummary.HSNSummaryPendingGet(companymasterId, branchmasterId, year, month).CreateDataReader(),
                        LoadOption.OverwriteChanges, new[] { dthSchemeCodes, dtHeader });
                    dtGSTOutwardInvoiceHSNSummary.Load(dthSchemeCodes.DefaultView.ToTable().CreateDataReader());
                }
                else
                {
                    ds.Load(BLLHSNSummary.PendingGet(companymasterId, branchmasterId, year, month).CreateDataReader(),
                      LoadOption.OverwriteChanges, new[] { dthSchemeCodes, dtHeader });
                    dtGSTOutwardInvoiceHSNSummary.Load(dthSchemeCodes.DefaultView.ToTable().CreateDataReader());
                }

                // No linking step follows: the details are loaded as they come, and only when the
                // summary has rows.
                if (dtGSTOutwardInvoiceHSNSummary != null && dtGSTOutwardInvoiceHSNSummary.Rows.Count > 0)
                {
                    dtGSTOutwardInvoiceHSNSummaryDetails.Load(dtHeader.DefaultView.ToTable().CreateDataReader());
                }
                dtGSTOutwardInvoiceHSNSummary.AcceptChanges();
                dtGSTOutwardInvoiceHSNSummaryDetails.AcceptChanges();
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region CreditAndDebitNoteRegistered
        /// <summary>
        /// Loads registered credit and debit notes: the first result set fills the summary table
        /// and the second the details, which are loaded only when the summary has rows.
        /// </summary>
        private void CreditNoteRegistered(int year, int month)
        {
            try
            {
                DataSet ds = new DataSet();
                DataTable dtHeader = new DataTable();
                DataTable dthSchemeCodes = new DataTable();
                ds.Tables.Add(dthSchemeCodes);
                ds.Tables.Add(dtHeader);

                ds.Load(BLLCreditNoteRegistered.PendingGet(companymasterId, branchmasterId, year, month).CreateDataReader(), LoadOption.OverwriteChanges, new[] { dthSchemeCodes, dtHeader });
                dtGSTOutwardInvoiceCreditNoteRegistered.Load(dthSchemeCodes.DefaultView.ToTable().CreateDataReader());

                if (dtGSTOutwardInvoiceCreditNoteRegistered != null && dtGSTOutwardInvoiceCreditNoteRegistered.Rows.Count > 0)
                {
                    dtGSTOutwardInvoiceCreditNoteRegisteredDetails.Load(dtHeader.DefaultView.ToTable().CreateDataReader());
                }
                // Both tables are accepted whether or not any rows were loaded.
                dtGSTOutwardInvoiceCreditNoteRegistered.AcceptChanges();
                dtGSTOutwardInvoiceCreditNoteRegisteredDetails.AcceptChanges();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Same pattern for unregistered notes: the first result set is the summary, the second the
        /// details, and the details are loaded only if the summary is non-empty.
        /// </summary>
        private void CreditNoteUnRegistered(int year, int month)
        {
            try
            {
                DataSet ds = new DataSet();
                DataTable dtHeader = new DataTable();
                DataTable dthSchemeCodes = new DataTable();
                ds.Tables.Add(dthSchemeCodes);
                ds.Tables.Add(dtHeader);

                ds.Load(BLLCreditNoteUnregistered.PendingGet(companymasterId, branchmasterId, year, month).CreateDataReader(),
                    LoadOption.OverwriteChanges, new[] { dthSchemeCodes, dtHeader });
                dtGSTOutwardInvoiceCreditNoteUnRegistered.Load(dthSchemeCodes.DefaultView.ToTable().CreateDataReader());

                if (dtGSTOutwardInvoiceCreditNoteUnRegistered != null && dtGSTOutwardInvoiceCreditNoteUnRegistered.Rows.Count > 0)
                {
                    dtGSTOutwardInvoiceCreditNoteUnRegisteredDetails.Load(dtHeader.DefaultView.ToTable().CreateDataReader());
                }
                dtGSTOutwardInvoiceCreditNoteUnRegistered.AcceptChanges();
                dtGSTOutwardInvoiceCreditNoteUnRegisteredDetails.AcceptChanges();
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region DocumentIsseue
        /// <summary>
        /// Loads the documents-issued summary from the first result set and its details from the
        /// second, skipping the details when the summary is empty.
        /// </summary>
        private void DocumetIssued(int year, int month)
        {
            try
            {
                DataSet ds = new DataSet();
                DataTable dtHeader = new DataTable();
                DataTable dthSchemeCodes = new DataTable();
                ds.Tables.Add(dthSchemeCodes);
                ds.Tables.Add(dtHeader);

                ds.Load(BLLDocumentIssued.PendingGet(companymasterId, branchmasterId, year, month).CreateDataReader(),
                    LoadOption.OverwriteChanges, new[] { dthSchemeCodes, dtHeader });
                dtGSTOutwardInvoiceDocumentIssued.Load(dthSchemeCodes.DefaultView.ToTable().CreateDataReader());

                if (dtGSTOutwardInvoiceDocumentIssued != null && dtGSTOutwardInvoiceDocumentIssued.Rows.Count > 0)
                {
                    dtGSTOutwardInvoiceDocumentIssuedDetails.Load(dtHeader.DefaultView.ToTable().CreateDataReader());
                }
                dtGSTOutwardInvoiceDocumentIssued.AcceptChanges();
                dtGSTOutwardInvoiceDocumentIssuedDetails.AcceptChanges();
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region NilRatedData Exempted,Non-GST
        /// <summary>
        /// Loads nil-rated, exempted and non-GST data: the first result set is the summary and the
        /// second the details, following the same empty-summary rule as the other loaders.
        /// </summary>
        private void NilData(int year, int month)
        {
            try
            {
                DataSet ds = new DataSet();
                DataTable dtHeader = new DataTable();
                DataTable dthSchemeCodes = new DataTable();
                ds.Tables.Add(dthSchemeCodes);
                ds.Tables.Add(dtHeader);

                ds.Load(BLLOutwardSupplyNilData.PendingGet(companymasterId, branchmasterId, year, month).CreateDataReader(),
                    LoadOption.OverwriteChanges, new[] { dthSchemeCodes, dtHeader });

                dtGSTOutwardNilData.Load(dthSchemeCodes.DefaultView.ToTable().CreateDataReader());

                if (dtGSTOutwardNilData != null && dtGSTOutwardNilData.Rows.Count > 0)
                {
                    dtGSTOutwardNilDataDetails.Load(dtHeader.DefaultView.ToTable().CreateDataReader());

                }
                dtGSTOutwardNilData.AcceptChanges();
                dtGSTOutwardNilDataDetails.AcceptChanges();
            }
            catch (Exception)
            {
                throw;
            }

        }
        #endregion

        #region commonMethod
        /// <summary>
        /// Colours every row of a grid from two status columns. Each check runs only when its
        /// column exists, so grids without these columns are left uncoloured.
        /// </summary>
        private void SetGridColor(DataGridView dgv)
        {
            try
            {
                foreach (DataGridViewRow row in dgv.Rows)
                {
                    // A row with AlreadyUploaded equal to 1 gets the colour GlobalRepository
                    // returns for ControlColor.Cyan. The value is read as text first, and an empty
                    // cell is skipped before conversion.
                    if (dgv.Columns.Contains("AlreadyUploaded") && !string.IsNullOrEmpty(row.Cells["AlreadyUploaded"].Value.ToString()) && Convert.ToInt16(row.Cells["AlreadyUploaded"].Value) == 1)
                    {
                        row.DefaultCellStyle.BackColor = GlobalRepository.GetColor(GlobalRepository.ControlColor.Cyan);
                    }
                    // A row with OperationalFlag equal to 2 is coloured BlanchedAlmond. Because
                    // this check runs after the AlreadyUploaded check, it overrides the cyan when
                    // both conditions hold.
                    if (dgv.Columns.Contains("OperationalFlag") && !string.IsNullOrEmpty(row.Cells["OperationalFlag"].Value.ToString()) && Convert.ToInt16(row.Cells["OperationalFlag"].Value) == 2)
                    {
                        row.DefaultCellStyle.BackColor = Color.BlanchedAlmond;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Highlights in light pink every row whose ValidationMassage cell has any text. The column
        /// name is used exactly as it appears in the grid.
        /// </summary>
        private void SetGridColorForValidation(DataGridView dgv)
        {
            try
            {
                foreach (DataGridViewRow row in dgv.Rows)
                {
                    // Convert.ToString turns null and DBNull into an empty string, so rows with no
                    // message are left uncoloured.
                    if (Convert.ToString(row.Cells["ValidationMassage"].Value) != string.Empty)
                    {
                        row.DefaultCellStyle.BackColor = Color.LightPink;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }

        }

        /// <summary>
        /// Reads the period from the year and month controls, rejects future periods with a
        /// message, and then calls the loader for the given section type.
        /// </summary>
        private void Getdata(GlobalRepository.GSTOutwardType type)
        {
            try
            {
                int year = Convert.ToInt32(nudyear.Value);
                // The month combo's index is zero-based, so index 0 gives month 1 and index 11
                // gives month 12.
                int month = Convert.ToInt32(cbomonth.SelectedIndex + 1);

                // A future year is refused. The message resource is filled by replacing its P1 and
                // P2 placeholders, and nothing is loaded.
                if (year > Convert.ToInt32(DateTime.Now.Year))
                {
                    ShowMessage(ResourceAccessor.GetString("MaxNotValidation").Replace("<P1>", "Year").Replace("<P2>", "current year"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    return;
                }
                // Within the current year, a later month is refused. For example, if the current
                // month is 3, index 4 gives month 5, which is rejected. An earlier year allows any
                // month.
                if (year == DateTime.Now.Year)
                {
                    if (month > Convert.ToInt32(DateTime.Now.Month))
                    {
                        ShowMessage(ResourceAccessor.GetString("MaxNotValidation").Replace("<P1>", "Selected month").Replace("<P2>", "current month"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                        return;
                    }
                }
                // An enum value without a case here falls through silently, and no data is loaded.
                switch (type)
                {
                    case GlobalRepository.GSTOutwardType.B2B:
                        OutwardInvoiceB2BGet(year, month);
                        break;
                    case GlobalRepository.GSTOutwardType.B2CL:
                        OutwardInvoiceB2CLGet(year, month);
                        break;
                    case GlobalRepository.GSTOutwardType.B2CS:
                        OutwardInvoiceB2SCGet(year, month);
                        break;
                    case GlobalRepository.GSTOutwardType.B2Export:
                        ExportInvoiceGet(year, month);
                        break;
                    case GlobalRepository.GSTOutwardType.AdvanceTax:
                        OutwardInvoiceAdvanceTaxGet(year, month);
                        break;
                    case GlobalRepository.GSTOutwardType.AdvanceTaxAdjusted:
                        OutwardInvoiceAdvanceTaxAdjustedGet(year, month);
                        break;
                    case GlobalRepository.GSTOutwardType.HSNSummary:
                        HsnsummaryGet(year, month);
                        break;
                    case GlobalRepository.GSTOutwardType.CreditRegistered:
                        CreditNoteRegistered(year, month);
                        break;
                    case GlobalRepository.GSTOutwardType.CreditUnRegistered:
                        CreditNoteUnRegistered(year, month);
                        break;
                    case GlobalRepository.GSTOutwardType.DocumentsIssued:
                        DocumetIssued(year, month);
                        break;
                    case GlobalRepository.GSTOutwardType.NilRatedData:
                        NilData(year, month);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any loader failure is rethrown as a new exception whose message is this fixed
                // prefix followed by the original message text.
                Exception ds = new Exception("Invalid InvoiceNo Setting or " + ex.Message.ToString());
                throw ds;
            }

        }

        /// <summary>
        /// Records a Forms_Printed action against this form's FormId and the current
        /// LoginDetailsTransactionId through the business layer.
        /// </summary>
        private void UpdateInLoginDetailsTransaction()
        {
            try
            {
                BLLGlobalFunction.InsertorUpdateInLoginDetailsTransaction(FormId, LoginDetailsTransactionId, GlobalRepository.FormAction.Forms_Printed);
            }
            catch (Exception)
            {

                throw;
            }
        }
        /// <summary>
        /// Routes to the save method for the given section and returns that method's result.
        /// </summary>
        private bool SaveData(GlobalRepository.GSTOutwardType type)
        {
            try
            {
                switch (type)
                {
                    case GlobalRepository.GSTOutwardType.B2B:
                        return SaveOutwardInvoiceB2B();
                    case GlobalRepository.GSTOutwardType.B2CL:
                        return SaveOutwardInvoiceB2CL();
                    case GlobalRepository.GSTOutwardType.B2CS:
                        return SaveOutwardInvoiceB2CS();
                    case GlobalRepository.GSTOutwardType.AdvanceTax:
                        return SaveAdvanceTax();
                    case GlobalRepository.GSTOutwardType.B2Export:
                        return SaveExportInvoiceData();
                    case GlobalRepository.GSTOutwardType.HSNSummary:
                        return SaveHSNSummary();
                    case GlobalRepository.GSTOutwardType.AdvanceTaxAdjusted:
                        return SaveAdvanceTaxAdjustment();
                    case GlobalRepository.GSTOutwardType.CreditRegistered:
                        return SaveCreditNoteRegistered();
                    case GlobalRepository.GSTOutwardType.CreditUnRegistered:
                        return SaveCreditNoteUnRegistered();
                    case GlobalRepository.GSTOutwardType.DocumentsIssued:
                        return SaveDocumentIssued();
                    case GlobalRepository.GSTOutwardType.NilRatedData:
                        return SaveNilData();
                    // A type with no save method returns false.
                    default:
                        return false;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
    }
}
