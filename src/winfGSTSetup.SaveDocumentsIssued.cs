/*
 * Copies the document-issued settings on the GST setup form into the shared oGSTSetup object and,
 * when editing, passes that object to BLLGSTSetup.InsertOrUpdate along with the setup detail rows
 * for option 27. Inward and outward tax selections are converted to Int16, and empty combo text is
 * stored as 0. Check boxes and separator combos are copied across as flags and text. The method
 * returns whether the business layer reported a save, and any exception is logged and returned as
 * false.
 */
using System;
using System.Linq;
using VellaNo.Business.Logic;
using VellaNo.Business.Entitites;
using VellaNo.Global;
using VellaNo.Presentation.Windows.Controls;
using System.Data;
using System.Reflection;


namespace VellaNo.Presentation.Windows.GSTIndia
{
    public sealed partial class winfGSTSetup : tmpltBase
    {
        /// <summary>
        /// Returns true only when all three of these hold: the form is in Edit mode, at least one
        /// detail row has GSTSetupOption 27, and InsertOrUpdate returns true. In any other mode the
        /// object is still filled, but nothing is saved and the result is false.
        /// </summary>
        private bool SaveDataFromDocumentIssed()
        {
            try
            {
                bool blnIsSaved = false;
                // An existing oGSTSetup is reused, so properties not assigned below keep their
                // loaded values. A new instance is created only when none exists yet.
                if (oGSTSetup == null)
                    oGSTSetup = new GSTSetup();
                // Every combo in this series follows the same rule. Empty text becomes 0, and
                // other text goes through Convert.ToInt16. Non-numeric text, or a value outside
                // -32768..32767 such as "40000", throws, and the catch below turns that into
                // false.
                if (cboInwardIGST.Text != string.Empty)
                    oGSTSetup.InwardIGST = Convert.ToInt16(cboInwardIGST.Text);
                else
                    oGSTSetup.InwardIGST = 0;

                if (cboInwardCGST.Text != string.Empty)
                    oGSTSetup.InwardCGST = Convert.ToInt16(cboInwardCGST.Text);
                else
                    oGSTSetup.InwardCGST = 0;

                if (cboInwardSGST.Text != string.Empty)
                    oGSTSetup.InwardSGST = Convert.ToInt16(cboInwardSGST.Text);
                else
                    oGSTSetup.InwardSGST = 0;

                // INWARD CESS VALUE
                if (cboInwardCESS.Text != string.Empty)
                    oGSTSetup.InwardCESS = Convert.ToInt16(cboInwardCESS.Text);
                else
                    oGSTSetup.InwardCESS = 0;

                // INWARD REVERSALS
                if (cboInwardReversalIGST.Text != string.Empty)
                    oGSTSetup.InwardReversalIGST = Convert.ToInt16(cboInwardReversalIGST.Text);
                else
                    oGSTSetup.InwardReversalIGST = 0;

                if (cboInwardReversalCGST.Text != string.Empty)
                    oGSTSetup.InwardReversalCGST = Convert.ToInt16(cboInwardReversalCGST.Text);
                else
                    oGSTSetup.InwardReversalCGST = 0;

                if (cboInwardReversalSGST.Text != string.Empty)
                    oGSTSetup.InwardReversalSGST = Convert.ToInt16(cboInwardReversalSGST.Text);
                else
                    oGSTSetup.InwardReversalSGST = 0;

                if (cboInwardReversalCESS.Text != string.Empty)
                    oGSTSetup.InwardReversalCESS = Convert.ToInt16(cboInwardReversalCESS.Text);
                else
                    oGSTSetup.InwardReversalCESS = 0;


                //OUTWARD
                if (cboOutwardIGST.Text != string.Empty)
                    oGSTSetup.OutwardIGST = Convert.ToInt16(cboOutwardIGST.Text);
                else
                    oGSTSetup.OutwardIGST = 0;

                if (cboOutwardCGST.Text != string.Empty)
                    oGSTSetup.OutwardCGST = Convert.ToInt16(cboOutwardCGST.Text);
                else
                    oGSTSetup.OutwardCGST = 0;

                if (cboOutwardSGST.Text != string.Empty)
                    oGSTSetup.OutwardSGST = Convert.ToInt16(cboOutwardSGST.Text);
                else
                    oGSTSetup.OutwardSGST = 0;

                // OUTWARD CESS VALUE

                if (cboOutwardCESS.Text != string.Empty)
                    oGSTSetup.OutwardCESS = Convert.ToInt16(cboOutwardCESS.Text);
                else
                    oGSTSetup.OutwardCESS = 0;


                // OUTWARD REVERSALS

                if (cboOutwardReversalIGST.Text != string.Empty)
                    oGSTSetup.OutwardReversalIGST = Convert.ToInt16(cboOutwardReversalIGST.Text);
                else
                    oGSTSetup.OutwardReversalIGST = 0;

                if (cboOutwardReversalCGST.Text != string.Empty)
                    oGSTSetup.OutwardReversalCGST = Convert.ToInt16(cboOutwardReversalCGST.Text);
                else
                    oGSTSetup.OutwardReversalCGST = 0;

                if (cboOutwardReversalSGST.Text != string.Empty)
                    oGSTSetup.OutwardReversalSGST = Convert.ToInt16(cboOutwardReversalSGST.Text);
                else
                    oGSTSetup.OutwardReversalSGST = 0;

                if (cboOutwardReversalCESS.Text != string.Empty)
                    oGSTSetup.OutwardReversalCESS = Convert.ToInt16(cboOutwardReversalCESS.Text);
                else
                    oGSTSetup.OutwardReversalCESS = 0;

                // The if/else gives the same result as assigning Checked directly, as the lines
                // that follow do.
                if (chkConsiderCompanyGST.Checked)
                    oGSTSetup.ConsiderCompanyGST = true;
                else
                    oGSTSetup.ConsiderCompanyGST = false;

                oGSTSetup.ConsiderCompanyName = chkConsiderCompanyName.Checked;
                oGSTSetup.ConsiderHSNwiseItemQuantity = chkConsiderHSNwiseTotalQuantity.Checked;
                oGSTSetup.GenerateEwaybillFromEinvoice = chkGenerateEwaybillFromEinvoice.Checked;
                oGSTSetup.ConsiderGodownAddress = chkConsiderGodownAddress.Checked;
                oGSTSetup.IsGSTR1HSNSummaryGetFromEInvoice = chkGSTR1HSNSummaryGet.Checked;

                if (chkConsiderBranchPrefix.Checked)
                    oGSTSetup.ConsiderBranchPrefix = true;
                else
                    oGSTSetup.ConsiderBranchPrefix = false;
                // The separator text is copied as typed, even when empty and whether or not the
                // branch prefix box is checked.
                oGSTSetup.BranchSeparator = cboBranchSeparator.Text;

                if (chkConsiderCategoryPrefix.Checked)
                    oGSTSetup.ConsiderCategoryPrefix = true;
                else
                    oGSTSetup.ConsiderCategoryPrefix = false;
                oGSTSetup.CategorySeparator = cboCategorySeparator.Text;

                if (rbCommanSerialNoWiseInvoiceNo.Checked)
                    oGSTSetup.CommonSerialNoWiseInvoiceNo = true;
                else
                    oGSTSetup.CommonSerialNoWiseInvoiceNo = false;
                // Unlike the combos, this field has no empty-text branch. Empty or non-numeric
                // text throws here, before any save is attempted, so the method returns false.
                oGSTSetup.InvoiceNoFieldSize = Convert.ToInt16(txtInvoiceNoFieldSize.Text);

                // Saving is attempted only in Edit mode. In every other mode blnIsSaved stays
                // false.
                if (CurrentMode == GlobalRepository.FormMode.Edit)
                {
                    // The DataTable filter keeps only rows whose GSTSetupOption column equals 27.
                    // The count check matters because CopyToDataTable throws on an empty row set.
                    DataRow[] drGSTSetupDetails = dtGSTSetupDetails.Select("GSTSetupOption IN (27)");
                    if (drGSTSetupDetails.Count() > 0)
                    {
                        // The same filter runs a second time and is copied into a new DataTable
                        // for the business layer. The trace objects, form id and SetupRow are
                        // passed along with it.
                        blnIsSaved = BLLGSTSetup.InsertOrUpdate(oGSTSetup: oGSTSetup,
                            oGSTSetupTraceInformation: oGSTSetupTraceInformation,
                            pvdsGSTSetupTraceInformation: pvdsGSTSetupTraceInformation,
                            AccountMode: GlobalRepository.Mode.ACCOUNT,
                            CurrentMode: CurrentMode,
                            iFormId: FormId,
                            iSetupRow: SetupRow,
                            drGSTSetupDetails: (dtGSTSetupDetails.Select("GSTSetupOption IN (27)")).CopyToDataTable()
                            );
                    }
                }
                // This is false unless the Edit branch ran and InsertOrUpdate succeeded.
                return blnIsSaved;
            }
            catch (Exception eRec)
            {
                // The exception is logged with the executing assembly's name and this form. The
                // method then returns false, so callers see any failure, including conversion
                // errors, as an unsaved result.
                ErrorHandler.LogError(eRec, Assembly.GetExecutingAssembly().GetName().Name, true, this);
                return false;
            }
        }
    }
}
