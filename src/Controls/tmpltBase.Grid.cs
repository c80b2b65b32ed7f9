using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using VellaNo.Business.Entitites;
using VellaNo.Global;

namespace VellaNo.Presentation.Windows.Controls
{
    /// <summary>
    /// The base form's members for the forms that are opened with a form id (GSTR-1): the id, the login
    /// transaction, the setup row, the colour legend, the message box forms and the hooks the forms override.
    /// </summary>
    public partial class tmpltBase
    {
        #region Properties
        /// <summary>
        /// The LoginDetailsTransaction row of this form's session (0 until one is written).
        /// </summary>
        public decimal LoginDetailsTransactionId { get; set; }

        /// <summary>
        /// The colour legend's standard colours (colour → description).
        /// </summary>
        public Hashtable StandardColour { get; } = new Hashtable();

        /// <summary>
        /// The colour legend's colours of this form (colour → description).
        /// </summary>
        public Hashtable SpecificColour { get; set; } = new Hashtable();

        /// <summary>
        /// The colour legend's colours that depend on the data (colour → description).
        /// </summary>
        public Hashtable ConditionalColor { get; set; } = new Hashtable();
        #endregion

        #region Hooks
        /// <summary>
        /// Fills the colour tables for the legend (Ctrl+Q); the base form has none.
        /// </summary>
        protected virtual void SetColour()
        {
        }

        /// <summary>
        /// Releases the entry lock of the form's login transaction; the base form holds none.
        /// </summary>
        protected virtual void ClearLoginDetailsTransactionId()
        {
        }

        /// <summary>
        /// Brings the main window (the dashboard) forward after a form closes.
        /// </summary>
        public static void ShowDashBordReport()
        {
            Application.OpenForms["mdipVellaNo"]?.Activate();
        }
        #endregion

        #region Portal
        /// <summary>
        /// Authenticates with the portal for the GSTIN of <paramref name="header"/> and uploads the section's rows.
        /// Not written yet: the upload to the portal comes with issue 7.
        /// </summary>
        protected bool IsFileAuthenticatedNUploaded(GlobalRepository.GSTNFileFormatType fileFormatType, GSTR1 header, DataTable selectedRows, DataTable details, out string referenceId)
        {
            throw new NotImplementedException("The upload to the GST portal is not written yet (issue 7).");
        }
        #endregion
    }
}
