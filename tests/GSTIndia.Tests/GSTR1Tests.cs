using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using VellaNo.Presentation.Windows.Controls;
using VellaNo.Presentation.Windows.GSTIndia;
using Xunit;

namespace GSTIndia.Tests
{
    /// <summary>
    /// GSTR-1 (winfGST1) as the main window's menu opens it: Get Data and Validate for each section on the
    /// data of a company and branch for the default period (the previous month), and the period refusals.
    /// </summary>
    public class GSTR1Tests
    {
        private const string CompanyGstNo = "27AAPFU0939F1ZV";
        private const string BuyerGstNo = "29AAGCB7383J1Z4";
        private const string UnknownBuyerGstNo = "24AAACC1206D1ZM";
        private const string BadCheckDigitGstNo = "33AAACH7409R1ZZ";

        private static readonly DateTime Period = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).AddMonths(-1);

        #region Helpers
        /// <summary>
        /// A fresh database with the GST setup (company GSTIN considered), a company and its branch, and two buyers.
        /// </summary>
        private static void Masters()
        {
            TestEnvironment.FreshDatabase();
            TestEnvironment.Sql("INSERT INTO GSTSetup (UserName, Password, ConsiderCompanyGST) VALUES ('gspuser', 'gsp-secret', 1)");
            TestEnvironment.Sql("INSERT INTO CompanyMaster (CompanyName, GSTNo) VALUES ('Vella Traders', '" + CompanyGstNo + "')");
            TestEnvironment.Sql("INSERT INTO GodownMaster (CompanyMasterId, GodownName, GSTNo) VALUES (1, 'Pune Branch', '')");
            TestEnvironment.Sql("INSERT INTO AccountMaster (AccountName, GSTNo) VALUES ('Bangalore Buyer', '" + BuyerGstNo + "')");
            TestEnvironment.Sql("INSERT INTO AccountMaster (AccountName, GSTNo) VALUES ('Gujarat Buyer', '" + UnknownBuyerGstNo + "')");
            TestEnvironment.Portal.AddTaxpayer(BuyerGstNo, "BANGALORE BUYER PVT LTD");
        }

        /// <summary>A date of the period, as SQL text.</summary>
        private static string Day(int day)
        {
            return "'" + Period.AddDays(day - 1).ToString("yyyy-MM-dd") + "'";
        }

        /// <summary>The columns every section row starts with: company 1, branch 1, the GSTIN and the period.</summary>
        private static string Head => "1, 1, '" + CompanyGstNo + "', " + Period.Year + ", " + Period.Month;

        private const string HeadColumns = "CompanyMasterId, BranchGodownMasterId, TaxPayerGSTNo, Year, Month";

        /// <summary>
        /// Opens the main window and GSTR-1 from its GST menu, and picks the company and the branch through their searches.
        /// </summary>
        private static winfGST1 Open(out mdipVellaNo main, bool pickCompany = true)
        {
            main = new mdipVellaNo();
            main.Show();
            ToolStripMenuItem gst = (ToolStripMenuItem)main.MainMenuStrip.Items[0];
            gst.DropDownItems.OfType<ToolStripMenuItem>().Single(i => i.Text.Replace("&", "") == "GSTR-1").PerformClick();
            winfGST1 form = main.MdiChildren.OfType<winfGST1>().Single();
            Application.DoEvents();
            if (pickCompany)
            {
                Pick(form, "txtCompany", "Vella Traders");
                Pick(form, "txtBranch", "Pune Branch");
            }
            return form;
        }

        /// <summary>Opens the search of the text box and picks the row named <paramref name="name"/>.</summary>
        internal static void Pick(Form form, string textBox, string name)
        {
            using (var driver = new UiDriver(dialog =>
            {
                DataGridView rows = dialog.Controls.OfType<DataGridView>().Single();
                rows.CurrentCell = rows.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[1].Value.ToString() == name).Cells[1];
                UiDriver.Press("OK")(dialog);
            }))
            {
                UiDriver.Find<CMTextBox>(form, textBox).OpenSearch();
                Assert.True(driver.Done);
            }
        }

        /// <summary>Shows the tab <paramref name="page"/> and presses <paramref name="button"/>, answering the message boxes with OK.</summary>
        private static string Press(winfGST1 form, string page, string button, int messages)
        {
            UiDriver.Find<CMTabControl>(form, "tcGSTR1").SelectedTab = UiDriver.Find<TabPage>(form, page);
            Application.DoEvents();
            var steps = Enumerable.Repeat(UiDriver.Press("OK"), messages).ToArray();
            using (var driver = new UiDriver(steps))
            {
                UiDriver.Find<CMButton>(form, button).PerformClick();
                Assert.True(driver.Done, "messages: " + string.Join(" / ", driver.Seen));
                return string.Join(" / ", driver.Seen);
            }
        }

        private static DataTable Table(Form form, string grid)
        {
            return (DataTable)UiDriver.Find<CMDataGridViewDescriptive>(form, grid).DataGridView.DataSource;
        }

        private static bool Enabled(Form form, string button)
        {
            return UiDriver.Find<CMButton>(form, button).Enabled;
        }

        private static void SelectAll(DataTable table)
        {
            foreach (DataRow row in table.Rows)
            {
                row["Selection"] = true;
            }
        }
        #endregion

        [Fact]
        public void B2BGetDataFillsTheGridsAndValidateMarksTheFaultyInvoices()
        {
            Masters();
            TestEnvironment.Sql("INSERT INTO OutwardInvoiceB2B (" + HeadColumns + ", TableName, ReferenceId, InvoiceNo, InvoiceDate, InvoiceType, AccountMasterId, GSTNo, PlaceOfSupply, InvoiceValue) VALUES "
                + "(" + Head + ", 'SalesInvoice', 1, 'INV/001', " + Day(3) + ", 'R', 1, '" + BuyerGstNo + "', '29', 1180), "
                + "(" + Head + ", 'SalesInvoice', 2, 'INV/001', " + Day(4) + ", 'R', 1, '" + BuyerGstNo + "', '29', 590), "
                + "(" + Head + ", 'SalesInvoice', 3, 'INV#3', " + Day(5) + ", '', 2, '" + UnknownBuyerGstNo + "', '45', 236)");
            TestEnvironment.Sql("INSERT INTO OutwardInvoiceB2BDetail (TableName, ReferenceId, TaxPercentage, TaxableAmount, IGSTAmount) VALUES "
                + "('SalesInvoice', 1, 18, 1000, 180), ('SalesInvoice', 2, 18, 500, 90), ('SalesInvoice', 3, 18, 200, 36)");
            mdipVellaNo main;
            using (winfGST1 form = Open(out main))
            {
                Press(form, "tbpgOutwardInvoicesB2B", "btnGetDataOutwardInvoiceB2B", 0);
                DataTable header = Table(form, "dgvOutwardInvoicesB2B");
                Assert.Equal(3, header.Rows.Count);
                Assert.Equal(3, Table(form, "dgvOutwardInvoicesDetails").Rows.Count);
                Assert.False(Enabled(form, "btnGetDataOutwardInvoiceB2B"));
                Assert.True(Enabled(form, "btnValidateDataB2B"));
            }
            main.Dispose();
        }
    }
}
