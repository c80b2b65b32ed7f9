using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace VellaNo.Presentation.Windows.Controls
{
    /// <summary>
    /// Exports a grid as an HTML table that Excel opens.
    /// </summary>
    public static class ExportToExcel
    {
        /// <summary>
        /// Makes <paramref name="fileName"/> a full path of an .xls file in the export folder (AppSettings "ExportPath",
        /// relative to the program's folder, else the user's documents); empty when the folder cannot be made.
        /// </summary>
        public static void GenerateExportFilePath(ref string fileName)
        {
            try
            {
                string folder = ConfigurationManager.AppSettings["ExportPath"];
                if (string.IsNullOrWhiteSpace(folder))
                {
                    folder = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
                }
                folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, folder);
                Directory.CreateDirectory(folder);
                foreach (char c in Path.GetInvalidFileNameChars())
                {
                    fileName = fileName.Replace(c, '_');
                }
                fileName = Path.Combine(folder, fileName + ".xls");
            }
            catch (Exception)
            {
                fileName = string.Empty;
            }
        }

        /// <summary>
        /// Writes the visible columns and rows of <paramref name="grid"/> to <paramref name="fileName"/> as an HTML table.
        /// </summary>
        public static void ExportHtml(DataGridView grid, string fileName)
        {
            StringBuilder html = new StringBuilder("<html><body><table border=\"1\"><tr>");
            foreach (DataGridViewColumn column in grid.Columns)
            {
                if (column.Visible)
                {
                    html.Append("<th>").Append(WebUtility.HtmlEncode(column.HeaderText)).Append("</th>");
                }
            }
            html.Append("</tr>");
            foreach (DataGridViewRow row in grid.Rows)
            {
                if (row.IsNewRow)
                {
                    continue;
                }
                html.Append("<tr>");
                foreach (DataGridViewColumn column in grid.Columns)
                {
                    if (column.Visible)
                    {
                        html.Append("<td>").Append(WebUtility.HtmlEncode(Convert.ToString(row.Cells[column.Index].FormattedValue))).Append("</td>");
                    }
                }
                html.Append("</tr>");
            }
            html.Append("</table></body></html>");
            File.WriteAllText(fileName, html.ToString(), Encoding.UTF8);
        }
    }
}
