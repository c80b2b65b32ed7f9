using System;
using System.Windows.Forms;

namespace VellaNo.Presentation.Windows.Controls
{
    /// <summary>
    /// The program's check box.
    /// </summary>
    public class CMCheckBox : CheckBox
    {
        public bool GotoNextControlWithEnterKey { get; set; }
        public CMStatusStripHelp StatusStripHelp { get; set; }

        /// <summary>
        /// Whether the user's rights lock the box.
        /// </summary>
        public bool UserWiseDisabled { get; set; }
    }

    /// <summary>
    /// The program's radio button.
    /// </summary>
    public class CMRadioButton : RadioButton
    {
        public bool GotoNextControlWithEnterKey { get; set; }
        public CMStatusStripHelp StatusStripHelp { get; set; }
        /// <summary>
        /// Whether the user's rights lock the button.
        /// </summary>
        public bool UserWiseDisabled { get; set; }
    }

    /// <summary>
    /// The program's tab control.
    /// </summary>
    public class CMTabControl : TabControl
    {
    }
}
