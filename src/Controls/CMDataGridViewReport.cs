namespace VellaNo.Presentation.Windows.Controls
{
    /// <summary>
    /// A report grid: a titled grid, as <see cref="CMDataGridViewDescriptive"/>.
    /// </summary>
    public class CMDataGridViewReport : CMDataGridViewDescriptive
    {
    }
}
