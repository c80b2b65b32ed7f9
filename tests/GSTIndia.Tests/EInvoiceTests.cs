/*
 * Drives the e-invoice form through the main window, end to end. Each test seeds a fresh database
 * and portal with the same masters, inserts sales invoices with SQL, and opens the form from its
 * menu. It then picks the criteria, clicks buttons by reflection while a UiDriver answers the
 * dialogs, and checks the grid's DataTable, the rows queried back and the portal's replies.
 * Clicking Get Data disables that button, so each new query first presses Refresh. Refresh
 * disposes the form, so every later step must use the reopened instance that Refreshed returns.
 * The database and portal are reached through TestEnvironment and are shared by everything a test
 * does, so the order of the SQL inserts and updates matters.
 */
using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;
using System.Windows.Forms;
using VellaNo.Global;
using VellaNo.Presentation.Windows.Controls;
using VellaNo.Presentation.Windows.GSTIndia;
using Xunit;

namespace GSTIndia.Tests
{
    /// <summary>
    /// The e-invoice form (winfEInvoice) as the main window's menu opens it: pending sales invoices, IRN generation and cancellation at the portal stand-in.
    /// </summary>
    public class EInvoiceTests
    {
        /// <summary>
        /// Seller's GST number: written to CompanyMaster and also sent as gstin in the direct
        /// portal calls of the cancel test, so both uses must keep the same value.
        /// </summary>
        private const string GstNo = "27AAPFU0939F1ZV";
        /// <summary>
        /// Buyer's GST number written to every invoice's ToGSTNo; its state code and place of
        /// supply are written as separate literals in Invoice, not taken from this string.
        /// </summary>
        private const string BuyerGstNo = "29AAGCB7383J1Z4";

        /// <summary>
        /// xUnit builds a new instance for each fact, so this constructor gives every test its own
        /// fresh database, fresh portal and the same masters.
        /// </summary>
        public EInvoiceTests()
        {
            SalesMasters();
        }

        /// <summary>
        /// A fresh database and portal with the company, its two branches, the GST setup and the form Sales Invoice
        /// (the e-way bill tests start from the same).
        /// </summary>
        internal static void SalesMasters()
        {
            // The literal ids used below and in the tests (company 1, city 1, setup 1, godowns 1
            // and 2) assume these fresh tables number their first rows from 1.
            TestEnvironment.FreshDatabase();
            TestEnvironment.FreshPortal();
            // This company name is what Criteria picks in txtcompany.
            TestEnvironment.Sql("INSERT INTO CompanyMaster (CompanyName, GSTNo) VALUES ('Vella Traders', '" + GstNo + "')");
            TestEnvironment.Sql("INSERT INTO CityMaster (CityName, State, StateCode) VALUES ('Pune', 'Maharashtra', '27')");
            // Godowns 1 and 2 are the two branches; Invoice's branch argument is written as
            // BranchGodownMasterId, so 1 and 2 refer to these rows in insert order.
            TestEnvironment.Sql("INSERT INTO GodownMaster (CompanyMasterId, GodownName, GSTNo, Address1, PinCode, CityMasterId) VALUES (1, 'Pune Branch', '', 'MG Road', '411001', 1)");
            TestEnvironment.Sql("INSERT INTO GodownMaster (CompanyMasterId, GodownName, GSTNo, Address1, PinCode, CityMasterId) VALUES (1, 'Nashik Branch', '', 'Link Road', '422001', 1)");
            // E-way bills start switched off; tests that want them set
            // GenerateEwaybillFromEinvoice to 1 before opening the form, since the form reads the
            // setup when it loads data.
            TestEnvironment.Sql("INSERT INTO GSTSetup (UserName, Password, ConsiderCompanyGST, GenerateEwaybillFromEinvoice) VALUES ('" + TestEnvironment.GatewayUser + "', '" + TestEnvironment.GatewayPassword + "', 1, 0)");
            // Form 401 is the FormId that Invoice and CategoryMaster use, and its MenuCaption is
            // the name Criteria picks in txtFormName.
            TestEnvironment.Sql("INSERT INTO FormSetup (FormId, MenuCaption, ApplicableFormTypeForGSTR1, BaseFormId) VALUES (401, 'Sales Invoice', 1, 266)");
            // Ties GST setup 1 to form 401.
            TestEnvironment.Sql("INSERT INTO GSTSetupApplicableForms (GSTSetupId, FormId, SetupOption) VALUES (1, 401, 1)");
        }

        #region Helpers
        /// <summary>A sales invoice of today (to the buyer in Karnataka: IGST 18%) with one line of <paramref name="value"/>.</summary>
        internal static void Invoice(string number, int branch, decimal value, int distance = 0, string vehicle = "")
        {
            // Tax is 18% rounded to two places: for a value of 1000, igst is 180.00 and
            // TotalInvoiceAmount is 1180.00; for 500, igst is 90.00.
            decimal igst = Math.Round(value * 0.18m, 2);
            // The invoice is dated today as yyyy-MM-dd. TrasnportMode (the column's name as the
            // table has it) is 'Road' only when a vehicle is given, and empty otherwise. Example:
            // ("INV/001", 1, 1000m, 450, "MH12AB1234") writes Distance 450 and mode Road, and the
            // defaults give distance 0 and no vehicle.
            TestEnvironment.Sql("INSERT INTO SalesInvoice (FormId, CompanyMasterId, BranchGodownMasterId, InvoiceNo, InvoiceDate, ToGSTNo, ToLegalName, ToAddress1, ToPlace, ToPincode, ToStateCode, Pos,"
                + " TotalAmount, IGSTAmount, TotalInvoiceAmount, Distance, TrasnportMode, VehicleNo) VALUES (401, 1, " + branch + ", '" + number + "', '" + DateTime.Today.ToString("yyyy-MM-dd") + "', '" + BuyerGstNo
                + "', 'Bengaluru Stores', 'Church Street', 'Bengaluru', '560001', '29', '29', " + value + ", " + igst + ", " + (value + igst) + ", " + distance + ", '" + (vehicle == "" ? "" : "Road") + "', '" + vehicle + "')");
            // The line attaches to the newest header through MAX(SalesInvoiceId), so each header
            // must be followed by its own line before the next Invoice call. Quantity is 10 and
            // unit rate is value/10 (1000 gives 100). The item name carries the invoice number,
            // which is what the details check matches.
            TestEnvironment.Sql("INSERT INTO SalesInvoiceDetails (SalesInvoiceId, SerialNo, ItemName, HSNCode, Quantity, UnitRate, IGSTRate, IGSTAmount, TaxableAmount, ItemLevelAmount, ItemAmount)"
                + " VALUES ((SELECT MAX(SalesInvoiceId) FROM SalesInvoice), 1, 'Cotton bale " + number + "', '5201', 10, " + value / 10 + ", 18, " + igst + ", " + value + ", " + value + ", " + (value + igst) + ")");
        }

        private static winfEInvoice Open(mdipVellaNo main) => OpenQuietly<winfEInvoice>(main, "mnuEInvoice");

        /// <summary>Opens the form from the main window's GST menu; it opens with no dialog.</summary>
        internal static T OpenQuietly<T>(mdipVellaNo main, string menuItem) where T : Form
        {
            // The driver is given no steps, and driver.Seen must be empty after opening. Any
            // dialog shown while the form loads fails the test, with the dialogs' texts as the
            // message.
            using (var driver = new UiDriver())
            {
                T form = UiDriver.OpenFromMenu<T>(main, menuItem);
                // Pumps pending window messages so that work queued while the form loads runs
                // before Seen is checked.
                Application.DoEvents();
                Assert.True(driver.Seen.Count == 0, string.Join(" / ", driver.Seen));
                return form;
            }
        }

        /// <summary>Picks the company and the form Sales Invoice.</summary>
        internal static void Criteria(Form form)
        {
            GSTR1Tests.Pick(form, "txtcompany", "Vella Traders");
            GSTR1Tests.Pick(form, "txtFormName", "Sales Invoice");
        }

        /// <summary>Clicks the button, answering its dialogs with <paramref name="steps"/> and closing any more; gives the dialogs' texts.</summary>
        internal static string Click(Form form, string button, params Action<Form>[] steps)
        {
            // The caller's steps come first, then three closers. For example, Click(form,
            // "btnSave", Press("OK")) gives the driver four actions. A dialog beyond the steps is
            // closed so the test does not hang, but the count assertion below still fails on it.
            var all = steps.Concat(Enumerable.Repeat<Action<Form>>(dialog => dialog.Close(), 3)).ToArray();
            using (var driver = new UiDriver(all))
            {
                // The button is found as a Control, so PerformClick is looked up on its runtime
                // type by reflection; the named control must expose a public parameterless
                // PerformClick.
                UiDriver.Find<Control>(form, button).GetType().GetMethod("PerformClick").Invoke(UiDriver.Find<Control>(form, button), null);
                Application.DoEvents();
                // Exactly steps.Length dialogs must appear, so a Click with no steps asserts that
                // the button shows no dialog at all.
                Assert.True(driver.Seen.Count == steps.Length, "dialogs: " + string.Join(" / ", driver.Seen));
                // Texts are joined with " / ", which is why callers check messages with Contains
                // rather than Equal.
                return string.Join(" / ", driver.Seen);
            }
        }

        /// <summary>
        /// The CM grid sits inside the descriptive wrapper control, and its DataSource must be a
        /// DataTable for the cast in Table to succeed.
        /// </summary>
        private static CMDataGridView Grid(Form form, string name) => UiDriver.Find<CMDataGridViewDescriptive>(form, name).DataGridView;

        private static DataTable Table(Form form, string name) => (DataTable)Grid(form, name).DataSource;

        /// <summary>
        /// Looks the row up in the DataTable rather than in the grid's rows, so grid sorting does
        /// not matter. Single throws unless exactly one row has that InvoiceNo.
        /// </summary>
        private static DataRow Row(Form form, string invoiceNo) => Table(form, "dgvEInvoiceGeneration").Rows.Cast<DataRow>().Single(r => (string)r["InvoiceNo"] == invoiceNo);

        /// <summary>
        /// Sets the Selection column in the bound data rather than clicking the check cell.
        /// </summary>
        private static void Tick(Form form, string invoiceNo) => Row(form, invoiceNo)["Selection"] = true;

        /// <summary>Presses Refresh: the form closes and the main window opens it again; gives the new one.</summary>
        internal static T Refreshed<T>(mdipVellaNo main, T form) where T : Form
        {
            // Refresh must show no dialog, because Click is given no steps here.
            Click(form, "btnrefresh");
            // The old instance is gone after Refresh, so callers must switch to the returned form.
            Assert.True(form.IsDisposed);
            // Single requires that exactly one live MDI child of this type remains, which is the
            // reopened form.
            return main.MdiChildren.OfType<T>().Single(f => !f.IsDisposed);
        }

        /// <summary>
        /// Ctrl+Q (the form's key handler <paramref name="keyDown"/>) shows the colour legend, which holds <paramref name="legendText"/>;
        /// Refresh reopens the form and Close, answered Yes, closes it.
        /// </summary>
        internal static void LegendRefreshAndClose<T>(mdipVellaNo main, T form, string keyDown, string legendText) where T : Form
        {
            string legend = null;
            // The only action records the legend dialog's text and closes it; unlike Click, no
            // extra closers are added.
            using (var driver = new UiDriver(dialog => { legend = UiDriver.TextOf(dialog); dialog.Close(); }))
            {
                // The key handler is private and found by its name as a string. A renamed handler
                // makes GetMethod return null, and Invoke then throws. The form is passed as
                // sender with Ctrl+Q as the key data.
                form.GetType().GetMethod(keyDown, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(form, new object[] { form, new KeyEventArgs(Keys.Control | Keys.Q) });
                // Checked right after Invoke returns, so the legend must be shown during the
                // handler call itself.
                Assert.True(driver.Done);
            }
            Assert.Contains(legendText, legend);
            var reopened = Refreshed(main, form);
            // Close asks a question first; one Yes answers it, and the form must then be disposed.
            Click(reopened, "btnclose", UiDriver.Press("Yes"));
            Assert.True(reopened.IsDisposed);
        }

        /// <summary>Refreshes the form, picks the criteria, gets the data and generates <paramref name="invoiceNo"/>; gives the refreshed form and the dialog's text.</summary>
        private static winfEInvoice GenerateAfterRefresh(mdipVellaNo main, winfEInvoice form, string invoiceNo, out string message)
        {
            // The refresh comes first because Get Data was already used on the passed form, and
            // that form is disposed afterwards. Save must show exactly one dialog, answered OK.
            var refreshed = Refreshed(main, form);
            Criteria(refreshed);
            Click(refreshed, "btnGetData");
            Tick(refreshed, invoiceNo);
            message = Click(refreshed, "btnSave", UiDriver.Press("OK"));
            return refreshed;
        }
        #endregion

        [Fact]
        public void GetDataListsThePendingInvoicesTheirLinesAndTheFiltersNarrowThem()
        {
            // Two invoices on different branches (godown 1 and godown 2), both pending.
            Invoice("INV/001", 1, 1000m);
            Invoice("INV/002", 2, 2000m);
            using (var main = new mdipVellaNo())
            {
                main.Show();
                var form = Open(main);
                Criteria(form);
                Click(form, "btnGetData");
                // Both pending invoices are listed, in the order they were inserted.
                Assert.Equal(new[] { "INV/001", "INV/002" }, Table(form, "dgvEInvoiceGeneration").Rows.Cast<DataRow>().Select(r => (string)r["InvoiceNo"]).ToArray());
                // Get Data disables itself, which is why each later query below starts from
                // Refreshed.
                Assert.False(UiDriver.Find<CMButton>(form, "btnGetData").Enabled);

                CMDataGridView grid = Grid(form, "dgvEInvoiceGeneration");
                // Moving the current cell to the second row loads that invoice's lines into the
                // details grid; DoEvents lets that handler run before the check.
                grid.CurrentCell = grid.Rows[1].Cells["InvoiceNo"];
                Application.DoEvents();
                DataView lines = Table(form, "dgvEInvoiceGenerationDetails").DefaultView;
                Assert.Equal("Cotton bale INV/002", lines.Cast<DataRowView>().Single()["ItemName"]);

                form = Refreshed(main, form);
                Criteria(form);
                // The branch filter needs its check box ticked before the branch is picked; only
                // godown 2's invoice should remain.
                UiDriver.Find<CMCheckBox>(form, "chkBranch").Checked = true;
                GSTR1Tests.Pick(form, "txtBranchName", "Nashik Branch");
                Click(form, "btnGetData");
                Assert.Equal("INV/002", (string)Table(form, "dgvEInvoiceGeneration").Rows.Cast<DataRow>().Single()["InvoiceNo"]);

                // Division and category: INV/001 is of the Yarn division and the Local category.
                TestEnvironment.Sql("INSERT INTO DivisionMaster (DivisionName) VALUES ('Yarn')");
                TestEnvironment.Sql("INSERT INTO CategoryMaster (FormId, CategoryName) VALUES (401, 'Local')");
                // Ids 1 assume the division and category rows just inserted are the first in their
                // tables; only INV/001 gets them.
                TestEnvironment.Sql("UPDATE SalesInvoice SET DivisionMasterId = 1, CategoryMasterId = 1 WHERE InvoiceNo = 'INV/001'");
                // Each filter runs on a fresh form as (check box, text box, value), so only one
                // filter is active per run.
                foreach (var filter in new[] { Tuple.Create("chkDivision", "txtDivisionName", "Yarn"), Tuple.Create("chkCategoryName", "txtCategoryName", "Local") })
                {
                    form = Refreshed(main, form);
                    Criteria(form);
                    UiDriver.Find<CMCheckBox>(form, filter.Item1).Checked = true;
                    UiDriver.Find<CMTextBox>(form, filter.Item2).Focus();
                    GSTR1Tests.Pick(form, filter.Item2, filter.Item3);
                    Click(form, "btnGetData");
                    // INV/001 alone matches, since INV/002 has no division or category.
                    Assert.Equal("INV/001", (string)Table(form, "dgvEInvoiceGeneration").Rows.Cast<DataRow>().Single()["InvoiceNo"]);
                }

                // GST setup's Consider Godown Address: INV/001's goods leave from the Nashik godown, which becomes its from and dispatch address.
                TestEnvironment.Sql("UPDATE GSTSetup SET ConsiderGodownAddress = 1");
                // Links detail row 1 (INV/001's only line) to godown 2. With ConsiderGodownAddress
                // set, the from pin code and dispatch address must be godown 2's rather than
                // branch 1's.
                TestEnvironment.Sql("INSERT INTO SalesInvoiceBatchDetails (SalesInvoiceDetailsId, GodownMasterId) VALUES (1, 2)");
                form = Refreshed(main, form);
                Criteria(form);
                Click(form, "btnGetData");
                // Convert.ToString is used because the grid table's column types are not pinned to
                // strings.
                Assert.Equal(new[] { "422001", "Link Road" }, new[] { Convert.ToString(Row(form, "INV/001")["FromPincode"]), Convert.ToString(Row(form, "INV/001")["DispatchToAddress1"]) });
            }
        }

        [Fact]
        public void GenerateRegistersTheIrnWithItsEwayBillAndASecondTryIsRefused()
        {
            // E-way bills are switched on before the form opens, so generating the IRN also
            // registers the e-way bill.
            TestEnvironment.Sql("UPDATE GSTSetup SET GenerateEwaybillFromEinvoice = 1");
            Invoice("INV/001", 1, 1000m, 450, "MH12AB1234");
            // A mail profile and a schedule for the e-invoice form make generation add an
            // EmailTracking row, which is checked below.
            TestEnvironment.Sql("INSERT INTO EmailProfiler (ProfileName, EMailSMTPName) VALUES ('Accounts', 'smtp.vella.example')");
            TestEnvironment.Sql("INSERT INTO EmailScheduler (FormId, EmailProfilerId, AddMode, EMailAddressesTo) VALUES (" + mdipVellaNo.EInvoiceFormId + ", 1, 1, 'buyer@bengaluru.example')");
            // The QR program as the program's own setting names it, beside the program.
            string qrExe = ConfigurationManager.OpenExeConfiguration(typeof(mdipVellaNo).Assembly.Location).AppSettings.Settings["QRCodeExe"].Value;
            Assert.Equal(qrExe, ConfigurationManager.AppSettings["QRCodeExe"]);
            // The picture is expected beside the QR program under QRCodes, the company database
            // name and SalesInvoice_ followed by the SalesInvoiceId (1 here). It is deleted first,
            // so the wait below only passes on a file written by this run.
            string png = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(qrExe)), "QRCodes", SessionInformation.CompanyDatabaseName, "SalesInvoice_1.png");
            File.Delete(png);
            using (var main = new mdipVellaNo())
            {
                main.Show();
                var form = Open(main);
                Criteria(form);
                Click(form, "btnGetData");
                Tick(form, "INV/001");
                Assert.Contains("EInvoice upload Successfully.", Click(form, "btnSave", UiDriver.Press("OK")));
                // The picture may appear after Save returns, so this polls for up to 20 seconds
                // and reports the path on failure.
                Assert.True(SpinWait.SpinUntil(() => File.Exists(png), 20000), png);

                DataRow row = Row(form, "INV/001");
                string irn = (string)row["EInvoiceNo"];
                // The IRN is 64 characters long and is stored both on the grid row and on
                // SalesInvoice.
                Assert.Equal(64, irn.Length);
                Assert.Equal(irn, TestEnvironment.Sql("SELECT InvoiceReferenceNumber FROM SalesInvoice", GlobalRepository.Execute.ExecuteScalar));
                DataRow saved = ((DataTable)TestEnvironment.Sql("SELECT * FROM EInvoiceGeneration", GlobalRepository.Execute.ExecuteDataTable)).Rows.Cast<DataRow>().Single();
                Assert.Equal(irn, saved["InvoiceReferenceNumber"]);
                // Signed invoice and QR code data are each checked only for having three
                // dot-separated parts.
                Assert.Equal(3, saved["SignedInvoice"].ToString().Split('.').Length);
                Assert.Equal(3, saved["QRCode"].ToString().Split('.').Length);
                Assert.NotEqual(string.Empty, saved["AcknowledgementNo"].ToString());
                // The e-way bill number on the grid row must be positive and match the stored
                // EwayBillGeneration row, which must also keep the vehicle number.
                Assert.True(Convert.ToDecimal(row["EwayBillNo"]) > 0);
                Assert.Equal(Convert.ToDecimal(row["EwayBillNo"]), Convert.ToDecimal(TestEnvironment.Sql("SELECT EwayBillNo FROM EwayBillGeneration", GlobalRepository.Execute.ExecuteScalar)));
                Assert.Equal("MH12AB1234", TestEnvironment.Sql("SELECT VehicleNo FROM EwayBillGeneration", GlobalRepository.Execute.ExecuteScalar));
                DataRow mail = ((DataTable)TestEnvironment.Sql("SELECT * FROM EmailTracking", GlobalRepository.Execute.ExecuteDataTable)).Rows.Cast<DataRow>().Single();
                // ReferenceId is compared as text because its column type may differ from
                // EInvoiceGenerationId's.
                Assert.Equal(new object[] { "EInvoiceGeneration", saved["EInvoiceGenerationId"].ToString(), "buyer@bengaluru.example" }, new object[] { mail["TableName"], mail["ReferenceId"].ToString(), mail["EMailAddressesTo"] });
                // 450 km: three days, to midnight of the last.
                Assert.Equal(DateTime.Today.AddDays(3).AddSeconds(-1), Convert.ToDateTime(TestEnvironment.Sql("SELECT EwayBillValidTillDateTime FROM EwayBillGeneration", GlobalRepository.Execute.ExecuteScalar)));
                // A generated row with an e-way bill is coloured LightSeaGreen.
                Assert.Equal(System.Drawing.Color.LightSeaGreen, Grid(form, "dgvEInvoiceGeneration").Rows[0].DefaultCellStyle.BackColor);

                // The same document again: the portal refuses it and the refusal is shown on the row.
                TestEnvironment.Sql("UPDATE SalesInvoice SET InvoiceReferenceNumber = NULL");
                // With its reference cleared, INV/001 is listed as pending again, but the portal
                // still holds the document and refuses it with 2150. The refusal is written to the
                // row's Error column, the row turns LightPink, and no second EInvoiceGeneration
                // row is saved.
                string message;
                form = GenerateAfterRefresh(main, form, "INV/001", out message);
                Assert.Contains("2150 : Duplicate IRN", message);
                Assert.Contains("2150", (string)Row(form, "INV/001")["Error"]);
                Assert.Equal(System.Drawing.Color.LightPink, Grid(form, "dgvEInvoiceGeneration").Rows[0].DefaultCellStyle.BackColor);
                Assert.Equal(1L, Convert.ToInt64(TestEnvironment.Sql("SELECT COUNT(1) FROM EInvoiceGeneration", GlobalRepository.Execute.ExecuteScalar)));
            }
        }

        [Fact]
        public void ACreditNoteIsRegisteredWithTheCessOfItsLines()
        {
            Invoice("CRN/001", 1, 1000m);
            // These updates have no WHERE, which holds only because one invoice exists. A 1% cess
            // on 1000 is 10, added to the header total and the line amount.
            TestEnvironment.Sql("UPDATE SalesInvoice SET DocumentType = 'CRN', CessAmount = 10, TotalInvoiceAmount = TotalInvoiceAmount + 10");
            TestEnvironment.Sql("UPDATE SalesInvoiceDetails SET CessRate = 1, CessAmount = 10, ItemAmount = ItemAmount + 10");
            using (var main = new mdipVellaNo())
            {
                main.Show();
                var form = Open(main);
                Criteria(form);
                Click(form, "btnGetData");
                Tick(form, "CRN/001");
                Assert.Contains("EInvoice upload Successfully.", Click(form, "btnSave", UiDriver.Press("OK")));
                // A credit note gets a 64-character IRN just like an invoice.
                Assert.Equal(64, ((string)Row(form, "CRN/001")["EInvoiceNo"]).Length);
            }
        }

        [Fact]
        public void CancelModeCancelsTheIrnAndItsEwayBillAndRenumbersTheDocument()
        {
            TestEnvironment.Sql("UPDATE GSTSetup SET GenerateEwaybillFromEinvoice = 1");
            // All three invoices are on branch 1. INV/001 (150 km) and EXP/1 (100 km) get e-way
            // bills, while INV/002 has no distance or vehicle.
            Invoice("INV/001", 1, 1000m, 150, "MH12AB1234");
            Invoice("INV/002", 1, 500m);
            Invoice("EXP/1", 1, 800m, 100, "MH12CD5678");
            TestEnvironment.Sql("INSERT INTO EmailProfiler (ProfileName, EMailSMTPName) VALUES ('Accounts', 'smtp.vella.example')");
            TestEnvironment.Sql("INSERT INTO EmailScheduler (FormId, EmailProfilerId, AddMode, EMailAddressesTo) VALUES (" + mdipVellaNo.EInvoiceFormId + ", 1, 1, 'buyer@bengaluru.example')");
            using (var main = new mdipVellaNo())
            {
                main.Show();
                var form = Open(main);
                Criteria(form);
                Click(form, "btnGetData");
                Tick(form, "INV/001");
                Tick(form, "INV/002");
                Tick(form, "EXP/1");
                // INV/002 has no distance: its IRN comes without an e-way bill, and the form says so.
                Assert.Contains("Doc. No. = INV/002", Click(form, "btnSave", UiDriver.Press("OK"), UiDriver.Press("OK")));
                // Kept so that the e-way bill's IsCancelled flag can be checked after the cancel.
                decimal ewbNo = Convert.ToDecimal(Row(form, "INV/001")["EwayBillNo"]);

                // Another user's rights hide the cancel reason: the current user (admin) has none, so it is shown.
                TestEnvironment.Sql("UPDATE GridSchemaDetails SET FormControlId = DisplayOrder WHERE FormId = " + mdipVellaNo.EInvoiceFormId);
                // The rights row hides control 28 for another user only. The current user has no
                // rights rows, so the CancelCode column must stay visible.
                TestEnvironment.Sql("INSERT INTO UserWiseControlRights (UserName, FormId, FormControlId, NotVisible) VALUES ('clerk', " + mdipVellaNo.EInvoiceFormId + ", 28, 1)");
                form = Refreshed(main, form);
                // Cancel mode is ticked before the criteria and Get Data, and lists all three
                // generated invoices.
                UiDriver.Find<CMCheckBox>(form, "chkIsEInvoiceCancel").Checked = true;
                Criteria(form);
                Click(form, "btnGetData");
                Assert.Equal(3, Table(form, "dgvEInvoiceGeneration").Rows.Count);
                Assert.True(Grid(form, "dgvEInvoiceGeneration").Columns["CancelCode"].Visible);
                Assert.True(UiDriver.Find<CMButton>(form, "btnCancelEinvoice").Visible);

                DataRow row = Row(form, "INV/001");
                row["Selection"] = true;
                // Cancel reasons are given as enum names in the row's text columns.
                row["CancelCode"] = EInvoiceCancelReason.Data_Entry_Mistake.ToString();
                row["EwayBillCancelCode"] = EWayBillCancelReason.Data_Entry_Mistake.ToString();
                row["CancelDescription"] = "Wrong rate";
                string message = Click(form, "btnCancelEinvoice", UiDriver.Press("OK"));
                Assert.Contains("EInvoice Canceled Successfully.", message);
                // The cancelled document is renumbered to INV/003; the checks below show that
                // SalesInvoiceId 1 now holds that number and has no reference.
                Assert.Contains("New Invoice No. : INV/003", message);
                DataRow cancellation = ((DataTable)TestEnvironment.Sql("SELECT * FROM EInvoiceGenerationCancellation", GlobalRepository.Execute.ExecuteDataTable)).Rows.Cast<DataRow>().Single();
                Assert.Equal("INV/001", cancellation["InvoiceNo"]);
                // Passes only when the stored CancelCode text is the enum name Data_Entry_Mistake.
                Assert.Equal("2", cancellation["CancelCode"].ToString() == "Data_Entry_Mistake" ? "2" : "x");
                Assert.NotEqual(DBNull.Value, cancellation["EwayBillCancelDate"]);
                // The e-way bill of INV/001 is flagged cancelled, and the cancellation row records
                // its cancel date.
                Assert.Equal(1L, Convert.ToInt64(TestEnvironment.Sql("SELECT IsCancelled FROM EwayBillGeneration WHERE EwayBillNo = " + ewbNo, GlobalRepository.Execute.ExecuteScalar)));
                Assert.Equal("INV/003", TestEnvironment.Sql("SELECT InvoiceNo FROM SalesInvoice WHERE SalesInvoiceId = 1", GlobalRepository.Execute.ExecuteScalar));
                Assert.Equal(DBNull.Value, TestEnvironment.Sql("SELECT InvoiceReferenceNumber FROM SalesInvoice WHERE SalesInvoiceId = 1", GlobalRepository.Execute.ExecuteScalar));

                // Kept number: "do not generate new document no." ticked.
                row = Row(form, "INV/002");
                row["Selection"] = true;
                // The form is not refreshed between cancels, so INV/001 keeps its earlier tick and
                // must be cleared here.
                Row(form, "INV/001")["Selection"] = false;
                row["CancelCode"] = EInvoiceCancelReason.Duplicate.ToString();
                row["CancelDescription"] = "Raised twice";
                // With this box ticked, the cancel keeps the document number, so no new number
                // appears in the message.
                UiDriver.Find<CMCheckBox>(form, "chkIsDoNotGenerateNewDocumentNo").Checked = true;
                message = Click(form, "btnCancelEinvoice", UiDriver.Press("OK"));
                Assert.DoesNotContain("New Invoice No.", message);
                Assert.Equal("INV/002", TestEnvironment.Sql("SELECT InvoiceNo FROM SalesInvoice WHERE SalesInvoiceId = 2", GlobalRepository.Execute.ExecuteScalar));

                // An e-way bill already cancelled elsewhere: its cancel is refused and shown, the IRN is cancelled and kept all the same.
                string exportEwb = Convert.ToDecimal(Row(form, "EXP/1")["EwayBillNo"]).ToString("0");
                // Authenticates directly at the portal for a token, then cancels EXP/1's e-way
                // bill there with reason code 4, so the form's own cancel meets an
                // already-cancelled bill. status_cd "1" confirms the direct cancel.
                string token = (string)Post("einvoice/auth", new JObject { ["gstin"] = GstNo, ["username"] = TestEnvironment.GatewayUser, ["password"] = TestEnvironment.GatewayPassword }, null)["data"]["AuthToken"];
                Assert.Equal("1", (string)Post("einvoice/ewaybill/cancel", JObject.Parse("{'gstin':'" + GstNo + "','ewaybills':[{'ewbNo':" + exportEwb + ",'cancelRsnCode':4,'cancelRmrk':'Elsewhere'}]}"), token)["status_cd"]);
                Row(form, "INV/002")["Selection"] = false;
                row = Row(form, "EXP/1");
                row["Selection"] = true;
                row["CancelCode"] = EInvoiceCancelReason.Duplicate.ToString();
                row["EwayBillCancelCode"] = EWayBillCancelReason.Other.ToString();
                row["CancelDescription"] = "Raised twice";
                // Two dialogs are expected: the e-way bill refusal and the IRN cancel result.
                message = Click(form, "btnCancelEinvoice", UiDriver.Press("OK"), UiDriver.Press("OK"));
                Assert.Contains("Eway Bill Not Canceled. Error : 313 : The e-way bill " + exportEwb + " is already cancelled", message);
                Assert.Contains("EInvoice Canceled Successfully.", message);
                DataRow export = ((DataTable)TestEnvironment.Sql("SELECT * FROM EInvoiceGenerationCancellation WHERE InvoiceNo = 'EXP/1'", GlobalRepository.Execute.ExecuteDataTable)).Rows.Cast<DataRow>().Single();
                // The e-way bill's cancel was refused, so no e-way bill cancel date is stored for
                // EXP/1.
                Assert.Equal(DBNull.Value, export["EwayBillCancelDate"]);

                // The renumbered INV/003 registered again: its mail points at its new IRN's row, not at the cancelled one.
                GenerateAfterRefresh(main, form, "INV/003", out message);
                // The renumbered invoice (still SalesInvoiceId 1) is generated again. Its newest
                // mail row must point at the highest EInvoiceGeneration id for reference 1, not at
                // the cancelled row.
                Assert.Contains("EInvoice upload Successfully.", message);
                Assert.Equal(TestEnvironment.Sql("SELECT MAX(EInvoiceGenerationId) FROM EInvoiceGeneration WHERE ReferenceId = 1", GlobalRepository.Execute.ExecuteScalar).ToString(),
                    TestEnvironment.Sql("SELECT ReferenceId FROM EmailTracking WHERE TableName = 'EInvoiceGeneration' ORDER BY EmailTrackingId DESC LIMIT 1", GlobalRepository.Execute.ExecuteScalar).ToString());
            }
        }

        /// <summary>
        /// Posts JSON to the portal with a new client for each call and blocks on .Result. The
        /// einv-token header is sent only when a token is given. The reply must parse as a JSON
        /// object, or JObject.Parse throws.
        /// </summary>
        private static JObject Post(string path, JObject body, string token)
        {
            using (var client = new HttpClient())
            {
                if (token != null) client.DefaultRequestHeaders.Add("einv-token", token);
                // Path is appended to BaseUrl by plain string concatenation, so BaseUrl must end
                // with the separator.
                var reply = client.PostAsync(TestEnvironment.Portal.BaseUrl + path, new StringContent(body.ToString(), Encoding.UTF8, "application/json")).Result;
                return JObject.Parse(reply.Content.ReadAsStringAsync().Result);
            }
        }

        [Fact]
        public void NoCompanyNoFormNoRowTickedAndNoCancelReasonAreRefused()
        {
            Invoice("INV/001", 1, 1000m);
            using (var main = new mdipVellaNo())
            {
                main.Show();
                var form = Open(main);
                // Get Data without a company shows no dialog; the refusal is the text box's
                // ErrorText, and the form's refusal is checked the same way next.
                Click(form, "btnGetData");
                Assert.Equal("Select Company Name first.", UiDriver.Find<CMTextBox>(form, "txtcompany").ErrorText);
                GSTR1Tests.Pick(form, "txtcompany", "Vella Traders");
                Click(form, "btnGetData");
                Assert.Equal("Select Form Name first.", UiDriver.Find<CMTextBox>(form, "txtFormName").ErrorText);
                GSTR1Tests.Pick(form, "txtFormName", "Sales Invoice");
                Click(form, "btnGetData");
                // Both criteria picked: the single pending invoice is listed.
                Assert.Single(Table(form, "dgvEInvoiceGeneration").Rows.Cast<DataRow>());

                // Save with no ticked row reports on the grid's ErrorText and saves nothing.
                Click(form, "btnSave");
                Assert.Equal("Select the records for EInvoice Generation.", Grid(form, "dgvEInvoiceGeneration").ErrorText);
                Assert.Equal(0L, Convert.ToInt64(TestEnvironment.Sql("SELECT COUNT(1) FROM EInvoiceGeneration", GlobalRepository.Execute.ExecuteScalar)));

                Tick(form, "INV/001");
                // Generating INV/001 gives cancel mode something to list.
                Click(form, "btnSave", UiDriver.Press("OK"));
                form = Refreshed(main, form);
                UiDriver.Find<CMCheckBox>(form, "chkIsEInvoiceCancel").Checked = true;
                Criteria(form);
                Click(form, "btnGetData");
                // Cancel with no row ticked, then with a tick but no CancelCode: each is refused
                // on the grid, and no cancellation row is written.
                Click(form, "btnCancelEinvoice");
                Assert.Contains("EInvoice Cancellation", Grid(form, "dgvEInvoiceGeneration").ErrorText);
                Tick(form, "INV/001");
                Click(form, "btnCancelEinvoice");
                Assert.Contains("CancelCode", Grid(form, "dgvEInvoiceGeneration").ErrorText);
                Assert.Equal(0L, Convert.ToInt64(TestEnvironment.Sql("SELECT COUNT(1) FROM EInvoiceGenerationCancellation", GlobalRepository.Execute.ExecuteScalar)));
            }
        }

        [Fact]
        public void RefreshReopensCloseAsksFirstAndCtrlQShowsTheLegend()
        {
            using (var main = new mdipVellaNo())
            {
                main.Show();
                // The private key handler's name and the text the legend must contain are passed
                // as strings.
                LegendRefreshAndClose(main, Open(main), "winfEInvoiceGeneration_KeyDown", "EInvoice Generated with E-Way Bill");
            }
        }
    }
}
