/*
 * Tests the register's login page: logging in as the fixture's manager or cashier, logging out,
 * switching users on a shown form, and refusing a wrong password. LoginForm sets the static state
 * Form1 relies on. Each test then drives private handlers by name through reflection and reads the
 * selected page of xtraTabControl1. Logout is done by setting Form1.startLogout and running
 * timerMain_Tick by hand, and each test clears cCompany.currentWkst at its end.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using FrontEndV1_4.Helper_Classes;
using Xunit;

namespace FrontEndV1_4.Tests
{
    [Collection("store")]
    public class LoginHandlerTests
    {
        private readonly StoreFixture store;
        public LoginHandlerTests(StoreFixture store) { this.store = store; }

        /// <summary>
        /// Field looks up public or non-public instance fields of Form1; Call invokes a non-public
        /// handler with the form as sender and EventArgs.Empty.
        /// </summary>
        static object Field(Form1 f, string name) { return typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(f); }
        static void Call(Form1 f, string name) { typeof(Form1).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { f, EventArgs.Empty }); }

        Form1 LoginForm(string user, string password)
        {
            // Before the form is built, the main and remote managers both point at the central
            // database and the cash drawer checks and speed menu are turned off. currentUser is
            // cleared so no earlier login carries over.
            Form1.mPersMgr = store.Central();
            Form1.remotePersMgr = Form1.mPersMgr;
            Form1.checkCashDrawer = Form1.drawerMustBeOpen = Form1.useSpeedMenu = false;
            cCompany.currentWkst = store.Workstation;
            cEmployee.currentUser = null;
            var form = new Form1();
            ((TextEdit)Field(form, "textUsername")).Text = user;
            ((TextEdit)Field(form, "textPassword")).Text = password;
            return form;
        }

        // The login button takes the employee to the screen their security group allows: the manager
        // menu for the manager, the sales screen for the cashier; logging out returns to the login page.
        [Theory]
        [InlineData("fx-manager", "tabMainMenu")]
        [InlineData("fx-cashier", "tabSalesScreen")]
        public void TheLoginButtonOpensTheScreenTheEmployeesRightsAllowAndLogoutReturns(string user, string page)
        {
            using (var form = LoginForm(user, StoreFixture.Password))
            {
                Call(form, "buttonLogin_Click");
                var tabs = (XtraTabControl)Field(form, "xtraTabControl1");
                Assert.True(Form1.IsCurrentlyLoggedIn);
                // The logged-in EmployeeId must belong to the fixture employee named by user.
                Assert.Equal(user == "fx-manager" ? store.Manager.EmployeeId : store.Cashier.EmployeeId, cEmployee.EmployeeId);
                Assert.NotNull(Field(form, page));
                Assert.Same(Field(form, page), tabs.SelectedTabPage);

                // Setting startLogout and running one tick of timerMain performs the logout.
                Form1.startLogout = true;
                Call(form, "timerMain_Tick");
                Assert.False(Form1.IsCurrentlyLoggedIn);
                Assert.Same(Field(form, "tabLogin"), tabs.SelectedTabPage);
            }
            cCompany.currentWkst = null;
        }

        // On the shown register the manager and the cashier take turns: each login after a logout opens
        // that employee's screen, and F1 on the manager menu opens the sales screen.
        [Fact]
        public void EmployeesLogInAndOutInTurnsAndF1LeavesTheManagerMenuForTheSalesScreen()
        {
            using (var form = LoginForm("fx-manager", StoreFixture.Password))
            {
                form.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), form, "Form1_Load"); // shown behind the licence check
                form.Show();
                var tabs = (XtraTabControl)Field(form, "xtraTabControl1");
                foreach (var (user, page) in new[] { ("fx-manager", "tabMainMenu"), ("fx-cashier", "tabSalesScreen"), ("fx-manager", "tabMainMenu") })
                {
                    // Each turn logs out first unless the form is already on the login page, as it
                    // is for the first manager.
                    if (tabs.SelectedTabPage != Field(form, "tabLogin")) { Form1.startLogout = true; Call(form, "timerMain_Tick"); }
                    ((TextEdit)Field(form, "textUsername")).Text = user;
                    ((TextEdit)Field(form, "textPassword")).Text = StoreFixture.Password;
                    Call(form, "buttonLogin_Click");
                    Assert.Same(Field(form, page), tabs.SelectedTabPage);
                }
                // ProcessCmdKey is invoked directly with an empty Message and F1.
                typeof(Form1).GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { new Message(), Keys.F1 });
                Assert.Same(Field(form, "tabSalesScreen"), tabs.SelectedTabPage);
                Form1.startLogout = true;
                Call(form, "timerMain_Tick");
                Assert.Same(Field(form, "tabLogin"), tabs.SelectedTabPage);
            }
            cCompany.currentWkst = null;
        }

        // A wrong password shows "Invalid Login" and leaves the register on the login page.
        [Fact]
        public void AWrongPasswordIsRefusedWithAMessageAndStaysOnTheLoginPage()
        {
            string shown = null;
            // The message box is modal and blocks buttonLogin_Click, so this WinForms timer ticks
            // inside the box's own message loop. Every 200 ms it copies the box's private string
            // fields, joined by "|", into shown and closes the box.
            var closer = new Timer { Interval = 200 };
            closer.Tick += (s, e) =>
            {
                var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && !(f is Form1));
                if (box == null) return;
                shown = string.Join("|", box.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Select(f => f.GetValue(box)).OfType<string>());
                box.Close();
            };
            using (var form = LoginForm("fx-manager", "open sesame!"))
            {
                // The flag is cleared first, so the check below reflects this login attempt only.
                Form1.IsCurrentlyLoggedIn = false;
                closer.Start();
                Call(form, "buttonLogin_Click");
                closer.Stop();
                Assert.Contains("Invalid Login", shown);
                Assert.False(Form1.IsCurrentlyLoggedIn);
                Assert.Same(Field(form, "tabLogin"), ((XtraTabControl)Field(form, "xtraTabControl1")).SelectedTabPage);
            }
            cCompany.currentWkst = null;
        }
    }
}
