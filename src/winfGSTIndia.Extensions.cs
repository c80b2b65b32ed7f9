using System;
using System.Data;
using System.Linq;

namespace VellaNo.Presentation.Windows.GSTIndia
{
    /// <summary>
    /// LINQ to DataSet's AsDataView, which Mono's System.Data.DataSetExtensions does not support: the forms of this
    /// namespace find this one first. The view is over a copy of the rows (an empty table when there are none).
    /// </summary>
    internal static class DataRowCollectionExtensions
    {
        public static DataView AsDataView(this EnumerableRowCollection<DataRow> rows)
        {
            return rows.Any() ? rows.CopyToDataTable().DefaultView : new DataTable().DefaultView;
        }
    }
}
