using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using IdeaBlade.Persistence;
using Model;
using FrontEndV1_4.Helper_Classes;

namespace FrontEndV1_4
{
    // One defective item picked in xInvListDefect: its store-quantity row and how many to send.
    public class cTransDefectItem
    {
        public cTransDefectItem(InvStoreQuantity pQty)
        {
            InvQty = pQty;
            ItemNum = pQty.ItemNum ?? 0;
            Quantity = pQty.TempQty;
            Description = pQty.Inventory.IsNullEntity ? "" : pQty.Inventory.Description;
        }
        public InvStoreQuantity InvQty { get; }
        public long ItemNum { get; }
        public long Quantity { get; }
        public string Description { get; }
    }
}

namespace FrontEndV1_4.InvForms.Transfer
{
    // Sends the picked defective stock to the store that takes defective transfers: a shipped
    // transfer marked IsDefectiveShipment, and the store's defective quantities lowered.
    public class xTransferDefectCreate : XtraForm
    {
        private readonly PersistenceManager mPersMgr;
        private readonly List<cTransDefectItem> mItems;
        private readonly long mDestInvGroupId;
        private readonly MemoEdit memoNotes = new MemoEdit { Dock = DockStyle.Bottom, Height = 60 };

        public xTransferDefectCreate(PersistenceManager pPersMgr, List<cTransDefectItem> pItems, long pDestInvGroupId)
        {
            mPersMgr = pPersMgr; mItems = pItems; mDestInvGroupId = pDestInvGroupId;
            InvGroup dest = mPersMgr.GetEntity<InvGroup>(new PrimaryKey(typeof(InvGroup), pDestInvGroupId));
            Text = "Defective Transfer to " + (dest.IsNullEntity ? pDestInvGroupId.ToString() : dest.DisplayName);
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new System.Drawing.Size(640, 420);
            var grid = new GridControl { Dock = DockStyle.Fill };
            var view = new GridView();
            grid.MainView = view; grid.ViewCollection.Add(view); view.GridControl = grid;
            string[] f = { "ItemNum|Item #", "Description|Description", "Quantity|Quantity" };
            for (int i = 0; i < f.Length; i++)
            {
                var c = new GridColumn { FieldName = f[i].Split('|')[0], Caption = f[i].Split('|')[1], Visible = true, VisibleIndex = i };
                c.OptionsColumn.AllowEdit = false;
                view.Columns.Add(c);
            }
            grid.DataSource = mItems;
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft };
            var create = new SimpleButton { Text = "Create Transfer", Width = 120 };
            var cancel = new SimpleButton { Text = "Cancel", Width = 120 };
            buttons.Controls.AddRange(new Control[] { cancel, create });
            Controls.Add(grid);
            Controls.Add(new LabelControl { Text = "Notes", Dock = DockStyle.Bottom });
            Controls.Add(memoNotes);
            Controls.Add(buttons);
            create.Click += buttonCreate_Click;
            cancel.Click += (s, e) => Close();
        }

        public static void ShowForm(PersistenceManager pPersMgr, List<cTransDefectItem> pItems, long pDestInvGroupId)
        {
            using (var f = new xTransferDefectCreate(pPersMgr, pItems, pDestInvGroupId)) f.ShowDialog();
        }

        private void buttonCreate_Click(object sender, EventArgs e)
        {
            Form1.AutoLogoff_Reset();
            TransferHeader th = cTransferHeader.CreateNew(mDestInvGroupId);
            InvGroup dest = th.PersistenceManager.GetEntity<InvGroup>(new PrimaryKey(typeof(InvGroup), mDestInvGroupId));
            th.StoreNameSource = cCompany.StoreName;
            th.StoreNameDest = dest.IsNullEntity ? "" : dest.DisplayName;
            th.IsDefectiveShipment = true;
            th.IsShipped = true;
            th.ShipUser = cEmployee.EmployeeId;
            th.ShipTimeStamp = DateTime.Now;
            th.Notes = memoNotes.Text;
            var changed = new List<Entity> { th };
            decimal total = 0;
            foreach (cTransDefectItem item in mItems.Where(x => x.Quantity > 0))
            {
                TransferDetail td = TransferDetail.Create(th.PersistenceManager, cCompany.CompanyCode, item.ItemNum, th.TransferId);
                td.Quantity = item.Quantity;
                td.OrigQuantity = item.Quantity;
                td.Cost = item.InvQty.Inventory.IsNullEntity ? 0 : item.InvQty.Inventory.Cost ?? 0;
                total += (td.Cost ?? 0) * item.Quantity;
                item.InvQty.DefectiveQty = Math.Max(0, (item.InvQty.DefectiveQty ?? 0) - item.Quantity);
                changed.Add(td);
                changed.Add(item.InvQty);
            }
            th.TotalCost = total;
            SaveResult sr = cPersMgr.SaveChanges_base(changed, true);
            if (sr.Ok)
            {
                XtraMessageBox.Show("Defective transfer " + th.TransferNum + " created.");
                Close();
            }
            else XtraMessageBox.Show("The transfer could not be saved.");
        }
    }
}
