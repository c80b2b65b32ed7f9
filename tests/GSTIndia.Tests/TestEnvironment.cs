using System;
using System.Configuration;
using System.IO;
using System.Net.Http;
using System.Text;
using GstPortal;
using Newtonsoft.Json.Linq;
using VellaNo.Business.Logic;
using VellaNo.Business.Logic.DataAccess;
using VellaNo.Global;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GSTIndia.Tests
{
    /// <summary>
    /// The portal stand-in in-process on the test configuration's port, and a fresh database for each test.
    /// </summary>
    public static class TestEnvironment
    {
        public const string GatewayUser = "gspuser";
        public const string GatewayPassword = "gsp-secret";

        private static PortalServer pvPortal;

        /// <summary>
        /// The running portal stand-in.
        /// </summary>
        public static PortalServer Portal
        {
            get
            {
                if (pvPortal == null)
                {
                    Directory.CreateDirectory(CommonParams.PelnovelConfigurationPath);
                    PortalServer portal = new PortalServer(int.Parse(ConfigurationManager.AppSettings["PortalPort"]), CommonParams.PelnovelConfigurationPath);
                    portal.AddClient("<CLIENT_ID>", "<CLIENT_SECRET>");
                    portal.AddUser(GatewayUser, GatewayPassword);
                    portal.Start();
                    pvPortal = portal;
                }
                return pvPortal;
            }
        }

        /// <summary>
        /// Replaces the portal stand-in with a new one that holds nothing yet (same port and gateway key).
        /// </summary>
        public static PortalServer FreshPortal()
        {
            pvPortal?.Dispose();
            pvPortal = null;
            return Portal;
        }

        /// <summary>
        /// Posts <paramref name="body"/> to the portal stand-in, with a taxpayer's auth token when given; gives its answer.
        /// </summary>
        public static JObject PortalPost(string path, JObject body, string authToken = null)
        {
            using (var client = new HttpClient())
            {
                if (authToken != null) client.DefaultRequestHeaders.Add("auth-token", authToken);
                var reply = client.PostAsync(Portal.BaseUrl + path, new StringContent(body.ToString(), Encoding.UTF8, "application/json")).Result;
                return JObject.Parse(reply.Content.ReadAsStringAsync().Result);
            }
        }

        /// <summary>
        /// A portal auth token of the taxpayer <paramref name="gstin"/> (the OTP the stand-in made, read back from it).
        /// </summary>
        public static string PortalToken(string gstin)
        {
            PortalPost("gst/authenticate", new JObject { ["action"] = "OTPREQUEST", ["gstin"] = gstin });
            return (string)PortalPost("gst/authenticate", new JObject { ["action"] = "AUTHTOKEN", ["gstin"] = gstin, ["otp"] = Portal.LastOtp(gstin) })["auth_token"];
        }

        /// <summary>
        /// Saves GSTR-1 sections of <paramref name="gstin"/> for <paramref name="period"/> (MMYYYY) at the portal, as its GSTR-1 upload does.
        /// </summary>
        public static void PortalSavesGstr1(string gstin, string period, JObject data)
        {
            Assert.Equal("1", (string)PortalPost("gst/returns/gstr1", new JObject { ["gstin"] = gstin, ["ret_period"] = period, ["data"] = data }, PortalToken(gstin))["status_cd"]);
        }

        /// <summary>
        /// Points the program at a new, empty database made from src/Database.
        /// </summary>
        public static void FreshDatabase()
        {
            DALDatabaseFunctions.RollbackTransaction();
            string file = Path.Combine(Path.GetTempPath(), "gstindia-test-" + Guid.NewGuid().ToString("N") + ".db");
            DALDatabaseFunctions.ConnectionString = "Data Source=" + file + ";Schema=" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Database");
        }

        /// <summary>
        /// Runs SQL against the current test database.
        /// </summary>
        public static object Sql(string query, GlobalRepository.Execute execute = GlobalRepository.Execute.ExecuteNonQuery)
        {
            return BLLGlobalFunction.ExecuteQuery(query, execute);
        }
    }
}
