/*
 * Two loyalty prompts. The issue prompt returns a marker string for the button pressed. The redeem
 * prompt checks that the amount is above zero and no more than the amount due, then subtracts it
 * through cDataCap.Process_LoyaltySubtract. Only a reply with Code "1" builds an accepted result;
 * any other reply shows its reason and keeps the form open, and cancelling returns the zero
 * default.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FrontEndV1_4.EpsClasses;

namespace FrontEndV1_4.Prompts
{
    // how a loyalty card is issued on a factor-4 processor: "**SCAN**" (a card is read) or "**PHONE**"
    // (the customer's phone number is the account); "" when cancelled
    public class xLoyaltyF4issuePrompt : xPromptForm
    {
        /// <summary>
        /// This empty string is returned when the prompt is cancelled or closed.
        /// </summary>
        string result = "";

        public xLoyaltyF4issuePrompt() : base("Loyalty", "Issue the loyalty points to:", 380, 180)
        {
            AddButton("Scan Card", (s, e) => { result = "**SCAN**"; Close(); });
            AddButton("Customer Phone", (s, e) => { result = "**PHONE**"; Close(); });
            CancelButton = AddButton("Cancel", (s, e) => Close());
        }

        public static string ShowForm()
        {
            using (var f = new xLoyaltyF4issuePrompt()) { f.ShowDialog(); return f.result; }
        }
    }

    // loyalty points taken as a tender: the amount (at most the amount due) is subtracted on the loyalty processor
    public class xLoyaltyRedeem : xPromptForm
    {
        readonly TextBox textAmount = new TextBox();
        cOpenAmountResult result = new cOpenAmountResult(0m, false);

        public xLoyaltyRedeem(long? loyaltyId, decimal amountDue) : base("Loyalty Redeem", "Amount due: " + amountDue.ToString("C"))
        {
            textAmount.Text = amountDue.ToString("0.00", CultureInfo.InvariantCulture);
            textAmount.Dock = DockStyle.Top;
            panelBody.Controls.Add(textAmount);
            AcceptButton = AddButton("Redeem", (s, e) =>
            {
                decimal amount;
                // With 10.00 due, "10.00" passes, while "10.01" and "0" are refused with the
                // message.
                if (!decimal.TryParse(textAmount.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out amount) || amount <= 0 || amount > amountDue)
                {
                    XtraMessageBox.Show("Enter an amount up to " + amountDue.ToString("C") + ".");
                    return;
                }
                // The processor is called on each valid click. The loyalty id appears only in the
                // description text, and a null id leaves it blank there.
                cCardResponse reply = cDataCap.Process_LoyaltySubtract(amount, null, "Loyalty redeem " + amount.ToString("0.00", CultureInfo.InvariantCulture) + " (loyalty " + loyaltyId + ")");
                if (reply.Code == "1")
                {
                    // The result is built from the processor reply rather than the typed amount,
                    // and is then marked accepted.
                    result = new cOpenAmountResult(reply);
                    result.Accepted = true;
                    Close();
                }
                else
                    XtraMessageBox.Show("Loyalty redeem declined: " + reply.ReasonText);
            });
            CancelButton = AddButton("Cancel", (s, e) => Close());
        }

        public static cOpenAmountResult ShowForm(long? loyaltyId, decimal amountDue)
        {
            using (var f = new xLoyaltyRedeem(loyaltyId, amountDue)) { f.ShowDialog(); return f.result; }
        }
    }
}
