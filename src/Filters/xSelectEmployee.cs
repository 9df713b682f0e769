/*
 * Shows a modal two-grid picker where employees move between an available list and a selected
 * list, then returns the selected list through a static field once the dialog closes. Each
 * ShowForm overload builds the form with one way of naming employees to exclude, shows it modally,
 * disposes it, and then reads employeeSelected. On load, LoadData fills both lists from cEmployee
 * queries using the exclusion ids and the two check boxes, and it runs again whenever a box
 * changes. Add, Remove and double-clicks move the focused row between the lists, and a timer keeps
 * OK enabled only while something is selected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using Model;
using IdeaBlade.Persistence.Rdb;

// ReSharper disable CheckNamespace

namespace FrontEndV1_4.Filters
{
    /// <summary>
    /// Select an employee
    /// </summary>
    public partial class xSelectEmployee : XtraForm
    {
        private PersistenceManager mPersMgr;
        private EntityList<Employee> employeeList;
        /// <summary>
        /// Employees supplied by the caller whose ids are excluded on each LoadData; it is null in
        /// the id-list constructor, so the caller's ids in empIdsToExclude are used unchanged.
        /// </summary>
        private EntityList<Employee> excludeList;
        /// <summary>
        /// Static so the result outlives the disposed form; all instances share it, and each form's
        /// load handler resets it.
        /// </summary>
        static private EntityList<Employee> employeeSelected;

        /// <summary>
        /// Instantiates the xSelectEmployee form
        /// </summary>
        public xSelectEmployee(PersistenceManager pPersMgr, EntityList<Employee> selectedEmployees)
        {
            InitializeComponent();
            mPersMgr = pPersMgr;
            excludeList = selectedEmployees;
        }

        /// <summary>
        /// Instantiates the xSelectEmployee form
        /// </summary>
        public xSelectEmployee(PersistenceManager pPersMgr, Employee selectedEmployee)
        {
            InitializeComponent();
            mPersMgr = pPersMgr;
            excludeList = new EntityList<Employee>();
            if (selectedEmployee != null)
            {
                excludeList.Add(selectedEmployee);
            }
        }

        /// <summary>
        /// Instantiates the xSelectEmployee form
        /// </summary>
        public xSelectEmployee(PersistenceManager pPersMgr, List<long> excludeIdList)
        {
            InitializeComponent();
            mPersMgr = pPersMgr;
            // Null here makes LoadData keep excludeIdList rather than rebuilding the ids from an
            // entity list.
            excludeList = null;
            empIdsToExclude = excludeIdList;

        }

        /// <summary>
        /// Shows the Select Employee form and returns the selected employees
        /// </summary>
        /// <returns>Returns the selected employees</returns>
        public static EntityList<Employee> ShowForm(PersistenceManager pPersMgr, EntityList<Employee> selectedEmployees)
        {
            var form = new xSelectEmployee(pPersMgr, selectedEmployees);
            form.ShowDialog();
            form.Dispose();
            
                // employeeSelected is null after Cancel, so an empty list is returned instead and
                // callers need not check for null.
                if (employeeSelected == null) employeeSelected = new EntityList<Employee>();
                return employeeSelected;
        }

        /// <summary>
        /// Shows the Select Employee form and returns the selected employees
        /// </summary>
        /// <returns>Returns the selected employees</returns>
        public static EntityList<Employee> ShowForm(PersistenceManager pPerMgr, Employee selectedEmployee)
        {
            var form = new xSelectEmployee(pPerMgr, selectedEmployee);
            form.ShowDialog();
            form.Dispose();
           
                if (employeeSelected == null) employeeSelected = new EntityList<Employee>();
                return employeeSelected;
        }


        /// <summary>
        /// Shows the Select Employee form and returns the selected employees
        /// </summary>
        /// <returns>Returns the selected employees</returns>
        public static EntityList<Employee> ShowForm(PersistenceManager pPersMgr, List<long> selectedEmployees)
        {
            var form = new xSelectEmployee(pPersMgr, selectedEmployees);
            form.ShowDialog();
            form.Dispose();
            
                if (employeeSelected == null) employeeSelected = new EntityList<Employee>();
                return employeeSelected;
        }

        public void LoadData()
        {
            bool onlyClockedIn = checkOnlyClockedIn.Checked;
            bool isChecked = checkOnlyAssigned.Checked;

            // Rebuilt on every call so the ids match excludeList's current contents.
            if (excludeList != null)
                empIdsToExclude = excludeList.Select(x => x.EmployeeId).ToList();
            
            // Both lists are replaced, not appended to, so a reload after toggling a box discards
            // any moves the user made between the grids.
            employeeList.ReplaceRange(cEmployee.getClockedIn(empIdsToExclude, onlyClockedIn, isChecked));
            employeeSelected.ReplaceRange(cEmployee.getClockedIn2(empIdsToExclude, onlyClockedIn, isChecked));
            List<long> keys = employeeList.Select(x => x.EmployeeId).ToList();

            mEmployeeBS.DataSource = employeeList;
            mSelectedEmployeesBS.DataSource = employeeSelected;
        }

        private void xSelectEmployee_Load(object sender, EventArgs e)
        {
            // These raise CheckedChanged while LoadDone is still false, so the handlers return
            // early and LoadData runs only once below.
            checkOnlyAssigned.Checked = true;
            checkOnlyClockedIn.Checked = true;

            // Both lists must exist before LoadData, which calls ReplaceRange on them and would
            // fail on null.
            employeeSelected = new EntityList<Employee>();
            timerCheckIfContinue.Start();
            employeeList = new EntityList<Employee>();
            LoadData();
            // Set last so later check box changes trigger a reload.
            LoadDone = true;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (employeeSelected.Count == 0)
            {
                XtraMessageBox.Show("You must have at least one employee on this document.");
            }
            else
            {
                Close();
            }
        }

        private void timerCheckIfContinue_Tick(object sender, EventArgs e)
        {
            // Polled rather than event-driven, so it covers every path that empties the selected
            // list, including double-click removal.
            if (mSelectedEmployeesBS.Count <= 0)
                btnOK.Enabled = false;
            else
                btnOK.Enabled = true;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            employeeSelected = null;
            Close();
        }

        private void mAvailableEmployeesGV_DoubleClick(object sender, EventArgs e)
        {
            // Guards an empty grid, where no focused row holds an Employee.
            if (mEmployeeBS.Count <= 0)
                return;

            var gridView = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            var employee = gridView.GetRow(gridView.FocusedRowHandle) as Employee;
            if (employee == null)
                return;
            // The same entity object moves between the lists, and both grids need
            // RefreshDataSource to show the change.
            employeeSelected.Add(employee);
            employeeList.Remove(employee);
            mAvailableEmployeesGC.RefreshDataSource();
            mSelectedEmployeesGC.RefreshDataSource();

        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (mEmployeeBS.Count <= 0)
                return;

            var employee = mAvailableEmployeesGV.GetRow(mAvailableEmployeesGV.FocusedRowHandle) as Employee;
            if (employee == null)
                return;
            employeeSelected.Add(employee);
            employeeList.Remove(employee);
            mAvailableEmployeesGC.RefreshDataSource();
            mSelectedEmployeesGC.RefreshDataSource();
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (mSelectedEmployeesBS.Count <= 0)
                return;
            // Keeps at least one selected employee: with a count of 1, the removal is refused with
            // a message.
            if (mSelectedEmployeesBS.Count <= 1)
            {
                XtraMessageBox.Show("Must have at least one employee on this transaction.");
                return;
            }

            var employee = mSelectedEmployeesGV.GetRow(mSelectedEmployeesGV.FocusedRowHandle) as Employee;
            if (employee == null)
                return;
            employeeList.Add(employee);
            employeeSelected.Remove(employee);
            mAvailableEmployeesGC.RefreshDataSource();
            mSelectedEmployeesGC.RefreshDataSource();
        }

        private void mSelectedEmployeesGV_DoubleClick(object sender, EventArgs e)
        {
            // Unlike btnRemove_Click, there is no minimum-count check, so the list can be emptied
            // here; the timer then disables OK.
            if (mSelectedEmployeesBS.Count <= 0)
                return;
            var gridView = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            var employee = gridView.GetRow(gridView.FocusedRowHandle) as Employee;
            if (employee == null)
                return;
            employeeList.Add(employee);
            employeeSelected.Remove(employee);
            mAvailableEmployeesGC.RefreshDataSource();
            mSelectedEmployeesGC.RefreshDataSource();
        }

        private void checkOnlyClockedIn_CheckedChanged(object sender, EventArgs e)
        {
            // Skips the events raised while the load handler sets the initial check states.
            if (!LoadDone)
                return;
            LoadData();
        }

        private void checkOnlyAssigned_CheckedChanged(object sender, EventArgs e)
        {
            if (!LoadDone)
                return;
            LoadData();
        }

    }
}
