/*
 * Drives the time clock form and the persistence save helpers against the shared store fixture's
 * database. The first test sets the static workstation, user and employee. It then runs the form's
 * private load and clock-in handlers through reflection and reads the open shift back. Last, it
 * forces a primary-key clash and checks that cSave repairs it. The second test edits a row through
 * one manager while another manager deletes it. Form1.mPersMgr is pointed at a manager from the
 * fixture before each phase, because the helpers under test read that static.
 */
using System;
using System.Reflection;
using FrontEndV1_4.EmpForms;
using FrontEndV1_4.Helper_Classes;
using IdeaBlade.Persistence;
using Model;
using Xunit;

namespace FrontEndV1_4.Tests
{
    /// <summary>
    /// Tests in the store collection share the StoreFixture passed to the constructor, and xUnit
    /// runs them one after another. This matters because they all write the same static globals.
    /// </summary>
    [Collection("store")]
    public class PersistenceTests
    {
        private readonly StoreFixture store;
        public PersistenceTests(StoreFixture store) { this.store = store; }

        /// <summary>
        /// Runs a private instance method by name. A wrong name makes GetMethod return null, so the
        /// call throws. An exception inside the handler arrives wrapped in
        /// TargetInvocationException.
        /// </summary>
        static void Call(xTimeClock f, string name, params object[] args)
        {
            typeof(xTimeClock).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, args);
        }

        // The time clock saves a shift and the employee's location, which a new manager reads back;
        // a shift saved under a key already taken fails with its row error, which the save repair
        // records and mends with a new key.
        [Fact]
        public void TheTimeClockSavesAndRefetchesAShiftAndAKeyClashComesBackAsARowError()
        {
            // The statics must be set before the form is built, and the user before
            // cRole.getCurrent, since the form reads them rather than taking arguments.
            Form1.mPersMgr = store.Central();
            cCompany.currentWkst = store.Workstation;
            cEmployee.currentUser = store.Cashier;
            cEmployee.EmployeeId = store.Cashier.EmployeeId;
            cRole.getCurrent();
            using (var form = new xTimeClock())
            {
                // Called in the order the form would run them: data loaded, then the Load handler,
                // then the clock-in click.
                Call(form, "LoadData");
                Call(form, "xTimeClock_Load", form, EventArgs.Empty);
                Call(form, "buttonClockIn_Click", form, EventArgs.Empty);
            }

            Form1.mPersMgr = store.Central();
            var open = cTimeClock.getLast_nullCheckOut(store.Cashier.EmployeeId);
            Assert.NotNull(open);
            // The shift takes FX1 from the workstation set above, and the employee's current
            // location is updated to match.
            Assert.Equal("FX1", open.LocationId);
            Assert.Equal("FX1", cEmployee.getUser_Single(store.Cashier.EmployeeId).CurrentLocationId);

            Form1.mPersMgr = store.Central();
            var clash = TimeClock.Create(Form1.mPersMgr, StoreFixture.CompanyCode);
            // Reusing the open shift's Id makes the insert collide with the saved row, so the
            // database rejects it with an error naming PK_TimeClock.
            clash.Id = open.Id;
            clash.EmployeeId = store.Cashier.EmployeeId;
            clash.CheckIn = DateTime.Now.AddHours(-3);
            clash.CheckOut = DateTime.Now.AddHours(-2);
            var list = new EntityList<Entity> { clash };
            var result = cPersMgr.SaveChanges_base(list, true);
            Assert.False(result.Ok);
            Assert.Same(clash, Assert.Single(result.EntitiesWithErrors));
            Assert.Contains("PK_TimeClock", clash.RowError);

            Assert.True(cSave.SaveErrorCorrect(Form1.mPersMgr, result.EntitiesWithErrors));
            Assert.Equal(clash.RowError, cSave.saveErrorMessage);
            // After the repair the entity holds a key above the clashing one, so the same list now
            // saves.
            Assert.True(cPersMgr.SaveChanges_base(list, true).Ok);
            Assert.True(clash.Id > open.Id);
            // Clears the signed-in user and workstation so later tests in the collection don't
            // inherit them.
            cCompany.currentWkst = null;
            cEmployee.currentUser = null;
        }

        // A change to a shift another register deleted meanwhile is not saved, and the list save says so.
        [Fact]
        public void AListSaveReportsAChangeToARowDeletedMeanwhileAsFailed()
        {
            var other = store.Central();
            var shift = TimeClock.Create(other, StoreFixture.CompanyCode);
            shift.EmployeeId = store.Cashier.EmployeeId;
            shift.CheckIn = DateTime.Now.AddHours(-5);
            Assert.True(other.SaveChanges().Ok);
            Form1.mPersMgr = store.Central();
            // Loaded through a second manager before the delete, so this copy still exists locally
            // after the other manager removes the row.
            var mine = Form1.mPersMgr.GetEntity<TimeClock>(shift.PrimaryKey);
            shift.Delete();
            Assert.True(other.SaveChanges().Ok);

            mine.CheckOut = DateTime.Now;
            // The edit targets a row that is gone, so the save of this list comes back not Ok
            // instead of throwing.
            Assert.False(cPersMgr.SaveChanges_base(new EntityList<Entity> { mine }, true).Ok);
        }
    }
}
