using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Model;
using FrontEndV1_4.Helper_Classes;
using FrontEndV1_4.ViewModel;

namespace FrontEndV1_4.InvForms
{
    // The newer inventory list (TestSettings.InventoryListV2): the company's items a page at a time
    // from InventorySearchViewModel, with this store's on-hand and price, searched by SKU or
    // description. To pick, type a quantity on the rows and press Select (the focused row alone
    // counts as one); viewInv opens it for looking only.
    public class xInvSearch : XtraForm
    {
        // A grid row: the search view's stock and price beside the item's own fields.
        public class Row
        {
            public Inventory Item;
            public long ItemNum { get; set; }
            public string Sku => Item?.Sku;
            public string Description => Item?.Description;
            public int QtyOnHand { get; set; }
            public decimal? Price { get; set; }
            public decimal Qty { get; set; }
        }

        private readonly bool mViewOnly;
        private readonly InventorySearchViewModel mModel = InventorySearchViewModel.GetInstance;
        private readonly List<Row> mRows = new List<Row>();
        private Dictionary<long, Inventory> mItems;
        private List<cInvSelect> mResult = new List<cInvSelect>();
        private readonly TextEdit textSearch = new TextEdit { Width = 300 };
        private readonly CheckEdit checkInactive = new CheckEdit { Text = "Inactive items", Width = 120 };
        private readonly GridControl grid = new GridControl { Dock = DockStyle.Fill };
        private readonly GridView view = new GridView();

        public xInvSearch(bool viewInv)
        {
            mViewOnly = viewInv;
            Text = "Inventory";
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new System.Drawing.Size(900, 560);
            grid.MainView = view; grid.ViewCollection.Add(view); view.GridControl = grid;
            string[] f = { "ItemNum|Item #", "Sku|SKU", "Description|Description", "QtyOnHand|On Hand", "Price|Price", "Qty|Qty" };
            for (int i = 0; i < f.Length; i++)
            {
                if (viewInv && i == 5) break;
                var c = new GridColumn { FieldName = f[i].Split('|')[0], Caption = f[i].Split('|')[1], Visible = true, VisibleIndex = i };
                c.OptionsColumn.AllowEdit = i == 5;
                view.Columns.Add(c);
            }
            var top = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 36 };
            var search = new SimpleButton { Text = "Search" };
            top.Controls.AddRange(new Control[] { new LabelControl { Text = "SKU or description" }, textSearch, search, checkInactive });
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft };
            var close = new SimpleButton { Text = "Close" };
            var more = new SimpleButton { Text = "More Items" };
            var select = new SimpleButton { Text = "Select", Visible = !viewInv };
            buttons.Controls.AddRange(new Control[] { close, select, more });
            Controls.Add(grid); Controls.Add(top); Controls.Add(buttons);
            search.Click += (s, e) => ShowRows();
            textSearch.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) ShowRows(); };
            checkInactive.CheckedChanged += async (s, e) => { await mModel.Initialize(checkInactive.Checked); mRows.Clear(); LoadPage(); };
            more.Click += (s, e) => LoadPage();
            select.Click += (s, e) => SelectRows();
            view.DoubleClick += (s, e) => { if (!mViewOnly) SelectRows(); };
            close.Click += (s, e) => Close();
            Load += async (s, e) =>
            {
                Cursor = Cursors.WaitCursor;
                mItems = (await mModel.GetEntityList()).ToDictionary(i => i.ItemNum);
                await mModel.Initialize(false);
                LoadPage();
                Cursor = Cursors.Default;
            };
        }

        public static List<cInvSelect> ShowForm(bool viewInv) { return ShowForm(viewInv, null); }

        // oInvGroupId names the other store of a transfer; the list shows this store's stock.
        public static List<cInvSelect> ShowForm(bool viewInv, long? oInvGroupId)
        {
            using (var f = new xInvSearch(viewInv))
            {
                f.ShowDialog();
                return f.mResult;
            }
        }

        // Appends the next page of the search view (items after the last one read).
        private void LoadPage()
        {
            long? after = mRows.Count == 0 ? (long?)null : mRows[mRows.Count - 1].ItemNum;
            foreach (InvSearchView v in mModel.GetList(checkInactive.Checked, after))
            {
                mItems.TryGetValue(v.ItemNum, out Inventory item);
                mRows.Add(new Row { Item = item, ItemNum = v.ItemNum, QtyOnHand = v.QtyOnHand, Price = v.StorePrice ?? item?.Price });
            }
            ShowRows();
        }

        private void ShowRows()
        {
            string t = textSearch.Text.Trim();
            grid.DataSource = t == "" ? mRows : mRows.Where(r => (r.Sku ?? "").IndexOf(t, StringComparison.OrdinalIgnoreCase) >= 0
                || (r.Description ?? "").IndexOf(t, StringComparison.OrdinalIgnoreCase) >= 0 || r.ItemNum.ToString() == t).ToList();
        }

        private void SelectRows()
        {
            List<Row> picked = mRows.Where(r => r.Qty > 0 && r.Item != null).ToList();
            if (picked.Count == 0 && view.GetFocusedRow() is Row one && one.Item != null) { one.Qty = 1; picked.Add(one); }
            mResult = picked.Select(r => new cInvSelect(r.Item) { Qty = r.Qty }).ToList();
            Form1.AutoLogoff_Reset();
            Close();
        }
    }
}
