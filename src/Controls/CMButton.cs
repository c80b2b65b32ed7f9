using System;
using System.Windows.Forms;

namespace VellaNo.Presentation.Windows.Controls
{
    /// <summary>
    /// The program's button, with the options its designer sets.
    /// </summary>
    public class CMButton : Button
    {
        public string Condition { get; set; }
        public object DatasourceForOtherInfo { get; set; }
        public CMStatusStripHelp StatusStripHelp { get; set; }
        public PresentationRepository.SearchFor TableName { get; set; }
    }
}
