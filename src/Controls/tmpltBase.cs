using System;
using System.Data;
using System.Windows.Forms;

namespace VellaNo.Presentation.Windows.Controls
{
    /// <summary>
    /// The base form of the program's windows: the tables its designer code initialises,
    /// the error provider, and the message box every form shows.
    /// </summary>
    public partial class tmpltBase : Form
    {
        #region Fields
        protected DataTable pvdtGridCriteria = new DataTable();
        protected DataTable pvdtGridSchemaDetails = new DataTable();
        protected DataTable pvdtUserWiseControlRights = new DataTable();
        protected internal ErrorProvider errpErrorProvider = new ErrorProvider();
        #endregion

        public tmpltBase()
        {
            errpErrorProvider.ContainerControl = this;
        }

        #region Messages
        /// <summary>
        /// Shows a message box owned by this form, with the program's name as caption.
        /// </summary>
        /// <param name="playSound">Whether the system sound goes with the message.</param>
        public DialogResult ShowMessage(string message, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton, bool playSound)
        {
            if (playSound)
            {
                System.Media.SystemSounds.Beep.Play();
            }
            return MessageBox.Show(this, message, Application.ProductName, buttons, icon, defaultButton);
        }
        #endregion
    }
}
