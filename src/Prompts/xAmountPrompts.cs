/*
 * Two modal amount prompts share one pattern: a static ShowForm builds the form, shows it with
 * ShowDialog and returns its result field. That field keeps its initial zero amount unless a typed
 * or quick amount passes validation. The cash prompt parses invariant text first and then
 * current-culture currency text, and refuses amounts above the amount due unless overpay is
 * allowed. The account payment prompt parses invariant text only and requires a positive amount.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Model;

namespace FrontEndV1_4.Prompts
{
    // cash taken for a tender: the amount due, quick cash buttons; with overpay allowed the excess is change
    public class xCashAmtPrompt : xPromptForm
    {
        readonly TextBox textAmount = new TextBox();
        readonly decimal amountDue;
        readonly bool allowOverpay;
        /// <summary>
        /// This default is what ShowForm returns when the dialog is cancelled or closed without an
        /// accepted amount.
        /// </summary>
        cOpenAmountResult result = new cOpenAmountResult(0m, false);

        public xCashAmtPrompt(decimal pAmountDue, bool pAllowOverpay) : base("Cash", "Amount due: " + pAmountDue.ToString("C"))
        {
            amountDue = pAmountDue; allowOverpay = pAllowOverpay;
            // The amount is prefilled with invariant "0.00" text (12.5 becomes "12.50"), so the
            // first, invariant parse in Accept succeeds in any culture.
            textAmount.Text = pAmountDue.ToString("0.00", CultureInfo.InvariantCulture);
            textAmount.Font = new System.Drawing.Font(Font.FontFamily, 18f);
            var quick = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 46 };
            // The first quick button is the amount due rounded up to a whole unit (17.25 gives
            // 18). A due of zero or less gives a value that the bill > 0 test drops. A due of
            // exactly 20 shows two 20 buttons.
            foreach (decimal bill in new[] { Math.Ceiling(pAmountDue), 20m, 50m, 100m })
                if (bill > 0) quick.Controls.Add(QuickButton(bill));
            panelBody.Controls.Add(quick);
            panelBody.Controls.Add(textAmount);
            textAmount.Dock = DockStyle.Top;
            AcceptButton = AddButton("OK", (s, e) => Accept(textAmount.Text));
            CancelButton = AddButton("Cancel", (s, e) => Close());
        }

        SimpleButton QuickButton(decimal bill)
        {
            var b = new SimpleButton { Text = bill.ToString("C0"), Width = 80, Height = 34 };
            // A quick button goes through the same Accept as typed text, so it is still refused
            // when it overpays (50 on 17.25 without overpay).
            b.Click += (s, e) => Accept(bill.ToString(CultureInfo.InvariantCulture));
            return b;
        }

        void Accept(string text)
        {
            decimal amount;
            // If both parses fail, Accept returns without a message and the form stays open.
            if (!decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out amount)
                && !decimal.TryParse(text, NumberStyles.Currency, CultureInfo.CurrentCulture, out amount)) return;
            // Only amounts above amountDue are refused here; an amount equal to the due passes.
            if (!allowOverpay && amount > amountDue)
            {
                XtraMessageBox.Show("Cannot overpay on this transaction.");
                return;
            }
            result = new cOpenAmountResult(amount, true);
            Close();
        }

        public static cOpenAmountResult ShowForm(decimal amountDue, bool allowOverpay)
        {
            // The result field is read before the using block disposes the form.
            using (var f = new xCashAmtPrompt(amountDue, allowOverpay)) { f.ShowDialog(); return f.result; }
        }
    }

    // a payment on the customer's account (AR): the balance shown, the amount typed
    public class xArPaymentAmt : xPromptForm
    {
        readonly TextBox textAmount = new TextBox();
        cOpenAmountResult result = new cOpenAmountResult(0m, false);

        public xArPaymentAmt(Customer pCustomer)
            : base("Account Payment", string.Format("{0}: account balance {1}", pCustomer.FullName, (pCustomer.OnAccountBalance ?? 0m).ToString("C")))
        {
            // A null balance counts as zero, and a negative balance is prefilled as 0.00.
            textAmount.Text = Math.Max(pCustomer.OnAccountBalance ?? 0m, 0m).ToString("0.00", CultureInfo.InvariantCulture);
            textAmount.Dock = DockStyle.Top;
            panelBody.Controls.Add(textAmount);
            AcceptButton = AddButton("OK", (s, e) =>
            {
                decimal amount;
                // Only invariant text is accepted here, and zero or a negative amount is refused.
                // An amount above the balance is allowed.
                if (!decimal.TryParse(textAmount.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out amount) || amount <= 0)
                {
                    XtraMessageBox.Show("Enter the amount paid on the account.");
                    return;
                }
                result = new cOpenAmountResult(amount, true);
                Close();
            });
            CancelButton = AddButton("Cancel", (s, e) => Close());
        }

        public static cOpenAmountResult ShowForm(Customer pCustomer)
        {
            using (var f = new xArPaymentAmt(pCustomer)) { f.ShowDialog(); return f.result; }
        }
    }
}
