/*
 * Collects an offline credit payment: digit keys build a cents-first amount string that is redrawn
 * as dollars and cents, brand buttons record the card type, and Accept or Cancel writes the
 * outcome into a shared result object and closes the form. ShowForm creates the modal form, waits
 * for it to close and returns that result. The entry field starts out showing the full amount due,
 * and the first digit press clears it before typing begins.
 */
using System;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace FrontEndV1_4.Prompts
{
    public partial class xCreditOfflinePrompt : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Digits typed so far, without a decimal point; the last two are cents.
        /// </summary>
        private string openAmount;
        private decimal mAmountDue;
        /// <summary>
        /// True until the first digit press, which must clear the prefilled amount due before
        /// appending.
        /// </summary>
        private bool mFirstTime;
        private bool mMinusSign;
        private bool allowOverpay = false;
        /// <summary>
        /// Static and replaced by each constructor, so ShowForm can still return it after the form
        /// is disposed; it holds the outcome of the most recent prompt.
        /// </summary>
        private static cOpenAmountResult mResult;

        public xCreditOfflinePrompt(decimal amountDue)
        {
            InitializeComponent();

            Text = "Enter Credit Amount";

            mResult = new cOpenAmountResult();
            mFirstTime = true;
            mMinusSign = false;
            mAmountDue = amountDue;
            allowOverpay = false;
            // Prefilling lets Accept take the whole balance without any digits typed.
            textAmount.Text = cConvert.ToString(amountDue);
        }
        public static cOpenAmountResult ShowForm(decimal amountDue)
        {
            xCreditOfflinePrompt form = new xCreditOfflinePrompt(amountDue);
            form.ShowDialog();
            form.Dispose();
            return mResult;
        }
        /// <summary>
        /// Keys append on the right like a till: pressing 1, 2, 5 gives "125", shown as 1.25.
        /// </summary>
        private void ProcessButtonPress(string value)
        {
            if (mFirstTime)
            {
                ClearAmountText();
                mFirstTime = false;
            }
            openAmount += value;
            FormatAmountText();
        }
        private void ClearAmountText()
        {
            if (!mMinusSign)
            {
                textAmount.Text = "0.00";
                openAmount = "";
            }
            else
            {
                textAmount.Text = "-.00";
                openAmount = "-";
            }
        }
        /// <summary>
        /// Pads short strings to two cent places: "7" shows 0.07, "75" shows 0.75, and "1250"
        /// splits into 12 and 50 for 12.50.
        /// </summary>
        private void FormatAmountText()
        {
            if (!mMinusSign)
            {
                if (openAmount.Length == 0)
                    textAmount.Text = "0.00";
                else if (openAmount.Length == 1)
                    textAmount.Text = string.Format("0.0{0}", openAmount);
                else if (openAmount.Length == 2)
                    textAmount.Text = string.Format("0.{0}", openAmount);
                else
                {
                    string xdoll = openAmount.Substring(0, openAmount.Length - 2);
                    string xcent = openAmount.Substring(openAmount.Length - 2, 2);

                    textAmount.Text = string.Format("{0}.{1}", xdoll, xcent);
                }
            }
            else
            {
                if (openAmount.Length == 1)
                    textAmount.Text = "-.00";
                else if (openAmount.Length == 2)
                    textAmount.Text = string.Format("-.0{0}", openAmount);
                else if (openAmount.Length == 3)
                    textAmount.Text = string.Format("-.{0}", openAmount);
                else
                {
                    string xdoll = openAmount.Substring(0, openAmount.Length - 2);
                    string xcent = openAmount.Substring(openAmount.Length - 2, 2);

                    textAmount.Text = string.Format("{0}.{1}", xdoll, xcent);
                }
            }
        }
        private void button1_Click(object sender, EventArgs e)
        {
            ProcessButtonPress("1");
        }
        private void button2_Click(object sender, EventArgs e)
        {
            ProcessButtonPress("2");
        }
        private void button3_Click(object sender, EventArgs e)
        {
            ProcessButtonPress("3");
        }
        private void button4_Click(object sender, EventArgs e)
        {
            ProcessButtonPress("4");
        }
        private void button5_Click(object sender, EventArgs e)
        {
            ProcessButtonPress("5");
        }
        private void button6_Click(object sender, EventArgs e)
        {
            ProcessButtonPress("6");
        }
        private void button7_Click(object sender, EventArgs e)
        {
            ProcessButtonPress("7");
        }
        private void button8_Click(object sender, EventArgs e)
        {
            ProcessButtonPress("8");
        }
        private void button9_Click(object sender, EventArgs e)
        {
            ProcessButtonPress("9");
        }
        private void button0_Click(object sender, EventArgs e)
        {
            ProcessButtonPress("0");
        }
        private void buttonAccept_Click(object sender, EventArgs e)
        {
            // Reads the displayed text rather than openAmount, so an untouched prefilled balance
            // is accepted as is.
            decimal amount = cConvert.ToDecimal(textAmount.Text);
            if (!allowOverpay)
            {
                // Only amounts above the balance are refused, and the form stays open for another
                // try; with 20.00 due, typing 2500 gives 25.00 and is rejected, while exactly
                // 20.00 passes.
                if (amount > mAmountDue)
                {
                    XtraMessageBox.Show("Cannot overpay on this transaction.");
                    return;
                }
            }
            mResult.Amount = amount;
            mResult.Accepted = true;
            Close();
        }
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Cancel leaves any card type already chosen in the result; only the amount and the
            // accepted flag are reset.
            mResult.Amount = 0;
            mResult.Accepted = false;
            Close();
        }

        /// <summary>
        /// Brand buttons only record the card type and do not close the form; pressing several
        /// keeps the last, and pressing none leaves CardType as the result object was constructed.
        /// </summary>
        private void buttonVisa_Click(object sender, EventArgs e)
        {
            mResult.CardType = "Visa";
        }

        private void buttonMasterCard_Click(object sender, EventArgs e)
        {
            mResult.CardType = "MasterCard";
        }

        private void buttonAmex_Click(object sender, EventArgs e)
        {
            mResult.CardType = "Amex";
        }

        private void buttonDiscover_Click(object sender, EventArgs e)
        {
            mResult.CardType = "Discover";
        }
    }
}
