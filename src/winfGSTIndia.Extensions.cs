using System;
using System.Data;
using System.Linq;
using VellaNo.Presentation.Windows.Controls;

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

    /// <summary>
    /// The lookups the e-invoice and e-way bill forms share.
    /// </summary>
    internal static class SearchExtensions
    {
        /// <summary>
        /// The category lookup offers the categories of the forms picked in <paramref name="formName"/> (all categories while no form is picked).
        /// </summary>
        public static void OfferCategoriesOf(this CMTextBox categoryName, CMTextBox formName)
        {
            string formIds = formName.Tag is DataTable forms ? string.Join(",", forms.AsEnumerable().Select(r => Convert.ToDecimal(r["UniqueMasterId"]).ToString("0"))) : string.Empty;
            categoryName.Search.Condition = formIds == string.Empty ? string.Empty : " FormId IN (" + formIds + ")";
        }
    }
}
