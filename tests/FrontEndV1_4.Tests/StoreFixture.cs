using System;
using System.Configuration;
using IdeaBlade.Persistence;
using SqlServer.Client;
using Xunit;

namespace FrontEndV1_4.Tests
{
    // The state a passed validation leaves (the licence check itself always refuses here): the
    // register's settings, and the central and local databases made by the program's own script.
    public class StoreFixture
    {
        public const string CentralDb = "StoreMasterPOS_Test";
        public const string LocalDb = "StoreMasterPOS_TestLocal";
        public const long CompanyCode = 1001;
        public static string CreateError = "";

        public StoreFixture()
        {
            string host = ConfigurationManager.AppSettings["SqlServer.Host"];
            using (var con = new SqlConnection("Data Source=" + host + ";User ID=root;Password=;Initial Catalog=master"))
            {
                con.Open();
                foreach (var db in new[] { CentralDb, LocalDb })
                    new SqlCommand("DROP DATABASE IF EXISTS " + db, con).ExecuteNonQuery();
            }
            foreach (var db in new[] { CentralDb, LocalDb })
                if (!UiHelper.CreateDatabase("root", "", host, db)) CreateError += db + ": " + UiHelper.CreateDatabaseError;

            Settings.CompanySettings.Default.CompanyCode = CompanyCode;
            Settings.CompanySettings.Default.CacheKey = "register-cache-key";
            Settings.AppSettings.Default.localDb = LocalDb;
        }

        public PersistenceManager Central()
        {
            var pm = new PersistenceManager(false);
            pm.Connect();
            return pm;
        }

        public PersistenceManager Local()
        {
            var pm = new PersistenceManager(false, "Local", PersistenceServiceOption.Local);
            pm.Connect();
            return pm;
        }
    }

    [CollectionDefinition("store")]
    public class StoreCollection : ICollectionFixture<StoreFixture> { }
}
