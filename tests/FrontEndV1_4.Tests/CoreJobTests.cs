/*
 * Exercises front-end services and one setup form against the shared store fixture: security
 * rights, the time clock, local voucher cleanup, terminal settings, the lookup services, layaway
 * interest rates and a card sale with no processor. Most tests write their rows through a manager
 * from store.Central() and save them. They then point the static Form1.mPersMgr at a fresh
 * Central() manager before calling the code under test, so that code reads what was saved. Tests
 * that change static state (cEmployee.currentUser, terminal, EPS and connection settings) set it
 * back before they end.
 */
using System;
using System.Linq;
using FrontEndV1_4.Helper_Classes;
using FrontEndV1_4.Services;
using IdeaBlade.Persistence;
using Model;
using Xunit;

namespace FrontEndV1_4.Tests
{
    /// <summary>
    /// Joining the "store" collection lets xUnit inject the shared StoreFixture and keeps these
    /// tests from running in parallel with others in that collection, which matters because they
    /// all write the same static fields.
    /// </summary>
    [Collection("store")]
    public class CoreJobTests
    {
        private readonly StoreFixture store;
        public CoreJobTests(StoreFixture store) { this.store = store; }

        /// <summary>
        /// Builds an employee in the fixture's company and adds it to the manager without saving
        /// it, so the caller's next SaveChanges stores it along with whatever else the caller adds.
        /// </summary>
        private static Employee NewEmployee(PersistenceManager pm, string name)
        {
            var e = pm.CreateEntity<Employee>();
            // The id is generated before save, so EmployeeId can be copied into EmployeeRole or
            // TimeClock rows created in the same batch.
            pm.GenerateId(e, EmployeeDataRow.EmployeeIdEntityColumn);
            e.CompanyCode = StoreFixture.CompanyCode;
            e.UserName = name;
            e.AddToManager();
            return e;
        }

        // The signed-in employee holds the rights their security group authorizes, not the others
        // in the catalog; a right the catalog does not list is not restricted.
        [Fact]
        public void AnEmployeeHoldsOnlyTheRightsTheirSecurityGroupAuthorizes()
        {
            var pm = store.Central();
            Form1.mPersMgr = pm;
            var setup = pm.CreateEntity<SecurityRights>();
            pm.GenerateId(setup, SecurityRightsDataRow.RightsIdEntityColumn);
            setup.Name = "FrontEnd - Setup - Change Terminal Settings";
            setup.AddToManager();
            var clock = pm.CreateEntity<SecurityRights>();
            pm.GenerateId(clock, SecurityRightsDataRow.RightsIdEntityColumn);
            clock.Name = "FrontEnd - TimeClock - Clock In Other Users";
            clock.AddToManager();
            var role = pm.CreateEntity<Role>();
            pm.GenerateId(role, RoleDataRow.IdEntityColumn);
            role.CompanyCode = StoreFixture.CompanyCode;
            role.Name = "Clerks";
            role.PriorityLevel = 3;
            role.AddToManager();
            // The rights and the role are saved before the RoleRights links that copy their ids
            // are created.
            Assert.True(pm.SaveChanges().Ok);
            foreach (var right in new[] { setup, clock })
            {
                var rr = pm.CreateEntity<RoleRights>();
                pm.GenerateId(rr, RoleRightsDataRow.IdEntityColumn);
                rr.RoleId = role.Id;
                rr.RightsId = right.RightsId;
                // Both rights are linked to the role, but only the setup right is authorized, so
                // the clerk gets one granted right and one listed but denied right.
                rr.Authorized = right == setup;
                rr.AddToManager();
            }
            var clerk = NewEmployee(pm, "rights-clerk");
            var er = pm.CreateEntity<EmployeeRole>();
            pm.GenerateId(er, EmployeeRoleDataRow.IdEntityColumn);
            er.CompanyCode = StoreFixture.CompanyCode;
            er.EmployeeId = clerk.EmployeeId;
            er.RoleId = role.Id;
            er.Inactive = false;
            er.AddToManager();
            Assert.True(pm.SaveChanges().Ok);

            // A fresh manager makes the rights lookup read the saved rows rather than the writer's
            // cached entities.
            Form1.mPersMgr = store.Central();
            cEmployee.currentUser = clerk;
            // Runs after currentUser is set. The asserts below depend on what it loads for the
            // clerk's role, including the priority level 3 set above.
            cRole.getCurrent();
            Assert.True(cEmployee.hasRight("FrontEnd - Setup - Change Terminal Settings"));
            Assert.False(cEmployee.hasRight("FrontEnd - TimeClock - Clock In Other Users"));
            // A name that no SecurityRights row carries is expected to count as held.
            Assert.True(cEmployee.hasRight("FrontEnd - Not - In The Catalog"));
            Assert.Equal(3, cEmployee.PriorityLevel);
            // Clears the static user and rights so later tests in the collection start without
            // this clerk.
            cEmployee.currentUser = null;
            cEmployee.secRights = null;
        }

        // The time clock finds an employee's open shift (no check-out yet), never a closed one.
        [Fact]
        public void TheTimeClockFindsOnlyTheEmployeesOpenShift()
        {
            var pm = store.Central();
            var clerk = NewEmployee(pm, "clock-clerk");
            // This shift ran from nine hours ago to one hour ago, so it has a check-out and must
            // not be returned.
            var closed = TimeClock.Create(pm, StoreFixture.CompanyCode);
            closed.EmployeeId = clerk.EmployeeId;
            closed.CheckIn = DateTime.Now.AddHours(-9);
            closed.CheckOut = DateTime.Now.AddHours(-1);
            Assert.True(pm.SaveChanges().Ok);

            Form1.mPersMgr = store.Central();
            // Only the closed shift exists yet, so the lookup must return null.
            Assert.Null(cTimeClock.getLast_nullCheckOut(clerk.EmployeeId));

            var open = TimeClock.Create(pm, StoreFixture.CompanyCode);
            open.EmployeeId = clerk.EmployeeId;
            open.CheckIn = DateTime.Now;
            Assert.True(pm.SaveChanges().Ok);
            // Another fresh manager, so the newly saved open shift is visible to the lookup.
            Form1.mPersMgr = store.Central();
            Assert.Equal(open.Id, cTimeClock.getLast_nullCheckOut(clerk.EmployeeId).Id);
        }

        // At start the local voucher tables keep only this company's rows; another company's go.
        [Fact]
        public void OtherCompaniesVoucherTypesAreRemovedFromTheLocalDatabase()
        {
            // Creates the voucher-type table in the local database before the two inserts use it.
            SqlLocalDbService.RunScript_Local(Model.Unmapped.Vouchers.VoucherType.CREATE_TABLE);
            var ours = new Model.Unmapped.Vouchers.VoucherType { Guid = Guid.NewGuid(), CompanyCode = StoreFixture.CompanyCode, DisplayName = "Ours" };
            var theirs = new Model.Unmapped.Vouchers.VoucherType { Guid = Guid.NewGuid(), CompanyCode = 2002, DisplayName = "Theirs" };
            SqlLocalDbService.RunScript_Local(Model.Unmapped.Vouchers.VoucherType.BuildInsertStatement(ours));
            SqlLocalDbService.RunScript_Local(Model.Unmapped.Vouchers.VoucherType.BuildInsertStatement(theirs));
            // Confirms the other company's row is present before cleanup, so its absence afterward
            // shows that RemoveBadRecords removed it.
            Assert.Contains(VoucherManagementService.GetAllVoucherTypes(), t => t.Guid == theirs.Guid);

            VoucherManagementService.RemoveBadRecords();
            var left = VoucherManagementService.GetAllVoucherTypes();
            Assert.Contains(left, t => t.Guid == ours.Guid);
            // Checks every remaining row, not only the two inserted here, for a company code other
            // than the fixture's.
            Assert.DoesNotContain(left, t => t.CompanyCode != StoreFixture.CompanyCode);
        }
    
        // Terminal setup keeps what it shows across a save and a reload of the settings; a default
        // document type the company does not offer falls back to a plain sale.
        [Fact]
        public void TerminalSetupKeepsItsSettingsAcrossAReload()
        {
            // The settings object is changed in place; the form and Reload below both work on this
            // same instance.
            var ts = Settings.TerminalSettings.Default;
            // Ticks % 90000 lies between 0 and 89999, so num falls between 1000 and 90999 and
            // differs from run to run, which keeps a value left over from an earlier run from
            // passing by chance.
            long num = 1000 + DateTime.Now.Ticks % 90000;
            ts.StartingDocNumReceipt = num;
            ts.DefaultDocType = DocType.SalesOrder;
            // Gives the form a current workstation to read: a blank CompanyLocation that is never
            // saved. It is cleared again right after the form closes.
            cCompany.currentWkst = store.Central().CreateEntity<CompanyLocation>();
            using (var form = new Setup.xConfigTerm())
            {
                form.LoadTerminalSettings();
                // Load then save writes the values the form showed back into the settings,
                // including any it changed, such as the default document type.
                form.SaveTerminalSettings();
            }
            cCompany.currentWkst = null;
            // Overwrites the in-memory value, so the assert after Reload passes only if the saved
            // value is read back.
            ts.StartingDocNumReceipt = 1;
            ts.Reload();
            Assert.Equal(num, ts.StartingDocNumReceipt);
            // SalesOrder was set before the form ran, and 0 is expected afterward: the plain-sale
            // fallback for a document type the company does not offer.
            Assert.Equal(0L, ts.DefaultDocType);
        }
    
        // The pick lists offer the company's departments, categories, active vendors and items, and
        // each finds one record by its name or number.
        [Fact]
        public void TheLookupServicesListAndFindTheCompanysRecords()
        {
            var pm = store.Central();
            var dept = pm.CreateEntity<Departments>();
            pm.GenerateId(dept, DepartmentsDataRow.DepartmentCodeEntityColumn);
            dept.CompanyCode = StoreFixture.CompanyCode;
            dept.DepartmentName = "H4 Hardware";
            dept.AddToManager();
            var cat = pm.CreateEntity<Categories>();
            pm.GenerateId(cat, CategoriesDataRow.CategoryCodeEntityColumn);
            cat.CompanyCode = StoreFixture.CompanyCode;
            cat.CategoryName = "H4 Hammers";
            cat.AddToManager();
            foreach (var name in new[] { "H4 Tools Inc", "H4 Old Supply" })
            {
                var v = pm.CreateEntity<Vendor>();
                pm.GenerateId(v, VendorDataRow.IdEntityColumn);
                v.CompanyCode = StoreFixture.CompanyCode;
                // Substring(3, 3) skips the "H4 " prefix: "H4 Tools Inc" gives "TOO" and "H4 Old
                // Supply" gives "OLD".
                v.VendorCode = name.Substring(3, 3).ToUpper();
                v.Company = name;
                // Only the vendor whose name contains "Old" is inactive and must be left out of
                // the vendor list.
                v.Inactive = name.Contains("Old");
                v.AddToManager();
            }
            var item = pm.CreateEntity<Inventory>();
            pm.GenerateId(item, InventoryDataRow.ItemNumEntityColumn);
            item.CompanyCode = StoreFixture.CompanyCode;
            item.Sku = "H4-HAM";
            item.Price = 12.5m;
            item.Inactive = false;
            item.AddToManager();
            Assert.True(pm.SaveChanges().Ok);

            Form1.mPersMgr = store.Central();
            Form1.HasInternectConnection = true;
            bool wasConnected = Settings.TerminalSettings.Default.Connected;
            // The vendor list is read while the terminal reports itself connected. The previous
            // Connected value is put back in the finally block even if an assert fails.
            Settings.TerminalSettings.Default.Connected = true;
            try
            {
                Assert.Contains(VendorManagementService.GetVendors(), v => v.Company == "H4 Tools Inc");
                Assert.DoesNotContain(VendorManagementService.GetVendors(), v => v.Company == "H4 Old Supply");
            }
            finally { Settings.TerminalSettings.Default.Connected = wasConnected; }
            Assert.Contains(DepartmentManagementService.GetDepartments(), d => d.DepartmentName == "H4 Hardware");
            Assert.Equal(dept.DepartmentCode, DepartmentManagementService.GetDepartmentLookupLookupByDescription(pm, StoreFixture.CompanyCode, "H4 Hardware").DepartmentCode);
            Assert.Contains(CategoryManagementService.GetCategories(), c => c.CategoryCode == cat.CategoryCode);
            // "H4 Ham" is only the start of the category name "H4 Hammers", so this lookup is
            // expected to match on a leading part of the description.
            Assert.Equal(cat.CategoryCode, CategoryManagementService.GetDepartmentLookupLookupByDescription(pm, StoreFixture.CompanyCode, "H4 Ham").CategoryCode);
            // "H4 Too" likewise matches the start of "H4 Tools Inc", whose vendor code is "TOO".
            Assert.Equal("TOO", VendorManagementService.GetVendorLookupLookupByCompany(pm, StoreFixture.CompanyCode, "H4 Too").VendorCode);
            var found = InventoryLookupService.GetInventoryLookupByItemNum(pm, StoreFixture.CompanyCode, item.ItemNum);
            Assert.Equal("H4-HAM", found.Sku);
            Assert.Equal(12.5m, found.Price);
            Assert.Contains(InventoryLookupService.GetInventoryLookupsByCompany(pm, StoreFixture.CompanyCode), i => i.ItemNum == item.ItemNum);
        }

        // A company's layaway interest rate is the one it saved last; a company with none has none.
        [Fact]
        public void TheLayawayInterestRateIsTheCompanysLastSavedOne()
        {
            // A company code apart from the fixture's keeps these rates from mixing with rates
            // saved for the store's own company.
            const long company = 4404;
            Assert.True(CompanyInterestRateService.InsertCompanyInterestRate(company, 2.5m));
            Assert.True(CompanyInterestRateService.InsertCompanyInterestRate(company, 3.75m));
            // Two rates were saved, 2.5 and then 3.75, and the later one must be returned.
            Assert.Equal(3.75m, CompanyInterestRateService.GetInterestRate(store.Central(), company).LayawayInterestRate);
            // Company 4405 has no saved rate, so null is expected rather than another company's
            // rate.
            Assert.Null(CompanyInterestRateService.GetInterestRate(store.Central(), company + 1));
        }

        // A card sale at a register set up with no card processor is approved for the sale amount.
        [Fact]
        public void ACardSaleWithNoProcessorIsApprovedForItsAmount()
        {
            string was = Settings.EpsSettings.Default.processor;
            Settings.EpsSettings.Default.processor = "None";
            var resp = new EpsClasses.cCardTransaction().RunSale(12.34m, "Receipt", 7);
            // The processor setting is put back before the asserts, so a failing assert cannot
            // leave it as "None".
            Settings.EpsSettings.Default.processor = was;
            Assert.Equal("Approved", resp.CmdStatus);
            // Amount comes back as a string and is parsed before it is compared with the sale
            // amount.
            Assert.Equal(12.34m, decimal.Parse(resp.Amount));
        }
    }
}
