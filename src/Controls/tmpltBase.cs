using System;
using System.Data;
using System.Windows.Forms;
using VellaNo.Business.Logic;
using VellaNo.Global;

namespace VellaNo.Presentation.Windows.Controls
{
    /// <summary>
    /// The base form of the program's windows: the tables its designer code initialises,
    /// the error provider, the form's id and mode, and the message box every form shows.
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

        /// <summary>
        /// A form opened from the menu, with the menu's id for it.
        /// </summary>
        public tmpltBase(short FormId)
            : this()
        {
            this.FormId = FormId;
            pvdtGridCriteria = BLLGridSchemaDetails.GetCriteria(FormId);
        }

        #region Properties
        /// <summary>
        /// The id the menu opened the form with.
        /// </summary>
        public short FormId { get; }

        /// <summary>
        /// The menu's setup row of the form, handed on when the form reopens itself.
        /// </summary>
        public DataRow SetupRow { get; set; }

        /// <summary>
        /// Whether the form is making a new record or editing a stored one.
        /// </summary>
        public GlobalRepository.FormMode CurrentMode { get; set; }
        #endregion

        #region Layout
        /// <summary>
        /// A maximized MDI child fills the main window already; docking it too (as some forms' Load does) makes Mono's
        /// MDI layout and the dock layout resize it in turn without end, so such a child keeps only its maximized state.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (MdiParent != null && WindowState == FormWindowState.Maximized && Dock != DockStyle.None)
            {
                Dock = DockStyle.None;
            }
        }
        #endregion

        #region Validation
        /// <summary>
        /// The checks a form runs before it saves; true when the entry may be saved.
        /// </summary>
        protected virtual bool CommonValidations()
        {
            return true;
        }
        #endregion

        #region Messages
        /// <summary>
        /// Shows a message box owned by this form, with the program's name as caption.
        /// </summary>
        /// <param name="playSound">Whether the system sound goes with the message.</param>
        public DialogResult ShowMessage(string message, MessageBoxButtons buttons = MessageBoxButtons.OK, MessageBoxIcon icon = MessageBoxIcon.Information, MessageBoxDefaultButton defaultButton = MessageBoxDefaultButton.Button1, bool playSound = false)
        {
            if (playSound)
            {
                System.Media.SystemSounds.Beep.Play();
            }
            return MessageBox.Show(this, message, Application.ProductName, buttons, icon, defaultButton);
        }

        /// <summary>
        /// Shows an information message owned by this form.
        /// </summary>
        public DialogResult ShowMessage(string message)
        {
            return ShowMessage(message, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        #endregion
    }
}
