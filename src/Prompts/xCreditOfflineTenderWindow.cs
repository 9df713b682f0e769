/*
 * Shows a modal keypad dialog for an offline credit tender, where the cashier picks a card brand
 * and enters or confirms an amount. The amount lives in mOpenAmount as a string of cent digits,
 * with a leading "-" in negative mode. Every digit path appends to it and calls FormatAmountTB,
 * which puts the decimal point two places from the right. mFirstTime makes the first digit replace
 * the suggested amount through clearAmountTB instead of appending to it. Accept parses the shown
 * text and Exact uses the stored amount due; both fill the static mResult and mPaymentAmount,
 * which OpenWindow and DiscWindow read after the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FrontEndV1_4.Prompts
{
    public partial class xCreditOfflineTenderWindow : DevExpress.XtraEditors.XtraForm
    {
        #region New Methods

        #region Constructor

        /// <summary>
        /// Creates a new result object, defaults the brand to Visa and, unless opened for a till
        /// adjust, preloads the amount due as the suggested entry.
        /// </summary>
        public xCreditOfflineTenderWindow(IdeaBlade.Persistence.PersistenceManager aPersMgr, double AmountDue, bool aFromTillAdjust, bool aFromDiscounts)
        {
            InitializeComponent();
            mResult = new cOfflineCreditResult();

            //default to visa
            mResult.CardType = "Visa";
            // Setting Checked can raise mVisa_CB_CheckedChanged, which writes into mResult, so
            // mResult must already exist by this point.
            mVisa_CB.Checked = true;

            //set amount due
            mAmountDue = AmountDue;

            //set form text
            this.Text = "RealTimePOS";
            // The caption becomes "RealTimePOS" followed by cProgram.ProgramVersion.
            this.Text = this.Text + cProgram.ProgramVersion;

            mPersMgr = aPersMgr;

            //flag when opened from the till adjust window
            mFromTillAdjust = aFromTillAdjust;

            // The starting display is an empty entry; mFirstTime makes the first digit clear
            // whatever is shown rather than append to it.
            mAmountTB.Text = "0.00";
            mOpenAmount = "";
            mFirstTime = true;

            //start with a minus sign when the amount due is not positive
            if (AmountDue > 0)
                mMinusSign = false;
            else
                mMinusSign = true;

            // Turns the amount due into whole cents, rounded half away from zero, because the cast
            // to int truncates toward zero. For example, 12.345 gives (12.345 + 0.005) * 100 =
            // 1235, so mOpenAmount is "1235", the display reads 12.35 and mAmountDue becomes
            // 12.35. For -4.5, (-4.505) * 100 = -450.5 truncates to -450, giving "-450", which
            // shows as -4.50.
            if (!aFromTillAdjust)
            {
                #region Process OpenAmount.SuggestedAmount

                //adjust amount for rounding precision
                decimal four = 0.005m;
                int tempAmount = 0;

                // An amount due whose cents exceed the int range makes the decimal-to-int cast
                // throw an OverflowException.
                if (AmountDue > 0)
                    tempAmount = (int)(((decimal)AmountDue + four) * 100);
                else
                {
                    tempAmount = (int)(((decimal)AmountDue - four) * 100);
                }

                //display
                mAmountDue = tempAmount / 100.0;

                //format
                mOpenAmount = tempAmount.ToString();

                FormatAmountTB();

                #endregion
            }

            //discounts only need numerics
            if (aFromDiscounts)
            {
                // Discount entry hides the sign toggle and the exact-amount button, so only
                // digits, backspace, accept and cancel remain.
                mMinusToggleButton.Visible = false;
                mExactButton.Visible = false;
            }
        }

        /// <summary>
        /// A till adjust has no suggested amount, so the entry starts empty and positive, and
        /// mFirstTime is false because there is nothing to replace.
        /// </summary>
        private void xCreditOfflineTenderWindow_Load(object sender, EventArgs e)
        {
            if (mFromTillAdjust)
            {
                mAmountTB.Text = "0.00";
                mOpenAmount = "";
                mFirstTime = false;
                mMinusSign = false;
            }
            bool t = KeyPreview;

            this.Refresh();

            // Focus goes to the amount box so that typed digits reach mAmountTB_KeyPress and then
            // ProcessKeyPress.
            mAmountTB.Focus();
        }

        #endregion

        #region OpenWindow

        /// <summary>
        /// Blocks until the dialog closes, then returns the static mResult filled by Accept or
        /// Exact. Cancel leaves isComplete as the new cOfflineCreditResult held it.
        /// </summary>
        public static cOfflineCreditResult OpenWindow(IdeaBlade.Persistence.PersistenceManager aPersMgr, double AmountDue, bool aFromTillAdjust)
        {
            xCreditOfflineTenderWindow aW = new xCreditOfflineTenderWindow(aPersMgr, AmountDue, aFromTillAdjust, false);
            DialogResult diagResult = aW.ShowDialog();
            aW.Dispose();
            return mResult;
        }

        /// <summary>
        /// Opens in till-adjust and discount mode with an amount due of 0 and returns the static
        /// mPaymentAmount. That value is zeroed first, so closing without accepting returns 0.
        /// </summary>
        public static decimal DiscWindow(IdeaBlade.Persistence.PersistenceManager aPersMgr)
        {
            mPaymentAmount = 0;
            xCreditOfflineTenderWindow aW = new xCreditOfflineTenderWindow(aPersMgr,0,true,true);
            DialogResult diagResult = aW.ShowDialog();
            aW.Dispose();
            return (decimal)mPaymentAmount;
        }

        #endregion

        #region Key Event Handlers

        /// <summary>
        /// Digits typed while the backspace button has focus go into the same entry as the keypad.
        /// </summary>
        private void mBackspaceButton_KeyPress(object sender, KeyPressEventArgs e)
        {
            ProcessKeyPress(e);
        }

        #endregion

        #endregion

        #region Event Handlers

        /// <summary>
        /// Zeroes the payment so that DiscWindow returns 0. mResult is not marked complete.
        /// </summary>
        private void mCancelButton_Click(object sender, EventArgs e)
        {
            mPaymentAmount = 0;
            this.Close();
        }

        /// <summary>
        /// The displayed text is what gets accepted. FormatAmountTB wrote it, so "12.35" parses to
        /// 12.35 and "-.45" parses to -0.45.
        /// </summary>
        private void mAcceptButton_Click(object sender, EventArgs e)
        {
            mPaymentAmount = Convert.ToDouble(mAmountTB.Text);

            //set result
            mResult.Amount = mPaymentAmount;
            mResult.isComplete = true;

            this.Close();
        }

        /// <summary>
        /// Every digit button from 1 to 9 follows this pattern. For example, with the suggestion
        /// 12.35 showing, pressing 1 clears it and leaves mOpenAmount as "1", which shows as 0.01;
        /// pressing 5 after that gives "15", which shows as 0.15.
        /// </summary>
        private void m1Button_Click(object sender, EventArgs e)
        {
            if (mFirstTime)
            {
                //remove leading 0s
                clearAmountTB();
                mFirstTime = false;
            }
            
            mOpenAmount += "1";
            FormatAmountTB();
        }

        private void m2Button_Click(object sender, EventArgs e)
        {
            if (mFirstTime)
            {
                //remove leading 0s
                clearAmountTB();
                mFirstTime = false;
            }
            
            mOpenAmount += "2";
            FormatAmountTB();
        }

        private void m3Button_Click(object sender, EventArgs e)
        {
            if (mFirstTime)
            {
                //remove leading 0s
                clearAmountTB();
                mFirstTime = false;
            }
            
            mOpenAmount += "3";
            FormatAmountTB();
        }

        private void m4Button_Click(object sender, EventArgs e)
        {
            if (mFirstTime)
            {
                //remove leading 0s
                clearAmountTB();
                mFirstTime = false;
            }
            
            mOpenAmount += "4";
            FormatAmountTB();
        }

        private void m5Button_Click(object sender, EventArgs e)
        {
            if (mFirstTime)
            {
                //remove leading 0s
                clearAmountTB();
                mFirstTime = false;
            }
            
            mOpenAmount += "5";
            FormatAmountTB();
        }

        private void m6Button_Click(object sender, EventArgs e)
        {
            if (mFirstTime)
            {
                //remove leading 0s
                clearAmountTB();
                mFirstTime = false;
            }
            
            mOpenAmount += "6";
            FormatAmountTB();
        }

        private void m7Button_Click(object sender, EventArgs e)
        {
            if (mFirstTime)
            {
                //remove leading 0s
                clearAmountTB();
                mFirstTime = false;
            }
            
            mOpenAmount += "7";
            FormatAmountTB();
        }

        private void m8Button_Click(object sender, EventArgs e)
        {
            if (mFirstTime)
            {
                //remove leading 0s
                clearAmountTB();
                mFirstTime = false;
            }
            
            mOpenAmount += "8";
            FormatAmountTB();
        }

        private void m9Button_Click(object sender, EventArgs e)
        {
            if (mFirstTime)
            {
                //remove leading 0s
                clearAmountTB();
                mFirstTime = false;
            }
            
            mOpenAmount += "9";
            FormatAmountTB();
        }

        /// <summary>
        /// A zero is appended only after at least one character is present, so an empty positive
        /// entry never gains a leading 0.
        /// </summary>
        private void m0Button_Click(object sender, EventArgs e)
        {
            if (mFirstTime)
            {
                //remove leading 0s
                clearAmountTB();
                mFirstTime = false;
            }
            
            if (mOpenAmount.Length >= 1)
            {
                //do not allow a leading 0
                mOpenAmount += "0";
                FormatAmountTB();
            }
        }

        /// <summary>
        /// Pays the rounded amount due stored by the constructor and ignores whatever is on the
        /// display, then runs a checkpoint on mPersMgr before closing.
        /// </summary>
        private void mExactButton_Click(object sender, EventArgs e)
        {
            mFirstTime = false;
            mPaymentAmount = mAmountDue;

            //set result
            mResult.Amount = mPaymentAmount;
            mResult.isComplete = true;

            //run a checkpoint
            mPersMgr.BeginCheckpoint();

            this.Close();
        }

        /// <summary>
        /// In negative mode the first character of mOpenAmount is "-" and has to stay, so the
        /// length must be above 1 there. For example, "-450" becomes "-45", which shows as -.45.
        /// </summary>
        private void mBackspaceButton_Click(object sender, EventArgs e)
        {
            mFirstTime = false;

            if (!mMinusSign)
            {
                if (mOpenAmount.Length > 0)
                {
                    mOpenAmount = mOpenAmount.Remove(mOpenAmount.Length - 1);
                    FormatAmountTB();
                }
            }
            else
            {
                if (mOpenAmount.Length > 1)
                {
                    mOpenAmount = mOpenAmount.Remove(mOpenAmount.Length - 1);
                    FormatAmountTB();
                }
            }
        }

        private void mAmountTB_Enter(object sender, EventArgs e)
        {
            clearAmountTB();

            FormatAmountTB();
        }

        /// <summary>
        /// Strips or adds the leading "-" on the digit string and flips mMinusSign with it.
        /// FormatAmountTB and backspace both rely on the two agreeing; for example, "450" becomes
        /// "-450", which shows as -4.50.
        /// </summary>
        private void mMinusToggleButton_Click(object sender, EventArgs e)
        {
            if (mMinusSign)
            {
                string tempString = mOpenAmount.Substring(1, mOpenAmount.Length - 1);
                mOpenAmount = tempString;
                mMinusSign = false;
            }
            else
            {
                mOpenAmount = "-" + mOpenAmount;
                mMinusSign = true;
            }

            FormatAmountTB();
        }

        private void OpenAmountWindow_KeyPress(object sender, KeyPressEventArgs e)
        {
            KeyPressEventArgs one = new KeyPressEventArgs('1');
            KeyPressEventArgs two = new KeyPressEventArgs('2');
            KeyPressEventArgs three = new KeyPressEventArgs('3');
            KeyPressEventArgs four = new KeyPressEventArgs('4');
            KeyPressEventArgs five = new KeyPressEventArgs('5');
            KeyPressEventArgs six = new KeyPressEventArgs('6');
            KeyPressEventArgs seven = new KeyPressEventArgs('7');
            KeyPressEventArgs eight = new KeyPressEventArgs('8');
            KeyPressEventArgs nine = new KeyPressEventArgs('9');
            KeyPressEventArgs zero = new KeyPressEventArgs('0');

            if (e.KeyChar == one.KeyChar)
            {
                mOpenAmount += "1";
                FormatAmountTB();
            }
            if (e.KeyChar == two.KeyChar)
            {
                mOpenAmount += "2";
            }
            if (e.KeyChar == three.KeyChar)
            {
                mOpenAmount += "3";
            }
            if (e.KeyChar == four.KeyChar)
            {
                mOpenAmount += "4";
            }
            if (e.KeyChar == five.KeyChar)
            {
                mOpenAmount += "5";
            }
            if (e.KeyChar == six.KeyChar)
            {
                mOpenAmount += "6";
            }
            if (e.KeyChar == seven.KeyChar)
            {
                mOpenAmount += "7";
            }
            if (e.KeyChar == eight.KeyChar)
            {
                mOpenAmount += "8";
            }
            if (e.KeyChar == nine.KeyChar)
            {
                mOpenAmount += "9";
            }
            if (e.KeyChar == zero.KeyChar)
            {
                mOpenAmount += "0";
            }

            FormatAmountTB();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Treats the digit string as cents. Positive cases: "" shows 0.00, "7" shows 0.07, "45"
        /// shows 0.45 and "1235" shows 12.35. Leading zeros are not stripped.
        /// </summary>
        private void FormatAmountTB()
        {
            if (!mMinusSign)
            {
                if (mOpenAmount.Length == 0)
                {
                    mAmountTB.Text = "0.00";
                }
                else if (mOpenAmount.Length == 1)
                {
                    mAmountTB.Text = "0.0" + mOpenAmount;
                }
                else if (mOpenAmount.Length == 2)
                {
                    mAmountTB.Text = "0." + mOpenAmount;
                }
                else
                {
                    //get first half
                    string tempString = mOpenAmount.Substring(0, mOpenAmount.Length - 2);

                    //get second half
                    string tempString2 = mOpenAmount.Substring(mOpenAmount.Length - 2, 2);

                    mAmountTB.Text = tempString + "." + tempString2;
                }
            }
            else
            {
                // The "-" counts toward the length here, so each threshold is one higher than in
                // the positive branch, and Substring(1, ...) skips the sign. For example, "-"
                // shows -.00, "-7" shows -.07 and "-45" shows -.45.
                if (mOpenAmount.Length == 1)
                {
                    mAmountTB.Text = "-.00";
                }
                else if (mOpenAmount.Length == 2)
                {
                    mAmountTB.Text = "-.0" + mOpenAmount.Substring(1,1);
                }
                else if (mOpenAmount.Length == 3)
                {
                    mAmountTB.Text = "-." + mOpenAmount.Substring(1, 2);
                }
                else
                {
                    //get first half
                    string tempString = mOpenAmount.Substring(0, mOpenAmount.Length - 2);

                    //get second half
                    string tempString2 = mOpenAmount.Substring(mOpenAmount.Length - 2, 2);

                    mAmountTB.Text = tempString + "." + tempString2;
                }
            }
        }

        /// <summary>
        /// Empties the entry while keeping the current sign. The "-" placeholder keeps mOpenAmount
        /// in step with mMinusSign for the next append or backspace.
        /// </summary>
        private void clearAmountTB()
        {
            if (!mMinusSign)
            {
                mAmountTB.Text = "0.00";
                mOpenAmount = "";
            }
            else
            {
                mAmountTB.Text = "-.00";
                mOpenAmount = "-";
            }
        }

        /// <summary>
        /// This is the form-level KeyPress handler. Codes 48 to 57 are the characters '0' to '9',
        /// and all other keys are ignored. Unlike the 0 button, this handler also appends a leading
        /// zero.
        /// </summary>
        private void xOpenAmountWindow_KeyPress(object sender, KeyPressEventArgs e)
        {
            //only take actions if keypress is a num
            if (e.KeyChar >= 48 && e.KeyChar <= 57)
            {
                string numKey = e.KeyChar.ToString();

                if (mFirstTime)
                {
                    //remove leading 0s
                    clearAmountTB();
                    mFirstTime = false;
                }

                mOpenAmount += numKey;

                FormatAmountTB();
            }
        }

        /// <summary>
        /// The KeyPress handlers of the amount box, the backspace button, the 3 button and the
        /// accept button all call this. It applies the same first-time clear and append as the
        /// keypad buttons.
        /// </summary>
        private void ProcessKeyPress(KeyPressEventArgs e)
        {
            //only take actions if keypress is a num
            if (e.KeyChar >= 48 && e.KeyChar <= 57)
            {
                string numKey = e.KeyChar.ToString();

                if (mFirstTime)
                {
                    //remove leading 0s
                    clearAmountTB();
                    mFirstTime = false;
                }

                mOpenAmount += numKey;
                FormatAmountTB();
            }
        }

        #endregion
        #region Key Event Handlers

        private void mAmountTB_KeyPress(object sender, KeyPressEventArgs e)
        {
            ProcessKeyPress(e); 
        }

        private void m1Button_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void m2Button_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void m3Button_KeyPress(object sender, KeyPressEventArgs e)
        {
            ProcessKeyPress(e);
        }

        private void m4Button_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void m5Button_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void m6Button_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void m7Button_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void m8Button_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void m9Button_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void m0Button_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void mAcceptButton_KeyPress(object sender, KeyPressEventArgs e)
        {
            ProcessKeyPress(e);
        }
        #endregion

        /// <summary>
        /// Each brand toggle writes its name into mResult.CardType, which OpenWindow returns. The
        /// four toggles share GroupIndex 1, so checking one unchecks the others.
        /// </summary>
        private void mVisa_CB_CheckedChanged(object sender, EventArgs e)
        {
            mResult.CardType = "Visa";
        }

        private void mMasterCard_CB_CheckedChanged(object sender, EventArgs e)
        {
            mResult.CardType = "MasterCard";
        }

        private void mAmex_CB_CheckedChanged(object sender, EventArgs e)
        {
            mResult.CardType = "Amex";
        }

        private void mDiscover_CB_CheckedChanged(object sender, EventArgs e)
        {
            mResult.CardType = "Discover";
        }

        #region Variables

        /// <summary>
        /// This field is used only by the exact-amount path, for its checkpoint.
        /// </summary>
        private IdeaBlade.Persistence.PersistenceManager mPersMgr;

        /// <summary>
        /// Holds the digits of the entered amount in cents, with a leading "-" in negative mode;
        /// FormatAmountTB turns it into the display text.
        /// </summary>
        private string mOpenAmount;
        private double mAmountDue;
        /// <summary>
        /// These two fields are static so that they outlive the disposed window and the static
        /// OpenWindow and DiscWindow can read them. A new window resets mResult in its constructor,
        /// and DiscWindow zeroes mPaymentAmount.
        /// </summary>
        private static double mPaymentAmount;
        private static cOfflineCreditResult mResult;

        //flag when this window is opened from the till adjust window
        private bool mFromTillAdjust;

        //flags for use with minus sign button
        private bool mFirstTime;
        /// <summary>
        /// Tells FormatAmountTB, clearAmountTB and backspace whether mOpenAmount carries the
        /// leading "-".
        /// </summary>
        private bool mMinusSign;

        #endregion


    }
}
