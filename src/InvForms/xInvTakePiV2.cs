/*
 * A scan-driven physical inventory count for the current store. The constructor indexes the
 * store's active quantity records by item number. Each Enter in the scan box adds one to that
 * item's count and redraws the counted list. Save writes each counted item's tally into its
 * record's on-hand quantity and saves only those records, so items never scanned keep their
 * quantity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Model;
using FrontEndV1_4.Helper_Classes;

namespace FrontEndV1_4.InvForms
{
    // Physical inventory by scanning: each scan of an item's sku counts one; Save sets the counted items' on-hand quantity.
    public class xInvTakePiV2 : XtraForm
    {
        /// <summary>
        /// Keyed by trimmed item number, case-insensitive, so "ab1" and "AB1 " find the same
        /// record; if two records share a number, the later one wins.
        /// </summary>
        readonly Dictionary<string, cPIModel> mItems = new Dictionary<string, cPIModel>(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// Kept in order of first scan; the list box is redrawn from it after every scan.
        /// </summary>
        readonly List<cPIModel> mCounted = new List<cPIModel>();
        readonly TextEdit textScan = new TextEdit { Left = 12, Top = 12, Width = 300 };
        readonly ListBox listCounted = new ListBox { Left = 12, Top = 42, Width = 456, Height = 300 };

        xInvTakePiV2()
        {
            Text = "Physical Inventory"; StartPosition = FormStartPosition.CenterParent; ClientSize = new System.Drawing.Size(480, 392);
            foreach (InvStoreQuantity q in cInvStoreQuantity.getActive_CurrentStore())
            {
                cPIModel m = new cPIModel(q);
                // Records with a blank item number are not indexed and so cannot be scanned.
                if (!string.IsNullOrWhiteSpace(m.ItemNumber)) mItems[m.ItemNumber.Trim()] = m;
            }
            SimpleButton save = new SimpleButton { Text = "Save Counts", Left = 268, Top = 352, Width = 110 };
            SimpleButton close = new SimpleButton { Text = "Close", Left = 383, Top = 352, Width = 85, DialogResult = DialogResult.Cancel };
            // The box is cleared after each Enter so the next scan starts from empty text.
            textScan.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { Count(textScan.Text); textScan.Text = ""; e.Handled = true; } };
            save.Click += (s, e) => Save();
            Controls.Add(textScan); Controls.Add(listCounted); Controls.Add(save); Controls.Add(close);
            CancelButton = close;
        }

        void Count(string sku)
        {
            cPIModel m;
            // An unknown sku shows a message and changes no count.
            if (!mItems.TryGetValue((sku ?? "").Trim(), out m)) { XtraMessageBox.Show("Item not found: " + sku, Text); return; }
            // A null count starts from 0, so three scans of one sku give 3.
            m.PhysCount = (m.PhysCount ?? 0) + 1;
            if (!mCounted.Contains(m)) mCounted.Add(m);
            listCounted.Items.Clear();
            foreach (cPIModel c in mCounted) listCounted.Items.Add(string.Format("{0}  {1}  counted {2} (system {3})", c.ItemNumber, c.Description, c.PhysCount, c.SysCount));
        }

        void Save()
        {
            if (mCounted.Count == 0) return;
            if (XtraMessageBox.Show("Are you sure you would like to save these changes?", "Continue?", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            // Every entry in mCounted has a count, because Count sets PhysCount before adding it.
            mCounted.ForEach(x => x.QtyRecord.LocationOHQty = x.PhysCount.Value);
            cPersMgr.SaveChanges_base(mCounted.Select(x => x.QtyRecord), true);
            Close();
        }

        public static void ShowForm()
        {
            using (xInvTakePiV2 f = new xInvTakePiV2()) f.ShowDialog();
        }
    }
}
