using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DevExpress.XtraEditors;
using FrontEndV1_4.Helper_Classes;
using FrontEndV1_4.Setup;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using Xunit;

namespace FrontEndV1_4.Tests
{
    [Collection("store")]
    public class SetupJobTests
    {
        private readonly StoreFixture store;
        public SetupJobTests(StoreFixture store) { this.store = store; }

        static object Field(object o, string name) { return o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o); }
        static void Call(object o, string name) { o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { o, EventArgs.Empty }); }

        // A security group made in the editor keeps the right ticked there (and not the others of its
        // category) under its saved id, and that right opens the manager menu's tile for its members.
        [Fact]
        public void ANewSecurityGroupsGrantedRightEnablesItsMenuTile()
        {
            var pm = store.Central();
            Form1.mPersMgr = pm;
            foreach (var name in new[] { "FrontEnd - General - Receive Misc", "FrontEnd - General - Run Reports" })
            {
                var right = pm.CreateEntity<SecurityRights>();
                pm.GenerateId(right, SecurityRightsDataRow.RightsIdEntityColumn);
                right.Name = name;
                right.AddToManager();
            }
            Assert.True(pm.SaveChanges().Ok);
            cSecRights.Reload();

            Role role;
            using (var edit = new xSecurityGroupEdit(null))
            {
                Call(edit, "xSecurityGroupEdit_Load");
                ((TextEdit)Field(edit, "textName")).Text = "H4 Receivers";
                var cats = (List<cSecCategory>)Field(edit, "mSecCatg");
                ((DevExpress.XtraGrid.Views.Grid.GridView)Field(edit, "mSecCatgGV")).FocusedRowHandle = cats.FindIndex(c => c.Name == "General");
                foreach (var item in (List<cSecRightItem>)Field(edit, "mSecRight"))
                    item.isEnabled = item.Right == "FrontEnd - General - Receive Misc";
                Call(edit, "buttonSave_Click");
                role = (Role)Field(edit, "mRole");
            }
            Assert.True(role.Id > 0);
            var fresh = store.Central();
            var q = new RdbQuery(typeof(RoleRights));
            q.AddClause(RoleRightsDataRow.RoleIdEntityColumn, EntityQueryOp.EQ, role.Id);
            Assert.Equal(2, fresh.GetEntities<RoleRights>(q).Count);
            Assert.Equal(1, fresh.GetEntities<RoleRights>(q).Count(r => r.Authorized));

            pm = fresh;
            var clerk = pm.CreateEntity<Employee>();
            pm.GenerateId(clerk, EmployeeDataRow.EmployeeIdEntityColumn);
            clerk.CompanyCode = StoreFixture.CompanyCode;
            clerk.UserName = "H4 receiver";
            clerk.AddToManager();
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
            using (var menu = new xManagerMenu())
            {
                menu.LoadForm();
                Assert.True(((TileItem)Field(menu, "tileReceiveMisc")).Enabled);
                Assert.False(((TileItem)Field(menu, "tileReportList")).Enabled);
            }
            cEmployee.currentUser = null;
            cEmployee.secRights = null;
        }
    }
}
