/*
 * Shows a modal touch keypad where the cashier builds a gift card number one digit at a time, then
 * passes the result back through shared state. ShowForm opens the dialog and, once it closes,
 * returns the static aReturn flag. The number itself travels through
 * TempSettings.Default.GiftCardNumber: Load clears it and Accept fills it with the trimmed text.
 * Each digit button and the keyboard handler first set mOpenAmount to one digit and then call
 * FormatFields, which appends that digit to the text box. Accept, Enter and Cancel each set both
 * the flag and the stored number before closing, so a true result always comes with the number
 * stored just before the dialog closed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FrontEndV1_4.Settings;

namespace FrontEndV1_4.EpsClasses
{
    public class xSwipeGCManual : XtraForm
    {
        public xSwipeGCManual()
        {
            InitializeComponent();
            Text = "RealTimePOS";
        }

        #region " Properties "
        #region -mOpenAmount-
        /// <summary>
        /// Holds the single digit most recently chosen. FormatFields appends whatever is here, so
        /// every caller sets it first.
        /// </summary>
        private string mOpenAmount = "";
        #endregion

        /// <summary>
        /// Static so ShowForm can still read it after the dialog instance has been disposed. Load
        /// does not reset it, so each closing path sets it explicitly.
        /// </summary>
        private static bool aReturn = false;
        #endregion

        #region " Methods "
        #region +ShowForm+
        /// <summary>
        /// Blocks until the dialog closes, disposes it, and then returns true only if Accept or
        /// Enter stored a number. The DialogResult from ShowDialog is not consulted.
        /// </summary>
        public static bool ShowForm()
        {
            xSwipeGCManual xSwipeCardManual = new xSwipeGCManual();
            DialogResult result = xSwipeCardManual.ShowDialog();
            xSwipeCardManual.Dispose();
            return aReturn;
        }
        #endregion

        #region -xSwipeCardManual_Load-
        /// <summary>
        /// Clears any number left by an earlier dialog, so a cancelled or fresh entry starts from
        /// an empty value.
        /// </summary>
        private void xSwipeGCManual_Load(object sender, System.EventArgs e)
        {
            TempSettings.Default.GiftCardNumber = "";
        }
        #endregion

        #region -m1Button_Click-
        /// <summary>
        /// The ten digit buttons all follow this pattern: pick the digit, then append it through
        /// FormatFields.
        /// </summary>
        private void m1Button_Click(object sender, EventArgs e)
        {
            mOpenAmount = "1";
            FormatFields();
        }
        #endregion

        #region m2Button_Click
        private void m2Button_Click(object sender, EventArgs e)
        {
            mOpenAmount = "2";
            FormatFields();
        }
        #endregion

        #region m3Button_Click
        private void m3Button_Click(object sender, EventArgs e)
        {
            mOpenAmount = "3";
            FormatFields();
        }
        #endregion

        #region -m4Button_Click-
        private void m4Button_Click(object sender, EventArgs e)
        {
            mOpenAmount = "4";
            FormatFields();
        }
        #endregion

        #region -m5Button_Click-
        private void m5Button_Click(object sender, EventArgs e)
        {
            mOpenAmount = "5";
            FormatFields();
        }
        #endregion

        #region -m6Button_Click-
        private void m6Button_Click(object sender, EventArgs e)
        {
            mOpenAmount = "6";
            FormatFields();
        }
        #endregion

        #region -m7Button_Click-
        private void m7Button_Click(object sender, EventArgs e)
        {
            mOpenAmount = "7";
            FormatFields();
        }
        #endregion

        #region -m8Button_Click-
        private void m8Button_Click(object sender, EventArgs e)
        {
            mOpenAmount = "8";
            FormatFields();
        }
        #endregion

        #region -m9Button_Click-
        private void m9Button_Click(object sender, EventArgs e)
        {
            mOpenAmount = "9";
            FormatFields();
        }
        #endregion

        #region -m0Button_Click-
        private void m0Button_Click(object sender, EventArgs e)
        {
            mOpenAmount = "0";
            FormatFields();
        }
        #endregion

        #region -FormatFields-
        private void FormatFields()
        {
            // Appends rather than replaces, so pressing 1, 2, 3 in turn leaves "123" after any
            // text already in the box.
            mCardNumTB.Text = mCardNumTB.Text + mOpenAmount;
            // A touch button takes focus when clicked, so focus is handed back to the box and the
            // caret is moved to the end. Digits typed next then land after the ones already
            // entered.
            mCardNumTB.Focus();
            mCardNumTB.SelectionStart = mCardNumTB.Text.Length;
            mCardNumTB.SelectionLength = 0;
        }
        #endregion

        #region -mAcceptButton_Click-
        private void mAcceptButton_Click(object sender, EventArgs e)
        {
            AcceptButtonPressed();
        }
        #endregion

        #region -mCancelButton_Click-
        private void mCancelButton_Click(object sender, EventArgs e)
        {
            // Clears the shared number and reports false, so the caller sees no card. The button's
            // Cancel DialogResult would also end ShowDialog.
            TempSettings.Default.GiftCardNumber = "";
            aReturn = false;
            Close();
        }
        #endregion

        #region -AcceptButtonPressed-
        private void AcceptButtonPressed()
        {
            // Trim removes leading and trailing spaces before the number is stored for the sale.
            // aReturn is set before Close, so ShowForm sees true once ShowDialog returns.
            TempSettings.Default.GiftCardNumber = mCardNumTB.Text.Trim();
            aReturn = true;
            Close();
        }
        #endregion

        #region -xSwipeCardManual_KeyPress-
        /// <summary>
        /// Runs for keys pressed while the label, a keypad button or the form itself has focus. The
        /// text box has its own handler instead.
        /// </summary>
        private void xSwipeCardManual_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character codes 49 to 57 are '1' to '9' and 48 is '0'. Each comparison below maps a
            // typed digit to the same string the matching keypad button would set.
            KeyPressEventArgs oneKey = new KeyPressEventArgs((char)49);
            KeyPressEventArgs twoKey = new KeyPressEventArgs((char)50);
            KeyPressEventArgs threeKey = new KeyPressEventArgs((char)51);
            KeyPressEventArgs fourKey = new KeyPressEventArgs((char)52);
            KeyPressEventArgs fiveKey = new KeyPressEventArgs((char)53);
            KeyPressEventArgs sixKey = new KeyPressEventArgs((char)54);
            KeyPressEventArgs sevenKey = new KeyPressEventArgs((char)55);
            KeyPressEventArgs eightKey = new KeyPressEventArgs((char)56);
            KeyPressEventArgs nineKey = new KeyPressEventArgs((char)57);
            KeyPressEventArgs zeroKey = new KeyPressEventArgs((char)48);

            // 13 is the carriage return sent by Enter, which accepts the entry just as the Accept
            // button does.
            mOpenAmount = "";
            if (e.KeyChar == 13) AcceptButtonPressed();
            if (e.KeyChar == oneKey.KeyChar) mOpenAmount = "1";
            if (e.KeyChar == twoKey.KeyChar) mOpenAmount = "2";
            if (e.KeyChar == threeKey.KeyChar) mOpenAmount = "3";
            if (e.KeyChar == fourKey.KeyChar) mOpenAmount = "4";
            if (e.KeyChar == fiveKey.KeyChar) mOpenAmount = "5";
            if (e.KeyChar == sixKey.KeyChar) mOpenAmount = "6";
            if (e.KeyChar == sevenKey.KeyChar) mOpenAmount = "7";
            if (e.KeyChar == eightKey.KeyChar) mOpenAmount = "8";
            if (e.KeyChar == nineKey.KeyChar) mOpenAmount = "9";
            if (e.KeyChar == zeroKey.KeyChar) mOpenAmount = "0";
            // Appends the digit chosen above, in the same way a button click does.
            FormatFields();
        }
        #endregion

        #region -mCardNumTB_KeyPress-
        private void mCardNumTB_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter is handled here; digits typed into the box go in through the editor's own
            // input, not through FormatFields.
            if (e.KeyChar == 13) AcceptButtonPressed();
        }
        #endregion
        #endregion

        #region " Generated Code "
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit mCardNumTB;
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
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Lays out a grid of 78 by 75 digit buttons with Accept, 0 and Cancel on the bottom row.
        /// It fixes the form size by making the minimum and maximum sizes equal and removes the
        /// title-bar control box. It wires each button's Click and KeyPress, and the form's Load
        /// and KeyPress.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(xSwipeGCManual));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.mCardNumTB = new DevExpress.XtraEditors.TextEdit();
            this.m3Button = new DevExpress.XtraEditors.SimpleButton();
            this.m2Button = new DevExpress.XtraEditors.SimpleButton();
            this.m1Button = new DevExpress.XtraEditors.SimpleButton();
            this.m6Button = new DevExpress.XtraEditors.SimpleButton();
            this.m5Button = new DevExpress.XtraEditors.SimpleButton();
            this.m4Button = new DevExpress.XtraEditors.SimpleButton();
            this.m9Button = new DevExpress.XtraEditors.SimpleButton();
            this.m8Button = new DevExpress.XtraEditors.SimpleButton();
            this.m7Button = new DevExpress.XtraEditors.SimpleButton();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.m0Button = new DevExpress.XtraEditors.SimpleButton();
            this.mAcceptButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mCardNumTB.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(10, 29);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(63, 13);
            this.labelControl1.TabIndex = 48;
            this.labelControl1.Text = "Card Number";
            this.labelControl1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xSwipeCardManual_KeyPress);
            // 
            // mCardNumTB
            // 
            this.mCardNumTB.Location = new System.Drawing.Point(79, 26);
            this.mCardNumTB.Name = "mCardNumTB";
            this.mCardNumTB.Size = new System.Drawing.Size(179, 20);
            this.mCardNumTB.TabIndex = 47;
            this.mCardNumTB.KeyPress += new KeyPressEventHandler(mCardNumTB_KeyPress);
            // 
            // m3Button
            // 
            this.m3Button.Appearance.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m3Button.Appearance.Options.UseFont = true;
            this.m3Button.Location = new System.Drawing.Point(180, 52);
            this.m3Button.Name = "m3Button";
            this.m3Button.Size = new System.Drawing.Size(78, 75);
            this.m3Button.TabIndex = 46;
            this.m3Button.Text = "3";
            this.m3Button.Click += new EventHandler(m3Button_Click);
            this.m3Button.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xSwipeCardManual_KeyPress);
            // 
            // m2Button
            // 
            this.m2Button.Appearance.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m2Button.Appearance.Options.UseFont = true;
            this.m2Button.Location = new System.Drawing.Point(96, 52);
            this.m2Button.Name = "m2Button";
            this.m2Button.Size = new System.Drawing.Size(78, 75);
            this.m2Button.TabIndex = 45;
            this.m2Button.Text = "2";
            this.m2Button.Click += new EventHandler(m2Button_Click);
            this.m2Button.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xSwipeCardManual_KeyPress);
            // 
            // m1Button
            // 
            this.m1Button.Appearance.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m1Button.Appearance.Options.UseFont = true;
            this.m1Button.Location = new System.Drawing.Point(12, 52);
            this.m1Button.Name = "m1Button";
            this.m1Button.Size = new System.Drawing.Size(78, 75);
            this.m1Button.TabIndex = 44;
            this.m1Button.Text = "1";
            this.m1Button.Click += new EventHandler(m1Button_Click);
            this.m1Button.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xSwipeCardManual_KeyPress);
            // 
            // m6Button
            // 
            this.m6Button.Appearance.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m6Button.Appearance.Options.UseFont = true;
            this.m6Button.Location = new System.Drawing.Point(180, 133);
            this.m6Button.Name = "m6Button";
            this.m6Button.Size = new System.Drawing.Size(78, 75);
            this.m6Button.TabIndex = 43;
            this.m6Button.Text = "6";
            this.m6Button.Click += new EventHandler(m6Button_Click);
            this.m6Button.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xSwipeCardManual_KeyPress);
            // 
            // m5Button
            // 
            this.m5Button.Appearance.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m5Button.Appearance.Options.UseFont = true;
            this.m5Button.Location = new System.Drawing.Point(96, 133);
            this.m5Button.Name = "m5Button";
            this.m5Button.Size = new System.Drawing.Size(78, 75);
            this.m5Button.TabIndex = 42;
            this.m5Button.Text = "5";
            this.m5Button.Click += new EventHandler(m5Button_Click);
            this.m5Button.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xSwipeCardManual_KeyPress);
            // 
            // m4Button
            // 
            this.m4Button.Appearance.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m4Button.Appearance.Options.UseFont = true;
            this.m4Button.Location = new System.Drawing.Point(12, 133);
            this.m4Button.Name = "m4Button";
            this.m4Button.Size = new System.Drawing.Size(78, 75);
            this.m4Button.TabIndex = 41;
            this.m4Button.Text = "4";
            this.m4Button.Click += new EventHandler(m4Button_Click);
            this.m4Button.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xSwipeCardManual_KeyPress);
            // 
            // m9Button
            // 
            this.m9Button.Appearance.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m9Button.Appearance.Options.UseFont = true;
            this.m9Button.Location = new System.Drawing.Point(180, 214);
            this.m9Button.Name = "m9Button";
            this.m9Button.Size = new System.Drawing.Size(78, 75);
            this.m9Button.TabIndex = 40;
            this.m9Button.Text = "9";
            this.m9Button.Click += new EventHandler(m9Button_Click);
            this.m9Button.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xSwipeCardManual_KeyPress);
            // 
            // m8Button
            // 
            this.m8Button.Appearance.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m8Button.Appearance.Options.UseFont = true;
            this.m8Button.Location = new System.Drawing.Point(96, 214);
            this.m8Button.Name = "m8Button";
            this.m8Button.Size = new System.Drawing.Size(78, 75);
            this.m8Button.TabIndex = 39;
            this.m8Button.Text = "8";
            this.m8Button.Click += new EventHandler(m8Button_Click);
            this.m8Button.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xSwipeCardManual_KeyPress);
            // 
            // m7Button
            // 
            this.m7Button.Appearance.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m7Button.Appearance.Options.UseFont = true;
            this.m7Button.Location = new System.Drawing.Point(12, 214);
            this.m7Button.Name = "m7Button";
            this.m7Button.Size = new System.Drawing.Size(78, 75);
            this.m7Button.TabIndex = 38;
            this.m7Button.Text = "7";
            this.m7Button.Click += new EventHandler(m7Button_Click);
            this.m7Button.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xSwipeCardManual_KeyPress);
            // 
            // mCancelButton
            // 
            this.mCancelButton.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mCancelButton.Appearance.Options.UseFont = true;
            this.mCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mCancelButton.Image = ((System.Drawing.Image)(resources.GetObject("mCancelButton.Image")));
            this.mCancelButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.mCancelButton.Location = new System.Drawing.Point(180, 295);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(78, 75);
            this.mCancelButton.TabIndex = 37;
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Click += new EventHandler(mCancelButton_Click);
            this.mCancelButton.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xSwipeCardManual_KeyPress);
            // 
            // m0Button
            // 
            this.m0Button.Appearance.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m0Button.Appearance.Options.UseFont = true;
            this.m0Button.Location = new System.Drawing.Point(96, 295);
            this.m0Button.Name = "m0Button";
            this.m0Button.Size = new System.Drawing.Size(78, 75);
            this.m0Button.TabIndex = 36;
            this.m0Button.Text = "0";
            this.m0Button.Click += new EventHandler(m0Button_Click);
            this.m0Button.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xSwipeCardManual_KeyPress);
            // 
            // mAcceptButton
            // 
            this.mAcceptButton.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mAcceptButton.Appearance.Options.UseFont = true;
            this.mAcceptButton.Image = ((System.Drawing.Image)(resources.GetObject("mAcceptButton.Image")));
            this.mAcceptButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.mAcceptButton.Location = new System.Drawing.Point(12, 295);
            this.mAcceptButton.Name = "mAcceptButton";
            this.mAcceptButton.Size = new System.Drawing.Size(78, 75);
            this.mAcceptButton.TabIndex = 35;
            this.mAcceptButton.Text = "Accept";
            this.mAcceptButton.Click += new EventHandler(mAcceptButton_Click);
            this.mAcceptButton.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xSwipeCardManual_KeyPress);
            // 
            // xSwipeGCManual
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(275, 384);
            this.ControlBox = false;
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.mCardNumTB);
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
            this.MaximumSize = new System.Drawing.Size(291, 422);
            this.MinimumSize = new System.Drawing.Size(291, 422);
            this.Name = "xSwipeGCManual";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xSwipeGCManual";
            this.Load += new System.EventHandler(this.xSwipeGCManual_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xSwipeCardManual_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.mCardNumTB.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
