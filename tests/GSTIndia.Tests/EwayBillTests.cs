/*
 * Drives the e-way bill form end to end through the main window, covering listing, filtering, grid
 * editing rules, generation, cancellation and refusals, and checks the database tables it writes.
 * Every test seeds invoices with the shared e-invoice helpers, opens a fresh main window, picks
 * criteria, presses Get Data and then acts on the grid or its bound DataTable. Private form
 * handlers that only fire on real user editing are called by reflection, so renaming them in the
 * form breaks these tests at run time rather than at compile time. Portal answers and error codes
 * are read back from the rows they are written to. The last test pins the enum names and values
 * that the combos print and the stored codes depend on.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using VellaNo.Presentation.Windows.Controls;
using VellaNo.Presentation.Windows.GSTIndia;
using Xunit;
using GlobalRepositoryAlias = VellaNo.Global.GlobalRepository;

namespace GSTIndia.Tests
{
    /// <summary>
    /// The e-way bill form (winfEwayBillGeneration) as the main window's menu opens it: pending sales invoices, e-way bill generation and
    /// cancellation at the portal stand-in's e-way bill system.
    /// </summary>
    public class EwayBillTests
    {

        /// <summary>
        /// xUnit builds a new instance for every fact, so this runs before each test: the shared
        /// sales masters from the e-invoice tests come first, then one transporter whose GSTIN the
        /// editing test expects to see filled in.
        /// </summary>
        public EwayBillTests()
        {
            EInvoiceTests.SalesMasters();
            TestEnvironment.Sql("INSERT INTO TransporterMaster (TransporterName, GSTNo) VALUES ('Deccan Roadways', '27AAACD1234E1Z5')");
        }

        #region Helpers
        /// <summary>
        /// Opens the form through its menu item on the given main window, using the e-invoice
        /// tests' quiet opener, so the form has the same parent and state a user would get.
        /// </summary>
        private static winfEwayBillGeneration Open(mdipVellaNo main) => EInvoiceTests.OpenQuietly<winfEwayBillGeneration>(main, "mnuEwayBill");

        /// <summary>
        /// The named control is a descriptive wrapper, and the cells, columns, error text and row
        /// styles the tests need live on its inner DataGridView.
        /// </summary>
        private static CMDataGridView Grid(Form form) => UiDriver.Find<CMDataGridViewDescriptive>(form, "dgvEwayBillGeneration").DataGridView;

        /// <summary>
        /// The grid's DataSource is cast directly, so a source that is not a DataTable throws
        /// InvalidCastException instead of returning null.
        /// </summary>
        private static DataTable Table(Form form, string name) => (DataTable)UiDriver.Find<CMDataGridViewDescriptive>(form, name).DataGridView.DataSource;

        /// <summary>
        /// Single throws when the invoice is missing or listed twice, so every lookup also asserts
        /// that exactly one row exists for that number.
        /// </summary>
        private static DataRow Row(Form form, string invoiceNo) => Table(form, "dgvEwayBillGeneration").Rows.Cast<DataRow>().Single(r => (string)r["InvoiceNo"] == invoiceNo);
        #endregion

        [Fact]
        public void GetDataListsThePendingInvoicesTheirLinesAndTheFiltersNarrowThem()
        {
            EInvoiceTests.Invoice("INV/001", 1, 1000m);
            EInvoiceTests.Invoice("INV/002", 2, 2000m);
            using (var main = new mdipVellaNo())
            {
                main.Show();
                var form = Open(main);
                EInvoiceTests.Criteria(form);
                EInvoiceTests.Click(form, "btnGetData");
                // With no filter ticked, both invoices come back in the order they were created.
                Assert.Equal(new[] { "INV/001", "INV/002" }, Table(form, "dgvEwayBillGeneration").Rows.Cast<DataRow>().Select(r => (string)r["InvoiceNo"]).ToArray());

                CMDataGridView grid = Grid(form);
                // Moving the current cell to the second row and then pumping messages lets the
                // form's selection handlers run and reload the details grid for that invoice only.
                grid.CurrentCell = grid.Rows[1].Cells["InvoiceNo"];
                Application.DoEvents();
                DataView lines = Table(form, "dgvEwayBillGenerationDetails").DefaultView;
                Assert.Equal("Cotton bale INV/002", lines.Cast<DataRowView>().Single()["ItemName"]);

                // Each filter pass starts on a refreshed form, so a checkbox ticked in an earlier
                // pass cannot narrow the next result.
                form = EInvoiceTests.Refreshed(main, form);
                EInvoiceTests.Criteria(form);
                UiDriver.Find<CMCheckBox>(form, "chkBranch").Checked = true;
                GSTR1Tests.Pick(form, "txtBranchName", "Nashik Branch");
                EInvoiceTests.Click(form, "btnGetData");
                // Only the second invoice was created for branch 2, so the branch filter leaves it
                // alone.
                Assert.Equal("INV/002", (string)Table(form, "dgvEwayBillGeneration").Rows.Cast<DataRow>().Single()["InvoiceNo"]);

                // Division and category: INV/001 is of the Yarn division and the Local category.
                TestEnvironment.Sql("INSERT INTO DivisionMaster (DivisionName) VALUES ('Yarn')");
                TestEnvironment.Sql("INSERT INTO CategoryMaster (FormId, CategoryName) VALUES (401, 'Local')");
                TestEnvironment.Sql("UPDATE SalesInvoice SET DivisionMasterId = 1, CategoryMasterId = 1 WHERE InvoiceNo = 'INV/001'");
                // Each tuple holds a filter checkbox, its lookup text box and the value to pick.
                // For example, the first pass ticks chkDivision and picks Yarn, and only INV/001
                // carries that division after the update above.
                foreach (var filter in new[] { Tuple.Create("chkDivision", "txtDivisionName", "Yarn"), Tuple.Create("chkCategoryName", "txtCategoryName", "Local") })
                {
                    form = EInvoiceTests.Refreshed(main, form);
                    EInvoiceTests.Criteria(form);
                    UiDriver.Find<CMCheckBox>(form, filter.Item1).Checked = true;
                    UiDriver.Find<CMTextBox>(form, filter.Item2).Focus();
                    GSTR1Tests.Pick(form, filter.Item2, filter.Item3);
                    EInvoiceTests.Click(form, "btnGetData");
                    Assert.Equal("INV/001", (string)Table(form, "dgvEwayBillGeneration").Rows.Cast<DataRow>().Single()["InvoiceNo"]);
                }
            }
        }
        [Fact]
        public void EditingARowFillsTheTransporterAndDistanceAndALongDistanceOrUnknownModeIsRefused()
        {
            EInvoiceTests.Invoice("INV/001", 1, 1000m);
            using (var main = new mdipVellaNo())
            {
                main.Show();
                var form = Open(main);
                EInvoiceTests.Criteria(form);
                EInvoiceTests.Click(form, "btnGetData");
                CMDataGridView grid = Grid(form);
                // The tick goes straight into the bound DataRow, which skips the grid's edit
                // cycle; the tick is later committed through the handler in EndEdit.
                Row(form, "INV/001")["Selection"] = true;

                // The transporter picked by name gives its GSTIN.
                grid.CurrentCell = grid.Rows[0].Cells["TransporterName"];
                grid.Rows[0].Cells["TransporterName"].Value = "Deccan Roadways";
                // Typing into a cell does not raise CellEndEdit here, so the handler is called
                // directly and looks up the transporter by the name in the cell.
                EndEdit(form, "TransporterName");
                Assert.Equal("27AAACD1234E1Z5", Convert.ToString(grid.Rows[0].Cells["TransporterNo"].Value));

                // Ticking the row fills the distance from the two PIN codes (Pune 411001 to Bengaluru 560001).
                grid.CurrentCell = grid.Rows[0].Cells["Selection"];
                // Ending the edit on the Selection cell makes the form fill the distance from the
                // two PIN codes. The range of 800 to 1000 km allows for the way the distance is
                // estimated.
                EndEdit(form, "Selection");
                decimal km = Convert.ToDecimal(grid.Rows[0].Cells["TransporterDistance"].Value);
                Assert.InRange(km, 800m, 1000m);

                // More than 4000 km, or a transport mode the e-way bill system has not, and the row may not be left.
                grid.Rows[0].Cells["TransporterDistance"].Value = 4500m;
                // A distance above 4000 km cancels row validation and sets the grid error text to
                // a message that mentions the limit.
                Assert.True(Validate(form));
                Assert.Contains("4000", grid.ErrorText);
                // The valid distance is put back so the next checks fail only on the transport
                // mode.
                grid.Rows[0].Cells["TransporterDistance"].Value = km;
                Row(form, "INV/001")["TransporterMode"] = "Truck";
                // Truck is not one of the TransporterMode names (Road, Rail, Air, Ship) checked in
                // the last test, so the row is held. Ship is one of them, so the row is released.
                Assert.True(Validate(form));
                Row(form, "INV/001")["TransporterMode"] = "Ship";
                Assert.False(Validate(form));
            }
        }

        /// <summary>
        /// Commits an edit on row 0 of the given column by calling the form's private CellEndEdit
        /// handler with the grid as sender.
        /// </summary>
        private static void EndEdit(Form form, string column)
        {
            CMDataGridView grid = Grid(form);
            // The UiDriver scope is given three actions that each close a dialog, so message boxes
            // the handler raises are shut instead of blocking the test.
            using (new UiDriver(Enumerable.Repeat<Action<Form>>(dialog => dialog.Close(), 3).ToArray()))
            {
                // GetMethod returns null if the handler is renamed, and Invoke then throws
                // NullReferenceException.
                form.GetType().GetMethod("dgvEwayBillGeneration_DataGridView_CellEndEdit", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(form, new object[] { grid, new DataGridViewCellEventArgs(grid.Columns[column].Index, 0) });
                Application.DoEvents();
            }
        }

        /// <summary>Leaves the first row: true when the form keeps the row (refused).</summary>
        private static bool Validate(Form form)
        {
            CMDataGridView grid = Grid(form);
            // The event args point at column 0, row 0, and the handler's verdict is read back from
            // their Cancel flag.
            var args = new DataGridViewCellCancelEventArgs(0, 0);
            form.GetType().GetMethod("dgvEwayBillGeneration_DataGridView_RowValidating", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, new object[] { grid, args });
            return args.Cancel;
        }

        [Fact]
        public void GenerateStoresTheEwayBillsAndAPortalRefusalIsShownOnItsRow()
        {
            // INV/002 is created first with 5000 km and INV/001 second with 450 km. The grid
            // therefore lists INV/002 at index 0 and INV/001 at index 1, which the back-colour
            // checks below rely on.
            EInvoiceTests.Invoice("INV/002", 1, 2000m, 5000, "MH12AB1234");
            EInvoiceTests.Invoice("INV/001", 1, 1000m, 450, "MH12AB1234");
            using (var main = new mdipVellaNo())
            {
                main.Show();
                var form = Open(main);
                EInvoiceTests.Criteria(form);
                EInvoiceTests.Click(form, "btnGetData");
                Row(form, "INV/001")["Selection"] = true;
                Row(form, "INV/002")["Selection"] = true;
                // Both rows go in one save. The success message still appears even though one of
                // them is refused by the portal.
                Assert.Contains("Eway bill upload Successfully.", EInvoiceTests.Click(form, "btnSave", UiDriver.Press("OK")));

                DataRow row = Row(form, "INV/001");
                decimal number = Convert.ToDecimal(row["EwayBillNo"]);
                Assert.True(number > 0);
                // Only INV/001 reaches the table, because the refused row stores nothing.
                DataRow saved = ((DataTable)TestEnvironment.Sql("SELECT * FROM EwayBillGeneration", VellaNo.Global.GlobalRepository.Execute.ExecuteDataTable)).Rows.Cast<DataRow>().Single();
                Assert.Equal(number, Convert.ToDecimal(saved["EwayBillNo"]));
                Assert.Equal("INV/001", saved["InvoiceNo"]);
                // 450 km: three days, to midnight of the last.
                Assert.Equal(DateTime.Today.AddDays(3).AddSeconds(-1), Convert.ToDateTime(saved["EwayBillValidTillDateTime"]));
                Assert.Equal(DateTime.Today, Convert.ToDateTime(saved["EwayBillGenerationDate"]).Date);
                // Row index 1 is INV/001, and green marks a bill that was generated.
                Assert.Equal(System.Drawing.Color.LawnGreen, Grid(form).Rows[1].DefaultCellStyle.BackColor);

                // Both still wait for an IRN: the e-invoice form lists the one without a bill, then the one with its bill.
                var einvoice = EInvoiceTests.OpenQuietly<winfEInvoice>(main, "mnuEInvoice");
                EInvoiceTests.Criteria(einvoice);
                EInvoiceTests.Click(einvoice, "btnGetData");
                DataTable listed = (DataTable)UiDriver.Find<CMDataGridViewDescriptive>(einvoice, "dgvEInvoiceGeneration").DataGridView.DataSource;
                Assert.Equal(number, Convert.ToDecimal(listed.Rows.Cast<DataRow>().Single(r => (string)r["InvoiceNo"] == "INV/001")["EwayBillNo"]));
                einvoice.Dispose();

                // 5000 km: refused by the portal, shown on its row.
                Assert.Contains("221", (string)Row(form, "INV/002")["ErrorCode"]);
                Assert.Contains("4000 km", (string)Row(form, "INV/002")["Error"]);
                Assert.Equal(System.Drawing.Color.LightPink, Grid(form).Rows[0].DefaultCellStyle.BackColor);
                Assert.True(UiDriver.Find<CMButton>(form, "btnSave").Enabled);

                // The same document again (its local record gone): the portal refuses a second bill, shown on the row.
                TestEnvironment.Sql("DELETE FROM EwayBillGeneration");
                form = EInvoiceTests.Refreshed(main, form);
                EInvoiceTests.Criteria(form);
                EInvoiceTests.Click(form, "btnGetData");
                Row(form, "INV/001")["Selection"] = true;
                EInvoiceTests.Click(form, "btnSave", UiDriver.Press("OK"));
                Assert.Equal("604", (string)Row(form, "INV/001")["ErrorCode"]);
                // The refusal names the bill already issued, formatted with no decimals, for
                // example 1234 rather than 1234.00. No local row is written for it.
                Assert.Contains(number.ToString("0"), (string)Row(form, "INV/001")["Error"]);
                Assert.Equal(0L, Convert.ToInt64(TestEnvironment.Sql("SELECT COUNT(1) FROM EwayBillGeneration", VellaNo.Global.GlobalRepository.Execute.ExecuteScalar)));
            }
        }

        [Fact]
        public void AnInterstateInvoiceFromAnotherGodownGoesAsABranchTransferFromThatGodownAndShipReachesThePortal()
        {
            // GST setup's Consider Godown Address: INV/001 is billed at the Pune branch, its goods leave from the Nashik godown, by ship.
            EInvoiceTests.Invoice("INV/001", 1, 1000m, 0, "");
            // With godown addresses considered, the godown in the invoice's batch details (2)
            // decides the dispatch point and PIN code, and the transaction is sent as a branch
            // transfer.
            TestEnvironment.Sql("UPDATE GSTSetup SET ConsiderGodownAddress = 1");
            // The date is written as yyyy-MM-dd so the database reads it without depending on the
            // culture.
            TestEnvironment.Sql("UPDATE SalesInvoice SET TransactionType = 'Interstate', TrasnportMode = 'Ship', TransporterDocumentNo = 'BL-77', TransporterDocumentDate = '" + DateTime.Today.ToString("yyyy-MM-dd") + "'");
            TestEnvironment.Sql("INSERT INTO SalesInvoiceBatchDetails (SalesInvoiceDetailsId, GodownMasterId) VALUES (1, 2)");
            using (var main = new mdipVellaNo())
            {
                main.Show();
                var form = Open(main);
                EInvoiceTests.Criteria(form);
                EInvoiceTests.Click(form, "btnGetData");
                DataRow row = Row(form, "INV/001");
                Assert.Equal("Branch_transfer_Interstate", row["TransactionType"]);
                Assert.Equal("422001", Convert.ToString(row["FromPincode"]));
                Assert.Equal("Link Road", row["DispatchToAddress1"]);

                // Ticked in the grid, as a user does: the tick reaches the table when the grid is left for the button.
                CMDataGridView grid = Grid(form);
                // Unlike the other tests, the tick is made in the grid cell. Moving focus to the
                // button ends the edit and pushes the value into the bound row before Save reads
                // it.
                grid.Focus();
                grid.CurrentCell = grid.Rows[0].Cells["Selection"];
                grid.Rows[0].Cells["Selection"].Value = true;
                UiDriver.Find<CMButton>(form, "btnSave").Focus();
                Assert.Contains("Eway bill upload Successfully.", EInvoiceTests.Click(form, "btnSave", UiDriver.Press("OK")));
                DataRow saved = ((DataTable)TestEnvironment.Sql("SELECT * FROM EwayBillGeneration", VellaNo.Global.GlobalRepository.Execute.ExecuteDataTable)).Rows.Cast<DataRow>().Single();
                // The grid's enum names are stored as codes. Mode 4 equals
                // TransporterMode.SHIP_OR_SHIP_CUM_ROAD_RAIL, which the last test pins.
                Assert.Equal("1", saved["TransactionType"]);
                Assert.Equal("4", saved["TransporterMode"]);
            }
        }

        [Fact]
        public void CancelModeListsTheGeneratedBillsAndCancelsOneWithAReason()
        {
            EInvoiceTests.Invoice("INV/001", 1, 1000m, 450, "MH12AB1234");
            using (var main = new mdipVellaNo())
            {
                main.Show();
                var form = Open(main);
                EInvoiceTests.Criteria(form);
                EInvoiceTests.Click(form, "btnGetData");
                Row(form, "INV/001")["Selection"] = true;
                // A bill must exist before cancel mode can list it, so this first save creates the
                // bill.
                EInvoiceTests.Click(form, "btnSave", UiDriver.Press("OK"));
                decimal number = Convert.ToDecimal(Row(form, "INV/001")["EwayBillNo"]);

                // Another user's rights hide the cancel reason, the current user's (admin) the cancel date: only the latter counts.
                TestEnvironment.Sql("UPDATE GridSchemaDetails SET FormControlId = DisplayOrder WHERE FormId = " + mdipVellaNo.EwayBillFormId);
                // Both users hide a column, but only the rows for the logged-in admin apply. So
                // the cancel reason stays visible and the cancel date is hidden.
                TestEnvironment.Sql("INSERT INTO UserWiseControlRights (UserName, FormId, FormControlId, NotVisible) VALUES ('clerk', " + mdipVellaNo.EwayBillFormId + ", 30, 1), ('admin', " + mdipVellaNo.EwayBillFormId + ", 32, 1)");
                form = EInvoiceTests.Refreshed(main, form);
                // The cancel checkbox is ticked before the criteria and Get Data, so the list
                // shows generated bills instead of pending invoices.
                UiDriver.Find<CMCheckBox>(form, "chkIsEwayBillCancel").Checked = true;
                EInvoiceTests.Criteria(form);
                EInvoiceTests.Click(form, "btnGetData");
                Assert.True(UiDriver.Find<CMButton>(form, "btnCancelEwayBill").Visible);
                Assert.True(Grid(form).Columns["CancelCode"].Visible);
                Assert.False(Grid(form).Columns["CancelDate"].Visible);
                DataRow row = Row(form, "INV/001");
                Assert.Equal(number, Convert.ToDecimal(row["EwayBillNo"]));
                row["Selection"] = true;
                row["CancelCode"] = "DATAENTRYMISTAKE";
                row["CancelDescription"] = "Wrong rate";
                Assert.Contains("Eway Bill Canceled Successfully.", EInvoiceTests.Click(form, "btnCancelEwayBill", UiDriver.Press("OK")));
                // A successful cancel writes the cancel date back onto the row, even though that
                // column is hidden.
                Assert.NotEqual(string.Empty, Convert.ToString(row["CancelDate"]));
                DataRow cancellation = ((DataTable)TestEnvironment.Sql("SELECT * FROM EwayBillGenerationCancellation", VellaNo.Global.GlobalRepository.Execute.ExecuteDataTable)).Rows.Cast<DataRow>().Single();
                Assert.Equal(number, Convert.ToDecimal(cancellation["EwayBillNo"]));
                Assert.Equal("Wrong rate", cancellation["CancelDescription"]);
                // The generation row is kept and flagged, and the reason goes to a separate
                // cancellation table.
                Assert.Equal(1L, Convert.ToInt64(TestEnvironment.Sql("SELECT IsCancelled FROM EwayBillGeneration", VellaNo.Global.GlobalRepository.Execute.ExecuteScalar)));
            }
        }

        [Fact]
        public void NoCompanyNoFormNoRowTickedAndNoCancelReasonAreRefused()
        {
            EInvoiceTests.Invoice("INV/001", 1, 1000m, 450, "MH12AB1234");
            using (var main = new mdipVellaNo())
            {
                main.Show();
                var form = Open(main);
                // Company and form are each required in turn. A missing one sets the error text on
                // its own text box and stops Get Data.
                EInvoiceTests.Click(form, "btnGetData");
                Assert.Equal("Select Company Name first.", UiDriver.Find<CMTextBox>(form, "txtcompany").ErrorText);
                GSTR1Tests.Pick(form, "txtcompany", "Vella Traders");
                EInvoiceTests.Click(form, "btnGetData");
                Assert.Equal("Select Form Name first.", UiDriver.Find<CMTextBox>(form, "txtFormName").ErrorText);
                GSTR1Tests.Pick(form, "txtFormName", "Sales Invoice");
                EInvoiceTests.Click(form, "btnGetData");
                Assert.Single(Table(form, "dgvEwayBillGeneration").Rows.Cast<DataRow>());

                // Saving with no row ticked shows this message and writes nothing, as the count
                // check below confirms.
                Assert.Contains("Ewaybill already generated", EInvoiceTests.Click(form, "btnSave", UiDriver.Press("OK")));
                Assert.Equal(0L, Convert.ToInt64(TestEnvironment.Sql("SELECT COUNT(1) FROM EwayBillGeneration", VellaNo.Global.GlobalRepository.Execute.ExecuteScalar)));

                Row(form, "INV/001")["Selection"] = true;
                // This time the save runs with a row ticked, so a bill exists for the cancel
                // check.
                EInvoiceTests.Click(form, "btnSave", UiDriver.Press("OK"));
                form = EInvoiceTests.Refreshed(main, form);
                UiDriver.Find<CMCheckBox>(form, "chkIsEwayBillCancel").Checked = true;
                EInvoiceTests.Criteria(form);
                EInvoiceTests.Click(form, "btnGetData");
                Row(form, "INV/001")["Selection"] = true;
                // No reason is filled in, so the cancel is refused with grid error text and no
                // cancellation row is written.
                EInvoiceTests.Click(form, "btnCancelEwayBill");
                Assert.Contains("Cancel", Grid(form).ErrorText);
                Assert.Equal(0L, Convert.ToInt64(TestEnvironment.Sql("SELECT COUNT(1) FROM EwayBillGenerationCancellation", VellaNo.Global.GlobalRepository.Execute.ExecuteScalar)));
            }
        }

        [Fact]
        public void RefreshReopensCloseAsksFirstAndCtrlQShowsTheLegend()
        {
            using (var main = new mdipVellaNo())
            {
                main.Show();
                // The shared helper checks the Refresh, Close and Ctrl+Q legend behaviour through
                // this form's KeyDown handler, using the given legend caption.
                EInvoiceTests.LegendRefreshAndClose(main, Open(main), "winfEwayBillGeneration_KeyDown", "Eway Bill Generated");
            }
        }

        [Fact]
        public void TheEnumNamesTheCombosAndSwitchesUseAreTheNamesTheValuesPrint()
        {
            // The ToString names are compared because the combos show them and the form switches
            // on them. Renaming a member changes what is displayed and what is matched.
            Assert.Equal(new[] { "Road", "Rail", "Air", "Ship" }, new[] { GlobalRepositoryAlias.TransporterMode.Road, GlobalRepositoryAlias.TransporterMode.Rail, GlobalRepositoryAlias.TransporterMode.Air, GlobalRepositoryAlias.TransporterMode.Ship }.Select(v => v.ToString()).ToArray());
            Assert.Equal(new[] { "Regular", "Bill_To_Ship_To", "Bill_From_Dispatch_From", "Combination_Of_All", "Interstate", "Intrastate", "Branch_transfer_Interstate", "Branch_transfer_Intrastate" },
                new[] { GlobalRepositoryAlias.TransactionTypes.Regular, GlobalRepositoryAlias.TransactionTypes.Bill_To_Ship_To, GlobalRepositoryAlias.TransactionTypes.Bill_From_Dispatch_From, GlobalRepositoryAlias.TransactionTypes.Combination_Of_All,
                    GlobalRepositoryAlias.TransactionTypes.Interstate, GlobalRepositoryAlias.TransactionTypes.Intrastate, GlobalRepositoryAlias.TransactionTypes.Branch_transfer_Interstate, GlobalRepositoryAlias.TransactionTypes.Branch_transfer_Intrastate }.Select(v => v.ToString()).ToArray());
            Assert.Equal(new[] { "Duplicate", "Order_Cancelled", "Data_Entry_Mistake", "Other" },
                new[] { VellaNo.Global.EWayBillCancelReason.Duplicate, VellaNo.Global.EWayBillCancelReason.Order_Cancelled, VellaNo.Global.EWayBillCancelReason.Data_Entry_Mistake, VellaNo.Global.EWayBillCancelReason.Other }.Select(v => v.ToString()).ToArray());
            // The integer values matter where codes are stored. For example, the saved ship mode
            // "4" in the godown test depends on this value.
            Assert.Equal(4, (int)GlobalRepositoryAlias.TransporterMode.SHIP_OR_SHIP_CUM_ROAD_RAIL);
            Assert.Equal(6, (int)GlobalRepositoryAlias.SubSupplyType.JOBWORKRETURN);
            Assert.Equal("JobworkReturns", GlobalRepositoryAlias.SubSupplyType.JobworkReturns.ToString());
        }
    }
}
