using System;
using System.Linq;
using FrontEndV1_4.Helper_Classes;
using FrontEndV1_4.Services;
using IdeaBlade.Persistence;
using Model;
using Xunit;

namespace FrontEndV1_4.Tests
{
    [Collection("store")]
    public class CoreJobTests
    {
        private readonly StoreFixture store;
        public CoreJobTests(StoreFixture store) { this.store = store; }

        private static Employee NewEmployee(PersistenceManager pm, string name)
        {
            var e = pm.CreateEntity<Employee>();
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
            Assert.True(pm.SaveChanges().Ok);
            foreach (var right in new[] { setup, clock })
            {
                var rr = pm.CreateEntity<RoleRights>();
                pm.GenerateId(rr, RoleRightsDataRow.IdEntityColumn);
                rr.RoleId = role.Id;
                rr.RightsId = right.RightsId;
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

            Form1.mPersMgr = store.Central();
            cEmployee.currentUser = clerk;
            cRole.getCurrent();
            Assert.True(cEmployee.hasRight("FrontEnd - Setup - Change Terminal Settings"));
            Assert.False(cEmployee.hasRight("FrontEnd - TimeClock - Clock In Other Users"));
            Assert.True(cEmployee.hasRight("FrontEnd - Not - In The Catalog"));
            Assert.Equal(3, cEmployee.PriorityLevel);
            cEmployee.currentUser = null;
            cEmployee.secRights = null;
        }

        // The time clock finds an employee's open shift (no check-out yet), never a closed one.
        [Fact]
        public void TheTimeClockFindsOnlyTheEmployeesOpenShift()
        {
            var pm = store.Central();
            var clerk = NewEmployee(pm, "clock-clerk");
            var closed = TimeClock.Create(pm, StoreFixture.CompanyCode);
            closed.EmployeeId = clerk.EmployeeId;
            closed.CheckIn = DateTime.Now.AddHours(-9);
            closed.CheckOut = DateTime.Now.AddHours(-1);
            Assert.True(pm.SaveChanges().Ok);

            Form1.mPersMgr = store.Central();
            Assert.Null(cTimeClock.getLast_nullCheckOut(clerk.EmployeeId));

            var open = TimeClock.Create(pm, StoreFixture.CompanyCode);
            open.EmployeeId = clerk.EmployeeId;
            open.CheckIn = DateTime.Now;
            Assert.True(pm.SaveChanges().Ok);
            Form1.mPersMgr = store.Central();
            Assert.Equal(open.Id, cTimeClock.getLast_nullCheckOut(clerk.EmployeeId).Id);
        }

        // At start the local voucher tables keep only this company's rows; another company's go.
        [Fact]
        public void OtherCompaniesVoucherTypesAreRemovedFromTheLocalDatabase()
        {
            SqlLocalDbService.RunScript_Local(Model.Unmapped.Vouchers.VoucherType.CREATE_TABLE);
            var ours = new Model.Unmapped.Vouchers.VoucherType { Guid = Guid.NewGuid(), CompanyCode = StoreFixture.CompanyCode, DisplayName = "Ours" };
            var theirs = new Model.Unmapped.Vouchers.VoucherType { Guid = Guid.NewGuid(), CompanyCode = 2002, DisplayName = "Theirs" };
            SqlLocalDbService.RunScript_Local(Model.Unmapped.Vouchers.VoucherType.BuildInsertStatement(ours));
            SqlLocalDbService.RunScript_Local(Model.Unmapped.Vouchers.VoucherType.BuildInsertStatement(theirs));
            Assert.Contains(VoucherManagementService.GetAllVoucherTypes(), t => t.Guid == theirs.Guid);

            VoucherManagementService.RemoveBadRecords();
            var left = VoucherManagementService.GetAllVoucherTypes();
            Assert.Contains(left, t => t.Guid == ours.Guid);
            Assert.DoesNotContain(left, t => t.CompanyCode != StoreFixture.CompanyCode);
        }
    
        // Terminal setup keeps what it shows across a save and a reload of the settings; a default
        // document type the company does not offer falls back to a plain sale.
        [Fact]
        public void TerminalSetupKeepsItsSettingsAcrossAReload()
        {
            var ts = Settings.TerminalSettings.Default;
            long num = 1000 + DateTime.Now.Ticks % 90000;
            ts.StartingDocNumReceipt = num;
            ts.DefaultDocType = 101L;
            cCompany.currentWkst = store.Central().CreateEntity<CompanyLocation>();
            using (var form = new Setup.xConfigTerm())
            {
                form.LoadTerminalSettings();
                form.SaveTerminalSettings();
            }
            cCompany.currentWkst = null;
            ts.StartingDocNumReceipt = 1;
            ts.Reload();
            Assert.Equal(num, ts.StartingDocNumReceipt);
            Assert.Equal(0L, ts.DefaultDocType);
        }
    
        // A card sale at a register set up with no card processor is approved for the sale amount.
        [Fact]
        public void ACardSaleWithNoProcessorIsApprovedForItsAmount()
        {
            string was = Settings.EpsSettings.Default.processor;
            Settings.EpsSettings.Default.processor = "None";
            var resp = new EpsClasses.cCardTransaction().RunSale(12.34m, "Receipt", 7);
            Settings.EpsSettings.Default.processor = was;
            Assert.Equal("Approved", resp.CmdStatus);
            Assert.Equal(12.34m, decimal.Parse(resp.Amount));
        }
    }
}
