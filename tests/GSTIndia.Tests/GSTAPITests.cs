/*
 * Tests GSTAPI's login and upload against the test portal, with the gateway credentials put in a
 * GSTSetup row by each test. xUnit builds a new instance for each test, so the constructor gives
 * every test a fresh database and no authorization token.
 */
using System.Data;
using System.Linq;
using VellaNo.Global;
using VellaNo.Presentation.Windows.GSTIndia;
using Xunit;

namespace GSTIndia.Tests
{
    public class GSTAPITests
    {
        public GSTAPITests()
        {
            TestEnvironment.FreshDatabase();
            // Without this, a token left by an earlier successful login would make the
            // failed-login test's Null check fail.
            SessionInformation.GSTAuthorizationToken = null;
        }

        [Fact]
        public void LoginWithTheSetupsGatewayUserSetsTheSessionTokens()
        {
            var portal = TestEnvironment.Portal;
            TestEnvironment.Sql("INSERT INTO GSTSetup (UserName, Password) VALUES ('" + TestEnvironment.GatewayUser + "', '" + TestEnvironment.GatewayPassword + "')");

            Assert.True(GSTAPI.Login());
            Assert.False(string.IsNullOrEmpty(SessionInformation.GSTAcessToken));
            Assert.False(string.IsNullOrEmpty(SessionInformation.GSTAuthorizationToken));
            Assert.False(string.IsNullOrEmpty(SessionInformation.GSTUserID));
        }

        [Fact]
        public void LoginWithAWrongPasswordFails()
        {
            var portal = TestEnvironment.Portal;
            TestEnvironment.Sql("INSERT INTO GSTSetup (UserName, Password) VALUES ('" + TestEnvironment.GatewayUser + "', 'wrong')");

            Assert.False(GSTAPI.Login());
            Assert.Null(SessionInformation.GSTAuthorizationToken);
        }

        [Fact]
        public void UploadHandsTheRowsToTheGateway()
        {
            var portal = TestEnvironment.Portal;
            TestEnvironment.Sql("INSERT INTO GSTSetup (UserName, Password) VALUES ('" + TestEnvironment.GatewayUser + "', '" + TestEnvironment.GatewayPassword + "')");
            Assert.True(GSTAPI.Login());
            // The portal is shared, so only rows past this count, the ones this upload adds, are
            // compared.
            int before = portal.OtpaaRows.Count;
            var table = new DataTable();
            table.Columns.Add("GSTNo");
            table.Columns.Add("Amount", typeof(decimal));
            table.Rows.Add("27AAPFU0939F1ZV", 1180m);
            table.Rows.Add("29AAGCB7383J1Z4", 590m);

            // Upload gets both rows and the OTPAA_AA method constant. The GSTNo order and the
            // decimal Amount must come through unchanged.
            GSTAPI.Upload(table, GlobalRepository.GSTAPIClassFileAndMethods.OTPAA_AA);

            var received = portal.OtpaaRows.Skip(before).ToList();
            Assert.Equal(new[] { "27AAPFU0939F1ZV", "29AAGCB7383J1Z4" }, received.Select(r => (string)r["GSTNo"]));
            Assert.Equal(590m, (decimal)received[1]["Amount"]);
        }
    }
}
