using System;
using System.Data;
using System.Windows.Forms;

namespace VellaNo.Presentation.Windows.Controls
{
    /// <summary>
    /// The program's combo box, with the options its designer sets; it shows its own error.
    /// </summary>
    public class CMComboBox : ComboBox
    {
        #region Properties set by the designer
        public bool AllowEmptyField { get; set; }
        public CMAutoFillComboBox AutoFill { get; set; }
        public string CodeOfSelectedIndexCM { get; set; }
        public bool ControlSettings { get; set; }
        public decimal ControlWiseSettingId { get; set; }
        public DataRow CurrentDataRow { get; set; }
        public bool GoToNextItemOnSpace { get; set; }
        public bool GotoNextControlWithEnterKey { get; set; }
        public bool IsQueryBaseDropDown { get; set; }
        public bool ReCalculateBasedOnDefaultValue { get; set; }
        public string SearchCondition { get; set; }
        public bool ShowToolTip { get; set; }
        public string SqlQuery { get; set; }
        public CMStatusStripHelp StatusStripHelp { get; set; }
        public ValidationOptions TypeOfEntry { get; set; }
        public bool UserWiseDisabled { get; set; }
        public bool ValueChangedOfControl { get; set; }
        public decimal WeighbridgeSetupId { get; set; }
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
            ErrorText = message ?? string.Empty;
            ErrorProvider provider = (FindForm() as tmpltBase)?.errpErrorProvider;
            provider?.SetError(this, ErrorText);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (ErrorText.Length > 0)
            {
                SetError(string.Empty);
            }
        }
        #endregion
    }
}
