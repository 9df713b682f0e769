/*
 * Takes a deposit on a sales order through a modal prompt. ShowForm builds the form with the
 * balance prefilled as the amount, shows it, and returns the SOPayment entities that Pay created;
 * the list stays empty if the prompt is cancelled. Each tender button calls Pay, which checks the
 * amount and creates the payments through the passed PersistenceManager. Pay then adds the net
 * deposit to the header's TotalDeposits and records the change in SalesSettings before closing.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FrontEndV1_4.Helper_Classes;
using FrontEndV1_4.Prompts;
using IdeaBlade.Persistence;
using Model;

namespace FrontEndV1_4.SalesForms.Sales_Order
{
    // the sales order list's state flags, read when the order screen closes
    public static class xSOList
    {
        public static bool showSOList;
        public static bool entitiesSaved;
    }

    // a deposit on a sales order: the amount (the balance offered) and its tender; cash over the balance is paid back
    // as a negative payment, its amount left in SalesSettings.ChangeDue
    public class xSOMinDepositForm : xPromptForm
    {
        readonly TextBox textAmount = new TextBox();
        readonly PersistenceManager pm;
        readonly SOHeader header;
        readonly decimal balance;
        readonly EntityList<SOPayment> result = new EntityList<SOPayment>();

        public xSOMinDepositForm(PersistenceManager pPersMgr, SOHeader pHeader, decimal pBalance, Customer pCustomer)
            : base("Sales Order Deposit", string.Format("Balance {0:C}{1}", pBalance, pCustomer == null || pCustomer.IsNullEntity ? "" : "  " + pCustomer.FullName), 520, 160)
        {
            pm = pPersMgr; header = pHeader; balance = pBalance;
            // Written with the invariant culture so the invariant parse in Pay reads it back; a
            // balance of 80 shows as 80.00.
            textAmount.Text = pBalance.ToString("0.00", CultureInfo.InvariantCulture);
            textAmount.Dock = DockStyle.Top;
            panelBody.Controls.Add(textAmount);
            CancelButton = AddButton("Cancel", (s, e) => Close());
            // A null tender from the custom prompt means it was dismissed, so no payment is taken
            // and the form stays open.
            AddButton("Other", (s, e) => { TenderType t = xCustomTenderPrompt.ShowForm(false); if (t != null) Pay(t.TenderType, t.Id); });
            AddButton("Check", (s, e) => Pay("Check", cTenderType.getTenderId("Check")));
            AcceptButton = AddButton("Cash", (s, e) => Pay("Cash", cTenderType.getTenderId("Cash")));
        }

        void Pay(string tenderType, long? tenderId)
        {
            decimal amount;
            if (!decimal.TryParse(textAmount.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out amount) || amount <= 0)
            {
                XtraMessageBox.Show("Enter the deposit amount.");
                return;
            }
            if (amount > balance && tenderType != "Cash")
            {
                XtraMessageBox.Show("Only cash can be more than the balance.");
                return;
            }
            result.Add(SOPayment.Create(pm, amount, cCompany.CompanyCode, cCompany.LocationId, header.Id, tenderId, tenderType, 0));
            // Example: with a balance of 80, cash of 100 gives one payment of 100 and one of -20,
            // ChangeDue becomes 20, and TotalDeposits grows by 80. At or under the balance the
            // change is 0, so no negative payment is made and ChangeDue is reset to 0.
            decimal change = amount > balance ? amount - balance : 0m;
            if (change > 0)
                result.Add(SOPayment.Create(pm, -change, cCompany.CompanyCode, cCompany.LocationId, header.Id, tenderId, tenderType, 0));
            Settings.SalesSettings.Default.ChangeDue = change;
            header.TotalDeposits += amount - change;
            Close();
        }

        public static EntityList<SOPayment> ShowForm(PersistenceManager pPersMgr, SOHeader pHeader, decimal pBalance, Customer pCustomer)
        {
            using (var f = new xSOMinDepositForm(pPersMgr, pHeader, pBalance, pCustomer)) { f.ShowDialog(); return f.result; }
        }
    }
}
