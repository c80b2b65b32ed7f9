/*
 * Event handlers and helpers behind the filter controls and result grids of this reconciliation
 * form. Check boxes enable, disable and clear their input controls. The section radio buttons and
 * the from/to period controls together decide whether chkSupplier and chkFromDate can be used, and
 * both paths write to chkFromDate, so its final state depends on which handler ran last. Each grid
 * blocks cell edits on rows with a zero reference id. Each grid recolours its rows on every Paint
 * from hidden status columns, compared against message strings adjusted for the selected tab.
 */
using VellaNo.Business;
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using VellaNo.Presentation.Windows.Controls;
using VellaNo.Global;
namespace VellaNo.Presentation.Windows.GSTIndia
{
    public sealed partial class winfGST2 : tmpltBase
    {
        /// <summary>
        /// Unchecking clears both Tag and Text of txtSupplier, so a value chosen earlier is not
        /// left behind in a disabled box.
        /// </summary>
        private void chkSupplier_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSupplier.Checked)
            {
                txtSupplier.Enabled = true;
            }
            else
            {
                txtSupplier.Enabled = false;
                txtSupplier.Tag = null;
                txtSupplier.Text = string.Empty;
            }
        }

        /// <summary>
        /// Unchecking blanks the picker's Text and also sets Value to null, so no date stays
        /// attached to a disabled filter.
        /// </summary>
        private void chkFromDate_CheckedChanged(object sender, EventArgs e)
        {
            if (chkFromDate.Checked)
            {
                dtpFromDate.Enabled = true;
            }
            else
            {
                dtpFromDate.Enabled = false;
                dtpFromDate.Text = string.Empty;
                dtpFromDate.Value = null;
            }
        }

        /// <summary>
        /// Each of these six handlers passes its own radio button to
        /// GSTR2ASectionWiseFilterEnableDisable, which then works only from that button's caption.
        /// </summary>
        private void rbtnGSTR2AB2B_CheckedChanged(object sender, EventArgs e)
        {
            GSTR2ASectionWiseFilterEnableDisable(rbtnGSTR2AB2B);
        }

        private void rbtnGSTR2AB2BA_CheckedChanged(object sender, EventArgs e)
        {
            GSTR2ASectionWiseFilterEnableDisable(rbtnGSTR2AB2BA);
        }

        private void rbtnGSTR2ACDN_CheckedChanged(object sender, EventArgs e)
        {
            GSTR2ASectionWiseFilterEnableDisable(rbtnGSTR2ACDN);
        }

        private void rbtnGSTR2ACDNA_CheckedChanged(object sender, EventArgs e)
        {
            GSTR2ASectionWiseFilterEnableDisable(rbtnGSTR2ACDNA);
        }

        private void rbtnGSTR2AIMPG_CheckedChanged(object sender, EventArgs e)
        {
            GSTR2ASectionWiseFilterEnableDisable(rbtnGSTR2AIMPG);
        }

        private void rbtnGSTR2AIMPGSEZ_CheckedChanged(object sender, EventArgs e)
        {
            GSTR2ASectionWiseFilterEnableDisable(rbtnGSTR2AIMPGSEZ);
        }

        /// <summary>
        /// Called from each section radio button's CheckedChanged, which also fires on the button
        /// being unchecked, so it runs with that button as well. The switch relies on the button
        /// captions being exactly IMPG, IMPGSEZ, B2BA or CDNA, compared without regard to case.
        /// </summary>
        private void GSTR2ASectionWiseFilterEnableDisable(CMRadioButton oCMRadioButton)
        {
            // The supplier box is re-enabled at the start of every call, so any caption outside
            // the IMPG cases leaves it usable. Because each call resets it, a pair of calls (one
            // for the button being unchecked, one for the button being checked) leaves the state
            // set by whichever runs last.
            chkSupplier.Enabled = true;
            switch (oCMRadioButton.Text.ToUpper())
            {
                case "IMPG":
                case "IMPGSEZ":
                    // The box is unchecked before it is disabled, which fires
                    // chkSupplier_CheckedChanged and clears txtSupplier, so no supplier filter
                    // survives on a disabled box.
                    if (chkSupplier.Checked)
                    {
                        chkSupplier.Checked = false;
                    }
                    chkSupplier.Enabled = false;
                    break;
            }

            // The from-date box is only considered when the from and to periods are equal.
            // Otherwise it is left as EnableDisableGSTR2ADateFillter set it, which is disabled and
            // unchecked for a range spanning more than one period.
            if (nudGSTR2AFromYear.Value == nudGSTR2AToYear.Value && cboGSTR2AFromMonth.Text == cboGSTR2AToMonth.Text)
            {
                chkFromDate.Enabled = true;
                switch (oCMRadioButton.Text.ToUpper())
                {
                    case "B2BA":
                    case "CDNA":
                        // As with the supplier box, unchecking first lets
                        // chkFromDate_CheckedChanged clear the date picker before the box is
                        // disabled.
                        if (chkFromDate.Checked)
                        {
                            chkFromDate.Checked = false;
                        }
                        chkFromDate.Enabled = false;
                        break;
                }
            }
        }

        #region Cell Begin Edit Event
        /// <summary>
        /// Edits are cancelled when the grid's CurrentRow has ERPReferenceId equal to zero. A null
        /// cell converts to 0 and is blocked. A DBNull value or a missing column makes
        /// Convert.ToDecimal or the indexer throw, and the exception is only logged, so e.Cancel
        /// stays false and the edit goes ahead. The check uses CurrentRow rather than e.RowIndex.
        /// </summary>
        private void dgvDocDataB2B_DataGridView_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                if (dgvrDocDataB2B.DataGridView.CurrentRow != null)
                {
                    if (Convert.ToDecimal(dgvrDocDataB2B.DataGridView.CurrentRow.Cells["ERPReferenceId"].Value) == 0M)
                    {
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(ex, Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }

        /// <summary>
        /// This and the ISD, IMPG, IMPGSEZ and ITCREV handlers below apply the same
        /// zero-ERPReferenceId rule, each against its own grid wrapper.
        /// </summary>
        private void dgvDocDataCDNR_DataGridView_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                if (dgvrDocDataCDNR.DataGridView.CurrentRow != null)
                {
                    if (Convert.ToDecimal(dgvrDocDataCDNR.DataGridView.CurrentRow.Cells["ERPReferenceId"].Value) == 0M)
                    {
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(ex, Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }

        private void dgvDocDataISD_DataGridView_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                if (dgvrDocDataISD.DataGridView.CurrentRow != null)
                {
                    if (Convert.ToDecimal(dgvrDocDataISD.DataGridView.CurrentRow.Cells["ERPReferenceId"].Value) == 0M)
                    {
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(ex, Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }

        private void dgvDocDataIMPG_DataGridView_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                if (dgvrDocDataIMPG.DataGridView.CurrentRow != null)
                {
                    if (Convert.ToDecimal(dgvrDocDataIMPG.DataGridView.CurrentRow.Cells["ERPReferenceId"].Value) == 0M)
                    {
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(ex, Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }

        private void dgvDocDataIMPGSEZ_DataGridView_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                if (dgvrDocDataIMPGSEZ.DataGridView.CurrentRow != null)
                {
                    if (Convert.ToDecimal(dgvrDocDataIMPGSEZ.DataGridView.CurrentRow.Cells["ERPReferenceId"].Value) == 0M)
                    {
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(ex, Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }

        private void dgvDocDataITCREV_DataGridView_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                if (dgvrDocDataITCREV.DataGridView.CurrentRow != null)
                {
                    if (Convert.ToDecimal(dgvrDocDataITCREV.DataGridView.CurrentRow.Cells["ERPReferenceId"].Value) == 0M)
                    {
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(ex, Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }
        #endregion

        /// <summary>
        /// A change of month and leaving the year box both recompute the system-entry-from period.
        /// The year is handled on Leave, so a typed year takes effect only when focus moves away.
        /// </summary>
        private void cboMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                SetSystemEntryFrom();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(ex, Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }

        private void nudYear_Leave(object sender, EventArgs e)
        {
            try
            {
                SetSystemEntryFrom();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(ex, Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }

        /// <summary>
        /// Sets the system-entry-from month and year to the month before the selected one. For
        /// example, cboMonth index 4 gives dt.Month 5, so the from-month index becomes 3 in the
        /// same year. Index 0 gives January, so the last from-month item is chosen and the year is
        /// decreased by one. This mapping holds only if cboSystemEntryFromMonth lists the months in
        /// calendar order.
        /// </summary>
        private void SetSystemEntryFrom()
        {
            try
            {
                // A SelectedIndex of -1 gives month 0, and the DateTime constructor throws
                // ArgumentOutOfRangeException. The exception propagates to the calling handler,
                // which logs it.
                DateTime dt = new DateTime(Convert.ToInt32(nudYear.Value), Convert.ToInt32(cboMonth.SelectedIndex + 1), 1);
                if(dt.Month == 1)
                {
                    cboSystemEntryFromMonth.SelectedIndex = (cboSystemEntryFromMonth.Items.Count - 1);
                    nudSystemEntryFromYear.Value = dt.Year - 1;
                }
                else
                {
                    cboSystemEntryFromMonth.SelectedIndex = (dt.Month - 2);
                    nudSystemEntryFromYear.Value = dt.Year;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Row colours are recomputed on every Paint of each grid, so they are set again after rows
        /// are reloaded or re-sorted. Any exception from SetColorInGrid is logged here rather than
        /// stopping the paint.
        /// </summary>
        private void dgvDocDataB2B_DataGridView_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                SetColorInGrid(dgvrDocDataB2B);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(ex, Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }

        private void dgvDocDataCDNR_DataGridView_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                SetColorInGrid(dgvrDocDataCDNR);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(ex, Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }

        private void dgvDocDataISD_DataGridView_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                SetColorInGrid(dgvrDocDataISD);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(ex, Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }

        private void dgvDocDataIMPG_DataGridView_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                SetColorInGrid(dgvrDocDataIMPG);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(ex, Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }

        private void dgvDocDataIMPGSEZ_DataGridView_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                SetColorInGrid(dgvrDocDataIMPGSEZ);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(ex, Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }

        private void dgvDocDataITCREV_DataGridView_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                SetColorInGrid(dgvrDocDataITCREV);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(ex, Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }

        }

        /// <summary>
        /// Colours one grid's rows from three columns. ForeColorColumnNames lists the cells to
        /// paint red. RowColorFor selects a row background, and MatchStatus refines two of those
        /// cases or, when RowColorFor is empty, picks between two matched colours. Each stored
        /// message has every "GSTR2" replaced by the active tab's label before comparison. If
        /// neither tab is selected, the label is empty and the token is simply removed. A row
        /// matching no message keeps its current background.
        /// </summary>
        private void SetColorInGrid(CMDataGridViewReport oDataGridViewReport)
        {
            try
            {
                string strGSTRType = string.Empty;
                if (tcGSTR2.SelectedTab == tbpdGSTR2A)
                {
                    strGSTRType = "GSTR2A";
                }
                else if (tcGSTR2.SelectedTab == tbpdGSTR2B)
                {
                    strGSTRType = "GSTR2B";
                }
                // Rows are only styled when both ForeColorColumnNames and RowColorFor exist.
                // MatchStatus is not checked for, so a grid lacking it throws on the first row
                // that reaches a MatchStatus read, and the exception goes back to the paint
                // handler.
                if (oDataGridViewReport.DataGridView.Rows.Count > 0)
                {
                    if (oDataGridViewReport.DataGridView.Columns.Contains("ForeColorColumnNames") && oDataGridViewReport.DataGridView.Columns.Contains("RowColorFor"))
                    {
                        foreach (DataGridViewRow row in oDataGridViewReport.DataGridView.Rows)
                        {
                            // Convert.ToString returns an empty string for both null and DBNull,
                            // so blank and missing values skip colouring alike.
                            if (Convert.ToString(row.Cells["ForeColorColumnNames"].Value).Trim() != string.Empty)
                            {
                                // A list such as "A;B;" splits into "A", "B" and an empty entry.
                                // The empty entry is skipped below, and a name that is not a grid
                                // column makes the indexer throw.
                                string[] strForeColorColumnName = Convert.ToString(row.Cells["ForeColorColumnNames"].Value).Split(';');

                                for (int i = 0, loopTo = strForeColorColumnName.Length - 1; i <= loopTo; i++)
                                {
                                    try
                                    {
                                        if (strForeColorColumnName[i] != string.Empty)
                                        {
                                            // Only listed cells are set to red. Cells not listed
                                            // keep whatever ForeColor they already have.
                                            row.Cells[strForeColorColumnName[i]].Style.ForeColor = Color.Red;
                                        }
                                    }
                                    catch
                                    {
                                        throw;
                                    }
                                }
                            }

                            if (Convert.ToString(row.Cells["RowColorFor"].Value) != string.Empty)
                            {
                                try
                                {
                                    // RowColorFor takes priority over MatchStatus. MatchStatus is
                                    // only consulted inside the two mismatch branches, to choose
                                    // the changed-portal-data variant of the colour.
                                    if (Convert.ToString(row.Cells["RowColorFor"].Value) == strSystemEntryNotFoundInGSTR2Entry.Replace("GSTR2", strGSTRType))
                                    {
                                        row.DefaultCellStyle.BackColor = clrSystemEntryNotFoundInGSTR2Entry;
                                    }
                                    else if (Convert.ToString(row.Cells["RowColorFor"].Value) == strGSTR2EntryNotFoundInSystemEntry.Replace("GSTR2", strGSTRType))
                                    {
                                        row.DefaultCellStyle.BackColor = clrGSTR2EntryNotFoundInSystemEntry;
                                    }
                                    else if (Convert.ToString(row.Cells["RowColorFor"].Value) == strGSTR2EntryMismatchWithSystemEntry.Replace("GSTR2", strGSTRType))
                                    {
                                        if (Convert.ToString(row.Cells["MatchStatus"].Value) == strChangesFoundInGSTR2PortalDataAfterSaveAndMismatchWithSystemEntry.Replace("GSTR2", strGSTRType))
                                        {
                                            row.DefaultCellStyle.BackColor = clrChangesFoundInGSTR2PortalDataAfterSaveAndMismatchWithSystemEntry;
                                        }
                                        else
                                        {
                                            row.DefaultCellStyle.BackColor = clrGSTR2EntryMismatchWithSystemEntry;
                                        }
                                    }
                                    else if (Convert.ToString(row.Cells["RowColorFor"].Value) == strSystemEntryMismatchWithGSTR2Entry.Replace("GSTR2", strGSTRType))
                                    {
                                        if (Convert.ToString(row.Cells["MatchStatus"].Value) == strSystemEntryMismatchWithGSTR2EntryWhenChangesFoundInProtalData.Replace("GSTR2", strGSTRType))
                                        {
                                            row.DefaultCellStyle.BackColor = clrSystemEntryMismatchWithGSTR2EntryWhenChangesFoundInProtalData;
                                        }
                                        else
                                        {
                                            row.DefaultCellStyle.BackColor = clrSystemEntryMismatchWithGSTR2Entry;
                                        }
                                    }
                                }
                                catch
                                {
                                    throw;
                                }
                            }
                            else if (Convert.ToString(row.Cells["RowColorFor"].Value) == string.Empty && Convert.ToString(row.Cells["MatchStatus"].Value) != string.Empty)
                            {
                                if (Convert.ToString(row.Cells["MatchStatus"].Value) == strChangesFoundInGSTR2PortalDataAfterSaveAndMatchWithSystemEntry.Replace("GSTR2", strGSTRType))
                                {
                                    row.DefaultCellStyle.BackColor = clrChangesFoundInGSTR2PortalDataAfterSaveAndMatchWithSystemEntry;
                                }
                                else if (Convert.ToString(row.Cells["MatchStatus"].Value) == strSystemEntryMatchedWithGSTR2Entry.Replace("GSTR2", strGSTRType))
                                {
                                    row.DefaultCellStyle.BackColor = clrSystemEntryMatchedWithGSTR2Entry;
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Leaving the from-year box copies the whole from-period (year and month) into the
        /// to-period, so the range becomes a single period. Setting cboGSTR2AToMonth.SelectedIndex
        /// can also fire its own SelectedIndexChanged handler, so the re-evaluation may run twice
        /// with the same outcome.
        /// </summary>
        private void nudGSTR2AFromYear_Leave(object sender, EventArgs e)
        {
            try
            {
                nudGSTR2AToYear.Value = nudGSTR2AFromYear.Value;
                cboGSTR2AToMonth.SelectedIndex = cboGSTR2AFromMonth.SelectedIndex;
                EnableDisableGSTR2ADateFillter();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(ex, Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }

        /// <summary>
        /// Choosing a from-month resets the to-period to match, just as leaving the from-year does.
        /// </summary>
        private void cboGSTR2AFromMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                nudGSTR2AToYear.Value = nudGSTR2AFromYear.Value;
                cboGSTR2AToMonth.SelectedIndex = cboGSTR2AFromMonth.SelectedIndex;
                EnableDisableGSTR2ADateFillter();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(ex, Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }

        /// <summary>
        /// Changes to the to-period only re-evaluate the from-date rule and never touch the
        /// from-period. A multi-period range therefore exists only when the to-period is edited
        /// after the from-period.
        /// </summary>
        private void cboGSTR2AToMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                EnableDisableGSTR2ADateFillter();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(ex, Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }

        private void nudGSTR2AToYear_Leave(object sender, EventArgs e)
        {
            try
            {
                EnableDisableGSTR2ADateFillter();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(ex, Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }

        /// <summary>
        /// The from-date filter is allowed only when the range is a single period. Periods are
        /// compared by year value and month caption text. For example, a range from April to June
        /// of the same year falls into the else branch, where the box is unchecked (clearing the
        /// picker through its handler) and then disabled.
        /// </summary>
        private void EnableDisableGSTR2ADateFillter()
        {
            try
            {
                if (nudGSTR2AFromYear.Value == nudGSTR2AToYear.Value &&
                    cboGSTR2AFromMonth.Text == cboGSTR2AToMonth.Text)
                {
                    // Here the radio buttons' Checked state is read directly, so the result does
                    // not depend on which button's event fired. This branch never unchecks the
                    // box; that is done by GSTR2ASectionWiseFilterEnableDisable when B2BA or CDNA
                    // is chosen.
                    chkFromDate.Enabled = !(rbtnGSTR2AB2BA.Checked || rbtnGSTR2ACDNA.Checked);
                }
                else
                {
                    chkFromDate.Checked = false;
                    chkFromDate.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The GSTR2A grid uses the same colouring rules as the per-section grids.
        /// </summary>
        private void dgvrGSTR2A_DataGridView_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                SetColorInGrid(dgvrGSTR2A);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(ex, Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }

        /// <summary>
        /// Edits are allowed only when DataFrom is exactly "GSTR2A" (case-sensitive) and
        /// ReferenceId is non-zero. This grid reads ReferenceId, not ERPReferenceId. A blank
        /// DataFrom cancels the edit before ReferenceId is converted, because || stops evaluating
        /// at the first true operand.
        /// </summary>
        private void dgvrGSTR2A_DataGridView_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                if (dgvrGSTR2A.DataGridView.CurrentRow != null)
                {
                    if (Convert.ToString(dgvrGSTR2A.DataGridView.CurrentRow.Cells["DataFrom"].Value) != "GSTR2A" || Convert.ToDecimal(dgvrGSTR2A.DataGridView.CurrentRow.Cells["ReferenceId"].Value) == 0M)
                    {
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(ex, Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }

    }
}
