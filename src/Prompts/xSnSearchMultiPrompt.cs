/*
 * Shows serial-number records in a modal list and returns the one the user picks. The input is
 * copied into mList, and the display lines are added in the same order, so a list index maps
 * directly to a record. Select, double-click or Enter store that record in mResult, which ShowForm
 * returns after the dialog closes; Cancel, Escape or closing the window leave it null.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Model;

namespace FrontEndV1_4.Prompts
{
    // When a serial number is found more than once: lists the matches (item, description, sold or not) and
    // returns the one chosen, or null when cancelled.
    public class xSnSearchMultiPrompt : XtraForm
    {
        private ListBox listMatches;
        private readonly List<InvSN> mList;
        private InvSN mResult;

        public xSnSearchMultiPrompt(IEnumerable<InvSN> pList)
        {
            mList = new List<InvSN>(pList);
            InitializeComponent();
            foreach (var sn in mList)
                listMatches.Items.Add(string.Format("{0}  {1}  {2}  {3}", sn.Sn, sn.Inventory.Sku, sn.Inventory.Description, sn.IsSold == true ? "Sold " + sn.DateSold : "In stock"));
            // Preselecting the first row lets Enter choose it without a click.
            if (listMatches.Items.Count > 0) listMatches.SelectedIndex = 0;
        }

        public static InvSN ShowForm(IEnumerable<InvSN> pList)
        {
            using (var f = new xSnSearchMultiPrompt(pList))
            {
                f.ShowDialog();
                return f.mResult;
            }
        }

        private void buttonSelect_Click(object sender, EventArgs e)
        {
            if (listMatches.SelectedIndex < 0) return;
            mResult = mList[listMatches.SelectedIndex];
            Close();
        }

        private void InitializeComponent()
        {
            listMatches = new ListBox { Location = new Point(12, 12), Size = new Size(460, 200) };
            var buttonSelect = new SimpleButton { Location = new Point(316, 220), Size = new Size(75, 25), Text = "Select" };
            var buttonCancel = new SimpleButton { Location = new Point(397, 220), Size = new Size(75, 25), Text = "Cancel" };
            buttonSelect.Click += buttonSelect_Click;
            listMatches.DoubleClick += buttonSelect_Click;
            buttonCancel.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { listMatches, buttonSelect, buttonCancel });
            AcceptButton = buttonSelect;
            CancelButton = buttonCancel;
            ClientSize = new Size(484, 257);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            Text = "Select Serial Number";
        }
    }
}
