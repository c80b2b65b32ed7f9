/*
 * Event handlers for the e-way bill grid, plus the form's Dispose. Entering a row filters the
 * details table so it shows only the lines that belong to that row. Finishing a cell edit on a
 * selected row does three things: it fills in the transporter fields, looks up the distance from
 * the two pincodes, and checks the SupplyType / SubSupplyType / DocumentType combination. Leaving
 * a selected row runs a check on distance and transport mode, and a failed check cancels the move.
 * Ticking chkIsEwayBillCancel turns off the edit and validation checks. Each handler catches its
 * own exceptions and passes them to ErrorHandler.LogError, so none of them propagates out of the
 * grid event.
 */
using System;
using System.Data;
using System.Windows.Forms;
using VellaNo.Global;
using VellaNo.Business.Entitites;
using VellaNo.Business.Logic;
using VellaNo.Presentation.Windows.Controls;

namespace VellaNo.Presentation.Windows.GSTIndia
{
    /// <summary>
    /// Form to Eway bill generation
    /// </summary>
    /// <remarks>
    /// The <see cref="winfEwayBillGeneration"/> provides the user interface for allowing the user
    /// to do Generation of Eway Bill.  
    /// </remarks>
    public sealed partial class winfEwayBillGeneration : tmpltBase
    {
        #region Events

        #region CM Methods
        /// <summary>
        /// Runs each time the grid's current row changes. It narrows the DefaultView of
        /// pvdtEwayBillGenerationDetails, so any control bound to that view shows only the detail
        /// lines for the row just entered.
        /// </summary>
        private void dgvEwayBillGeneration_DataGridView_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A RowIndex of -1 is not a data row, so the filter is left as it was.
                if (e.RowIndex != -1)
                {
                    // Builds a DataView filter from two cells of the entered row. For example,
                    // ReferenceId 15 and TableName Sales give "ReferenceId=15 AND TableName =
                    // 'Sales'". ReferenceId goes in without quotes, so it is compared as a number,
                    // while TableName is compared as a quoted string. A null cell value makes
                    // ToString throw, and the catch below logs it.
                    pvdtEwayBillGenerationDetails.DefaultView.RowFilter = "ReferenceId=" + dgvEwayBillGeneration.DataGridView["ReferenceId", e.RowIndex].Value.ToString() + " AND TableName = '" + dgvEwayBillGeneration.DataGridView["TableName", e.RowIndex].Value.ToString() + "'";
                }

            }
            catch (Exception ex)
            {
                // The exception is logged with the executing assembly's name and this form, and it
                // is not rethrown, so grid navigation carries on.
                ErrorHandler.LogError(ex, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }

        /// <summary>
        /// Handling Cell Edit event of dgvEwayBillGeneration grid
        /// </summary>
        private void dgvEwayBillGeneration_DataGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Everything in this handler is wrapped so that a bad cell value is logged rather than
            // breaking the edit.
            try
            {
                // Nothing is checked when the grid is empty or when the form is in cancel mode, so
                // cancelling bills bypasses all of the rules below.
                if (dgvEwayBillGeneration.DataGridView.RowCount > 0 && chkIsEwayBillCancel.Checked == false)
                {
                    // The transporter fields are refreshed only for a selected row, and only when
                    // the cell just edited is in the TransporterName column. The column name is
                    // compared in upper case, so its casing does not matter.
                    if (Convert.ToBoolean(dgvEwayBillGeneration.DataGridView["Selection", e.RowIndex].Value) && dgvEwayBillGeneration.DataGridView.Columns[e.ColumnIndex].Name.ToUpper() == "TRANSPORTERNAME")
                    {
                        // Transporter GSTNO
                        if (dgvEwayBillGeneration.DataGridView.Rows[e.RowIndex].Cells["TransporterMasterId"].Tag != null)
                        {
                            // The TransporterMasterId cell's Tag is expected to hold a
                            // TransporterMaster. Its GSTNo is copied into TransporterNo and its id
                            // into the cell value. A Tag of any other type fails the cast, and the
                            // outer catch logs it.
                            dgvEwayBillGeneration.DataGridView.Rows[e.RowIndex].Cells["TransporterNo"].Value = ((TransporterMaster)dgvEwayBillGeneration.DataGridView.Rows[e.RowIndex].Cells["TransporterMasterId"].Tag).GSTNo;
                            dgvEwayBillGeneration.DataGridView.Rows[e.RowIndex].Cells["TransporterMasterId"].Value = ((TransporterMaster)dgvEwayBillGeneration.DataGridView.Rows[e.RowIndex].Cells["TransporterMasterId"].Tag).TransporterMasterId;
                        }
                        else
                        {
                            // With no Tag, the transporter number is blanked and the id is set to
                            // the string "0".
                            dgvEwayBillGeneration.DataGridView.Rows[e.RowIndex].Cells["TransporterNo"].Value = "";
                            dgvEwayBillGeneration.DataGridView.Rows[e.RowIndex].Cells["TransporterMasterId"].Value = "0";
                        }
                    }

                    // Handled Automatic distance calculation
                    if (dgvEwayBillGeneration.DataGridView.CurrentCell.OwningColumn.Name.ToUpper() == "SELECTION" && Convert.ToBoolean(dgvEwayBillGeneration.DataGridView["Selection", e.RowIndex].Value) == true)
                    {
                        // This branch tests the column of CurrentCell rather than e.ColumnIndex,
                        // so the distance lookup runs when the Selection column is current and the
                        // row is ticked. A null pincode cell throws at ToString.
                        string fromPincode = dgvEwayBillGeneration.DataGridView.Rows[e.RowIndex].Cells["FromPincode"].Value.ToString();
                        string toPincode = dgvEwayBillGeneration.DataGridView.Rows[e.RowIndex].Cells["ToPincode"].Value.ToString();

                        // The lookup runs only when both pincodes are exactly six characters. For
                        // example, "560001" and "110001" go ahead, while "56001" skips the lookup
                        // and leaves the distance as it was.
                        if (!String.IsNullOrEmpty(fromPincode) && fromPincode.Length == 6 && !String.IsNullOrEmpty(toPincode) && toPincode.Length == 6)
                        {
                            // Starts at 0, so a failed lookup leaves a value that the check below
                            // ignores.
                            short destance = 0;
                            // The lookup has its own try. A failure is logged here, and the
                            // supply-type checks further down still run instead of being skipped
                            // by the outer catch.
                            try
                            {
                                // BLLEInvoiceGeneration.GetDestination returns a short, which is
                                // used as the distance between the two pincodes.
                                destance = BLLEInvoiceGeneration.GetDestination(fromPincode, toPincode);
                            }
                            catch (Exception ex)
                            {
                                ErrorHandler.LogError(ex, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, true, this);
                                destance = 0;
                            }

                            // Only a positive result overwrites TransporterDistance. A result of
                            // zero or less keeps whatever the user or the data already had.
                            if (destance > 0)
                            {
                                this.dgvEwayBillGeneration.DataGridView.Rows[e.RowIndex].Cells["TransporterDistance"].Value = destance;
                            }
                        }
                    }

                    // The combination rules apply only to ticked rows whose EwayBillNo converts to
                    // 0, which means no bill number yet. A null cell converts to 0 as well.
                    if (Convert.ToBoolean(dgvEwayBillGeneration.DataGridView["Selection", e.RowIndex].Value) && Convert.ToDecimal(dgvEwayBillGeneration.DataGridView["EwayBillNo", e.RowIndex].Value) == 0)
                    {
                        // The rules are re-checked only after an edit to one of the four columns
                        // that affect them, compared in upper case.
                        if (dgvEwayBillGeneration.DataGridView.Columns[e.ColumnIndex].Name.ToUpper() == "SELECTION" || dgvEwayBillGeneration.DataGridView.Columns[e.ColumnIndex].Name.ToUpper() == "DOCUMENTTYPE" || dgvEwayBillGeneration.DataGridView.Columns[e.ColumnIndex].Name.ToUpper() == "SUPPLYTYPE" || dgvEwayBillGeneration.DataGridView.Columns[e.ColumnIndex].Name.ToUpper() == "SUBSUPPLYTYPE")
                        {
                            // These three reads call ToString on each cell, so each of these cells
                            // needs a non-null value for the checks to run.
                            string supplyTypeValue = dgvEwayBillGeneration.DataGridView.Rows[e.RowIndex].Cells["SupplyType"].Value.ToString();
                            string subsupplyTypeValue = dgvEwayBillGeneration.DataGridView.Rows[e.RowIndex].Cells["SubSupplyType"].Value.ToString();
                            string documentTypeValue = dgvEwayBillGeneration.DataGridView.Rows[e.RowIndex].Cells["DocumentType"].Value.ToString();

                            // Supply-type rules are only enforced once both SupplyType and
                            // SubSupplyType have a value.
                            if (supplyTypeValue.Length > 0 && subsupplyTypeValue.Length > 0)
                            {
                                //'O'
                                //'I'
                                if (supplyTypeValue == Global.GlobalRepository.SupplyType.O.ToString())
                                {
                                    // With SupplyType O, the sub-types Import, JobworkReturns and
                                    // SalesReturn are refused outright: the user sees a message
                                    // and the cell is cleared. Values are matched against the enum
                                    // member names exactly, with case mattering.
                                    if (subsupplyTypeValue == Global.GlobalRepository.SubSupplyType.Import.ToString() || subsupplyTypeValue == Global.GlobalRepository.SubSupplyType.JobworkReturns.ToString() || subsupplyTypeValue == Global.GlobalRepository.SubSupplyType.SalesReturn.ToString())
                                    {
                                        ShowMessage("If SupplyType is 'O', Not allow to select 'Import' or 'JobworkReturns' or 'SalesReturn' as SubSupplyType.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                                        dgvEwayBillGeneration.DataGridView.Rows[e.RowIndex].Cells["SubSupplyType"].Value = string.Empty;
                                        // The local copy is cleared too, so the document-type
                                        // check below is skipped for this edit because the
                                        // sub-type is now empty.
                                        subsupplyTypeValue = string.Empty;
                                    }
                                }
                                // With SupplyType I, the sub-types Export, JobWork,
                                // RecipientNotKnown and LineSales are refused the same way.
                                if (supplyTypeValue == Global.GlobalRepository.SupplyType.I.ToString())
                                {
                                    if (subsupplyTypeValue == Global.GlobalRepository.SubSupplyType.Export.ToString() || subsupplyTypeValue == Global.GlobalRepository.SubSupplyType.JobWork.ToString() || subsupplyTypeValue == Global.GlobalRepository.SubSupplyType.RecipientNotKnown.ToString() || subsupplyTypeValue == Global.GlobalRepository.SubSupplyType.LineSales.ToString())
                                    {
                                        ShowMessage("If SupplyType is 'I', Not allow to select 'Export' or 'JobWork' or 'RecipientNotKnown' or 'LineSales' as SubSupplyType.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                                        dgvEwayBillGeneration.DataGridView.Rows[e.RowIndex].Cells["SubSupplyType"].Value = string.Empty;
                                        subsupplyTypeValue = string.Empty;
                                    }
                                }
                            }

                            // Document-type rules need both a sub-type and a document type. Unlike
                            // the rules above, each of these is a warning: the dialog defaults to
                            // No (Button2), No clears DocumentType, and Yes keeps the user's
                            // choice. Sub-types not listed here, such as Import or SalesReturn,
                            // have no document-type check.
                            if (subsupplyTypeValue.Length > 0 && documentTypeValue.Length > 0)
                            {
                                if (subsupplyTypeValue.ToUpper() == "SUPPLY")
                                {
                                    // Supply allows TaxInvoice, BillOfSupply or DeliveryChallan.
                                    // All comparisons here are made on upper-cased text against
                                    // upper-case literals.
                                    if (documentTypeValue.ToUpper() != "TAXINVOICE" && documentTypeValue.ToUpper() != "BILLOFSUPPLY" && documentTypeValue.ToUpper() != "DELIVERYCHALLAN")
                                    {
                                        // The message repeats the sub-type and document type the
                                        // user entered. Answering No resets both the grid cell and
                                        // the local variable.
                                        if (ShowMessage("When SubSupplyType is '" + subsupplyTypeValue + "', Only allow to select 'TaxInvoice' or 'BillOfSupply' or 'DeliveryChallan' as DocumentType." + Environment.NewLine + "Do you want to continue with '" + documentTypeValue + "' ?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                                        {
                                            dgvEwayBillGeneration.DataGridView.Rows[e.RowIndex].Cells["DocumentType"].Value = "";
                                            documentTypeValue = "";
                                        }
                                    }

                                }
                                else if (subsupplyTypeValue.ToUpper() == "EXPORT")
                                {
                                    // As an example, Export with DeliveryChallan matches neither
                                    // TAXINVOICE nor BILLOFSUPPLY, so the user is asked whether to
                                    // continue.
                                    if (documentTypeValue.ToUpper() != "TAXINVOICE" && documentTypeValue.ToUpper() != "BILLOFSUPPLY")
                                    {
                                        if (ShowMessage("When SubSupplyType is '" + subsupplyTypeValue + "', Only allow to select 'TaxInvoice' or 'BillOfSupply' as DocumentType." + Environment.NewLine + "Do you want to continue with '" + documentTypeValue + "' ?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                                        {
                                            dgvEwayBillGeneration.DataGridView.Rows[e.RowIndex].Cells["DocumentType"].Value = "";
                                            documentTypeValue = "";
                                        }
                                    }
                                }
                                else if (subsupplyTypeValue.ToUpper() == "JOBWORK")
                                {
                                    // JobWork allows BillOfSupply or DeliveryChallan.
                                    if (documentTypeValue.ToUpper() != "BILLOFSUPPLY" && documentTypeValue.ToUpper() != "DELIVERYCHALLAN")
                                    {
                                        if (ShowMessage("When SubSupplyType is '" + subsupplyTypeValue + "', Only allow to select 'BillOfSupply' or 'DeliveryChallan' as DocumentType." + Environment.NewLine + "Do you want to continue with '" + documentTypeValue + "' ?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                                        {
                                            dgvEwayBillGeneration.DataGridView.Rows[e.RowIndex].Cells["DocumentType"].Value = "";
                                            documentTypeValue = "";
                                        }
                                    }
                                }
                                else if (subsupplyTypeValue.ToUpper() == "OTHERS")
                                {
                                    // Others allows only CreditNote.
                                    if (documentTypeValue.ToUpper() != "CREDITNOTE")
                                    {
                                        if (ShowMessage("When SubSupplyType is '" + subsupplyTypeValue + "', Only allow to select 'CreditNote' as DocumentType." + Environment.NewLine + "Do you want to continue with '" + documentTypeValue + "' ?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                                        {
                                            dgvEwayBillGeneration.DataGridView.Rows[e.RowIndex].Cells["DocumentType"].Value = "";
                                            documentTypeValue = "";
                                        }
                                    }
                                }
                                else if (subsupplyTypeValue.ToUpper() == "FOROWNUSE")
                                {
                                    // ForOwnUse allows only DeliveryChallan.
                                    if (documentTypeValue.ToUpper() != "DELIVERYCHALLAN")
                                    {
                                        if (ShowMessage("When SubSupplyType is '" + subsupplyTypeValue + "', Only allow to select 'DeliveryChallan' as DocumentType." + Environment.NewLine + "Do you want to continue with '" + documentTypeValue + "' ?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                                        {
                                            dgvEwayBillGeneration.DataGridView.Rows[e.RowIndex].Cells["DocumentType"].Value = "";
                                            documentTypeValue = "";
                                        }
                                    }
                                }
                                else if (subsupplyTypeValue.ToUpper() == "SKD_CKD_LOTS")
                                {
                                    // SKD_CKD_LOTS uses the same three allowed document types as
                                    // Supply.
                                    if (documentTypeValue.ToUpper() != "TAXINVOICE" && documentTypeValue.ToUpper() != "BILLOFSUPPLY" && documentTypeValue.ToUpper() != "DELIVERYCHALLAN")
                                    {
                                        if (ShowMessage("When SubSupplyType is '" + subsupplyTypeValue + "', Only allow to select 'TaxInvoice' or 'BillOfSupply' or 'DeliveryChallan' as DocumentType." + Environment.NewLine + "Do you want to continue with '" + documentTypeValue + "' ?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                                        {
                                            dgvEwayBillGeneration.DataGridView.Rows[e.RowIndex].Cells["DocumentType"].Value = "";
                                            documentTypeValue = "";
                                        }
                                    }

                                }
                                else if (subsupplyTypeValue.ToUpper() == "LINESALES")
                                {
                                    // LineSales, RecipientNotKnown and ExhibitionOrFairs each
                                    // accept only DeliveryChallan.
                                    if (documentTypeValue.ToUpper() != "DELIVERYCHALLAN")
                                    {
                                        if (ShowMessage("When SubSupplyType is '" + subsupplyTypeValue + "', Only allow to select 'DeliveryChallan' as DocumentType." + Environment.NewLine + "Do you want to continue with '" + documentTypeValue + "' ?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                                        {
                                            dgvEwayBillGeneration.DataGridView.Rows[e.RowIndex].Cells["DocumentType"].Value = "";
                                            documentTypeValue = "";
                                        }
                                    }
                                }
                                else if (subsupplyTypeValue.ToUpper() == "RECIPIENTNOTKNOWN")
                                {
                                    // Same single-choice rule as LineSales.
                                    if (documentTypeValue.ToUpper() != "DELIVERYCHALLAN")
                                    {
                                        if (ShowMessage("When SubSupplyType is '" + subsupplyTypeValue + "', Only allow to select 'DeliveryChallan' as DocumentType." + Environment.NewLine + "Do you want to continue with '" + documentTypeValue + "' ?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                                        {
                                            dgvEwayBillGeneration.DataGridView.Rows[e.RowIndex].Cells["DocumentType"].Value = "";
                                            documentTypeValue = "";
                                        }
                                    }
                                }
                                else if (subsupplyTypeValue.ToUpper() == "EXHIBITIONORFAIRS")
                                {
                                    // Same single-choice rule as LineSales.
                                    if (documentTypeValue.ToUpper() != "DELIVERYCHALLAN")
                                    {
                                        if (ShowMessage("When SubSupplyType is '" + subsupplyTypeValue + "', Only allow to select 'DeliveryChallan' as DocumentType." + Environment.NewLine + "Do you want to continue with '" + documentTypeValue + "' ?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                                        {
                                            dgvEwayBillGeneration.DataGridView.Rows[e.RowIndex].Cells["DocumentType"].Value = "";
                                            documentTypeValue = "";
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception raised while applying the rules is logged here, and the edit
                // itself stays committed.
                ErrorHandler.LogError(ex, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }

        /// <summary>
        /// Handling Row Validating event of dgvEwayBillGeneration grid
        /// </summary>
        private void dgvEwayBillGeneration_DataGridView_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Runs before the grid lets focus leave a row. Setting e.Cancel keeps the user on that
            // row until the values pass.
            try
            {
                // Unticked rows and cancel mode skip validation entirely.
                if (Convert.ToBoolean( dgvEwayBillGeneration.DataGridView["Selection", e.RowIndex].Value) && chkIsEwayBillCancel.Checked == false)
                {
                    // The specified Transporter distance is (0 - 4000) between 2 locations.
                    decimal transporterDistance = (dgvEwayBillGeneration.DataGridView["TransporterDistance", e.RowIndex].Value == DBNull.Value ? 0 : Convert.ToDecimal(dgvEwayBillGeneration.DataGridView["TransporterDistance", e.RowIndex].Value));
                    // A DBNull distance counts as 0. The limit is inclusive, so 4000 passes and
                    // 4000.5 fails.
                    if (transporterDistance > 4000)
                    {
                        // The resource message template has its placeholders replaced: <P1> with
                        // the field name and <P2> with the limit.
                        dgvEwayBillGeneration.DataGridView.SetError(Resources.ResourceAccessor.GetString("MaxNotValidation").Replace("<P1>", "Transporter Distance").Replace("<P2>", "4000"));
                        // Cancelling validation stops the row from being left. The transport mode
                        // check below still runs on the same row.
                        e.Cancel = true;
                    }

                    // Transporter Mode
                    string transportMode = Convert.ToString(dgvEwayBillGeneration.DataGridView["TransporterMode", e.RowIndex].Value);
                    // An empty mode is accepted. Any other value must match the Road, Rail, Air or
                    // Ship enum name exactly, with case mattering.
                    if (!string.IsNullOrEmpty(transportMode) && transportMode != Convert.ToString(Global.GlobalRepository.TransporterMode.Road) &&
                            transportMode != Convert.ToString(Global.GlobalRepository.TransporterMode.Rail) &&
                            transportMode != Convert.ToString(Global.GlobalRepository.TransporterMode.Air) &&
                            transportMode != Convert.ToString(Global.GlobalRepository.TransporterMode.Ship))
                    {
                        // Uses the InvalidField message, with <P1> replaced by the field name.
                        dgvEwayBillGeneration.DataGridView.SetError(Resources.ResourceAccessor.GetString("InvalidField").Replace("<P1>", "Transporter Mode"));
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception here is logged without setting e.Cancel, so the row can still be
                // left.
                ErrorHandler.LogError(ex, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }
        #endregion

        #endregion

        #region Methods
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer components container is disposed only on an explicit dispose with
            // disposing set to true, and only if it exists. The base class is disposed in every
            // case.
            if (disposing)
                if (components != null)
                    this.components.Dispose();
            base.Dispose(disposing);
        }
        #endregion
    }
}
