/*
 * Extends the text box with options set by the designer and an error it keeps for itself. SetError
 * stores the message in ErrorText and passes it to the error provider of the form, when that form
 * is a tmpltBase. A change to the text clears any error that is showing. The Search property is
 * the one that OpenSearch, in the other half of the class, reads to choose what F3 or a double
 * click lists.
 */
using System;
using System.Windows.Forms;

namespace VellaNo.Presentation.Windows.Controls
{
    /// <summary>
    /// The program's text box: the designer sets its search and entry options, and it shows its own error.
    /// </summary>
    public partial class CMTextBox : TextBox
    {
        #region Properties set by the designer
        public bool AllowAllWorkOrderProcess { get; set; }
        public bool AllowBlankInNumeric { get; set; }
        public bool ApplyRestriction { get; set; }
        public CMAutoGenerateCode AutoGenerateCode { get; set; }
        public string CodePrefix { get; set; }
        public bool ConsiderReProcess { get; set; }
        public bool ControlSettings { get; set; }
        public decimal ControlWiseSettingId { get; set; }
        public decimal DocumentDetailsId { get; set; }
        public bool IsFirstProcess { get; set; }
        public bool IsProcessIssueWorkOrderGrid { get; set; }
        public bool IsSelectEquipmentOnlyIfSetForThisProcess { get; set; }
        public decimal ItemMasterIdForSearchBatchNo { get; set; }
        public decimal MRSAgainstWorkOrderId { get; set; }
        public decimal OtherBranchGodownMasterId { get; set; }
        public decimal ProcessMasterId { get; set; }
        public bool ReCalculateBasedOnDefaultValue { get; set; }
        /// <summary>
        /// When this is null, or its Source is NotSet, OpenSearch returns at once and neither F3
        /// nor a double click does anything.
        /// </summary>
        public CMSearch Search { get; set; }
        public string SearchByEquipment { get; set; }
        public string SearchCriteria { get; set; }
        public bool SearchForBatchNo { get; set; }
        public bool SearchProcessAsPerWorkOrder { get; set; }
        public bool ShowToolTip { get; set; }
        public string SqlQuery { get; set; }
        public CMStatusStripHelp StatusStripHelp { get; set; }
        public string ToolTipText { get; set; }
        public ValidationOptions TypeOfEntry { get; set; }
        public bool UserWiseDisabled { get; set; }
        public bool ValueChangedOfControl { get; set; }
        public decimal WeighbridgeSetupId { get; set; }
        public decimal WorkOrderDetailsId { get; set; }
        public decimal WorkOrderId { get; set; }
        public decimal WorkOrderRaisedDetailsId { get; set; }
        #endregion

        #region Error
        /// <summary>
        /// The error shown beside the box; empty when there is none.
        /// </summary>
        public string ErrorText { get; private set; } = string.Empty;

        /// <summary>
        /// Shows <paramref name="message"/> beside the box through its form's error provider; an empty message clears it.
        /// </summary>
        public void SetError(string message)
        {
            // A null message is stored as empty so that the ErrorText.Length test in OnTextChanged
            // never meets a null.
            ErrorText = message ?? string.Empty;
            // When the box is not on a tmpltBase form, or not yet on any form, the provider is
            // null. Then only ErrorText changes and nothing is shown.
            ErrorProvider provider = (FindForm() as tmpltBase)?.errpErrorProvider;
            provider?.SetError(this, ErrorText);
        }

        /// <summary>
        /// Clears the box's error.
        /// </summary>
        public void ResetError()
        {
            SetError(string.Empty);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            // The test skips SetError when no error is shown. Once an error is set, the first edit
            // to the text clears it.
            if (ErrorText.Length > 0)
            {
                SetError(string.Empty);
            }
        }
        #endregion
    }
}
