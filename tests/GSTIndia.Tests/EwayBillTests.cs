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
    /// The e-way bill form (winfEwayBillGeneration) as the main window's menu opens it: pending sales invoices, e-way bill generation and
    /// cancellation at the portal stand-in's e-way bill system.
    /// </summary>
    public class EwayBillTests
    {
        private const string GstNo = "27AAPFU0939F1ZV";
        private const string BuyerGstNo = "29AAGCB7383J1Z4";

        public EwayBillTests()
        {
            TestEnvironment.FreshDatabase();
            TestEnvironment.FreshPortal();
            TestEnvironment.Sql("INSERT INTO CompanyMaster (CompanyName, GSTNo) VALUES ('Vella Traders', '" + GstNo + "')");
            TestEnvironment.Sql("INSERT INTO CityMaster (CityName, State, StateCode) VALUES ('Pune', 'Maharashtra', '27')");
            TestEnvironment.Sql("INSERT INTO GodownMaster (CompanyMasterId, GodownName, GSTNo, Address1, PinCode, CityMasterId) VALUES (1, 'Pune Branch', '', 'MG Road', '411001', 1)");
            TestEnvironment.Sql("INSERT INTO GodownMaster (CompanyMasterId, GodownName, GSTNo, Address1, PinCode, CityMasterId) VALUES (1, 'Nashik Branch', '', 'Link Road', '422001', 1)");
            TestEnvironment.Sql("INSERT INTO GSTSetup (UserName, Password, ConsiderCompanyGST, GenerateEwaybillFromEinvoice) VALUES ('" + TestEnvironment.GatewayUser + "', '" + TestEnvironment.GatewayPassword + "', 1, 0)");
            TestEnvironment.Sql("INSERT INTO FormSetup (FormId, MenuCaption, ApplicableFormTypeForGSTR1, BaseFormId) VALUES (401, 'Sales Invoice', 1, 266)");
            TestEnvironment.Sql("INSERT INTO GSTSetupApplicableForms (GSTSetupId, FormId, SetupOption) VALUES (1, 401, 1)");
            TestEnvironment.Sql("INSERT INTO TransporterMaster (TransporterName, GSTNo) VALUES ('Deccan Roadways', '27AAACD1234E1Z5')");
        }

        #region Helpers
        /// <summary>A sales invoice of today (to the buyer in Bengaluru: IGST 18%) with one line of <paramref name="value"/>.</summary>
        private static void Invoice(string number, int branch, decimal value, int distance = 0, string vehicle = "")
        {
            decimal igst = Math.Round(value * 0.18m, 2);
            TestEnvironment.Sql("INSERT INTO SalesInvoice (FormId, CompanyMasterId, BranchGodownMasterId, InvoiceNo, InvoiceDate, ToGSTNo, ToLegalName, ToAddress1, ToPlace, ToPincode, ToStateCode, Pos,"
                + " TotalAmount, IGSTAmount, TotalInvoiceAmount, Distance, TrasnportMode, VehicleNo) VALUES (401, 1, " + branch + ", '" + number + "', '" + DateTime.Today.ToString("yyyy-MM-dd") + "', '" + BuyerGstNo
                + "', 'Bengaluru Stores', 'Church Street', 'Bengaluru', '560001', '29', '29', " + value + ", " + igst + ", " + (value + igst) + ", " + distance + ", '" + (vehicle == "" ? "" : "Road") + "', '" + vehicle + "')");
            TestEnvironment.Sql("INSERT INTO SalesInvoiceDetails (SalesInvoiceId, SerialNo, ItemName, HSNCode, Quantity, UnitRate, IGSTRate, IGSTAmount, TaxableAmount, ItemLevelAmount, ItemAmount)"
                + " VALUES ((SELECT MAX(SalesInvoiceId) FROM SalesInvoice), 1, 'Cotton bale " + number + "', '5201', 10, " + value / 10 + ", 18, " + igst + ", " + value + ", " + value + ", " + (value + igst) + ")");
        }

        private static winfEwayBillGeneration Open(mdipVellaNo main)
        {
            ToolStripMenuItem gst = (ToolStripMenuItem)main.MainMenuStrip.Items[0];
            using (var driver = new UiDriver())
            {
                gst.DropDownItems.OfType<ToolStripMenuItem>().Single(i => i.Name == "mnuEwayBill").PerformClick();
                Application.DoEvents();
                Assert.True(driver.Seen.Count == 0, string.Join(" / ", driver.Seen));
            }
            return main.MdiChildren.OfType<winfEwayBillGeneration>().Single(f => !f.IsDisposed);
        }

        private static void Criteria(Form form)
        {
            GSTR1Tests.Pick(form, "txtcompany", "Vella Traders");
            GSTR1Tests.Pick(form, "txtFormName", "Sales Invoice");
        }

        private static string Click(Form form, string button, params Action<Form>[] steps)
        {
            var all = steps.Concat(Enumerable.Repeat<Action<Form>>(dialog => dialog.Close(), 3)).ToArray();
            using (var driver = new UiDriver(all))
            {
                UiDriver.Find<Control>(form, button).GetType().GetMethod("PerformClick").Invoke(UiDriver.Find<Control>(form, button), null);
                Application.DoEvents();
                Assert.True(driver.Seen.Count == steps.Length, "dialogs: " + string.Join(" / ", driver.Seen));
                return string.Join(" / ", driver.Seen);
            }
        }

        private static CMDataGridView Grid(Form form) => UiDriver.Find<CMDataGridViewDescriptive>(form, "dgvEwayBillGeneration").DataGridView;

        private static DataTable Table(Form form, string name) => (DataTable)UiDriver.Find<CMDataGridViewDescriptive>(form, name).DataGridView.DataSource;

        private static DataRow Row(Form form, string invoiceNo) => Table(form, "dgvEwayBillGeneration").Rows.Cast<DataRow>().Single(r => (string)r["InvoiceNo"] == invoiceNo);

        private static winfEwayBillGeneration Current(mdipVellaNo main) => main.MdiChildren.OfType<winfEwayBillGeneration>().Single(f => !f.IsDisposed);
        #endregion

        [Fact]
        public void GetDataListsThePendingInvoicesTheirLinesAndTheFiltersNarrowThem()
        {
            Invoice("INV/001", 1, 1000m);
            Invoice("INV/002", 2, 2000m);
            using (var main = new mdipVellaNo())
            {
                main.Show();
                var form = Open(main);
                Criteria(form);
                Click(form, "btnGetData");
                Assert.Equal(new[] { "INV/001", "INV/002" }, Table(form, "dgvEwayBillGeneration").Rows.Cast<DataRow>().Select(r => (string)r["InvoiceNo"]).ToArray());

                CMDataGridView grid = Grid(form);
                grid.CurrentCell = grid.Rows[1].Cells["InvoiceNo"];
                Application.DoEvents();
                DataView lines = Table(form, "dgvEwayBillGenerationDetails").DefaultView;
                Assert.Equal("Cotton bale INV/002", lines.Cast<DataRowView>().Single()["ItemName"]);

                Click(form, "btnrefresh");
                form = Current(main);
                Criteria(form);
                UiDriver.Find<CMCheckBox>(form, "chkBranch").Checked = true;
                GSTR1Tests.Pick(form, "txtBranchName", "Nashik Branch");
                Click(form, "btnGetData");
                Assert.Equal("INV/002", (string)Table(form, "dgvEwayBillGeneration").Rows.Cast<DataRow>().Single()["InvoiceNo"]);
            }
        }
    }
}
