namespace VellaNo.Presentation.Windows.Controls
{
    /// <summary>
    /// A report grid: the titled grid of <see cref="CMDataGridViewDescriptive"/>, shown read-mostly.
    /// </summary>
    public class CMDataGridViewReport : CMDataGridViewDescriptive
    {
    }
}
