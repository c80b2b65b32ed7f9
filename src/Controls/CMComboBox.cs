using System;
using System.Windows.Forms;

namespace VellaNo.Presentation.Windows.Controls
{
    /// <summary>
    /// The program's combo box: it shows its own error.
    /// </summary>
    public class CMComboBox : ComboBox
    {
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
