/*
 * Shows a modal keypad for entering a money amount and returns the result to the caller through
 * static fields. Each static ShowForm, ShowForm2 or ShowCheckForm call builds a form with one of
 * the constructors, runs ShowDialog, disposes the form and then reads mPaymentAmount or rAmount.
 * The Load handler creates rAmount, and Accept, Exact and Cancel fill the results before closing.
 * Digits from buttons or keys are appended to mOpenAmount, a string of cents with an optional
 * leading "-". FormatAmountTB renders it with a point before the last two digits, and Accept
 * parses that text back into a decimal.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace FrontEndV1_4.ZalvatiaClasses
{
    using System;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using System.Drawing;
    using System.Globalization;
    using FrontEndV1_4.Settings;
    using FrontEndV1_4.EpsClasses;

    /// <summary>
    /// Results travel through static fields, so a dialog's result is only valid until the next
    /// dialog of this class loads or is accepted. Callers read it right after ShowDialog returns.
    /// </summary>
    public class xAmountsWindow : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Digits typed so far, read as whole cents, with a leading "-" in negative mode; for
        /// example "1234" displays as 12.34 and "-5" as -.05.
        /// </summary>
        private string mOpenAmount;
        /// <summary>
        /// Amount the Exact button returns unchanged; the rounding constructors set it to the same
        /// cents as the prefilled digits.
        /// </summary>
        private decimal mAmountDue;
        /// <summary>
        /// Selects the negative branch of FormatAmountTB and makes clearAmountTB and backspace keep
        /// a "-" at the front of mOpenAmount.
        /// </summary>
        private bool mMinusSign = false;
        /// <summary>
        /// Static, so it outlives the form and ShowForm can read it after disposal; Cancel sets it
        /// to zero, Accept and Exact to the chosen amount.
        /// </summary>
        private static decimal mPaymentAmount;
        /// <summary>
        /// Static result for the ShowForm2 and double-returning overloads; Load replaces it with a
        /// new instance per dialog, so a reference returned earlier is not changed by later
        /// dialogs.
        /// </summary>
        private static cGiftCardGetAmount rAmount;
        private bool mFromTillAdjust;
        /// <summary>
        /// While true, the first digit clears the prefilled amount so typing replaces it instead of
        /// extending it; digits, backspace and Exact set it false.
        /// </summary>
        private bool mFirstTime;
        /// <summary>
        /// Check number copied from mCheckNumberTE on Accept; ShowCheckForm reads it from the form
        /// before disposing it.
        /// </summary>
        private string mCheckNum;

        private DevExpress.XtraEditors.TextEdit mAmountTB;
        private DevExpress.XtraEditors.SimpleButton m3Button;
        private DevExpress.XtraEditors.SimpleButton m2Button;
        private DevExpress.XtraEditors.SimpleButton m1Button;
        private DevExpress.XtraEditors.SimpleButton m6Button;
        private DevExpress.XtraEditors.SimpleButton m5Button;
        private DevExpress.XtraEditors.SimpleButton m4Button;
        private DevExpress.XtraEditors.SimpleButton m9Button;
        private DevExpress.XtraEditors.SimpleButton m8Button;
        private DevExpress.XtraEditors.SimpleButton m7Button;
        private DevExpress.XtraEditors.SimpleButton mCancelButton;
        private DevExpress.XtraEditors.SimpleButton m0Button;
        private DevExpress.XtraEditors.SimpleButton mAcceptButton;
        private DevExpress.XtraEditors.SimpleButton mBackspaceButton;
        private DevExpress.XtraEditors.SimpleButton mClearButton;
        private DevExpress.XtraEditors.CheckEdit checkVoiceAuth;
        private DevExpress.XtraEditors.CheckButton checkIsPerc;
        private DevExpress.XtraEditors.SimpleButton mExactButton;
        private DevExpress.XtraEditors.SimpleButton mMinusToggleButton;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit mCheckNumberTE;
        private DevExpress.XtraEditors.LabelControl labelControl1;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Leaves mAmountDue at zero and mFirstTime false, so digits append straight onto the empty
        /// mOpenAmount.
        /// </summary>
        public xAmountsWindow()
        {
            InitializeComponent();
            this.Text = "DaldaRix";
            mOpenAmount = "";
        }

        public xAmountsWindow(decimal amountDue)
        {
            InitializeComponent();
            this.Text = "DaldaRix";
            mAmountDue = amountDue;
            // The box shows the amount due, but mOpenAmount stays empty and mFirstTime false, so
            // the first digit replaces the shown text: 25.50, then 7, shows 0.07.
            mAmountTB.Text = amountDue.ToString(CultureInfo.InvariantCulture);
            mOpenAmount = "";
        }

        public xAmountsWindow(decimal amountDue, bool allowVoiceAuth)
        {
            InitializeComponent();
            this.Text = "DaldaRix";
            mAmountDue = amountDue;
            mAmountTB.Text = amountDue.ToString(CultureInfo.InvariantCulture);
            mOpenAmount = "";
            // Voice authorization is offered only when the caller asks; Accept copies the check
            // state into the temporary settings whether or not the box is visible.
            checkVoiceAuth.Visible = allowVoiceAuth;
            checkVoiceAuth.Checked = false;
        }

        public xAmountsWindow(string pCaption)
        {
            InitializeComponent();
            this.Text = "DaldaRix";
            // The caption is appended to the fixed title after a separator.
            this.Text = this.Text + " - " + pCaption;
            mOpenAmount = "";
        }

        public xAmountsWindow(decimal amountDue, string pCaption)
        {
            InitializeComponent();
            this.Text = "DaldaRix";
            this.Text = this.Text + " - " + pCaption;
            mAmountDue = amountDue;
            mAmountTB.Text = amountDue.ToString(CultureInfo.InvariantCulture);
            mOpenAmount = "";
        }

        /// <summary>
        /// Prefills the keypad with the amount due rounded to cents unless it is a till adjustment,
        /// and shows the percent toggle as the caller says. The minus toggle and Exact button are
        /// shown only when not called for discounts.
        /// </summary>
        public xAmountsWindow(double AmountDue, bool aFromTillAdjust, bool aFromDiscounts, bool showIsPerc, bool isPerc)
        {
            InitializeComponent();
            this.Text = "DaldaRix";
            this.Text = this.Text + FrontEndV1_4.cProgram.ProgramVersion;
            mAmountDue = Convert.ToDecimal(AmountDue);
            mAmountTB.Text = AmountDue.ToString();
            mOpenAmount = "";

            mFromTillAdjust = aFromTillAdjust;

            // replace mAmountTB text field so that it always starts from zero
            mAmountTB.Text = "0.00";
            mOpenAmount = "";
            mFirstTime = true;

            // A negative amount due starts the keypad in negative mode, so clears and backspace
            // keep a leading "-".
            if (AmountDue >= 0)
                mMinusSign = false; // can't be negative
            else
                mMinusSign = true;
            checkIsPerc.Visible = showIsPerc;
            checkIsPerc.Checked = isPerc;

            if (!(aFromTillAdjust))
            {
                decimal e = Convert.ToDecimal(0.005);
                int iAmount = 0;
                // Rounding to whole cents: 12.345 plus 0.005 is 12.35, times 100 is 1235, so
                // mAmountDue becomes 12.35 and mOpenAmount "1235", shown as 12.35. Zero or
                // negative amounts leave iAmount at 0.
                if (AmountDue > 0) iAmount = Convert.ToInt32((Convert.ToDecimal(AmountDue) + e) * 100);
                else AmountDue = 0;
                mAmountDue = Convert.ToDecimal(iAmount) / 100.0M;
                // With a negative amount due this yields "0" in negative mode, which
                // FormatAmountTB shows as "-.00"; the first digit then clears it to "-".
                mOpenAmount = iAmount.ToString();
                this.FormatAmountTB();
            }
            if (aFromDiscounts)
            {
                // The "OA" preset hides Clear and voice authorization and shows the percent
                // toggle, which the last line of this constructor overrides.
                ChangeButtonVisible(false, "OA");
            }
            else
            {
                ChangeButtonVisible(true, "OA");
            }
            // Set again after ChangeButtonVisible, whose "OA" case always shows the percent
            // toggle, so the caller's showIsPerc wins.
            checkIsPerc.Visible = showIsPerc;
        }

        /// <summary>
        /// Does the same rounding and prefill as the five-argument constructor, but calls
        /// ChangeButtonVisible only when aFromDiscounts is set. Otherwise the minus toggle and
        /// Exact button keep their hidden designer state and the check number box keeps its
        /// designer state.
        /// </summary>
        public xAmountsWindow(double AmountDue, bool aFromTillAdjust, bool aFromDiscounts)
        {
            InitializeComponent();
            mAmountDue = Convert.ToDecimal(AmountDue);
            this.Text = "DaldaRix";
            this.Text = this.Text + FrontEndV1_4.cProgram.ProgramVersion;

            mFromTillAdjust = aFromTillAdjust;

            // replace mAmountTB text field so that it always starts from zero
            mAmountTB.Text = "0.00";
            mOpenAmount = "";
            // Empty by default, so ShowCheckForm returns an empty check number when the dialog is
            // cancelled.
            mCheckNum = "";
            mFirstTime = true;

            if (AmountDue >= 0) mMinusSign = false; // can't be negative
            else mMinusSign = true;

            if (!(aFromTillAdjust))
            {
                decimal e = Convert.ToDecimal(0.005);
                int iAmount = 0;
                if (AmountDue > 0) iAmount = Convert.ToInt32((Convert.ToDecimal(AmountDue) + e) * 100);
                else
                {
                    AmountDue = 0;
                }
                mAmountDue = Convert.ToDecimal(iAmount) / 100.0M;
                mOpenAmount = iAmount.ToString();
                this.FormatAmountTB();
            }
            if (aFromDiscounts)
            {
                // The "CA" case shows the check number box and hides Clear and voice
                // authorization; the next two lines hide the toggle and Exact button again, as
                // status false already did.
                ChangeButtonVisible(false, "CA");
                mMinusToggleButton.Visible = false;
                mExactButton.Visible = false;

            }

        }

        /// <summary>
        /// Applies a visibility preset picked by the code string. "GC" hides the minus toggle,
        /// Exact and percent toggle. "OA" and "CA" set the minus toggle and Exact to status and
        /// hide Clear and voice authorization. Any other string changes nothing.
        /// </summary>
        private void ChangeButtonVisible(bool status, string isGC)
        {
            switch (isGC)
            {
                case "GC":
                    mMinusToggleButton.Visible = false;
                    mExactButton.Visible = false;
                    checkIsPerc.Visible = false;
                    break;
                case "OA":
                    mMinusToggleButton.Visible = status;
                    mExactButton.Visible = status;
                    checkIsPerc.Visible = true;
                    mClearButton.Visible = false;
                    checkVoiceAuth.Visible = false;
                    break;
                case "CA":
                    mMinusToggleButton.Visible = status;
                    mExactButton.Visible = status;
                    mCheckNumberTE.Visible = true;
                    mClearButton.Visible = false;
                    checkVoiceAuth.Visible = false;
                    break;
            }
        }


        /// <summary>
        /// The form is disposed before returning, so the result has to come from the static field
        /// rather than from the form.
        /// </summary>
        public static decimal ShowForm()
        {
            xAmountsWindow frm = new xAmountsWindow();
            DialogResult dr = frm.ShowDialog();
            frm.Dispose();
            return mPaymentAmount;
        }

        public static decimal ShowForm(string pCaption)
        {
            xAmountsWindow frm = new xAmountsWindow(pCaption);
            DialogResult dr = frm.ShowDialog();
            frm.Dispose();
            return mPaymentAmount;
        }

        /// <summary>
        /// Returns the object the Load handler created for this dialog, with Proceed telling an
        /// accept from a cancel.
        /// </summary>
        public static cGiftCardGetAmount ShowForm2()
        {
            xAmountsWindow frm = new xAmountsWindow();
            DialogResult dr = frm.ShowDialog();
            frm.Dispose();

            return rAmount;
        }

        public static cGiftCardGetAmount ShowForm2(string pCaption)
        {
            xAmountsWindow frm = new xAmountsWindow(pCaption);
            DialogResult dr = frm.ShowDialog();
            frm.Dispose();
            
            return rAmount;
        }

        public static cGiftCardGetAmount ShowForm2(decimal amountDue)
        {
            xAmountsWindow frm = new xAmountsWindow(amountDue);
            DialogResult dr = frm.ShowDialog();
            frm.Dispose();

            return rAmount;
        }
        public static cGiftCardGetAmount ShowForm2(decimal amountDue, bool allowVoiceAuth)
        {
            xAmountsWindow frm = new xAmountsWindow(amountDue, allowVoiceAuth);
            DialogResult dr = frm.ShowDialog();
            frm.Dispose();

            return rAmount;
        }
        public static cGiftCardGetAmount ShowForm2(decimal amountDue, string pCaption)
        {
            xAmountsWindow frm = new xAmountsWindow(amountDue, pCaption);
            DialogResult dr = frm.ShowDialog();
            frm.Dispose();
            
            return rAmount;
        }

        /// <summary>
        /// Same as the caption overload, but the dialog is owned by pOwner.
        /// </summary>
        public static cGiftCardGetAmount ShowForm2(decimal amountDue, string pCaption, Form pOwner)
        {
            xAmountsWindow frm = new xAmountsWindow(amountDue, pCaption);
            DialogResult dr = frm.ShowDialog(pOwner);
            frm.Dispose();
            
            return rAmount;
        }


        /// <summary>
        /// On Cancel, Amount holds whatever a fresh result object starts with, since Cancel only
        /// clears Proceed.
        /// </summary>
        public static double ShowForm(double AmountDue, bool fromTillAdjust)
        {
            xAmountsWindow frm = new xAmountsWindow(AmountDue, fromTillAdjust, false, false, false);
            frm.ShowDialog();
            frm.Dispose();
            return (double)rAmount.Amount;
        }

        public static double ShowCheckForm(double AmountDue, bool aFromTillAdjust, out string checkNumber)
        {
            xAmountsWindow frm = new xAmountsWindow(AmountDue, aFromTillAdjust, false);
            DialogResult dr = frm.ShowDialog();
            // The check number is taken from the form object before Dispose.
            checkNumber = frm.mCheckNum;
            frm.Dispose();
            return (double)rAmount.Amount;
        }

        /// <summary>
        /// Runs when the form first shows, before any button can be pressed, so rAmount exists when
        /// Accept, Exact or Cancel write to it.
        /// </summary>
        private void xGiftCardAmount_Load(object sender, System.EventArgs e)
        {
            rAmount = new cGiftCardGetAmount();
        }

        private void mCancelButton_Click(object sender, System.EventArgs e)
        {
            // Zeroes the static amount so ShowForm returns 0 after a cancel; the button's
            // DialogResult also closes the dialog.
            mPaymentAmount = 0;
            rAmount.Proceed = false;
            Close();
        }

        private void mAcceptButton_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Stored before parsing, so the check state is saved even when the parse fails and
                // the form stays open.
                FrontEndV1_4.Settings.TempSettings.Default.voiceAuth = checkVoiceAuth.Checked;
                decimal paymentAmountToDecimal;
                // Parses with the invariant culture and NumberStyles.Number, which reads forms
                // like "-.05" and "12.34"; unparsable text returns without closing so the user can
                // correct it.
                if (!decimal.TryParse(mAmountTB.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out paymentAmountToDecimal))
                    return;
                mPaymentAmount = Convert.ToDecimal(paymentAmountToDecimal);
                rAmount.Amount = Convert.ToDecimal(mPaymentAmount);
                rAmount.Proceed = true;
                mCheckNum = mCheckNumberTE.Text;
                Close();
            }
            catch
            {
                // Any exception here leaves the form open with the static amount at zero.
                mPaymentAmount = 0;
            }
        }

        private void m1Button_Click(object sender, System.EventArgs e)
        {
            // The first digit replaces the prefilled amount: with "1235" shown as 12.35, pressing
            // 1 clears and gives "1", shown as 0.01.
            if (mFirstTime == true)
            {
                this.clearAmountTB();
                mFirstTime = false;
            }

            mOpenAmount = mOpenAmount + "1";
            this.FormatAmountTB();
        }

        /// <summary>
        /// Same pattern as the 1 button: clear once, then append the digit as the new lowest cent.
        /// </summary>
        private void m2Button_Click(object sender, System.EventArgs e)
        {
            if (mFirstTime == true)
            {
                this.clearAmountTB();
                mFirstTime = false;
            }

            mOpenAmount = mOpenAmount + "2";
            this.FormatAmountTB();
        }

        private void m3Button_Click(object sender, System.EventArgs e)
        {
            if (mFirstTime == true)
            {
                this.clearAmountTB();
                mFirstTime = false;
            }

            mOpenAmount = mOpenAmount + "3";
            this.FormatAmountTB();
        }

        private void m4Button_Click(object sender, System.EventArgs e)
        {
            if (mFirstTime == true)
            {
                this.clearAmountTB();
                mFirstTime = false;
            }

            mOpenAmount = mOpenAmount + "4";
            this.FormatAmountTB();
        }

        private void m5Button_Click(object sender, System.EventArgs e)
        {
            if (mFirstTime == true)
            {
                this.clearAmountTB();
                mFirstTime = false;
            }

            mOpenAmount = mOpenAmount + "5";
            this.FormatAmountTB();
        }

        private void m6Button_Click(object sender, System.EventArgs e)
        {
            if (mFirstTime == true)
            {
                this.clearAmountTB();
                mFirstTime = false;
            }

            mOpenAmount = mOpenAmount + "6";
            this.FormatAmountTB();
        }

        private void m7Button_Click(object sender, System.EventArgs e)
        {
            if (mFirstTime == true)
            {
                this.clearAmountTB();
                mFirstTime = false;
            }

            mOpenAmount = mOpenAmount + "7";
            this.FormatAmountTB();
        }

        private void m8Button_Click(object sender, System.EventArgs e)
        {
            if (mFirstTime == true)
            {
                this.clearAmountTB();
                mFirstTime = false;
            }

            mOpenAmount = mOpenAmount + "8";
            this.FormatAmountTB();
        }

        private void m9Button_Click(object sender, System.EventArgs e)
        {
            if (mFirstTime == true)
            {
                this.clearAmountTB();
                mFirstTime = false;
            }

            mOpenAmount = mOpenAmount + "9";
            this.FormatAmountTB();
        }

        private void m0Button_Click(object sender, System.EventArgs e)
        {
            if (mFirstTime == true)
            {
                this.clearAmountTB();
                mFirstTime = false;
            }

            // A leading zero adds nothing to a cents string, so it is dropped while mOpenAmount is
            // empty. In negative mode the "-" makes the length 1, so the zero is kept, giving
            // "-0", shown as "-.00".
            if (mOpenAmount.Length < 1)
            {
                return;
            }
            else
            {
                mOpenAmount = mOpenAmount + "0";
                this.FormatAmountTB();
            }
        }

        /// <summary>
        /// Returns mAmountDue, the rounded amount due in the prefilling constructors, whatever was
        /// typed.
        /// </summary>
        private void mExactButton_Click(object sender, System.EventArgs e)
        {
            mFirstTime = false;
            mPaymentAmount = Convert.ToDecimal(mAmountDue);
            rAmount.Amount = mPaymentAmount;
            rAmount.Proceed = true;
            this.Close();
        }

        /// <summary>
        /// Flips negative mode and adds or strips the leading "-" on the digits already typed:
        /// "1235" becomes "-1235", shown as -12.35, and back.
        /// </summary>
        private void mMinusToggleButton_Click(object sender, System.EventArgs e)
        {
            if (!mMinusSign)
            {
                mMinusSign = true;
                if (!mOpenAmount.StartsWith("-")) mOpenAmount = "-" + mOpenAmount;
            }
            else
            {
                mMinusSign = false;
                if (mOpenAmount.StartsWith("-")) mOpenAmount = mOpenAmount.Substring(1);
            }
            this.FormatAmountTB();
        }

        private void mBackspaceButton_Click(object sender, System.EventArgs e)
        {
            // Clearing mFirstTime here means digits typed after a backspace extend the remaining
            // prefilled digits instead of replacing them.
            mFirstTime = false;
            if (!mMinusSign)
            {
                if (mOpenAmount.Length > 0)
                {
                    mOpenAmount = mOpenAmount.Remove(mOpenAmount.Length - 1);
                    this.FormatAmountTB();
                }
            }
            else
            {
                // In negative mode the first character is the "-", so at least that one character
                // must remain.
                if (mOpenAmount.Length > 1)
                {
                    mOpenAmount = mOpenAmount.Remove(mOpenAmount.Length - 1);
                    this.FormatAmountTB();
                }
            }
        }

        /// <summary>
        /// Resets the digits to empty without touching mMinusSign or mFirstTime.
        /// </summary>
        private void mAmountTB_Enter(object sender, System.EventArgs e)
        {
            mAmountTB.Text = "0.00";
            mOpenAmount = "";
            this.FormatAmountTB();
        }

        /// <summary>
        /// Clearing keeps the current sign mode: in negative mode the digits restart at "-".
        /// </summary>
        private void mClearButton_Click(object sender, EventArgs e)
        {
            clearAmountTB();
        }

		/// <summary>
		/// Handles digit characters with a 12-character cap on mOpenAmount; unlike the other key
		/// handlers it does not check mFirstTime, so keys extend the prefilled digits.
		/// </summary>
		private void OpenAmountWindow_KeyPress(object sender,
			KeyPressEventArgs e)
		{
            KeyPressEventArgs inKeyOne = new KeyPressEventArgs('1');
            KeyPressEventArgs inKeyTwo = new KeyPressEventArgs('2');
            KeyPressEventArgs inKeyThree = new KeyPressEventArgs('3');
            KeyPressEventArgs inKeyFour = new KeyPressEventArgs('4');
            KeyPressEventArgs inKeyFive = new KeyPressEventArgs('5');
            KeyPressEventArgs inKeySix = new KeyPressEventArgs('6');
            KeyPressEventArgs inKeySeven = new KeyPressEventArgs('7');
            KeyPressEventArgs inKeyEight = new KeyPressEventArgs('8');
            KeyPressEventArgs inKeyNine = new KeyPressEventArgs('9');
            KeyPressEventArgs inKeyZero = new KeyPressEventArgs('0');

            if (mOpenAmount.Length >= 12)
            {
                return;
            }
            else
            {
                if (e.KeyChar == inKeyOne.KeyChar) { mOpenAmount = mOpenAmount + "1"; this.FormatAmountTB(); }
                if (e.KeyChar == inKeyTwo.KeyChar) { mOpenAmount = mOpenAmount + "2"; }
                if (e.KeyChar == inKeyThree.KeyChar) { mOpenAmount = mOpenAmount + "3"; }
                if (e.KeyChar == inKeyFour.KeyChar) { mOpenAmount = mOpenAmount + "4"; }
                if (e.KeyChar == inKeyFive.KeyChar) { mOpenAmount = mOpenAmount + "5"; }
                if (e.KeyChar == inKeySix.KeyChar) { mOpenAmount = mOpenAmount + "6"; }
                if (e.KeyChar == inKeySeven.KeyChar) { mOpenAmount = mOpenAmount + "7"; }
                if (e.KeyChar == inKeyEight.KeyChar) { mOpenAmount = mOpenAmount + "8"; }
                if (e.KeyChar == inKeyNine.KeyChar) { mOpenAmount = mOpenAmount + "9"; }
                if (e.KeyChar == inKeyZero.KeyChar) { mOpenAmount = mOpenAmount + "0"; }
            }
            // Formats after every key, so the display is refreshed whichever digit matched.
            this.FormatAmountTB();
        }

		/// <summary>
		/// Positive mode pads to three places: "" gives 0.00, "5" gives 0.05, "12" gives 0.12,
		/// "1234" gives 12.34. Negative mode reads past the leading "-": "-" gives -.00, "-7" gives
		/// -.07, "-12" gives -.12, "-123" gives -1.23.
		/// </summary>
		private void FormatAmountTB()
		{
            if (!mMinusSign)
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
                    string string1 = mOpenAmount.Substring(0, mOpenAmount.Length - 2);
                    string string2 = mOpenAmount.Substring(mOpenAmount.Length - 2, 2);
                    mAmountTB.Text = string1 + "." + string2;

                }
            else
            {
                if (mOpenAmount.Length == 1)
                {
                    mAmountTB.Text = "-.00";
                }
                else if (mOpenAmount.Length == 2)
                {
                    mAmountTB.Text = "-.0" + (mOpenAmount.Substring(1, 1));
                }
                else if (mOpenAmount.Length == 3)
                {
                    mAmountTB.Text = "-." + (mOpenAmount.Substring(1, 2));
                }
                else
                {
                    string string1 = mOpenAmount.Substring(0, mOpenAmount.Length - 2);
                    string string2 = mOpenAmount.Substring(mOpenAmount.Length - 2, 2);
                    mAmountTB.Text = string1 + "." + string2;
                }

            }
        }

        /// <summary>
        /// Resets the digits to the empty value of the current sign mode, so negative-mode digits
        /// still begin with "-" for FormatAmountTB.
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
        /// Wired to the form, the amount box, the digit buttons and Backspace; it appends any digit
        /// key with no length cap and ignores every other key.
        /// </summary>
        private void xOpenAmountWindow_KeyPress(object sender, KeyPressEventArgs e)
        {
            
            if (e.KeyChar >= '0' && e.KeyChar <= '9')
            {
                string inString = e.KeyChar.ToString();
                if (mFirstTime == true)
                {
                    this.clearAmountTB();
                    mFirstTime = false;
                }
                mOpenAmount = mOpenAmount + inString;
                this.FormatAmountTB();
            }
        }
        /// <summary>
        /// Shared digit handler with a cap: a digit is appended only while the string has at most
        /// 11 characters, so mOpenAmount stops at 12 characters, sign included.
        /// </summary>
        private void ProcessKeyPress(KeyPressEventArgs e)
        {
            if (e.KeyChar >= '0' && e.KeyChar <= '9')
            {
                string inString = e.KeyChar.ToString();
                if (mFirstTime == true)
                {
                    this.clearAmountTB();
                    mFirstTime = false;
                }
                if (mOpenAmount.Length <= 11) mOpenAmount = mOpenAmount + inString;
                this.FormatAmountTB();
            }
        }
        private void mAmountTB_KeyPress(object sender, KeyPressEventArgs e)
        {
            ProcessKeyPress(e);
        }


        /// <summary>
        /// Routes digit keys to ProcessKeyPress, so typing still works while the Accept button has
        /// focus.
        /// </summary>
        private void mAcceptButton_KeyPress(object sender, KeyPressEventArgs e)
        {
            ProcessKeyPress(e);
        }

        private void mBackspaceButton_KeyPress(object sender, KeyPressEventArgs e)
        {
            ProcessKeyPress(e);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Releases designer components only on explicit disposal, then lets the base form
            // release its own resources.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }


        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(xAmountsWindow));
            this.mAmountTB = new DevExpress.XtraEditors.TextEdit();
            this.m3Button = new DevExpress.XtraEditors.SimpleButton();
            this.m2Button = new DevExpress.XtraEditors.SimpleButton();
            this.m1Button = new DevExpress.XtraEditors.SimpleButton();
            this.m6Button = new DevExpress.XtraEditors.SimpleButton();
            this.m5Button = new DevExpress.XtraEditors.SimpleButton();
            this.m4Button = new DevExpress.XtraEditors.SimpleButton();
            this.m9Button = new DevExpress.XtraEditors.SimpleButton();
            this.m8Button = new DevExpress.XtraEditors.SimpleButton();
            this.m7Button = new DevExpress.XtraEditors.SimpleButton();
            this.m0Button = new DevExpress.XtraEditors.SimpleButton();
            this.mClearButton = new DevExpress.XtraEditors.SimpleButton();
            this.checkVoiceAuth = new DevExpress.XtraEditors.CheckEdit();
            this.mBackspaceButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.mAcceptButton = new DevExpress.XtraEditors.SimpleButton();
            this.checkIsPerc = new DevExpress.XtraEditors.CheckButton();
            this.mMinusToggleButton = new DevExpress.XtraEditors.SimpleButton();
            this.mExactButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.mCheckNumberTE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.mAmountTB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkVoiceAuth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckNumberTE.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mAmountTB
            // 
            this.mAmountTB.Location = new System.Drawing.Point(100, 12);
            this.mAmountTB.Name = "mAmountTB";
            this.mAmountTB.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.mAmountTB.Properties.Appearance.Options.UseFont = true;
            this.mAmountTB.Properties.DisplayFormat.FormatString = "#.00";
            this.mAmountTB.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.mAmountTB.Properties.ReadOnly = true;
            this.mAmountTB.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mAmountTB.Size = new System.Drawing.Size(166, 26);
            this.mAmountTB.TabIndex = 14;
            this.mAmountTB.KeyPress += new KeyPressEventHandler(this.xOpenAmountWindow_KeyPress);
            // 
            // m3Button
            // 
            this.m3Button.Appearance.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m3Button.Appearance.Options.UseFont = true;
            this.m3Button.Location = new System.Drawing.Point(180, 72);
            this.m3Button.Name = "m3Button";
            this.m3Button.Size = new System.Drawing.Size(78, 75);
            this.m3Button.TabIndex = 25;
            this.m3Button.Text = "3";
            this.m3Button.Click += new System.EventHandler(this.m3Button_Click);
            this.m3Button.KeyPress += new KeyPressEventHandler(this.xOpenAmountWindow_KeyPress);
            // 
            // m2Button
            // 
            this.m2Button.Appearance.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m2Button.Appearance.Options.UseFont = true;
            this.m2Button.Location = new System.Drawing.Point(96, 72);
            this.m2Button.Name = "m2Button";
            this.m2Button.Size = new System.Drawing.Size(78, 75);
            this.m2Button.TabIndex = 24;
            this.m2Button.Text = "2";
            this.m2Button.Click += new System.EventHandler(this.m2Button_Click);
            this.m2Button.KeyPress += new KeyPressEventHandler(this.xOpenAmountWindow_KeyPress);
            // 
            // m1Button
            // 
            this.m1Button.Appearance.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m1Button.Appearance.Options.UseFont = true;
            this.m1Button.Location = new System.Drawing.Point(12, 72);
            this.m1Button.Name = "m1Button";
            this.m1Button.Size = new System.Drawing.Size(78, 75);
            this.m1Button.TabIndex = 23;
            this.m1Button.Text = "1";
            this.m1Button.Click += new System.EventHandler(this.m1Button_Click);
            this.m1Button.KeyPress += new KeyPressEventHandler(this.xOpenAmountWindow_KeyPress);
            // 
            // m6Button
            // 
            this.m6Button.Appearance.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m6Button.Appearance.Options.UseFont = true;
            this.m6Button.Location = new System.Drawing.Point(180, 153);
            this.m6Button.Name = "m6Button";
            this.m6Button.Size = new System.Drawing.Size(78, 75);
            this.m6Button.TabIndex = 22;
            this.m6Button.Text = "6";
            this.m6Button.Click += new System.EventHandler(this.m6Button_Click);
            this.m6Button.KeyPress += new KeyPressEventHandler(this.xOpenAmountWindow_KeyPress);
            // 
            // m5Button
            // 
            this.m5Button.Appearance.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m5Button.Appearance.Options.UseFont = true;
            this.m5Button.Location = new System.Drawing.Point(96, 153);
            this.m5Button.Name = "m5Button";
            this.m5Button.Size = new System.Drawing.Size(78, 75);
            this.m5Button.TabIndex = 21;
            this.m5Button.Text = "5";
            this.m5Button.Click += new System.EventHandler(this.m5Button_Click);
            this.m5Button.KeyPress += new KeyPressEventHandler(this.xOpenAmountWindow_KeyPress);
            // 
            // m4Button
            // 
            this.m4Button.Appearance.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m4Button.Appearance.Options.UseFont = true;
            this.m4Button.Location = new System.Drawing.Point(12, 153);
            this.m4Button.Name = "m4Button";
            this.m4Button.Size = new System.Drawing.Size(78, 75);
            this.m4Button.TabIndex = 20;
            this.m4Button.Text = "4";
            this.m4Button.Click += new System.EventHandler(this.m4Button_Click);
            this.m4Button.KeyPress += new KeyPressEventHandler(this.xOpenAmountWindow_KeyPress);
            // 
            // m9Button
            // 
            this.m9Button.Appearance.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m9Button.Appearance.Options.UseFont = true;
            this.m9Button.Location = new System.Drawing.Point(180, 234);
            this.m9Button.Name = "m9Button";
            this.m9Button.Size = new System.Drawing.Size(78, 75);
            this.m9Button.TabIndex = 19;
            this.m9Button.Text = "9";
            this.m9Button.Click += new System.EventHandler(this.m9Button_Click);
            this.m9Button.KeyPress += new KeyPressEventHandler(this.xOpenAmountWindow_KeyPress);
            // 
            // m8Button
            // 
            this.m8Button.Appearance.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m8Button.Appearance.Options.UseFont = true;
            this.m8Button.Location = new System.Drawing.Point(96, 234);
            this.m8Button.Name = "m8Button";
            this.m8Button.Size = new System.Drawing.Size(78, 75);
            this.m8Button.TabIndex = 18;
            this.m8Button.Text = "8";
            this.m8Button.Click += new System.EventHandler(this.m8Button_Click);
            this.m8Button.KeyPress += new KeyPressEventHandler(this.xOpenAmountWindow_KeyPress);
            // 
            // m7Button
            // 
            this.m7Button.Appearance.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m7Button.Appearance.Options.UseFont = true;
            this.m7Button.Location = new System.Drawing.Point(12, 234);
            this.m7Button.Name = "m7Button";
            this.m7Button.Size = new System.Drawing.Size(78, 75);
            this.m7Button.TabIndex = 17;
            this.m7Button.Text = "7";
            this.m7Button.Click += new System.EventHandler(this.m7Button_Click);
            this.m7Button.KeyPress += new KeyPressEventHandler(this.xOpenAmountWindow_KeyPress);
            // 
            // m0Button
            // 
            this.m0Button.Appearance.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m0Button.Appearance.Options.UseFont = true;
            this.m0Button.Location = new System.Drawing.Point(96, 315);
            this.m0Button.Name = "m0Button";
            this.m0Button.Size = new System.Drawing.Size(78, 75);
            this.m0Button.TabIndex = 15;
            this.m0Button.Text = "0";
            this.m0Button.Click += new System.EventHandler(this.m0Button_Click);
            this.m0Button.KeyPress += new KeyPressEventHandler(this.xOpenAmountWindow_KeyPress);
            // 
            // mClearButton
            // 
            this.mClearButton.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mClearButton.Appearance.Options.UseFont = true;
            this.mClearButton.Appearance.Options.UseTextOptions = true;
            this.mClearButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mClearButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.AboveText;
            this.mClearButton.Location = new System.Drawing.Point(264, 315);
            this.mClearButton.Name = "mClearButton";
            this.mClearButton.Size = new System.Drawing.Size(78, 75);
            this.mClearButton.TabIndex = 26;
            this.mClearButton.Text = "Clear";
            this.mClearButton.Click += new System.EventHandler(mClearButton_Click);
            // 
            // checkVoiceAuth
            // 
            this.checkVoiceAuth.Location = new System.Drawing.Point(119, 44);
            this.checkVoiceAuth.Name = "checkVoiceAuth";
            this.checkVoiceAuth.Properties.Caption = "Voice Authorization";
            this.checkVoiceAuth.Size = new System.Drawing.Size(129, 19);
            this.checkVoiceAuth.TabIndex = 28;
            this.checkVoiceAuth.Visible = false;
            // 
            // mBackspaceButton
            // 
            this.mBackspaceButton.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mBackspaceButton.Appearance.Options.UseFont = true;
            this.mBackspaceButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("mBackspaceButton.ImageOptions.Image")));
            this.mBackspaceButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.AboveText;
            this.mBackspaceButton.Location = new System.Drawing.Point(264, 234);
            this.mBackspaceButton.Name = "mBackspaceButton";
            this.mBackspaceButton.Size = new System.Drawing.Size(78, 75);
            this.mBackspaceButton.TabIndex = 27;
            this.mBackspaceButton.Text = "Backspace";
            this.mBackspaceButton.Click += new System.EventHandler(this.mBackspaceButton_Click);
            this.mBackspaceButton.KeyPress += new KeyPressEventHandler(this.xOpenAmountWindow_KeyPress);
            // 
            // mCancelButton
            // 
            this.mCancelButton.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mCancelButton.Appearance.Options.UseFont = true;
            this.mCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mCancelButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("mCancelButton.ImageOptions.Image")));
            this.mCancelButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.AboveText;
            this.mCancelButton.Location = new System.Drawing.Point(12, 315);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(78, 75);
            this.mCancelButton.TabIndex = 16;
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            // 
            // mAcceptButton
            // 
            this.mAcceptButton.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mAcceptButton.Appearance.Options.UseFont = true;
            this.mAcceptButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("mAcceptButton.ImageOptions.Image")));
            this.mAcceptButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.AboveText;
            this.mAcceptButton.Location = new System.Drawing.Point(180, 315);
            this.mAcceptButton.Name = "mAcceptButton";
            this.mAcceptButton.Size = new System.Drawing.Size(78, 75);
            this.mAcceptButton.TabIndex = 13;
            this.mAcceptButton.Text = "Accept";
            this.mAcceptButton.Click += new System.EventHandler(this.mAcceptButton_Click);
            this.mAcceptButton.KeyPress += new KeyPressEventHandler(this.mAcceptButton_KeyPress);
            // 
            // checkIsPerc
            // 
            this.checkIsPerc.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.checkIsPerc.Appearance.Options.UseFont = true;
            this.checkIsPerc.Appearance.Options.UseTextOptions = true;
            this.checkIsPerc.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.checkIsPerc.Location = new System.Drawing.Point(264, 72);
            this.checkIsPerc.Name = "checkIsPerc";
            this.checkIsPerc.Size = new System.Drawing.Size(77, 75);
            this.checkIsPerc.TabIndex = 31;
            this.checkIsPerc.Text = "Discount as %";
            this.checkIsPerc.Visible = false;
            // 
            // mMinusToggleButton
            // 
            this.mMinusToggleButton.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.mMinusToggleButton.Appearance.Options.UseFont = true;
            this.mMinusToggleButton.Appearance.Options.UseTextOptions = true;
            this.mMinusToggleButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mMinusToggleButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("mMinusToggleButton.ImageOptions.Image")));
            this.mMinusToggleButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.AboveText;
            this.mMinusToggleButton.Location = new System.Drawing.Point(264, 153);
            this.mMinusToggleButton.Name = "mMinusToggleButton";
            this.mMinusToggleButton.Size = new System.Drawing.Size(78, 75);
            this.mMinusToggleButton.TabIndex = 30;
            this.mMinusToggleButton.Text = "Negative Toggle";
            this.mMinusToggleButton.Visible = false;
            this.mMinusToggleButton.Click += new System.EventHandler(this.mMinusToggleButton_Click);
            // 
            // mExactButton
            // 
            this.mExactButton.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mExactButton.Appearance.Options.UseFont = true;
            this.mExactButton.Appearance.Options.UseTextOptions = true;
            this.mExactButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mExactButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("mExactButton.ImageOptions.Image")));
            this.mExactButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.AboveText;
            this.mExactButton.Location = new System.Drawing.Point(263, 315);
            this.mExactButton.Name = "mExactButton";
            this.mExactButton.Size = new System.Drawing.Size(78, 75);
            this.mExactButton.TabIndex = 29;
            this.mExactButton.Text = "Exact Amount";
            this.mExactButton.Visible = false;
            this.mExactButton.Click += new System.EventHandler(this.mExactButton_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(25, 48);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(69, 13);
            this.labelControl2.TabIndex = 36;
            this.labelControl2.Text = "Check Number";
            // 
            // mCheckNumberTE
            // 
            this.mCheckNumberTE.Location = new System.Drawing.Point(100, 40);
            this.mCheckNumberTE.Name = "mCheckNumberTE";
            this.mCheckNumberTE.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(245)))), ((int)(((byte)(241)))));
            this.mCheckNumberTE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.mCheckNumberTE.Properties.Appearance.Options.UseBackColor = true;
            this.mCheckNumberTE.Properties.Appearance.Options.UseFont = true;
            this.mCheckNumberTE.Size = new System.Drawing.Size(166, 26);
            this.mCheckNumberTE.TabIndex = 35;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(57, 25);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(37, 13);
            this.labelControl1.TabIndex = 37;
            this.labelControl1.Text = "Amount";
            // 
            // xAmountsWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(380, 409);
            this.ControlBox = false;
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.mCheckNumberTE);
            this.Controls.Add(this.checkIsPerc);
            this.Controls.Add(this.mMinusToggleButton);
            this.Controls.Add(this.mExactButton);
            this.Controls.Add(this.checkVoiceAuth);
            this.Controls.Add(this.mBackspaceButton);
            this.Controls.Add(this.mClearButton);
            this.Controls.Add(this.mAmountTB);
            this.Controls.Add(this.m3Button);
            this.Controls.Add(this.m2Button);
            this.Controls.Add(this.m1Button);
            this.Controls.Add(this.m6Button);
            this.Controls.Add(this.m5Button);
            this.Controls.Add(this.m4Button);
            this.Controls.Add(this.m9Button);
            this.Controls.Add(this.m8Button);
            this.Controls.Add(this.m7Button);
            this.Controls.Add(this.mCancelButton);
            this.Controls.Add(this.m0Button);
            this.Controls.Add(this.mAcceptButton);
            this.MaximumSize = new System.Drawing.Size(396, 447);
            this.MinimumSize = new System.Drawing.Size(396, 445);
            this.Name = "xAmountsWindow";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xGiftCardAmount";
            this.Load += new System.EventHandler(this.xGiftCardAmount_Load);
            this.KeyPress += new KeyPressEventHandler(this.xOpenAmountWindow_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.mAmountTB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkVoiceAuth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCheckNumberTE.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
