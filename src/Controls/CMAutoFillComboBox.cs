using System;

namespace VellaNo.Presentation.Windows.Controls
{
    /// <summary>
    /// How a combo box fills its list from a query (set by the designer).
    /// </summary>
    public class CMAutoFillComboBox
    {
        public string Condition { get; set; }
        public bool Distinct { get; set; }
        public string FirstRowText { get; set; }
        public string FormatForDisplayMember { get; set; }
        public bool LoadEmptyRow { get; set; }
        public string OrderBy { get; set; }
    }
}
