using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using VellaNo.Business.Entitites;
using VellaNo.Global;
using VellaNo.Presentation.Windows.Controls;
using VellaNo.Presentation.Windows.Resources;

namespace VellaNo.Presentation.Windows.GSTIndia
{
    /// <summary>
    /// The handlers the designer wires and the cancel request builders of the e-invoice form.
    /// </summary>
    public sealed partial class winfEInvoice : tmpltBase
    {
        #region Search controls
        /// <summary>
        /// A company picked clears its error; a company box emptied by hand forgets its company.
        /// </summary>
        private void txtcompany_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (txtcompany.Text.Trim() == string.Empty)
                {
                    txtcompany.Tag = null;
                }
                txtcompany.SetError(string.Empty);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(ex, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }

        /// <summary>
        /// The form lookup offers only the forms of the allowed base forms that the GST setup maps.
        /// </summary>
        private void txtFormName_Enter(object sender, EventArgs e)
        {
            try
            {
                txtFormName.Search.Condition = " GSTAF.SetupOption IN (1,2,4) AND S.BaseFormId IN (" + strAllowedBaseFormId + ")";
                txtFormName.SetError(string.Empty);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(ex, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }

        /// <summary>
        /// The category lookup offers the categories of the forms picked (all categories while no form is picked).
        /// </summary>
        private void txtCategoryName_Enter(object sender, EventArgs e)
        {
            try
            {
                txtCategoryName.OfferCategoriesOf(txtFormName);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(ex, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }
        #endregion

        #region Grids
        /// <summary>
        /// The invoices grid is the active one: its title is highlighted.
        /// </summary>
        private void splitContainer1_Panel1_Enter(object sender, EventArgs e)
        {
            dgvEInvoiceGeneration.GridTitleForeColor = Color.DarkBlue;
            dgvEInvoiceGenerationDetails.GridTitleForeColor = SystemColors.ControlText;
        }

        /// <summary>
        /// The lines grid is the active one: its title is highlighted.
        /// </summary>
        private void splitContainer1_Panel2_Enter(object sender, EventArgs e)
        {
            dgvEInvoiceGenerationDetails.GridTitleForeColor = Color.DarkBlue;
            dgvEInvoiceGeneration.GridTitleForeColor = SystemColors.ControlText;
        }

        /// <summary>
        /// The details grid shows the lines of the invoice entered.
        /// </summary>
        private void dgvEInvoiceGeneration_DataGridView_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A RowIndex of -1 means the header row, which has no cells to read; the rows the grid
                // shows while the constructor binds it come before the details table.
                if (e.RowIndex != -1 && pvdtEInvoiceGenerationDetails != null)
                {
                    pvdtEInvoiceGenerationDetails.DefaultView.RowFilter = "ReferenceId=" + Convert.ToDecimal(dgvEInvoiceGeneration.DataGridView["ReferenceId", e.RowIndex].Value).ToString(System.Globalization.CultureInfo.InvariantCulture)
                        + " AND TableName = '" + Convert.ToString(dgvEInvoiceGeneration.DataGridView["TableName", e.RowIndex].Value).Replace("'", "''") + "'";
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(ex, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }

        /// <summary>
        /// An invoice that already has its IRN is not edited while generating; only its tick may change.
        /// </summary>
        private void dgvEInvoiceGeneration_DataGridView_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                if (chkIsEInvoiceCancel.Checked == false && e.RowIndex != -1 && dgvEInvoiceGeneration.DataGridView.Columns[e.ColumnIndex].Name.ToUpper() != "SELECTION"
                    && Convert.ToString(dgvEInvoiceGeneration.DataGridView["EInvoiceNo", e.RowIndex].Value) != string.Empty)
                {
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(ex, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }

        /// <summary>
        /// After an edit the grid's error is cleared; a transport mode emptied clears the transport document and vehicle.
        /// </summary>
        private void dgvEInvoiceGeneration_DataGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                dgvEInvoiceGeneration.DataGridView.SetError(string.Empty);
                if (e.RowIndex != -1 && dgvEInvoiceGeneration.DataGridView.Columns[e.ColumnIndex].Name.ToUpper() == "TRASNPORTMODE"
                    && Convert.ToString(dgvEInvoiceGeneration.DataGridView["TrasnportMode", e.RowIndex].Value) == string.Empty)
                {
                    dgvEInvoiceGeneration.DataGridView["TransporterDocumentNo", e.RowIndex].Value = string.Empty;
                    dgvEInvoiceGeneration.DataGridView["VehicleNo", e.RowIndex].Value = string.Empty;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(ex, System.Reflection.Assembly.GetExecutingAssembly().GetName().Name, true, this);
            }
        }

        /// <summary>
        /// A tick (or a combo pick) is committed at once, so that the table holds it before any button is pressed.
        /// </summary>
        private void dgvEInvoiceGeneration_DataGridView_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (dgvEInvoiceGeneration.DataGridView.IsCurrentCellDirty)
            {
                dgvEInvoiceGeneration.DataGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }
        #endregion

        #region Validation
        /// <summary>
        /// Generating needs at least one invoice ticked.
        /// </summary>
        protected override bool CommonValidations()
        {
            if (pvdtEInvoiceGeneration == null || !pvdtEInvoiceGeneration.AsEnumerable().Any(r => r.RowState != DataRowState.Deleted && Convert.ToBoolean(r["Selection"])))
            {
                dgvEInvoiceGeneration.DataGridView.SetError(ResourceAccessor.GetString("SelectRecordValidation").Replace("<P1>", "EInvoice Generation"));
                return false;
            }
            return true;
        }
        #endregion

        #region Cancel requests
        /// <summary>
        /// Makes lstIrnCancel the cancellation of <paramref name="irn"/>: NIC's reason code of <paramref name="cancelCode"/> and the remark.
        /// </summary>
        private void FillIRNCancelDetails(string irn, string cancelCode, string cancelDescription)
        {
            lstIrnCancel.Clear();
            lstIrnCancel.Add(new CancelIRNDetails
            {
                Irn = irn,
                CnlRsn = ((int)(EInvoiceCancelReason)Enum.Parse(typeof(EInvoiceCancelReason), cancelCode, true)).ToString(),
                CnlRem = cancelDescription
            });
        }

        /// <summary>
        /// Makes lstEwayBillIrnCancel the cancellation of the e-way bill <paramref name="ewayBillNo"/>: NIC's reason code of <paramref name="cancelCode"/> and the remark.
        /// </summary>
        private void FillEwayBillIRNCancelDetails(string ewayBillNo, string cancelCode, string cancelDescription)
        {
            lstEwayBillIrnCancel.Clear();
            lstEwayBillIrnCancel.Add(new CancelEwayBillIRNDetails
            {
                ewbNo = Convert.ToDecimal(ewayBillNo),
                cancelRsnCode = (int)(EWayBillCancelReason)Enum.Parse(typeof(EWayBillCancelReason), cancelCode, true),
                cancelRmrk = cancelDescription
            });
        }
        #endregion
    }
}
