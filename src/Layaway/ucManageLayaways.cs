/*
 * A user control that lists layaway contracts, highest sequence number first, with the amount
 * paid, the balance and a state, and shows the selected contract's items and payments underneath.
 * It loads no data itself: RefreshCache gets contracts, payments and items from the host and keeps
 * the payments and items for ShowDetail. The Close button only raises ClosedClicked_Event, and the
 * host decides what closing does.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using Model.Unmapped.Layaways;

namespace FrontEndV1_4.Layaway
{
    // the store's layaway contracts with their balance and state; the selected contract's items and payments below
    public class ucManageLayaways : XtraUserControl
    {
        readonly PersistenceManager pm;
        readonly ListBox listContracts = new ListBox { Dock = DockStyle.Fill };
        readonly ListBox listDetail = new ListBox { Dock = DockStyle.Bottom, Height = 160 };
        readonly LabelControl labelWait = new LabelControl { Text = "Loading layaways...", Dock = DockStyle.Top, Visible = false };
        /// <summary>
        /// Replaced as a whole on each RefreshCache and never null, since null input falls back to
        /// an empty list.
        /// </summary>
        List<LayawayPayment> payments = new List<LayawayPayment>();
        List<LayawayInventory> items = new List<LayawayInventory>();

        public event CloseClicked ClosedClicked_Event;

        public ucManageLayaways(PersistenceManager persistenceManager)
        {
            pm = persistenceManager;
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 44, FlowDirection = FlowDirection.RightToLeft };
            var close = new SimpleButton { Text = "Close", Width = 100, Height = 32 };
            close.Click += (s, e) => ClosedClicked_Event?.Invoke();
            buttons.Controls.Add(close);
            listContracts.SelectedIndexChanged += (s, e) => ShowDetail();
            Controls.Add(listContracts);
            Controls.Add(listDetail);
            Controls.Add(labelWait);
            Controls.Add(buttons);
        }

        /// <summary>
        /// Unlike CloseWaitForm, this does not marshal to the UI thread, so it must be called on
        /// the control's own thread.
        /// </summary>
        public void ShowWaitForm() { labelWait.Visible = true; }

        public void CloseWaitForm()
        {
            // From another thread, the call is queued onto the UI thread with BeginInvoke and
            // returns without waiting for the label to hide.
            if (InvokeRequired) { BeginInvoke(new Action(CloseWaitForm)); return; }
            labelWait.Visible = false;
        }

        public void RefreshCache(List<LayawayContract> contracts, List<LayawayPayment> pPayments, List<LayawayInventory> pItems)
        {
            payments = pPayments ?? new List<LayawayPayment>();
            items = pItems ?? new List<LayawayInventory>();
            // Keeps the selected contract's Guid before the list is cleared, so the same contract
            // can be reselected after the rebuild; it is null when nothing was selected.
            object selected = (listContracts.SelectedItem as Item)?.Contract.Guid;
            listContracts.Items.Clear();
            foreach (LayawayContract c in (contracts ?? new List<LayawayContract>()).OrderByDescending(x => x.SequenceNumber))
            {
                // Paid is the sum over the contract's payments, matched by Guid; payments of 25
                // and 40 give 65.
                decimal paid = payments.Where(p => p.LayawayContract_Guid == c.Guid).Sum(p => Paid(p));
                var item = new Item(c, paid);
                listContracts.Items.Add(item);
                // Setting SelectedItem raises SelectedIndexChanged, which already runs ShowDetail;
                // the later call also covers the case where nothing is reselected.
                if (selected != null && c.Guid.Equals(selected)) listContracts.SelectedItem = item;
            }
            ShowDetail();
        }

        // a payment's amount: the sum of its tender lines not voided
        static decimal Paid(LayawayPayment p)
        {
            try
            {
                // PaymentTypes holds a JSON array of tender lines, and null counts as an empty
                // array. A Voided value of null counts as not voided, so lines of 50 and 20 with
                // the 20 voided give 50. Malformed JSON, or a literal null array, ends in the
                // catch and counts as 0.
                var lines = Newtonsoft.Json.JsonConvert.DeserializeObject<List<LayawayTenderLineItem>>(p.PaymentTypes ?? "[]");
                return lines.Where(l => l.Voided != true).Sum(l => l.Amount);
            }
            catch { return 0m; }
        }

        void ShowDetail()
        {
            listDetail.Items.Clear();
            var item = listContracts.SelectedItem as Item;
            if (item == null) return;
            // The contract's items are listed first, then its payments, both matched by contract
            // Guid.
            foreach (LayawayInventory i in items.Where(x => x.LayawayContract_Guid == item.Contract.Guid))
                listDetail.Items.Add(string.Format("Item {0}  {1:C}", i.Sku, i.Price));
            foreach (LayawayPayment p in payments.Where(x => x.LayawayContract_Guid == item.Contract.Guid))
                listDetail.Items.Add(string.Format("Payment {0:d}  {1:C}", p.PaymentDate, Paid(p)));
        }

        class Item
        {
            public Item(LayawayContract c, decimal paid) { Contract = c; Paid = paid; }
            public LayawayContract Contract; public decimal Paid;
            public override string ToString()
            {
                // Completed is checked before PaidOff. The balance is TotalToBeCollected minus
                // Paid, so a 200 total with 65 paid shows 135.
                string state = Contract.Completed ? "Complete" : Contract.PaidOff ? "Paid off, pending pick-up" : "Balance remaining";
                return string.Format("#{0}  {1}  total {2:C}  paid {3:C}  balance {4:C}  {5}", Contract.SequenceNumber, Contract.Notes,
                    Contract.TotalToBeCollected, Paid, Contract.TotalToBeCollected - Paid, state);
            }
        }
    }
}
