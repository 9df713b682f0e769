/*
 * Builds one modal dialog that subclasses configure through the base constructor: a title, whether
 * the two date editors show, and label/value pairs from the Departments or Categories queries,
 * each wrapped in a Choice. Every ShowForm creates a subclass, shows it, and reads Accepted, the
 * dates and CheckedValues inside its using block before the form is disposed. It then converts the
 * boxed values to the codes its result needs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace FrontEndV1_4.Filters
{
    // The report filter dialogs' common form: an optional start/end day, a list of checked choices (all checked
    // at first, with All and None), Continue and Cancel. Accepted tells Continue from Cancel.
    public class xCheckListFilter : XtraForm
    {
        protected DateEdit dateEditStart;
        protected DateEdit dateEditEnd;
        protected CheckedListBox listChoices;
        /// <summary>
        /// Set only by Continue after the date check passes; Cancel, Escape or closing the window
        /// leave it false.
        /// </summary>
        protected bool Accepted;

        public xCheckListFilter(string pTitle, bool pShowDates, IEnumerable<KeyValuePair<string, object>> pChoices)
        {
            InitializeComponent(pTitle, pShowDates);
            // Every choice starts checked, so leaving the list alone selects all.
            foreach (var c in pChoices) listChoices.Items.Add(new Choice { Text = c.Key, Value = c.Value }, true);
        }

        /// <summary>
        /// CheckedListBox shows ToString, so the label is displayed while Value carries the code.
        /// </summary>
        class Choice { public string Text; public object Value; public override string ToString() { return Text; } }

        public List<object> CheckedValues { get { return listChoices.CheckedItems.Cast<Choice>().Select(c => c.Value).ToList(); } }
        public DateTime StartDate { get { return dateEditStart.DateTime.Date; } }
        public DateTime EndDate { get { return dateEditEnd.DateTime.Date; } }

        // The company's departments, by name.
        public static IEnumerable<KeyValuePair<string, object>> Departments()
        {
            // Limited to the current company code and sorted by name; a null name shows the code
            // as text. ToList runs the query here, each time a dialog is built.
            var query = new RdbQuery(typeof(Departments));
            query.AddClause(Model.Departments.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            return cPersMgr.GetEntities<Departments>(query, QueryStrategy.Normal).OrderBy(d => d.DepartmentName)
                .Select(d => new KeyValuePair<string, object>(d.DepartmentName ?? d.DepartmentCode.ToString(), d.DepartmentCode)).ToList();
        }

        // The company's categories, by name.
        public static IEnumerable<KeyValuePair<string, object>> Categories()
        {
            var query = new RdbQuery(typeof(Categories));
            query.AddClause(Model.Categories.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            return cPersMgr.GetEntities<Categories>(query, QueryStrategy.Normal).OrderBy(c => c.CategoryName)
                .Select(c => new KeyValuePair<string, object>(c.CategoryName ?? c.CategoryCode.ToString(), c.CategoryCode)).ToList();
        }

        private void SetAll(bool pChecked)
        {
            for (int i = 0; i < listChoices.Items.Count; i++) listChoices.SetItemChecked(i, pChecked);
        }

        private void buttonContinue_Click(object sender, EventArgs e)
        {
            // Hidden editors both hold today, so the order check is only needed when the dates are
            // shown.
            if (dateEditStart.Visible && EndDate < StartDate)
            {
                XtraMessageBox.Show("The end date is before the start date.");
                return;
            }
            Accepted = true;
            Close();
        }

        /// <summary>
        /// Lays controls out top-down from a running offset. With dates shown, the list and buttons
        /// start 62 pixels lower (list at 74 instead of 12), and the client height grows to match.
        /// </summary>
        private void InitializeComponent(string pTitle, bool pShowDates)
        {
            int top = 12;
            dateEditStart = new DateEdit { Location = new Point(90, top), Size = new Size(150, 20), DateTime = DateTime.Today, Visible = pShowDates };
            dateEditEnd = new DateEdit { Location = new Point(90, top + 28), Size = new Size(150, 20), DateTime = DateTime.Today, Visible = pShowDates };
            if (pShowDates)
            {
                Controls.Add(new LabelControl { Location = new Point(12, top + 3), Text = "Start Date" });
                Controls.Add(new LabelControl { Location = new Point(12, top + 31), Text = "End Date" });
                top += 62;
            }
            listChoices = new CheckedListBox { Location = new Point(12, top), Size = new Size(280, 220), CheckOnClick = true };
            var buttonAll = new SimpleButton { Location = new Point(12, top + 228), Size = new Size(60, 25), Text = "All" };
            var buttonNone = new SimpleButton { Location = new Point(78, top + 228), Size = new Size(60, 25), Text = "None" };
            var buttonContinue = new SimpleButton { Location = new Point(150, top + 228), Size = new Size(70, 25), Text = "Continue" };
            var buttonCancel = new SimpleButton { Location = new Point(226, top + 228), Size = new Size(66, 25), Text = "Cancel" };
            buttonAll.Click += (s, e) => SetAll(true);
            buttonNone.Click += (s, e) => SetAll(false);
            buttonContinue.Click += buttonContinue_Click;
            buttonCancel.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { dateEditStart, dateEditEnd, listChoices, buttonAll, buttonNone, buttonContinue, buttonCancel });
            CancelButton = buttonCancel;
            ClientSize = new Size(304, top + 265);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            Text = pTitle;
        }
    }

    // Departments for the inventory-on-hand report.
    public class xFilterDept : xCheckListFilter
    {
        public xFilterDept() : base("Select Departments", false, Departments()) { }

        public static cFilters ShowForm()
        {
            using (var f = new xFilterDept())
            {
                f.ShowDialog();
                // Convert.ToInt64 turns the boxed DepartmentCode values into codes; the dates stay
                // at the cFilters default of today.
                return new cFilters { isContinue = f.Accepted, DepartmentCodes = f.CheckedValues.Select(v => (long?)Convert.ToInt64(v)).ToList() };
            }
        }
    }

    // Dates and categories for the sales-by-category report.
    public class xFilterCatgDate : xCheckListFilter
    {
        public xFilterCatgDate() : base("Select Filters", true, Categories()) { }

        public static cFilters ShowForm()
        {
            using (var f = new xFilterCatgDate())
            {
                f.ShowDialog();
                return new cFilters { isContinue = f.Accepted, dateStart = f.StartDate, dateEnd = f.EndDate, CategoryCodes = f.CheckedValues.Select(v => Convert.ToString(v)).ToList() };
            }
        }
    }

    // Departments for the available serial numbers report: (continue, the checked department codes).
    public class xDepartmentFilter : xCheckListFilter
    {
        public xDepartmentFilter() : base("Select Departments", false, Departments()) { }

        public static Tuple<bool, List<long>> ShowForm()
        {
            using (var f = new xDepartmentFilter())
            {
                f.ShowDialog();
                return Tuple.Create(f.Accepted, f.CheckedValues.Select(v => Convert.ToInt64(v)).ToList());
            }
        }
    }
}
