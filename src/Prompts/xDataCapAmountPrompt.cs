/*
 * Collects a payment amount on a touch keypad and reports how the card should be read: swiped,
 * debit through the PIN pad, or typed in by hand. Digits from the on-screen buttons, the keyboard
 * or the focus-holding box are appended to a digit string that FormatAmountTB renders as cents in
 * the read-only amount box. The Accept, Debit and Manual handlers parse that box's text and fill
 * the static rAmount, and Cancel marks it as not proceeding. ShowForm builds the form, waits for
 * it to close and then returns rAmount, so the result exists only after the dialog has ended.
 */
using System;

namespace FrontEndV1_4.Prompts
{
public partial class xDataCapAmountPrompt : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Digits typed so far, read as cents; it may begin with "-" when mMinusSign is set. Empty
    /// means zero.
    /// </summary>
    private string mOpenAmount;
    private decimal mAmountDue;
    /// <summary>
    /// Static, so it is shared by every instance of the form rather than kept per dialog.
    /// </summary>
    private static decimal mPaymentAmount;
    /// <summary>
    /// Static result object that ShowForm hands back; each constructor replaces it, so a new prompt
    /// discards the previous outcome.
    /// </summary>
    private static FrontEndV1_4.EpsClasses.cDataCapGetAmount rAmount;
    private bool mMinusSign = false;
    private bool mFirstTime;
    private DevExpress.XtraEditors.CheckEdit checkVoiceAuth;
    private DevExpress.XtraEditors.SimpleButton mClearButton;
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
    private DevExpress.XtraEditors.SimpleButton m0Button;
    private DevExpress.XtraEditors.SimpleButton buttonManualAccept;
    private DevExpress.XtraEditors.TextEdit textHoldFocus;
    private DevExpress.XtraEditors.SimpleButton mBackspaceButton;
    private DevExpress.XtraEditors.SimpleButton mAcceptButton;
    private DevExpress.XtraEditors.SimpleButton mCancelButton;
    public System.Collections.Generic.List<FrontEndV1_4.EpsClasses.cDataCapSecureDeviceId> mDataCapSecureDevice { get; set; }
    private DevExpress.XtraEditors.SimpleButton buttonDebit;

    public xDataCapAmountPrompt(decimal amountDue, bool allowVoiceAuth)
    {
        InitializeComponent();
        rAmount = new FrontEndV1_4.EpsClasses.cDataCapGetAmount();
        Text = "DaldaRix";
        mAmountDue = amountDue;
        // The due amount is shown, but mOpenAmount stays empty, so the first digit replaces it:
        // due 25.50, then pressing 5, shows 0.05.
        mAmountTB.Text = amountDue.ToString(System.Globalization.CultureInfo.InvariantCulture);	// Put the due amount in the textbox
        mOpenAmount = "";					// Start at 0
        checkVoiceAuth.Visible = allowVoiceAuth;
        checkVoiceAuth.Checked = false;
    }

    public static FrontEndV1_4.EpsClasses.cDataCapGetAmount ShowForm(decimal amountDue, bool allowVoiceAuth)
    {
        var amountForm = new xDataCapAmountPrompt(amountDue, allowVoiceAuth);
        // The dialog result is not consulted; the chosen outcome travels only through rAmount,
        // which the button handlers fill before closing.
        var results = amountForm.ShowDialog();
        amountForm.Dispose();
        return rAmount;
    }

    private void xDataCapAmountPrompt_Load(object sender, System.EventArgs e)
    {
        FrontEndV1_4.EpsClasses.cDataCapSecureDeviceId secureDevice;
        secureDevice = FrontEndV1_4.EpsClasses.cDataCapSecureDevice.FindDevice(FrontEndV1_4.Settings.DataCapSettings.Default.SecureDeviceId);
        // The match is case-sensitive, so the Debit button appears only when the configured secure
        // device's display name contains exactly "PIN pad".
        if (secureDevice.DisplayName.Contains("PIN pad"))
            buttonDebit.Visible = true;
        else
            buttonDebit.Visible = false;
    }

    private void mCancelButton_Click(object sender, EventArgs e)
    {
        // User declined
        FrontEndV1_4.EpsClasses.cEpsLogging.WriteLogEntry("User cancelled Amount Prompt");
        mPaymentAmount = 0;
        // Only Proceed and isSwipe are set here, so Amount keeps whatever value the new result
        // object started with.
        rAmount.Proceed = false;
        rAmount.isSwipe = true;
        Close();
    }

    // An amount that can't be read is logged and shown, and no payment amount is kept.
    private void AcceptFailed(Exception ex)
    {
        // The form is left open, so the user can correct the amount and choose again.
        mPaymentAmount = 0;
        FrontEndV1_4.EpsClasses.cEpsLogging.WriteLogEntry("Amount Prompt accept failed: " + ex.Message);
        System.Windows.Forms.MessageBox.Show("Unable to accept the amount entered: " + ex.Message, Text);
    }

    private void mAcceptButton_Click(object sender, EventArgs e)
    {
        // Swipe
        try
        {
            FrontEndV1_4.EpsClasses.cEpsLogging.WriteLogEntry("User selected Swipe Card");

            // This is saved before the amount is parsed, so the voice setting is stored even when
            // parsing fails.
            FrontEndV1_4.Settings.TempSettings.Default.voiceAuth = checkVoiceAuth.Checked;
            // The box holds either the invariant-culture due amount or the text FormatAmountTB
            // built, such as "12.34". Text that fails to parse throws, skips Close and reaches
            // AcceptFailed.
            mPaymentAmount = Convert.ToDecimal(mAmountTB.Text, System.Globalization.CultureInfo.InvariantCulture);
            rAmount.Amount = mPaymentAmount;
            rAmount.Proceed = true;
            rAmount.isSwipe = true;
            rAmount.isDebit = false;
            Close();
        }
        catch (Exception ex)
        {
            AcceptFailed(ex);
        }
    }

    private void buttonDebit_Click(object sender, EventArgs e)
    {
        // use the PIN pad
        try
        {
            FrontEndV1_4.EpsClasses.cEpsLogging.WriteLogEntry("User selected Debit Card");

            FrontEndV1_4.Settings.TempSettings.Default.voiceAuth = checkVoiceAuth.Checked;
            mPaymentAmount = Convert.ToDecimal(mAmountTB.Text, System.Globalization.CultureInfo.InvariantCulture);
            rAmount.Amount = mPaymentAmount;
            rAmount.Proceed = true;
            rAmount.isSwipe = true;
            // Debit sets the same flags as a swipe, plus isDebit.
            rAmount.isDebit = true;
            Close();
        }
        catch (Exception ex)
        {
            AcceptFailed(ex);
        }
    }

    private void buttonManualAccept_Click(object sender, EventArgs e)
    {
        // Manual Entry
        try
        {
            FrontEndV1_4.EpsClasses.cEpsLogging.WriteLogEntry("User selected Manual Card Entry");

            FrontEndV1_4.Settings.TempSettings.Default.voiceAuth = checkVoiceAuth.Checked;
            mPaymentAmount = Convert.ToDecimal(mAmountTB.Text, System.Globalization.CultureInfo.InvariantCulture);
            rAmount.Amount = mPaymentAmount;
            rAmount.Proceed = true;
            // isDebit is not assigned here, so it keeps the value the result object was created
            // with.
            rAmount.isSwipe = false;
            Close();
        }
        catch (Exception ex)
        {
            AcceptFailed(ex);
        }
    }

    /// <summary>
    /// Each digit button follows the same pattern: an optional reset when mFirstTime is set, then
    /// an appended digit and a redraw. The buttons do not apply the 12-character limit that
    /// keyboard input has.
    /// </summary>
    private void m1Button_Click(object sender, EventArgs e)
    {
        if (mFirstTime)
        {
            clearAmountTB();
            mFirstTime = false;
        }
        mOpenAmount = mOpenAmount + "1";
        FormatAmountTB();
    }

    private void m2Button_Click(object sender, EventArgs e)
    {
        if (mFirstTime)
        {
            clearAmountTB();
            mFirstTime = false;
        }
        mOpenAmount = mOpenAmount + "2";
        FormatAmountTB();
    }

    private void m3Button_Click(object sender, EventArgs e)
    {
        if (mFirstTime)
        {
            clearAmountTB();
            mFirstTime = false;
        }
        mOpenAmount = mOpenAmount + "3";
        FormatAmountTB();
    }

    private void m4Button_Click(object sender, EventArgs e)
    {
        if (mFirstTime)
        {
            clearAmountTB();
            mFirstTime = false;
        }
        mOpenAmount = mOpenAmount + "4";
        FormatAmountTB();
    }

    private void m5Button_Click(object sender, EventArgs e)
    {
        if (mFirstTime)
        {
            clearAmountTB();
            mFirstTime = false;
        }
        mOpenAmount = mOpenAmount + "5";
        FormatAmountTB();
    }

    private void m6Button_Click(object sender, EventArgs e)
    {
        if (mFirstTime)
        {
            clearAmountTB();
            mFirstTime = false;
        }
        mOpenAmount = mOpenAmount + "6";
        FormatAmountTB();
    }

    private void m7Button_Click(object sender, EventArgs e)
    {
        if (mFirstTime)
        {
            clearAmountTB();
            mFirstTime = false;
        }
        mOpenAmount = mOpenAmount + "7";
        FormatAmountTB();
    }

    private void m8Button_Click(object sender, EventArgs e)
    {
        if (mFirstTime)
        {
            clearAmountTB();
            mFirstTime = false;
        }
        mOpenAmount = mOpenAmount + "8";
        FormatAmountTB();
    }

    private void m9Button_Click(object sender, EventArgs e)
    {
        if (mFirstTime)
        {
            clearAmountTB();
            mFirstTime = false;
        }
        mOpenAmount = mOpenAmount + "9";
        FormatAmountTB();
    }

    private void m0Button_Click(object sender, EventArgs e)
    {
        if (mFirstTime)
        {
            clearAmountTB();
            mFirstTime = false;
        }
        // Stops leading zeros: with an empty string a 0 press changes nothing. In minus mode the
        // "-" makes the length 1, so a 0 is accepted.
        if (mOpenAmount.Length >= 1)
        {
            mOpenAmount = mOpenAmount + "0";
            FormatAmountTB();
        }
    }

    private void mExactButton_Click(object sender, EventArgs e)
    {
        mFirstTime = false;
        mPaymentAmount = mAmountDue;
        Close();
    }

    /// <summary>
    /// Removes the last typed digit, which moves the shown amount one place right: "1234" (12.34)
    /// becomes "123" (1.23).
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
            // In minus mode the leading "-" is never removed, so the string cannot become shorter
            // than one character.
            if (mOpenAmount.Length > 1)
            {
                mOpenAmount = mOpenAmount.Remove(mOpenAmount.Length - 1);
                FormatAmountTB();
            }
        }
    }

    private void mAmountTB_Enter(object sender, EventArgs e)
    {
        mAmountTB.Text = "0.00";
        mOpenAmount = "";
        FormatAmountTB();
    }

    private void mClearButton_Click(object sender, EventArgs e)
    {
        clearAmountTB();
    }

    /// <summary>
    /// Rebuilds the box text from mOpenAmount, always with two decimal places and the last two
    /// digits as cents: "" gives 0.00, "7" gives 0.07, "75" gives 0.75.
    /// </summary>
    private void FormatAmountTB()
    {
        if (!mMinusSign)
        {
            if (mOpenAmount.Length == 0)
            {
                mAmountTB.Text = "0.00";
            }
            else
            {
                if (mOpenAmount.Length == 1)
                {
                    mAmountTB.Text = "0.0" + mOpenAmount;
                }
                else
                {
                    if (mOpenAmount.Length == 2)
                    {
                        mAmountTB.Text = "0." + mOpenAmount;
                    }
                    else
                    {
                        // Three or more digits are split before the last two: "1234" gives "12"
                        // and "34", shown as 12.34.
                        string beforeDecimal;
                        string afterDecimal;
                        beforeDecimal = mOpenAmount.Substring(0, mOpenAmount.Length - 2);
                        afterDecimal = mOpenAmount.Substring(mOpenAmount.Length - 2, 2);
                        mAmountTB.Text = beforeDecimal + "." + afterDecimal;
                    }
                }
            }
        }
        else
        {
            // Here the first character is the "-", so the cents come from index 1: "-" gives -.00,
            // "-5" gives -.05, "-52" gives -.52.
            if (mOpenAmount.Length == 1)
            {
                mAmountTB.Text = "-.00";
            }
            else
            {
                if (mOpenAmount.Length == 2)
                {
                    mAmountTB.Text = "-.0" + mOpenAmount.Substring(1, 1);
                }
                else
                {
                    if (mOpenAmount.Length == 3)
                    {
                        mAmountTB.Text = "-." + mOpenAmount.Substring(1, 2);
                    }
                    else
                    {
                        // "-123" splits into "-1" and "23", giving -1.23.
                        string beforeDecimal;
                        string afterDecimal;
                        beforeDecimal = mOpenAmount.Substring(0, mOpenAmount.Length - 2);
                        afterDecimal = mOpenAmount.Substring(mOpenAmount.Length - 2, 2);
                        mAmountTB.Text = beforeDecimal + "." + afterDecimal;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Resets both the shown text and the digit string, so the next digit starts again from zero
    /// cents; in minus mode the "-" stays.
    /// </summary>
    private void clearAmountTB()
    {
        // From the Clear button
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
    /// Handles keys pressed on the amount box and on the digit buttons. Only '0' to '9' act; every
    /// other key is ignored.
    /// </summary>
    private void xOpenAmountWindow_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
        if (e.KeyChar >= '0' && e.KeyChar <= '9')
        {
            string keyString;
            keyString = e.KeyChar.ToString();

            if (mFirstTime)
            {
                clearAmountTB();
                mFirstTime = false;
            }
            // A digit past 12 characters is dropped, but the box is still redrawn, so the shown
            // amount does not change.
            if (mOpenAmount.Length < 12)
                mOpenAmount = mOpenAmount + keyString;
            FormatAmountTB();
        }
    }

    /// <summary>
    /// Used by the focus-holding box. It does the same digit handling as the handler above, and
    /// also treats Escape as Cancel.
    /// </summary>
    private void ProcessKeyPress(System.Windows.Forms.KeyPressEventArgs e)
    {
        // For barcode reader in POS driver, The Escape character episode occurs at the end of the swipe
        char escKeyChar = (char)27;

        if (e.KeyChar == escKeyChar)
        {
            // Cancel closes the form; the digit check below still runs, but Escape is not a digit,
            // so it has no further effect.
            mCancelButton_Click(new object(), new EventArgs());
        }

        if (e.KeyChar >= '0' && e.KeyChar <= '9')
        {
            string keyString;
            keyString = e.KeyChar.ToString();

            if (mFirstTime)
            {
                clearAmountTB();
                mFirstTime = false;
            }
            if (mOpenAmount.Length < 12)
                mOpenAmount = mOpenAmount + keyString;
            FormatAmountTB();
        }
    }

    private void mAmountTB_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
        ProcessKeyPress(e);
    }

    private void mAcceptButton_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
        ProcessKeyPress(e);
    }

    private void mBackspaceButton_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
        ProcessKeyPress(e);
    }

    private void textHoldFocus_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
        ProcessKeyPress(e);
    }
}
}
