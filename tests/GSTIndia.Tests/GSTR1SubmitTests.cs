using System;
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
    /// GSTR-1 submit and file (winfGST1Submit) as the main window's menu opens it, for the current month
    /// (the form's default period) of a company whose GSTR-1 the portal holds.
    /// </summary>
    public class GSTR1SubmitTests
    {
        private const string GstNo = "27AAPFU0939F1ZV";
        private const string Pan = "AAPFU0939F";
        private const string Owner = "DSC TEST OWNER";
        /// <summary>
        /// A two-digit month followed by a four-digit year, matching the form's default period and
        /// the ret_period the portal data is saved under.
        /// </summary>
        private static readonly string Period = DateTime.Now.ToString("MMyyyy");

        public GSTR1SubmitTests()
        {
            TestEnvironment.FreshDatabase();
            TestEnvironment.FreshPortal();
            SessionInformation.oAuthorizeTokenResponse = null;
            // This is the only CompanyMaster row in the fresh database; the branch row inserted
            // later refers to it by CompanyMasterId 1.
            TestEnvironment.Sql("INSERT INTO CompanyMaster (CompanyName, GSTNo, PanNo) VALUES ('Vella Traders', '" + GstNo + "', '" + Pan + "')");
        }

        #region Helpers
        /// <summary>What a GSTR-1 upload leaves at the portal: one B2B invoice of the period saved for the GSTIN.</summary>
        private static void PortalHoldsTheGstr1()
        {
            // The eight random hex characters keep each invoice number distinct, and today's date
            // keeps it inside Period. Here val 1180 is txval 1000 plus iamt 180 at rt 18. Place of
            // supply 29 differs from the supplier's state 27, so the tax is IGST, with camt and
            // samt at 0.
            var invoice = JObject.Parse("{'inum':'INV-" + Guid.NewGuid().ToString("N").Substring(0, 8) + "','idt':'" + DateTime.Now.ToString("dd-MM-yyyy")
                + "','val':1180,'pos':'29','rchrg':'N','inv_typ':'R','itms':[{'num':1,'itm_det':{'txval':1000,'rt':18,'iamt':180,'camt':0,'samt':0,'csamt':0}}]}");
            // The recipient GSTIN is the same one the branch is later given in the refusal test.
            var data = new JObject { ["b2b"] = new JArray(new JObject { ["ctin"] = "29AAGCB7383J1Z4", ["inv"] = new JArray(invoice) }) };
            TestEnvironment.PortalSavesGstr1(GstNo, Period, data);
        }

        /// <summary>The company's DSC, registered at the portal for its PAN.</summary>
        private static void DscRegistered()
        {
            DSCRegistrationTests.InstallOwnerCertificate();
            // The portal must see a requested and validated OTP for the GSTIN before it accepts a
            // DSC registration.
            TestEnvironment.PortalPost("gst/otp/request", new JObject { ["gstno"] = GstNo });
            TestEnvironment.PortalPost("gst/otp/validate", new JObject { ["gstno"] = GstNo, ["otp"] = TestEnvironment.Portal.LastOtp(GstNo) });
            // The signature comes from the registration form over the PAN and owner name; anything
            // but SUCCESS stops the test here.
            Assert.Equal("SUCCESS", (string)TestEnvironment.PortalPost("gst/dsc/register", new JObject { ["pan"] = Pan, ["gstno"] = GstNo, ["sign"] = new winfDSCRegistration().Sign(Pan, Owner) })["status"]);
        }

        /// <summary>Opens the form from the main window's GST menu, with the company picked through its search.</summary>
        private static winfGST1Submit Open(mdipVellaNo main, bool pickCompany = true)
        {
            winfGST1Submit form = UiDriver.OpenFromMenu<winfGST1Submit>(main, "mnuGSTR1Submit");
            if (pickCompany)
            {
                GSTR1Tests.Pick(form, "txtcompany", "Vella Traders");
            }
            return form;
        }

        /// <summary>
        /// Reads one column of the company's GSTR1Submit row as a scalar.
        /// </summary>
        private static object Stored(string column) =>
            TestEnvironment.Sql("SELECT " + column + " FROM GSTR1Submit WHERE TaxPayerGSTNo = '" + GstNo + "'", GlobalRepository.Execute.ExecuteScalar);
        #endregion

        [Fact]
        public void SubmitStoresThePortalsReferenceAndFileStoresItsAcknowledgement()
        {
            PortalHoldsTheGstr1();
            DscRegistered();
            using (var main = new mdipVellaNo())
            {
                main.Show();
                // Steps in order: confirm with Yes, type the OTP, then OK the result. The OTP
                // lambda runs only when its dialog opens, after the form has asked the portal for
                // one. Click fails if any step is left unused.
                string seen = UiDriver.Click(Open(main), "btnSubmit", UiDriver.Press("Yes"), UiDriver.Type(() => TestEnvironment.Portal.LastOtp(GstNo)), UiDriver.Press("OK"));
                string reference = (string)Stored("GSTNReferenceNo");
                Assert.StartsWith("SUB", reference);
                Assert.Contains(reference, seen);

                // The submit leaves a different undisposed form, so the company and the DSC
                // owner's name are entered again on it.
                var form = main.MdiChildren.OfType<winfGST1Submit>().Single(f => !f.IsDisposed);
                GSTR1Tests.Pick(form, "txtcompany", "Vella Traders");
                UiDriver.Find<CMTextBox>(form, "txtownerName").Text = Owner;
                seen = UiDriver.Click(form, "btnFile", UiDriver.Press("Yes"), UiDriver.Press("OK"));
                string ack = (string)Stored("GSTR1AcknowledgementNo");
                // The stored acknowledgement must be the one the portal issued for this GSTIN and
                // period.
                Assert.Equal(TestEnvironment.Portal.Gstr1AckNum(GstNo, Period), ack);
                Assert.Contains(ack, seen);
            }
        }

        [Fact]
        public void FilingBeforeSubmittingSubmittingTwiceAndAnOwnerWithoutACertificateAreRefused()
        {
            PortalHoldsTheGstr1();
            DSCRegistrationTests.InstallOwnerCertificate();
            using (var main = new mdipVellaNo())
            {
                main.Show();
                var form = Open(main);
                UiDriver.Find<CMTextBox>(form, "txtownerName").Text = Owner;
                // The certificate is installed but nothing is submitted, so filing is refused
                // after the confirmation.
                Assert.Contains("Not Submit Gstr1", UiDriver.Click(form, "btnFile", UiDriver.Press("Yes"), UiDriver.Press("OK")));

                UiDriver.Find<CMTextBox>(form, "txtownerName").Text = "NOBODY WITH A DSC";
                // Only OK is answered here, so an owner without a certificate is refused before
                // any confirmation is asked.
                Assert.Contains("DSC Not Found.", UiDriver.Click(form, "btnFile", UiDriver.Press("OK")));

                UiDriver.Click(form, "btnSubmit", UiDriver.Press("Yes"), UiDriver.Type(() => TestEnvironment.Portal.LastOtp(GstNo)), UiDriver.Press("OK"));
                form = main.MdiChildren.OfType<winfGST1Submit>().Single(f => !f.IsDisposed);
                GSTR1Tests.Pick(form, "txtcompany", "Vella Traders");
                // No OTP step is given for the second submit, and the refusal keeps the table at
                // the single row from the first.
                Assert.Contains("Already Submited Gstr1", UiDriver.Click(form, "btnSubmit", UiDriver.Press("Yes"), UiDriver.Press("OK")));
                Assert.Equal(1, Convert.ToInt32(TestEnvironment.Sql("SELECT COUNT(1) FROM GSTR1Submit", GlobalRepository.Execute.ExecuteScalar)));
            }
        }

        [Fact]
        public void APortalRefusalRollsTheSubmitBackAndNoCompanyIsRefused()
        {
            using (var main = new mdipVellaNo())
            {
                main.Show();
                var form = Open(main, pickCompany: false);
                // No steps are given; the refusal is read from the text box's ErrorText.
                UiDriver.Click(form, "btnSubmit");
                Assert.Equal("Select Company first.", UiDriver.Find<CMTextBox>(form, "txtcompany").ErrorText);

                GSTR1Tests.Pick(form, "txtcompany", "Vella Traders");
                string seen = UiDriver.Click(form, "btnSubmit", UiDriver.Press("Yes"), UiDriver.Type(() => TestEnvironment.Portal.LastOtp(GstNo)), UiDriver.Press("OK"));
                // The portal holds no GSTR-1 here, and the count check below shows that nothing
                // was kept for the refused submit.
                Assert.Contains("No GSTR-1 data saved", seen);
                Assert.Equal(0, Convert.ToInt32(TestEnvironment.Sql("SELECT COUNT(1) FROM GSTR1Submit", GlobalRepository.Execute.ExecuteScalar)));

                // December of last year, the return a January submits, can be chosen and goes to the portal.
                UiDriver.Find<CMNumericUpDown>(form, "nudyear").Value = DateTime.Now.Year - 1;
                // Index 11 is the twelfth month, so the expected period text is "12" followed by
                // last year.
                UiDriver.Find<CMComboBox>(form, "cbomonth").SelectedIndex = 11;
                Assert.Contains("No GSTR-1 data saved for " + GstNo + " and 12" + (DateTime.Now.Year - 1), UiDriver.Click(form, "btnSubmit", UiDriver.Press("Yes"), UiDriver.Press("OK")));

                // A branch picked for one click and cleared for the next: the next asks about the company's GSTIN, not keeping the branch's.
                TestEnvironment.Sql("INSERT INTO GodownMaster (CompanyMasterId, GodownName, GSTNo) VALUES (1, 'Bengaluru Branch', '29AAGCB7383J1Z4')");
                GSTR1Tests.Pick(form, "txtbrnach", "Bengaluru Branch");
                // With a branch picked there is no Yes confirmation, and the OTP is the one sent
                // for the branch's GSTIN.
                Assert.Contains("No GSTR-1 data saved", UiDriver.Click(form, "btnSubmit", UiDriver.Type(() => TestEnvironment.Portal.LastOtp("29AAGCB7383J1Z4")), UiDriver.Press("OK")));
                UiDriver.Find<CMTextBox>(form, "txtbrnach").Text = string.Empty;
                // Answers No only to the branch warning and OK to any other dialog, so the click
                // ends without a submit.
                Assert.Contains("Branch Does Not Have GstNo", UiDriver.Click(form, "btnSubmit", dialog => UiDriver.Press(UiDriver.TextOf(dialog).Contains("Branch Does Not Have") ? "No" : "OK")(dialog)));
            }
        }

        [Fact]
        public void CloseAsksFirstAndRefreshReopens()
        {
            using (var main = new mdipVellaNo())
            {
                main.Show();
                var form = Open(main, pickCompany: false);
                // Refresh disposes this form and opens a new instance in its place.
                UiDriver.Click(form, "btnrefresh");
                Assert.True(form.IsDisposed);
                var reopened = main.MdiChildren.OfType<winfGST1Submit>().Single(f => !f.IsDisposed);

                // No keeps the form open; only Yes disposes it.
                UiDriver.Click(reopened, "btnClose", UiDriver.Press("No"));
                Assert.False(reopened.IsDisposed);
                UiDriver.Click(reopened, "btnClose", UiDriver.Press("Yes"));
                Assert.True(reopened.IsDisposed);
            }
        }
    }
}
