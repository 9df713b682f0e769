/*
 * Shows a modal keypad form where a cashier enters how many of each bill and coin are in the
 * drawer, plus a dollar amount for other denominations, and then records that count. Focusing a
 * count box sets activeDenom. Keypad buttons and typed keys go through UpdateAmount or the
 * backspace handler, which edit only the box named by activeDenom and then call CalcOpenAmt to
 * rebuild the running total. Accept saves a CashDrawerCount and a new CashDrawerAudit in one save
 * call, prints a report and closes. The outcome goes back through the static mResult, which
 * ShowForm returns after the dialog is disposed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FrontEndV1_4;

namespace FrontEndV1_4.Prompts
{
    /// <summary>
    /// Used to count the cash drawer by denomination and record the count
    /// </summary>
    public class xCashDrawerCountPrompt : DevExpress.XtraEditors.XtraForm
    {        
        /// <summary>
        /// Code of the count box that last received focus, set by the Enter handlers. It stays
        /// empty until a box is entered, so keypad presses before that match no branch and only
        /// recompute the total.
        /// </summary>
        private string activeDenom = "";
        /// <summary>
        /// Raw digits typed for the other-denomination amount, with no decimal point. The last two
        /// digits are cents, so "125" is shown as 1.25 by FormatOtherDenom.
        /// </summary>
        private string mOpenAmount = "";

        /// <summary>
        /// Static so the result outlives the disposed form and ShowForm can return it. Each
        /// constructor replaces it, so only the most recently created form's result is visible.
        /// </summary>
        public static cOpenAmountResult mResult;
        /// <summary>
        /// Carry-over passed in by the caller, and zero when the parameterless constructor is used.
        /// It is saved on the count as CarryOverAmount but is not added into the open amount total.
        /// </summary>
        private decimal mInitialAmount;

        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit textOtherDenomCount;
        private DevExpress.XtraEditors.LabelControl labelTwentyFiveCentCount;
        private DevExpress.XtraEditors.TextEdit textTwentyFiveCentCount;
        private DevExpress.XtraEditors.LabelControl labelTenCentCount;
        private DevExpress.XtraEditors.TextEdit textTenCentCount;
        private DevExpress.XtraEditors.LabelControl labelFiveCentCount;
        private DevExpress.XtraEditors.TextEdit textFiveCentCount;
        private DevExpress.XtraEditors.LabelControl labelOneCentCount;
        private DevExpress.XtraEditors.TextEdit textOneCentCount;
        private DevExpress.XtraEditors.LabelControl labelOneHundredDollarCount;
        private DevExpress.XtraEditors.TextEdit textOneHundredDollarCount;
        private DevExpress.XtraEditors.LabelControl labelFiftyDollarCount;
        private DevExpress.XtraEditors.TextEdit textFiftyDollarCount;
        private DevExpress.XtraEditors.LabelControl labelTwentyDollarCount;
        private DevExpress.XtraEditors.TextEdit textTwentyDollarCount;
        private DevExpress.XtraEditors.LabelControl labelTenDollarCount;
        private DevExpress.XtraEditors.TextEdit textTenDollarCount;
        private DevExpress.XtraEditors.LabelControl labelFiveDollarCount;
        private DevExpress.XtraEditors.TextEdit textFiveDollarCount;
        private DevExpress.XtraEditors.LabelControl labelOneDollarCount;
        private DevExpress.XtraEditors.TextEdit textOneDollarCount;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton buttonBackspace;
        private DevExpress.XtraEditors.SimpleButton button1;
        private DevExpress.XtraEditors.SimpleButton button2;
        private DevExpress.XtraEditors.SimpleButton buttonAccept;
        private DevExpress.XtraEditors.SimpleButton button3;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private DevExpress.XtraEditors.SimpleButton button4;
        private DevExpress.XtraEditors.SimpleButton button0;
        private DevExpress.XtraEditors.SimpleButton button5;
        private DevExpress.XtraEditors.SimpleButton button9;
        private DevExpress.XtraEditors.SimpleButton button6;
        private DevExpress.XtraEditors.SimpleButton button8;
        private DevExpress.XtraEditors.SimpleButton button7;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textOpenAmt;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textCarryOver;

        private System.ComponentModel.IContainer components = null;

        public xCashDrawerCountPrompt()
        {
            InitializeComponent();
                        
            this.Text = cCompany.CompanyName;
            mResult = new cOpenAmountResult();
            // Runs once against the designer's initial "0" values, so mResult.Amount and the open
            // amount box start in step with the count boxes.
            CalcOpenAmt();
        }

        public xCashDrawerCountPrompt(decimal amountDue)
        {
            InitializeComponent();

            this.Text = cCompany.CompanyName;
            mResult = new cOpenAmountResult();
            CalcOpenAmt();
            mInitialAmount = amountDue;
            // The carry-over is set after CalcOpenAmt and only displayed. The box is disabled in
            // the designer, so it cannot be edited here.
            textCarryOver.Text = mInitialAmount.ToString();
        }


        /// <summary>
        /// Shows the prompt form
        /// </summary>
        /// <returns>Returns the result</returns>
        public static cOpenAmountResult ShowForm()
        {
            xCashDrawerCountPrompt charForm = new xCashDrawerCountPrompt();

            // ShowDialog blocks until a handler calls Close. The form is then disposed, and the
            // static mResult still holds what Accept or Cancel wrote.
            charForm.ShowDialog();
            charForm.Dispose();
            return mResult;
        }

        /// <summary>
        /// Shows the prompt form
        /// </summary>
        /// <returns>Returns the result</returns>
        public static cOpenAmountResult ShowForm(decimal amountDue)
        {
            xCashDrawerCountPrompt charForm = new xCashDrawerCountPrompt(amountDue);
            // Same flow as the parameterless overload, but the carry-over amount reaches the saved
            // count through the constructor.
            charForm.ShowDialog();
            charForm.Dispose();
            return mResult;
        }


        private void textOneDollarCount_Enter(object sender, EventArgs e)
        {
            // Each Enter handler records which box is current. The codes set here must match the
            // strings tested in UpdateAmount and buttonBackspace_Click, or input for that box is
            // silently dropped.
            activeDenom = "1";
        }

        private void textFiveDollarCount_Enter(object sender, EventArgs e)
        {
            activeDenom = "5";
        }

        private void textTenDollarCount_Enter(object sender, EventArgs e)
        {
            activeDenom = "10";
        }

        private void textTwentyDollarCount_Enter(object sender, EventArgs e)
        {
            activeDenom = "20";
        }

        private void textFiftyDollarCount_Enter(object sender, EventArgs e)
        {
            activeDenom = "50";
        }

        private void textOneHundredDollarCount_Enter(object sender, EventArgs e)
        {
            activeDenom = "100";
        }

        private void textOneCentCount_Enter(object sender, EventArgs e)
        {
            activeDenom = ".01";
        }

        private void textFiveCentCount_Enter(object sender, EventArgs e)
        {
            activeDenom = ".05";
        }

        private void textTenCentCount_Enter(object sender, EventArgs e)
        {
            activeDenom = ".1";
        }

        private void textTwentyFiveCentCount_Enter(object sender, EventArgs e)
        {
            activeDenom = ".25";
        }

        private void textOtherDenomCount_Enter(object sender, EventArgs e)
        {
            activeDenom = "other";
        }

        private void CalcOpenAmt()
        {
            // Bill counts are multiplied by face value and coin counts are divided by how many
            // coins make a dollar. For example, 3 ones, 2 fives and 7 quarters give 3 + 10 + 7/4 =
            // 14.75.
            decimal rAmount = 0;

            rAmount += cConvert.ToDecimal(textOneDollarCount.Text);
            rAmount += (cConvert.ToDecimal(textFiveDollarCount.Text) * (decimal)5);
            rAmount += (cConvert.ToDecimal(textTenDollarCount.Text) * (decimal)10);
            rAmount += (cConvert.ToDecimal(textTwentyDollarCount.Text) * (decimal)20);
            rAmount += (cConvert.ToDecimal(textFiftyDollarCount.Text) * (decimal)50);
            rAmount += (cConvert.ToDecimal(textOneHundredDollarCount.Text) * (decimal)100);

            rAmount += (cConvert.ToDecimal(textOneCentCount.Text) / ((decimal)100));
            rAmount += (cConvert.ToDecimal(textFiveCentCount.Text) / ((decimal)20));
            rAmount += (cConvert.ToDecimal(textTenCentCount.Text) / ((decimal)10));
            rAmount += (cConvert.ToDecimal(textTwentyFiveCentCount.Text) / ((decimal)4));

            // The other-denomination box holds a dollar amount, not a count, so it is added as is.
            // With 1.50 there, the example total becomes 16.25.
            rAmount += Helper.Extensions.ToDecimal(textOtherDenomCount.Text);

            // The total is written both to the shared result and to the open amount box on every
            // keypad or key action.
            mResult.Amount = rAmount;
            textOpenAmt.Text = rAmount.ToString();
            
        }
        
        private void UpdateAmount(string keyInput)
        {
            // Only "0" to "9" reach this method, from the digit buttons and the KeyPress handler.
            decimal key = cConvert.ToDecimal(keyInput);

            if (activeDenom == "1")
            {
                // Appends the digit by shifting the count one decimal place. For example, a count
                // of 12 with key 5 becomes 12 * 10 + 5 = 125. Focus goes back to the box so later
                // typed keys land there.
                decimal newAmount = cConvert.ToDecimal(textOneDollarCount.Text) * (decimal)10 + key;
                textOneDollarCount.Text = newAmount.ToString();
                textOneDollarCount.Focus();
            }
            else if (activeDenom == "5")
            {
                decimal newAmount = cConvert.ToDecimal(textFiveDollarCount.Text) * (decimal)10 + key;
                textFiveDollarCount.Text = newAmount.ToString();
                textFiveDollarCount.Focus();
            }
            else if (activeDenom == "10")
            {
                decimal newAmount = cConvert.ToDecimal(textTenDollarCount.Text) * (decimal)10 + key;
                textTenDollarCount.Text = newAmount.ToString();
                textTenDollarCount.Focus();
            }
            else if (activeDenom == "20")
            {
                decimal newAmount = cConvert.ToDecimal(textTwentyDollarCount.Text) * (decimal)10 + key;
                textTwentyDollarCount.Text = newAmount.ToString();
                textTwentyDollarCount.Focus();
            }
            else if (activeDenom == "50")
            {
                decimal newAmount = cConvert.ToDecimal(textFiftyDollarCount.Text) * (decimal)10 + key;
                textFiftyDollarCount.Text = newAmount.ToString();
                textFiftyDollarCount.Focus();
            }
            else if (activeDenom == "100")
            {
                decimal newAmount = cConvert.ToDecimal(textOneHundredDollarCount.Text) * (decimal)10 + key;
                textOneHundredDollarCount.Text = newAmount.ToString();
                textOneHundredDollarCount.Focus();
            }

            else if (activeDenom == ".01")
            {
                decimal newAmount = cConvert.ToDecimal(textOneCentCount.Text) * (decimal)10 + key;
                textOneCentCount.Text = newAmount.ToString();
                textOneCentCount.Focus();
            }
            else if (activeDenom == ".05")
            {
                decimal newAmount = cConvert.ToDecimal(textFiveCentCount.Text) * (decimal)10 + key;
                textFiveCentCount.Text = newAmount.ToString();
                textFiveCentCount.Focus();
            }
            else if (activeDenom == ".1")
            {
                decimal newAmount = cConvert.ToDecimal(textTenCentCount.Text) * (decimal)10 + key;
                textTenCentCount.Text = newAmount.ToString();
                textTenCentCount.Focus();
            }
            else if (activeDenom == ".25")
            {
                decimal newAmount = cConvert.ToDecimal(textTwentyFiveCentCount.Text) * (decimal)10 + key;
                textTwentyFiveCentCount.Text = newAmount.ToString();
                textTwentyFiveCentCount.Focus();
            }
            else if (activeDenom == "other")
            {
                // Any dots are stripped before the digit is appended to mOpenAmount. For example,
                // "12" plus "5" becomes "125", which FormatOtherDenom displays as 1.25.
                string newAmountOldString = mOpenAmount;
                newAmountOldString = newAmountOldString.Replace(".", "");
                newAmountOldString += keyInput;
                mOpenAmount = newAmountOldString;
                FormatOtherDenom();
                textOtherDenomCount.Focus();
            }

            // Recomputed after every branch, including when no branch matched.
            CalcOpenAmt();

        }

        private void FormatOtherDenom()
        {
            // Places the decimal point two digits from the right. "" becomes 0.00, "7" becomes
            // 0.07, "45" becomes 0.45, and "1234" becomes 12.34. Leading zeros typed first stay in
            // mOpenAmount, so "0" then "5" gives "05", shown as 0.05.
            if (mOpenAmount.Length == 0)
                textOtherDenomCount.Text = "0.00";
            else if (mOpenAmount.Length == 1)
                textOtherDenomCount.Text = "0.0" + mOpenAmount;
            else if (mOpenAmount.Length == 2)
                textOtherDenomCount.Text = "0." + mOpenAmount;
            else
            {
                string stringStart = mOpenAmount.Substring(0, mOpenAmount.Length - 2);
                string stringEnd = mOpenAmount.Substring(mOpenAmount.Length - 2, 2);
                textOtherDenomCount.Text = stringStart + "." + stringEnd;
            }

        }

        private string RemoveLastCharOther(string p)
        {
            // Removes the last digit of the raw string. Applied to "125" it gives "12" (shown as
            // 0.12). On an empty string it returns empty, which FormatOtherDenom shows as 0.00.
            p = p.Replace(".", "");
            if (p.Length > 0)
                p = p.Remove(p.Length - 1, 1);

            return p;
        }

        private string RemoveLastChar(string oldString)
        {

            decimal newValue = 0;
            // Ensure that each string is a number 
            decimal oldValue = cConvert.ToDecimal(oldString);

            // Backspace on a whole-number count drops its last digit by dividing by ten and
            // truncating. For example, 125 becomes 12.5, which truncates to 12, and 7 becomes 0.
            decimal divideByTen = oldValue / 10;

            int y = System.Convert.ToInt32(divideByTen);

            newValue = Math.Truncate(divideByTen);


            return newValue.ToString();
        }


        private void button1_Click(object sender, EventArgs e)
        {
            UpdateAmount("1");
        }

        private void button2_Click(object sender, EventArgs e)
        {
            UpdateAmount("2");
        }

        private void button3_Click(object sender, EventArgs e)
        {
            UpdateAmount("3");
        }

        private void button4_Click(object sender, EventArgs e)
        {
            UpdateAmount("4");
        }

        private void button5_Click(object sender, EventArgs e)
        {
            UpdateAmount("5");
        }

        private void button6_Click(object sender, EventArgs e)
        {
            UpdateAmount("6");
        }

        private void button7_Click(object sender, EventArgs e)
        {
            UpdateAmount("7");
        }

        private void button8_Click(object sender, EventArgs e)
        {
            UpdateAmount("8");
        }

        private void button9_Click(object sender, EventArgs e)
        {
            UpdateAmount("9");
        }

        private void button0_Click(object sender, EventArgs e)
        {
            UpdateAmount("0");
        }

        private void buttonBackspace_Click(object sender, EventArgs e)
        {
            // Dispatches on activeDenom the same way UpdateAmount does, so each code must stay in
            // sync across both methods.
            if (activeDenom == "1")
            {
                textOneDollarCount.Text = RemoveLastChar(textOneDollarCount.Text);
                textOneDollarCount.Focus();
            }
            else if (activeDenom == "5")
            {
                textFiveDollarCount.Text = RemoveLastChar(textFiveDollarCount.Text);
                textFiveDollarCount.Focus();
            }
            else if (activeDenom == "10")
            {
                textTenDollarCount.Text = RemoveLastChar(textTenDollarCount.Text);
                textTenDollarCount.Focus();
            }
            else if (activeDenom == "20")
            {
                textTwentyDollarCount.Text = RemoveLastChar(textTwentyDollarCount.Text);
                textTwentyDollarCount.Focus();
            }
            else if (activeDenom == "50")
            {
                textFiftyDollarCount.Text = RemoveLastChar(textFiftyDollarCount.Text);
                textFiftyDollarCount.Focus();
            }
            else if (activeDenom == "100")
            {
                textOneHundredDollarCount.Text = RemoveLastChar(textOneHundredDollarCount.Text);
                textOneHundredDollarCount.Focus();
            }

            else if (activeDenom == ".01")
            {
                textOneCentCount.Text = RemoveLastChar(textOneCentCount.Text);
                textOneCentCount.Focus();
            }
            else if (activeDenom == ".05")
            {
                textFiveCentCount.Text = RemoveLastChar(textFiveCentCount.Text);
                textFiveCentCount.Focus();
            }
            else if (activeDenom == ".1")
            {
                textTenCentCount.Text = RemoveLastChar(textTenCentCount.Text);
                textTenCentCount.Focus();
            }
            else if (activeDenom == ".25")
            {
                textTwentyFiveCentCount.Text = RemoveLastChar(textTwentyFiveCentCount.Text);
                textTwentyFiveCentCount.Focus();
            }
            else if (activeDenom == "other")
            {
                // The other amount is edited through its raw digit string and then reformatted,
                // rather than by dividing the displayed decimal.
                mOpenAmount = RemoveLastCharOther(mOpenAmount);
                FormatOtherDenom();
                textOtherDenomCount.Focus();
            }

            // Recomputes the total so the open amount box reflects the shortened count.
            CalcOpenAmt();
        }

        /// <summary>
        /// Cancel the transaction
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Cancel saves nothing. Closing the window any other way leaves Accepted as
            // cOpenAmountResult set it on construction.
            mResult.Accepted = false;
            Close();
        }

        private void buttonAccept_Click(object sender, EventArgs e)
        {
            // Counts are read back from the box texts as whole numbers, while the
            // other-denomination box is read as a decimal amount. mResult.Amount is not changed
            // here and keeps the last CalcOpenAmt total.
            Model.CashDrawerCount Count = cCashDrawerCount.createNew();
            Count.CarryOverAmount = mInitialAmount;
            Count.FiftyDollarCount = cConvert.ToInt64(textFiftyDollarCount.Text);
            Count.FiveCentCount = cConvert.ToInt64(textFiveCentCount.Text);
            Count.FiveDollarCount = cConvert.ToInt64(textFiveDollarCount.Text);
            Count.OneCentCount = cConvert.ToInt64(textOneCentCount.Text);
            Count.OneDollarCount = cConvert.ToInt64(textOneDollarCount.Text);
            Count.OneHundredDollarCount = cConvert.ToInt64(textOneHundredDollarCount.Text);
            Count.OtherDenomCount = cConvert.ToDecimal(textOtherDenomCount.Text);
            Count.TenCentCount = cConvert.ToInt64(textTenCentCount.Text);
            Count.TenDollarCount = cConvert.ToInt64(textTenDollarCount.Text);
            Count.TwentyDollarCount = cConvert.ToInt64(textTwentyDollarCount.Text);
            Count.TwentyFiveCentCount = cConvert.ToInt64(textTwentyFiveCentCount.Text);

            // The count and a new audit entity go into one list so SaveChanges_base receives both
            // in a single call.
            IdeaBlade.Persistence.EntityList<IdeaBlade.Persistence.Entity> CountAudit = new IdeaBlade.Persistence.EntityList<IdeaBlade.Persistence.Entity>();
            CountAudit.Add(Count);

            Model.CashDrawerAudit Audit = cCashDrawerAudit.createNew(true);
            CountAudit.Add(Audit);

            cPersMgr.SaveChanges_base(CountAudit, true);

            // Accepted is set only after SaveChanges_base returns, and the report is printed from
            // the same Count entity that was saved.
            mResult.Accepted = true;

            FrontEndV1_4.Reports.xrCashDrawerCount.PrintReport(Count, "Cash Drawer Count");

            Close();
        }  

        private void xCashDrawerCountPrompt_Load(object sender, EventArgs e)
        {
        }

        private void textOneDollarCount_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every key is marked handled so nothing is typed into the box directly. Box text
            // changes only through UpdateAmount or the backspace handler, which keeps mOpenAmount
            // and the displayed values in step.
            e.Handled = true;

            int amount;
            // A single character parses only when it is a digit 0 to 9. Any other key except
            // backspace is ignored.
            if (int.TryParse(e.KeyChar.ToString(), out amount))
            {
                UpdateAmount(amount.ToString());

            }
            else
            {
                // Back Key
                const char back = (char)8;

                // Character 8 is the backspace key. It reuses the on-screen Back button's handler,
                // which ignores its sender and event arguments.
                if (e.KeyChar == back)
                {
                    buttonBackspace_Click(new object(), new EventArgs());
                }
            }
        }

        /// <summary>
        /// Disposes the designer component container when one exists, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. It wires each of the eleven count boxes' Enter events to its own
        /// activeDenom setter, and all of their KeyPress events to textOneDollarCount_KeyPress.
        /// Keypad buttons have TabStop false, and the carry-over box is disabled but drawn black on
        /// white.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.textOtherDenomCount = new DevExpress.XtraEditors.TextEdit();
            this.labelTwentyFiveCentCount = new DevExpress.XtraEditors.LabelControl();
            this.textTwentyFiveCentCount = new DevExpress.XtraEditors.TextEdit();
            this.labelTenCentCount = new DevExpress.XtraEditors.LabelControl();
            this.textTenCentCount = new DevExpress.XtraEditors.TextEdit();
            this.labelFiveCentCount = new DevExpress.XtraEditors.LabelControl();
            this.textFiveCentCount = new DevExpress.XtraEditors.TextEdit();
            this.labelOneCentCount = new DevExpress.XtraEditors.LabelControl();
            this.textOneCentCount = new DevExpress.XtraEditors.TextEdit();
            this.labelOneHundredDollarCount = new DevExpress.XtraEditors.LabelControl();
            this.textOneHundredDollarCount = new DevExpress.XtraEditors.TextEdit();
            this.labelFiftyDollarCount = new DevExpress.XtraEditors.LabelControl();
            this.textFiftyDollarCount = new DevExpress.XtraEditors.TextEdit();
            this.labelTwentyDollarCount = new DevExpress.XtraEditors.LabelControl();
            this.textTwentyDollarCount = new DevExpress.XtraEditors.TextEdit();
            this.labelTenDollarCount = new DevExpress.XtraEditors.LabelControl();
            this.textTenDollarCount = new DevExpress.XtraEditors.TextEdit();
            this.labelFiveDollarCount = new DevExpress.XtraEditors.LabelControl();
            this.textFiveDollarCount = new DevExpress.XtraEditors.TextEdit();
            this.labelOneDollarCount = new DevExpress.XtraEditors.LabelControl();
            this.textOneDollarCount = new DevExpress.XtraEditors.TextEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.buttonBackspace = new DevExpress.XtraEditors.SimpleButton();
            this.button1 = new DevExpress.XtraEditors.SimpleButton();
            this.button2 = new DevExpress.XtraEditors.SimpleButton();
            this.buttonAccept = new DevExpress.XtraEditors.SimpleButton();
            this.button3 = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.button4 = new DevExpress.XtraEditors.SimpleButton();
            this.button0 = new DevExpress.XtraEditors.SimpleButton();
            this.button5 = new DevExpress.XtraEditors.SimpleButton();
            this.button9 = new DevExpress.XtraEditors.SimpleButton();
            this.button6 = new DevExpress.XtraEditors.SimpleButton();
            this.button8 = new DevExpress.XtraEditors.SimpleButton();
            this.button7 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textOpenAmt = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textCarryOver = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textOtherDenomCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTwentyFiveCentCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTenCentCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFiveCentCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textOneCentCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textOneHundredDollarCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFiftyDollarCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTwentyDollarCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTenDollarCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFiveDollarCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textOneDollarCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textOpenAmt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCarryOver.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.labelControl11);
            this.panelControl2.Controls.Add(this.textOtherDenomCount);
            this.panelControl2.Controls.Add(this.labelTwentyFiveCentCount);
            this.panelControl2.Controls.Add(this.textTwentyFiveCentCount);
            this.panelControl2.Controls.Add(this.labelTenCentCount);
            this.panelControl2.Controls.Add(this.textTenCentCount);
            this.panelControl2.Controls.Add(this.labelFiveCentCount);
            this.panelControl2.Controls.Add(this.textFiveCentCount);
            this.panelControl2.Controls.Add(this.labelOneCentCount);
            this.panelControl2.Controls.Add(this.textOneCentCount);
            this.panelControl2.Controls.Add(this.labelOneHundredDollarCount);
            this.panelControl2.Controls.Add(this.textOneHundredDollarCount);
            this.panelControl2.Controls.Add(this.labelFiftyDollarCount);
            this.panelControl2.Controls.Add(this.textFiftyDollarCount);
            this.panelControl2.Controls.Add(this.labelTwentyDollarCount);
            this.panelControl2.Controls.Add(this.textTwentyDollarCount);
            this.panelControl2.Controls.Add(this.labelTenDollarCount);
            this.panelControl2.Controls.Add(this.textTenDollarCount);
            this.panelControl2.Controls.Add(this.labelFiveDollarCount);
            this.panelControl2.Controls.Add(this.textFiveDollarCount);
            this.panelControl2.Controls.Add(this.labelOneDollarCount);
            this.panelControl2.Controls.Add(this.textOneDollarCount);
            this.panelControl2.Location = new System.Drawing.Point(12, 12);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(280, 363);
            this.panelControl2.TabIndex = 29;
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl11.Appearance.Options.UseFont = true;
            this.labelControl11.Appearance.Options.UseTextOptions = true;
            this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl11.Location = new System.Drawing.Point(8, 328);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(155, 23);
            this.labelControl11.TabIndex = 21;
            this.labelControl11.Text = "Other Denom Count";
            // 
            // textOtherDenomCount
            // 
            this.textOtherDenomCount.EditValue = "0";
            this.textOtherDenomCount.Location = new System.Drawing.Point(169, 325);
            this.textOtherDenomCount.Name = "textOtherDenomCount";
            this.textOtherDenomCount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.textOtherDenomCount.Properties.Appearance.Options.UseFont = true;
            this.textOtherDenomCount.Size = new System.Drawing.Size(100, 26);
            this.textOtherDenomCount.TabIndex = 20;
            this.textOtherDenomCount.Enter += new System.EventHandler(this.textOtherDenomCount_Enter);
            this.textOtherDenomCount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textOneDollarCount_KeyPress);
            // 
            // labelTwentyFiveCentCount
            // 
            this.labelTwentyFiveCentCount.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelTwentyFiveCentCount.Appearance.Options.UseFont = true;
            this.labelTwentyFiveCentCount.Appearance.Options.UseTextOptions = true;
            this.labelTwentyFiveCentCount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelTwentyFiveCentCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelTwentyFiveCentCount.Location = new System.Drawing.Point(8, 296);
            this.labelTwentyFiveCentCount.Name = "labelTwentyFiveCentCount";
            this.labelTwentyFiveCentCount.Size = new System.Drawing.Size(155, 23);
            this.labelTwentyFiveCentCount.TabIndex = 19;
            this.labelTwentyFiveCentCount.Text = "Twenty Five Cent Count";
            // 
            // textTwentyFiveCentCount
            // 
            this.textTwentyFiveCentCount.EditValue = "0";
            this.textTwentyFiveCentCount.Location = new System.Drawing.Point(169, 293);
            this.textTwentyFiveCentCount.Name = "textTwentyFiveCentCount";
            this.textTwentyFiveCentCount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.textTwentyFiveCentCount.Properties.Appearance.Options.UseFont = true;
            this.textTwentyFiveCentCount.Size = new System.Drawing.Size(100, 26);
            this.textTwentyFiveCentCount.TabIndex = 18;
            this.textTwentyFiveCentCount.Enter += new System.EventHandler(this.textTwentyFiveCentCount_Enter);
            this.textTwentyFiveCentCount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textOneDollarCount_KeyPress);
            // 
            // labelTenCentCount
            // 
            this.labelTenCentCount.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelTenCentCount.Appearance.Options.UseFont = true;
            this.labelTenCentCount.Appearance.Options.UseTextOptions = true;
            this.labelTenCentCount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelTenCentCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelTenCentCount.Location = new System.Drawing.Point(8, 264);
            this.labelTenCentCount.Name = "labelTenCentCount";
            this.labelTenCentCount.Size = new System.Drawing.Size(155, 23);
            this.labelTenCentCount.TabIndex = 17;
            this.labelTenCentCount.Text = "Ten Cent Count";
            // 
            // textTenCentCount
            // 
            this.textTenCentCount.EditValue = "0";
            this.textTenCentCount.Location = new System.Drawing.Point(169, 261);
            this.textTenCentCount.Name = "textTenCentCount";
            this.textTenCentCount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.textTenCentCount.Properties.Appearance.Options.UseFont = true;
            this.textTenCentCount.Size = new System.Drawing.Size(100, 26);
            this.textTenCentCount.TabIndex = 16;
            this.textTenCentCount.Enter += new System.EventHandler(this.textTenCentCount_Enter);
            this.textTenCentCount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textOneDollarCount_KeyPress);
            // 
            // labelFiveCentCount
            // 
            this.labelFiveCentCount.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelFiveCentCount.Appearance.Options.UseFont = true;
            this.labelFiveCentCount.Appearance.Options.UseTextOptions = true;
            this.labelFiveCentCount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelFiveCentCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelFiveCentCount.Location = new System.Drawing.Point(8, 232);
            this.labelFiveCentCount.Name = "labelFiveCentCount";
            this.labelFiveCentCount.Size = new System.Drawing.Size(155, 23);
            this.labelFiveCentCount.TabIndex = 15;
            this.labelFiveCentCount.Text = "Five Cent Count";
            // 
            // textFiveCentCount
            // 
            this.textFiveCentCount.EditValue = "0";
            this.textFiveCentCount.Location = new System.Drawing.Point(169, 229);
            this.textFiveCentCount.Name = "textFiveCentCount";
            this.textFiveCentCount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.textFiveCentCount.Properties.Appearance.Options.UseFont = true;
            this.textFiveCentCount.Size = new System.Drawing.Size(100, 26);
            this.textFiveCentCount.TabIndex = 14;
            this.textFiveCentCount.Enter += new System.EventHandler(this.textFiveCentCount_Enter);
            this.textFiveCentCount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textOneDollarCount_KeyPress);
            // 
            // labelOneCentCount
            // 
            this.labelOneCentCount.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelOneCentCount.Appearance.Options.UseFont = true;
            this.labelOneCentCount.Appearance.Options.UseTextOptions = true;
            this.labelOneCentCount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelOneCentCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelOneCentCount.Location = new System.Drawing.Point(8, 200);
            this.labelOneCentCount.Name = "labelOneCentCount";
            this.labelOneCentCount.Size = new System.Drawing.Size(155, 23);
            this.labelOneCentCount.TabIndex = 13;
            this.labelOneCentCount.Text = "One Cent Count";
            // 
            // textOneCentCount
            // 
            this.textOneCentCount.EditValue = "0";
            this.textOneCentCount.Location = new System.Drawing.Point(169, 197);
            this.textOneCentCount.Name = "textOneCentCount";
            this.textOneCentCount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.textOneCentCount.Properties.Appearance.Options.UseFont = true;
            this.textOneCentCount.Size = new System.Drawing.Size(100, 26);
            this.textOneCentCount.TabIndex = 12;
            this.textOneCentCount.Enter += new System.EventHandler(this.textOneCentCount_Enter);
            this.textOneCentCount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textOneDollarCount_KeyPress);
            // 
            // labelOneHundredDollarCount
            // 
            this.labelOneHundredDollarCount.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelOneHundredDollarCount.Appearance.Options.UseFont = true;
            this.labelOneHundredDollarCount.Appearance.Options.UseTextOptions = true;
            this.labelOneHundredDollarCount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelOneHundredDollarCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelOneHundredDollarCount.Location = new System.Drawing.Point(8, 168);
            this.labelOneHundredDollarCount.Name = "labelOneHundredDollarCount";
            this.labelOneHundredDollarCount.Size = new System.Drawing.Size(155, 23);
            this.labelOneHundredDollarCount.TabIndex = 11;
            this.labelOneHundredDollarCount.Text = "One Hundred Dollar Count";
            // 
            // textOneHundredDollarCount
            // 
            this.textOneHundredDollarCount.EditValue = "0";
            this.textOneHundredDollarCount.Location = new System.Drawing.Point(169, 165);
            this.textOneHundredDollarCount.Name = "textOneHundredDollarCount";
            this.textOneHundredDollarCount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.textOneHundredDollarCount.Properties.Appearance.Options.UseFont = true;
            this.textOneHundredDollarCount.Size = new System.Drawing.Size(100, 26);
            this.textOneHundredDollarCount.TabIndex = 10;
            this.textOneHundredDollarCount.Enter += new System.EventHandler(this.textOneHundredDollarCount_Enter);
            this.textOneHundredDollarCount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textOneDollarCount_KeyPress);
            // 
            // labelFiftyDollarCount
            // 
            this.labelFiftyDollarCount.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelFiftyDollarCount.Appearance.Options.UseFont = true;
            this.labelFiftyDollarCount.Appearance.Options.UseTextOptions = true;
            this.labelFiftyDollarCount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelFiftyDollarCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelFiftyDollarCount.Location = new System.Drawing.Point(8, 136);
            this.labelFiftyDollarCount.Name = "labelFiftyDollarCount";
            this.labelFiftyDollarCount.Size = new System.Drawing.Size(155, 23);
            this.labelFiftyDollarCount.TabIndex = 9;
            this.labelFiftyDollarCount.Text = "Fifty Dollar Count";
            // 
            // textFiftyDollarCount
            // 
            this.textFiftyDollarCount.EditValue = "0";
            this.textFiftyDollarCount.Location = new System.Drawing.Point(169, 133);
            this.textFiftyDollarCount.Name = "textFiftyDollarCount";
            this.textFiftyDollarCount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.textFiftyDollarCount.Properties.Appearance.Options.UseFont = true;
            this.textFiftyDollarCount.Size = new System.Drawing.Size(100, 26);
            this.textFiftyDollarCount.TabIndex = 8;
            this.textFiftyDollarCount.Enter += new System.EventHandler(this.textFiftyDollarCount_Enter);
            this.textFiftyDollarCount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textOneDollarCount_KeyPress);
            // 
            // labelTwentyDollarCount
            // 
            this.labelTwentyDollarCount.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelTwentyDollarCount.Appearance.Options.UseFont = true;
            this.labelTwentyDollarCount.Appearance.Options.UseTextOptions = true;
            this.labelTwentyDollarCount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelTwentyDollarCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelTwentyDollarCount.Location = new System.Drawing.Point(8, 104);
            this.labelTwentyDollarCount.Name = "labelTwentyDollarCount";
            this.labelTwentyDollarCount.Size = new System.Drawing.Size(155, 23);
            this.labelTwentyDollarCount.TabIndex = 7;
            this.labelTwentyDollarCount.Text = "Twenty Dollar Count";
            // 
            // textTwentyDollarCount
            // 
            this.textTwentyDollarCount.EditValue = "0";
            this.textTwentyDollarCount.Location = new System.Drawing.Point(169, 101);
            this.textTwentyDollarCount.Name = "textTwentyDollarCount";
            this.textTwentyDollarCount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.textTwentyDollarCount.Properties.Appearance.Options.UseFont = true;
            this.textTwentyDollarCount.Size = new System.Drawing.Size(100, 26);
            this.textTwentyDollarCount.TabIndex = 6;
            this.textTwentyDollarCount.Enter += new System.EventHandler(this.textTwentyDollarCount_Enter);
            this.textTwentyDollarCount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textOneDollarCount_KeyPress);
            // 
            // labelTenDollarCount
            // 
            this.labelTenDollarCount.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelTenDollarCount.Appearance.Options.UseFont = true;
            this.labelTenDollarCount.Appearance.Options.UseTextOptions = true;
            this.labelTenDollarCount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelTenDollarCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelTenDollarCount.Location = new System.Drawing.Point(8, 72);
            this.labelTenDollarCount.Name = "labelTenDollarCount";
            this.labelTenDollarCount.Size = new System.Drawing.Size(155, 23);
            this.labelTenDollarCount.TabIndex = 5;
            this.labelTenDollarCount.Text = "Ten Dollar Count";
            // 
            // textTenDollarCount
            // 
            this.textTenDollarCount.EditValue = "0";
            this.textTenDollarCount.Location = new System.Drawing.Point(169, 69);
            this.textTenDollarCount.Name = "textTenDollarCount";
            this.textTenDollarCount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.textTenDollarCount.Properties.Appearance.Options.UseFont = true;
            this.textTenDollarCount.Size = new System.Drawing.Size(100, 26);
            this.textTenDollarCount.TabIndex = 4;
            this.textTenDollarCount.Enter += new System.EventHandler(this.textTenDollarCount_Enter);
            this.textTenDollarCount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textOneDollarCount_KeyPress);
            // 
            // labelFiveDollarCount
            // 
            this.labelFiveDollarCount.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelFiveDollarCount.Appearance.Options.UseFont = true;
            this.labelFiveDollarCount.Appearance.Options.UseTextOptions = true;
            this.labelFiveDollarCount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelFiveDollarCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelFiveDollarCount.Location = new System.Drawing.Point(8, 40);
            this.labelFiveDollarCount.Name = "labelFiveDollarCount";
            this.labelFiveDollarCount.Size = new System.Drawing.Size(155, 23);
            this.labelFiveDollarCount.TabIndex = 3;
            this.labelFiveDollarCount.Text = "Five Dollar Count";
            // 
            // textFiveDollarCount
            // 
            this.textFiveDollarCount.EditValue = "0";
            this.textFiveDollarCount.Location = new System.Drawing.Point(169, 37);
            this.textFiveDollarCount.Name = "textFiveDollarCount";
            this.textFiveDollarCount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.textFiveDollarCount.Properties.Appearance.Options.UseFont = true;
            this.textFiveDollarCount.Size = new System.Drawing.Size(100, 26);
            this.textFiveDollarCount.TabIndex = 2;
            this.textFiveDollarCount.Enter += new System.EventHandler(this.textFiveDollarCount_Enter);
            this.textFiveDollarCount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textOneDollarCount_KeyPress);
            // 
            // labelOneDollarCount
            // 
            this.labelOneDollarCount.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelOneDollarCount.Appearance.Options.UseFont = true;
            this.labelOneDollarCount.Appearance.Options.UseTextOptions = true;
            this.labelOneDollarCount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelOneDollarCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelOneDollarCount.Location = new System.Drawing.Point(8, 8);
            this.labelOneDollarCount.Name = "labelOneDollarCount";
            this.labelOneDollarCount.Size = new System.Drawing.Size(155, 23);
            this.labelOneDollarCount.TabIndex = 1;
            this.labelOneDollarCount.Text = "One Dollar Count";
            // 
            // textOneDollarCount
            // 
            this.textOneDollarCount.EditValue = "0";
            this.textOneDollarCount.Location = new System.Drawing.Point(169, 5);
            this.textOneDollarCount.Name = "textOneDollarCount";
            this.textOneDollarCount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.textOneDollarCount.Properties.Appearance.Options.UseFont = true;
            this.textOneDollarCount.Size = new System.Drawing.Size(100, 26);
            this.textOneDollarCount.TabIndex = 0;
            this.textOneDollarCount.Enter += new System.EventHandler(this.textOneDollarCount_Enter);
            this.textOneDollarCount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textOneDollarCount_KeyPress);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.buttonBackspace);
            this.panelControl1.Controls.Add(this.button1);
            this.panelControl1.Controls.Add(this.button2);
            this.panelControl1.Controls.Add(this.buttonAccept);
            this.panelControl1.Controls.Add(this.button3);
            this.panelControl1.Controls.Add(this.buttonCancel);
            this.panelControl1.Controls.Add(this.button4);
            this.panelControl1.Controls.Add(this.button0);
            this.panelControl1.Controls.Add(this.button5);
            this.panelControl1.Controls.Add(this.button9);
            this.panelControl1.Controls.Add(this.button6);
            this.panelControl1.Controls.Add(this.button8);
            this.panelControl1.Controls.Add(this.button7);
            this.panelControl1.Location = new System.Drawing.Point(298, 94);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(283, 281);
            this.panelControl1.TabIndex = 30;
            // 
            // buttonBackspace
            // 
            this.buttonBackspace.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.buttonBackspace.Appearance.Options.UseFont = true;
            this.buttonBackspace.Location = new System.Drawing.Point(212, 212);
            this.buttonBackspace.Name = "buttonBackspace";
            this.buttonBackspace.Size = new System.Drawing.Size(63, 62);
            this.buttonBackspace.TabIndex = 25;
            this.buttonBackspace.TabStop = false;
            this.buttonBackspace.Text = "Back";
            this.buttonBackspace.Click += new System.EventHandler(this.buttonBackspace_Click);
            // 
            // button1
            // 
            this.button1.Appearance.Font = new System.Drawing.Font("Tahoma", 24F);
            this.button1.Appearance.Options.UseFont = true;
            this.button1.Location = new System.Drawing.Point(5, 5);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(63, 62);
            this.button1.TabIndex = 13;
            this.button1.TabStop = false;
            this.button1.Text = "1";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Appearance.Font = new System.Drawing.Font("Tahoma", 24F);
            this.button2.Appearance.Options.UseFont = true;
            this.button2.Location = new System.Drawing.Point(74, 5);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(63, 62);
            this.button2.TabIndex = 14;
            this.button2.TabStop = false;
            this.button2.Text = "2";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // buttonAccept
            // 
            this.buttonAccept.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.buttonAccept.Appearance.Options.UseFont = true;
            this.buttonAccept.Location = new System.Drawing.Point(5, 212);
            this.buttonAccept.Name = "buttonAccept";
            this.buttonAccept.Size = new System.Drawing.Size(63, 62);
            this.buttonAccept.TabIndex = 24;
            this.buttonAccept.TabStop = false;
            this.buttonAccept.Text = "Accept";
            this.buttonAccept.Click += new System.EventHandler(this.buttonAccept_Click);
            // 
            // button3
            // 
            this.button3.Appearance.Font = new System.Drawing.Font("Tahoma", 24F);
            this.button3.Appearance.Options.UseFont = true;
            this.button3.Location = new System.Drawing.Point(143, 5);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(63, 62);
            this.button3.TabIndex = 15;
            this.button3.TabStop = false;
            this.button3.Text = "3";
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.buttonCancel.Appearance.Options.UseFont = true;
            this.buttonCancel.Location = new System.Drawing.Point(143, 212);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(63, 62);
            this.buttonCancel.TabIndex = 23;
            this.buttonCancel.TabStop = false;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // button4
            // 
            this.button4.Appearance.Font = new System.Drawing.Font("Tahoma", 24F);
            this.button4.Appearance.Options.UseFont = true;
            this.button4.Location = new System.Drawing.Point(5, 74);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(63, 62);
            this.button4.TabIndex = 16;
            this.button4.TabStop = false;
            this.button4.Text = "4";
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button0
            // 
            this.button0.Appearance.Font = new System.Drawing.Font("Tahoma", 24F);
            this.button0.Appearance.Options.UseFont = true;
            this.button0.Location = new System.Drawing.Point(74, 212);
            this.button0.Name = "button0";
            this.button0.Size = new System.Drawing.Size(63, 62);
            this.button0.TabIndex = 22;
            this.button0.TabStop = false;
            this.button0.Text = "0";
            this.button0.Click += new System.EventHandler(this.button0_Click);
            // 
            // button5
            // 
            this.button5.Appearance.Font = new System.Drawing.Font("Tahoma", 24F);
            this.button5.Appearance.Options.UseFont = true;
            this.button5.Location = new System.Drawing.Point(74, 74);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(63, 62);
            this.button5.TabIndex = 17;
            this.button5.TabStop = false;
            this.button5.Text = "5";
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button9
            // 
            this.button9.Appearance.Font = new System.Drawing.Font("Tahoma", 24F);
            this.button9.Appearance.Options.UseFont = true;
            this.button9.Location = new System.Drawing.Point(143, 143);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(63, 62);
            this.button9.TabIndex = 21;
            this.button9.TabStop = false;
            this.button9.Text = "9";
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // button6
            // 
            this.button6.Appearance.Font = new System.Drawing.Font("Tahoma", 24F);
            this.button6.Appearance.Options.UseFont = true;
            this.button6.Location = new System.Drawing.Point(143, 74);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(63, 62);
            this.button6.TabIndex = 18;
            this.button6.TabStop = false;
            this.button6.Text = "6";
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // button8
            // 
            this.button8.Appearance.Font = new System.Drawing.Font("Tahoma", 24F);
            this.button8.Appearance.Options.UseFont = true;
            this.button8.Location = new System.Drawing.Point(74, 143);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(63, 62);
            this.button8.TabIndex = 20;
            this.button8.TabStop = false;
            this.button8.Text = "8";
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // button7
            // 
            this.button7.Appearance.Font = new System.Drawing.Font("Tahoma", 24F);
            this.button7.Appearance.Options.UseFont = true;
            this.button7.Location = new System.Drawing.Point(5, 143);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(63, 62);
            this.button7.TabIndex = 19;
            this.button7.TabStop = false;
            this.button7.Text = "7";
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(298, 65);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(155, 23);
            this.labelControl1.TabIndex = 32;
            this.labelControl1.Text = "Open Amount";
            // 
            // textOpenAmt
            // 
            this.textOpenAmt.EditValue = "0";
            this.textOpenAmt.Location = new System.Drawing.Point(459, 62);
            this.textOpenAmt.Name = "textOpenAmt";
            this.textOpenAmt.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.textOpenAmt.Properties.Appearance.Options.UseFont = true;
            this.textOpenAmt.Size = new System.Drawing.Size(100, 26);
            this.textOpenAmt.TabIndex = 31;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(298, 33);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(155, 23);
            this.labelControl2.TabIndex = 34;
            this.labelControl2.Text = "Carry Over Amount";
            // 
            // textCarryOver
            // 
            this.textCarryOver.EditValue = "0";
            this.textCarryOver.Enabled = false;
            this.textCarryOver.Location = new System.Drawing.Point(459, 30);
            this.textCarryOver.Name = "textCarryOver";
            this.textCarryOver.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.textCarryOver.Properties.Appearance.Options.UseFont = true;
            this.textCarryOver.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textCarryOver.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textCarryOver.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textCarryOver.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textCarryOver.Size = new System.Drawing.Size(100, 26);
            this.textCarryOver.TabIndex = 33;
            // 
            // xCashDrawerCountPrompt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(590, 384);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.textCarryOver);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.textOpenAmt);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControl2);
            this.Name = "xCashDrawerCountPrompt";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xCashDrawerCountPrompt";
            this.Load += new System.EventHandler(this.xCashDrawerCountPrompt_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textOtherDenomCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTwentyFiveCentCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTenCentCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFiveCentCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textOneCentCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textOneHundredDollarCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFiftyDollarCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTwentyDollarCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTenDollarCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFiveDollarCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textOneDollarCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textOpenAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCarryOver.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
