/*
 * Tests the DSC registration form against the test portal. InstallOwnerCertificate puts a
 * self-signed certificate for Owner in the user's store once. Register fills the GSTIN, PAN and
 * owner boxes, clicks OK and answers the dialogs in order through UiDriver. The tests then ask the
 * portal for the last OTP and for the certificate and GSTIN it keeps per PAN. Sign is checked
 * separately, by decoding its Base64 result as CMS.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography.Pkcs;
using System.Windows.Forms;
using VellaNo.Presentation.Windows.Controls;
using VellaNo.Presentation.Windows.GSTIndia;
using Xunit;

namespace GSTIndia.Tests
{
    public class DSCRegistrationTests
    {
        private const string Owner = "DSC TEST OWNER";
        private const string GstNo = "27AAPFU0939F1ZV";

        /// <summary>
        /// Puts a self-signed signing certificate for <see cref="Owner"/> (with its key) in CurrentUser/My, and trusts it.
        /// </summary>
        internal static void InstallOwnerCertificate()
        {
            // The folder is the only sign that setup ran. If it exists, every step is skipped,
            // even when an earlier run stopped halfway, so deleting it is what forces a new
            // install.
            string folder = Path.Combine(Path.GetTempPath(), "gst-dsc-test");
            if (Directory.Exists(folder))
            {
                return;
            }
            Directory.CreateDirectory(folder);
            // Each command reads what the earlier ones wrote here: an unencrypted key and
            // certificate, then a PKCS#12 with password "test" for certmgr's key import, then a
            // DER copy that goes into both My and Trust.
            Run("openssl", "req -x509 -newkey rsa:2048 -nodes -keyout k.pem -out c.pem -days 3650 -subj \"/CN=" + Owner + "\"", folder);
            Run("openssl", "pkcs12 -export -legacy -passout pass:test -in c.pem -inkey k.pem -out owner.pfx", folder);
            Run("openssl", "x509 -in c.pem -outform der -out owner.cer", folder);
            Run("certmgr", "-add -c My owner.cer", folder);
            Run("certmgr", "-importKey -c -p test My owner.pfx", folder);
            Run("certmgr", "-add -c Trust owner.cer", folder);
        }

        private static void Run(string program, string arguments, string folder)
        {
            using (Process process = Process.Start(new ProcessStartInfo(program, arguments) { WorkingDirectory = folder, UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true }))
            {
                // Standard output is drained before WaitForExit so the child cannot stall on a
                // full pipe. Standard error is read only after exit, for the failure text.
                // Redirecting either one needs UseShellExecute false.
                process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                Assert.True(process.ExitCode == 0, program + " " + arguments + ": " + process.StandardError.ReadToEnd());
            }
        }

        /// <summary>
        /// The OTP is passed as a Func, so UiDriver.Type, not the caller, decides when it is read.
        /// The steps answer Yes, then the OTP dialog, then each afterOtp action. The result is
        /// every dialog text seen, joined by " / ".
        /// </summary>
        private static string Register(string pan, Func<string> otp, params Action<Form>[] afterOtp)
        {
            using (var form = new winfDSCRegistration())
            {
                form.Show();
                UiDriver.Find<CMTextBox>(form, "txtGSTNo").Text = GstNo;
                UiDriver.Find<CMTextBox>(form, "txtPanNo").Text = pan;
                UiDriver.Find<CMTextBox>(form, "txtOwnerName").Text = Owner;
                var steps = new System.Collections.Generic.List<Action<Form>> { UiDriver.Press("Yes"), UiDriver.Type(otp) };
                steps.AddRange(afterOtp);
                using (var driver = new UiDriver(steps.ToArray()))
                {
                    UiDriver.Find<CMButton>(form, "btnOk").PerformClick();
                    Assert.True(driver.Done, string.Join(" / ", driver.Seen));
                    return string.Join(" / ", driver.Seen);
                }
            }
        }

        [Fact]
        public void RegisteringSignsThePanAndThePortalKeepsTheCertificate()
        {
            InstallOwnerCertificate();
            var portal = TestEnvironment.Portal;

            string seen = Register("AAPFU0939F", () => portal.LastOtp(GstNo), UiDriver.Press("OK"));

            Assert.Contains("DSC registered for PAN AAPFU0939F", seen);
            Assert.Contains("CN=" + Owner, portal.RegisteredCertificate("AAPFU0939F").Subject);
            Assert.Equal(GstNo, portal.RegisteredGstNo("AAPFU0939F"));
        }

        [Fact]
        public void AWrongOtpRegistersNothing()
        {
            InstallOwnerCertificate();
            var portal = TestEnvironment.Portal;

            // This always gives a number other than the sent OTP: 123456 becomes 123457, and
            // 999999 becomes 999999 % 999999 + 1 = 1. No step follows the OTP, and Register still
            // asserts that all steps ran.
            Register("AAPFU0939G", () => (long.Parse(portal.LastOtp(GstNo)) % 999999 + 1).ToString());

            Assert.Null(portal.RegisteredCertificate("AAPFU0939G"));
        }

        [Fact]
        public void AnEmptyPanStopsWithItsErrorBeforeAnythingIsSentAndCloseCloses()
        {
            var portal = TestEnvironment.Portal;
            // LastOtp is read for this GSTIN before and after OK. Equal values show that the empty
            // PAN stopped the form before any OTP was requested.
            string otpBefore = portal.LastOtp("29AAGCB7383J1Z4");
            using (var form = new winfDSCRegistration())
            {
                form.Show();
                UiDriver.Find<CMTextBox>(form, "txtGSTNo").Text = "29AAGCB7383J1Z4";
                UiDriver.Find<CMTextBox>(form, "txtOwnerName").Text = Owner;

                UiDriver.Find<CMButton>(form, "btnOk").PerformClick();

                Assert.Equal("Pan No is compulsory.", UiDriver.Find<CMTextBox>(form, "txtPanNo").ErrorText);
                Assert.Equal(otpBefore, portal.LastOtp("29AAGCB7383J1Z4"));

                UiDriver.Find<CMButton>(form, "btnClose").PerformClick();
                Assert.True(form.IsDisposed);
            }
        }

        [Fact]
        public void SignGivesAnAttachedSignatureOfTheDataThatVerifies()
        {
            InstallOwnerCertificate();

            string sign = new winfDSCRegistration().Sign("summary data", Owner);

            var cms = new SignedCms();
            cms.Decode(Convert.FromBase64String(sign));
            cms.CheckSignature(true);
            // The signed content is not the data itself. "summary data" is UTF-8 encoded and then
            // Base64-encoded; that text's ASCII bytes are hashed with SHA-256 and written as
            // lowercase hex without dashes. CheckSignature(true) verifies the signature only, not
            // the chain.
            string expected = BitConverter.ToString(System.Security.Cryptography.SHA256.Create().ComputeHash(
                System.Text.Encoding.ASCII.GetBytes(Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes("summary data"))))).Replace("-", "").ToLower();
            Assert.Equal(expected, System.Text.Encoding.UTF8.GetString(cms.ContentInfo.Content));
        }
    }
}
