/*
 * Drives the GSTR-1 form's Upload and Verify Upload buttons against a test portal and a test
 * database, one section at a time, and checks the form, the stored rows and what the portal
 * accepted. Each test seeds section rows with SQL and opens the main window. For each section it
 * then runs Get Data and Validate, then Upload with its OTP and OK dialogs answered, then Verify
 * Upload twice. A successful Upload or final Verify disposes the form and another takes its place,
 * so the helpers look up the live form each time. The session's authorization token is shared
 * state: only the first upload in a test asks for an OTP.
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
    /// GSTR-1 (winfGST1) Upload and Verify Upload for each section, as the main window's menu opens it: after Get Data and
    /// Validate, Upload authenticates with the portal (OTP) and sends the selected rows; Verify Upload asks the portal about
    /// each waiting upload (in progress at first, then its verdict).
    /// </summary>
    public class GSTR1UploadTests
    {
        /// <summary>
        /// The portal's return period is the month as two digits followed by the four-digit year,
        /// so a period in March gives "03" and then the year. The submit test builds its portal
        /// period the same way from the current date.
        /// </summary>
        private static readonly string PortalPeriod = GSTR1Tests.Period.ToString("MMyyyy");

        /// <summary>A section's tab, buttons, header grid, SQL table and key in the portal's GSTR-1.</summary>
        private sealed class Section
        {
            /// <summary>
            /// Page is the tab, Get, Validate, Upload and Verify are button names, Grid is the
            /// header grid, Table is the SQL table whose rows are counted, and Key is the section
            /// name under which the portal lists accepted documents.
            /// </summary>
            public string Page, Get, Validate, Upload, Verify, Grid, Table, Key;
        }

        /// <summary>
        /// Each entry copies the control names exactly as the form spells them, because they are
        /// looked up by name. Key is passed to the portal's accepted list as it stands, so the
        /// adjusted-advances section is checked under "txpd".
        /// </summary>
        private static readonly Section B2B = new Section { Page = "tbpgOutwardInvoicesB2B", Get = "btnGetDataOutwardInvoiceB2B", Validate = "btnValidateDataB2B", Upload = "btnuplod", Verify = "btnVerifyUploadB2B", Grid = "dgvOutwardInvoicesB2B", Table = "OutwardInvoiceB2B", Key = "b2b" };
        private static readonly Section B2CL = new Section { Page = "tbpgOutwardInvoiceB2CL", Get = "btnGetDataOutwardInvoiceB2CL", Validate = "btnValidateDataB2CL", Upload = "btnOutwardInvoiceB2CL", Verify = "btnVerifyUploadB2CL", Grid = "dgvOutwardInvoiceB2Cl", Table = "OutwardInvoiceB2CL", Key = "b2cl" };
        private static readonly Section EXP = new Section { Page = "tbpgExportInvoice", Get = "btnGetDataExportInvoice", Validate = "btnValidateDataExp", Upload = "btnUplodExportInvoice", Verify = "btnVerifyUploadExp", Grid = "dgvExportInvoice", Table = "ExportInvoice", Key = "exp" };
        private static readonly Section B2CS = new Section { Page = "tabpgOutwardInvoiceB2SC", Get = "btnGetDataOutwardInvoiceB2CS", Validate = "btnValidateDataB2CS", Upload = "btnOutwardInvoiceB2CS", Verify = "btnVerifyUploadB2CS", Grid = "dgvOutwardInvoiceB2SC", Table = "OutwardInvoiceB2CS", Key = "b2cs" };
        private static readonly Section AT = new Section { Page = "tbpgOutwardAdvancetax", Get = "btnGetDataOutwardAT", Validate = "btnValidateDataAT", Upload = "btnOutwardAdvanceTaxUplaod", Verify = "btnVerifyUploadAT", Grid = "dgvOutwardAdvanceTax", Table = "OutwardInvoiceAdvanceTax", Key = "at" };
        private static readonly Section ATA = new Section { Page = "tbpgOutwardInvoiceAdvanceTaxAdjusted", Get = "btnGetDataOutwardInvoiceATA", Validate = "btnValidateDataATA", Upload = "btnOutwardInvoiceAdvanceTaxAdjusted", Verify = "btnVerifyUploadATA", Grid = "dgvOutwardwardInvoiceAdvanceTaxAdjusted", Table = "OutwardInvoiceAdvanceTaxAdjusted", Key = "txpd" };
        private static readonly Section HSN = new Section { Page = "tbpgOutwardHsnSummary", Get = "btnGetDataHSNSummary", Validate = "btnValidateDataHSN", Upload = "btnUploadHsnSummary", Verify = "btnVerifyUploadHSN", Grid = "dgvOutwardHsnHeader", Table = "HSNSummary", Key = "hsn" };
        private static readonly Section CDNR = new Section { Page = "tbpgCreditNoteRegistered", Get = "btnGetDataCreditNoteRegistered", Validate = "btnValidateDataCDNR", Upload = "btnUploadCreditNoteRegistered", Verify = "btnVerifyUploadCDNR", Grid = "dgvOutwarInvoiceCreditNRegistered", Table = "CreditNoteRegistered", Key = "cdnr" };
        private static readonly Section CDNUR = new Section { Page = "tbpgCreditNoteUnRegistered", Get = "btnGetDataCreditNoteUnRegistered", Validate = "btnValidateDataCDNUR", Upload = "btnCreditNoteUnRegisteredDetails", Verify = "btnVerifyUploadCDNUR", Grid = "dgvCreditNoteUnRegistered", Table = "CreditNoteUnregistered", Key = "cdnur" };
        private static readonly Section DOC = new Section { Page = "tbpgDocumentIssued", Get = "btnGetDataDocumentIssued", Validate = "btnValidateDataDoc", Upload = "btnUploadDocumentIssued", Verify = "btnVerifyUploadDoc", Grid = "dgvDocumentIssued", Table = "DocumentIssued", Key = "doc_issue" };
        private static readonly Section NIL = new Section { Page = "tabpgNildata", Get = "btnGetDataNilData", Validate = "btnValidateDataND", Upload = "btnUploadND", Verify = "btnVerifyUploadNil", Grid = "dgvNildataHeader", Table = "OutwardSupplyNilData", Key = "nil" };

        /// <summary>
        /// xUnit builds a new instance for every test, so each test starts with a fresh portal, no
        /// cached authorization token and the masters seeded again. Clearing the token is what
        /// makes the first Upload of each test ask for an OTP.
        /// </summary>
        public GSTR1UploadTests()
        {
            TestEnvironment.FreshPortal();
            SessionInformation.oAuthorizeTokenResponse = null;
            GSTR1Tests.Masters();
        }

        #region Helpers
        /// <summary>
        /// Head and HeadColumns come from the shared GSTR-1 tests. They are the header column list
        /// and its matching values, which tie a row to the company's GSTIN and the test period, and
        /// they are spliced into every INSERT below.
        /// </summary>
        private static string Head => GSTR1Tests.Head;
        private const string HeadColumns = GSTR1Tests.HeadColumns;

        /// <summary>
        /// The text Day returns is concatenated unquoted into VALUES lists, so it must carry its
        /// own quoting for a day of the test period.
        /// </summary>
        private static string Day(int day) => GSTR1Tests.Day(day);

        /// <summary>
        /// Every database check goes through here. Counts come back as object and are converted
        /// with Convert.ToInt32 where they are used.
        /// </summary>
        private static object Scalar(string query) => TestEnvironment.Sql(query, GlobalRepository.Execute.ExecuteScalar);

        /// <summary>The GSTR-1 form open now (after a refresh, the new one), with the company and branch picked when asked.</summary>
        private static winfGST1 Current(mdipVellaNo main, bool pick)
        {
            // The IsDisposed filter skips forms closed by an earlier Upload or Verify. Single
            // throws if no live GSTR-1 form is open or if more than one is.
            winfGST1 form = main.MdiChildren.OfType<winfGST1>().Single(f => !f.IsDisposed);
            // Upload passes false and relies on the form it finds already having company and
            // branch picked. Verify passes true, and it also picks them on the replacement form at
            // its end.
            if (pick)
            {
                GSTR1Tests.Pick(form, "txtCompany", "Vella Traders");
                GSTR1Tests.Pick(form, "txtBranch", "Pune Branch");
            }
            return form;
        }

        /// <summary>Shows the section's tab and presses <paramref name="button"/>, answering its dialogs with <paramref name="steps"/>; gives their texts.</summary>
        private static string Click(winfGST1 form, Section section, string button, params Action<Form>[] steps)
        {
            // The tab is selected first, and DoEvents lets the form process that change, so the
            // button is pressed on the section that is showing.
            UiDriver.Find<CMTabControl>(form, "tcGSTR1").SelectedTab = UiDriver.Find<TabPage>(form, section.Page);
            Application.DoEvents();
            // The driver answers the dialogs opened during the click, one step per dialog in the
            // given order, and records each dialog's text in Seen.
            using (var driver = new UiDriver(steps))
            {
                UiDriver.Find<CMButton>(form, button).PerformClick();
                // The click passes only when every step was used and no dialog had to be closed as
                // unexpected. The joined texts serve as the failure message, so a failing test
                // shows what the form said.
                Assert.True(driver.Done && !driver.Seen.Contains("(unexpected, closed)"), string.Join(" / ", driver.Seen));
                return string.Join(" / ", driver.Seen);
            }
        }

        /// <summary>The OTP the portal sent for the company's GSTIN, typed into the OTP box.</summary>
        private static Action<Form> Otp => UiDriver.Type(() => TestEnvironment.Portal.LastOtp(GSTR1Tests.CompanyGstNo));

        /// <summary>Get Data, then Validate with every row selected; gives the header table.</summary>
        private static DataTable GetAndValidate(winfGST1 form, Section section, int rows)
        {
            // rows is the count of header grid rows, which can be smaller than the number of
            // inserted rows. For example, three B2CS invoices give two rows.
            GSTR1Tests.Press(form, section.Page, section.Get, 0);
            DataTable header = GSTR1Tests.Table(form, section.Grid);
            Assert.Equal(rows, header.Rows.Count);
            // Every row is ticked before Validate. The later steps need both the success text and
            // an enabled Upload button.
            GSTR1Tests.SelectAll(header);
            Assert.Contains("Data is validated successfully", GSTR1Tests.Press(form, section.Page, section.Validate, 1));
            Assert.True(GSTR1Tests.Enabled(form, section.Upload));
            return header;
        }

        /// <summary>Upload of every row of the section, answering the OTP box when the portal asks for one; gives the stored reference.</summary>
        private static string Upload(mdipVellaNo main, Section section, int rows, int documents)
        {
            // The form is not picked here. The form left by OpenMain, or by the end of the
            // previous Verify, must already have company and branch.
            winfGST1 form = Current(main, false);
            GetAndValidate(form, section, rows);
            // With no token cached, the portal asks for an OTP first, so the steps are the OTP box
            // and then OK on the result. With a token only the OK appears, and the second and
            // later sections of a test take this shorter path.
            Action<Form>[] steps = SessionInformation.oAuthorizeTokenResponse == null ? new[] { Otp, UiDriver.Press("OK") } : new[] { UiDriver.Press("OK") };
            Assert.Contains("Record is saved successfully", Click(form, section, section.Upload, steps));
            // The form is disposed only on success. In the failure tests below the form stays
            // open.
            Assert.True(form.IsDisposed);

            // Every stored row must carry a reference starting with REF, operational flag 0, the
            // uploaded mark and header id 1. The two counts are equal only when no row of the
            // table was left out. In the first test, three sections share header 1.
            int stored = Convert.ToInt32(Scalar("SELECT COUNT(1) FROM " + section.Table));
            Assert.Equal(stored, Convert.ToInt32(Scalar("SELECT COUNT(1) FROM " + section.Table + " WHERE GSTNReferenceNo LIKE 'REF%' AND OperationalFlag = 0 AND AlreadyUploaded = 1 AND GSTR1Id = 1")));
            // The GSTR1 header keeps the reference of the latest upload. MAX over the section
            // table matches it because one upload writes one reference to all its rows.
            string reference = (string)Scalar("SELECT MAX(GSTNReferenceNo) FROM " + section.Table);
            Assert.Equal(reference, (string)Scalar("SELECT GSTNReferenceNo FROM GSTR1 WHERE GSTR1Id = 1"));
            // documents counts what the portal accepted under the section key, and it can be
            // smaller than rows. In the refusal test two B2B rows are sent and one is accepted.
            Assert.Equal(documents, TestEnvironment.Portal.Gstr1Accepted(GSTR1Tests.CompanyGstNo, PortalPeriod, section.Key).Count);
            return reference;
        }

        /// <summary>
        /// Get Data shows the uploaded rows waiting with the portal's reference and the upload colour; the first Verify Upload
        /// finds the upload in progress and changes nothing, the second finds it processed: every row is accepted (flag 1).
        /// </summary>
        private static void Verify(mdipVellaNo main, Section section, int rows, string reference)
        {
            // Upload disposed the form, so the replacement is looked up and given company and
            // branch before Get Data.
            winfGST1 form = Current(main, true);
            GSTR1Tests.Press(form, section.Page, section.Get, 0);
            DataTable header = GSTR1Tests.Table(form, section.Grid);
            Assert.Equal(rows, header.Rows.Count);
            // Get Data must show every uploaded row waiting, with that reference and the uploaded
            // mark set to 1.
            Assert.All(header.Rows.Cast<DataRow>(), r => Assert.Equal(reference, r["GSTNReferenceNo"].ToString()));
            Assert.All(header.Rows.Cast<DataRow>(), r => Assert.Equal(1, Convert.ToInt32(r["AlreadyUploaded"])));
            if (section.Key == "b2b" || section.Key == "b2cl" || section.Key == "exp")
            {
                // These sections' Get Data paints the rows itself (the others paint on DataBindingComplete, which Mono does not raise on a Load).
                Assert.Equal(GlobalRepository.GetColor(GlobalRepository.ControlColor.Cyan), UiDriver.Find<CMDataGridViewDescriptive>(form, section.Grid).DataGridView.Rows[0].DefaultCellStyle.BackColor);
            }
            // Verify Upload must be enabled while rows wait with a reference. The refusal test
            // shows it off once the verdict is in.
            Assert.True(GSTR1Tests.Enabled(form, section.Verify));

            // The portal reports the first status query as in progress. The form stays open, and
            // no row of the table has moved off operational flag 0.
            Assert.Contains("Upload data in progress", Click(form, section, section.Verify, UiDriver.Press("OK")));
            Assert.False(form.IsDisposed);
            Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(1) FROM " + section.Table + " WHERE OperationalFlag <> 0")));

            // The second query finds the upload processed and the form is disposed. The count
            // comparison then requires every row of the table to have flag 1 and the same
            // reference.
            Assert.Contains("Verfied Upload", Click(form, section, section.Verify, UiDriver.Press("OK")));
            Assert.True(form.IsDisposed);
            Assert.Equal(Convert.ToInt32(Scalar("SELECT COUNT(1) FROM " + section.Table)),
                Convert.ToInt32(Scalar("SELECT COUNT(1) FROM " + section.Table + " WHERE OperationalFlag = 1 AND GSTNReferenceNo = '" + reference + "'")));
            // The replacement form is picked here so that the next section's Upload, which does
            // not pick, starts with company and branch set.
            Current(main, true);
        }

        private static void UploadThenVerify(mdipVellaNo main, Section section, int rows, int documents)
        {
            // The reference Upload returns is the one Verify expects on every row.
            Verify(main, section, rows, Upload(main, section, rows, documents));
        }

        private static mdipVellaNo OpenMain()
        {
            mdipVellaNo main;
            // Open hands back the main window through an out parameter. Returning it lets each
            // test hold the window in a using block, which disposes it when the test ends.
            GSTR1Tests.Open(out main);
            return main;
        }
        #endregion

        [Fact]
        public void InvoicesB2BB2CLAndExportsUploadThenVerify()
        {
            // INV/101 has a taxable amount of 1000 at 18%, giving IGST 180, so its invoice value
            // is 1000 + 180 = 1180. Its detail row shares the header's TableName and ReferenceId.
            TestEnvironment.Sql("INSERT INTO OutwardInvoiceB2B (" + HeadColumns + ", TableName, ReferenceId, InvoiceNo, InvoiceDate, InvoiceType, AccountMasterId, GSTNo, PlaceOfSupply, InvoiceValue) VALUES "
                + "(" + Head + ", 'SalesInvoice', 1, 'INV/101', " + Day(3) + ", 'R', 1, '" + GSTR1Tests.BuyerGstNo + "', '29', 1180)");
            TestEnvironment.Sql("INSERT INTO OutwardInvoiceB2BDetail (TableName, ReferenceId, TaxPercentage, TaxableAmount, IGSTAmount) VALUES ('SalesInvoice', 1, 18, 1000, 180)");
            // The B2CL invoice has 250000 taxable at 12%, giving 30000 IGST, so its invoice value
            // is 280000.
            TestEnvironment.Sql("INSERT INTO OutwardInvoiceB2CL (" + HeadColumns + ", TableName, ReferenceId, InvoiceNo, InvoiceDate, PlaceOfSupply, InvoiceValue) VALUES "
                + "(" + Head + ", 'SalesInvoice', 11, 'CL/101', " + Day(6) + ", '29', 280000)");
            TestEnvironment.Sql("INSERT INTO OutwardInvoiceB2CLDetails (TableName, ReferenceId, TaxPercentage, TaxableAmount, IGSTAmount) VALUES ('SalesInvoice', 11, 12, 250000, 30000)");
            // There are two exports, one WPAY and one WOPAY, each with 50000 taxable and 9000 IGST
            // in its details. Each is its own grid row and portal document, hence rows 2 and
            // documents 2.
            TestEnvironment.Sql("INSERT INTO ExportInvoice (" + HeadColumns + ", TableName, ReferenceId, ExportType, InvoiceNo, InvoiceDate, InvoiceValue, PortCode, ShippingBillNo, ShippingBillDate) VALUES "
                + "(" + Head + ", 'SalesInvoice', 21, 'WPAY', 'EX/101', " + Day(8) + ", 59000, 'INBOM4', 'SB101', " + Day(9) + "), "
                + "(" + Head + ", 'SalesInvoice', 22, 'WOPAY', 'EX/102', " + Day(10) + ", 50000, 'INBOM4', 'SB102', " + Day(11) + ")");
            TestEnvironment.Sql("INSERT INTO ExportInvoiceDetails (TableName, ReferenceId, TaxPercentage, TaxableAmount, IGSTAmount) VALUES ('SalesInvoice', 21, 18, 50000, 9000), ('SalesInvoice', 22, 18, 50000, 9000)");
            using (mdipVellaNo main = OpenMain())
            {
                // The sections run in this order on one main window. Only B2B's upload meets the
                // OTP box, because B2CL and EXP reuse the token it obtained.
                UploadThenVerify(main, B2B, 1, 1);
                UploadThenVerify(main, B2CL, 1, 1);
                UploadThenVerify(main, EXP, 2, 2);
                // All three uploads of the period share one GSTR1 header row.
                Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(1) FROM GSTR1")));
            }
        }

        [Fact]
        public void CreditNotesRegisteredAndUnregisteredUploadThenVerify()
        {
            // Two credit notes against INV/101: 1000 at 18% gives 180 (value 1180), and 500 gives
            // 90 (value 590). Each note is its own grid row and document.
            TestEnvironment.Sql("INSERT INTO CreditNoteRegistered (" + HeadColumns + ", TableName, ReferenceId, NoteNo, NoteDate, ReasonForNote, InvoiceNo, InvoiceDate, AccountMasterId, GSTNo, PlaceOfSupply, NoteValue) VALUES "
                + "(" + Head + ", 'SalesReturn', 71, 'CN/101', " + Day(10) + ", '01-Sales Return', 'INV/101', " + Day(3) + ", 1, '" + GSTR1Tests.BuyerGstNo + "', '29', 1180), "
                + "(" + Head + ", 'SalesReturn', 72, 'CN/102', " + Day(11) + ", '07-Others', 'INV/101', " + Day(3) + ", 1, '" + GSTR1Tests.BuyerGstNo + "', '29', 590)");
            TestEnvironment.Sql("INSERT INTO CreditNoteRegisteredDetails (TableName, ReferenceId, TaxPercentage, TaxableAmount, IGSTAmount) VALUES ('SalesReturn', 71, 18, 1000, 180), ('SalesReturn', 72, 18, 500, 90)");
            // The unregistered note is of type B2CL: 10000 at 12% gives 1200, so its value is
            // 11200.
            TestEnvironment.Sql("INSERT INTO CreditNoteUnregistered (" + HeadColumns + ", TableName, ReferenceId, URType, NoteNo, NoteDate, InvoiceNo, InvoiceDate, PlaceOfSupply, NoteValue) VALUES "
                + "(" + Head + ", 'SalesReturn', 81, 'B2CL', 'CR/101', " + Day(12) + ", 'CL/9', " + Day(1) + ", '29', 11200)");
            TestEnvironment.Sql("INSERT INTO CreditNoteUnregisteredDetails (TableName, ReferenceId, TaxPercentage, TaxableAmount, IGSTAmount) VALUES ('SalesReturn', 81, 12, 10000, 1200)");
            using (mdipVellaNo main = OpenMain())
            {
                UploadThenVerify(main, CDNR, 2, 2);
                UploadThenVerify(main, CDNUR, 1, 1);
            }
        }

        [Fact]
        public void SummedSectionsB2CSAdvancesAndAdjustedAdvancesUploadThenVerify()
        {
            // Three B2CS invoices share a state and a place of supply. Two are at 18%, with the
            // tax split evenly into SGST and CGST (1000 gives 90+90, 500 gives 45+45), and one is
            // at 5% (200 gives 5+5). The grid shows two rows for them.
            TestEnvironment.Sql("INSERT INTO OutwardInvoiceB2CS (" + HeadColumns + ", TableName, ReferenceId, InvoiceNo, InvoiceDate, State, PlaceOfSupply, TransactionFlag, SupplyType, Type, TaxPercentage, TaxableAmount, SGSTAmount, CGSTAmount) VALUES "
                + "(" + Head + ", 'SalesInvoice', 31, 'CS/1', " + Day(2) + ", 'Maharashtra', '27', 'S', 'INTRA', 'OE', 18, 1000, 90, 90), "
                + "(" + Head + ", 'SalesInvoice', 32, 'CS/2', " + Day(3) + ", 'Maharashtra', '27', 'S', 'INTRA', 'OE', 18, 500, 45, 45), "
                + "(" + Head + ", 'SalesInvoice', 33, 'CS/3', " + Day(3) + ", 'Maharashtra', '27', 'S', 'INTRA', 'OE', 5, 200, 5, 5)");
            // The same three receipts go into both advance tables, and only the name of the amount
            // column differs. Two are intra-state at 18% (10000 gives 900+900, 5000 gives
            // 450+450), and one is inter-state to place 29 with IGST 540 on 3000.
            foreach (string table in new[] { "OutwardInvoiceAdvanceTax", "OutwardInvoiceAdvanceTaxAdjusted" })
            {
                string amount = table == "OutwardInvoiceAdvanceTax" ? "AdvanceAmount" : "AdjustedAmount";
                TestEnvironment.Sql("INSERT INTO " + table + " (" + HeadColumns + ", TableName, ReferenceId, DocumentNo, DocumentDate, State, PlaceOfSupply, TransactionFlag, SupplyType, TaxPercentage, " + amount + ", SGSTAmount, CGSTAmount, IGSTAmount) VALUES "
                    + "(" + Head + ", 'Receipt', 61, 'RC/1', " + Day(2) + ", 'Maharashtra', '27', 'S', 'INTRA', 18, 10000, 900, 900, 0), "
                    + "(" + Head + ", 'Receipt', 62, 'RC/2', " + Day(3) + ", 'Maharashtra', '27', 'S', 'INTRA', 18, 5000, 450, 450, 0), "
                    + "(" + Head + ", 'Receipt', 64, 'RC/4', " + Day(5) + ", 'Karnataka', '29', 'S', 'INTER', 18, 3000, 0, 0, 540)");
            }
            using (mdipVellaNo main = OpenMain())
            {
                // Each section expects two grid rows and two documents from its three inserted
                // rows.
                UploadThenVerify(main, B2CS, 2, 2);
                UploadThenVerify(main, AT, 2, 2);
                UploadThenVerify(main, ATA, 2, 2);
            }
        }

        [Fact]
        public void HSNSummaryDocumentsIssuedAndNilSuppliesUploadThenVerify()
        {
            // The HSN summary is fetched once invoices of the period are accepted.
            TestEnvironment.Sql("INSERT INTO OutwardInvoiceB2B (" + HeadColumns + ", TableName, ReferenceId, InvoiceNo, InvoiceDate, InvoiceType, AccountMasterId, GSTNo, PlaceOfSupply, GSTNReferenceNo, OperationalFlag) VALUES "
                + "(" + Head + ", 'SalesInvoice', 1, 'INV/001', " + Day(3) + ", 'R', 1, '" + GSTR1Tests.BuyerGstNo + "', '29', 'REF0', 1)");
            // There are three HSN lines: two share code 8471 (1000 with 180, and 500 with 90) and
            // one has 4820. The grid shows two rows.
            TestEnvironment.Sql("INSERT INTO HSNSummary (" + HeadColumns + ", TableName, ReferenceId, HSNCode, HSNDescription, UnitOfMeasure, Quantity, TaxableAmount, IGSTAmount) VALUES "
                + "(" + Head + ", 'SalesInvoice', 1, '8471', 'Computers', 'NOS', 2, 1000, 180), (" + Head + ", 'SalesInvoice', 2, '8471', 'Computers', 'NOS', 1, 500, 90), "
                + "(" + Head + ", 'SalesInvoice', 3, '4820', 'Registers', 'NOS', 10, 200, 24)");
            // There are two document series: three invoices with none cancelled, and two credit
            // notes with one cancelled. The details point to the series by ids 1 and 2 and list
            // each number, with CN/2 flagged as cancelled.
            TestEnvironment.Sql("INSERT INTO DocumentIssued (" + HeadColumns + ", NatureOfDocument, FromInvoiceNo, ToInvoiceNo, TotalNumber, Cancelled) VALUES "
                + "(" + Head + ", 'Invoices for outward supply', 'INV/001', 'INV/003', 3, 0), (" + Head + ", 'Credit Note', 'CN/1', 'CN/2', 2, 1)");
            TestEnvironment.Sql("INSERT INTO DocumentIssuedDetails (DocumentIssuedId, InvoiceNo, InvoiceDate, IsCancelled) VALUES "
                + "(1, 'INV/001', " + Day(3) + ", 0), (1, 'INV/002', " + Day(4) + ", 0), (1, 'INV/003', " + Day(4) + ", 0), (2, 'CN/1', " + Day(10) + ", 0), (2, 'CN/2', " + Day(11) + ", 1)");
            // Two rows have supply type INTRAB2C (700 nil-rated, 300 exempted) and one has
            // INTRB2B. The grid shows two rows.
            TestEnvironment.Sql("INSERT INTO OutwardSupplyNilData (" + HeadColumns + ", TableName, ReferenceId, InvoiceNo, InvoiceDate, SupplyType, NilRatedAmount, ExemptedAmount) VALUES "
                + "(" + Head + ", 'SalesInvoice', 51, 'NL/1', " + Day(4) + ", 'INTRAB2C', 700, 0), (" + Head + ", 'SalesInvoice', 52, 'NL/2', " + Day(5) + ", 'INTRAB2C', 0, 300), "
                + "(" + Head + ", 'SalesInvoice', 53, 'NL/3', " + Day(5) + ", 'INTRB2B', 100, 0)");
            using (mdipVellaNo main = OpenMain())
            {
                UploadThenVerify(main, HSN, 2, 2);
                UploadThenVerify(main, DOC, 2, 2);
                UploadThenVerify(main, NIL, 2, 2);
            }
        }

        [Fact]
        public void APortalRefusalIsMappedToItsRowAndTheOtherRowIsAccepted()
        {
            // INV/202 carries IGST that does not match its rate: the portal refuses it and accepts INV/201.
            TestEnvironment.Sql("INSERT INTO OutwardInvoiceB2B (" + HeadColumns + ", TableName, ReferenceId, InvoiceNo, InvoiceDate, InvoiceType, AccountMasterId, GSTNo, PlaceOfSupply, InvoiceValue) VALUES "
                + "(" + Head + ", 'SalesInvoice', 1, 'INV/201', " + Day(3) + ", 'R', 1, '" + GSTR1Tests.BuyerGstNo + "', '29', 1180), "
                + "(" + Head + ", 'SalesInvoice', 2, 'INV/202', " + Day(14) + ", 'R', 1, '" + GSTR1Tests.BuyerGstNo + "', '29', 1050)");
            // INV/201's detail has the 180 that 18% of 1000 gives. INV/202's detail has 50, while
            // its invoice value of 1050 is consistent with 1000 + 50.
            TestEnvironment.Sql("INSERT INTO OutwardInvoiceB2BDetail (TableName, ReferenceId, TaxPercentage, TaxableAmount, IGSTAmount) VALUES ('SalesInvoice', 1, 18, 1000, 180), ('SalesInvoice', 2, 18, 1000, 50)");
            using (mdipVellaNo main = OpenMain())
            {
                // Both rows are sent, and both get the reference at this point as Upload's checks
                // require, but the portal accepts one document.
                string reference = Upload(main, B2B, 2, 1);
                // The upload disposed the form, so the replacement is picked before Get Data fills
                // its grid.
                winfGST1 form = Current(main, true);
                GSTR1Tests.Press(form, B2B.Page, B2B.Get, 0);
                Assert.Contains("Upload data in progress", Click(form, B2B, B2B.Verify, UiDriver.Press("OK")));
                // Processed with errors: the refused row is marked with the portal's message; no message box.
                Click(form, B2B, B2B.Verify);
                Assert.False(form.IsDisposed);
                DataTable header = GSTR1Tests.Table(form, B2B.Grid);
                // Rows are found by invoice number. IndexOf then maps the refused row's position
                // in the table to the grid row, which assumes the grid shows the rows in table
                // order.
                DataRow refused = header.Rows.Cast<DataRow>().Single(r => r["InvoiceNo"].ToString() == "INV/202");
                DataRow accepted = header.Rows.Cast<DataRow>().Single(r => r["InvoiceNo"].ToString() == "INV/201");
                Assert.Equal("Tax amounts do not match the rate 18% on 1000", refused["ValidationMassage"]);
                // Flag 2 marks the refused row and flag 1 the accepted one. The portal's message
                // is kept in the ValidationMassage column as it is named.
                Assert.Equal(2, Convert.ToInt32(refused["OperationalFlag"]));
                Assert.Equal(1, Convert.ToInt32(accepted["OperationalFlag"]));
                CMDataGridView grid = UiDriver.Find<CMDataGridViewDescriptive>(form, B2B.Grid).DataGridView;
                Assert.True(grid.Columns["ValidationMassage"].Visible);
                Assert.Equal(Color.LightPink, grid.Rows[header.Rows.IndexOf(refused)].DefaultCellStyle.BackColor);
                // Verify Upload is switched off once the verdict is in.
                Assert.False(GSTR1Tests.Enabled(form, B2B.Verify));

                // The same verdict must be stored in the table, on the row that still carries this
                // upload's reference.
                Assert.Equal(2, Convert.ToInt32(Scalar("SELECT OperationalFlag FROM OutwardInvoiceB2B WHERE InvoiceNo = 'INV/202' AND GSTNReferenceNo = '" + reference + "'")));
                Assert.Equal("Tax amounts do not match the rate 18% on 1000", Scalar("SELECT ValidationMassage FROM OutwardInvoiceB2B WHERE InvoiceNo = 'INV/202'"));
                Assert.Equal(1, Convert.ToInt32(Scalar("SELECT OperationalFlag FROM OutwardInvoiceB2B WHERE InvoiceNo = 'INV/201'")));
                // A verdict with errors leaves the form open, so the test disposes it itself.
                form.Dispose();
            }
        }

        [Fact]
        public void UploadWithNoRowSelectedAndAWrongOtpChangeNothingAndARetryKeepsToTheMonthsHeader()
        {
            TestEnvironment.Sql("INSERT INTO OutwardInvoiceB2B (" + HeadColumns + ", TableName, ReferenceId, InvoiceNo, InvoiceDate, InvoiceType, AccountMasterId, GSTNo, PlaceOfSupply, InvoiceValue) VALUES "
                + "(" + Head + ", 'SalesInvoice', 1, 'INV/301', " + Day(3) + ", 'R', 1, '" + GSTR1Tests.BuyerGstNo + "', '29', 1180)");
            TestEnvironment.Sql("INSERT INTO OutwardInvoiceB2BDetail (TableName, ReferenceId, TaxPercentage, TaxableAmount, IGSTAmount) VALUES ('SalesInvoice', 1, 18, 1000, 180)");
            // state joins the header count with the count of B2B rows untouched by any upload (no
            // header id, no reference, flag 0, not uploaded). "0,1" means no header exists and the
            // one row is untouched.
            Func<string> state = () => string.Join(",", Scalar("SELECT COUNT(1) FROM GSTR1"), Scalar("SELECT COUNT(1) FROM OutwardInvoiceB2B WHERE GSTR1Id IS NULL AND GSTNReferenceNo IS NULL AND OperationalFlag = 0 AND AlreadyUploaded = 0"));
            Assert.Equal("0,1", state());
            using (mdipVellaNo main = OpenMain())
            {
                // The row is validated, then unticked: Upload sends nothing (no OTP is asked) and stores nothing.
                winfGST1 form = Current(main, false);
                DataTable header = GetAndValidate(form, B2B, 1);
                // Unticking after Validate leaves Upload enabled. The click passes with only one
                // OK, which shows that no OTP box opened.
                header.Rows[0]["Selection"] = false;
                Click(form, B2B, B2B.Upload, UiDriver.Press("OK"));
                Assert.Equal("0,1", state());
                // The token is still null, so no authentication took place.
                Assert.Null(SessionInformation.oAuthorizeTokenResponse);

                // A wrong OTP: the portal does not authenticate, the upload is rolled back.
                form = Current(main, true);
                GetAndValidate(form, B2B, 1);
                // WRONG1 is typed into the OTP box, then OK is pressed on the error that follows.
                string seen = Click(form, B2B, B2B.Upload, UiDriver.Type(() => "WRONG1"), UiDriver.Press("OK"));
                Assert.Contains("Error occured in file upload, Record could not be saved !", seen);
                // On failure the form stays open, and the retry below reuses it without another
                // Get Data or Validate.
                Assert.False(form.IsDisposed);
                Assert.Equal("0,1", state());
                // The token is not cached after the wrong OTP, so the retry meets the OTP box
                // again.
                Assert.Null(SessionInformation.oAuthorizeTokenResponse);
                Assert.Empty(TestEnvironment.Portal.Gstr1Accepted(GSTR1Tests.CompanyGstNo, PortalPeriod, "b2b"));

                // Another month's header takes the id of the rolled-back one; Upload again with the right OTP keeps to the month's own header.
                TestEnvironment.Sql("INSERT INTO GSTR1 (" + HeadColumns + ") VALUES (1, 1, '" + GSTR1Tests.CompanyGstNo + "', 2001, 1)");
                Assert.Contains("Record is saved successfully", Click(form, B2B, B2B.Upload, Otp, UiDriver.Press("OK")));
                // Exactly one row must join a header with the test period's year and month and
                // carry a REF reference. If the upload linked the row to the other month's header,
                // this count would be 0.
                Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(1) FROM GSTR1 g JOIN OutwardInvoiceB2B i ON i.GSTR1Id = g.GSTR1Id WHERE g.Year = " + GSTR1Tests.Period.Year
                    + " AND g.Month = " + GSTR1Tests.Period.Month + " AND i.GSTNReferenceNo LIKE 'REF%'")));
                // There are two headers: the one inserted above and the month's own header that
                // the successful retry created.
                Assert.Equal(2, Convert.ToInt32(Scalar("SELECT COUNT(1) FROM GSTR1")));
            }
        }

        [Fact]
        public void AfterGSTR1SubmitTheMonthsValidateRefuses()
        {
            // The period comes from the current date. It is used both in the header values written
            // out below and, in MMyyyy form, for the portal.
            DateTime now = DateTime.Now;
            TestEnvironment.Sql("INSERT INTO OutwardInvoiceB2B (" + HeadColumns + ", TableName, ReferenceId, InvoiceNo, InvoiceDate, InvoiceType, AccountMasterId, GSTNo, PlaceOfSupply, InvoiceValue) VALUES "
                + "(1, 1, '" + GSTR1Tests.CompanyGstNo + "', " + now.Year + ", " + now.Month + ", 'SalesInvoice', 1, 'INV/501', '" + now.ToString("yyyy-MM-01") + "', 'R', 1, '" + GSTR1Tests.BuyerGstNo + "', '29', 1180)");
            TestEnvironment.Sql("INSERT INTO OutwardInvoiceB2BDetail (TableName, ReferenceId, TaxPercentage, TaxableAmount, IGSTAmount) VALUES ('SalesInvoice', 1, 18, 1000, 180)");
            // The portal is given a nil section holding 10 of nil-rated intra-state B2C supply, so
            // the month's return holds data at the portal.
            var nil = new JObject { ["inv"] = new JArray(new JObject { ["sply_ty"] = "INTRAB2C", ["expt_amt"] = 0, ["nil_amt"] = 10, ["ngsup_amt"] = 0 }) };
            TestEnvironment.PortalSavesGstr1(GSTR1Tests.CompanyGstNo, now.ToString("MMyyyy"), new JObject { ["nil"] = nil });
            using (mdipVellaNo main = OpenMain())
            {
                winfGST1Submit submit = UiDriver.OpenFromMenu<winfGST1Submit>(main, "mnuGSTR1Submit");
                // Submitted with the branch left blank: the return of the company's GSTIN, which the branch's upload goes to.
                GSTR1Tests.Pick(submit, "txtcompany", "Vella Traders");
                // Submit asks for confirmation (Yes), then shows the OTP box because the token is
                // null, then shows OK on the result.
                UiDriver.Click(submit, "btnSubmit", UiDriver.Press("Yes"), Otp, UiDriver.Press("OK"));

                winfGST1 form = Current(main, false);
                // The GSTR-1 form is moved to the current month. The combo's index is the month
                // minus one, so March selects index 2.
                UiDriver.Find<CMNumericUpDown>(form, "nudyear").Value = now.Year;
                UiDriver.Find<CMComboBox>(form, "cbomonth").SelectedIndex = now.Month - 1;
                GSTR1Tests.Press(form, B2B.Page, B2B.Get, 0);
                GSTR1Tests.SelectAll(GSTR1Tests.Table(form, B2B.Grid));
                // Validate reports the month as already submitted and leaves Upload disabled.
                Assert.Contains("is already submitted", GSTR1Tests.Press(form, B2B.Page, B2B.Validate, 1));
                Assert.False(GSTR1Tests.Enabled(form, B2B.Upload));
                // The form is still open after the refused Validate, so the test disposes it.
                form.Dispose();
            }
        }

        [Fact]
        public void AnUploadThePortalRefusesIsRolledBack()
        {
            // The month's GSTR-1 is already submitted at the portal: it takes no more sections.
            string portalToken = TestEnvironment.PortalToken(GSTR1Tests.CompanyGstNo);
            var nil = new JObject { ["inv"] = new JArray(new JObject { ["sply_ty"] = "INTRAB2C", ["expt_amt"] = 0, ["nil_amt"] = 10, ["ngsup_amt"] = 0 }) };
            // The return is saved with the nil section and then submitted. Status code "1" is
            // required before the test continues.
            TestEnvironment.PortalPost("gst/returns/gstr1", new JObject { ["gstin"] = GSTR1Tests.CompanyGstNo, ["ret_period"] = PortalPeriod, ["data"] = new JObject { ["nil"] = nil } }, portalToken);
            Assert.Equal("1", (string)TestEnvironment.PortalPost("gst/gstr1/submit", new JObject { ["gstin"] = GSTR1Tests.CompanyGstNo, ["ret_period"] = PortalPeriod }, portalToken)["status_cd"]);

            TestEnvironment.Sql("INSERT INTO OutwardInvoiceB2B (" + HeadColumns + ", TableName, ReferenceId, InvoiceNo, InvoiceDate, InvoiceType, AccountMasterId, GSTNo, PlaceOfSupply, InvoiceValue) VALUES "
                + "(" + Head + ", 'SalesInvoice', 1, 'INV/401', " + Day(3) + ", 'R', 1, '" + GSTR1Tests.BuyerGstNo + "', '29', 1180)");
            TestEnvironment.Sql("INSERT INTO OutwardInvoiceB2BDetail (TableName, ReferenceId, TaxPercentage, TaxableAmount, IGSTAmount) VALUES ('SalesInvoice', 1, 18, 1000, 180)");
            using (mdipVellaNo main = OpenMain())
            {
                winfGST1 form = Current(main, false);
                GetAndValidate(form, B2B, 1);
                // The portal refuses the sections, so the form shows its error after the OTP and
                // stays open.
                Assert.Contains("Error occured in file upload, Record could not be saved !", Click(form, B2B, B2B.Upload, Otp, UiDriver.Press("OK")));
                Assert.False(form.IsDisposed);
                // Nothing is left behind: no GSTR1 header, the row still has no header, reference
                // or uploaded mark, and the portal has accepted no b2b document.
                Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(1) FROM GSTR1")));
                Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(1) FROM OutwardInvoiceB2B WHERE GSTR1Id IS NULL AND GSTNReferenceNo IS NULL AND AlreadyUploaded = 0")));
                Assert.Empty(TestEnvironment.Portal.Gstr1Accepted(GSTR1Tests.CompanyGstNo, PortalPeriod, "b2b"));
                // The form is still open after the failed upload, so the test disposes it itself.
                form.Dispose();
            }
        }
    }
}
