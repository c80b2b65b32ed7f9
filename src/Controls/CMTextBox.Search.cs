using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using VellaNo.Business.Logic;

namespace VellaNo.Presentation.Windows.Controls
{
    /// <summary>
    /// The text box's search: F3 or a double click lists what <c>Search.Source</c> names (companies, branches);
    /// the row picked becomes the box's text and its entity the box's Tag.
    /// </summary>
    public partial class CMTextBox
    {
        #region Search
        /// <summary>
        /// Opens the search of <c>Search.Source</c>; on OK the picked row's name becomes the text and its
        /// CompanyMaster / GodownMaster / AccountMaster the Tag. Nothing happens for a box without a search.
        /// </summary>
        public void OpenSearch()
        {
            DataTable rows;
            switch (Search?.Source ?? PresentationRepository.SearchFor.NotSet)
            {
                case PresentationRepository.SearchFor.Company:
                    rows = BLLCompanyMaster.Get();
                    break;
                case PresentationRepository.SearchFor.BranchDivision:
                    rows = BLLGodownMaster.Get();
                    break;
                case PresentationRepository.SearchFor.Customer:
                    rows = BLLAccountMaster.Get();
                    break;
                case PresentationRepository.SearchFor.Division:
                case PresentationRepository.SearchFor.FormName:
                case PresentationRepository.SearchFor.Category:
                    rows = BLLSearch.Get(Search.Source.ToString(), Search.Condition);
                    break;
                default:
                    return;
            }
            using (winfSearch search = new winfSearch(rows, Search.IsMultiSelect))
            {
                if (search.ShowDialog(FindForm()) != DialogResult.OK || search.SelectedRow == null)
                {
                    return;
                }
                if (Search.IsMultiSelect)
                {
                    // A multi-select search keeps the rows picked: UniqueMasterId, the name and, for branches, GSTNo.
                    DataTable picked = new DataTable();
                    picked.Columns.Add("UniqueMasterId", typeof(decimal));
                    picked.Columns.Add("Name", typeof(string));
                    picked.Columns.Add("GSTNo", typeof(string));
                    foreach (DataRow row in search.SelectedRows)
                    {
                        picked.Rows.Add(Convert.ToDecimal(row[0]), row[1].ToString(), rows.Columns.Contains("GSTNo") ? Convert.ToString(row["GSTNo"]) : string.Empty);
                    }
                    Text = string.Join(", ", search.SelectedRows.Select(r => r[1].ToString()));
                    Tag = picked;
                    return;
                }
                decimal id = Convert.ToDecimal(search.SelectedRow[0]);
                Text = search.SelectedRow[1].ToString();
                Tag = Search.Source == PresentationRepository.SearchFor.Company ? (object)BLLCompanyMaster.GetObject(id)
                    : Search.Source == PresentationRepository.SearchFor.Customer ? (object)BLLAccountMaster.GetObject(id) : BLLGodownMaster.GetObject(id);
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.F3)
            {
                OpenSearch();
            }
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            OpenSearch();
        }
        #endregion
    }
}
