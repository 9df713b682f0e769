/*
 * Builds the register's two databases once for the "store" test collection and fills the central
 * one with a company, a store, a workstation, tenders, rights and two employees, so every test in
 * that collection starts from the same prepared state. The constructor drops and recreates both
 * databases, points the register's settings at them, and then calls Seed. Seed saves in stages,
 * because later rows use ids taken from rows made earlier. Failures are not thrown: both database
 * creation and seeding append text to CreateError instead. Central and Local give each caller a
 * new connected persistence manager.
 */
using System;
using System.Configuration;
using FrontEndV1_4.Helper_Classes;
using IdeaBlade.Persistence;
using Model;
using SqlServer.Client;
using Xunit;

namespace FrontEndV1_4.Tests
{
    // The state a passed validation leaves (the licence check itself always refuses here): the
    // register's settings, and the central and local databases made by the program's own script,
    // holding one company, store, workstation, the tenders, two security groups and their employees.
    public class StoreFixture
    {
        /// <summary>
        /// Both databases are dropped and recreated whenever the fixture is built, so nothing left
        /// from an earlier run survives.
        /// </summary>
        public const string CentralDb = "StoreMasterPOS_Test";
        public const string LocalDb = "StoreMasterPOS_TestLocal";
        /// <summary>
        /// Every seeded row carries this company, and the constructor also writes it to the
        /// register's company settings.
        /// </summary>
        public const long CompanyCode = 1001;
        /// <summary>
        /// Creation and save failures are appended here in the order they happen, so it stays empty
        /// only when all of setup worked. It is static, so every fixture instance shares it.
        /// </summary>
        public static string CreateError = "";
        /// <summary>
        /// Both seeded employees get this password, but only the form cEmployee.EncryptPassword
        /// produces is stored.
        /// </summary>
        public const string Password = "open sesame";
        public CompanyInfo Company;
        public InvGroup Store;
        public CompanyLocation Workstation;
        public Employee Manager, Cashier;

        public StoreFixture()
        {
            // The host comes from the test project's app settings. The connection uses the master
            // catalog because the two target databases are about to be dropped.
            string host = ConfigurationManager.AppSettings["SqlServer.Host"];
            using (var con = new SqlConnection("Data Source=" + host + ";User ID=root;Password=;Initial Catalog=master"))
            {
                con.Open();
                // The databases are dropped first, so the creation below always starts from
                // nothing.
                foreach (var db in new[] { CentralDb, LocalDb })
                    new SqlCommand("DROP DATABASE IF EXISTS " + db, con).ExecuteNonQuery();
                // the register finds its local database by that database's file in the server's data folder
                Settings.CompanySettings.Default.LocalDBPath = System.IO.Path.Combine((string)new SqlCommand("SELECT @@datadir", con).ExecuteScalar(), LocalDb.ToLower(), "db.opt");
            }
            // A failed creation is recorded rather than thrown, so the settings and Seed below
            // still run, and any seed failures are added after it.
            foreach (var db in new[] { CentralDb, LocalDb })
                if (!UiHelper.CreateDatabase("root", "", host, db)) CreateError += db + ": " + UiHelper.CreateDatabaseError;

            // The register's company code is set to the company that every seeded row carries.
            Settings.CompanySettings.Default.CompanyCode = CompanyCode;
            Settings.CompanySettings.Default.CacheKey = "register-cache-key";
            Settings.AppSettings.Default.localDb = LocalDb;
            Seed();
        }

        // As the setup screens do: the company's records, then the security groups with their rights
        // (cRole, RoleRights.Create) and an employee in each.
        void Seed()
        {
            var pm = Central();
            Company = pm.CreateEntity<CompanyInfo>();
            Company.CompanyCode = CompanyCode;
            Company.CompanyName = "Fixture Outfitters";
            Company.AddToManager();
            Store = pm.CreateEntity<InvGroup>();
            // The key is assigned before AddToManager. Store.InvGroupId is read again later for
            // the workstation, the register's settings and each employee's store assignment.
            pm.GenerateId(Store, InvGroupDataRow.InvGroupIdEntityColumn);
            Store.CompanyCode = CompanyCode;
            Store.DisplayName = "Main Street";
            Store.AllowCash = Store.AllowCredit = true;
            Store.AddToManager();
            // Each name gets both a Tenders row and a company TenderType row, so the two names
            // give four rows.
            foreach (var name in new[] { "Cash", "Credit Card" })
            {
                var tender = pm.CreateEntity<Tenders>();
                pm.GenerateId(tender, TendersDataRow.IdEntityColumn);
                tender.Tender = name;
                tender.AddToManager();
                var type = pm.CreateEntity<TenderType>();
                pm.GenerateId(type, TenderTypeDataRow.IdEntityColumn);
                type.CompanyCode = CompanyCode;
                type.TenderType = name;
                type.Accepted = true;
                type.AddToManager();
            }
            // These names are also the list SeedEmployee grants to the manager, and it compares
            // them exactly with the names of the saved rights.
            var rights = new[] { "FrontEnd - General - View Manager Menu", "FrontEnd - Setup - Change Terminal Settings" };
            foreach (var name in rights)
            {
                var right = pm.CreateEntity<SecurityRights>();
                pm.GenerateId(right, SecurityRightsDataRow.RightsIdEntityColumn);
                right.Name = name;
                right.AddToManager();
            }
            // The first save puts the company, store, tenders and rights in the database before
            // the workstation and the cSecRights.Reload calls below.
            Check(pm.SaveChanges());
            // The workstation's key is set by hand through LocationId, so it gets no GenerateId
            // call.
            Workstation = pm.CreateEntity<CompanyLocation>();
            Workstation.LocationId = "FX1";
            Workstation.CompanyCode = CompanyCode;
            Workstation.InvGroupId = Store.InvGroupId;
            Workstation.StoreName = Store.DisplayName;
            Workstation.StoreNum = "1";
            Workstation.AllowPOS = true;
            Workstation.DrawerMustBeOpen = false;
            Workstation.AddToManager();
            Check(pm.SaveChanges());
            // These settings point the register at the seeded store and at the workstation's store
            // number.
            Settings.CompanySettings.Default.InvGroupId = Store.InvGroupId;
            Settings.CompanySettings.Default.CurrentStoreNum = Workstation.StoreNum;

            // cRole.CreateNew takes no manager, yet the new role is saved through pm.SaveChanges.
            // So the shared Form1.mPersMgr is set to pm while the employees are made and put back
            // afterwards, and Reload runs on each side of the swap.
            var was = Form1.mPersMgr;
            Form1.mPersMgr = pm;
            cSecRights.Reload();
            // The manager's group gets priority 9 and both rights, while the cashier's group gets
            // priority 1 and no rights.
            Manager = SeedEmployee(pm, "fx-manager", "Managers", 9, rights);
            Cashier = SeedEmployee(pm, "fx-cashier", "Cashiers", 1, new string[0]);
            Form1.mPersMgr = was;
            cSecRights.Reload();
        }

        /// <summary>
        /// Makes one security group, a rights row for every known right, an employee, and the
        /// employee's group membership and store assignment. It saves after the group, after the
        /// employee, and once more at the end.
        /// </summary>
        Employee SeedEmployee(PersistenceManager pm, string userName, string roleName, int priority, string[] granted)
        {
            var role = cRole.CreateNew();
            role.Name = roleName;
            role.PriorityLevel = priority;
            // The role is saved before the rights rows are made from role.Id.
            Check(pm.SaveChanges());
            foreach (var right in cSecRights.All())
                RoleRights.Create(pm, role.Id, right.RightsId).Authorized = Array.IndexOf(granted, right.Name) >= 0;
            var employee = pm.CreateEntity<Employee>();
            pm.GenerateId(employee, EmployeeDataRow.EmployeeIdEntityColumn);
            employee.CompanyCode = CompanyCode;
            employee.UserName = userName;
            employee.FullName = roleName + " Fixture";
            employee.Password = cEmployee.EncryptPassword(Password);
            employee.Inactive = false;
            employee.AddToManager();
            Check(pm.SaveChanges());
            var member = pm.CreateEntity<EmployeeRole>();
            pm.GenerateId(member, EmployeeRoleDataRow.IdEntityColumn);
            member.CompanyCode = CompanyCode;
            member.EmployeeId = employee.EmployeeId;
            member.RoleId = role.Id;
            // The group's name is copied onto the membership row next to its id.
            member.RoleName = role.Name;
            member.Inactive = false;
            member.AddToManager();
            var assigned = pm.CreateEntity<EmployeeAssignStore>();
            pm.GenerateId(assigned, EmployeeAssignStoreDataRow.IdEntityColumn);
            assigned.CompanyCode = CompanyCode;
            assigned.EmployeeId = employee.EmployeeId;
            assigned.InvGroupId = Store.InvGroupId;
            assigned.AddToManager();
            Check(pm.SaveChanges());
            return employee;
        }

        /// <summary>
        /// A failed save adds the exception's message, or "not saved" when the result has no
        /// exception. Nothing is thrown, so seeding carries on after a failure.
        /// </summary>
        static void Check(SaveResult result)
        {
            if (!result.Ok) CreateError += "seed: " + (result.Exception != null ? result.Exception.Message : "not saved");
        }

        /// <summary>
        /// Each call returns a new manager that is already connected to the default data source.
        /// </summary>
        public PersistenceManager Central()
        {
            var pm = new PersistenceManager(false);
            pm.Connect();
            return pm;
        }

        public PersistenceManager Local()
        {
            // Works like Central, but for the data source named "Local" through the local
            // persistence service.
            var pm = new PersistenceManager(false, "Local", PersistenceServiceOption.Local);
            pm.Connect();
            return pm;
        }
    }

    /// <summary>
    /// xUnit builds one StoreFixture for every test marked [Collection("store")] and runs those
    /// tests one at a time. The shared settings and Form1.mPersMgr that the tests change depend on
    /// this.
    /// </summary>
    [CollectionDefinition("store")]
    public class StoreCollection : ICollectionFixture<StoreFixture> { }
}
