/*
 * A modal touch keypad that collects a till adjustment amount and a reason, and returns them as a
 * cOpenAmountResult. Each digit button appends to a string of typed digits, mOpenAmount, and
 * FormatAmountTB rebuilds the read-only text box from it, treating the last two digits as cents.
 * Accept parses the shown text into the result; Cancel zeroes the amount. ShowForm and ShowLottery
 * build the form, show it modally, dispose it and then return the static result, which each new
 * form's constructor replaces.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FrontEndV1_4.Prompts;

namespace FrontEndV1_4.SalesForms.TillAdjust
{
    public class xTillAdjustAmount : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Stays true until the first digit or backspace press; the first digit press clears the
        /// shown text and the typed digits before appending.
        /// </summary>
        private bool mFirstTime;
        /// <summary>
        /// When set, mOpenAmount starts with "-", which clearAmountTB adds and which FormatAmountTB
        /// and backspace keep in place.
        /// </summary>
        private bool mMinusSign = false;
        /// <summary>
        /// Only the digits typed so far, with no decimal point; the last two are cents, so "1234"
        /// means 12.34.
        /// </summary>
        private string mOpenAmount;
        /// <summary>
        /// Static so ShowForm and ShowLottery can still read it after the form is disposed; only
        /// the last created form's result is held.
        /// </summary>
        private static cOpenAmountResult mReturn;

        private DevExpress.XtraEditors.TextEdit mAmountTB;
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
        private DevExpress.XtraEditors.SimpleButton buttonExact;
        private DevExpress.XtraEditors.SimpleButton buttonBackspace;
        private DevExpress.XtraEditors.SimpleButton buttonMinusToggle;
        private DevExpress.XtraEditors.MemoEdit memoReason;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.ComponentModel.IContainer components = null;

        public xTillAdjustAmount()
        {
            InitializeComponent();

            // A fresh result for each prompt, so values from an earlier prompt do not carry over
            // into this one.
            mReturn = new cOpenAmountResult();
            mAmountTB.Text = "0.00";
            mOpenAmount = "";
            mFirstTime = true;
            
            // Hidden, so only the digits, Backspace, Accept and Cancel are offered.
            buttonMinusToggle.Visible = false;
            buttonExact.Visible = false;
        }

        /// <summary>
        /// ShowDialog blocks until the form closes, so the result is complete when it is returned.
        /// </summary>
        public static cOpenAmountResult ShowForm()
        {
            xTillAdjustAmount frm = new xTillAdjustAmount();
            frm.ShowDialog();
            frm.Dispose();
            return mReturn;
        }

        // a lottery payout: the same prompt, its reason filled in
        public static cOpenAmountResult ShowLottery()
        {
            xTillAdjustAmount frm = new xTillAdjustAmount();
            frm.Text = "Lottery Payout";
            // The reason is prefilled but the memo stays editable; Accept returns whatever it
            // holds then.
            frm.memoReason.Text = "Lottery Payout";
            frm.ShowDialog();
            frm.Dispose();
            return mReturn;
        }

        /// <summary>
        /// Resets the display and typed digits, keeping the "-" when the sign is set.
        /// </summary>
        private void clearAmountTB()
        {
            if (mMinusSign == false)
            {
                mAmountTB.Text = "0.00";
                mOpenAmount = "";
            }
            else
            {
                mAmountTB.Text = "-0.00";
                mOpenAmount = "-";
            }
        }

        /// <summary>
        /// Pads to at least two decimal places: "" gives 0.00, "5" gives 0.05, "57" gives 0.57,
        /// "1234" gives 12.34.
        /// </summary>
        private void FormatAmountTB()
        {
            if (mMinusSign == false)
            {
                if (mOpenAmount.Length == 0)
                    mAmountTB.Text = "0.00";
                else if (mOpenAmount.Length == 1)
                    mAmountTB.Text = "0.0" + mOpenAmount;
                else if (mOpenAmount.Length == 2)
                    mAmountTB.Text = "0." + mOpenAmount;
                else
                {
                    string p1 = mOpenAmount.Substring(0, mOpenAmount.Length - 2);
                    string p2 = mOpenAmount.Substring(mOpenAmount.Length - 2, 2);
                    mAmountTB.Text = p1 + "." + p2;
                }
            }
            else
            {
                // Here the leading "-" counts toward the length, so each case is one longer: "-"
                // gives -.00, "-5" gives -.05, "-123" gives -1.23.
                if (mOpenAmount.Length == 1)
                    mAmountTB.Text = "-.00";
                else if (mOpenAmount.Length == 2)
                    mAmountTB.Text = "-.0" + mOpenAmount.Substring(1, 1);
                else if (mOpenAmount.Length == 3)
                    mAmountTB.Text = "-." + mOpenAmount.Substring(1, 2);
                else
                {
                    string p1 = mOpenAmount.Substring(0, mOpenAmount.Length - 2);
                    string p2 = mOpenAmount.Substring(mOpenAmount.Length - 2, 2);
                    mAmountTB.Text = p1 + "." + p2;
                }
            }
        }

        /// <summary>
        /// Digits are appended with no length limit, and every press reformats the whole display.
        /// </summary>
        private void HandleNumButtonPress(string number)
        {
            if (mFirstTime)
            {
               clearAmountTB();
                mFirstTime = false;
            }

            mOpenAmount = mOpenAmount + number;
            FormatAmountTB();
        }

        private void xTillAdjustAmount_Load(object sender, EventArgs e)
        {
        }

        private void button1_Click(object sender, EventArgs e)
        {
            HandleNumButtonPress("1");
        }

        private void button2_Click(object sender, EventArgs e)
        {
            HandleNumButtonPress("2");
        }

        private void button3_Click(object sender, EventArgs e)
        {
            HandleNumButtonPress("3");
        }

        private void button4_Click(object sender, EventArgs e)
        {
            HandleNumButtonPress("4");
        }

        private void button5_Click(object sender, EventArgs e)
        {
            HandleNumButtonPress("5");
        }

        private void button6_Click(object sender, EventArgs e)
        {
            HandleNumButtonPress("6");
        }

        private void button7_Click(object sender, EventArgs e)
        {
            HandleNumButtonPress("7");
        }

        private void button8_Click(object sender, EventArgs e)
        {
            HandleNumButtonPress("8");
        }

        private void button9_Click(object sender, EventArgs e)
        {
            HandleNumButtonPress("9");
        }

        private void button0_Click(object sender, EventArgs e)
        {
            HandleNumButtonPress("0");
        }

        private void buttonAccept_Click(object sender, EventArgs e)
        {
         // Parses the formatted display text, such as "12.34", rather than mOpenAmount, so the
         // decimal point placed by FormatAmountTB sets the value.
         mReturn.Amount = Helper.Extensions.ToDecimal(mAmountTB.Text);
         mReturn.ReasonText = memoReason.Text;
            mReturn.Accepted = true;
            this.Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // ReasonText is left as it was; only the amount and the accepted flag are reset.
            mReturn.Amount = 0M;
            mReturn.Accepted = false;
            this.Close();
        }

        private void buttonBackspace_Click(object sender, EventArgs e)
        {
            // Cleared so that a digit typed after a backspace appends instead of wiping the
            // display.
            mFirstTime = false;

            if (mMinusSign == false)
            {
                if (mOpenAmount.Length > 0)
                {
                    mOpenAmount = mOpenAmount.Remove(mOpenAmount.Length - 1);
                    FormatAmountTB();
                }
            }
            else
            {
                // Length above one keeps the leading "-" from being removed.
                if (mOpenAmount.Length > 1)
                {
                    mOpenAmount = mOpenAmount.Remove(mOpenAmount.Length - 1);
                    FormatAmountTB();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components and is disposed together with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the digit keys in a three-column grid with the action keys beside it; the
        /// amount box is read-only, so the buttons are the only way to change it.
        /// </summary>
        private void InitializeComponent()
        {
            this.mAmountTB = new DevExpress.XtraEditors.TextEdit();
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
            this.buttonExact = new DevExpress.XtraEditors.SimpleButton();
            this.buttonBackspace = new DevExpress.XtraEditors.SimpleButton();
            this.buttonMinusToggle = new DevExpress.XtraEditors.SimpleButton();
            this.memoReason = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.mAmountTB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoReason.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mAmountTB
            // 
            this.mAmountTB.Location = new System.Drawing.Point(57, 12);
            this.mAmountTB.Name = "mAmountTB";
            this.mAmountTB.Properties.Appearance.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.mAmountTB.Properties.Appearance.Options.UseFont = true;
            this.mAmountTB.Properties.DisplayFormat.FormatString = "#.00";
            this.mAmountTB.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.mAmountTB.Properties.ReadOnly = true;
            this.mAmountTB.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mAmountTB.Size = new System.Drawing.Size(166, 26);
            this.mAmountTB.TabIndex = 0;
            // 
            // button1
            // 
            this.button1.Appearance.Font = new System.Drawing.Font("Arial", 28F, System.Drawing.FontStyle.Bold);
            this.button1.Appearance.Options.UseFont = true;
            this.button1.Location = new System.Drawing.Point(12, 63);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(78, 75);
            this.button1.TabIndex = 1;
            this.button1.Text = "1";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Appearance.Font = new System.Drawing.Font("Arial", 28F, System.Drawing.FontStyle.Bold);
            this.button2.Appearance.Options.UseFont = true;
            this.button2.Location = new System.Drawing.Point(96, 63);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(78, 75);
            this.button2.TabIndex = 2;
            this.button2.Text = "2";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.Appearance.Font = new System.Drawing.Font("Arial", 28F, System.Drawing.FontStyle.Bold);
            this.button3.Appearance.Options.UseFont = true;
            this.button3.Location = new System.Drawing.Point(180, 63);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(78, 75);
            this.button3.TabIndex = 3;
            this.button3.Text = "3";
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button4
            // 
            this.button4.Appearance.Font = new System.Drawing.Font("Arial", 28F, System.Drawing.FontStyle.Bold);
            this.button4.Appearance.Options.UseFont = true;
            this.button4.Location = new System.Drawing.Point(12, 144);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(78, 75);
            this.button4.TabIndex = 4;
            this.button4.Text = "4";
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button5
            // 
            this.button5.Appearance.Font = new System.Drawing.Font("Arial", 28F, System.Drawing.FontStyle.Bold);
            this.button5.Appearance.Options.UseFont = true;
            this.button5.Location = new System.Drawing.Point(96, 144);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(78, 75);
            this.button5.TabIndex = 5;
            this.button5.Text = "5";
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button6
            // 
            this.button6.Appearance.Font = new System.Drawing.Font("Arial", 28F, System.Drawing.FontStyle.Bold);
            this.button6.Appearance.Options.UseFont = true;
            this.button6.Location = new System.Drawing.Point(180, 144);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(78, 75);
            this.button6.TabIndex = 6;
            this.button6.Text = "6";
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // button7
            // 
            this.button7.Appearance.Font = new System.Drawing.Font("Arial", 28F, System.Drawing.FontStyle.Bold);
            this.button7.Appearance.Options.UseFont = true;
            this.button7.Location = new System.Drawing.Point(12, 225);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(78, 75);
            this.button7.TabIndex = 7;
            this.button7.Text = "7";
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // button8
            // 
            this.button8.Appearance.Font = new System.Drawing.Font("Arial", 28F, System.Drawing.FontStyle.Bold);
            this.button8.Appearance.Options.UseFont = true;
            this.button8.Location = new System.Drawing.Point(96, 225);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(78, 75);
            this.button8.TabIndex = 8;
            this.button8.Text = "8";
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // button9
            // 
            this.button9.Appearance.Font = new System.Drawing.Font("Arial", 28F, System.Drawing.FontStyle.Bold);
            this.button9.Appearance.Options.UseFont = true;
            this.button9.Location = new System.Drawing.Point(180, 225);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(78, 75);
            this.button9.TabIndex = 9;
            this.button9.Text = "9";
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // button0
            // 
            this.button0.Appearance.Font = new System.Drawing.Font("Arial", 28F, System.Drawing.FontStyle.Bold);
            this.button0.Appearance.Options.UseFont = true;
            this.button0.Location = new System.Drawing.Point(96, 306);
            this.button0.Name = "button0";
            this.button0.Size = new System.Drawing.Size(78, 75);
            this.button0.TabIndex = 10;
            this.button0.Text = "0";
            this.button0.Click += new System.EventHandler(this.button0_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.buttonCancel.Appearance.Options.UseFont = true;
            this.buttonCancel.ImageOptions.Image = global::FrontEndV1_4.Properties.Resources.delete;
            this.buttonCancel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.buttonCancel.Location = new System.Drawing.Point(12, 306);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(78, 75);
            this.buttonCancel.TabIndex = 11;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonAccept
            // 
            this.buttonAccept.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.buttonAccept.Appearance.Options.UseFont = true;
            this.buttonAccept.ImageOptions.Image = global::FrontEndV1_4.Properties.Resources.check;
            this.buttonAccept.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.buttonAccept.Location = new System.Drawing.Point(180, 306);
            this.buttonAccept.Name = "buttonAccept";
            this.buttonAccept.Size = new System.Drawing.Size(78, 75);
            this.buttonAccept.TabIndex = 12;
            this.buttonAccept.Text = "Accept";
            this.buttonAccept.Click += new System.EventHandler(this.buttonAccept_Click);
            // 
            // buttonExact
            // 
            this.buttonExact.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.buttonExact.Appearance.Options.UseFont = true;
            this.buttonExact.ImageOptions.Image = global::FrontEndV1_4.Properties.Resources.money2;
            this.buttonExact.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.buttonExact.Location = new System.Drawing.Point(264, 306);
            this.buttonExact.Name = "buttonExact";
            this.buttonExact.Size = new System.Drawing.Size(78, 75);
            this.buttonExact.TabIndex = 13;
            this.buttonExact.Text = "Exact";
            // 
            // buttonBackspace
            // 
            this.buttonBackspace.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.buttonBackspace.Appearance.Options.UseFont = true;
            this.buttonBackspace.ImageOptions.Image = global::FrontEndV1_4.Properties.Resources.arrow_left;
            this.buttonBackspace.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.buttonBackspace.Location = new System.Drawing.Point(264, 225);
            this.buttonBackspace.Name = "buttonBackspace";
            this.buttonBackspace.Size = new System.Drawing.Size(78, 75);
            this.buttonBackspace.TabIndex = 14;
            this.buttonBackspace.Text = "Backspace";
            this.buttonBackspace.Click += new System.EventHandler(this.buttonBackspace_Click);
            // 
            // buttonMinusToggle
            // 
            this.buttonMinusToggle.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.buttonMinusToggle.Appearance.Options.UseFont = true;
            this.buttonMinusToggle.Appearance.Options.UseTextOptions = true;
            this.buttonMinusToggle.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.buttonMinusToggle.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.buttonMinusToggle.Location = new System.Drawing.Point(264, 144);
            this.buttonMinusToggle.Name = "buttonMinusToggle";
            this.buttonMinusToggle.Size = new System.Drawing.Size(78, 75);
            this.buttonMinusToggle.TabIndex = 15;
            this.buttonMinusToggle.Text = "Negative Toggle";
            // 
            // memoReason
            // 
            this.memoReason.Location = new System.Drawing.Point(264, 52);
            this.memoReason.Name = "memoReason";
            this.memoReason.Size = new System.Drawing.Size(206, 86);
            this.memoReason.TabIndex = 16;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(264, 32);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 13);
            this.labelControl1.TabIndex = 17;
            this.labelControl1.Text = "Reason";
            // 
            // xTillAdjustAmount
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(477, 391);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.memoReason);
            this.Controls.Add(this.buttonMinusToggle);
            this.Controls.Add(this.buttonBackspace);
            this.Controls.Add(this.buttonExact);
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
            this.Controls.Add(this.mAmountTB);
            this.MinimumSize = new System.Drawing.Size(493, 430);
            this.Name = "xTillAdjustAmount";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xTillAdjustAmount";
            this.Load += new System.EventHandler(this.xTillAdjustAmount_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mAmountTB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoReason.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
