/*
 * Shows a modal keypad where the operator keys in a payment amount, starting from the amount due,
 * and returns the outcome through a result object. The static entry points build the form, show it
 * as a dialog, dispose it and then read the static mResult, which each new form replaces with a
 * default result. Digit buttons and typed digits both go through ProcessButtonPress, which
 * collects raw digits in openAmount and redraws them as a cents-based amount. Accept parses the
 * displayed text, rejects amounts above the amount due unless overpay is allowed, and writes the
 * result. Cancel writes zero and not accepted. cOpenAmountResult carries the amount and acceptance
 * flag along with card-reply fields.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace FrontEndV1_4.Prompts
{
    public partial class xOpenAmount : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Raw digits typed since the first key press, with no decimal point; the last two digits
        /// are cents. It is null until the first press, when ClearAmountText sets it to empty.
        /// </summary>
        private string openAmount;
        private decimal mAmountDue;
        /// <summary>
        /// mFirstTime makes the first key press replace the pre-filled amount due instead of
        /// appending to it; allowOverpay lifts the limit checked on Accept.
        /// </summary>
        private bool mFirstTime, mMinusSign, allowOverpay;
        /// <summary>
        /// Static, so the static ShowForm and OpenWindow methods can still read it after the dialog
        /// has closed and the form is disposed; it holds one dialog's result at a time, and each
        /// new form replaces it.
        /// </summary>
        private static cOpenAmountResult mResult;

        public xOpenAmount(decimal amountDue)
        { InitializeComponent(); Text = "Enter Amount";
            // Starting from a default result means a dialog closed without Accept or Cancel
            // reports amount zero and not accepted.
            mResult = new cOpenAmountResult();
            mFirstTime = true;
            mMinusSign = false;
            mAmountDue = amountDue;
            allowOverpay = false;
            // The amount due stays on screen until the first digit press clears it.
            textAmount.Text = amountDue.ToString("C"); }

        public static double OpenWindow(double amountDue)
        { xOpenAmount openForm = new xOpenAmount(cConvert.ToDecimal(amountDue));
            openForm.ShowDialog(); openForm.Dispose();
            // Returns only the amount, so unlike ShowForm the caller cannot see whether the entry
            // was accepted.
            return cConvert.ToDouble(mResult.Amount); }
    
        public static cOpenAmountResult ShowForm(decimal amountDue)
        { xOpenAmount openForm = new xOpenAmount(amountDue);
            openForm.ShowDialog(); openForm.Dispose();
            return mResult; }

        public static cOpenAmountResult ShowForm(decimal amountDue, bool AllowOverpay)
        { xOpenAmount openForm = new xOpenAmount(amountDue);
            // Must be set after construction and before ShowDialog, because the constructor resets
            // allowOverpay to false.
            openForm.allowOverpay = AllowOverpay;
            openForm.ShowDialog(); openForm.Dispose();
            return mResult; }

        /// <summary>
        /// Appends one digit and redraws. On the first press the shown amount due is cleared first,
        /// so pressing 5 and then 0 shows 0.05 and then 0.50.
        /// </summary>
        private void ProcessButtonPress(string value)
        { if (mFirstTime)
            { ClearAmountText(); mFirstTime = false; }
            openAmount = openAmount + value;
            FormatAmountText(); }

        private void ClearAmountText()
        { if (!mMinusSign) { textAmount.Text = decimal.Zero.ToString("C"); openAmount = ""; }
            else { textAmount.Text = "-.00"; openAmount = "-"; } }

        /// <summary>
        /// Puts a decimal point two places from the right of openAmount and pads short input with
        /// zeros. For example, "7" shows 0.07, "75" shows 0.75, and "1234" splits into "12" and
        /// "34" to show 12.34. Leading zeros are kept, so "0075" shows 00.75.
        /// </summary>
        private void FormatAmountText()
        { if (!mMinusSign)
            { if (openAmount.Length == 0)
                    textAmount.Text = "0.00";
                else if (openAmount.Length == 1)
                    textAmount.Text = String.Format("0.0{0}", openAmount);
                else if (openAmount.Length == 2)
                    textAmount.Text = String.Format("0.{0}", openAmount);
                else { string dollars = openAmount.Substring(0, openAmount.Length - 2);
                        string cents = openAmount.Substring(openAmount.Length - 2, 2);
                        textAmount.Text = String.Format("{0}.{1}", dollars, cents); } }
            else
            { if (openAmount.Length == 1)
                    textAmount.Text = "-.00";
                else if (openAmount.Length == 2)
                    textAmount.Text = String.Format("-.0{0}", openAmount);
                else if (openAmount.Length == 3)
                    textAmount.Text = String.Format("-.{0}", openAmount);
                else { string dollars = openAmount.Substring(0, openAmount.Length - 2);
                        string cents = openAmount.Substring(openAmount.Length - 2, 2);
                    textAmount.Text = String.Format("{0}.{1}", dollars, cents); } } }

        private void button1_Click(object sender, EventArgs e) { ProcessButtonPress("1"); }

        private void button2_Click(object sender, EventArgs e) { ProcessButtonPress("2"); }

        private void button3_Click(object sender, EventArgs e) { ProcessButtonPress("3"); }

        private void button4_Click(object sender, EventArgs e) { ProcessButtonPress("4"); }

        private void button5_Click(object sender, EventArgs e) { ProcessButtonPress("5"); }

        private void button6_Click(object sender, EventArgs e) { ProcessButtonPress("6"); }

        private void button7_Click(object sender, EventArgs e) { ProcessButtonPress("7"); }

        private void button8_Click(object sender, EventArgs e) { ProcessButtonPress("8"); }

        private void button9_Click(object sender, EventArgs e) { ProcessButtonPress("9"); }

        private void button0_Click(object sender, EventArgs e) { ProcessButtonPress("0"); }

        private void buttonAccept_Click(object sender, EventArgs e)
        { decimal enteredAmount = cConvert.ToDecimal(textAmount.Text);
            if (!allowOverpay) {
            // With 10.00 due, typing 1, 2, 0, 0 shows 12.00. That amount is blocked here and the
            // dialog stays open with the entry kept, so further digits append to it.
            if (enteredAmount > mAmountDue)
            { DevExpress.XtraEditors.XtraMessageBox.Show("Cannot overpay on this transaction.");
                return; } }
            mResult.Amount = enteredAmount;
            mResult.Accepted = true;
            Close(); }

        private void buttonCancel_Click(object sender, EventArgs e)
        { mResult.Amount = decimal.Zero;
            mResult.Accepted = false;
            Close(); }

        /// <summary>
        /// The designer wires every control and the form itself to this handler, so keys work
        /// wherever focus sits. Digits take the same path as the keypad buttons, Enter (13)
        /// accepts, Escape (27) cancels, and other keys are ignored.
        /// </summary>
        private void xOpenAmount_KeyPress(object sender, KeyPressEventArgs e)
        { char keyChar = e.KeyChar;
            if (char.IsDigit(keyChar))
                ProcessButtonPress(keyChar.ToString());
            else
            { char CRKey = Convert.ToChar(13), ESCKey = Convert.ToChar(27);
                if (e.KeyChar == CRKey)
                    buttonAccept_Click(new Object(), new EventArgs());
                else if (e.KeyChar == ESCKey)
                    buttonCancel_Click(new Object(), new EventArgs()); } }

    }

    /// <summary>
    /// Result of the amount prompt, also used to carry the fields of a card reply on top of the
    /// base gift-card amount class.
    /// </summary>
    public class cOpenAmountResult : FrontEndV1_4.EpsClasses.cGiftCardGetAmount
    {
        private bool isperc;
        public string AcqRefData;
        public string AID;
        public string ApplicationLabel;
        public string ARC;
        public string AuthCode;
        public string Balance;
        public string CardHolderName;
        public string CardNum;
        public string CheckNumber;
        public string CmdStatus;
        public string Code;
        public string CVM;
        public string Date;
        public string EntryMethod;
        public string FullAmount;
        public int GateWayRspCode;
        public string IAD;
        public string InvoiceNumber;
        public bool IsSwipe;
        public string PrintDataString;
        public string ProcessData;
        public string ReasonCode;
        public string ReasonText;
        public string RefNum;
        public System.Drawing.Bitmap SignatureImage;
        public string Time;
        public System.DateTime TimeStamp;
        public System.DateTime TimeStampUtc;
        public string Token;
        public string TransId;
        public string TSI;
        public string TVR;

        /// <summary>
        /// Default result: zero amount, not accepted, every string empty, no signature image, and
        /// both timestamps taken at construction.
        /// </summary>
        public cOpenAmountResult() : base()
        { Amount = 0;
            Proceed = false;
            isperc = false;
            CardType = "";
            AcqRefData = "";
            AID = "";
            ApplicationLabel = "";
            ARC = "";
            AuthCode = "";
            Balance = "";
            CardHolderName = "";
            CardNum = "";
            CheckNumber = "";
            CmdStatus = "";
            Code = "";
            CVM = "";
            Date = "";
            EntryMethod = "";
            FullAmount = "";
            GateWayRspCode = 0;
            IAD = "";
            InvoiceNumber = "";
            IsSwipe = false;
            PrintDataString = "";
            ProcessData = "";
            ReasonCode = "";
            ReasonText = "";
            RefNum = "";
            SignatureImage = null;
            Time = "";
            TimeStamp = DateTime.Now;
            TimeStampUtc = DateTime.UtcNow;
            Token = "";
            TransId = "";
            TSI = "";
            TVR = ""; }

        /// <summary>
        /// Copies a card reply field by field. Amount is converted to decimal, Proceed stays false,
        /// and CheckNumber is emptied rather than copied. The timestamps record when this copy was
        /// made, not values from the reply.
        /// </summary>
        public cOpenAmountResult(FrontEndV1_4.EpsClasses.cCardResponse aReply) : base()
        {
            Amount = cConvert.ToDecimal(aReply.Amount);
            Proceed = false;
            isperc = false;
            CardType = aReply.CardType;
            AcqRefData = aReply.AcqRefData;
            AID = aReply.AID;
            ApplicationLabel = aReply.ApplicationLabel;
            ARC = aReply.ARC;
            AuthCode = aReply.AuthCode;
            Balance = aReply.Balance;
            CardHolderName = aReply.CardHolderName;
            CardNum = aReply.CardNum;
            CheckNumber = "";
            CmdStatus = aReply.CmdStatus;
            Code = aReply.Code;
            CVM = aReply.CVM;
            Date = aReply.Date;
            EntryMethod = aReply.EntryMethod;
            FullAmount = aReply.FullAmount;
            GateWayRspCode = aReply.GatewayRspCode;
            IAD = aReply.IAD;
            InvoiceNumber = aReply.InvoiceNumber;
            IsSwipe = aReply.IsSwipe;
            PrintDataString = aReply.PrintDataString;
            ProcessData = aReply.ProcessData;
            ReasonCode = aReply.ReasonCode;
            ReasonText = aReply.ReasonText;
            RefNum = aReply.RefNum;
            SignatureImage = aReply.SignatureImage;
            Time = aReply.Time;
            TimeStamp = DateTime.Now;
            TimeStampUtc = DateTime.UtcNow;
            Token = aReply.Token;
            TransId = aReply.TransId;
            TSI = aReply.TSI;
            TVR = aReply.TVR;
        }

        /// <summary>
        /// Holds only an amount and an acceptance flag; all card fields are blank, as in the
        /// default constructor.
        /// </summary>
        public cOpenAmountResult(decimal pAmount, bool pAccepted) : base()
        { Amount = pAmount;
            Proceed = pAccepted;
            isperc = false;
            CardType = "";
            AcqRefData = "";
            AID = "";
            ApplicationLabel = "";
            ARC = "";
            AuthCode = "";
            Balance = "";
            CardHolderName = "";
            CardNum = "";
            CheckNumber = "";
            CmdStatus = "";
            Code = "";
            CVM = "";
            Date = "";
            EntryMethod = "";
            FullAmount = "";
            GateWayRspCode = 0;
            IAD = "";
            InvoiceNumber = "";
            IsSwipe = false;
            PrintDataString = "";
            ProcessData = "";
            ReasonCode = "";
            ReasonText = "";
            RefNum = "";
            SignatureImage = null;
            Time = "";
            TimeStamp = DateTime.Now;
            TimeStampUtc = DateTime.UtcNow;
            Token = "";
            TransId = "";
            TSI = "";
            TVR = ""; }

        /// <summary>
        /// Reads and writes the base class's Amount, so both names always see the same value.
        /// </summary>
        public decimal Amount
        { get { return base.Amount; }
            set { base.Amount = value; } }

        /// <summary>
        /// Another name for the base class's Proceed flag, set true only by Accept or by the
        /// two-argument constructor.
        /// </summary>
        public bool Accepted
        { get { return Proceed; }
            set { Proceed = value; } }

        public bool IsPerc
        { get { return isperc; }
            set { isperc = value; } }

        /// <summary>
        /// Each constructor sets this to empty or to the reply's card type.
        /// </summary>
        public string CardType { get; set; }
        
    }

}
