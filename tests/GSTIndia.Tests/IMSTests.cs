using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using VellaNo.Global;
using VellaNo.Presentation.Windows.Controls;
using VellaNo.Presentation.Windows.GSTIndia;
using Xunit;

namespace GSTIndia.Tests
{
    /// <summary>
    /// IMS (winfIMS) as the main window's menu opens it: the invoices a supplier uploaded in its GSTR-1 naming the
    /// company as buyer, matched with the company's purchase bills, and the company's actions on them.
    /// </summary>
    public class IMSTests
    {
        /// <summary>
        /// The company's GSTIN; it is the buyer (ctin) in the supplier's GSTR-1, and its first two
        /// digits match the place of supply '27' used in the invoices.
        /// </summary>
        private const string GstNo = "27AAPFU0939F1ZV";
        private const string SupplierGstNo = "29AAGCB7383J1Z4";
        /// <summary>
        /// Computed once for the whole class, so every test uses the same period; Date is the
        /// dd-MM-yyyy form that the grid's InvoiceDate is compared with.
        /// </summary>
        private static readonly DateTime LastMonth = DateTime.Now.AddMonths(-1);
        private static readonly string Date = LastMonth.ToString("dd-MM-yyyy");

        /// <summary>
        /// xUnit builds a new instance for each Fact, so this runs before every test and each one
        /// starts with an empty database and an empty portal.
        /// </summary>
        public IMSTests()
        {
            TestEnvironment.FreshDatabase();
            TestEnvironment.FreshPortal();
            // Cleared so that a token kept from an earlier test does not carry over, and the first
            // fetch of each test meets the OTP dialog.
            SessionInformation.oAuthorizeTokenResponse = null;
            // These are the first rows of fresh tables, so PurchaseBill can refer to the company
            // and the supplier as id 1.
            TestEnvironment.Sql("INSERT INTO CompanyMaster (CompanyName, GSTNo) VALUES ('Vella Traders', '" + GstNo + "')");
            TestEnvironment.Sql("INSERT INTO GSTSetup (UserName, ConsiderCompanyGST) VALUES ('gspuser', 1)");
            TestEnvironment.Sql("INSERT INTO AccountMaster (AccountName, GSTNo) VALUES ('Bharat Supplies', '" + SupplierGstNo + "')");
        }

        #region Helpers
        /// <summary>The supplier's GSTR-1 for last month at the portal, as its GSTR-1 upload leaves it: invoices P-1 and P-2 to the company.</summary>
        private static void SupplierUploadedGstr1()
        {
            // Builds one B2B invoice at 18% IGST: for P-1 with value 1000, val is 1180.00 and iamt
            // is 180.00, and the first test expects 1180 as DocumentAmount.
            Func<string, decimal, JObject> invoice = (number, value) => JObject.Parse("{'inum':'" + number + "','idt':'" + Date + "','val':" + (value * 1.18m)
                + ",'pos':'27','rchrg':'N','inv_typ':'R','itms':[{'num':1,'itm_det':{'txval':" + value + ",'rt':18,'iamt':" + (value * 0.18m) + ",'camt':0,'samt':0,'csamt':0}}]}");
            var data = new JObject { ["b2b"] = new JArray(new JObject { ["ctin"] = GstNo, ["inv"] = new JArray(invoice("P-1", 1000m), invoice("P-2", 500m)) }) };
            // Saved under the supplier's GSTIN with the supplier's own token, for last month's
            // period in MMyyyy form.
            TestEnvironment.PortalSavesGstr1(SupplierGstNo, LastMonth.ToString("MMyyyy"), data);
        }

        /// <summary>A purchase bill of the books (a purchase entry of the inward group) for the supplier's invoice <paramref name="invoiceNo"/>.</summary>
        private static void PurchaseBill(string documentNo, string invoiceNo, decimal value)
        {
            // ReferenceNo holds the supplier's invoice number, and this is what links a bill to an
            // invoice in the matching test. The amounts use the same 18% arithmetic as the
            // invoices, so a bill agrees in value with its invoice.
            TestEnvironment.Sql("INSERT INTO InwardInvoice (CompanyMasterId, PartyAccountMasterId, GSTSetupOption, DocumentNo, DocumentDate, ReferenceNo, ReferenceDate, TaxableAmount, IGSTAmount, NetAmount)"
                + " VALUES (1, 1, 6, '" + documentNo + "', '" + LastMonth.ToString("yyyy-MM-dd") + "', '" + invoiceNo + "', '" + LastMonth.ToString("yyyy-MM-dd") + "', "
                + value + ", " + (value * 0.18m) + ", " + (value * 1.18m) + ")");
        }

        /// <summary>Opens the form from the main window's GST menu, with the company picked through its search unless <paramref name="pickCompany"/> is false.</summary>
        private static winfIMS Open(mdipVellaNo main, bool pickCompany = true)
        {
            // Returns the single undisposed child of type winfIMS, so an earlier, disposed
            // instance is never picked.
            winfIMS form = UiDriver.OpenFromMenu<winfIMS>(main, "mnuIMS");
            if (pickCompany)
            {
                GSTR1Tests.Pick(form, "txtCompany", "Vella Traders");
            }
            return form;
        }

        /// <summary>Gets the data of the status radio <paramref name="status"/>, typing the OTP when the portal asks for one.</summary>
        private static string GetData(Form form, string status, params Action<Form>[] steps)
        {
            // The status must be checked before the click, because it decides which invoices the
            // fetch asks for.
            UiDriver.Find<CMRadioButton>(form, status).Checked = true;
            return UiDriver.Click(form, "btnGetData", steps);
        }

        private static Action<Form> Otp => UiDriver.Type(() => TestEnvironment.Portal.LastOtp(GstNo));

        private static CMDataGridView Grid(Form form, string name) => UiDriver.Find<CMDataGridViewDescriptive>(form, name).DataGridView;

        /// <summary>
        /// The rows are the ones bound to the grid, so when a test writes Select or CurrentStatus,
        /// the form sees the change when it saves.
        /// </summary>
        private static DataTable Table(Form form, string name) => (DataTable)Grid(form, name).DataSource;

        /// <summary>Makes row <paramref name="row"/> of the IMS grid the current one, as a click on it would.</summary>
        private static void Enter(Form form, int row)
        {
            CMDataGridView grid = Grid(form, "dgvIMS");
            // Any visible column would do; only the row matters for the form.
            grid.CurrentCell = grid["SupplierGSTIN", row];
            // Pumps pending messages, so that work the form queues on the row change has run
            // before the test reads dgvSystemData.
            Application.DoEvents();
        }

        /// <summary>Clicks the cell of <paramref name="column"/> in row <paramref name="row"/>, answering its dialogs with <paramref name="steps"/>.</summary>
        private static string ClickCell(Form form, string grid, string column, int row, params Action<Form>[] steps)
        {
            CMDataGridView view = Grid(form, grid);
            using (var driver = new UiDriver(steps))
            {
                // OnCellClick is protected on DataGridView, so it is called through reflection to
                // raise CellClick without a mouse; the column index is looked up by the column's
                // name.
                typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(view, new object[] { new DataGridViewCellEventArgs(view.Columns[column].Index, row) });
                // If an expected dialog never came, the texts that were seen become the failure
                // message.
                Assert.True(driver.Done, string.Join(" / ", driver.Seen));
                return string.Join(" / ", driver.Seen);
            }
        }
        #endregion

        [Fact]
        public void GetDataFillsTheGridWithTheDocumentsTheSupplierUploadedNamingTheCompany()
        {
            SupplierUploadedGstr1();
            // The legal name shown in the grid comes from this taxpayer record at the portal, not
            // from the books' account name.
            TestEnvironment.Portal.AddTaxpayer(SupplierGstNo, "BHARAT SUPPLIES PVT LTD");
            using (var main = new mdipVellaNo())
            {
                main.Show();
                var form = Open(main);
                GetData(form, "rbtnNotAttended", Otp);

                DataTable rows = Table(form, "dgvIMS");
                Assert.Equal(new[] { "P-1", "P-2" }, rows.Rows.Cast<DataRow>().Select(r => (string)r["InvoiceNumber"]).OrderBy(n => n));
                DataRow first = rows.Rows.Cast<DataRow>().Single(r => (string)r["InvoiceNumber"] == "P-1");
                Assert.Equal(SupplierGstNo, first["SupplierGSTIN"]);
                Assert.Equal("BHARAT SUPPLIES PVT LTD", first["SupplierLegalName"]);
                Assert.Equal(Date, first["InvoiceDate"]);
                Assert.Equal(1180m, first["DocumentAmount"]);
                Assert.Equal("N (NotAttended)", first["CurrentStatus"]);
                Assert.Equal("IMS B2B Data", UiDriver.Find<CMDataGridViewDescriptive>(form, "dgvIMS").GridTitleText);
                // The note-number column stays hidden for B2B data, and Get Data is disabled after
                // a successful fetch; the later tests show it enabled again when a fetch finds
                // nothing or fails.
                Assert.False(Grid(form, "dgvIMS").Columns["NoteNumber"].Visible);
                Assert.False(UiDriver.Find<CMButton>(form, "btnGetData").Enabled);
            }
        }

        [Fact]
        public void EnteringARowShowsTheBookDocumentsThatMayMatchAndMatchesCanBeChosenAndRemoved()
        {
            SupplierUploadedGstr1();
            PurchaseBill("PB-1", "P-1", 1000m);
            // PB-2 and PB-3 both refer to P-2, so P-2 has two candidate bills and P-1 has one.
            PurchaseBill("PB-2", "P-2", 500m);
            PurchaseBill("PB-3", "P-2", 500m);
            using (var main = new mdipVellaNo())
            {
                main.Show();
                var form = Open(main);
                GetData(form, "rbtnAll", Otp);
                DataTable rows = Table(form, "dgvIMS");
                int p1 = rows.Rows.IndexOf(rows.Rows.Cast<DataRow>().Single(r => (string)r["InvoiceNumber"] == "P-1"));
                // The grid holds exactly two rows, so the other row's index is 1 - p1.
                int p2 = 1 - p1;

                // One candidate: linked by itself.
                Enter(form, p2);
                // P-2 is entered first, so that entering P-1 is a move from another row.
                Enter(form, p1);
                Assert.Equal(1, Grid(form, "dgvSystemData").Rows.Count);
                Assert.Equal("PB-1", Grid(form, "dgvSystemData")["DocumentNo", 0].Value);
                // 1 is the id of PB-1, the first bill inserted.
                Assert.Equal(1m, rows.Rows[p1]["ReferenceId"]);
                Assert.Equal("InwardInvoice", rows.Rows[p1]["TableName"]);

                // Two candidates: none linked until one is considered as the match.
                Enter(form, p2);
                Assert.Equal(2, Grid(form, "dgvSystemData").Rows.Count);
                Assert.Equal(DBNull.Value, rows.Rows[p2]["ReferenceId"]);
                // The order of the two candidates in the pane is not fixed, so PB-3's row is
                // looked up first.
                int pb3 = Grid(form, "dgvSystemData")["DocumentNo", 0].Value.Equals("PB-3") ? 0 : 1;
                Assert.Contains("consider this document as a match", ClickCell(form, "dgvSystemData", "ConsiderAsMatch", pb3, UiDriver.Press("Yes")));
                // 3 is the id of PB-3, the third bill inserted.
                Assert.Equal(3m, rows.Rows[p2]["ReferenceId"]);

                // Remove Match unlinks, and entering the row again does not link it back.
                Enter(form, p1);
                Assert.Contains("Remove Matching", ClickCell(form, "dgvIMS", "RemoveMatch", p1, UiDriver.Press("Yes")));
                Assert.Equal(DBNull.Value, rows.Rows[p1]["ReferenceId"]);
                // Besides unlinking, the row is flagged as removed, and the two entries below show
                // that this flag keeps the single candidate from being linked again.
                Assert.Equal(true, rows.Rows[p1]["IsMatchRemoved"]);
                Enter(form, p2);
                Enter(form, p1);
                Assert.Equal(DBNull.Value, rows.Rows[p1]["ReferenceId"]);
            }
        }

        [Fact]
        public void UploadStoresTheActionsWithThePortalsReferenceAndFetchingAgainShowsTheNewStatuses()
        {
            SupplierUploadedGstr1();
            PurchaseBill("PB-1", "P-1", 1000m);
            using (var main = new mdipVellaNo())
            {
                main.Show();
                var form = Open(main);
                GetData(form, "rbtnNotAttended", Otp);
                DataTable rows = Table(form, "dgvIMS");
                int p1 = rows.Rows.IndexOf(rows.Rows.Cast<DataRow>().Single(r => (string)r["InvoiceNumber"] == "P-1"));
                // Moving onto P-1 links it to PB-1 before the save, as in the matching test.
                Enter(form, 1 - p1);
                Enter(form, p1);
                rows.Rows[p1]["Select"] = true;
                rows.Rows[p1]["CurrentStatus"] = "A (Accept)";
                rows.Rows[1 - p1]["Select"] = true;
                rows.Rows[1 - p1]["CurrentStatus"] = "R (Reject)";
                // A successful upload closes the form.
                Assert.Contains("Record is saved successfully", UiDriver.Click(form, "btnIMSSave", UiDriver.Press("OK")));
                Assert.True(form.IsDisposed);

                string reference = (string)TestEnvironment.Sql("SELECT GSTNReferenceNo FROM IMS WHERE TaxPayerGSTNo = '" + GstNo + "' AND Section = 'B2B'", GlobalRepository.Execute.ExecuteScalar);
                Assert.StartsWith("IMS", reference);
                // The file name starts with the company's GSTIN, the section and the current hour.
                StringAssert(TestEnvironment.Sql("SELECT UploadFileName FROM IMS", GlobalRepository.Execute.ExecuteScalar), GstNo + "_B2B_" + DateTime.Now.ToString("yyyyMMddHH"));
                DataTable stored = (DataTable)TestEnvironment.Sql("SELECT InvoiceNumber, CurrentStatus, ReferenceId, TableName FROM IMSDetails ORDER BY InvoiceNumber", GlobalRepository.Execute.ExecuteDataTable);
                // Statuses are stored as their single letter. P-2 had no match, so its ReferenceId
                // and TableName are null, and Convert.ToString turns them into empty strings.
                Assert.Equal(new[] { "P-1|A|1|InwardInvoice", "P-2|R||" }, stored.Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray.Select(Convert.ToString))));

                // After the save a new IMS form is open, and it needs the company picked again.
                form = main.MdiChildren.OfType<winfIMS>().Single(f => !f.IsDisposed);
                GSTR1Tests.Pick(form, "txtCompany", "Vella Traders");
                // No OTP step is given, because a second fetch in the same session is expected to
                // go through without one.
                GetData(form, "rbtnAccepted");
                Assert.Equal("P-1|A (Accept)", string.Join(",", Table(form, "dgvIMS").Rows.Cast<DataRow>().Select(r => r["InvoiceNumber"] + "|" + r["CurrentStatus"])));
                UiDriver.Click(form, "btnRefresh");
                form = main.MdiChildren.OfType<winfIMS>().Single(f => !f.IsDisposed);
                GSTR1Tests.Pick(form, "txtCompany", "Vella Traders");
                // Both invoices now carry an action, so the not-attended fetch finds nothing; Get
                // Data stays enabled.
                Assert.Contains("B2B data not found", GetData(form, "rbtnNotAttended", UiDriver.Press("OK")));
                Assert.True(UiDriver.Find<CMButton>(form, "btnGetData").Enabled);
            }
        }

        /// <summary>
        /// The scalar comes back as an object, so it is converted to a string before the prefix
        /// check.
        /// </summary>
        private static void StringAssert(object actual, string prefix)
        {
            Assert.StartsWith(prefix, Convert.ToString(actual));
        }

        [Fact]
        public void NoCompanyNoTickedRowAndRejectingAnImportAreRefused()
        {
            SupplierUploadedGstr1();
            using (var main = new mdipVellaNo())
            {
                main.Show();
                var form = Open(main, pickCompany: false);
                // With no company picked, the refusal appears as the text box's error rather than
                // as a dialog, so no step is given.
                UiDriver.Click(form, "btnGetData");
                Assert.Equal("Select Company first.", UiDriver.Find<CMTextBox>(form, "txtCompany").ErrorText);

                // Nothing fetched yet: nothing to upload.
                GSTR1Tests.Pick(form, "txtCompany", "Vella Traders");
                Assert.Contains("Select at least one IMS record", UiDriver.Click(form, "btnIMSSave", UiDriver.Press("OK")));

                // A failed authentication leaves the selection open.
                GetData(form, "rbtnNotAttended", UiDriver.Press("Cancel"));
                Assert.True(UiDriver.Find<CMButton>(form, "btnGetData").Enabled);

                GetData(form, "rbtnNotAttended", Otp);
                DataTable rows = Table(form, "dgvIMS");
                Assert.Contains("Select at least one IMS record", UiDriver.Click(form, "btnIMSSave", UiDriver.Press("OK")));
                // The row is ticked but still has its fetched status N, which the save refuses.
                rows.Rows[0]["Select"] = true;
                Assert.Contains("must be Accepted, Pending or Rejected", UiDriver.Click(form, "btnIMSSave", UiDriver.Press("OK")));
                rows.Rows[0]["CurrentStatus"] = "R (Reject)";
                // Switching to the import section makes the same rejection a refused case.
                UiDriver.Find<CMRadioButton>(form, "rbtnIMSIMPG").Checked = true;
                Assert.Contains("Import documents can not be rejected", UiDriver.Click(form, "btnIMSSave", UiDriver.Press("OK")));
                // None of the refused saves stored an IMS header.
                Assert.Equal(0, Convert.ToInt32(TestEnvironment.Sql("SELECT COUNT(1) FROM IMS", GlobalRepository.Execute.ExecuteScalar)));
            }
        }

        [Fact]
        public void RefreshReopensAndCloseAsksFirst()
        {
            using (var main = new mdipVellaNo())
            {
                main.Show();
                var form = Open(main, pickCompany: false);
                // Needs no portal data: Refresh disposes the form and opens a new instance, and
                // Close asks first, keeping the form on No and closing it on Yes.
                UiDriver.Click(form, "btnRefresh");
                Assert.True(form.IsDisposed);
                var reopened = main.MdiChildren.OfType<winfIMS>().Single(f => !f.IsDisposed);
                UiDriver.Click(reopened, "btnClose", UiDriver.Press("No"));
                Assert.False(reopened.IsDisposed);
                UiDriver.Click(reopened, "btnClose", UiDriver.Press("Yes"));
                Assert.True(reopened.IsDisposed);
            }
        }
    }
}
