/*
 * Builds and validates the invoice-number query text on the GST setup form, and handles the save,
 * close, refresh and GST-number buttons. GenerateInvoiceNoQuery edits txtQueryforInvoiceNo as the
 * prefix checkboxes and separator combos change, adding or removing the tokens [BranchPrefix],
 * [CategoryPrefix] and [Padding] together with the raw separator text. CheckQueryBasedOnSetting
 * compares that text with the same checkboxes and combos and stops at the first token that is
 * missing, or present against the settings. Save and refresh both end by replacing this form with
 * a new instance that keeps the same FormId, MdiParent and SetupRow.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Reflection;
using VellaNo.Presentation.Windows.Controls;
using VellaNo.Presentation.Windows.Resources;
using VellaNo.Business.Logic;

namespace VellaNo.Presentation.Windows.GSTIndia
{
    public sealed partial class winfGSTSetup : tmpltBase
    {
        /// <summary>
        /// Receives the control whose state changed. Checkboxes and combo boxes are matched by
        /// their upper-cased Name, so the match ignores case; any other control type or name leaves
        /// the query text untouched, and exceptions go back to the caller unchanged.
        /// </summary>
        private void GenerateInvoiceNoQuery(object control)
        {
            try
            {
                if (control is CMCheckBox)
                {
                    CMCheckBox chkClickedControl = (control as CMCheckBox);

                    switch (chkClickedControl.Name.ToUpper())
                    {
                        case "CHKCONSIDERBRANCHPREFIX":
                            {
                                // Adding only appends at the end and never reorders. For example,
                                // with the query "[CategoryPrefix]/", checking this box gives
                                // "[CategoryPrefix]/[BranchPrefix]", followed by the branch
                                // separator if it is not already present.
                                if (chkClickedControl.Checked)
                                {
                                    if (!txtQueryforInvoiceNo.Text.Contains("[BranchPrefix]"))
                                    {
                                        txtQueryforInvoiceNo.Text += "[BranchPrefix]";
                                    }

                                    // The separator is appended only when its text appears nowhere
                                    // in the query yet. If the category separator is also "-" and
                                    // is already in the text, no second "-" is added for the
                                    // branch.
                                    if (!string.IsNullOrEmpty(cboBranchSeparator.Text) && !txtQueryforInvoiceNo.Text.Contains(cboBranchSeparator.Text))
                                    {
                                        txtQueryforInvoiceNo.Text += cboBranchSeparator.Text;
                                    }
                                }
                                else
                                {
                                    // Replace removes every occurrence of the token, not just the
                                    // last one added.
                                    txtQueryforInvoiceNo.Text = txtQueryforInvoiceNo.Text.Replace("[BranchPrefix]", "");
                                    if (cboBranchSeparator.Text != string.Empty)
                                    {
                                        // Every occurrence of the separator text is removed,
                                        // including one that belongs to the category part. With
                                        // both combos set to "-", the query
                                        // "[BranchPrefix]-[CategoryPrefix]-" becomes
                                        // "[CategoryPrefix]".
                                        txtQueryforInvoiceNo.Text = txtQueryforInvoiceNo.Text.Replace(cboBranchSeparator.Text, "");
                                    }
                                }
                            };
                            break;
                        case "CHKCONSIDERCATEGORYPREFIX":
                            {
                                if (chkClickedControl.Checked)
                                {
                                    if (!txtQueryforInvoiceNo.Text.Contains("[CategoryPrefix]"))
                                    {
                                        txtQueryforInvoiceNo.Text += "[CategoryPrefix]";
                                    }

                                    if (!string.IsNullOrEmpty(cboCategorySeparator.Text) && !txtQueryforInvoiceNo.Text.Contains(cboCategorySeparator.Text))
                                    {
                                        txtQueryforInvoiceNo.Text += cboCategorySeparator.Text;
                                    }
                                }
                                else
                                {
                                    txtQueryforInvoiceNo.Text = txtQueryforInvoiceNo.Text.Replace("[CategoryPrefix]", "");
                                    if (cboCategorySeparator.Text != string.Empty)
                                    {
                                        txtQueryforInvoiceNo.Text = txtQueryforInvoiceNo.Text.Replace(cboCategorySeparator.Text, "");
                                    }
                                }
                            };
                            break;
                        // Only the checked state rebuilds the template; unchecking the box leaves
                        // both the text and the Enabled state as they are.
                        case "CHKQUERYFORINVOICENO":
                            {
                                if (chkClickedControl.Checked)
                                {
                                    txtQueryforInvoiceNo.Enabled = true;
                                    // The text is cleared first, so the template is rebuilt from
                                    // scratch in a fixed order: branch prefix, branch separator,
                                    // category prefix, category separator, padding.
                                    txtQueryforInvoiceNo.Text = string.Empty;
                                    txtQueryforInvoiceNo.Text = txtQueryforInvoiceNo.Text + (chkConsiderBranchPrefix.Checked ? "[BranchPrefix]" : string.Empty);
                                    // Each separator is written whenever its combo has text,
                                    // whether or not its prefix box is checked. With only the
                                    // branch prefix checked, separators "-" and "/", and a field
                                    // size of 5, the result is "[BranchPrefix]-/[Padding]".
                                    txtQueryforInvoiceNo.Text = txtQueryforInvoiceNo.Text + (!string.IsNullOrEmpty(cboBranchSeparator.Text) ? cboBranchSeparator.Text : string.Empty);
                                    txtQueryforInvoiceNo.Text = txtQueryforInvoiceNo.Text + (chkConsiderCategoryPrefix.Checked ? "[CategoryPrefix]" : string.Empty);
                                    txtQueryforInvoiceNo.Text = txtQueryforInvoiceNo.Text + (!string.IsNullOrEmpty(cboCategorySeparator.Text) ? cboCategorySeparator.Text : string.Empty);

                                    Int16 InvoiceFieldSize = 0;
                                    // If TryParse fails, InvoiceFieldSize becomes 0. Blank text,
                                    // "abc", or "40000" (outside the Int16 range) all produce no
                                    // [Padding] token.
                                    Int16.TryParse(txtInvoiceNoFieldSize.Text, out InvoiceFieldSize);
                                    txtQueryforInvoiceNo.Text = txtQueryforInvoiceNo.Text + (InvoiceFieldSize > 0 ? "[Padding]" : string.Empty);
                                }
                            };
                            break;
                    }
                }
                else if (control is CMComboBox)
                {
                    CMComboBox cmbBox = control as CMComboBox;

                    switch (cmbBox.Name.ToUpper())
                    {
                        case "CBOBRANCHSEPARATOR":
                            // The separator is appended every time the combo reports non-empty
                            // text, and the earlier one is not removed, so changing from "-" to
                            // "/" leaves both in the query.
                            if (!string.IsNullOrEmpty(cboBranchSeparator.Text))
                            {
                                txtQueryforInvoiceNo.Text += cboBranchSeparator.Text;
                            }
                            else
                            {
                                if (!string.IsNullOrEmpty(cboBranchSeparator.Text))
                                    txtQueryforInvoiceNo.Text = txtQueryforInvoiceNo.Text.Replace(cboBranchSeparator.Text, "");
                            }
                            break;
                        case "CBOCATEGORYSEPARATOR":
                            // This branch appends in the same way as the branch separator, so
                            // repeated selections add up at the end of the text.
                            if (!string.IsNullOrEmpty(cboCategorySeparator.Text))
                            {
                                txtQueryforInvoiceNo.Text += cboCategorySeparator.Text;
                            }
                            else
                            {
                                if (!string.IsNullOrEmpty(cboCategorySeparator.Text))
                                    txtQueryforInvoiceNo.Text = txtQueryforInvoiceNo.Text.Replace(cboCategorySeparator.Text, "");
                            }
                            break;
                    }
                }
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Returns false after showing a single message for the first failed rule. The rules run in
        /// a fixed order: tokens required by the current settings, then the [Padding] token, then
        /// tokens the settings forbid.
        /// </summary>
        private bool CheckQueryBasedOnSetting()
        {
            try
            {
                if (chkConsiderBranchPrefix.Checked && !txtQueryforInvoiceNo.Text.ToUpper().Contains("[BRANCHPREFIX]"))
                {
                    // The resource text is a template; <P1> is filled with the token and <P2> with
                    // the field description.
                    this.ShowMessage(ResourceAccessor.GetString("MissingFieldValidation").Replace("<P1>", "[BranchPrefix]").Replace("<P2>", "invoice no query"),
                                MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, false);
                    return false;
                }

                // A separator counts as chosen only when SelectedIndex > 0, so index 0 is treated
                // as "no separator". This test looks for the literal token "[BranchSeparator]",
                // which the query option's template (chkQueryforInvoiceNo_CheckedChanged) writes.
                if (cboBranchSeparator.SelectedIndex > 0 && !txtQueryforInvoiceNo.Text.ToUpper().Contains("[BRANCHSEPARATOR]"))
                {
                    this.ShowMessage(ResourceAccessor.GetString("MissingFieldValidation").Replace("<P1>", "[BranchSeparator]").Replace("<P2>", "invoice no query"),
                                MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, false);
                    return false;
                }

                // Each test upper-cases the query first, so "[categoryprefix]" passes just as
                // "[CategoryPrefix]" does.
                if (chkConsiderCategoryPrefix.Checked && !txtQueryforInvoiceNo.Text.ToUpper().Contains("[CATEGORYPREFIX]"))
                {
                    this.ShowMessage(ResourceAccessor.GetString("MissingFieldValidation").Replace("<P1>", "[CategoryPrefix]").Replace("<P2>", "invoice no query"),
                                MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, false);
                    return false;
                }

                if (cboCategorySeparator.SelectedIndex > 0 && !txtQueryforInvoiceNo.Text.ToUpper().Contains("[CATEGORYSEPARATOR]"))
                {
                    this.ShowMessage(ResourceAccessor.GetString("MissingFieldValidation").Replace("<P1>", "[CategorySeparator]").Replace("<P2>", "invoice no query"),
                                MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, false);
                    return false;
                }

                // [Padding] is required here whatever txtInvoiceNoFieldSize holds.
                if (!txtQueryforInvoiceNo.Text.ToUpper().Contains("[PADDING]"))
                {
                    this.ShowMessage(ResourceAccessor.GetString("MissingFieldValidation").Replace("<P1>", "[Padding]").Replace("<P2>", "invoice no query"),
                                MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, false);
                    return false;
                }

                #region
                // This group reverses the earlier rules: a token whose setting is off must not
                // appear in the query.
                if (!chkConsiderBranchPrefix.Checked && txtQueryforInvoiceNo.Text.ToUpper().Contains("[BRANCHPREFIX]"))
                {
                    this.ShowMessage(ResourceAccessor.GetString("QueryForInvoiceNoNotSettingWise").Replace("<P1>", "[BranchPrefix]"),
                        MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, false);
                    return false;
                }

                // SelectedIndex <= 0 covers both index 0 and -1 (nothing selected), matching the >
                // 0 test used for the required case.
                if (cboBranchSeparator.SelectedIndex <= 0 && txtQueryforInvoiceNo.Text.ToUpper().Contains("[BRANCHSEPARATOR]"))
                {
                    this.ShowMessage(ResourceAccessor.GetString("QueryForInvoiceNoNotSettingWise").Replace("<P1>", "[BranchSeparator]"),
                        MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, false);
                    return false;
                }

                if (!chkConsiderCategoryPrefix.Checked && txtQueryforInvoiceNo.Text.ToUpper().Contains("[CATEGORYPREFIX]"))
                {
                    this.ShowMessage(ResourceAccessor.GetString("QueryForInvoiceNoNotSettingWise").Replace("<P1>", "[CategoryPrefix]"),
                        MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, false);
                    return false;
                }

                if (cboCategorySeparator.SelectedIndex <= 0 && txtQueryforInvoiceNo.Text.ToUpper().Contains("[CATEGORYSEPARATOR]"))
                {
                    this.ShowMessage(ResourceAccessor.GetString("QueryForInvoiceNoNotSettingWise").Replace("<P1>", "[CategorySeparator]"),
                        MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, false);
                    return false;
                }
                #endregion
                return true;
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Steps run in order: collect the tree-view selections, store the applicable forms, reload
        /// them, then save the issued-document data, and reset and reopen the form only if that
        /// save succeeds.
        /// </summary>
        private void btnSaveDocumentIssued_Click(object sender, EventArgs e)
        {
            try
            {
                SetTreeViewDataGstApplicableFormsGST1();
                // The in-memory table is written first, then cleared and refilled from the stored
                // rows, so the later steps see what was actually saved rather than the edited
                // copy.
                BLLGSTSetupApplicableForms.InsertOrUpdate(oGSTSetup.GSTSetupId, dtGSTSetupApplicableForms);
                dtGSTSetupApplicableForms.Clear();
                dtGSTSetupApplicableForms.Load(BLLGSTSetupApplicableForms.Get(oGSTSetup.GSTSetupId).CreateDataReader());
                SetAndSaveDocumentIssuedData();
                // When SaveDataFromDocumentIssed returns false, no message is shown and the form
                // stays open with its current data.
                if (SaveDataFromDocumentIssed())
                {
                    this.ShowMessage(ResourceAccessor.GetString("SaveSucceeded"), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, false);
                    ClearData();
                    #region Reload Form Again to Avoid Updation of Prevoius Data
                    // The replacement form receives FormId, MdiParent and SetupRow before this
                    // instance is closed and disposed, because those values are read from this
                    // form.
                    winfGSTSetup newControl = new winfGSTSetup(this.FormId);
                    newControl.MdiParent = this.MdiParent;
                    newControl.WindowState = FormWindowState.Normal;
                    newControl.SetupRow = this.SetupRow;
                    this.Close();
                    this.Dispose();
                    newControl.Show();
                    #endregion
                }
            }
            catch (Exception ex)
            {
                // Exceptions are passed to ErrorHandler.LogError with the assembly name and this
                // form, and are not rethrown from the click handler.
                ErrorHandler.LogError(ex, Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }

        private void btnClosedDocumentIssued_Click(object sender, EventArgs e)
        {
            // Any exception from CloseForm is logged instead of propagating.
            try { this.CloseForm(); }
            catch (Exception ex)
            {
                ErrorHandler.LogError(ex, Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }

        private void btnRefreshDocumentIssued_Click(object sender, EventArgs e)
        {
            try
            {
                #region Reload Form Again to Avoid Updation of Prevoius Data
                // This is the same replacement sequence as after a successful save, but nothing is
                // saved first, so unsaved edits are discarded.
                winfGSTSetup newControl = new winfGSTSetup(this.FormId);
                newControl.MdiParent = this.MdiParent;
                newControl.WindowState = FormWindowState.Normal;
                newControl.SetupRow = this.SetupRow;
                this.Close();
                this.Dispose();
                newControl.Show();
                #endregion
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(ex, Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }

        /// <summary>
        /// Releases the designer's components container before the base class disposes the form
        /// itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void btnResendOtp_Click(object sender, EventArgs e)
        {
            try
            {
                // Each call selects the distinct non-empty GSTNo values from one table and casts
                // the result to a DataTable. A null or empty result simply skips that table's
                // loop.
                DataTable dtCompany = (DataTable)BLLGlobalFunction.GetFieldValue("DISTINCT GSTNo", "CompanyMaster", "GSTNo <> ''", true);
                DataTable dtGodown = (DataTable)BLLGlobalFunction.GetFieldValue("DISTINCT GSTNo", "GodownMaster", "GSTNo <> ''", true);
                if (dtCompany != null && dtCompany.Rows.Count > 0)
                {
                    foreach (DataRow dr in dtCompany.Rows)
                    {
                        // DISTINCT applies only within each table, so a GST number found in both
                        // tables is logged and passed to RenameGSTNoDll twice.
                        BLLGlobalFunction.WriteLog("GSTNo : ==== " + Convert.ToString(dr["GSTNo"]));
                        BLLGlobalFunction.RenameGSTNoDll(Convert.ToString(dr["GSTNo"]));
                    }
                }
                if (dtGodown != null && dtGodown.Rows.Count > 0)
                {
                    foreach (DataRow dr in dtGodown.Rows)
                    {
                        BLLGlobalFunction.WriteLog("GSTNo : ==== " + Convert.ToString(dr["GSTNo"]));
                        BLLGlobalFunction.RenameGSTNoDll(Convert.ToString(dr["GSTNo"]));
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(ex, Assembly.GetExecutingAssembly().GetName().Name, true, this);
                // Unlike the other handlers, this one rethrows after logging, so the exception
                // leaves the click handler.
                throw;
            }
        }
    }
}
