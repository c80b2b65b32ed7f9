/*
 * Drives the GSTR-3B window through the main window's menu against a fresh database and a
 * simulated GST portal. The check is that Get Data fills the outward, unregistered inter-state and
 * eligible ITC grids from GSTR-1 data saved at the portal for last month. Portal data is saved
 * through Gstr1Accepted before the form is opened, so it is already there when the button is
 * clicked. Each test opens the form with Open, picks company, branch and period, then clicks while
 * a UiDriver answers the prompts the click raises. The other tests walk the refusal checks one
 * cause at a time, then cover Refresh and Close.
 */
using System;
using System.Data;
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
    /// GSTR-3B (winfGSTR3) as the main window's menu opens it: the return the portal computes for last month.
    /// </summary>
    public class GSTR3BTests
    {
        private const string GstNo = "27AAPFU0939F1ZV";
        private const string SupplierGstNo = "29AAGCB7383J1Z4";
        /// <summary>
        /// Computed once when the class loads, so the portal period, the invoice dates and the
        /// period picked on the form all use the same month.
        /// </summary>
        private static readonly DateTime LastMonth = DateTime.Now.AddMonths(-1);

        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts from an empty database
        /// and portal. The branch row points at company id 1, which assumes the fresh company table
        /// numbers from 1.
        /// </summary>
        public GSTR3BTests()
        {
            TestEnvironment.FreshDatabase();
            TestEnvironment.FreshPortal();
            // Clears the shared portal token so no session from an earlier test carries into this
            // one.
            SessionInformation.oAuthorizeTokenResponse = null;
            TestEnvironment.Sql("INSERT INTO CompanyMaster (CompanyName, GSTNo) VALUES ('Vella Traders', '" + GstNo + "')");
            TestEnvironment.Sql("INSERT INTO GodownMaster (CompanyMasterId, GodownName, GSTNo) VALUES (1, 'Pune Branch', '')");
        }

        #region Helpers
        /// <summary>Saves GSTR-1 sections of <paramref name="gstin"/> for last month at the portal, as its GSTR-1 upload does.</summary>
        private static void Gstr1Accepted(string gstin, JObject data)
        {
            // The return period is the two-digit month followed by the four-digit year of
            // LastMonth.
            TestEnvironment.PortalSavesGstr1(gstin, LastMonth.ToString("MMyyyy"), data);
        }

        /// <summary>
        /// Builds one invoice with a single item line, SGST set equal to CGST, so the invoice value
        /// adds IGST once and CGST twice: Invoice("S-1", "29", 1000, 180, 0, 18) gives val 1180,
        /// txval 1000, iamt 180, camt and samt 0.
        /// </summary>
        private static JObject Invoice(string number, string pos, decimal value, decimal igst, decimal cgst, decimal rate) => JObject.Parse("{'inum':'" + number + "','pos':'" + pos + "','idt':'"
            + LastMonth.ToString("dd-MM-yyyy") + "','val':" + (value + igst + 2 * cgst) + ",'rchrg':'N','inv_typ':'R','itms':[{'num':1,'itm_det':{'txval':" + value
            + ",'rt':" + rate + ",'iamt':" + igst + ",'camt':" + cgst + ",'samt':" + cgst + ",'csamt':0}}]}");

        private static winfGSTR3 Open(mdipVellaNo main)
        {
            return UiDriver.OpenFromMenu<winfGSTR3>(main, "mnuGSTR3B");
        }

        /// <summary>
        /// The month combo is zero-based, so month 1 selects index 0.
        /// </summary>
        private static void Period(Form form, DateTime month)
        {
            UiDriver.Find<CMNumericUpDown>(form, "nudyear").Value = month.Year;
            UiDriver.Find<CMComboBox>(form, "cbomonth").SelectedIndex = month.Month - 1;
        }

        /// <summary>
        /// The cast assumes the grid is bound directly to a DataTable; any other DataSource throws
        /// InvalidCastException.
        /// </summary>
        private static DataTable Grid(Form form, string name) => (DataTable)UiDriver.Find<CMDataGridViewDescriptive>(form, name).DataGridView.DataSource;
        #endregion

        [Fact]
        public void GetDataShowsTheReturnThePortalComputedForLastMonth()
        {
            // All four inward tax columns are set, since the second test shows Get Data refusing a
            // setup without them.
            TestEnvironment.Sql("INSERT INTO GSTSetup (UserName, ConsiderCompanyGST, InwardIGST, InwardCGST, InwardSGST, InwardCESS) VALUES ('gspuser', 1, 1, 2, 3, 4)");
            // The company's own GSTR-1 supplies the outward figures: a b2b invoice of 1000 with
            // 180 IGST and a b2cs line of 500 with 60 IGST.
            Gstr1Accepted(GstNo, new JObject
            {
                ["b2b"] = new JArray(new JObject { ["ctin"] = SupplierGstNo, ["inv"] = new JArray(Invoice("S-1", "29", 1000m, 180m, 0m, 18m)) }),
                ["b2cs"] = JArray.Parse("[{'sply_ty':'INTER','pos':'29','typ':'OE','txval':500,'rt':12,'iamt':60,'camt':0,'samt':0,'csamt':0}]")
            });
            // The supplier's GSTR-1 lists an invoice addressed to the company's GSTIN; its 360
            // IGST is expected among the eligible input tax credit.
            Gstr1Accepted(SupplierGstNo, new JObject { ["b2b"] = new JArray(new JObject { ["ctin"] = GstNo, ["inv"] = new JArray(Invoice("P-9", "27", 2000m, 360m, 0m, 18m)) }) });

            using (var main = new mdipVellaNo())
            {
                main.Show();
                var form = Open(main);
                GSTR1Tests.Pick(form, "txtcompany", "Vella Traders");
                GSTR1Tests.Pick(form, "txtbrnach", "Pune Branch");
                Period(form, LastMonth);
                // The scripted answer types the OTP the simulated portal last issued for the
                // company GSTIN into the prompt that Get Data raises.
                UiDriver.Click(form, "btnGetData", UiDriver.Type(() => TestEnvironment.Portal.LastOtp(GstNo)));

                // The first row sums both outward entries: taxable 1000 + 500 = 1500 and IGST 180
                // + 60 = 240.
                DataRow outward = Grid(form, "dgvSupplierData").Rows[0];
                Assert.Equal(1500m, outward["TotalTaxableValue"]);
                Assert.Equal(240m, outward["IGST"]);
                // Only the b2cs line counts here, so exactly one row is expected, with place of
                // supply 29 and 500 taxable.
                DataRow unregistered = Grid(form, "dgvInterStateSupplierDetails").Rows.Cast<DataRow>().Single();
                Assert.Equal(29, unregistered["PlaceOfSupply"]);
                Assert.Equal(500m, unregistered["TotalTaxableValue"]);
                // Any cell of any ITC row holding 360 passes, so the test does not fix which row
                // or column carries it.
                Assert.Contains(Grid(form, "dgvEligibleITC").Rows.Cast<DataRow>(), r => r.ItemArray.Contains(360m));
            }
        }

        [Fact]
        public void TheCurrentMonthNoCompanyNoBranchNoSetupAndNoInwardTaxColumnsAreRefused()
        {
            using (var main = new mdipVellaNo())
            {
                main.Show();
                var form = Open(main);
                // Each following step removes only the cause of the previous refusal, so the next
                // check in line is the one that fires.
                Period(form, LastMonth);
                UiDriver.Click(form, "btnGetData");
                // Missing company and branch show as control error text rather than a message box,
                // so no answer is scripted for these clicks.
                Assert.Equal("Select Company first.", UiDriver.Find<CMTextBox>(form, "txtcompany").ErrorText);

                GSTR1Tests.Pick(form, "txtcompany", "Vella Traders");
                UiDriver.Click(form, "btnGetData");
                Assert.Equal("Select Branch first.", UiDriver.Find<CMTextBox>(form, "txtbrnach").ErrorText);

                // The branch gets a GSTIN before being picked, so a missing GSTIN cannot be what
                // refuses the next click.
                TestEnvironment.Sql("UPDATE GodownMaster SET GSTNo = '" + GstNo + "'");
                GSTR1Tests.Pick(form, "txtbrnach", "Pune Branch");
                Assert.Contains("GST setup is required", UiDriver.Click(form, "btnGetData", UiDriver.Press("OK")));

                TestEnvironment.Sql("INSERT INTO GSTSetup (UserName, ConsiderCompanyGST) VALUES ('gspuser', 1)");
                Assert.Contains("inward IGST, CGST, SGST and CESS tax columns", UiDriver.Click(form, "btnGetData", UiDriver.Press("OK")));

                TestEnvironment.Sql("UPDATE GSTSetup SET InwardIGST = 1, InwardCGST = 2, InwardSGST = 3, InwardCESS = 4");
                // With setup and columns in place, only the period is left to refuse.
                Period(form, DateTime.Now);
                Assert.Contains("current or a future month", UiDriver.Click(form, "btnGetData", UiDriver.Press("OK")));

                // A branch without a GSTIN, the company's not considered: refused, not fetched under the GSTIN picked before.
                TestEnvironment.Sql("UPDATE GodownMaster SET GSTNo = ''");
                TestEnvironment.Sql("UPDATE GSTSetup SET ConsiderCompanyGST = 0");
                GSTR1Tests.Pick(form, "txtbrnach", "Pune Branch");
                Period(form, LastMonth);
                Assert.Contains("Either company or branch must contain GST No.", UiDriver.Click(form, "btnGetData", UiDriver.Press("OK")));
                // No OTP was requested for the GSTIN picked earlier, so the refused click did not
                // fall back to it.
                Assert.Null(TestEnvironment.Portal.LastOtp(GstNo));
            }
        }

        [Fact]
        public void RefreshReopensAndCloseAsksFirst()
        {
            using (var main = new mdipVellaNo())
            {
                main.Show();
                var form = Open(main);
                // Refresh disposes this instance and opens a new MDI child, found as the only
                // undisposed winfGSTR3.
                UiDriver.Click(form, "btnRefresh");
                Assert.True(form.IsDisposed);
                var reopened = main.MdiChildren.OfType<winfGSTR3>().Single(f => !f.IsDisposed);
                // Close asks for confirmation; answering Yes disposes the form.
                UiDriver.Click(reopened, "btnClose", UiDriver.Press("Yes"));
                Assert.True(reopened.IsDisposed);
            }
        }
    }
}
