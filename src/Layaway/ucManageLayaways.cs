using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using IdeaBlade.Persistence;
using Model.Unmapped.Layaways;

namespace FrontEndV1_4.Layaway
{
    // Manage Layaways: the store's layaway contracts, and the payments and items of the one chosen.
    public class ucManageLayaways : XtraUserControl
    {
        public event CloseClicked ClosedClicked_Event;

        private readonly PersistenceManager mPersMgr;
        private List<LayawayPayment> mPayments = new List<LayawayPayment>();
        private List<LayawayInventory> mInventory = new List<LayawayInventory>();
        private readonly GridView viewContracts, viewPayments, viewItems;
        private readonly GridControl gridContracts, gridPayments, gridItems;
        private readonly LabelControl labelWait = new LabelControl { Text = "Loading layaways...", Dock = DockStyle.Top, Visible = false };

        public ucManageLayaways(PersistenceManager persistenceManager)
        {
            mPersMgr = persistenceManager;
            gridContracts = Grid(out viewContracts, "SequenceNumber|Contract #", "CustomerCode|Customer", "Location_Id|Workstation", "TotalToBeCollected|Total", "TotalTaxesToBeCollected|Taxes", "PaidOff|Paid Off", "Completed|Completed", "Notes|Notes");
            gridPayments = Grid(out viewPayments, "PaymentDate|Date", "PaymentTypes|Tenders");
            gridItems = Grid(out viewItems, "ItemNum|Item #", "Sku|SKU", "Price|Price");
            gridContracts.Dock = DockStyle.Fill;
            var lower = new SplitContainer { Dock = DockStyle.Bottom, Height = 200 };
            gridPayments.Dock = gridItems.Dock = DockStyle.Fill;
            lower.Panel1.Controls.Add(gridPayments);
            lower.Panel2.Controls.Add(gridItems);
            var close = new SimpleButton { Text = "Close", Dock = DockStyle.Bottom };
            close.Click += (s, e) => ClosedClicked_Event?.Invoke();
            viewContracts.FocusedRowChanged += (s, e) => ShowDetails();
            Controls.Add(gridContracts);
            Controls.Add(labelWait);
            Controls.Add(lower);
            Controls.Add(close);
        }

        private static GridControl Grid(out GridView view, params string[] columns)
        {
            var grid = new GridControl();
            view = new GridView();
            grid.MainView = view; grid.ViewCollection.Add(view); view.GridControl = grid;
            for (int i = 0; i < columns.Length; i++)
            {
                var c = new GridColumn { FieldName = columns[i].Split('|')[0], Caption = columns[i].Split('|')[1], Visible = true, VisibleIndex = i };
                c.OptionsColumn.AllowEdit = false;
                view.Columns.Add(c);
            }
            return grid;
        }

        // Called from the shell's background sync as well, so it goes through the UI thread.
        public void ShowWaitForm() { OnUi(() => labelWait.Visible = true); }
        public void CloseWaitForm() { OnUi(() => labelWait.Visible = false); }
        private void OnUi(Action a) { if (InvokeRequired) BeginInvoke(a); else a(); }

        public void RefreshCache(List<LayawayContract> contracts, List<LayawayPayment> payments, List<LayawayInventory> inventory)
        {
            mPayments = payments ?? new List<LayawayPayment>();
            mInventory = inventory ?? new List<LayawayInventory>();
            gridContracts.DataSource = (contracts ?? new List<LayawayContract>()).OrderByDescending(c => c.SequenceNumber).ToList();
            ShowDetails();
        }

        private void ShowDetails()
        {
            Guid g = viewContracts.GetFocusedRow() is LayawayContract c ? c.Guid : Guid.Empty;
            gridPayments.DataSource = mPayments.Where(p => p.LayawayContract_Guid == g).OrderBy(p => p.PaymentDate).ToList();
            gridItems.DataSource = mInventory.Where(i => i.LayawayContract_Guid == g).ToList();
        }
    }
}
