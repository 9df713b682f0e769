/*
 * Extends the check-list dialog with six bin-location rows placed above the base controls, which
 * the base constructor has already built before this class's InitializeComponent runs. ShowForm
 * reads the store id, each row's check and text, and the departments once the dialog closes.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace FrontEndV1_4.Filters
{
    // The stock count sheet's filter: the current store, any of the six bin locations (each used when checked)
    // and departments (all checked means no department filter).
    public class xStockCountFilter : xCheckListFilter
    {
        private readonly CheckEdit[] checkLoc = new CheckEdit[6];
        private readonly TextEdit[] textLoc = new TextEdit[6];

        public xStockCountFilter() : base("Stock Count Filter", false, Departments())
        {
            InitializeComponent();
        }

        public static cStockCountFilter ShowForm()
        {
            using (var f = new xStockCountFilter())
            {
                f.ShowDialog();
                // A null current store id becomes 0.
                var r = new cStockCountFilter { isContinue = f.Accepted, InvGroupId = cCompany.currentInvGroupId ?? 0 };
                r.ItemLoc1Use = f.checkLoc[0].Checked; r.ItemLoc1 = f.textLoc[0].Text ?? "";
                r.ItemLoc2Use = f.checkLoc[1].Checked; r.ItemLoc2 = f.textLoc[1].Text ?? "";
                r.ItemLoc3Use = f.checkLoc[2].Checked; r.ItemLoc3 = f.textLoc[2].Text ?? "";
                r.ItemLoc4Use = f.checkLoc[3].Checked; r.ItemLoc4 = f.textLoc[3].Text ?? "";
                r.ItemLoc5Use = f.checkLoc[4].Checked; r.ItemLoc5 = f.textLoc[4].Text ?? "";
                r.ItemLoc6Use = f.checkLoc[5].Checked; r.ItemLoc6 = f.textLoc[5].Text ?? "";
                // Only a partial selection fills the department list.
                if (f.listChoices.CheckedItems.Count < f.listChoices.Items.Count)
                    r.DepartmentCodes = f.CheckedValues.Select(v => (long?)Convert.ToInt64(v)).ToList();
                return r;
            }
        }

        private void InitializeComponent()
        {
            const int rows = 6 * 26 + 8;
            foreach (Control c in Controls) c.Top += rows;
            ClientSize = new Size(ClientSize.Width, ClientSize.Height + rows);
            string[] labels = { cCompany.ItemLoc1Label, cCompany.ItemLoc2Label, cCompany.ItemLoc3Label, cCompany.ItemLoc4Label, cCompany.ItemLoc5Label, cCompany.ItemLoc6Label };
            for (int i = 0; i < 6; i++)
            {
                checkLoc[i] = new CheckEdit { Location = new Point(12, 12 + i * 26), Size = new Size(120, 20), Text = string.IsNullOrEmpty(labels[i]) ? "Location " + (i + 1) : labels[i] };
                textLoc[i] = new TextEdit { Location = new Point(140, 12 + i * 26), Size = new Size(152, 20) };
                Controls.Add(checkLoc[i]);
                Controls.Add(textLoc[i]);
            }
        }
    }
}
