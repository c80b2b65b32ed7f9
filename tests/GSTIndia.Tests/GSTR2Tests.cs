/*
 * UI tests for the GSTR-2 form, opened from the main MDI window's menu against a database and
 * simulated GST portal that are both reset before each test. Suppliers' GSTR-1 uploads are saved
 * at the portal and purchase entries are inserted into the books. The form then fetches GSTR-2B
 * for one month, or GSTR-2A for a month range, and the tests check how each document is matched,
 * coloured, summed, saved, exported and mailed. The static session token and the fixed LastMonth
 * are shared by every test. The portal's OTP is typed only on the first fetch after each
 * constructor run; later fetches in the same test pass no OTP step.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using VellaNo.Global;
using VellaNo.Presentation.Windows.Controls;
using VellaNo.Presentation.Windows.GSTIndia;
using Xunit;

namespace GSTIndia.Tests
{
    /// <summary>
    /// GSTR-2 (winfGST2) as the main window's menu opens it: last month's GSTR-2B, made by the portal from the
    /// GSTR-1 its suppliers uploaded naming the company, reconciled with the purchase entries of the books.
    /// </summary>
    public class GSTR2Tests
    {
        /// <summary>
        /// The company's GSTIN; the invoices and the note below name it as receiver, and the OTP is
        /// read for it.
        /// </summary>
        private const string GstNo = "27AAPFU0939F1ZV";
        private const string SupplierA = "29AAGCB7383J1Z4";
        private const string SupplierB = "27AAACR5055K1Z7";
        /// <summary>
        /// Worked out once, when the class is first used, so every test, upload and booked entry
        /// refers to the same month; AddMonths(-1) moves January back to December of the year
        /// before.
        /// </summary>
        private static readonly DateTime LastMonth = DateTime.Now.AddMonths(-1);

        /// <summary>
        /// xUnit builds a new instance for each test, so this runs before every test: one company
        /// (Id 1), a branch with an empty GSTIN, and two supplier accounts (Ids 1 and 2), which
        /// PurchasesBooked refers to by these Ids.
        /// </summary>
        public GSTR2Tests()
        {
            TestEnvironment.FreshDatabase();
            TestEnvironment.FreshPortal();
            // Clearing the token means the first portal call of each test must ask for an OTP; the
            // refusal tests check that none was asked for.
            SessionInformation.oAuthorizeTokenResponse = null;
            TestEnvironment.Sql("INSERT INTO CompanyMaster (CompanyName, GSTNo) VALUES ('Vella Traders', '" + GstNo + "')");
            TestEnvironment.Sql("INSERT INTO GodownMaster (CompanyMasterId, GodownName, GSTNo) VALUES (1, 'Pune Branch', '')");
            TestEnvironment.Sql("INSERT INTO AccountMaster (AccountName, GSTNo) VALUES ('Bharat Steel', '" + SupplierA + "'), ('Reliable Paper', '" + SupplierB + "')");
        }

        #region Helpers
        /// <summary>Saves GSTR-1 sections of the supplier <paramref name="gstin"/> for last month at the portal, as its GSTR-1 upload does.</summary>
        private static void Gstr1Accepted(string gstin, JObject data)
        {
            // The period goes to the portal as month then year, e.g. March gives "03" and the
            // four-digit year, which is how the portal keys the supplier's return.
            TestEnvironment.PortalSavesGstr1(gstin, LastMonth.ToString("MMyyyy"), data);
        }

        /// <summary>
        /// Builds one b2b invoice with a single 18% item; the invoice value is taxable plus IGST
        /// plus CGST and SGST, e.g. S-1 gives 1000 + 180 + 2*0 = 1180 and S-2 gives 2360.
        /// JObject.Parse accepts the single-quoted JSON.
        /// </summary>
        private static JObject Invoice(string number, decimal value, decimal igst, decimal cgst) => JObject.Parse("{'inum':'" + number + "','pos':'27','idt':'"
            + new DateTime(LastMonth.Year, LastMonth.Month, 5).ToString("dd-MM-yyyy") + "','val':" + (value + igst + 2 * cgst) + ",'rchrg':'N','inv_typ':'R','itms':[{'num':1,'itm_det':{'txval':" + value
            + ",'rt':18,'iamt':" + igst + ",'camt':" + cgst + ",'samt':" + cgst + ",'csamt':0}}]}");

        /// <summary>Suppliers' GSTR-1 naming the company: A's invoices S-1 to S-4 (two pages of GSTR-2B with the note), B's credit note N-1.</summary>
        private static void SuppliersUploaded()
        {
            // Four invoices from one supplier fill more than one GSTR-2B page, so the fetch must
            // follow the pages to get all of them.
            Gstr1Accepted(SupplierA, new JObject
            {
                ["b2b"] = new JArray(new JObject { ["ctin"] = GstNo, ["inv"] = new JArray(Invoice("S-1", 1000m, 180m, 0m), Invoice("S-2", 2000m, 360m, 0m), Invoice("S-3", 500m, 90m, 0m), Invoice("S-4", 100m, 18m, 0m)) })
            });
            // A credit note ('C') of 100 taxable with 9 CGST and 9 SGST, so its value is 118 and
            // its date is the 9th.
            Gstr1Accepted(SupplierB, new JObject
            {
                ["cdnr"] = JArray.Parse("[{'ctin':'" + GstNo + "','nt':[{'ntty':'C','nt_num':'N-1','nt_dt':'" + new DateTime(LastMonth.Year, LastMonth.Month, 9).ToString("dd-MM-yyyy")
                    + "','val':118,'pos':'27','rchrg':'N','inv_typ':'R','itms':[{'num':1,'itm_det':{'txval':100,'rt':18,'iamt':0,'camt':9,'samt':9,'csamt':0}}]}]}]")
            });
        }

        /// <summary>The purchase entries of the books: S-1 and S-4 as uploaded, S-2 with other IGST, P-9 that no supplier uploaded, the note N-1; S-3 is not booked.</summary>
        private static void PurchasesBooked()
        {
            // The books store dates as yyyy-MM-dd, not the dd-MM-yyyy of the uploads; the
            // supplier's number goes into ReferenceNo, which is what the reconciliation compares
            // with the GSTR-2B number.
            string day = new DateTime(LastMonth.Year, LastMonth.Month, 5).ToString("yyyy-MM-dd"), noteDay = new DateTime(LastMonth.Year, LastMonth.Month, 9).ToString("yyyy-MM-dd");
            // S-2 is booked with 300 IGST against the 360 uploaded, so only that cell differs; P-9
            // has no upload; DN-1 books the note of the second supplier with CGST and SGST only.
            TestEnvironment.Sql("INSERT INTO InwardInvoice (CompanyMasterId, PartyAccountMasterId, GSTSetupOption, DocumentNo, DocumentDate, ReferenceNo, ReferenceDate, TaxableAmount, IGSTAmount, CGSTAmount, SGSTAmount, NetAmount) VALUES "
                + "(1, 1, 6, 'PI-1', '" + day + "', 'S-1', '" + day + "', 1000, 180, 0, 0, 1180),"
                + "(1, 1, 6, 'PI-2', '" + day + "', 'S-2', '" + day + "', 2000, 300, 0, 0, 2300),"
                + "(1, 1, 6, 'PI-4', '" + day + "', 'S-4', '" + day + "', 100, 18, 0, 0, 118),"
                + "(1, 1, 6, 'PI-9', '" + day + "', 'P-9', '" + day + "', 700, 126, 0, 0, 826),"
                + "(1, 2, 7, 'DN-1', '" + noteDay + "', 'N-1', '" + noteDay + "', 100, 0, 9, 9, 118)");
        }

        private static winfGST2 Open(mdipVellaNo main)
        {
            // Opened through the menu item, as a user would; the form's own tab is set to GSTR-2B,
            // which most tests use.
            var form = UiDriver.OpenFromMenu<winfGST2>(main, "mnuGSTR2");
            UiDriver.Find<CMTabControl>(form, "tcGSTR2").SelectedTab = UiDriver.Find<TabPage>(form, "tbpdGSTR2B");
            // Lets the tab change and its handlers finish before the test reads or sets any
            // control.
            Application.DoEvents();
            return form;
        }

        private static void Period(Form form, DateTime month)
        {
            // The month combo is taken to list January first, so month 3 becomes index 2.
            UiDriver.Find<CMNumericUpDown>(form, "nudYear").Value = month.Year;
            UiDriver.Find<CMComboBox>(form, "cboMonth").SelectedIndex = month.Month - 1;
        }

        private static string Click(Form form, string button, params Action<Form>[] steps)
        {
            // Fails the test whenever the text returned by UiDriver.Click contains the marker, so
            // a dialog that none of the given steps answers cannot go unnoticed.
            string seen = UiDriver.Click(form, button, steps);
            Assert.DoesNotContain("(unexpected, closed)", seen);
            return seen;
        }

        /// <summary>
        /// The report control wraps a grid; the tests read its DataGridView for styles and its
        /// DataSource for values.
        /// </summary>
        private static CMDataGridView Grid(Form form, string name) => UiDriver.Find<CMDataGridViewReport>(form, name).DataGridView;

        private static DataTable Table(Form form, string name) => (DataTable)Grid(form, name).DataSource;

        /// <summary>
        /// Notes are keyed by NoteNo and every other grid by InvoiceNo. Single throws on zero or
        /// several rows, so a lost or duplicated document fails the test.
        /// </summary>
        private static DataRow Document(Form form, string grid, string dataFrom, string number) =>
            Table(form, grid).Rows.Cast<DataRow>().Single(r => (string)r["DataFrom"] == dataFrom && (string)r[grid == "dgvrDocDataCDNR" ? "NoteNo" : "InvoiceNo"] == number);

        /// <summary>Chooses the company and last month and gets GSTR-2B, giving the OTP the portal asks for.</summary>
        private static void GetLastMonth(Form form, bool otp = true)
        {
            // The company must be chosen before the period, since the Get Data checks refuse a
            // fetch without it.
            GSTR1Tests.Pick(form, "txtGSTR2BCompany", "Vella Traders");
            Period(form, LastMonth);
            // With otp false no step is passed, for a later fetch in the same test when the portal
            // does not ask again; a prompt that nobody answers would then fail through Click.
            Click(form, "btnGSTR2BGetData", otp ? new[] { UiDriver.Type(() => TestEnvironment.Portal.LastOtp(GstNo)) } : new Action<Form>[0]);
        }
        #endregion

        /// <summary>
        /// A full GSTR-2B fetch: match states per document, cell colours, ITC and supplier totals,
        /// and a second fetch that does not add rows.
        /// </summary>
        [Fact]
        public void GetDataReconcilesLastMonthsGstr2bWithThePurchaseEntries()
        {
            // A setup row with the inward tax columns filled; without them the form refuses the
            // fetch, as the refusal test shows.
            TestEnvironment.Sql("INSERT INTO GSTSetup (UserName, ConsiderCompanyGST, InwardIGST, InwardCGST, InwardSGST, InwardCESS) VALUES ('gspuser', 1, 1, 2, 3, 4)");
            SuppliersUploaded();
            PurchasesBooked();
            using (var main = new mdipVellaNo())
            {
                main.Show();
                var form = Open(main);
                // The books' date range starts by default one month before the GSTR-2B month;
                // AddMonths handles the year wrap and Month - 1 turns it into a combo index.
                Assert.Equal(LastMonth.AddMonths(-1).Month - 1, UiDriver.Find<CMComboBox>(form, "cboSystemEntryFromMonth").SelectedIndex);
                GetLastMonth(form);

                // Both pages are in: S-1 and S-4 match, S-2's IGST differs (the books' values follow it), S-3 is not booked, P-9 not uploaded.
                string day = new DateTime(LastMonth.Year, LastMonth.Month, 5).ToString("yyyy-MM-dd");
                // A matched invoice has an empty RowColorFor and carries the number and id of its
                // purchase entry, so no separate SystemEntry row is needed.
                DataRow s1 = Document(form, "dgvrDocDataB2B", "GSTR2B", "S-1");
                Assert.Equal("", s1["RowColorFor"]);
                Assert.Equal("PI-1", s1["ERPDocumentNo"]);
                Assert.True((decimal)s1["ERPReferenceId"] > 0);
                // The upload's dd-MM-yyyy date is shown in the books' yyyy-MM-dd form.
                Assert.Equal(day, s1["InvoiceDate"]);
                Assert.Equal("", Document(form, "dgvrDocDataB2B", "GSTR2B", "S-4")["RowColorFor"]);
                DataRow s2 = Document(form, "dgvrDocDataB2B", "GSTR2B", "S-2");
                Assert.Equal("GSTR2B Mismatch With SystemEntry", s2["RowColorFor"]);
                Assert.Equal("IGST", s2["ForeColorColumnNames"]);
                // The SystemEntry row of S-2 keeps the books' 300, while its GSTR2B row holds the
                // uploaded 360.
                Assert.Equal(300m, Document(form, "dgvrDocDataB2B", "SystemEntry", "S-2")["IGST"]);
                Assert.Equal("SystemEntry Mismatch With GSTR2B", Document(form, "dgvrDocDataB2B", "SystemEntry", "S-2")["MatchStatus"]);
                Assert.Equal("GSTR2B Not Found In SystemEntry", Document(form, "dgvrDocDataB2B", "GSTR2B", "S-3")["MatchStatus"]);
                // An unbooked document has reference id 0, not null.
                Assert.Equal(0m, Document(form, "dgvrDocDataB2B", "GSTR2B", "S-3")["ERPReferenceId"]);
                Assert.Equal("SystemEntry Not Found In GSTR2B", Document(form, "dgvrDocDataB2B", "SystemEntry", "P-9")["RowColorFor"]);
                // Six rows: the four GSTR2B invoices plus SystemEntry rows for S-2 and P-9, so S-1
                // and S-4 get no row from the books.
                Assert.Equal(6, Table(form, "dgvrDocDataB2B").Rows.Count);
                DataRow note = Document(form, "dgvrDocDataCDNR", "GSTR2B", "N-1");
                Assert.Equal("C", note["NoteType"]);
                Assert.Equal("DN-1", note["ERPDocumentNo"]);
                Assert.Equal("", note["RowColorFor"]);

                // Coloured by match status, the mismatching cell red.
                var b2b = Grid(form, "dgvrDocDataB2B");
                // Refresh and DoEvents let the grid's formatting run before the row and cell
                // styles are read.
                b2b.Refresh();
                Application.DoEvents();
                int s2Row = Table(form, "dgvrDocDataB2B").Rows.IndexOf(s2);
                // Row colour follows RowColorFor, and the column named in ForeColorColumnNames
                // turns red.
                Assert.Equal(ColorTranslator.FromHtml("#FAEBD7"), b2b.Rows[s2Row].DefaultCellStyle.BackColor);
                Assert.Equal(Color.Red, b2b.Rows[s2Row].Cells["IGST"].Style.ForeColor);
                Assert.Equal(ColorTranslator.FromHtml("#FFE4E1"), b2b.Rows[Table(form, "dgvrDocDataB2B").Rows.IndexOf(Document(form, "dgvrDocDataB2B", "GSTR2B", "S-3"))].DefaultCellStyle.BackColor);

                // ITC per section, the supplier summary, the purchase entries and (none yet) saved rows.
                DataRow itcB2B = Table(form, "dgvrITCData").Rows.Cast<DataRow>().Single(r => (string)r["Section"] == "B2B");
                Assert.Equal("ITC Available", itcB2B["ITCSummaryType"]);
                // 1000 + 2000 + 500 + 100 = 3600 taxable and 180 + 360 + 90 + 18 = 648 IGST,
                // summed from the uploads including unbooked S-3, not from the books.
                Assert.Equal(3600m, itcB2B["SecTaxableValue"]);
                Assert.Equal(648m, itcB2B["SecIGST"]);
                // The credit note's 9 CGST enters as -9, reducing the available credit.
                Assert.Equal(-9m, Table(form, "dgvrITCData").Rows.Cast<DataRow>().Single(r => (string)r["Section"] == "CDNR")["SecCGST"]);
                DataRow supplierA = Table(form, "dgvrSupplierData").Rows.Cast<DataRow>().Single(r => (string)r["GSTNo"] == SupplierA);
                Assert.Equal(4, supplierA["TotolDocument"]);
                Assert.Equal(3600m, supplierA["TaxableValue"]);
                // The second supplier uploaded only the note, so its summary row comes from the
                // CDNR section.
                Assert.Equal("CDNR", Table(form, "dgvrSupplierData").Rows.Cast<DataRow>().Single(r => (string)r["GSTNo"] == SupplierB)["SupplierDataFrom"]);
                // One row for each of the five purchase entries, linked or not.
                Assert.Equal(5, Table(form, "dgvrSystemEntry").Rows.Count);
                Assert.Empty(Table(form, "dgvrSavedData").Rows.Cast<DataRow>());

                // A second Get Data shows the month once, not twice.
                Click(form, "btnGSTR2BGetData");
                // The counts stay 6 and 5, so a repeated fetch replaces the rows rather than
                // adding to them.
                Assert.Equal(6, Table(form, "dgvrDocDataB2B").Rows.Count);
                Assert.Equal(5, Table(form, "dgvrSystemEntry").Rows.Count);
            }
        }

        /// <summary>
        /// Only ticked GSTR-2B rows are stored, with their remarks, and a later fetch restores the
        /// tick and remark from them.
        /// </summary>
        [Fact]
        public void TickedMatchesWithRemarksAreSavedAndComeBackAsSavedData()
        {
            TestEnvironment.Sql("INSERT INTO GSTSetup (UserName, ConsiderCompanyGST, InwardIGST, InwardCGST, InwardSGST, InwardCESS) VALUES ('gspuser', 1, 1, 2, 3, 4)");
            SuppliersUploaded();
            PurchasesBooked();
            using (var main = new mdipVellaNo())
            {
                main.Show();
                var form = Open(main);
                // Saving before any fetch is refused with a message.
                Assert.Contains("No data found", Click(form, "btnGSTR2BSave", UiDriver.Press("OK")));
                GetLastMonth(form);

                // The user ticks the rows linked to a purchase entry and writes a remark.
                Document(form, "dgvrDocDataB2B", "GSTR2B", "S-1")["IsDataMatch"] = true;
                Document(form, "dgvrDocDataB2B", "GSTR2B", "S-1")["Remarks"] = "Checked with the bill";
                Document(form, "dgvrDocDataCDNR", "GSTR2B", "N-1")["IsDataMatch"] = true;

                Assert.Contains("Data Saved", Click(form, "btnGSTR2BSave", UiDriver.Press("OK")));
                // A successful save closes this form and opens a fresh one, which is looked up
                // below.
                Assert.True(form.IsDisposed);
                DataTable saved = (DataTable)TestEnvironment.Sql("SELECT * FROM GSTR2B ORDER BY GSTR2BId", GlobalRepository.Execute.ExecuteDataTable);
                // Only the two ticked rows are stored, in the order of their ids; the unticked S-4
                // is not, though it matched too.
                Assert.Equal(new[] { "S-1", "N-1" }, saved.Rows.Cast<DataRow>().Select(r => (string)r["SupplierReferenceNo"]));
                Assert.Equal("Checked with the bill", saved.Rows[0]["Remarks"]);
                Assert.Equal(GstNo, saved.Rows[0]["GSTNo"]);
                Assert.Equal(SupplierA, saved.Rows[0]["SupplierGSTNo"]);

                // The refreshed form: the saved rows come back, and with them the tick and the remark.
                form = main.MdiChildren.OfType<winfGST2>().Single(f => !f.IsDisposed);
                UiDriver.Find<CMTabControl>(form, "tcGSTR2").SelectedTab = UiDriver.Find<TabPage>(form, "tbpdGSTR2B");
                // The session still holds the token, so this fetch needs no OTP.
                GetLastMonth(form, otp: false);
                Assert.Equal(2, Table(form, "dgvrSavedData").Rows.Count);
                DataRow s1 = Document(form, "dgvrDocDataB2B", "GSTR2B", "S-1");
                Assert.True((bool)s1["IsDataMatch"]);
                Assert.Equal("Checked with the bill", s1["Remarks"]);

                // Saving again keeps one row per document.
                Click(form, "btnGSTR2BSave", UiDriver.Press("OK"));
                // Counted with ExecuteScalar and converted, as the provider's integer type may
                // differ; a second save leaves two rows, one per document.
                Assert.Equal(2L, Convert.ToInt64(TestEnvironment.Sql("SELECT COUNT(*) FROM GSTR2B", GlobalRepository.Execute.ExecuteScalar)));
            }
        }

        /// <summary>
        /// Checks made before any portal call, then the portal's own error for a month without
        /// uploads.
        /// </summary>
        [Fact]
        public void NoCompanyNoSetupAFutureOrTooOldPeriodAndAnEmptyMonthAreRefused()
        {
            using (var main = new mdipVellaNo())
            {
                main.Show();
                var form = Open(main);
                Period(form, LastMonth);
                Click(form, "btnGSTR2BGetData");
                // A missing company is shown as the textbox's error text, not as a message box.
                Assert.Equal("Select Company first.", UiDriver.Find<CMTextBox>(form, "txtGSTR2BCompany").ErrorText);

                GSTR1Tests.Pick(form, "txtGSTR2BCompany", "Vella Traders");
                // With no GSTSetup row yet, the company's GSTIN is not enough and the fetch is
                // refused.
                Assert.Contains("Either company or branch must contain GST No.", Click(form, "btnGSTR2BGetData", UiDriver.Press("OK")));

                TestEnvironment.Sql("INSERT INTO GSTSetup (UserName, ConsiderCompanyGST) VALUES ('gspuser', 1)");
                // This setup row lacks the inward tax columns the other tests fill, so the fetch
                // is still refused.
                Assert.Contains("GST setup is required", Click(form, "btnGSTR2BGetData", UiDriver.Press("OK")));
                // Closed and reopened so the next checks start from a fresh form.
                form.Close();

                form = Open(main);
                GSTR1Tests.Pick(form, "txtGSTR2BCompany", "Vella Traders");
                Period(form, DateTime.Now);
                // GSTR-2B can only be asked for a month that has ended.
                Assert.Contains("current or a future month", Click(form, "btnGSTR2BGetData", UiDriver.Press("OK")));
                Period(form, DateTime.Now.AddMonths(-20));
                // Twenty months back lies outside the allowed eighteen.
                Assert.Contains("18 months older date selection not allowed", Click(form, "btnGSTR2BGetData", UiDriver.Press("OK")));
                // None of the refusals reached the portal, so no OTP was generated.
                Assert.Null(TestEnvironment.Portal.LastOtp(GstNo));

                // A month for which no supplier uploaded anything: the portal's error.
                Period(form, LastMonth);
                // With nothing uploaded the portal answers with an error, which the form shows
                // after the OTP is typed.
                Assert.Contains("RET2B1016 : No document found", Click(form, "btnGSTR2BGetData", UiDriver.Type(() => TestEnvironment.Portal.LastOtp(GstNo)), UiDriver.Press("OK")));
                // The button is enabled again after the error, so the user can retry.
                Assert.True(UiDriver.Find<CMButton>(form, "btnGSTR2BGetData").Enabled);
            }
        }

        /// <summary>
        /// The legend key, the Refresh button and the close prompt.
        /// </summary>
        [Fact]
        public void RefreshCloseAndTheColourLegend()
        {
            using (var main = new mdipVellaNo())
            {
                main.Show();
                var form = Open(main);
                GSTR1Tests.Pick(form, "txtGSTR2BCompany", "Vella Traders");
                // This driver closes each dialog it meets and records its text in Seen.
                using (var driver = new UiDriver(dialog => dialog.Close()))
                {
                    // OnKeyDown is protected, so it is called by reflection; Ctrl+Q shows the
                    // colour legend in a dialog.
                    typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(form, new object[] { new KeyEventArgs(Keys.Control | Keys.Q) });
                    Assert.True(driver.Done);
                    // The legend's texts cover GSTR-2A and GSTR-2B together.
                    Assert.Contains("GSTR2A / GSTR2B Mismatch With SystemEntry", driver.Seen[0]);
                    Assert.Contains("SystemEntry Not Found In GSTR2A / GSTR2B", driver.Seen[0]);
                }

                // Refresh disposes this form and opens a new child whose company box is empty.
                Click(form, "btnrefresh");
                Assert.True(form.IsDisposed);
                form = main.MdiChildren.OfType<winfGST2>().Single(f => !f.IsDisposed);
                Assert.Equal("", UiDriver.Find<CMTextBox>(form, "txtGSTR2BCompany").Text);

                // Answering No keeps the form open; Yes below disposes it and leaves no open
                // GSTR-2 child.
                Assert.Contains("Do you want to close this form?", Click(form, "btnclose", UiDriver.Press("No")));
                Assert.False(form.IsDisposed);
                Click(form, "btnclose", UiDriver.Press("Yes"));
                Assert.True(form.IsDisposed);
                Assert.DoesNotContain(main.MdiChildren.OfType<winfGST2>(), f => !f.IsDisposed);
            }
        }
        #region GSTR-2A
        /// <summary>
        /// Sets both ends of the GSTR-2A range; as with Period, the month index is the month minus
        /// one.
        /// </summary>
        private static void FromTo(Form form, DateTime from, DateTime to)
        {
            UiDriver.Find<CMNumericUpDown>(form, "nudGSTR2AFromYear").Value = from.Year;
            UiDriver.Find<CMComboBox>(form, "cboGSTR2AFromMonth").SelectedIndex = from.Month - 1;
            UiDriver.Find<CMNumericUpDown>(form, "nudGSTR2AToYear").Value = to.Year;
            UiDriver.Find<CMComboBox>(form, "cboGSTR2AToMonth").SelectedIndex = to.Month - 1;
        }

        /// <summary>
        /// In the GSTR-2A grid notes and invoices alike are keyed by InvoiceNo.
        /// </summary>
        private static DataRow Row2A(Form form, string dataFrom, string number) =>
            Table(form, "dgvrGSTR2A").Rows.Cast<DataRow>().Single(r => (string)r["DataFrom"] == dataFrom && (string)r["InvoiceNo"] == number);

        /// <summary>
        /// GSTR-2A over a range of months, for all suppliers and then for one, and the notes
        /// section of an empty month.
        /// </summary>
        [Fact]
        public void Gstr2aGetDataReconcilesASectionForAMonthRangeWithAndWithoutASupplier()
        {
            TestEnvironment.Sql("INSERT INTO GSTSetup (UserName, ConsiderCompanyGST, InwardIGST, InwardCGST, InwardSGST, InwardCESS) VALUES ('gspuser', 1, 1, 2, 3, 4)");
            SuppliersUploaded();
            PurchasesBooked();
            // A third supplier whose single invoice is never booked.
            TestEnvironment.Sql("INSERT INTO AccountMaster (AccountName, GSTNo) VALUES ('Coastal Traders', '33AAACC1206D1ZM')");
            Gstr1Accepted("33AAACC1206D1ZM", new JObject { ["b2b"] = new JArray(new JObject { ["ctin"] = GstNo, ["inv"] = new JArray(Invoice("C-7", 400m, 72m, 0m)) }) });
            using (var main = new mdipVellaNo())
            {
                main.Show();
                var form = Open(main);
                UiDriver.Find<CMTabControl>(form, "tcGSTR2").SelectedTab = UiDriver.Find<TabPage>(form, "tbpdGSTR2A");
                GSTR1Tests.Pick(form, "txtGSTR2ACompany", "Vella Traders");
                FromTo(form, LastMonth.AddMonths(-1), LastMonth);
                // A two-month range first asks for a confirmation, answered Yes, and then the OTP.
                Assert.Contains("1 month(s) or more apart", Click(form, "btnGSTR2AGetData", UiDriver.Press("Yes"), UiDriver.Type(() => TestEnvironment.Portal.LastOtp(GstNo))));

                // S-1 and S-4 match, S-2's IGST differs, S-3 and C-7 are not booked, P-9 not uploaded; each linked document is followed by its entry.
                Assert.Equal("B2B Data", UiDriver.Find<CMDataGridViewReport>(form, "dgvrGSTR2A").GridTitleText);
                // Unlike GSTR-2B, a match is stated as "Data Matched" and the amount column is
                // named IGSTAmount.
                Assert.Equal("Data Matched", Row2A(form, "GSTR2A", "S-1")["MatchStatus"]);
                Assert.Equal("PI-1", Row2A(form, "GSTR2A", "S-1")["DocumentNo"]);
                Assert.Equal("GSTR2A Mismatch With SystemEntry", Row2A(form, "GSTR2A", "S-2")["RowColorFor"]);
                Assert.Equal("IGSTAmount", Row2A(form, "GSTR2A", "S-2")["ForeColorColumnNames"]);
                Assert.Equal(300m, Row2A(form, "SystemEntry", "S-2")["IGSTAmount"]);
                Assert.Equal("GSTR2A Not Found In SystemEntry", Row2A(form, "GSTR2A", "S-3")["MatchStatus"]);
                Assert.Equal("GSTR2A Not Found In SystemEntry", Row2A(form, "GSTR2A", "C-7")["MatchStatus"]);
                Assert.Equal("SystemEntry Not Found In GSTR2A", Row2A(form, "SystemEntry", "P-9")["MatchStatus"]);
                // Nine rows: five GSTR2A invoices plus SystemEntry rows for S-1, S-2, S-4 and P-9,
                // since here each linked document keeps its entry next to it.
                Assert.Equal(9, Table(form, "dgvrGSTR2A").Rows.Count);
                var grid = Grid(form, "dgvrGSTR2A");
                grid.Refresh();
                Application.DoEvents();
                int s2 = Table(form, "dgvrGSTR2A").Rows.IndexOf(Row2A(form, "GSTR2A", "S-2"));
                Assert.Equal(ColorTranslator.FromHtml("#FAEBD7"), grid.Rows[s2].DefaultCellStyle.BackColor);
                Assert.Equal(Color.Red, grid.Rows[s2].Cells["IGSTAmount"].Style.ForeColor);
                // The filters keep their rules after the fetch: no date filter over two months.
                Assert.False(UiDriver.Find<CMCheckBox>(form, "chkFromDate").Enabled);

                // One supplier only, last month, after Refresh (a fetch leaves the controls locked).
                Click(form, "btnrefresh");
                form = main.MdiChildren.OfType<winfGST2>().Single(f => !f.IsDisposed);
                GSTR1Tests.Pick(form, "txtGSTR2ACompany", "Vella Traders");
                FromTo(form, LastMonth, LastMonth);
                UiDriver.Find<CMCheckBox>(form, "chkSupplier").Checked = true;
                GSTR1Tests.Pick(form, "txtSupplier", "Coastal Traders");
                // Same session, so no OTP; with the supplier filter only C-7 comes back.
                Click(form, "btnGSTR2AGetData");
                Assert.Equal(new[] { "C-7" }, Table(form, "dgvrGSTR2A").Rows.Cast<DataRow>().Select(r => (string)r["InvoiceNo"]));

                // The notes section of a month no supplier uploaded anything for.
                Click(form, "btnrefresh");
                form = main.MdiChildren.OfType<winfGST2>().Single(f => !f.IsDisposed);
                GSTR1Tests.Pick(form, "txtGSTR2ACompany", "Vella Traders");
                UiDriver.Find<CMRadioButton>(form, "rbtnGSTR2ACDN").Checked = true;
                FromTo(form, LastMonth.AddMonths(-1), LastMonth.AddMonths(-1));
                // The month before last has no notes from any supplier, so the form reports that.
                Assert.Contains("CDN data not found.", Click(form, "btnGSTR2AGetData", UiDriver.Press("OK")));
            }
        }

        /// <summary>
        /// Range and company checks of GSTR-2A, made before the portal is called.
        /// </summary>
        [Fact]
        public void Gstr2aFromPeriodBeforeJuly2017OrBeyondTheWindowAndNoCompanyAreRefused()
        {
            TestEnvironment.Sql("INSERT INTO GSTSetup (UserName, ConsiderCompanyGST) VALUES ('gspuser', 1)");
            using (var main = new mdipVellaNo())
            {
                main.Show();
                var form = Open(main);
                UiDriver.Find<CMTabControl>(form, "tcGSTR2").SelectedTab = UiDriver.Find<TabPage>(form, "tbpdGSTR2A");
                FromTo(form, LastMonth, LastMonth);
                Click(form, "btnGSTR2AGetData");
                Assert.Equal("Select Company first.", UiDriver.Find<CMTextBox>(form, "txtGSTR2ACompany").ErrorText);

                GSTR1Tests.Pick(form, "txtGSTR2ACompany", "Vella Traders");
                FromTo(form, new DateTime(2017, 3, 1), LastMonth);
                // A range starting in March of the first GST year is refused.
                Assert.Contains("Date less than July 2017 is not allowed.", Click(form, "btnGSTR2AGetData", UiDriver.Press("OK")));
                FromTo(form, DateTime.Now.AddMonths(-20), LastMonth);
                Assert.Contains("18 months older date selection not allowed", Click(form, "btnGSTR2AGetData", UiDriver.Press("OK")));
                // As with GSTR-2B, the refusals never asked the portal for an OTP, and the button
                // stays enabled.
                Assert.Null(TestEnvironment.Portal.LastOtp(GstNo));
                Assert.True(UiDriver.Find<CMButton>(form, "btnGSTR2AGetData").Enabled);
            }
        }

        /// <summary>
        /// Export writes the grid of the inner tab currently shown, with a file name built from
        /// period and section.
        /// </summary>
        [Fact]
        public void ExcelExportWritesTheGridOfTheCurrentTab()
        {
            TestEnvironment.Sql("INSERT INTO GSTSetup (UserName, ConsiderCompanyGST, InwardIGST, InwardCGST, InwardSGST, InwardCESS) VALUES ('gspuser', 1, 1, 2, 3, 4)");
            SuppliersUploaded();
            PurchasesBooked();
            string folder = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Exports");
            // The folder is removed first, so the files found afterwards were written by this run.
            if (System.IO.Directory.Exists(folder)) System.IO.Directory.Delete(folder, true);
            using (var main = new mdipVellaNo())
            {
                main.Show();
                var form = Open(main);
                // Before a fetch the current grid is empty and export is refused.
                Assert.Contains("No data to export In Current Grid", Click(form, "btnExcelExport", UiDriver.Press("OK")));
                GetLastMonth(form);
                Assert.Contains("The grid is exported to Excel.", Click(form, "btnExcelExport", UiDriver.Press("OK")));
                // The month is not zero-padded, so March gives the year followed by 3, not 03.
                string file = System.IO.Path.Combine(folder, "GSTR2B_" + LastMonth.Year + LastMonth.Month + "_B2B_Invoice(s).xls");
                Assert.True(System.IO.File.Exists(file), string.Join(", ", System.IO.Directory.GetFiles(folder)));
                // The .xls file is read as text and holds HTML table cells, so plain string checks
                // find the numbers.
                string html = System.IO.File.ReadAllText(file);
                Assert.Contains("<td>S-2</td>", html);
                Assert.Contains("<td>PI-1</td>", html);

                // Moving to the supplier tab changes both the exported grid and the file name.
                UiDriver.Find<CMTabControl>(form, "tcGSTR2B").SelectedTab = UiDriver.Find<TabPage>(form, "tbpgSuplierData");
                Click(form, "btnExcelExport", UiDriver.Press("OK"));
                Assert.True(System.IO.File.Exists(System.IO.Path.Combine(folder, "GSTR2B_" + LastMonth.Year + LastMonth.Month + "_Supplier_Summary.xls")));
            }
        }
        /// <summary>
        /// Saving GSTR-2A stores the whole fetch and queues one mail, with a PDF of the
        /// differences, for each row ticked to send.
        /// </summary>
        [Fact]
        public void Gstr2aSaveStoresTheFetchAndQueuesAMailWithItsPdfPerSupplierTicked()
        {
            TestEnvironment.Sql("INSERT INTO GSTSetup (UserName, ConsiderCompanyGST, InwardIGST, InwardCGST, InwardSGST, InwardCESS) VALUES ('gspuser', 1, 1, 2, 3, 4)");
            SuppliersUploaded();
            PurchasesBooked();
            // The scheduler row points to this report file, which only needs to exist.
            string template = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GSTR2AMismatch.rpt");
            System.IO.File.WriteAllText(template, "report");
            TestEnvironment.Sql("INSERT INTO EmailProfiler (ProfileName, EMailSMTPName, EMailUserName, EMailDisplayName, EMailSMTPPort) VALUES ('Accounts', 'smtp.vella.example', 'accounts', 'Vella Accounts', 587)");
            // The scheduler row is tied to the GSTR-2 form's id and uses AddMode 1 with PDF
            // output; its address becomes the mail's recipient.
            TestEnvironment.Sql("INSERT INTO EmailScheduler (FormId, EmailProfilerId, AddMode, EMailAddressesTo, EmailSubject, ReportFormat, ReportFileName) VALUES ("
                + mdipVellaNo.GSTR2FormId + ", 1, 1, 'supplier@bharat.example', 'GSTR-2A differences', 'PDF', '" + template + "')");
            using (var main = new mdipVellaNo())
            {
                main.Show();
                var form = Open(main);
                UiDriver.Find<CMTabControl>(form, "tcGSTR2").SelectedTab = UiDriver.Find<TabPage>(form, "tbpdGSTR2A");
                // As with GSTR-2B, saving before a fetch is refused.
                Assert.Contains("No data found", Click(form, "btnGSTR2ASave", UiDriver.Press("OK")));
                GSTR1Tests.Pick(form, "txtGSTR2ACompany", "Vella Traders");
                FromTo(form, LastMonth, LastMonth);
                Click(form, "btnGSTR2AGetData", UiDriver.Type(() => TestEnvironment.Portal.LastOtp(GstNo)));

                // The user asks the supplier about S-2 and notes why.
                Row2A(form, "GSTR2A", "S-2")["SendMail"] = true;
                Row2A(form, "GSTR2A", "S-2")["Remarks"] = "IGST differs";
                Assert.Contains("Data Saved", Click(form, "btnGSTR2ASave", UiDriver.Press("OK")));
                Assert.True(form.IsDisposed);

                Assert.Equal("B2B", TestEnvironment.Sql("SELECT Section FROM GSTR2A", GlobalRepository.Execute.ExecuteScalar));
                DataTable saved = (DataTable)TestEnvironment.Sql("SELECT * FROM GSTR2AB2B ORDER BY GSTR2AB2BId", GlobalRepository.Execute.ExecuteDataTable);
                // All four fetched invoices are stored, ticked or not, unlike the GSTR-2B save;
                // the books' rows are not.
                Assert.Equal(new[] { "S-1", "S-2", "S-3", "S-4" }, saved.Rows.Cast<DataRow>().Select(r => (string)r["InvoiceNo"]));
                DataRow s2 = saved.Rows[1];
                Assert.Equal("IGST differs", s2["Remarks"]);
                // The filing period is stored as short month and two-digit year.
                Assert.Equal(LastMonth.ToString("MMM-yy"), s2["FilingPeriod"]);
                Assert.True(Convert.ToDecimal(s2["ReferenceId"]) > 0);

                DataTable mails = (DataTable)TestEnvironment.Sql("SELECT * FROM EmailTracking", GlobalRepository.Execute.ExecuteDataTable);
                // Single proves that one mail was queued, for the one ticked row.
                DataRow mail = mails.Rows.Cast<DataRow>().Single();
                Assert.Equal("supplier@bharat.example", mail["EMailAddressesTo"]);
                Assert.Equal("AddMode", mail["EmailMode"]);
                // The attachment name is the report name with a running number and the .pdf
                // extension.
                Assert.Equal("GSTR2AMismatch_1.pdf", mail["AttachmentFileName"]);
                // The PDF is written under the configuration path, in a folder named after the
                // company database.
                string pdf = CommonParams.PelnovelConfigurationPath + @"\Intimation\ReportIntimation\Attachments\" + SessionInformation.CompanyDatabaseName + @"\GSTR2AMismatch_1.pdf";
                Assert.True(System.IO.File.Exists(pdf), pdf);
                string text = System.IO.File.ReadAllText(pdf);
                Assert.StartsWith("%PDF", text);
                Assert.Contains("S-2", text);
                // The PDF lists the rows of the mismatch as pipe-separated text, including the
                // books' S-2 row with the supplier's GSTIN.
                Assert.Contains("| SystemEntry | " + SupplierA + " | S-2 |", text);
                // The PDF also ends with a fixed footer line.
                Assert.Contains("Powered by VellaNo", text);

                // The next fetch of the month carries the saved remark on.
                form = main.MdiChildren.OfType<winfGST2>().Single(f => !f.IsDisposed);
                GSTR1Tests.Pick(form, "txtGSTR2ACompany", "Vella Traders");
                FromTo(form, LastMonth, LastMonth);
                // No OTP again; this fetch reads the saved rows for the month.
                Click(form, "btnGSTR2AGetData");
                Assert.Equal("IGST differs", Row2A(form, "GSTR2A", "S-2")["Remarks"]);
                // The fetched row is linked to its saved row by ParentReferenceId, which is how
                // the remark comes back.
                Assert.Equal(Convert.ToDecimal(s2["GSTR2AB2BId"]), Row2A(form, "GSTR2A", "S-2")["ParentReferenceId"]);
            }
        }
        #endregion
    }
}
