using System;
using System.Reflection;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Model;
using Xunit;

namespace FrontEndV1_4.Tests
{
    [Collection("store")]
    public class LoginHandlerTests
    {
        private readonly StoreFixture store;
        public LoginHandlerTests(StoreFixture store) { this.store = store; }

        static object Field(Form1 f, string name) { return typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(f); }
        static void Call(Form1 f, string name) { typeof(Form1).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { f, EventArgs.Empty }); }

        [Fact]
        public void TheLoginButtonTakesAManagerToTheManagerMenuAndLogoutBackToLogin()
        {
            var pm = store.Central();
            var manager = pm.CreateEntity<Employee>();
            pm.GenerateId(manager, EmployeeDataRow.EmployeeIdEntityColumn);
            manager.CompanyCode = StoreFixture.CompanyCode;
            manager.UserName = "manager";
            manager.Password = cEmployee.EncryptPassword("open sesame");
            manager.IsSysadmin = true;
            manager.AddToManager();
            Assert.True(pm.SaveChanges().Ok);

            Form1.mPersMgr = store.Central();
            Form1.remotePersMgr = Form1.mPersMgr;
            using (var form = new Form1())
            {
                ((TextEdit)Field(form, "textUsername")).Text = "manager";
                ((TextEdit)Field(form, "textPassword")).Text = "open sesame";
                Call(form, "buttonLogin_Click");

                var tabs = (XtraTabControl)Field(form, "xtraTabControl1");
                Assert.True(Form1.IsCurrentlyLoggedIn);
                Assert.Equal(manager.EmployeeId, cEmployee.EmployeeId);
                Assert.Same(Field(form, "tabMainMenu"), tabs.SelectedTabPage);

                Form1.startLogout = true;
                Call(form, "timerMain_Tick");
                Assert.False(Form1.IsCurrentlyLoggedIn);
                Assert.Same(Field(form, "tabLogin"), tabs.SelectedTabPage);
            }
        }
    }
}
