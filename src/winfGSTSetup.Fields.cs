/*
 * Holds the private helpers of a Windows Forms GST setup screen. They check that sixteen
 * tax-column combo boxes are filled and that no two non-zero columns clash within a group, load a
 * stored setup record into the controls, reset the controls, and build two-level tree views from a
 * DataTable. IfRecordExists stores the first GSTSetupId it finds in gSTSetupId, and GetGSTObject
 * reads that field to fetch the record, so the lookup has to run first for stored values to show.
 * GetGSTObject also fills oGSTSetup and oGSTSetupTraceInformation, which the rest of the form
 * shares.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using VellaNo.Global;
using VellaNo.Business.Logic;
using VellaNo.Business.Entitites;
using VellaNo.Presentation.Windows.Resources;
using VellaNo.Presentation.Windows.Controls;


namespace VellaNo.Presentation.Windows.GSTIndia
{
    public sealed partial class winfGSTSetup : tmpltBase
    {
        #region Private Methods

        /// <summary>
        /// Walks the sixteen combo boxes in a fixed order: inward, inward reversal, outward, then
        /// outward reversal, each as IGST, CGST, SGST and CESS. It stops at the first one with
        /// empty text, sets an error on it, moves focus there and returns false. Only that first
        /// empty box is flagged, so a form with several gaps shows one error per call.
        /// </summary>
        private bool CheckIfAllFieldsSelected()
        {
            try
            {
                if (cboInwardIGST.Text == string.Empty)
                {
                    // The resource text carries a <P1> placeholder that is replaced with the
                    // column label. The reversal boxes reuse the same labels as the plain ones, so
                    // the message names only the tax, and the focused box shows which group it
                    // belongs to.
                    cboInwardIGST.SetError(ResourceAccessor.GetString("UserCompulsoryField").Replace("<P1>", "IGST Column No."));
                    cboInwardIGST.Focus();
                    return false;
                }
                else if (cboInwardCGST.Text == string.Empty)
                {
                    cboInwardCGST.SetError(ResourceAccessor.GetString("UserCompulsoryField").Replace("<P1>", "CGST Column No."));
                    cboInwardCGST.Focus();
                    return false;
                }
                else if (cboInwardSGST.Text == string.Empty)
                {
                    cboInwardSGST.SetError(ResourceAccessor.GetString("UserCompulsoryField").Replace("<P1>", "SGST Column No."));
                    cboInwardSGST.Focus();
                    return false;
                }
                else if (cboInwardCESS.Text == string.Empty)
                {
                    cboInwardCESS.SetError(ResourceAccessor.GetString("UserCompulsoryField").Replace("<P1>", "CESS Column No."));
                    cboInwardCESS.Focus();
                    return false;
                }
                else if (cboInwardReversalIGST.Text == string.Empty)
                {
                    cboInwardReversalIGST.SetError(ResourceAccessor.GetString("UserCompulsoryField").Replace("<P1>", "IGST Column No."));
                    cboInwardReversalIGST.Focus();
                    return false;
                }
                else if (cboInwardReversalCGST.Text == string.Empty)
                {
                    cboInwardReversalCGST.SetError(ResourceAccessor.GetString("UserCompulsoryField").Replace("<P1>", "CGST Column No."));
                    cboInwardReversalCGST.Focus();
                    return false;
                }
                else if (cboInwardReversalSGST.Text == string.Empty)
                {
                    cboInwardReversalSGST.SetError(ResourceAccessor.GetString("UserCompulsoryField").Replace("<P1>", "SGST Column No."));
                    cboInwardReversalSGST.Focus();
                    return false;
                }
                else if (cboInwardReversalCESS.Text == string.Empty)
                {
                    cboInwardReversalCESS.SetError(ResourceAccessor.GetString("UserCompulsoryField").Replace("<P1>", "CESS Column No."));
                    cboInwardReversalCESS.Focus();
                    return false;
                }
                else if (cboOutwardIGST.Text == string.Empty)
                {
                    cboOutwardIGST.SetError(ResourceAccessor.GetString("UserCompulsoryField").Replace("<P1>", "IGST Column No."));
                    cboOutwardIGST.Focus();
                    return false;
                }
                else if (cboOutwardCGST.Text == string.Empty)
                {
                    cboOutwardCGST.SetError(ResourceAccessor.GetString("UserCompulsoryField").Replace("<P1>", "CGST Column No."));
                    cboOutwardCGST.Focus();
                    return false;
                }
                else if (cboOutwardSGST.Text == string.Empty)
                {
                    cboOutwardSGST.SetError(ResourceAccessor.GetString("UserCompulsoryField").Replace("<P1>", "SGST Column No."));
                    cboOutwardSGST.Focus();
                    return false;
                }
                else if (cboOutwardCESS.Text == string.Empty)
                {
                    cboOutwardCESS.SetError(ResourceAccessor.GetString("UserCompulsoryField").Replace("<P1>", "CESS Column No."));
                    cboOutwardCESS.Focus();
                    return false;
                }
                else if (cboOutwardReversalIGST.Text == string.Empty)
                {
                    cboOutwardReversalIGST.SetError(ResourceAccessor.GetString("UserCompulsoryField").Replace("<P1>", "IGST Column No."));
                    cboOutwardReversalIGST.Focus();
                    return false;
                }
                else if (cboOutwardReversalCGST.Text == string.Empty)
                {
                    cboOutwardReversalCGST.SetError(ResourceAccessor.GetString("UserCompulsoryField").Replace("<P1>", "CGST Column No."));
                    cboOutwardReversalCGST.Focus();
                    return false;
                }
                else if (cboOutwardReversalSGST.Text == string.Empty)
                {
                    cboOutwardReversalSGST.SetError(ResourceAccessor.GetString("UserCompulsoryField").Replace("<P1>", "SGST Column No."));
                    cboOutwardReversalSGST.Focus();
                    return false;
                }
                else if (cboOutwardReversalCESS.Text == string.Empty)
                {
                    cboOutwardReversalCESS.SetError(ResourceAccessor.GetString("UserCompulsoryField").Replace("<P1>", "CESS Column No."));
                    cboOutwardReversalCESS.Focus();
                    return false;
                }
                // Reached only when all sixteen boxes have non-empty text.
                return true;
            }
            catch (Exception oExce)
            {
                // The exception is logged with the executing assembly's name and reported as a
                // failed check, so the caller treats it as "not all fields selected".
                ErrorHandler.LogError(oExce, Assembly.GetExecutingAssembly().GetName().Name, true, this);
                return false;
            }
        }
        /// <summary>
        /// Loads the setup whose id is in gSTSetupId and copies its values into the controls. If
        /// the returned record has an id of zero or less, no control is touched and the form keeps
        /// whatever it showed before.
        /// </summary>
        private void GetGSTObject()
        {
            try
            {
                #region GST Setup Object
                oGSTSetup = new GSTSetup();
                oGSTSetup = BLLGSTSetup.GetObject(gSTSetupId);

                // A positive id marks a setup that is already saved. The check is what separates
                // an existing setup from a blank one.
                if (oGSTSetup.GSTSetupId > 0)
                {
                    oGSTSetupTraceInformation = new GSTSetup();
                    // Copies the loaded record into a second GSTSetup object held in
                    // oGSTSetupTraceInformation, so the form keeps two objects for the same setup.
                    oGSTSetup.CopyTo(oGSTSetupTraceInformation);
                    // The column numbers are written to the boxes as strings. A zero column shows
                    // as "0", which CheckIfColumnIndexesNotSame exempts from its clash test.
                    cboInwardIGST.Text = Convert.ToString(oGSTSetup.InwardIGST);
                    cboInwardCGST.Text = Convert.ToString(oGSTSetup.InwardCGST);
                    cboInwardSGST.Text = Convert.ToString(oGSTSetup.InwardSGST);
                    cboInwardCESS.Text = Convert.ToString(oGSTSetup.InwardCESS);
                    cboInwardReversalIGST.Text = Convert.ToString(oGSTSetup.InwardReversalIGST);
                    cboInwardReversalCGST.Text = Convert.ToString(oGSTSetup.InwardReversalCGST);
                    cboInwardReversalSGST.Text = Convert.ToString(oGSTSetup.InwardReversalSGST);
                    cboInwardReversalCESS.Text = Convert.ToString(oGSTSetup.InwardReversalCESS);

                    cboOutwardIGST.Text = Convert.ToString(oGSTSetup.OutwardIGST);
                    cboOutwardCGST.Text = Convert.ToString(oGSTSetup.OutwardCGST);
                    cboOutwardSGST.Text = Convert.ToString(oGSTSetup.OutwardSGST);
                    cboOutwardCESS.Text = Convert.ToString(oGSTSetup.OutwardCESS);
                    cboOutwardReversalIGST.Text = Convert.ToString(oGSTSetup.OutwardReversalIGST);
                    cboOutwardReversalCGST.Text = Convert.ToString(oGSTSetup.OutwardReversalCGST);
                    cboOutwardReversalSGST.Text = Convert.ToString(oGSTSetup.OutwardReversalSGST);
                    cboOutwardReversalCESS.Text = Convert.ToString(oGSTSetup.OutwardReversalCESS);

                    // ConsiderCompanyGST goes through Convert.ToBoolean before the checkbox is
                    // set. Any value that converts to true ticks it, and everything else clears
                    // it.
                    if (Convert.ToBoolean(oGSTSetup.ConsiderCompanyGST) == true)
                    { chkConsiderCompanyGST.Checked = true; }
                    else
                    { chkConsiderCompanyGST.Checked = false ; }


                    chkConsiderCompanyName.Checked = oGSTSetup.ConsiderCompanyName;
                    chkConsiderHSNwiseTotalQuantity.Checked = oGSTSetup.ConsiderHSNwiseItemQuantity;

                    chkGenerateEwaybillFromEinvoice.Checked = oGSTSetup.GenerateEwaybillFromEinvoice;
                    chkConsiderGodownAddress.Checked = oGSTSetup.ConsiderGodownAddress;
                    chkGSTR1HSNSummaryGet.Checked = oGSTSetup.IsGSTR1HSNSummaryGetFromEInvoice;

                    cboBranchSeparator.Text = oGSTSetup.BranchSeparator;
                    cboCategorySeparator.Text = oGSTSetup.CategorySeparator;
                    chkConsiderBranchPrefix.Checked = oGSTSetup.ConsiderBranchPrefix;
                    chkConsiderCategoryPrefix.Checked = oGSTSetup.ConsiderCategoryPrefix;
                    // The stored flag picks one of the two numbering radio buttons. True selects
                    // the common serial number option, and false or unset falls to rbInvoice.
                    if (oGSTSetup.CommonSerialNoWiseInvoiceNo == true)
                    {
                        rbCommanSerialNoWiseInvoiceNo.Checked = true; ;
                    }
                    else
                    {
                        rbInvoice.Checked = true;
                    }
                    // The field size is shown as its plain ToString text, so a stored 16 appears
                    // as "16".
                    txtInvoiceNoFieldSize.Text = (oGSTSetup.InvoiceNoFieldSize).ToString();

                    // The query checkbox is ticked only when the saved query has text other than
                    // whitespace. A setup stored without a query reads it as an empty string.
                    chkQueryforInvoiceNo.Checked = Convert.ToString(oGSTSetup.ResultSetQuery).Trim() != string.Empty ? true : false;
                    // The query text is put back exactly as stored, with no trimming, even though
                    // the checkbox above tests the trimmed value.
                    txtQueryforInvoiceNo.Text = Convert.ToString(oGSTSetup.ResultSetQuery);
                }
                #endregion
            }
            catch (Exception)
            {
                // The exception is rethrown unchanged, so the caller handles any load failure.
                throw;
            }
        }

        /// <summary>
        /// Reads one GSTSetupId from the GSTSetUp table and, when it is positive, stores it in
        /// gSTSetupId for GetGSTObject to use. The three tab pages are removed afterwards whether
        /// or not a row was found. If the query throws, the error is logged and the tab pages stay,
        /// because their removal comes after the query.
        /// </summary>
        private void IfRecordExists()
        {
            try
            {
                object Exce;

                const string ocmdText = @"SELECT TOP 1 GSTSetupId FROM GSTSetUp";
                Exce = BLLGlobalFunction.ExecuteQuery(ocmdText, GlobalRepository.Execute.ExecuteScalar, null);
                // A null result, or a value of zero or below, leaves gSTSetupId as it was. Only a
                // positive id replaces it.
                if (Exce != null && Convert.ToDecimal(Exce) > 0)
                {
                    gSTSetupId = Convert.ToDecimal(Exce);
                }

                // These removals run every time this method is called, independent of the lookup
                // result, so the three pages are hidden on both new and existing setups.
                tabMain.TabPages.Remove(tbpgGST1);
                tabMain.TabPages.Remove(tbpgGST2);
                tabMain.TabPages.Remove(tbpgDocumentIssued);
            }
            catch (Exception oExce)
            {
                ErrorHandler.LogError(oExce, Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }

        /// <summary>
        /// Resets the setup controls to an empty state. Every combo box loses its selection through
        /// SelectedIndex -1, every option checkbox is cleared, both numbering radio buttons are
        /// unchecked and the field size text is emptied. Failures are logged, not rethrown.
        /// </summary>
        private void ClearData()
        {
            try
            {
                cboInwardCGST.SelectedIndex = -1;
                cboInwardIGST.SelectedIndex = -1;
                cboInwardSGST.SelectedIndex = -1;
                chkConsiderCompanyGST.Checked = false;
                chkConsiderCompanyName.Checked = false;
                chkConsiderHSNwiseTotalQuantity.Checked = false;
                chkGenerateEwaybillFromEinvoice.Checked = false;
                chkConsiderGodownAddress.Checked = false;
                chkGSTR1HSNSummaryGet.Checked = false;
                cboInwardCESS.SelectedIndex = -1;

                cboInwardReversalCGST.SelectedIndex = -1;
                cboInwardReversalIGST.SelectedIndex = -1;
                cboInwardReversalSGST.SelectedIndex = -1;
                cboInwardReversalCESS.SelectedIndex = -1;

                cboOutwardCGST.SelectedIndex = -1;
                cboOutwardIGST.SelectedIndex = -1;
                cboOutwardSGST.SelectedIndex = -1;
                cboOutwardCESS.SelectedIndex = -1;


                cboOutwardReversalCGST.SelectedIndex = -1;
                cboOutwardReversalIGST.SelectedIndex = -1;
                cboOutwardReversalSGST.SelectedIndex = -1;
                cboOutwardReversalCESS.SelectedIndex = -1;


                chkConsiderBranchPrefix.Checked = false;
                chkConsiderCategoryPrefix.Checked = false;
                cboBranchSeparator.SelectedIndex = -1;
                cboCategorySeparator.SelectedIndex = -1;
                // Both radio buttons are cleared, so no numbering mode is selected until the user
                // picks one or GetGSTObject sets one.
                rbCommanSerialNoWiseInvoiceNo.Checked = false;
                rbInvoice.Checked = false;
                txtInvoiceNoFieldSize.Text = string.Empty;

            }
            catch (Exception oExce)
            {
                ErrorHandler.LogError(oExce, Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }

        /// <summary>
        /// Checks four independent groups: inward, inward reversal, outward and outward reversal.
        /// Within each group, the IGST, CGST, SGST and CESS columns must not share a number unless
        /// that number is "0". The comparison uses the boxes' Text strings. For example, IGST 3,
        /// CGST 4, SGST 4, CESS 0 fails at the CGST test, because CGST equals SGST. IGST 0, CGST 0,
        /// SGST 5, CESS 6 passes, because the two zeros are exempt. The same number may appear in
        /// different groups, such as inward IGST 3 together with outward IGST 3.
        /// </summary>
        private bool CheckIfColumnIndexesNotSame()
        {
            try
            {
                #region Inward
                // A group is tested only when all four of its boxes have a selected item. A group
                // with any unselected box is skipped entirely and cannot fail here. Emptiness is
                // left to CheckIfAllFieldsSelected.
                if (cboInwardCGST.SelectedIndex != -1 && cboInwardIGST.SelectedIndex != -1 && cboInwardSGST.SelectedIndex != -1 && cboInwardCESS.SelectedIndex != -1)
                {
                    // "0" is skipped as the left side of each test, so any number of columns in a
                    // group may be zero. A zero on the right side can still only match another
                    // zero, which is skipped from its own side.
                    if (cboInwardIGST.Text != "0")
                    {
                        if (cboInwardIGST.Text == cboInwardCGST.Text || cboInwardIGST.Text == cboInwardSGST.Text || cboInwardIGST.Text == cboInwardCESS.Text)
                        {
                            return false;
                        }
                    }

                    // Each pair is compared from both sides, so the four blocks together cover all
                    // six pairs in the group.
                    if (cboInwardCGST.Text != "0")
                    {
                        if (cboInwardCGST.Text == cboInwardIGST.Text || cboInwardCGST.Text == cboInwardSGST.Text || cboInwardCGST.Text == cboInwardCESS.Text)
                        {
                            return false;
                        }
                    }

                    if (cboInwardSGST.Text != "0")
                    {
                        if (cboInwardSGST.Text == cboInwardIGST.Text || cboInwardSGST.Text == cboInwardCGST.Text || cboInwardSGST.Text == cboInwardCESS.Text)
                        {
                            return false;
                        }

                    }
                    if (cboInwardCESS.Text != "0")
                    {
                        if (cboInwardCESS.Text == cboInwardIGST.Text || cboInwardCESS.Text == cboInwardCGST.Text || cboInwardCESS.Text == cboInwardSGST.Text)
                        {
                            return false;
                        }
                    }
                }

                // The inward reversal group is tested under the same all-selected and zero-exempt
                // rules, and separately from the plain inward group.
                if (cboInwardReversalCGST.SelectedIndex != -1 && cboInwardReversalIGST.SelectedIndex != -1 && cboInwardReversalSGST.SelectedIndex != -1 && cboInwardReversalCESS.SelectedIndex != -1)
                {
                    if (cboInwardReversalIGST.Text != "0")
                    {
                        if (cboInwardReversalIGST.Text == cboInwardReversalCGST.Text || cboInwardReversalIGST.Text == cboInwardReversalSGST.Text || cboInwardReversalIGST.Text == cboInwardReversalCESS.Text)
                        {
                            return false;
                        }
                    }

                    if (cboInwardReversalCGST.Text != "0")
                    {
                        if (cboInwardReversalCGST.Text == cboInwardReversalIGST.Text || cboInwardReversalCGST.Text == cboInwardReversalSGST.Text || cboInwardReversalCGST.Text == cboInwardReversalCESS.Text)
                        {
                            return false;
                        }
                    }

                    if (cboInwardReversalSGST.Text != "0")
                    {
                        if (cboInwardReversalSGST.Text == cboInwardReversalIGST.Text || cboInwardReversalSGST.Text == cboInwardReversalCGST.Text || cboInwardReversalSGST.Text == cboInwardReversalCESS.Text)
                        {
                            return false;
                        }

                    }
                    if (cboInwardReversalCESS.Text != "0")
                    {
                        if (cboInwardReversalCESS.Text == cboInwardReversalIGST.Text || cboInwardReversalCESS.Text == cboInwardReversalCGST.Text || cboInwardReversalCESS.Text == cboInwardReversalSGST.Text)
                        {
                            return false;
                        }
                    }
                }
                #endregion

                #region Outward
                // The outward group follows the same pattern, and its numbers are never compared
                // with the inward groups.
                if (cboOutwardCGST.SelectedIndex != -1 && cboOutwardIGST.SelectedIndex != -1 && cboOutwardSGST.SelectedIndex != -1 && cboOutwardCESS.SelectedIndex != -1)
                {

                    if (cboOutwardIGST.Text != "0")
                    {
                        if (cboOutwardIGST.Text == cboOutwardCGST.Text || cboOutwardIGST.Text == cboOutwardSGST.Text || cboOutwardIGST.Text == cboOutwardCESS.Text)
                        {
                            return false;
                        }
                    }

                    if (cboOutwardCGST.Text != "0")
                    {
                        if (cboOutwardCGST.Text == cboOutwardIGST.Text || cboOutwardCGST.Text == cboOutwardSGST.Text || cboOutwardCGST.Text == cboOutwardCESS.Text)
                        {
                            return false;
                        }
                    }

                    if (cboOutwardSGST.Text != "0")
                    {
                        if (cboOutwardSGST.Text == cboOutwardIGST.Text || cboOutwardSGST.Text == cboOutwardCGST.Text || cboOutwardSGST.Text == cboOutwardCESS.Text)
                        {
                            return false;
                        }
                    }

                    if (cboOutwardCESS.Text != "0")
                    {
                        if (cboOutwardCESS.Text == cboOutwardIGST.Text || cboOutwardCESS.Text == cboOutwardCGST.Text || cboOutwardCESS.Text == cboOutwardSGST.Text)
                        {
                            return false;
                        }
                    }
                }

                // The outward reversal group is the last one. A clash here returns false just like
                // the earlier groups.
                if (cboOutwardReversalCGST.SelectedIndex != -1 && cboOutwardReversalIGST.SelectedIndex != -1 && cboOutwardReversalSGST.SelectedIndex != -1 && cboOutwardReversalCESS.SelectedIndex != -1)
                {
                    if (cboOutwardReversalIGST.Text != "0")
                    {
                        if (cboOutwardReversalIGST.Text == cboOutwardReversalCGST.Text || cboOutwardReversalIGST.Text == cboOutwardReversalSGST.Text || cboOutwardReversalIGST.Text == cboOutwardReversalCESS.Text)
                        {
                            return false;
                        }
                    }
                    if (cboOutwardReversalCGST.Text != "0")
                    {
                        if (cboOutwardReversalCGST.Text == cboOutwardReversalIGST.Text || cboOutwardReversalCGST.Text == cboOutwardReversalSGST.Text || cboOutwardReversalCGST.Text == cboOutwardReversalCESS.Text)
                        {
                            return false;
                        }
                    }

                    if (cboOutwardReversalSGST.Text != "0")
                    {
                        if (cboOutwardReversalSGST.Text == cboOutwardReversalIGST.Text || cboOutwardReversalSGST.Text == cboOutwardReversalCGST.Text || cboOutwardReversalSGST.Text == cboOutwardReversalCESS.Text)
                        {
                            return false;
                        }

                    }
                    if (cboOutwardReversalCESS.Text != "0")
                    {
                        if (cboOutwardReversalCESS.Text == cboOutwardReversalIGST.Text || cboOutwardReversalCESS.Text == cboOutwardReversalCGST.Text || cboOutwardReversalCESS.Text == cboOutwardReversalSGST.Text)
                        {
                            return false;
                        }

                    }
                }
                #endregion

                // True means no non-zero column number repeats inside any group that was fully
                // selected.
                return true;
            }
            catch (Exception oExce)
            {
                // Any exception is logged and reported as a clash, so a failed check never passes.
                ErrorHandler.LogError(oExce, Assembly.GetExecutingAssembly().GetName().Name, true, this);
                return false;
            }
        }

        /// <summary>
        /// Asks for confirmation with Yes and No buttons, with the second button (No) as the
        /// default. The form closes only when the user answers Yes.
        /// </summary>
        private void CloseForm()
        {
            try
            {
                DialogResult uMsgBoxResult = ShowMessage(ResourceAccessor.GetString("FormCloseConfirmation"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, false);

                if (uMsgBoxResult == DialogResult.Yes)
                {
                    this.Close();
                }


            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Adds one top-level node to the tree for each row of dt that matches the Select filter in
        /// condition. The node key is "A" followed by the row's Layer1 value for fieldName, the
        /// text is the caption followed by that value in brackets, and the Tag is the value as a
        /// string. For example, fieldName "AccountId" with CaptionName "Sales" and Layer1AccountId
        /// 12 gives key "A12", text "Sales [ 12 ] " and Tag "12". A null or empty table adds
        /// nothing.
        /// </summary>
        private void GenrateTreeView(CMTreeView oCMTreeView, DataTable dt, string fieldName, string condition)
        {
            try
            {
                if (dt != null && dt.Rows.Count > 0)
                {
                    DataRow[] drs = dt.Select(condition);
                    if (drs != null)
                    {
                        String nodeText;
                        foreach (DataRow dr in drs)
                        {
                            // The Layer1 column name is built by prefixing fieldName, so dt must
                            // contain CaptionName and Layer1<fieldName>. It must also contain
                            // Layer2<fieldName> when children are added.
                            nodeText = Convert.ToString(dr["CaptionName"]) + " [ " + Convert.ToDecimal(dr["Layer1" + fieldName]).ToString() + " ] ";

                            oCMTreeView.Nodes.Add("A" + dr["Layer1" + fieldName], nodeText);
                            // Find searches the whole tree (searchAllChildren true) and takes the
                            // first node with the key just added, so that node gets the id as its
                            // Tag.
                            oCMTreeView.Nodes.Find("A" + dr["Layer1" + fieldName], true)[0].Tag = dr["Layer1" + fieldName].ToString();

                            // The test lowercases fieldName, so a field name containing
                            // "taxmasterid" in any letter case builds a flat, one-level tree with
                            // no child nodes.
                            if (!fieldName.ToLower().Contains("taxmasterid"))
                            {
                                AddTreeChild(oCMTreeView, dr, dt, fieldName);
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Gathers every row of the whole table, not only the filtered rows, that has the same
        /// Layer1 value as the parent row. Each gathered row with a non-zero Layer2 value becomes a
        /// child of the parent node. The child's key is "A" plus the Layer2 value, and its Tag is
        /// that value as a string. Rows whose Layer2 is zero are skipped, so a parent row never
        /// becomes its own child.
        /// </summary>
        private void AddTreeChild(CMTreeView oCMTreeView, DataRow dr, DataTable dt, string fieldName)
        {
            try
            {

                DataTable dtCopy = null;
                EnumerableRowCollection<DataRow> query = from r in dt.AsEnumerable()
                                                         where Convert.ToDecimal(r["Layer1" + fieldName]) == Convert.ToDecimal(dr["Layer1" + fieldName])
                                                         select r;
                // CopyToDataTable throws on an empty sequence, so the copy is made only when at
                // least one row matched. When nothing matched, dtCopy stays null and no children
                // are added.
                if (query.Count() > 0)
                {
                    dtCopy = query.CopyToDataTable<DataRow>();
                }
                if (dtCopy != null && dtCopy.Rows.Count > 0)
                {
                    // All is used as a loop here. The lambda always returns true, so All never
                    // stops early and every non-zero Layer2 row is visited for its side effect of
                    // adding a node.
                    dtCopy.AsEnumerable().Where(r => Convert.ToDecimal(r["Layer2" + fieldName]) != 0).All(r =>
                    {
                        string text = Convert.ToString(r["CaptionName"]) + " [ " + Convert.ToDecimal(r["Layer2" + fieldName]).ToString() + " ]";
                        // The parent is found again by its "A" + Layer1 key through a full-tree
                        // search. GenrateTreeView must therefore add the parent node before
                        // calling this method, or the [0] index has nothing to read.
                        oCMTreeView.Nodes.Find("A" + r["Layer1" + fieldName].ToString(), true)[0].Nodes.Add("A" + r["Layer2" + fieldName], text);
                        // The child node just added is found under its parent by its Layer2 key,
                        // and the Layer2 id is stored as its Tag, mirroring how the parent holds
                        // its Layer1 id.
                        oCMTreeView.Nodes.Find("A" + r["Layer1" + fieldName].ToString(), true)[0].Nodes.Find("A" + r["Layer2" + fieldName], true)[0].Tag = r["Layer2" + fieldName].ToString();
                        return true;
                    });
                }
            }
            catch (Exception)
            {
                // The exception is rethrown unchanged, so GenrateTreeView and its caller see any
                // failure from building the children.
                throw;
            }
        }
        #endregion
    }
}
