using System;
using System.Windows.Forms;

namespace VellaNo.Presentation.Windows.Controls
{
    /// <summary>
    /// The program's tab control.
    /// </summary>
    public class CMTabControl : TabControl
    {
    }
}
