/*
 * Runs a modal keypad dialog that collects a payment amount and a check or account number. Each
 * static entry point builds a form, shows it modally, disposes it, and then reads the static
 * result object that the Accept and Cancel handlers fill in. Digits from the on-screen buttons or
 * the keyboard are appended to a string buffer, which is redrawn as cents so that the last two
 * digits fall after the decimal point. Accept rejects an empty number field and, unless overpay is
 * enabled, any amount above the amount due.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace FrontEndV1_4.Prompts
{
    public class xCheckAmtPrompt : DevExpress.XtraEditors.XtraForm
    {
        #region "KLUDGY (but working) code for singleton form"

        // Kludgy code that will open OpenAmount form, prompt for value entry,
        // then return that value
        private string openAmount;
        private decimal mAmountDue;
        private bool mFirstTime;
        private bool mMinusSign;
        /// <summary>
        /// Shared by every instance. Each constructor replaces it, so the object a caller reads
        /// after ShowDialog belongs to the dialog it just opened.
        /// </summary>
        static cOpenAmountResult mResult;
        private bool allowOverpay;

        /// <summary>
        /// The display starts at the amount due. The first digit typed replaces that value instead
        /// of appending to it.
        /// </summary>
        public xCheckAmtPrompt(decimal amountDue, bool isCustom = false) : base()
        {
            InitializeComponent();
            this.Text = "Enter Amount";
            mResult = new cOpenAmountResult();
            this.mFirstTime = true;
            this.mMinusSign = false;
            this.mAmountDue = amountDue;
            this.allowOverpay = false;
            this.textAmount.Text = cConvert.ToString(amountDue);
            this.labelCheckNum.Text = (isCustom ? "Acct Number" : "Check Number");
        }

        /// <summary>
        /// The double is converted to decimal for the form, and the accepted amount is converted
        /// back. Cancel leaves the amount at 0.
        /// </summary>
        public static double OpenWindow(double amountDue, bool isCustom = false)
        {
            xCheckAmtPrompt frm = new xCheckAmtPrompt(cConvert.ToDecimal(amountDue), isCustom);
            frm.ShowDialog();
            frm.Dispose();

            return cConvert.ToDouble(mResult.Amount);
        }

        public static cOpenAmountResult ShowForm(decimal amountDue)
        {
            xCheckAmtPrompt frm = new xCheckAmtPrompt(amountDue);
            frm.ShowDialog();
            frm.Dispose();

            return mResult;
        }

        /// <summary>
        /// allowOverpay is set after construction because the constructor resets it to false. It
        /// must be set before ShowDialog, or the Accept check would not see it.
        /// </summary>
        public static cOpenAmountResult ShowForm(decimal amountDue, bool AllowOverpay, bool isCustom = false)
        {
            xCheckAmtPrompt frm = new xCheckAmtPrompt(amountDue, isCustom);
            frm.allowOverpay = AllowOverpay;
            frm.ShowDialog();
            frm.Dispose();

            return mResult;
        }
        #endregion

        /// <summary>
        /// On the first key only, the preset amount is cleared so that typing starts from an empty
        /// buffer. The flag then stays false for the life of the form.
        /// </summary>
        private void ProcessButtonPress(string value)
        {
            if (this.mFirstTime)
            {
                this.ClearAmountText();
                this.mFirstTime = false;
            }

            this.openAmount = this.openAmount + value;
            this.FormatAmountText();
        }

        private void ClearAmountText()
        {
            if (!this.mMinusSign)
            {
                this.textAmount.Text = "0.00";
                this.openAmount = "";
            }
            else
            {
                this.textAmount.Text = "-.00";
                this.openAmount = "-";
            }
        }

        /// <summary>
        /// The buffer holds whole cents. For example, "5" shows 0.05, "12" shows 0.12, and "1234"
        /// splits into "12" and "34" to show 12.34. Leading zeros are kept, so "005" shows 0.05
        /// through the length-3 branch.
        /// </summary>
        private void FormatAmountText()
        {
            if (!this.mMinusSign)
            {
                if (this.openAmount.Length == 0)
                    this.textAmount.Text = "0.00";
                else if (this.openAmount.Length == 1)
                    this.textAmount.Text = string.Format("0.0{0}", this.openAmount);
                else if (this.openAmount.Length == 2)
                    this.textAmount.Text = string.Format("0.{0}", this.openAmount);
                else
                {
                    string str1 = this.openAmount.Substring(0, this.openAmount.Length - 2);
                    string str2 = this.openAmount.Substring(this.openAmount.Length - 2, 2);
                    this.textAmount.Text = string.Format("{0}.{1}", str1, str2);
                }
            }
            else if (this.openAmount.Length == 1)
                this.textAmount.Text = "-.00";
            else if (this.openAmount.Length == 2)
                this.textAmount.Text = string.Format("-.0{0}", this.openAmount);
            else if (this.openAmount.Length == 3)
                this.textAmount.Text = string.Format("-.{0}", this.openAmount);
            else
            {
                string str1 = this.openAmount.Substring(0, this.openAmount.Length - 2);
                string str2 = this.openAmount.Substring(this.openAmount.Length - 2, 2);
                this.textAmount.Text = string.Format("{0}.{1}", str1, str2);
            }
        }

        private void button1_Click(object sender, EventArgs e)
            => this.ProcessButtonPress("1");

        private void button2_Click(object sender, EventArgs e)
            => this.ProcessButtonPress("2");

        private void button3_Click(object sender, EventArgs e)
            => this.ProcessButtonPress("3");

        private void button4_Click(object sender, EventArgs e)
            => this.ProcessButtonPress("4");

        private void button5_Click(object sender, EventArgs e)
            => this.ProcessButtonPress("5");

        private void button6_Click(object sender, EventArgs e)
            => this.ProcessButtonPress("6");

        private void button7_Click(object sender, EventArgs e)
            => this.ProcessButtonPress("7");

        private void button8_Click(object sender, EventArgs e)
            => this.ProcessButtonPress("8");

        private void button9_Click(object sender, EventArgs e)
            => this.ProcessButtonPress("9");

        private void button0_Click(object sender, EventArgs e)
            => this.ProcessButtonPress("0");

        /// <summary>
        /// Runs for the Accept button and for Enter. The check is done on the displayed text after
        /// parsing, so what is stored is exactly what was shown.
        /// </summary>
        private void buttonAccept_Click(object sender, EventArgs e)
        {
            if (textCheckNum.Text == "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("{0} is required.", labelCheckNum.Text));
                return;
            }

            decimal Amount = cConvert.ToDecimal(this.textAmount.Text);

            if (!(allowOverpay))
            {
                // For example, with 20.00 due, an entry of 25.00 is refused here and the dialog
                // stays open. An entry of exactly 20.00 passes.
                if (Amount > this.mAmountDue)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Cannot overpay on this transaction.");
                    return;
                }
            }

            // The result is written only after both checks pass, so a rejected entry leaves the
            // result from the constructor unchanged.
            mResult.Amount = Amount;
            mResult.CheckNumber = textCheckNum.Text;
            mResult.Accepted = true;

            this.Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        { 
            // The check number is not cleared here, so callers should look at Accepted before
            // using any field.
            mResult.Amount = 0;
            mResult.Accepted = false;

            this.Close();
        }

        /// <summary>
        /// Attached to the form, every button and the amount box, so keys are handled whichever of
        /// these has focus. The check number box has no such handler, so digits typed there stay in
        /// that field.
        /// </summary>
        private void xOpenAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            if (Char.IsDigit(c))
            {
                this.ProcessButtonPress(c.ToString());
                return;
            }

            char carriageReturn = (char)13;
            char escape = (char)27;

            // Enter and Escape go through the same handlers as the buttons, so keyboard use gets
            // the same checks.
            if (e.KeyChar == carriageReturn)
                buttonAccept_Click(new object(), new EventArgs());
            else if (e.KeyChar == escape)
                buttonCancel_Click(new object(), new EventArgs());
        }

        #region Designer

        private DevExpress.XtraEditors.SimpleButton button1;
        private DevExpress.XtraEditors.SimpleButton button2;
        private DevExpress.XtraEditors.SimpleButton button3;
        private DevExpress.XtraEditors.SimpleButton button4;
        private DevExpress.XtraEditors.SimpleButton button5;
        private DevExpress.XtraEditors.SimpleButton button6;
        private DevExpress.XtraEditors.SimpleButton button7;
        private DevExpress.XtraEditors.SimpleButton button8;
        private DevExpress.XtraEditors.SimpleButton button9;
        private DevExpress.XtraEditors.SimpleButton button0;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private DevExpress.XtraEditors.SimpleButton buttonAccept;
        private DevExpress.XtraEditors.TextEdit textAmount;
        private DevExpress.XtraEditors.TextEdit textCheckNum;
        private DevExpress.XtraEditors.LabelControl labelCheckNum;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the designer component container, if one was created, before the base form
        /// cleans up its controls.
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
        /// Places the digit buttons in a three-by-three grid with Accept, 0 and Cancel below it.
        /// The amount box is disabled, so it changes only through the keypad logic. Its designer
        /// value is replaced in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.button1 = new DevExpress.XtraEditors.SimpleButton();
            this.button2 = new DevExpress.XtraEditors.SimpleButton();
            this.button3 = new DevExpress.XtraEditors.SimpleButton();
            this.button4 = new DevExpress.XtraEditors.SimpleButton();
            this.button5 = new DevExpress.XtraEditors.SimpleButton();
            this.button6 = new DevExpress.XtraEditors.SimpleButton();
            this.button7 = new DevExpress.XtraEditors.SimpleButton();
            this.button8 = new DevExpress.XtraEditors.SimpleButton();
            this.button9 = new DevExpress.XtraEditors.SimpleButton();
            this.button0 = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.buttonAccept = new DevExpress.XtraEditors.SimpleButton();
            this.textAmount = new DevExpress.XtraEditors.TextEdit();
            this.textCheckNum = new DevExpress.XtraEditors.TextEdit();
            this.labelCheckNum = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.textAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCheckNum.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Appearance.Font = new System.Drawing.Font("Tahoma", 24F);
            this.button1.Appearance.Options.UseFont = true;
            this.button1.Location = new System.Drawing.Point(12, 105);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(63, 58);
            this.button1.TabIndex = 0;
            this.button1.TabStop = false;
            this.button1.Text = "1";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.button1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xOpenAmount_KeyPress);
            // 
            // button2
            // 
            this.button2.Appearance.Font = new System.Drawing.Font("Tahoma", 24F);
            this.button2.Appearance.Options.UseFont = true;
            this.button2.Location = new System.Drawing.Point(81, 105);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(63, 58);
            this.button2.TabIndex = 1;
            this.button2.TabStop = false;
            this.button2.Text = "2";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            this.button2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xOpenAmount_KeyPress);
            // 
            // button3
            // 
            this.button3.Appearance.Font = new System.Drawing.Font("Tahoma", 24F);
            this.button3.Appearance.Options.UseFont = true;
            this.button3.Location = new System.Drawing.Point(150, 105);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(63, 58);
            this.button3.TabIndex = 2;
            this.button3.TabStop = false;
            this.button3.Text = "3";
            this.button3.Click += new System.EventHandler(this.button3_Click);
            this.button3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xOpenAmount_KeyPress);
            // 
            // button4
            // 
            this.button4.Appearance.Font = new System.Drawing.Font("Tahoma", 24F);
            this.button4.Appearance.Options.UseFont = true;
            this.button4.Location = new System.Drawing.Point(12, 169);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(63, 58);
            this.button4.TabIndex = 3;
            this.button4.TabStop = false;
            this.button4.Text = "4";
            this.button4.Click += new System.EventHandler(this.button4_Click);
            this.button4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xOpenAmount_KeyPress);
            // 
            // button5
            // 
            this.button5.Appearance.Font = new System.Drawing.Font("Tahoma", 24F);
            this.button5.Appearance.Options.UseFont = true;
            this.button5.Location = new System.Drawing.Point(81, 169);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(63, 58);
            this.button5.TabIndex = 4;
            this.button5.TabStop = false;
            this.button5.Text = "5";
            this.button5.Click += new System.EventHandler(this.button5_Click);
            this.button5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xOpenAmount_KeyPress);
            // 
            // button6
            // 
            this.button6.Appearance.Font = new System.Drawing.Font("Tahoma", 24F);
            this.button6.Appearance.Options.UseFont = true;
            this.button6.Location = new System.Drawing.Point(150, 169);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(63, 58);
            this.button6.TabIndex = 5;
            this.button6.TabStop = false;
            this.button6.Text = "6";
            this.button6.Click += new System.EventHandler(this.button6_Click);
            this.button6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xOpenAmount_KeyPress);
            // 
            // button7
            // 
            this.button7.Appearance.Font = new System.Drawing.Font("Tahoma", 24F);
            this.button7.Appearance.Options.UseFont = true;
            this.button7.Location = new System.Drawing.Point(12, 233);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(63, 58);
            this.button7.TabIndex = 6;
            this.button7.TabStop = false;
            this.button7.Text = "7";
            this.button7.Click += new System.EventHandler(this.button7_Click);
            this.button7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xOpenAmount_KeyPress);
            // 
            // button8
            // 
            this.button8.Appearance.Font = new System.Drawing.Font("Tahoma", 24F);
            this.button8.Appearance.Options.UseFont = true;
            this.button8.Location = new System.Drawing.Point(81, 233);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(63, 58);
            this.button8.TabIndex = 7;
            this.button8.TabStop = false;
            this.button8.Text = "8";
            this.button8.Click += new System.EventHandler(this.button8_Click);
            this.button8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xOpenAmount_KeyPress);
            // 
            // button9
            // 
            this.button9.Appearance.Font = new System.Drawing.Font("Tahoma", 24F);
            this.button9.Appearance.Options.UseFont = true;
            this.button9.Location = new System.Drawing.Point(150, 233);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(63, 58);
            this.button9.TabIndex = 8;
            this.button9.TabStop = false;
            this.button9.Text = "9";
            this.button9.Click += new System.EventHandler(this.button9_Click);
            this.button9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xOpenAmount_KeyPress);
            // 
            // button0
            // 
            this.button0.Appearance.Font = new System.Drawing.Font("Tahoma", 24F);
            this.button0.Appearance.Options.UseFont = true;
            this.button0.Location = new System.Drawing.Point(81, 297);
            this.button0.Name = "button0";
            this.button0.Size = new System.Drawing.Size(63, 58);
            this.button0.TabIndex = 9;
            this.button0.TabStop = false;
            this.button0.Text = "0";
            this.button0.Click += new System.EventHandler(this.button0_Click);
            this.button0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xOpenAmount_KeyPress);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.buttonCancel.Appearance.Options.UseFont = true;
            this.buttonCancel.Location = new System.Drawing.Point(150, 297);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(63, 58);
            this.buttonCancel.TabIndex = 10;
            this.buttonCancel.TabStop = false;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            this.buttonCancel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xOpenAmount_KeyPress);
            // 
            // buttonAccept
            // 
            this.buttonAccept.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.buttonAccept.Appearance.Options.UseFont = true;
            this.buttonAccept.Location = new System.Drawing.Point(12, 297);
            this.buttonAccept.Name = "buttonAccept";
            this.buttonAccept.Size = new System.Drawing.Size(63, 58);
            this.buttonAccept.TabIndex = 11;
            this.buttonAccept.TabStop = false;
            this.buttonAccept.Text = "Accept";
            this.buttonAccept.Click += new System.EventHandler(this.buttonAccept_Click);
            this.buttonAccept.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xOpenAmount_KeyPress);
            // 
            // textAmount
            // 
            this.textAmount.EditValue = "123456.99";
            this.textAmount.Enabled = false;
            this.textAmount.Location = new System.Drawing.Point(12, 12);
            this.textAmount.Name = "textAmount";
            this.textAmount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.textAmount.Properties.Appearance.Options.UseFont = true;
            this.textAmount.Properties.Appearance.Options.UseTextOptions = true;
            this.textAmount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textAmount.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textAmount.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 18F);
            this.textAmount.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textAmount.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textAmount.Properties.AppearanceDisabled.Options.UseFont = true;
            this.textAmount.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textAmount.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.textAmount.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textAmount.Properties.Mask.EditMask = "c";
            this.textAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textAmount.Size = new System.Drawing.Size(201, 36);
            this.textAmount.TabIndex = 12;
            this.textAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xOpenAmount_KeyPress);
            // 
            // textCheckNum
            // 
            this.textCheckNum.EditValue = "";
            this.textCheckNum.Location = new System.Drawing.Point(12, 73);
            this.textCheckNum.Name = "textCheckNum";
            this.textCheckNum.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.textCheckNum.Properties.Appearance.Options.UseFont = true;
            this.textCheckNum.Size = new System.Drawing.Size(199, 26);
            this.textCheckNum.TabIndex = 13;
            // 
            // labelCheckNum
            // 
            this.labelCheckNum.Location = new System.Drawing.Point(12, 54);
            this.labelCheckNum.Name = "labelCheckNum";
            this.labelCheckNum.Size = new System.Drawing.Size(69, 13);
            this.labelCheckNum.TabIndex = 14;
            this.labelCheckNum.Text = "Check Number";
            // 
            // xCheckAmtPrompt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(237, 388);
            this.ControlBox = false;
            this.Controls.Add(this.labelCheckNum);
            this.Controls.Add(this.textCheckNum);
            this.Controls.Add(this.textAmount);
            this.Controls.Add(this.buttonAccept);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.button0);
            this.Controls.Add(this.button9);
            this.Controls.Add(this.button8);
            this.Controls.Add(this.button7);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.MinimumSize = new System.Drawing.Size(253, 357);
            this.Name = "xCheckAmtPrompt";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xOpenAmount";
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xOpenAmount_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.textAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCheckNum.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
