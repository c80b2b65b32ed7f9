using System;
using System.Windows.Forms;

namespace VellaNo.Presentation.Windows.Controls
{
    /// <summary>
    /// The program's date picker.
    /// </summary>
    public class CMDateTimePicker : DateTimePicker
    {
    }
}
