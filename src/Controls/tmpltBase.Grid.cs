using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using VellaNo.Business.Entitites;
using VellaNo.Business.Logic;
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
        /// Authenticates with the portal for the GSTIN of <paramref name="header"/> (<see cref="IsFileAuthenticated"/>: an OTP
        /// when there is no valid token) and uploads the section's rows (<paramref name="selectedRows"/>, with their tax lines
        /// <paramref name="details"/> or null) in the portal's format.
        /// </summary>
        /// <param name="referenceId">The portal's reference of the upload, empty when it failed.</param>
        /// <returns>true when the portal took the upload.</returns>
        protected bool IsFileAuthenticatedNUploaded(GlobalRepository.GSTNFileFormatType fileFormatType, GSTR1 header, DataTable selectedRows, DataTable details, out string referenceId)
        {
            referenceId = string.Empty;
            if (!IsFileAuthenticated(header.TaxPayerGSTNo))
            {
                return false;
            }
            referenceId = BLLGlobalFunction.GSTNFileUpload(fileFormatType, header, selectedRows, details) ?? string.Empty;
            return referenceId.Length > 0;
        }
        #endregion
    }
}
