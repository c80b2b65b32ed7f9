using System;
using System.Configuration;
using System.IO;
using GstPortal;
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
