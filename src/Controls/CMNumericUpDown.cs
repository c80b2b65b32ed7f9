using System;
using System.Windows.Forms;

namespace VellaNo.Presentation.Windows.Controls
{
    /// <summary>
    /// The program's numeric up-down, with the options its designer sets.
    /// </summary>
    public class CMNumericUpDown : NumericUpDown
    {
        public bool GotoNextControlWithEnterKey { get; set; }
        public CMStatusStripHelp StatusStripHelp { get; set; }
    }
}
