/*
 * Shows a modal flash-item dialog and hands back the two descriptions, price and cost the cashier
 * entered, or a cancelled result. A static ShowForm builds the form, which fills its fields from
 * the arguments. Load puts a fresh result object in the static mReturn, Accept or Cancel fills it
 * and closes, and ShowForm returns it after disposing the form. Keypad digits go through
 * ProcessNumButtonPress, which sends them to the price or the cost by numEnterBox; that field is
 * set when either box gains focus. Each box keeps its typed digits as a string and redraws them
 * with two implied decimal places.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace FrontEndV1_4.Prompts
{
    public partial class xFlashItemPrompt : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Static, so it is shared by every instance, replaced on each Load and read by ShowForm
        /// after the dialog has closed; it holds only the latest dialog's result.
        /// </summary>
        private static FrontEndV1_4.Helper_Classes.cFlashItemPromptResult mReturn;
        #region Field Declarations

        /// <summary>
        /// Digits typed for the price, led by "-" when mMinusSign is set; the last two characters
        /// are the cents, so "1250" shows as "12.50".
        /// </summary>
        private string mOpenAmount;
        /// <summary>
        /// When true, the next price digit clears the box and buffer before it is appended.
        /// </summary>
        private bool mFirstTime;
        /// <summary>
        /// Tells whether mOpenAmount starts with "-"; formatting, clearing and backspace all branch
        /// on it and expect the two to agree.
        /// </summary>
        private bool mMinusSign;
        /// <summary>
        /// Chooses which box gets keypad digits: 1 sends them to the cost, any other value to the
        /// price.
        /// </summary>
        private int numEnterBox;

        // Cost
        private bool cost_FirstTime;
        /// <summary>
        /// Digits typed for the cost; unlike the price buffer it never carries a sign.
        /// </summary>
        private string cost_OpenAmount;
        #endregion

        /// <summary>
        /// The passed price and cost are shown through ToString, so Accept returns them unchanged
        /// if nothing is typed; the typing buffers start empty and are only set up when a box gains
        /// focus.
        /// </summary>
        public xFlashItemPrompt(string pItemNumber, string pDescription, string pDescription2, decimal pPrice, decimal pCost)
        {
            InitializeComponent();
            this.Text = Settings.CompanySettings.Default.ProgramName;
            mDescription_TE.Text = pDescription;
            mDescription2_TE.Text = pDescription2;

            // Show the src controll details.
            mPrice_SE.Text = pPrice.ToString();
            textCost.Text = pCost.ToString();
            labelItemNumber.Text = pItemNumber;

            // If the amount is negative, start off the prompt with a negative sign
            if (pPrice >= 0)
                mMinusSign = false;
            else
                mMinusSign = true;

            // Set up the controls so that the amount that was passed in will be overwritten.
            numEnterBox = 0;
            // Both checks test the same right, so the cost label and box appear together; the cost
            // text is filled either way and Accept returns it even when hidden.
            labelCost.Visible = cEmployee.secRights.Contains("FrontEnd - General - See Item Cost");
            textCost.Visible = cEmployee.secRights.Contains("FrontEnd - General - See Item Cost");
        }

        public static Helper_Classes.cFlashItemPromptResult ShowForm(string pItemNumber, string pDescription, decimal pPrice)
        {
            // Passes an empty second description; the final overload then uses a cost of 0.
            return xFlashItemPrompt.ShowForm(pItemNumber, pDescription, "", pPrice);
        }
        public static Helper_Classes.cFlashItemPromptResult ShowForm(string pItemNumber, string pDescription, decimal pPrice, decimal? pCost)
        {
            // A null cost becomes 0 in the final overload.
            return xFlashItemPrompt.ShowForm(pItemNumber, pDescription, "", pPrice, pCost);
        }
        public static Helper_Classes.cFlashItemPromptResult ShowForm(string pItemNumber, string pDescription, string pDescription2, decimal pPrice)
        {
            return xFlashItemPrompt.ShowForm(pItemNumber, pDescription, pDescription2, pPrice, 0);
        }
        /// <summary>
        /// ShowDialog blocks until the form closes; the result is read from the static mReturn,
        /// which is why it can still be returned after the form is disposed.
        /// </summary>
        public static Helper_Classes.cFlashItemPromptResult ShowForm(string pItemNumber, string pDescription, string pDescription2, decimal pPrice, decimal? pCost)
        {
            xFlashItemPrompt frm = new xFlashItemPrompt(pItemNumber, pDescription, pDescription2, pPrice, pCost ?? 0);
            frm.ShowDialog();
            frm.Dispose();
            return mReturn;
        }

        private void xFlashItemPrompt_Load(object sender, EventArgs e)
        {
            // Runs before any button can be pressed, so Accept and Cancel always write into this
            // dialog's own result object.
            mReturn = new Helper_Classes.cFlashItemPromptResult();
            // With the toggle hidden, the price sign stays as the passed-in price set it.
            mMinusToggleButton.Visible = false;
        }

        /// <summary>
        /// TryParse leaves 0 when the text does not parse, so unreadable text yields a price or
        /// cost of 0; displayed "-.05" gives -0.05.
        /// </summary>
        private void mContinueButton_Click(object sender, EventArgs e)
        {
            decimal pqty;
            decimal cqty;
            decimal.TryParse(mPrice_SE.Text, out pqty);
            decimal.TryParse(textCost.Text, out cqty);
            mReturn.Description = this.mDescription_TE.Text;
            mReturn.Description2 = this.mDescription2_TE.Text;
            mReturn.Price = pqty;
            mReturn.Cost = cqty;
            mReturn.isContinue = true;
            this.Close();
        }

        /// <summary>
        /// Also wired to the visible Cancel button, so the caller sees isContinue false and emptied
        /// values.
        /// </summary>
        private void mCancelButton_Click(object sender, EventArgs e)
        {
            mReturn.Description = "";
            mReturn.Description2 = "";
            mReturn.Price = 0;
            mReturn.Cost = 0;
            mReturn.isContinue = false;
            this.Close();
        }

        private void m1Button_Click(object sender, EventArgs e)
        {
            // Every keypad digit goes through ProcessNumButtonPress, so the box in focus last
            // decides where it lands.
            this.ProcessNumButtonPress("1");
        }

        private void m2Button_Click(object sender, EventArgs e)
        {
            this.ProcessNumButtonPress("2");
        }

        private void m3Button_Click(object sender, EventArgs e)
        {
            this.ProcessNumButtonPress("3");;
        }

        private void m4Button_Click(object sender, EventArgs e)
        {
            this.ProcessNumButtonPress("4");
        }

        private void m5Button_Click(object sender, EventArgs e)
        {
            this.ProcessNumButtonPress("5");
        }

        private void m6Button_Click(object sender, EventArgs e)
        {
            this.ProcessNumButtonPress("6");
        }

        private void m7Button_Click(object sender, EventArgs e)
        {
            this.ProcessNumButtonPress("7");
        }

        private void m8Button_Click(object sender, EventArgs e)
        {
            this.ProcessNumButtonPress("8");
        }

        private void m9Button_Click(object sender, EventArgs e)
        {
            this.ProcessNumButtonPress("9");
        }

        private void m0Button_Click(object sender, EventArgs e)
        {
            this.ProcessNumButtonPress("0");
        }

        /// <summary>
        /// Acts only on the price, never the cost. Clearing mFirstTime makes the next digit append
        /// rather than wipe the box.
        /// </summary>
        private void mBackspaceButton_Click(object sender, EventArgs e)
        {
            this.mFirstTime = false;
            if (this.mOpenAmount == null)
                this.mOpenAmount = "";

            if (!mMinusSign)
            {
                if (this.mOpenAmount.Length > 0)
                {
                    this.mOpenAmount = this.mOpenAmount.Remove(this.mOpenAmount.Length - 1);
                    this.FormatAmountTB();
                }
            }
            else
            {
                // In negative mode the leading "-" is kept: "-125" becomes "-12", shown as "-.12",
                // and "-" alone is left as is.
                if (this.mOpenAmount.Length > 1)
                {
                    this.mOpenAmount = this.mOpenAmount.Remove(this.mOpenAmount.Length - 1);
                    this.FormatAmountTB();
                }
            }
        }

        /// <summary>
        /// Focusing the price box discards the shown price and restarts from the sign alone, so
        /// typing overwrites the passed-in amount.
        /// </summary>
        private void mAmountTB_Enter(object sender, EventArgs e)
        {
            this.mPrice_SE.Text = "0.00";
            this.mOpenAmount = this.mMinusSign ? "-" : "";
            this.FormatAmountTB();
            this.numEnterBox = 0;
        }

        private void mMinusToggleButton_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Any numEnterBox other than 1, including the constructor's 0, routes to the price.
        /// </summary>
        private void ProcessNumButtonPress(string value)
        {
            switch (numEnterBox)
            {
                case 1:
                    this.ProcessCostKey(value);
                    break;
                default:
                    this.ProcessPriceKey(value);
                    break;
            }

        }

        private void ProcessPriceKey(string value)
        {
            if (this.mFirstTime == true)
            {
                this.clearAmountTB();
                this.mFirstTime = false;
            }
            if (this.mOpenAmount == null)
                this.mOpenAmount = "";

            // Drops a leading zero while the buffer is empty: typing 0, 0, 5 gives "5", shown as
            // "0.05". In negative mode the "-" makes the length 1, so a zero after it is kept.
            if (value != "0" || this.mOpenAmount.Length >= 1)
            {
                this.mOpenAmount = this.mOpenAmount + value;
                this.FormatAmountTB();
            }
        }

        private void ProcessCostKey(string value)
        {
            if (this.cost_FirstTime == true)
            {
                this.clearCostTB();
                this.cost_FirstTime = false;
            }
            if (this.cost_OpenAmount == null)
                this.cost_OpenAmount = "";

            // Same leading-zero rule as the price: typing 1, 0, 5 gives "105", shown as "1.05".
            if (value != "0" || this.cost_OpenAmount.Length >= 1)
            {
                this.cost_OpenAmount = this.cost_OpenAmount + value;
                this.FormatCostTB();
            }
        }

        /// <summary>
        /// Puts the decimal point two characters from the right and pads short buffers with zeros.
        /// The negative branch expects the buffer to start with "-", so each of its cases counts
        /// one character more.
        /// </summary>
        private void FormatAmountTB()
        {
            if (!mMinusSign)
            {
                // Not minus sign
                if (mOpenAmount.Length == 0)
                {
                    this.mPrice_SE.Text = "0.00";
                }
                else if (mOpenAmount.Length == 1)
                {
                    this.mPrice_SE.Text = "0.0" + mOpenAmount;
                }
                else if (mOpenAmount.Length == 2)
                {
                    this.mPrice_SE.Text = "0." + mOpenAmount;
                }
                else
                {
                    // 3 or more
                    string beginning = this.mOpenAmount.Substring(0, this.mOpenAmount.Length - 2);
                    // For "12345": beginning "123", end "45", shown as "123.45".
                    string end = this.mOpenAmount.Substring(this.mOpenAmount.Length - 2, 2); // second number is length of substring to be extracted from the original string
                    this.mPrice_SE.Text = beginning + "." + end;
                }
            }
            else
            {
                // Minus sign
                if (mOpenAmount.Length == 1)
                {
                    this.mPrice_SE.Text = "-.00";
                }
                else if (mOpenAmount.Length == 2)
                {
                    // "-7" shows as "-.07", skipping the "-" at index 0.
                    this.mPrice_SE.Text = "-.0" + mOpenAmount.Substring(1, 1);
                }
                else if (mOpenAmount.Length == 3)
                {
                    this.mPrice_SE.Text = "-." + mOpenAmount.Substring(1, 2);
                }
                else
                {
                    // 4 or more
                    string beginning = this.mOpenAmount.Substring(0, this.mOpenAmount.Length - 2);
                    // For "-12345": beginning "-123", end "45", shown as "-123.45".
                    string end = this.mOpenAmount.Substring(this.mOpenAmount.Length - 2, 2); // second number is length of substring to be extracted from the original string
                    this.mPrice_SE.Text = beginning + "." + end;
                }
            }
        }

        /// <summary>
        /// Puts the display and the buffer back to the sign alone, keeping them in step with
        /// mMinusSign.
        /// </summary>
        private void clearAmountTB()
        {
            if (!mMinusSign)
            {
                // Not minus sign
                this.mPrice_SE.Text = "0.00";
                this.mOpenAmount = "";
            }
            else
            {
                // Minus sign
                this.mPrice_SE.Text = "-.00";
                this.mOpenAmount = "-";
            }
        }

        /// <summary>
        /// Mirrors the unsigned branch of FormatAmountTB: "7" shows "0.07", "1234" shows "12.34".
        /// </summary>
        private void FormatCostTB()
        {
            if (this.cost_OpenAmount.Length == 0)
            {
                this.textCost.Text = "0.00";
            }
            else if (this.cost_OpenAmount.Length == 1)
            {
                this.textCost.Text = "0.0" + this.cost_OpenAmount;
            }
            else if (this.cost_OpenAmount.Length == 2)
            {
                this.textCost.Text = "0." + this.cost_OpenAmount;
            }
            else
            {
                // 3 or more
                string beginning = this.cost_OpenAmount.Substring(0, this.cost_OpenAmount.Length - 2);
                string end = this.cost_OpenAmount.Substring(this.cost_OpenAmount.Length - 2, 2); // second number is length of substring to be extracted from the original string
                this.textCost.Text = beginning + "." + end;
            }
        }

        private void clearCostTB()
        {
            this.textCost.Text = "0.00";
        }

        private void xOpenAmountWindow_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Non-digit keys are ignored. Digits always go to the price, whatever numEnterBox
            // says, and leading zeros are kept.
            if (e.KeyChar < '0' || e.KeyChar > '9')
                return;
            string number = e.KeyChar.ToString();
            if (this.mFirstTime == true)
            {
                this.clearAmountTB();
                this.mFirstTime = false;
            }
            this.mOpenAmount = this.mOpenAmount + number;
            this.FormatAmountTB();
        }


        /// <summary>
        /// Shared by the KeyPress handlers of the price box and the keypad, Accept and Backspace
        /// buttons. Unlike ProcessPriceKey it keeps leading zeros: typing 0 then 5 gives buffer
        /// "05", which still shows as "0.05".
        /// </summary>
        private void ProcessKeyPress(KeyPressEventArgs e)
        {
            // Ignore non-numeric characters
            if (e.KeyChar < '0' || e.KeyChar > '9')
                return;

            string number = e.KeyChar.ToString();
            if (this.mFirstTime == true)
            {
                this.clearAmountTB();
                this.mFirstTime = false;
            }

            this.mOpenAmount = this.mOpenAmount + number;
            this.FormatAmountTB();
        }

        private void mAmountTB_KeyPress(object sender, KeyPressEventArgs e)
        {
            ProcessKeyPress(e);
        }

        private void m3Button_KeyPress(object sender, KeyPressEventArgs e)
        {
            ProcessKeyPress(e);
        }

        private void mAcceptButton_KeyPress(object sender, KeyPressEventArgs e)
        {
            ProcessKeyPress(e);
        }

        private void mBackspaceButton_KeyPress(object sender, KeyPressEventArgs e)
        {
            ProcessKeyPress(e);
        }

        private void mMinusToggleButton_Click_1(object sender, EventArgs e)
        {
            // Removes the leading "-" or adds one, then redraws, so the buffer and mMinusSign stay
            // in agreement.
            if (this.mMinusSign)
            {
                // If it was negative sign, then remove the first digit.
                string amt = this.mOpenAmount.Substring(1, this.mOpenAmount.Length - 1);
                this.mOpenAmount = amt;
                this.mMinusSign = false;
            }
            else
            {
                this.mOpenAmount = "-" + mOpenAmount;
                this.mMinusSign = true;
            }
            this.FormatAmountTB();
        }

        /// <summary>
        /// The cost box can only take focus while it is visible, that is, when the employee has the
        /// right; then the keypad is switched to the cost and its entry starts from zero.
        /// </summary>
        private void textCost_Enter(object sender, EventArgs e)
        {
            this.textCost.Text = "0.00";
            this.cost_OpenAmount = "";
            this.FormatCostTB();
            this.numEnterBox = 1;
        }

    }
}
