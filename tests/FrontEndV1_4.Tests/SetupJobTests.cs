/*
 * Runs setup, administration and employee screens against the store fixture: security groups, the
 * log viewer, the tech toolkit's table copy, the time clock, loyalty accounts, the date and
 * department filter, and terminal setup. Each test seeds rows in a central manager, saves them and
 * points Form1's static managers and the static user, rights and workstation at the state the
 * screen needs. Private controls are reached through reflection with Field and Call, and modal
 * dialogs are answered and closed by WhenShown's timer. Checks read the saved rows back through a
 * fresh manager, and the static state is cleared at the end, mostly in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FrontEndV1_4.Helper_Classes;
using FrontEndV1_4.Filters;
using FrontEndV1_4.Setup;
using FrontEndV1_4.Technician;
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

        /// <summary>
        /// Reads a private instance field by name; a missing name throws a NullReferenceException,
        /// which fails the test.
        /// </summary>
        static object Field(object o, string name) { return o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o); }
        /// <summary>
        /// Calls a private event handler with the form as sender and EventArgs.Empty, so it suits
        /// only handlers that take (object, EventArgs).
        /// </summary>
        static void Call(object o, string name) { o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { o, EventArgs.Empty }); }

        // Closes the modal form of type T (that match picks) when it shows, after handing it to look.
        static Timer WhenShown<T>(Action<T> look, Func<T, bool> match = null) where T : Form
        {
            // The timer polls every 100 ms; its ticks run only while a message loop is pumping,
            // such as a modal ShowForm.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // With no match given, the first open form of type T is taken.
                var f = Application.OpenForms.OfType<T>().FirstOrDefault(match ?? (x => true));
                if (f == null) return;
                // The timer is stopped before look runs, so a tick cannot fire again while look
                // opens a dialog of its own or closes the form.
                timer.Stop();
                look(f);
                f.Close();
            };
            timer.Start();
            // The caller disposes the timer with a using block around the modal call, which also
            // stops it if the form never appears.
            return timer;
        }

        // A security group made in the editor keeps the rights ticked there, under each category chosen in
        // turn (and not the others of their category), under its saved id, and a right opens the manager
        // menu's tile for its members.
        [Fact]
        public void ANewSecurityGroupsGrantedRightEnablesItsMenuTile()
        {
            var pm = store.Central();
            Form1.mPersMgr = pm;
            // Two rights fall under the "General" category and one under "H4 Setup"; the category
            // comes from the middle part of each name.
            var rights = new[] { "FrontEnd - General - Receive Misc", "FrontEnd - General - Run Reports", "FrontEnd - H4 Setup - Layout" }.Select(name =>
            {
                var right = pm.CreateEntity<SecurityRights>();
                pm.GenerateId(right, SecurityRightsDataRow.RightsIdEntityColumn);
                right.Name = name;
                right.AddToManager();
                return right;
            }).ToList();
            Assert.True(pm.SaveChanges().Ok);
            // The rights cache is reloaded so the editor lists the rights just saved.
            cSecRights.Reload();

            Role role;
            // A null role makes the editor start a new group, which gets its id on save.
            using (var edit = new xSecurityGroupEdit(null))
            {
                Call(edit, "xSecurityGroupEdit_Load");
                ((TextEdit)Field(edit, "textName")).Text = "H4 Receivers";
                var cats = (List<cSecCategory>)Field(edit, "mSecCatg");
                ((DevExpress.XtraGrid.Views.Grid.GridView)Field(edit, "mSecCatgGV")).FocusedRowHandle = cats.FindIndex(c => c.Name == "General");
                foreach (var item in (List<cSecRightItem>)Field(edit, "mSecRight"))
                    item.isEnabled = item.RightId == rights[0].RightsId;
                ((DevExpress.XtraGrid.Views.Grid.GridView)Field(edit, "mSecCatgGV")).FocusedRowHandle = cats.FindIndex(c => c.Name == "H4 Setup");
                // "H4 Setup" holds only the Layout right made above, so Single both checks that
                // and ticks it.
                Assert.Single((List<cSecRightItem>)Field(edit, "mSecRight")).isEnabled = true;
                Call(edit, "buttonSave_Click");
                role = (Role)Field(edit, "mRole");
            }
            Assert.True(role.Id > 0);
            var fresh = store.Central();
            var q = new RdbQuery(typeof(RoleRights));
            q.AddClause(RoleRightsDataRow.RoleIdEntityColumn, EntityQueryOp.EQ, role.Id);
            var granted = fresh.GetEntities<RoleRights>(q);
            // Run Reports, shown but left unticked, is saved as a row with Authorized false.
            Assert.Contains(granted, r => r.RightsId == rights[1].RightsId && !r.Authorized);
            // Only Receive Misc and Layout are authorized, compared sorted by id.
            Assert.Equal(new long?[] { rights[0].RightsId, rights[2].RightsId }, granted.Where(r => r.Authorized).Select(r => r.RightsId).OrderBy(id => id));

            pm = fresh;
            var clerk = pm.CreateEntity<Employee>();
            pm.GenerateId(clerk, EmployeeDataRow.EmployeeIdEntityColumn);
            clerk.CompanyCode = StoreFixture.CompanyCode;
            clerk.UserName = "H4 receiver";
            clerk.AddToManager();
            // The employee joins the new group through an active EmployeeRole row.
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
            // The role is computed for the clerk set just above, on a fresh central manager that
            // reads the saved group.
            cRole.getCurrent();
            using (var menu = new xManagerMenu())
            {
                menu.LoadForm();
                Assert.True(((TileItem)Field(menu, "tileReceiveMisc")).Enabled);
                // Run Reports was saved unauthorized, so the report tile stays off.
                Assert.False(((TileItem)Field(menu, "tileReportList")).Enabled);
            }
            cEmployee.currentUser = null;
            // The static user and rights are cleared so later tests do not run as this clerk.
            cEmployee.secRights = null;
        }
    

        // Lines the program logs are read back by the log viewer that the file picker opens, each
        // with its text and source, and one entry's detail shows its fields.
        [Fact]
        public void TheLogViewerListsTheLinesTheProgramLogged()
        {
            // The private static data folder is switched to a new temporary folder so the log file
            // starts empty; both are undone in finally.
            var folderField = typeof(cFolder).GetField("mDataFolder", BindingFlags.NonPublic | BindingFlags.Static);
            object wasFolder = folderField.GetValue(null);
            string dir = Path.Combine(Path.GetTempPath(), "h4-logs-" + Guid.NewGuid().ToString("N"));
            folderField.SetValue(null, dir);
            var entries = new List<logEntry>();
            try
            {
                cDebug.log(true, "H4 first line");
                // The angle brackets and ampersand check that the text survives the XML log file
                // unchanged.
                cDebug.log(true, "H4 second <line> & more");
                // The viewer's grid rows are read through each row's public Entry field,
                // collected, and the viewer is then closed.
                using (WhenShown<xDebugLogView>(v => entries.AddRange(((System.Collections.IList)((DevExpress.XtraGrid.GridControl)Field(v, "gridLog")).DataSource)
                    .Cast<object>().Select(r => (logEntry)r.GetType().GetField("Entry").GetValue(r)))))
                using (var pick = new xDebugLogSelect())
                {
                    ((TextEdit)Field(pick, "mFileToImport_TE")).Text = Path.Combine(cDebug.LogFolder, "Debuglog_1.xml");
                    // Continue opens the viewer modally; the WhenShown timer collects the entries
                    // and closes it, and then this call returns.
                    Call(pick, "mContinueButton_Click");
                }
            }
            finally { folderField.SetValue(null, wasFolder); Directory.Delete(dir, true); }
            Assert.Equal(new[] { "H4 first line", "H4 second <line> & more" }, entries.Select(e => e.Value));
            // The source recorded for the first line includes the calling test method's name.
            Assert.Contains("TheLogViewerListsTheLinesTheProgramLogged", entries[0].source);
            using (var detail = new xDebugLogDetail(entries[1]))
            {
                Call(detail, "xDebugLogDetail_Load");
                Assert.Contains("Value= H4 second <line> & more", ((MemoEdit)Field(detail, "memoEntryDetails")).Text);
            }
        }

        // The technician's toolkit copies a central table of the company into the local database.
        [Fact]
        public void TheTechsToolkitCopiesATableIntoTheLocalDatabase()
        {
            // A department is saved centrally under a generated code; the copy should bring it
            // into the local database.
            var pm = store.Central();
            var dept = pm.CreateEntity<Departments>();
            pm.GenerateId(dept, DepartmentsDataRow.DepartmentCodeEntityColumn);
            dept.CompanyCode = StoreFixture.CompanyCode;
            dept.DepartmentName = "H4 Toolkit Dept";
            dept.AddToManager();
            Assert.True(pm.SaveChanges().Ok);
            Form1.mPersMgr = store.Central();
            // The toolkit reads from the central manager and writes to the local one, so both
            // static managers are set.
            Form1.localPersMgr = store.Local();
            using (var kit = new xTechsToolkit())
            {
                ((ComboBoxEdit)Field(kit, "comboTable")).Text = "Departments";
                Call(kit, "buttonCopyTable_Click");
                Assert.Equal("Departments: copied", ((LabelControl)Field(kit, "labelStatus")).Text);
            }
            var q = new RdbQuery(typeof(Departments));
            q.AddClause(DepartmentsDataRow.DepartmentCodeEntityColumn, EntityQueryOp.EQ, dept.DepartmentCode);
            // The row is looked up in the local store by the central department code, so the code
            // must be kept in the copy.
            Assert.Equal("H4 Toolkit Dept", store.Local().GetEntity<Departments>(q).DepartmentName);
        }
    

        // An employee clocks in at the register's location (one open shift, their current location
        // set) and out again (the same shift closed); without the right only they are listed.
        [Fact]
        public void AnEmployeeClocksInAndOutAtTheRegister()
        {
            var pm = store.Central();
            // The right to clock in others exists, but the clerk's rights list below is empty, so
            // the employee picker stays disabled.
            var right = pm.CreateEntity<SecurityRights>();
            pm.GenerateId(right, SecurityRightsDataRow.RightsIdEntityColumn);
            right.Name = "FrontEnd - TimeClock - Clock In Other Users";
            right.AddToManager();
            var clerk = pm.CreateEntity<Employee>();
            pm.GenerateId(clerk, EmployeeDataRow.EmployeeIdEntityColumn);
            clerk.CompanyCode = StoreFixture.CompanyCode;
            clerk.UserName = "H4 clocker";
            clerk.AddToManager();
            Assert.True(pm.SaveChanges().Ok);

            Form1.mPersMgr = store.Central();
            cSecRights.Reload();
            cEmployee.currentUser = clerk;
            cEmployee.EmployeeId = clerk.EmployeeId;
            cEmployee.secRights = new List<string>();
            // The workstation is created in memory only; its location is what a clock-in records.
            cCompany.currentWkst = Form1.mPersMgr.CreateEntity<CompanyLocation>();
            cCompany.currentWkst.LocationId = "H4-TC";
            var q = new RdbQuery(typeof(TimeClock));
            q.AddClause(TimeClockDataRow.EmployeeIdEntityColumn, EntityQueryOp.EQ, clerk.EmployeeId);
            try
            {
                using (var form = new EmpForms.xTimeClock())
                {
                    // LoadData is called before the form's Load handler, which depends on the
                    // loaded data.
                    form.GetType().GetMethod("LoadData", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
                    Call(form, "xTimeClock_Load");
                    Assert.False(((LookUpEdit)Field(form, "lookupEmployee")).Enabled);
                    var clockIn = (SimpleButton)Field(form, "buttonClockIn");
                    var clockOut = (SimpleButton)Field(form, "buttonClockOut");
                    Assert.True(clockIn.Enabled && !clockOut.Enabled);

                    // Clocking in swaps the button states and writes one shift with no CheckOut at
                    // "H4-TC".
                    Call(form, "buttonClockIn_Click");
                    Assert.True(!clockIn.Enabled && clockOut.Enabled);
                    var open = store.Central().GetEntities<TimeClock>(q).Single();
                    Assert.Equal("H4-TC", open.LocationId);
                    Assert.Null(open.CheckOut);
                    // The clerk's current location is read back from the store, not from the
                    // in-memory clerk.
                    Assert.Equal("H4-TC", cEmployee.getUser_Single(clerk.EmployeeId).CurrentLocationId);

                    Call(form, "buttonClockOut_Click");
                    Assert.True(clockIn.Enabled && !clockOut.Enabled);
                    // The same single shift now has a CheckOut, so clocking out closed it rather
                    // than adding a row.
                    Assert.NotNull(store.Central().GetEntities<TimeClock>(q).Single().CheckOut);
                }
            }
            finally
            {
                cEmployee.currentUser = null;
                cEmployee.EmployeeId = null;
                cEmployee.secRights = null;
                cCompany.currentWkst = null;
            }
        }
    

        // The loyalty dialog makes an account with the lookup id and descriptions typed in; an id that
        // already has an account is refused with a message and no second account.
        [Fact]
        public void ALoyaltyAccountIsCreatedOnlyForANewLookupId()
        {
            Form1.mPersMgr = store.Central();
            Loyalty made;
            // The timer fills the id and description in the modal dialog and saves it, and
            // ShowForm then returns the new account.
            using (WhenShown<LoyaltyForms.xLoyaltyCreate>(f =>
            {
                ((TextEdit)Field(f, "textLookupId")).Text = "H4-LOY-1";
                ((TextEdit)Field(f, "textDescription01")).Text = "H4 gold";
                Call(f, "buttonSave_Click");
            }))
                made = LoyaltyForms.xLoyaltyCreate.ShowForm();
            Assert.Equal("H4-LOY-1", made.LookupId);
            Assert.Equal("H4 gold", made.Description01);
            Assert.Equal(StoreFixture.CompanyCode, made.CompanyCode);
            // The account is saved here, so the second try below finds the lookup id taken in the
            // store.
            Assert.True(Form1.mPersMgr.SaveChanges().Ok);

            bool refused = false;
            Form1.mPersMgr = store.Central();
            using (var again = new LoyaltyForms.xLoyaltyCreate())
            using (WhenShown<Form>(m => refused = true, m => m.GetType().Name.Contains("MessageBox")))
            {
                ((TextEdit)Field(again, "textLookupId")).Text = "H4-LOY-1";
                Call(again, "buttonSave_Click");
            }
            Assert.True(refused);
            var q = new RdbQuery(typeof(Loyalty));
            q.AddClause(LoyaltyDataRow.LookupIdEntityColumn, EntityQueryOp.EQ, "H4-LOY-1");
            // Exactly one account has the id, so the refused save added none.
            Assert.Single(store.Central().GetEntities<Loyalty>(q));
        }
    

        // The date and department filter hands back the dates chosen, the departments left ticked
        // (all start ticked) and the top-seller count it offers.
        [Fact]
        public void TheDateAndDepartmentFilterReturnsTheChosenDatesAndDepartments()
        {
            var pm = store.Central();
            Departments tools = null;
            foreach (var name in new[] { "H4 Filter Paint", "H4 Filter Tools" })
            {
                // tools ends as the last department made, "H4 Filter Tools", the one left ticked
                // below.
                var d = tools = pm.CreateEntity<Departments>();
                pm.GenerateId(d, DepartmentsDataRow.DepartmentCodeEntityColumn);
                d.CompanyCode = StoreFixture.CompanyCode;
                d.DepartmentName = name;
                d.AddToManager();
            }
            Assert.True(pm.SaveChanges().Ok);
            Form1.mPersMgr = store.Central();
            int allTicked = 0;
            cTopSellersFilter filter;
            using (WhenShown<xFilterDateDept>(f =>
            {
                ((DateEdit)Field(f, "dateEditStart")).DateTime = new DateTime(2026, 3, 1);
                ((DateEdit)Field(f, "dateEditEnd")).DateTime = new DateTime(2026, 3, 31);
                var depts = (IdeaBlade.Persistence.EntityList<Departments>)Field(f, "mDepartment");
                // The ticked count is taken before Select None, to check that all departments
                // start ticked.
                allTicked = depts.Count(d => d.isSelected);
                Call(f, "buttonSelectNone_Click");
                depts.First(d => d.DepartmentName == "H4 Filter Tools").isSelected = true;
                Call(f, "buttonContinue_Click");
            }))
                filter = xFilterDateDept.ShowForm(true);
            Assert.True(filter.isContinue);
            Assert.True(allTicked >= 2);
            Assert.Equal(new DateTime(2026, 3, 1), filter.dateStart);
            // The end date is stretched to 23:59:59 of the chosen day, so that whole day is
            // included.
            Assert.Equal(new DateTime(2026, 3, 31, 23, 59, 59), filter.dateEnd_get);
            Assert.Equal(new long?[] { tools.DepartmentCode }, filter.DepartmentCodes);
            Assert.True(filter.UseTopSellers);
            // The count offered is the default from the filter settings.
            Assert.Equal(Settings.FilterSettings.Default.ShowTopCountDefault, filter.TopItemsToShow);
        }
    

        // Terminal setup saves the debug switches, the drawer codes and "drawer must be open at day
        // begin", which is kept on the workstation's record.
        [Fact]
        public void TerminalSetupSavesTheDebugSwitchesDrawerCodesAndTheWorkstationsDrawerRule()
        {
            var pm = store.Central();
            var wkst = pm.CreateEntity<CompanyLocation>();
            wkst.LocationId = "H4-CT";
            wkst.CompanyCode = StoreFixture.CompanyCode;
            // The workstation starts with the rule off, so the saved true shows the setup form
            // wrote it.
            wkst.DrawerMustBeOpen = false;
            wkst.AddToManager();
            Assert.True(pm.SaveChanges().Ok);

            var debug = Settings.DebugSettings.Default;
            var printing = Settings.PrintingSettings.Default;
            bool wasZout = debug.Zout;
            // The report printer, report layout and skin are kept too, since saving the form may
            // change them, and the finally block restores them.
            string wasCode = printing.DrawerCodeP1, wasReportPrinter = printing.ReportPrinterName, wasReportLayout = printing.ReportLayout, wasSkin = Settings.AppSettings.Default.AppSkin;
            Form1.mPersMgr = store.Central();
            cSecRights.Reload();
            cEmployee.currentUser = null;
            // The terminal-settings right is given directly as a string, with no user, so the form
            // opens.
            cEmployee.secRights = new List<string> { "FrontEnd - Setup - Change Terminal Settings" };
            var q = new RdbQuery(typeof(CompanyLocation));
            q.AddClause(CompanyLocationDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, "H4-CT");
            cCompany.currentWkst = Form1.mPersMgr.GetEntity<CompanyLocation>(q);
            bool opened = false;
            try
            {
                using (WhenShown<xConfigTerm>(f =>
                {
                    opened = true;
                    ((CheckEdit)Field(f, "checkDebugZout")).Checked = !wasZout;
                    ((TextEdit)Field(f, "mDCp1")).Text = "27,112,0,25,250";
                    ((CheckEdit)Field(f, "checkCashDrawerOpenOnDayBegin")).Checked = true;
                    Call(f, "buttonSave_Click");
                }))
                    xConfigTerm.ShowForm();
                Assert.True(opened);
                debug.Reload();
                // Reload reads the saved values from the settings file, replacing the copies held
                // in memory.
                printing.Reload();
                Assert.Equal(!wasZout, debug.Zout);
                Assert.Equal("27,112,0,25,250", printing.DrawerCodeP1);
                // The drawer rule is read through a fresh manager, so it shows the saved
                // workstation row.
                Assert.True(store.Central().GetEntity<CompanyLocation>(q).DrawerMustBeOpen);
            }
            finally
            {
                debug.Zout = wasZout;
                debug.Save();
                printing.DrawerCodeP1 = wasCode;
                printing.ReportPrinterName = wasReportPrinter;
                printing.ReportLayout = wasReportLayout;
                printing.Save();
                Settings.AppSettings.Default.AppSkin = wasSkin;
                Settings.AppSettings.Default.Save();
                cEmployee.secRights = null;
                // The statics and settings are restored even on failure, so later tests see the
                // old values.
                cCompany.currentWkst = null;
            }
        }
    }
}
