using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using FrontEndV1_4.EmpForms;
using FrontEndV1_4.Helper_Classes;
using FrontEndV1_4.SalesForms;
using FrontEndV1_4.Services;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using Xunit;
using static FrontEndV1_4.Tests.AsyncCopyTests;

namespace FrontEndV1_4.Tests
{
    // The register while the data server does not answer: it works from the local database and
    // hands what it kept to the central one when the server answers again.
    [Collection("store")]
    public class OfflineTests
    {
        private readonly StoreFixture store;
        public OfflineTests(StoreFixture store) { this.store = store; }

        // Offline, the sales screen opens its receipt after the last one the local database holds.
        [Fact]
        public void OfflineTheSalesScreenNumbersItsReceiptAfterTheLocalDatabasesLast()
        {
            var local = store.Local();
            ReceiptHeader.Create(local, StoreFixture.CompanyCode, "OFF26", 9410, 0, null);
            Assert.True(local.SaveChanges().Ok);
            string location = cCompany.LocationId;
            var group = cCompany.currentInvGroup;
            bool filled = Settings.CompanySettings.Default.isDoneWithLocalDBFill, mounted = Form1.IsLocalDbMounted;
            cCompany.LocationId = "OFF26";
            cCompany.currentInvGroup = store.Store;
            Form1.mPersMgr = new PersistenceManager(false);
            Form1.localPersMgr = local;
            Form1.IsLocalDbMounted = Form1.UseLocalDB = Settings.CompanySettings.Default.isDoneWithLocalDBFill = true;
            cEmployee.currentUser = Form1.mPersMgr.CreateEntity<Employee>(); // a sysadmin: the screen lists them at any store
            cEmployee.currentUser.EmployeeId = 942600;
            cEmployee.currentUser.IsSysadmin = true;
            cEmployee.EmployeeId = 942600;
            try
            {
                using (var host = new Form())
                {
                    var tab = new xSalesScreenTab();
                    var tabs = new DevExpress.XtraTab.XtraTabControl { Dock = DockStyle.Fill };
                    tabs.TabPages.Add(tab);
                    host.Controls.Add(tabs);
                    host.Show();
                    tab.LoadData();
                    Assert.Equal(9411L, SalesScreenTests.Doc((xSalesScreen)SalesScreenTests.Field(tab, "mTabPage")).DocNum);
                }
            }
            finally
            {
                cCompany.LocationId = location;
                cCompany.currentInvGroup = group;
                Form1.IsLocalDbMounted = mounted;
                Form1.UseLocalDB = false;
                Settings.CompanySettings.Default.isDoneWithLocalDBFill = filled;
                cEmployee.currentUser = null;
                cEmployee.EmployeeId = null;
            }
        }
    }
}
