/*
 * Records shift starts and ends at the current workstation's location. ShowForm creates the form,
 * fills the employee list through LoadData and then shows it modally; Load binds that list to the
 * lookup and selects the signed-in employee. Each check asks cTimeClock.getLast_nullCheckOut for
 * the selected employee's open record and keeps it in timeClock, which enables exactly one of
 * Clock In or Clock Out. Clock In creates a record, Clock Out stamps the open one, and both save
 * through SaveTimeClock.
 */
using IdeaBlade.Persistence;
using System;
using System.Windows.Forms;
using FrontEndV1_4.Helper_Classes;
using Model;
using IdeaBlade.Util;
using DevExpress.XtraEditors;

namespace FrontEndV1_4.EmpForms
{
    public partial class xTimeClock : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Source of the lookup through mEmployeeBS; LoadData fills it before ShowDialog raises
        /// Load, which binds it.
        /// </summary>
        private EntityList<Model.Employee> mEmployee;
        /// <summary>
        /// The selected employee's open record, or the record just made by Clock In; Clock Out
        /// writes to it.
        /// </summary>
        private Model.TimeClock timeClock;
        /// <summary>
        /// When true, the form closes itself after either clock action, whether or not the save
        /// succeeded.
        /// </summary>
        private bool mFromOpenDrawer;

        public xTimeClock()
        {
            InitializeComponent();

            Text = "TimeClock";
            labelStoreName.Text = cCompany.StoreName;

            mEmployee = new EntityList<Employee>();
            mFromOpenDrawer = false;
        }

        public static void ShowForm(bool fromOpenDrawer = false)
        {
            xTimeClock frm = new xTimeClock();
            frm.mFromOpenDrawer = fromOpenDrawer;
            frm.LoadData();
            frm.ShowDialog();
            frm.Dispose();
        }

        private void LoadData()
        {
            // With the right, every employee from cEmployee.getActive_Store is listed; without it,
            // only the current user.
            if (cEmployee.hasRight("FrontEnd - TimeClock - Clock In Other Users"))
                mEmployee.ReplaceRange(cEmployee.getActive_Store());
            else
                mEmployee.Add(cEmployee.currentUser);    
        }

        private void CheckLoginStatus()
        {
            // EditValue holds the EmployeeId, because the lookup's ValueMember is EmployeeId.
            long? _employeeId = cConvert.ToInt64Var(lookupEmployee.EditValue);

            timeClock = cTimeClock.getLast_nullCheckOut(_employeeId);

            // A null result means no open shift, so only Clock In is offered; otherwise only Clock
            // Out.
            buttonClockIn.Enabled = timeClock == null;
            buttonClockOut.Enabled = timeClock != null;

        }

        private void SaveTimeClock(Model.Employee employee = null)
        {
            EntityList<IdeaBlade.Persistence.Entity> _entList = new EntityList<Entity>();
            _entList.Add(timeClock);

            if (employee != null)
                _entList.Add(employee);

            //Persist data
            SaveResult _saveResults = cPersMgr.SaveChanges_base(_entList, true);

            // Re-reading the open record after the save keeps the buttons in step with what was
            // stored.
            CheckLoginStatus();
        }

        private void xTimeClock_Load(object sender, EventArgs e)
        {
            mEmployeeBS.DataSource = mEmployee;
            lookupEmployee.EditValue = cEmployee.EmployeeId;
            // Without the right, the list holds only the current user and the lookup is locked.
            lookupEmployee.Enabled = cEmployee.hasRight("FrontEnd - TimeClock - Clock In Other Users");

            CheckLoginStatus();
        }

        private void lookupEmployee_EditValueChanged(object sender, EventArgs e)
        {
            CheckLoginStatus();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void buttonClockIn_Click(object sender, EventArgs e)
        {
            try
            {
                //Get form values
                long? _employeeId = cConvert.ToInt64Var(lookupEmployee.EditValue);
                DateTime _checkIn = DateTime.Now;

                //Create new TimeClock
                timeClock = Model.TimeClock.Create(Form1.mPersMgr, cCompany.CompanyCode);
                timeClock.LocationId = cCompany.currentWkst.LocationId;
                timeClock.EmployeeId = _employeeId;
                timeClock.CheckIn = _checkIn;
                // Alert is set to false when Create left it without a value.
                if (!timeClock.Alert.HasValue)
                    timeClock.Alert = false;

                Model.Employee _emp = null;

                //Try to update employee currentLocation
                try
                {
                    // No selection falls back to id 0. The location update is best effort: any
                    // error here is swallowed and the record is still saved without the employee.
                    _emp = cEmployee.getUser_Single(_employeeId ?? 0);
                    if (_emp != null)
                        _emp.CurrentLocationId = cCompany.currentWkst.LocationId;
                }
                catch { }

                SaveTimeClock(_emp);
            }
            catch (Exception _ex)
            {
                // Errors are only logged; the buttons are refreshed below either way.
                cDebug.log_Exception(_ex);
            }

            //Refresh Form
            CheckLoginStatus();
            if (mFromOpenDrawer)
                this.Close();
        }

        private void buttonClockOut_Click(object sender, EventArgs e)
        {
            try
            {
                //Update last timeclock
                DateTime _checkOut = DateTime.Now;
                timeClock.CheckOut = _checkOut;
                // An open record with no location gets this workstation's location at check-out.
                if (timeClock.LocationId == null)
                    timeClock.LocationId = cCompany.currentWkst.LocationId;
                if (!timeClock.Alert.HasValue)
                    timeClock.Alert = false;

                SaveTimeClock();
            }
            catch (Exception _ex)
            {
                cDebug.log_Exception(_ex);
            }

            //Refresh Form
            CheckLoginStatus();
            if (mFromOpenDrawer)
                this.Close();
        }


    }
}
