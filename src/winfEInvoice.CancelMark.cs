/*
 * Ticking the e-invoice cancel box presets the "do not generate new document number" box from the
 * latest cancellation record and enables it unless user rights lock it for this form. Unticking
 * clears and disables it, and errors are logged instead of thrown.
 */
using System;
using System.Data;
using System.Windows.Forms;
using VellaNo.Presentation.Windows.Controls;
using VellaNo.Business.Logic;
using System.Reflection;
using System.Linq;
using VellaNo.Global;

namespace VellaNo.Presentation.Windows.GSTIndia
{
    public sealed partial class winfEInvoice : tmpltBase
    {
        #region Methods
        private void chkIsEInvoiceCancel_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkIsEInvoiceCancel.Checked)
                {
                    // Enables only when no rights row for this FormId and control name is marked
                    // Locked; a locked row leaves the enabled state unchanged.
                    if ((from a in pvdtUserWiseControlRights.AsEnumerable()
                         where Convert.ToDecimal(a["FormID"]) == this.FormId && Convert.ToString(a["ControlName"]) == chkIsDoNotGenerateNewDocumentNo.Name && Convert.ToBoolean(a["Locked"])
                         select a).Count() == 0)
                        chkIsDoNotGenerateNewDocumentNo.Enabled = true;
                    // Newest record by descending id supplies the default, whether or not the box
                    // is locked.
                    chkIsDoNotGenerateNewDocumentNo.Checked = Convert.ToBoolean(BLLGlobalFunction.ExecuteQuery("SELECT TOP 1 IsDoNotGenerateNewDocumentNo FROM EinvoicegenerationCancellation ORDER BY EinvoicegenerationCancellationId DESC ", GlobalRepository.Execute.Scalar));
                }
                else
                {
                    chkIsDoNotGenerateNewDocumentNo.Checked = false;
                    chkIsDoNotGenerateNewDocumentNo.Enabled = false;
                }

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(ex, Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components exist only when disposing managed resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
