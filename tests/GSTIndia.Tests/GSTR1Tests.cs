/*
 * Masters builds a known database, and Open starts the main window, opens GSTR-1 from its menu and
 * picks the company and branch. Every message box is answered through UiDriver, and Press asserts
 * how many boxes a click shows. Section rows go straight into the section tables: Head fills
 * company 1, branch 1, the company GSTIN and Period, and Day gives dates inside Period, so Get
 * Data for the default period finds them. Tests then read the grids' bound DataTables, tick
 * Selection, validate, and compare each row's ValidationMassage text and which buttons stay
 * enabled.
 */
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
        internal const string CompanyGstNo = "27AAPFU0939F1ZV";
        internal const string BuyerGstNo = "29AAGCB7383J1Z4";
        /// <summary>
        /// Masters gives this GSTIN an account but never adds it to the portal, so validation
        /// reports "No records found for GSTIN" for it.
        /// </summary>
        private const string UnknownBuyerGstNo = "24AAACC1206D1ZM";
        /// <summary>
        /// Used only by a registered credit note, for which validation answers "Invalid GSTIN".
        /// </summary>
        private const string BadCheckDigitGstNo = "33AAACH7409R1ZZ";

        /// <summary>
        /// Computed once, when the class is first used: the first day of the month before now. In
        /// January it falls in December of the previous year.
        /// </summary>
        internal static readonly DateTime Period = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).AddMonths(-1);

        #region Helpers
        /// <summary>
        /// A fresh database with the GST setup (company GSTIN considered), a company and its branch, and two buyers.
        /// </summary>
        internal static void Masters()
        {
            // The tests take the company and godown as id 1 and the two accounts as ids 1 and 2,
            // in this insert order. That holds only because these are the first rows of a fresh
            // database. Only the first buyer's GSTIN is known to the portal.
            TestEnvironment.FreshDatabase();
            TestEnvironment.Sql("INSERT INTO GSTSetup (UserName, Password, ConsiderCompanyGST) VALUES ('gspuser', 'gsp-secret', 1)");
            TestEnvironment.Sql("INSERT INTO CompanyMaster (CompanyName, GSTNo) VALUES ('Vella Traders', '" + CompanyGstNo + "')");
            TestEnvironment.Sql("INSERT INTO GodownMaster (CompanyMasterId, GodownName, GSTNo) VALUES (1, 'Pune Branch', '')");
            TestEnvironment.Sql("INSERT INTO AccountMaster (AccountName, GSTNo) VALUES ('Bangalore Buyer', '" + BuyerGstNo + "')");
            TestEnvironment.Sql("INSERT INTO AccountMaster (AccountName, GSTNo) VALUES ('Gujarat Buyer', '" + UnknownBuyerGstNo + "')");
            TestEnvironment.Portal.AddTaxpayer(BuyerGstNo, "BANGALORE BUYER PVT LTD");
        }

        /// <summary>A date of the period, as SQL text.</summary>
        internal static string Day(int day)
        {
            // Day 1 is Period itself and Day(3) is two days later, quoted as 'yyyy-MM-dd' text
            // ready for a VALUES list. A day past the month's end would land in the next month.
            return "'" + Period.AddDays(day - 1).ToString("yyyy-MM-dd") + "'";
        }

        /// <summary>The columns every section row starts with: company 1, branch 1, the GSTIN and the period.</summary>
        internal static string Head => "1, 1, '" + CompanyGstNo + "', " + Period.Year + ", " + Period.Month;

        /// <summary>
        /// Same order as the values of Head, which every section INSERT puts first.
        /// </summary>
        internal const string HeadColumns = "CompanyMasterId, BranchGodownMasterId, TaxPayerGSTNo, Year, Month";

        /// <summary>
        /// Opens the main window and GSTR-1 from its GST menu, and picks the company and the branch through their searches.
        /// </summary>
        internal static winfGST1 Open(out mdipVellaNo main, bool pickCompany = true)
        {
            // The main window is shown before its menu is used. DoEvents processes pending window
            // messages before the child's boxes are searched.
            main = new mdipVellaNo();
            main.Show();
            winfGST1 form = UiDriver.OpenFromMenu<winfGST1>(main, "mnuGSTR1");
            Application.DoEvents();
            // Tests pass false to work with the unpicked state: the default buttons, the
            // missing-company refusal, and the close and legend keys.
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
            // The single step runs on the search dialog. It needs exactly one grid and exactly one
            // row whose second cell reads name, or Single throws. It makes that cell current
            // before pressing OK.
            using (var driver = new UiDriver(dialog =>
            {
                DataGridView rows = dialog.Controls.OfType<DataGridView>().Single();
                rows.CurrentCell = rows.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[1].Value.ToString() == name).Cells[1];
                UiDriver.Press("OK")(dialog);
            }))
            {
                UiDriver.Find<CMTextBox>(form, textBox).OpenSearch();
                // Done shows that the search dialog appeared and the step ran on it.
                Assert.True(driver.Done);
            }
        }

        /// <summary>Shows the tab <paramref name="page"/> and presses <paramref name="button"/>, answering the message boxes with OK.</summary>
        internal static string Press(winfGST1 form, string page, string button, int messages)
        {
            // The tab is selected before the click so the button's page is the current one.
            // DoEvents processes the tab change messages first.
            UiDriver.Find<CMTabControl>(form, "tcGSTR1").SelectedTab = UiDriver.Find<TabPage>(form, page);
            Application.DoEvents();
            // Any message more than those awaited is closed too, so that the test fails instead of waiting.
            var steps = Enumerable.Repeat(UiDriver.Press("OK"), messages).Concat(Enumerable.Repeat<Action<Form>>(dialog => dialog.Close(), 3)).ToArray();
            // With messages = 1, the steps are OK, Close, Close, Close.
            using (var driver = new UiDriver(steps))
            {
                UiDriver.Find<CMButton>(form, button).PerformClick();
                // Seen counts every dialog the driver handled. Any count other than messages fails
                // and lists their texts; otherwise the texts are returned joined by " / ".
                Assert.True(driver.Seen.Count == messages, "messages: " + string.Join(" / ", driver.Seen));
                return string.Join(" / ", driver.Seen);
            }
        }

        internal static DataTable Table(Form form, string grid)
        {
            // The grid's DataSource must be a DataTable, or the cast throws. It is the same object
            // the form holds, so ticking Selection in it is seen by the form.
            return (DataTable)UiDriver.Find<CMDataGridViewDescriptive>(form, grid).DataGridView.DataSource;
        }

        internal static bool Enabled(Form form, string button)
        {
            return UiDriver.Find<CMButton>(form, button).Enabled;
        }

        /// <summary>
        /// Ticks every row; the table must have a Selection column.
        /// </summary>
        internal static void SelectAll(DataTable table)
        {
            foreach (DataRow row in table.Rows)
            {
                row["Selection"] = true;
            }
        }
        #endregion

        /// <summary>The validation messages of the table's rows, by the value of <paramref name="key"/>.</summary>
        private static string Message(DataTable table, string key, string value)
        {
            // Convert.ToString turns DBNull into an empty string, so clean rows still add an
            // entry. A matching row with message "a" plus one without gives "a | ". No match, or
            // one clean row, gives an empty string.
            return string.Join(" | ", table.Rows.Cast<DataRow>().Where(r => Convert.ToString(r[key]) == value).Select(r => Convert.ToString(r["ValidationMassage"])));
        }

        /// <summary>
        /// Opens without picking a company and checks the default period. Every action button
        /// except B2B Get Data must start disabled. Joining the names of the enabled ones makes a
        /// failure show which buttons they are.
        /// </summary>
        [Fact]
        public void OpeningDefaultsToThePreviousMonthWithEveryActionButtonDisabled()
        {
            Masters();
            mdipVellaNo main;
            using (winfGST1 form = Open(out main, false))
            {
                Assert.Equal(Period.Year, (int)UiDriver.Find<CMNumericUpDown>(form, "nudyear").Value);
                // SelectedIndex 0 is January, hence the + 1.
                Assert.Equal(Period.Month, UiDriver.Find<CMComboBox>(form, "cbomonth").SelectedIndex + 1);
                string[] actions = { "btnuplod", "btnValidateDataB2B", "btnVerifyUploadB2B", "btnValidateDataAT", "btnOutwardAdvanceTaxUplaod", "btnVerifyUploadAT",
                    "btnValidateDataB2CL", "btnOutwardInvoiceB2CL", "btnVerifyUploadB2CL", "btnValidateDataB2CS", "btnOutwardInvoiceB2CS", "btnVerifyUploadB2CS",
                    "btnValidateDataExp", "btnUplodExportInvoice", "btnVerifyUploadExp", "btnValidateDataATA", "btnOutwardInvoiceAdvanceTaxAdjusted", "btnVerifyUploadATA",
                    "btnValidateDataHSN", "btnUploadHsnSummary", "btnVerifyUploadHSN", "btnValidateDataCDNR", "btnUploadCreditNoteRegistered", "btnVerifyUploadCDNR",
                    "btnValidateDataCDNUR", "btnCreditNoteUnRegisteredDetails", "btnVerifyUploadCDNUR", "btnValidateDataDoc", "btnUploadDocumentIssued", "btnVerifyUploadDoc",
                    "btnValidateDataND", "btnUploadND", "btnVerifyUploadNil" };
                Assert.Equal(string.Empty, string.Join(", ", actions.Where(b => Enabled(form, b))));
                Assert.True(Enabled(form, "btnGetDataOutwardInvoiceB2B"));
            }
            // The using disposes the form; main is disposed after it.
            main.Dispose();
        }

        [Fact]
        public void B2BValidateMarksTheFaultyInvoicesAndAfterRefreshPassesTheGoodOnes()
        {
            Masters();
            // Four B2B invoices. ReferenceIds 1 and 2 share INV/001. Invoice 3 has a '#' in its
            // number, a blank type, the unregistered buyer and place 45. Invoice 4 has a number
            // longer than 16, a date a month before Period, and the company's own GSTIN as buyer.
            // The details join on TableName and ReferenceId, one line per invoice.
            TestEnvironment.Sql("INSERT INTO OutwardInvoiceB2B (" + HeadColumns + ", TableName, ReferenceId, InvoiceNo, InvoiceDate, InvoiceType, AccountMasterId, GSTNo, PlaceOfSupply, InvoiceValue) VALUES "
                + "(" + Head + ", 'SalesInvoice', 1, 'INV/001', " + Day(3) + ", 'R', 1, '" + BuyerGstNo + "', '29', 1180), "
                + "(" + Head + ", 'SalesInvoice', 2, 'INV/001', " + Day(4) + ", 'R', 1, '" + BuyerGstNo + "', '29', 590), "
                + "(" + Head + ", 'SalesInvoice', 3, 'INV#3', " + Day(5) + ", '', 2, '" + UnknownBuyerGstNo + "', '45', 236), "
                + "(" + Head + ", 'SalesInvoice', 4, 'INV/0000000000004', '" + Period.AddMonths(-1).ToString("yyyy-MM-dd") + "', 'R', 1, '" + CompanyGstNo + "', '27', 100)");
            TestEnvironment.Sql("INSERT INTO OutwardInvoiceB2BDetail (TableName, ReferenceId, TaxPercentage, TaxableAmount, IGSTAmount) VALUES "
                + "('SalesInvoice', 1, 18, 1000, 180), ('SalesInvoice', 2, 18, 500, 90), ('SalesInvoice', 3, 18, 200, 36), ('SalesInvoice', 4, 18, 100, 18)");
            mdipVellaNo main;
            winfGST1 form = Open(out main);
            Press(form, "tbpgOutwardInvoicesB2B", "btnGetDataOutwardInvoiceB2B", 0);
            DataTable header = Table(form, "dgvOutwardInvoicesB2B");
            // After Get Data each invoice and its detail line is loaded. Get Data is then off,
            // Validate is on, and the company can no longer be changed.
            Assert.Equal(4, header.Rows.Count);
            Assert.Equal(4, Table(form, "dgvOutwardInvoicesDetails").Rows.Count);
            Assert.False(Enabled(form, "btnGetDataOutwardInvoiceB2B"));
            Assert.True(Enabled(form, "btnValidateDataB2B"));
            Assert.False(UiDriver.Find<CMTextBox>(form, "txtCompany").Enabled);

            SelectAll(header);
            // Zero messages: a validation with failures shows no box and only fills the rows'
            // messages.
            Press(form, "tbpgOutwardInvoicesB2B", "btnValidateDataB2B", 0);

            // Both rows of INV/001 carry the duplicate message, which Message joins with " | ".
            // Within one row, several errors are joined by commas in the order asserted.
            Assert.Equal("[InvoiceNo] duplicate invoice no. found | [InvoiceNo] duplicate invoice no. found", Message(header, "InvoiceNo", "INV/001"));
            Assert.Equal("[InvoiceNo] InvoiceNo contains invalid character, only aplhanumeric and - / allowed,No records found for GSTIN " + UnknownBuyerGstNo
                + ",[InvoiceType] should not be blank.,[PlaceOfSupply] Invalid Place of Supply.", Message(header, "InvoiceNo", "INV#3"));
            Assert.Equal("[InvoiceNo] length exceeds, it should not be more than16,[InvoiceDate] Invoice date should be same as selected month,"
                + "[GSTNo] TaxPayer and GSTNo can not be same.,No records found for GSTIN " + CompanyGstNo, Message(header, "InvoiceNo", "INV/0000000000004"));
            // The message column is shown after validation. Validate turns off after it runs, and
            // upload stays off while any row has failed.
            Assert.True(UiDriver.Find<CMDataGridViewDescriptive>(form, "dgvOutwardInvoicesB2B").DataGridView.Columns["ValidationMassage"].Visible);
            Assert.False(Enabled(form, "btnValidateDataB2B"));
            Assert.False(Enabled(form, "btnuplod"));
            // Validation also writes GSTNoValidated back to the accounts: true for account 1,
            // whose GSTIN the portal knows, and false for account 2.
            Assert.Equal(true, TestEnvironment.Sql("SELECT GSTNoValidated FROM AccountMaster WHERE AccountMasterId = 1", VellaNo.Global.GlobalRepository.Execute.ExecuteScalar));
            Assert.Equal(false, TestEnvironment.Sql("SELECT GSTNoValidated FROM AccountMaster WHERE AccountMasterId = 2", VellaNo.Global.GlobalRepository.Execute.ExecuteScalar));

            // The faulty invoices are corrected; Refresh reopens the form for a new Get Data.
            TestEnvironment.Sql("DELETE FROM OutwardInvoiceB2B WHERE ReferenceId IN (2, 3, 4)");
            // Refresh disposes this form, and a new winfGST1 becomes the main window's only GSTR-1
            // child, which Single checks. The company is picked again on the new form.
            UiDriver.Find<CMButton>(form, "btnrefresh").PerformClick();
            Assert.True(form.IsDisposed);
            form = main.MdiChildren.OfType<winfGST1>().Single();
            Pick(form, "txtCompany", "Vella Traders");
            Press(form, "tbpgOutwardInvoicesB2B", "btnGetDataOutwardInvoiceB2B", 0);
            header = Table(form, "dgvOutwardInvoicesB2B");
            Assert.Single(header.Rows.Cast<DataRow>());
            SelectAll(header);
            // Only INV/001 of ReferenceId 1 is left, so there is no duplicate. The clean run shows
            // exactly one message and enables upload.
            Assert.Contains("Data is validated successfully", Press(form, "tbpgOutwardInvoicesB2B", "btnValidateDataB2B", 1));
            Assert.Equal(string.Empty, Message(header, "InvoiceNo", "INV/001"));
            Assert.True(Enabled(form, "btnuplod"));
            Assert.False(Enabled(form, "btnValidateDataB2B"));
            // Not in a using, because Refresh replaced the first form; the new one is disposed
            // here.
            form.Dispose();
            main.Dispose();
        }

        [Fact]
        public void B2CLAndExportValidateTheirInvoiceRules()
        {
            Masters();
            // Two B2CL invoices share CL/1, and the second also has place 40. Three exports: EX/1
            // without payment, shipped after its invoice; EX/2 with payment, shipped before it;
            // EX/3 with a blank type and no shipping bill.
            TestEnvironment.Sql("INSERT INTO OutwardInvoiceB2CL (" + HeadColumns + ", TableName, ReferenceId, InvoiceNo, InvoiceDate, PlaceOfSupply, InvoiceValue) VALUES "
                + "(" + Head + ", 'SalesInvoice', 11, 'CL/1', " + Day(6) + ", '29', 300000), (" + Head + ", 'SalesInvoice', 12, 'CL/1', " + Day(7) + ", '40', 260000)");
            TestEnvironment.Sql("INSERT INTO OutwardInvoiceB2CLDetails (TableName, ReferenceId, TaxPercentage, TaxableAmount, IGSTAmount) VALUES "
                + "('SalesInvoice', 11, 12, 267857, 32143), ('SalesInvoice', 12, 12, 232143, 27857)");
            TestEnvironment.Sql("INSERT INTO ExportInvoice (" + HeadColumns + ", TableName, ReferenceId, ExportType, InvoiceNo, InvoiceDate, InvoiceValue, PortCode, ShippingBillNo, ShippingBillDate) VALUES "
                + "(" + Head + ", 'SalesInvoice', 21, 'WOPAY', 'EX/1', " + Day(8) + ", 50000, 'INBOM4', 'SB1', " + Day(9) + "), "
                + "(" + Head + ", 'SalesInvoice', 22, 'WPAY', 'EX/2', " + Day(10) + ", 59000, 'INBOM4', 'SB2', " + Day(2) + "), "
                + "(" + Head + ", 'SalesInvoice', 23, '', 'EX/3', " + Day(11) + ", 1000, 'INBOM4', NULL, NULL)");
            TestEnvironment.Sql("INSERT INTO ExportInvoiceDetails (TableName, ReferenceId, TaxPercentage, TaxableAmount, IGSTAmount) VALUES "
                + "('SalesInvoice', 21, 18, 50000, 9000), ('SalesInvoice', 22, 18, 50000, 9000), ('SalesInvoice', 23, 0, 1000, 0)");
            mdipVellaNo main;
            using (winfGST1 form = Open(out main))
            {
                Press(form, "tbpgOutwardInvoiceB2CL", "btnGetDataOutwardInvoiceB2CL", 0);
                DataTable b2cl = Table(form, "dgvOutwardInvoiceB2Cl");
                Assert.Equal(2, b2cl.Rows.Count);
                Assert.Equal(2, Table(form, "dgvOutwardInvoiceB2CLDetails").Rows.Count);
                SelectAll(b2cl);
                Press(form, "tbpgOutwardInvoiceB2CL", "btnValidateDataB2CL", 0);
                // Both CL/1 rows get the duplicate message, and only the second adds the place
                // error after a comma. The joined text is therefore the duplicate message, " | ",
                // the duplicate message, a comma, then the place error.
                Assert.Equal("[InvoiceNo] duplicate invoice no. found | [InvoiceNo] duplicate invoice no. found,[PlaceOfSupply] Invalid Place of Supply.", Message(b2cl, "InvoiceNo", "CL/1"));
                Assert.False(Enabled(form, "btnOutwardInvoiceB2CL"));

                Press(form, "tbpgExportInvoice", "btnGetDataExportInvoice", 0);
                DataTable exp = Table(form, "dgvExportInvoice");
                DataTable expDetails = Table(form, "dgvExportInvoiceDetails");
                Assert.Equal(3, exp.Rows.Count);
                // An export without payment carries no IGST: Get Data zeroes it on its lines.
                Assert.Equal(0m, expDetails.Rows.Cast<DataRow>().Single(r => Convert.ToDecimal(r["ReferenceId"]) == 21)["IGSTAmount"]);
                // With payment, the 9000 IGST on EX/2's line is kept.
                Assert.Equal(9000m, expDetails.Rows.Cast<DataRow>().Single(r => Convert.ToDecimal(r["ReferenceId"]) == 22)["IGSTAmount"]);
                SelectAll(exp);
                Press(form, "tbpgExportInvoice", "btnValidateDataExp", 0);
                // EX/1 passes. EX/2's shipping bill date, Day(2), is before its invoice date,
                // Day(10). EX/3 fails only on its blank type.
                Assert.Equal(string.Empty, Message(exp, "InvoiceNo", "EX/1"));
                Assert.Equal("[ShippingBillDate] Shipping Date Can not be less than Invoice Date.", Message(exp, "InvoiceNo", "EX/2"));
                Assert.Equal("[ExportType] should not be blank.", Message(exp, "InvoiceNo", "EX/3"));
                // With failed rows, upload stays off, and Validate turns off after its run.
                Assert.False(Enabled(form, "btnUplodExportInvoice"));
                Assert.False(Enabled(form, "btnValidateDataExp"));
            }
            main.Dispose();
        }

        [Fact]
        public void B2CSCreditNotesUnregisteredAndNilNeedARowSelectedAndThenPass()
        {
            Masters();
            // Three B2CS invoices at place 27: two at 18 percent (1000 and 500) and one at 5
            // percent. Then one unregistered credit note with one line, and three nil rows, of
            // which NL/1 and NL/2 share INTRAB2C. Each section's Validate is first pressed with
            // nothing ticked.
            TestEnvironment.Sql("INSERT INTO OutwardInvoiceB2CS (" + HeadColumns + ", TableName, ReferenceId, InvoiceNo, InvoiceDate, State, PlaceOfSupply, TransactionFlag, SupplyType, Type, TaxPercentage, TaxableAmount, SGSTAmount, CGSTAmount) VALUES "
                + "(" + Head + ", 'SalesInvoice', 31, 'CS/1', " + Day(2) + ", 'Maharashtra', '27', 'S', 'INTRA', 'OE', 18, 1000, 90, 90), "
                + "(" + Head + ", 'SalesInvoice', 32, 'CS/2', " + Day(3) + ", 'Maharashtra', '27', 'S', 'INTRA', 'OE', 18, 500, 45, 45), "
                + "(" + Head + ", 'SalesInvoice', 33, 'CS/3', " + Day(3) + ", 'Maharashtra', '27', 'S', 'INTRA', 'OE', 5, 200, 5, 5)");
            TestEnvironment.Sql("INSERT INTO CreditNoteUnregistered (" + HeadColumns + ", TableName, ReferenceId, URType, NoteNo, NoteDate, InvoiceNo, InvoiceDate, PlaceOfSupply, NoteValue) VALUES "
                + "(" + Head + ", 'SalesReturn', 41, 'B2CL', 'CR/1', " + Day(12) + ", 'CL/9', " + Day(1) + ", '29', 11200)");
            TestEnvironment.Sql("INSERT INTO CreditNoteUnregisteredDetails (TableName, ReferenceId, TaxPercentage, TaxableAmount, IGSTAmount) VALUES ('SalesReturn', 41, 12, 10000, 1200)");
            TestEnvironment.Sql("INSERT INTO OutwardSupplyNilData (" + HeadColumns + ", TableName, ReferenceId, InvoiceNo, InvoiceDate, SupplyType, NilRatedAmount, ExemptedAmount) VALUES "
                + "(" + Head + ", 'SalesInvoice', 51, 'NL/1', " + Day(4) + ", 'INTRAB2C', 700, 0), (" + Head + ", 'SalesInvoice', 52, 'NL/2', " + Day(5) + ", 'INTRAB2C', 0, 300), "
                + "(" + Head + ", 'SalesInvoice', 53, 'NL/3', " + Day(5) + ", 'INTRB2B', 100, 0)");
            mdipVellaNo main;
            using (winfGST1 form = Open(out main))
            {
                Press(form, "tabpgOutwardInvoiceB2SC", "btnGetDataOutwardInvoiceB2CS", 0);
                DataTable b2cs = Table(form, "dgvOutwardInvoiceB2SC");
                DataTable b2csDetails = Table(form, "dgvOuntwardInvoiceB2SCDetails");
                // The invoices are summed per place of supply and rate; each invoice points at its sum.
                Assert.Equal(2, b2cs.Rows.Count);
                // 1000 + 500 = 1500 taxable for the 18 percent sum.
                Assert.Equal(1500m, Convert.ToDecimal(b2cs.Rows.Cast<DataRow>().Single(r => Convert.ToDecimal(r["TaxPercentage"]) == 18)["TaxableAmount"]));
                object uniqueId18 = b2cs.Rows.Cast<DataRow>().Single(r => Convert.ToDecimal(r["TaxPercentage"]) == 18)["UniqueId"];
                // Both 18 percent invoices point at that sum's UniqueId.
                Assert.Equal(2, b2csDetails.Rows.Cast<DataRow>().Count(r => r["ReferenceUniqueId"].Equals(uniqueId18)));
                // Validating with no row ticked shows this one message and leaves upload off.
                // Ticking any single row is then enough to pass.
                Assert.Contains("Select at least one row in Outward Invoice B2CS.", Press(form, "tabpgOutwardInvoiceB2SC", "btnValidateDataB2CS", 1));
                Assert.False(Enabled(form, "btnOutwardInvoiceB2CS"));
                b2cs.Rows[0]["Selection"] = true;
                Assert.Contains("Data is validated successfully", Press(form, "tabpgOutwardInvoiceB2SC", "btnValidateDataB2CS", 1));
                Assert.True(Enabled(form, "btnOutwardInvoiceB2CS"));

                Press(form, "tbpgCreditNoteUnRegistered", "btnGetDataCreditNoteUnRegistered", 0);
                DataTable cdnur = Table(form, "dgvCreditNoteUnRegistered");
                Assert.Single(cdnur.Rows.Cast<DataRow>());
                Assert.Single(Table(form, "dgvCreditNoteUnRegisteredDetails").Rows.Cast<DataRow>());
                Assert.Contains("Select at least one row", Press(form, "tbpgCreditNoteUnRegistered", "btnValidateDataCDNUR", 1));
                SelectAll(cdnur);
                Assert.Contains("Data is validated successfully", Press(form, "tbpgCreditNoteUnRegistered", "btnValidateDataCDNUR", 1));
                Assert.True(Enabled(form, "btnCreditNoteUnRegisteredDetails"));
                // After a clean validation the grid is locked against edits.
                Assert.True(UiDriver.Find<CMDataGridViewDescriptive>(form, "dgvCreditNoteUnRegistered").DataGridView.ReadOnly);

                Press(form, "tabpgNildata", "btnGetDataNilData", 0);
                DataTable nil = Table(form, "dgvNildataHeader");
                // NL/1 and NL/2 fold into one INTRAB2C row, 700 nil rated from one and 300
                // exempted from the other, while NL/3 stays alone: two headers, three details.
                Assert.Equal(2, nil.Rows.Count);
                Assert.Equal(3, Table(form, "dgvNildataDetails").Rows.Count);
                DataRow intra = nil.Rows.Cast<DataRow>().Single(r => r["SupplyType"].ToString() == "INTRAB2C");
                Assert.Equal(700m, Convert.ToDecimal(intra["NilRatedAmount"]));
                Assert.Equal(300m, Convert.ToDecimal(intra["ExemptedAmount"]));
                Assert.Contains("Select at least one row", Press(form, "tabpgNildata", "btnValidateDataND", 1));
                intra["Selection"] = true;
                Assert.Contains("Data is validated successfully", Press(form, "tabpgNildata", "btnValidateDataND", 1));
                Assert.True(Enabled(form, "btnUploadND"));
            }
            main.Dispose();
        }

        [Fact]
        public void AdvanceTaxAndAdjustedAdvanceRefuseAnIntraStateSupplyToAnotherState()
        {
            Masters();
            // The same four receipts go into both tables; only the amount column's name differs.
            // Receipts 61 and 62 share place 27 and INTRA, 63 is INTRA at place 29, and 64 is
            // INTER at 29.
            foreach (string table in new[] { "OutwardInvoiceAdvanceTax", "OutwardInvoiceAdvanceTaxAdjusted" })
            {
                string amount = table == "OutwardInvoiceAdvanceTax" ? "AdvanceAmount" : "AdjustedAmount";
                TestEnvironment.Sql("INSERT INTO " + table + " (" + HeadColumns + ", TableName, ReferenceId, DocumentNo, DocumentDate, State, PlaceOfSupply, TransactionFlag, SupplyType, TaxPercentage, " + amount + ", SGSTAmount, CGSTAmount, IGSTAmount) VALUES "
                    + "(" + Head + ", 'Receipt', 61, 'RC/1', " + Day(2) + ", 'Maharashtra', '27', 'S', 'INTRA', 18, 10000, 900, 900, 0), "
                    + "(" + Head + ", 'Receipt', 62, 'RC/2', " + Day(3) + ", 'Maharashtra', '27', 'S', 'INTRA', 18, 5000, 450, 450, 0), "
                    + "(" + Head + ", 'Receipt', 63, 'RC/3', " + Day(4) + ", 'Karnataka', '29', 'S', 'INTRA', 18, 2000, 180, 180, 0), "
                    + "(" + Head + ", 'Receipt', 64, 'RC/4', " + Day(5) + ", 'Karnataka', '29', 'S', 'INTER', 18, 3000, 0, 0, 540)");
            }
            mdipVellaNo main;
            using (winfGST1 form = Open(out main))
            {
                // Each array holds the tab, Get Data, Validate, header grid, detail grid and
                // upload button, at the indexes the loop uses.
                foreach (var section in new[] { new[] { "tbpgOutwardAdvancetax", "btnGetDataOutwardAT", "btnValidateDataAT", "dgvOutwardAdvanceTax", "dgvOutwardAdvanceTaxDetails", "btnOutwardAdvanceTaxUplaod" },
                                                new[] { "tbpgOutwardInvoiceAdvanceTaxAdjusted", "btnGetDataOutwardInvoiceATA", "btnValidateDataATA", "dgvOutwardwardInvoiceAdvanceTaxAdjusted", "dgvOutwardwardInvoiceAdvanceTaxAdjustedDeatils", "btnOutwardInvoiceAdvanceTaxAdjusted" } })
                {
                    Press(form, section[0], section[1], 0);
                    DataTable header = Table(form, section[3]);
                    DataTable details = Table(form, section[4]);
                    // Receipts 61 and 62 fold into one header, so four details give three headers.
                    Assert.Equal(3, header.Rows.Count);
                    Assert.Equal(4, details.Rows.Count);
                    DataRow maharashtra = header.Rows.Cast<DataRow>().Single(r => r["PlaceOfSupply"].ToString() == "27");
                    Assert.Equal(2, details.Rows.Cast<DataRow>().Count(r => r["ReferenceUniqueId"].Equals(maharashtra["UniqueId"])));
                    SelectAll(header);
                    Press(form, section[0], section[2], 0);
                    // Two INTRA headers match: the one at place 27 has no message and the one at
                    // 29 has the error. Message returns the error with " | " on one side, which
                    // Replace removes.
                    Assert.Equal("[PlaceOfSupply] Supplier state code and place of supply can not be different for Intrastate supply.",
                        Message(header, "SupplyType", "INTRA").Replace(" | ", string.Empty));
                    Assert.Equal(string.Empty, Message(header, "SupplyType", "INTER"));
                    Assert.False(Enabled(form, section[2]));
                    Assert.False(Enabled(form, section[5]));
                }
            }
            main.Dispose();
        }

        [Fact]
        public void HSNSummaryNeedsAcceptedInvoicesOfThePeriodThenLoadsAndValidates()
        {
            Masters();
            // Three HSN rows, two of them code 8471 with quantities 2 and 1, while no B2B invoice
            // exists yet.
            TestEnvironment.Sql("INSERT INTO HSNSummary (" + HeadColumns + ", TableName, ReferenceId, HSNCode, HSNDescription, UnitOfMeasure, Quantity, TaxableAmount, IGSTAmount) VALUES "
                + "(" + Head + ", 'SalesInvoice', 1, '8471', 'Computers', 'NOS', 2, 1000, 180), (" + Head + ", 'SalesInvoice', 2, '8471', 'Computers', 'NOS', 1, 500, 90), "
                + "(" + Head + ", 'SalesInvoice', 3, '4820', 'Registers', 'NOS', 10, 200, 24)");
            mdipVellaNo main;
            using (winfGST1 form = Open(out main))
            {
                // Get Data is refused with one message, and nothing loads while the period has no
                // such invoice.
                Assert.Contains("HSN summary can be fetched only after invoices or notes of the period are uploaded and accepted.",
                    Press(form, "tbpgOutwardHsnSummary", "btnGetDataHSNSummary", 1));
                Assert.Empty(Table(form, "dgvOutwardHsnHeader").Rows.Cast<DataRow>());

                // A B2B invoice with a reference number and operational flag 1 is added while the
                // form stays open. After that, Get Data loads.
                TestEnvironment.Sql("INSERT INTO OutwardInvoiceB2B (" + HeadColumns + ", TableName, ReferenceId, InvoiceNo, InvoiceDate, InvoiceType, AccountMasterId, GSTNo, PlaceOfSupply, GSTNReferenceNo, OperationalFlag) VALUES "
                    + "(" + Head + ", 'SalesInvoice', 1, 'INV/001', " + Day(3) + ", 'R', 1, '" + BuyerGstNo + "', '29', 'REF1', 1)");
                Press(form, "tbpgOutwardHsnSummary", "btnGetDataHSNSummary", 0);
                DataTable hsn = Table(form, "dgvOutwardHsnHeader");
                Assert.Equal(2, hsn.Rows.Count);
                DataRow computers = hsn.Rows.Cast<DataRow>().Single(r => r["HSNCode"].ToString() == "8471");
                // 2 + 1 = 3 for the two 8471 rows, each of which points at the summed row.
                Assert.Equal(3m, Convert.ToDecimal(computers["Quantity"]));
                Assert.Equal(2, Table(form, "dgvOutwardHSNDetails").Rows.Cast<DataRow>().Count(r => r["ReferenceUniqueId"].Equals(computers["UniqueId"])));
                Assert.Contains("Select at least one row in HSN Summary", Press(form, "tbpgOutwardHsnSummary", "btnValidateDataHSN", 1));
                SelectAll(hsn);
                Assert.Contains("Data is validated successfully", Press(form, "tbpgOutwardHsnSummary", "btnValidateDataHSN", 1));
                Assert.True(Enabled(form, "btnUploadHsnSummary"));
            }
            main.Dispose();
        }

        [Fact]
        public void CreditNotesRegisteredAndDocumentsIssuedValidateTheirRules()
        {
            Masters();
            // CN/1 has a listed reason and the known buyer. The second note has an unlisted
            // reason, a number longer than 16 and no GSTIN. CN/3 carries the GSTIN the validator
            // rejects. The document details use DocumentIssuedId 1 and 2, the ids the two
            // documents get in a fresh database. The second document's To number is longer than
            // 16.
            TestEnvironment.Sql("INSERT INTO CreditNoteRegistered (" + HeadColumns + ", TableName, ReferenceId, NoteNo, NoteDate, ReasonForNote, InvoiceNo, InvoiceDate, AccountMasterId, GSTNo, PlaceOfSupply, NoteValue) VALUES "
                + "(" + Head + ", 'SalesReturn', 71, 'CN/1', " + Day(10) + ", '01-Sales Return', 'INV/001', " + Day(3) + ", 1, '" + BuyerGstNo + "', '29', 1180), "
                + "(" + Head + ", 'SalesReturn', 72, 'CN/00000000000002', " + Day(11) + ", 'Damaged', 'INV/002', " + Day(4) + ", 2, '', '24', 590), "
                + "(" + Head + ", 'SalesReturn', 73, 'CN/3', " + Day(12) + ", '07-Others', 'INV/003', " + Day(4) + ", 2, '" + BadCheckDigitGstNo + "', '33', 100)");
            TestEnvironment.Sql("INSERT INTO CreditNoteRegisteredDetails (TableName, ReferenceId, TaxPercentage, TaxableAmount, IGSTAmount) VALUES "
                + "('SalesReturn', 71, 18, 1000, 180), ('SalesReturn', 72, 18, 500, 90), ('SalesReturn', 73, 18, 85, 15)");
            TestEnvironment.Sql("INSERT INTO DocumentIssued (" + HeadColumns + ", NatureOfDocument, FromInvoiceNo, ToInvoiceNo, TotalNumber, Cancelled) VALUES "
                + "(" + Head + ", 'Invoices for outward supply', 'INV/001', 'INV/003', 3, 0), (" + Head + ", 'Credit Note', 'CN/1', 'CN/000000000000000003', 3, 1)");
            TestEnvironment.Sql("INSERT INTO DocumentIssuedDetails (DocumentIssuedId, InvoiceNo, InvoiceDate, IsCancelled) VALUES "
                + "(1, 'INV/001', " + Day(3) + ", 0), (1, 'INV/002', " + Day(4) + ", 0), (1, 'INV/003', " + Day(4) + ", 0), (2, 'CN/1', " + Day(10) + ", 0), (2, 'CN/2', " + Day(11) + ", 1)");
            mdipVellaNo main;
            using (winfGST1 form = Open(out main))
            {
                Press(form, "tbpgCreditNoteRegistered", "btnGetDataCreditNoteRegistered", 0);
                DataTable cdnr = Table(form, "dgvOutwarInvoiceCreditNRegistered");
                Assert.Equal(3, cdnr.Rows.Count);
                Assert.Equal(3, Table(form, "dgvCreditNRegisteredDetails").Rows.Count);
                SelectAll(cdnr);
                Press(form, "tbpgCreditNoteRegistered", "btnValidateDataCDNR", 0);
                Assert.Equal(string.Empty, Message(cdnr, "NoteNo", "CN/1"));
                Assert.Equal("[ReasonForNote] ReasonForNote can not be other than 01-Sales Return,02-Post Sale Discount,03-Deficiency in Service,04-Correction in Invoice,"
                    + "05-Change in POS,06-Finalizalition of Provisional Assesment,07-Others,[NoteNo] length exceeds, it should not be more than16,[GSTNo] should not be blank.",
                    Message(cdnr, "NoteNo", "CN/00000000000002"));
                // Only the GSTIN message appears here, with no "No records found" text after it.
                Assert.Equal("Invalid GSTIN " + BadCheckDigitGstNo, Message(cdnr, "NoteNo", "CN/3"));
                Assert.False(Enabled(form, "btnValidateDataCDNR"));
                Assert.False(Enabled(form, "btnUploadCreditNoteRegistered"));

                Press(form, "tbpgDocumentIssued", "btnGetDataDocumentIssued", 0);
                DataTable doc = Table(form, "dgvDocumentIssued");
                Assert.Equal(2, doc.Rows.Count);
                Assert.Equal(5, Table(form, "dgvDocumentIssuedDetails").Rows.Count);
                // Validate is on right after Get Data, as in the other sections.
                Assert.True(Enabled(form, "btnValidateDataDoc"));
                SelectAll(doc);
                Press(form, "tbpgDocumentIssued", "btnValidateDataDoc", 0);
                Assert.Equal(string.Empty, Message(doc, "FromInvoiceNo", "INV/001"));
                // Only the To number's length fails; the count and cancelled values raise nothing
                // here.
                Assert.Equal("[ToInvoiceNo] length exceeds, it should not be more than16", Message(doc, "FromInvoiceNo", "CN/1"));
                Assert.False(Enabled(form, "btnValidateDataDoc"));
                Assert.False(Enabled(form, "btnUploadDocumentIssued"));
            }
            main.Dispose();
        }

        [Fact]
        public void GetDataRefusesWithoutACompanyAPeriodOlderThanTheRulesAllowAndAFuturePeriod()
        {
            Masters();
            mdipVellaNo main;
            using (winfGST1 form = Open(out main, false))
            {
                // With no company, Get Data shows no message box: the error goes on the company
                // box and the button stays on.
                Press(form, "tbpgOutwardInvoicesB2B", "btnGetDataOutwardInvoiceB2B", 0);
                Assert.Equal("Select Company first.", UiDriver.Find<CMTextBox>(form, "txtCompany").ErrorText);
                Assert.True(Enabled(form, "btnGetDataOutwardInvoiceB2B"));

                Pick(form, "txtCompany", "Vella Traders");
                CMNumericUpDown year = UiDriver.Find<CMNumericUpDown>(form, "nudyear");
                CMComboBox month = UiDriver.Find<CMComboBox>(form, "cbomonth");
                // January of the year box's lowest year is compared with the first day of this
                // month moved back 18 months. The refusal can only be reached when it lies before
                // that limit.
                DateTime oldest = new DateTime((int)year.Minimum, 1, 1);
                DateTime limit = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).AddMonths(-18);
                if (oldest < limit)
                {
                    year.Value = oldest.Year;
                    month.SelectedIndex = 0;
                    Assert.Contains("18 months older date selection not allowed", Press(form, "tbpgOutwardInvoicesB2B", "btnGetDataOutwardInvoiceB2B", 1));
                }
                // Next month can be chosen only if its year is within the year box's maximum.
                DateTime next = DateTime.Now.AddMonths(1);
                if (next.Year <= year.Maximum)
                {
                    year.Value = next.Year;
                    month.SelectedIndex = next.Month - 1;
                    Assert.Contains("Selected month can not be greater than current month.", Press(form, "tbpgOutwardInvoicesB2B", "btnGetDataOutwardInvoiceB2B", 1));
                }
                else
                {
                    // In December the year box ends at this year, so no future month can be chosen at all.
                    Assert.Equal(DateTime.Now.Year, (int)year.Maximum);
                    // The month list ends at December, so nothing later than the current month can
                    // be set.
                    Assert.Equal(11, month.Items.Count - 1);
                }
                Assert.True(Enabled(form, "btnGetDataOutwardInvoiceB2B"));
                // Fails if neither branch above ran, so the test cannot pass without checking a
                // refusal.
                Assert.True(oldest < limit || next.Year <= year.Maximum, "neither refusal could be reached");

                // A period without data says so.
                year.Value = Period.Year;
                month.SelectedIndex = Period.Month - 1;
                // Masters adds no section rows, so the default period finds nothing.
                Assert.Contains("No data found for the selected period.", Press(form, "tbpgOutwardInvoicesB2B", "btnGetDataOutwardInvoiceB2B", 1));
            }
            main.Dispose();
        }

        [Fact]
        public void CloseAsksFirstAndCtrlQShowsTheColourLegend()
        {
            Masters();
            mdipVellaNo main;
            // Not in a using, because closing the form is what the test checks; main is disposed
            // at the end.
            winfGST1 form = Open(out main, false);
            // The driver closes the legend dialog, whose one text must name both colour meanings.
            // OnKeyDown is protected on Control, which is why reflection is used to reach it.
            using (var driver = new UiDriver(dialog => dialog.Close()))
            {
                // The key as the form receives it (KeyPreview): its KeyDown event.
                typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(form, new object[] { new KeyEventArgs(Keys.Control | Keys.Q) });
                Assert.True(driver.Done);
                Assert.Contains("Already Upload", driver.Seen[0]);
                Assert.Contains("Error In Validate Data", driver.Seen[0]);
            }
            // Answering No keeps the form open; the same click answered Yes disposes it.
            using (var driver = new UiDriver(UiDriver.Press("No")))
            {
                UiDriver.Find<CMButton>(form, "btnclose").PerformClick();
                Assert.True(driver.Done);
                Assert.Contains("Do you want to close this form?", driver.Seen[0]);
            }
            Assert.False(form.IsDisposed);
            using (var driver = new UiDriver(UiDriver.Press("Yes")))
            {
                UiDriver.Find<CMButton>(form, "btnclose").PerformClick();
                Assert.True(driver.Done);
            }
            Assert.True(form.IsDisposed);
            main.Dispose();
        }
    }
}
