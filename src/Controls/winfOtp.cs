/*
 * Shows a small fixed dialog with one text box for the portal's OTP. OK or Enter closes it with
 * OK, and Cancel or Escape closes it with Cancel; the caller then reads the trimmed text.
 */
using System;
using System.Windows.Forms;

namespace VellaNo.Presentation.Windows.Controls
{
    /// <summary>
    /// Asks for the one-time password the portal sent: OK gives <see cref="EnterText"/>, Cancel gives nothing.
    /// </summary>
    public class winfOtp : Form
    {
        #region Fields
        private readonly TextBox txtOtp = new TextBox();
        #endregion

        public winfOtp()
        {
            Name = "winfOtp";
            Text = "Enter OTP";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new System.Drawing.Size(260, 90);

            Label lblOtp = new Label { Text = "&OTP", Location = new System.Drawing.Point(10, 15), AutoSize = true };
            txtOtp.Name = "txtOtp";
            txtOtp.Location = new System.Drawing.Point(60, 12);
            txtOtp.Size = new System.Drawing.Size(185, 20);
            txtOtp.MaxLength = 10;
            // Each button carries its DialogResult, so a click ends ShowDialog with that result
            // without a handler.
            Button btnOk = new Button { Name = "btnOk", Text = "&OK", DialogResult = DialogResult.OK, Location = new System.Drawing.Point(89, 50) };
            Button btnCancel = new Button { Name = "btnCancel", Text = "&Cancel", DialogResult = DialogResult.Cancel, Location = new System.Drawing.Point(170, 50) };
            Controls.AddRange(new Control[] { lblOtp, txtOtp, btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
        }

        /// <summary>
        /// The OTP as typed.
        /// </summary>
        public string EnterText
        {
            // Trimmed, so an entry of only spaces comes back empty, which IsFileAuthenticated
            // treats as a failed attempt without calling the portal.
            get { return txtOtp.Text.Trim(); }
        }
    }
}
