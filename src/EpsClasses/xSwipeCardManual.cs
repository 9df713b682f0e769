/*
 * Runs a modal keypad dialog where a user enters a card number and expiry date, by touch buttons
 * or keyboard, plus zip, CVV2 and tax fields. The result goes back to the caller through a static
 * cCardInfo. ShowForm or ShowFormHPS builds the form, shows it modally and returns that static
 * object once the dialog closes. Digit buttons and key presses set mOpenAmount and call
 * FormatFields, which appends it to whichever of the card-number or expiry box was last entered,
 * as tracked by mCurrentFocus. Accept copies the entries into cCardInfo and TempSettings and
 * closes only when ParseExpDate yields a month from 1 to 12; Cancel blanks them and closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraEditors;
using FrontEndV1_4.Settings;

namespace FrontEndV1_4.EpsClasses
{
    public class xSwipeCardManual : DevExpress.XtraEditors.XtraForm
    {
        #region DECLARATIONS

        /// <summary>
        /// Static, so every instance and both static entry points share one card object; the most
        /// recently constructed form decides which object ShowForm returns.
        /// </summary>
        static cCardInfo mCardInfo;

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
        private DevExpress.XtraEditors.TextEdit mCardNumTB;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit mExpDateTB;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit mZipTE;
        private DevExpress.XtraEditors.TextEdit mCVV2TE;
        private DevExpress.XtraEditors.LabelControl labelZip_Option;
        private DevExpress.XtraEditors.LabelControl labelCVV_Option;
        private DevExpress.XtraEditors.TextEdit mTax_TE;
        private DevExpress.XtraEditors.LabelControl labelTax_Option;
        private DevExpress.XtraEditors.LabelControl labelControl6;

        /// <summary>
        /// Target of keypad input: 1 means the card-number box, 2 the expiry box. Only the Enter
        /// handlers of those two boxes change it, so the zip, CVV2 and tax boxes never receive
        /// keypad digits.
        /// </summary>
        private int mCurrentFocus = 1;
        /// <summary>
        /// The single digit waiting to be appended by FormatFields; an empty string makes the
        /// append a no-op.
        /// </summary>
        private string mOpenAmount = "";
        /// <summary>
        /// Set only by the parameterless constructor; it switches the year to four digits and stops
        /// Cancel from blanking the card fields.
        /// </summary>
        private bool isHPS = false;

        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructors

        /// <summary>
        /// Keeps the caller's object, so Accept and Cancel write straight into it.
        /// </summary>
        public xSwipeCardManual(cCardInfo aCardInfo)
        {
            InitializeComponent();

            Text = "RealTimePOS";
            mCardInfo = aCardInfo;
        }

        /// <summary>
        /// Starts from a fresh card object that the caller receives only through ShowFormHPS.
        /// </summary>
        public xSwipeCardManual()
        {
            InitializeComponent();

            Text = "RealTimePOS";
            mCardInfo = new cCardInfo();
            isHPS = true;
        }

        #endregion

        #region Member Methods

        private void xSwipeCardManual_Load(object sender, EventArgs e)
        {
            // Clears values left from an earlier use of the dialog, so a later reader of
            // TempSettings sees blanks unless Accept stores new ones.
            TempSettings.Default.manualCardNum = "";
            TempSettings.Default.manualExpDate = "";
            TempSettings.Default.manualExpMonth = 0;
            TempSettings.Default.manualExpYear = 0;

            //Zip Code Option
            if (EpsSettings.Default.AuthNet_AdditionalField == "Zip")
                labelZip_Option.Text = "*Required";
            else
                labelZip_Option.Text = "*Optional";

            //CVV Option
            if (EpsSettings.Default.AuthNet_AdditionalField == "Card Code")
                labelCVV_Option.Text = "*Required";
            else
                labelCVV_Option.Text = "*Optional";

            //Tax Option
            if (EpsSettings.Default.AuthNet_AdditionalField == "Tax")
                labelTax_Option.Text = "*Required";
            else
                labelTax_Option.Text = "*Optional";
        }

        /// <summary>
        /// Blocks until the dialog closes, then returns the static card object, which here is the
        /// same reference passed in.
        /// </summary>
        public static cCardInfo ShowForm(cCardInfo aCardInfo)
        {
            FrontEndV1_4.EpsClasses.xSwipeCardManual t = new xSwipeCardManual(aCardInfo);
            System.Windows.Forms.DialogResult aRetCode = t.ShowDialog();
            t.Dispose();

            return mCardInfo;
        }

        /// <summary>
        /// Same flow as ShowForm, but the card object is created inside the dialog, so the return
        /// value is the only way to reach it.
        /// </summary>
        public static cCardInfo ShowFormHPS()
        {
            FrontEndV1_4.EpsClasses.xSwipeCardManual t = new xSwipeCardManual();
            System.Windows.Forms.DialogResult aRetCode = t.ShowDialog();
            t.Dispose();

            return mCardInfo;
        }

        /// <summary>
        /// Shared by the form and every button, so typed digits reach the target box even while a
        /// keypad button has focus. Any key other than 0 to 9 leaves mOpenAmount empty, and
        /// FormatFields then appends nothing.
        /// </summary>
        private void xSwipeCardManual_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            System.Windows.Forms.KeyPressEventArgs k1 = new System.Windows.Forms.KeyPressEventArgs('1');
            System.Windows.Forms.KeyPressEventArgs k2 = new System.Windows.Forms.KeyPressEventArgs('2');
            System.Windows.Forms.KeyPressEventArgs k3 = new System.Windows.Forms.KeyPressEventArgs('3');
            System.Windows.Forms.KeyPressEventArgs k4 = new System.Windows.Forms.KeyPressEventArgs('4');
            System.Windows.Forms.KeyPressEventArgs k5 = new System.Windows.Forms.KeyPressEventArgs('5');
            System.Windows.Forms.KeyPressEventArgs k6 = new System.Windows.Forms.KeyPressEventArgs('6');
            System.Windows.Forms.KeyPressEventArgs k7 = new System.Windows.Forms.KeyPressEventArgs('7');
            System.Windows.Forms.KeyPressEventArgs k8 = new System.Windows.Forms.KeyPressEventArgs('8');
            System.Windows.Forms.KeyPressEventArgs k9 = new System.Windows.Forms.KeyPressEventArgs('9');
            System.Windows.Forms.KeyPressEventArgs k0 = new System.Windows.Forms.KeyPressEventArgs('0');

            mOpenAmount = "";
            if (e.KeyChar == k1.KeyChar) mOpenAmount = "1";
            if (e.KeyChar == k2.KeyChar) mOpenAmount = "2";
            if (e.KeyChar == k3.KeyChar) mOpenAmount = "3";
            if (e.KeyChar == k4.KeyChar) mOpenAmount = "4";
            if (e.KeyChar == k5.KeyChar) mOpenAmount = "5";
            if (e.KeyChar == k6.KeyChar) mOpenAmount = "6";
            if (e.KeyChar == k7.KeyChar) mOpenAmount = "7";
            if (e.KeyChar == k8.KeyChar) mOpenAmount = "8";
            if (e.KeyChar == k9.KeyChar) mOpenAmount = "9";
            if (e.KeyChar == k0.KeyChar) mOpenAmount = "0";

            FormatFields();
        }

        /// <summary>
        /// Appends the pending digit to the target box and moves focus back to it. When the user
        /// taps a keypad button, focus leaves the box, and this call returns it.
        /// </summary>
        private void FormatFields()
        {
            if (mCurrentFocus == 1)
            {
                mCardNumTB.Text += mOpenAmount;
                mCardNumTB.Focus();
            }
            else if (mCurrentFocus == 2)
            {
                mExpDateTB.Text += mOpenAmount;
                mExpDateTB.Focus();
            }
        }

        private void m1Button_Click(object sender, System.EventArgs e)
        {
            mOpenAmount = "1";
            FormatFields();
        }

        private void m2Button_Click(object sender, System.EventArgs e)
        {
            mOpenAmount = "2";
            FormatFields();
        }

        private void m3Button_Click(object sender, System.EventArgs e)
        {
            mOpenAmount = "3";
            FormatFields();
        }

        private void m4Button_Click(object sender, System.EventArgs e)
        {
            mOpenAmount = "4";
            FormatFields();
        }

        private void m5Button_Click(object sender, System.EventArgs e)
        {
            mOpenAmount = "5";
            FormatFields();
        }

        private void m6Button_Click(object sender, System.EventArgs e)
        {
            mOpenAmount = "6";
            FormatFields();
        }

        private void m7Button_Click(object sender, System.EventArgs e)
        {
            mOpenAmount = "7";
            FormatFields();
        }

        private void m8Button_Click(object sender, System.EventArgs e)
        {
            mOpenAmount = "8";
            FormatFields();
        }

        private void m9Button_Click(object sender, System.EventArgs e)
        {
            mOpenAmount = "9";
            FormatFields();
        }

        private void m0Button_Click(object sender, System.EventArgs e)
        {
            mOpenAmount = "0";
            FormatFields();
        }

        /// <summary>
        /// Entering a box changes the target and drops any pending digit, so the next keypad press
        /// starts clean.
        /// </summary>
        private void mExpDateTB_Enter(object sender, System.EventArgs e)
        {
            mCurrentFocus = 2;
            mOpenAmount = "";
        }

        private void mCardNumTB_Enter(object sender, System.EventArgs e)
        {
            mCurrentFocus = 1;
            mOpenAmount = "";
        }

        /// <summary>
        /// Card data is copied before validation, so if the expiry fails the copied values stay in
        /// place while the form remains open for correction. Any other exception is swallowed and
        /// the form also stays open.
        /// </summary>
        private void mAcceptButton_Click(object sender, System.EventArgs e)
        {
            try
            {
                mCardInfo.CardNum = mCardNumTB.Text;
                mCardInfo.ExpDate = mExpDateTB.Text;

                TempSettings.Default.manualCardNum = mCardNumTB.Text;
                TempSettings.Default.manualExpDate = mExpDateTB.Text;
                TempSettings.Default.manualCVV2 = mCVV2TE.Text;
                TempSettings.Default.manualZipCode = mZipTE.Text;
                TempSettings.Default.manualTax = mTax_TE.Text;

                if (ParseExpDate()) Close();
            }
            catch { }
        }

        private void mCancelButton_Click(object sender, System.EventArgs e)
        {
            // In HPS mode the card object is left as constructed.
            if (!isHPS)
            {
                mCardInfo.CardNum = "";
                mCardInfo.ExpDate = "";
            }

            TempSettings.Default.manualCardNum = "";
            TempSettings.Default.manualExpDate = "";
            TempSettings.Default.manualCVV2 = "";
            TempSettings.Default.manualZipCode = "";

            // The button's DialogResult is Cancel as well, so the modal loop would end even
            // without this call.
            Close();
        }

        /// <summary>
        /// Splits the expiry box into month and year. Three characters give a one-digit month:
        /// "125" gives month 1 and year 25. Four characters give a two-digit month: "1214" gives
        /// month 12 and year 14.
        /// </summary>
        private bool ParseExpDate()
        {
            string expDate = mExpDateTB.Text;

            Int32 mMonth = 0, mYear = 0;

            try
            {
                if (expDate.Length == 3)
                {
                    mMonth = Convert.ToInt32(expDate.Substring(0, 1));
                    mYear = Convert.ToInt32(expDate.Substring(1, 2));
                }

                if (expDate.Length == 4)
                {
                    mMonth = Convert.ToInt32(expDate.Substring(0, 2));
                    mYear = Convert.ToInt32(expDate.Substring(2, 2));
                }

                // Rejects any other length or a month outside 1 to 12. For example, "1314" gives
                // month 13 and lands in the catch. Non-digit text such as "12ab" makes
                // Convert.ToInt32 throw and follows the same path.
                if ((expDate.Length != 3 && expDate.Length != 4) || mMonth < 1 || mMonth > 12)
                    throw new FormatException();
                
                if(isHPS)
                {
                    // HPS wants a four-digit year, so "1214" becomes year 2014; otherwise the
                    // stored year stays two-digit, 14.
                    mYear += 2000;
                }

                // Written only after validation passes, so a failed entry leaves the zeroes set by
                // the Load handler.
                TempSettings.Default.manualExpMonth = mMonth;
                TempSettings.Default.manualExpYear = mYear;

                mCardInfo.ExpMonth = mMonth.ToString();
                mCardInfo.ExpYear = mYear.ToString();

                return true;
            }
            catch
            {
                // Returning false keeps the dialog open for another attempt.
                DevExpress.XtraEditors.XtraMessageBox.Show("Experation Date must be in correct format. (Ex. 1214 = 12/2014)");
                return false;
            }
        }
        #endregion Member Methods

        #region WINDOWS
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Component cleanup runs only on an explicit Dispose, not from the finalizer path; the
            // base class always gets the call.
            if( disposing )
            {
                if (components != null) 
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(xSwipeCardManual));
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
            this.mCardNumTB = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.mExpDateTB = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.mZipTE = new DevExpress.XtraEditors.TextEdit();
            this.mCVV2TE = new DevExpress.XtraEditors.TextEdit();
            this.labelZip_Option = new DevExpress.XtraEditors.LabelControl();
            this.labelCVV_Option = new DevExpress.XtraEditors.LabelControl();
            this.mTax_TE = new DevExpress.XtraEditors.TextEdit();
            this.labelTax_Option = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.mCardNumTB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mExpDateTB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mZipTE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCVV2TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTax_TE.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // m3Button
            // 
            this.m3Button.Appearance.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m3Button.Appearance.Options.UseFont = true;
            this.m3Button.Location = new System.Drawing.Point(180, 147);
            this.m3Button.Name = "m3Button";
            this.m3Button.Size = new System.Drawing.Size(78, 75);
            this.m3Button.TabIndex = 24;
            this.m3Button.Text = "3";
            this.m3Button.Click += new System.EventHandler(this.m3Button_Click);
            this.m3Button.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xSwipeCardManual_KeyPress);
            // 
            // m2Button
            // 
            this.m2Button.Appearance.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m2Button.Appearance.Options.UseFont = true;
            this.m2Button.Location = new System.Drawing.Point(96, 147);
            this.m2Button.Name = "m2Button";
            this.m2Button.Size = new System.Drawing.Size(78, 75);
            this.m2Button.TabIndex = 23;
            this.m2Button.Text = "2";
            this.m2Button.Click += new System.EventHandler(this.m2Button_Click);
            this.m2Button.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xSwipeCardManual_KeyPress);
            // 
            // m1Button
            // 
            this.m1Button.Appearance.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m1Button.Appearance.Options.UseFont = true;
            this.m1Button.Location = new System.Drawing.Point(12, 147);
            this.m1Button.Name = "m1Button";
            this.m1Button.Size = new System.Drawing.Size(78, 75);
            this.m1Button.TabIndex = 22;
            this.m1Button.Text = "1";
            this.m1Button.Click += new System.EventHandler(this.m1Button_Click);
            this.m1Button.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xSwipeCardManual_KeyPress);
            // 
            // m6Button
            // 
            this.m6Button.Appearance.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m6Button.Appearance.Options.UseFont = true;
            this.m6Button.Location = new System.Drawing.Point(180, 228);
            this.m6Button.Name = "m6Button";
            this.m6Button.Size = new System.Drawing.Size(78, 75);
            this.m6Button.TabIndex = 21;
            this.m6Button.Text = "6";
            this.m6Button.Click += new System.EventHandler(this.m6Button_Click);
            this.m6Button.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xSwipeCardManual_KeyPress);
            // 
            // m5Button
            // 
            this.m5Button.Appearance.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m5Button.Appearance.Options.UseFont = true;
            this.m5Button.Location = new System.Drawing.Point(96, 228);
            this.m5Button.Name = "m5Button";
            this.m5Button.Size = new System.Drawing.Size(78, 75);
            this.m5Button.TabIndex = 20;
            this.m5Button.Text = "5";
            this.m5Button.Click += new System.EventHandler(this.m5Button_Click);
            this.m5Button.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xSwipeCardManual_KeyPress);
            // 
            // m4Button
            // 
            this.m4Button.Appearance.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m4Button.Appearance.Options.UseFont = true;
            this.m4Button.Location = new System.Drawing.Point(12, 228);
            this.m4Button.Name = "m4Button";
            this.m4Button.Size = new System.Drawing.Size(78, 75);
            this.m4Button.TabIndex = 19;
            this.m4Button.Text = "4";
            this.m4Button.Click += new System.EventHandler(this.m4Button_Click);
            this.m4Button.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xSwipeCardManual_KeyPress);
            // 
            // m9Button
            // 
            this.m9Button.Appearance.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m9Button.Appearance.Options.UseFont = true;
            this.m9Button.Location = new System.Drawing.Point(180, 309);
            this.m9Button.Name = "m9Button";
            this.m9Button.Size = new System.Drawing.Size(78, 75);
            this.m9Button.TabIndex = 18;
            this.m9Button.Text = "9";
            this.m9Button.Click += new System.EventHandler(this.m9Button_Click);
            this.m9Button.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xSwipeCardManual_KeyPress);
            // 
            // m8Button
            // 
            this.m8Button.Appearance.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m8Button.Appearance.Options.UseFont = true;
            this.m8Button.Location = new System.Drawing.Point(96, 309);
            this.m8Button.Name = "m8Button";
            this.m8Button.Size = new System.Drawing.Size(78, 75);
            this.m8Button.TabIndex = 17;
            this.m8Button.Text = "8";
            this.m8Button.Click += new System.EventHandler(this.m8Button_Click);
            this.m8Button.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xSwipeCardManual_KeyPress);
            // 
            // m7Button
            // 
            this.m7Button.Appearance.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m7Button.Appearance.Options.UseFont = true;
            this.m7Button.Location = new System.Drawing.Point(12, 309);
            this.m7Button.Name = "m7Button";
            this.m7Button.Size = new System.Drawing.Size(78, 75);
            this.m7Button.TabIndex = 16;
            this.m7Button.Text = "7";
            this.m7Button.Click += new System.EventHandler(this.m7Button_Click);
            this.m7Button.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xSwipeCardManual_KeyPress);
            // 
            // mCancelButton
            // 
            this.mCancelButton.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mCancelButton.Appearance.Options.UseFont = true;
            this.mCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mCancelButton.Image = ((System.Drawing.Image)(resources.GetObject("mCancelButton.Image")));
            this.mCancelButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.mCancelButton.Location = new System.Drawing.Point(180, 390);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(78, 75);
            this.mCancelButton.TabIndex = 15;
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            this.mCancelButton.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xSwipeCardManual_KeyPress);
            // 
            // m0Button
            // 
            this.m0Button.Appearance.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m0Button.Appearance.Options.UseFont = true;
            this.m0Button.Location = new System.Drawing.Point(96, 390);
            this.m0Button.Name = "m0Button";
            this.m0Button.Size = new System.Drawing.Size(78, 75);
            this.m0Button.TabIndex = 14;
            this.m0Button.Text = "0";
            this.m0Button.Click += new System.EventHandler(this.m0Button_Click);
            this.m0Button.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xSwipeCardManual_KeyPress);
            // 
            // mAcceptButton
            // 
            this.mAcceptButton.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mAcceptButton.Appearance.Options.UseFont = true;
            this.mAcceptButton.Image = ((System.Drawing.Image)(resources.GetObject("mAcceptButton.Image")));
            this.mAcceptButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.mAcceptButton.Location = new System.Drawing.Point(12, 390);
            this.mAcceptButton.Name = "mAcceptButton";
            this.mAcceptButton.Size = new System.Drawing.Size(78, 75);
            this.mAcceptButton.TabIndex = 13;
            this.mAcceptButton.Text = "Accept";
            this.mAcceptButton.Click += new System.EventHandler(this.mAcceptButton_Click);
            this.mAcceptButton.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xSwipeCardManual_KeyPress);
            // 
            // mCardNumTB
            // 
            this.mCardNumTB.Location = new System.Drawing.Point(79, 12);
            this.mCardNumTB.Name = "mCardNumTB";
            this.mCardNumTB.Size = new System.Drawing.Size(179, 20);
            this.mCardNumTB.TabIndex = 25;
            this.mCardNumTB.Enter += new System.EventHandler(this.mCardNumTB_Enter);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(10, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(63, 13);
            this.labelControl1.TabIndex = 26;
            this.labelControl1.Text = "Card Number";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(10, 41);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(44, 13);
            this.labelControl2.TabIndex = 28;
            this.labelControl2.Text = "Exp Date";
            // 
            // mExpDateTB
            // 
            this.mExpDateTB.Location = new System.Drawing.Point(79, 38);
            this.mExpDateTB.Name = "mExpDateTB";
            this.mExpDateTB.Size = new System.Drawing.Size(179, 20);
            this.mExpDateTB.TabIndex = 27;
            this.mExpDateTB.Enter += new System.EventHandler(this.mExpDateTB_Enter);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(10, 71);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(42, 13);
            this.labelControl3.TabIndex = 29;
            this.labelControl3.Text = "Zip Code";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(10, 95);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(25, 13);
            this.labelControl4.TabIndex = 30;
            this.labelControl4.Text = "CVV2";
            // 
            // mZipTE
            // 
            this.mZipTE.Location = new System.Drawing.Point(80, 65);
            this.mZipTE.Name = "mZipTE";
            this.mZipTE.Properties.Mask.EditMask = "\\d\\d\\d\\d\\d-\\d?\\d?\\d?\\d?";
            this.mZipTE.Size = new System.Drawing.Size(77, 20);
            this.mZipTE.TabIndex = 31;
            // 
            // mCVV2TE
            // 
            this.mCVV2TE.Location = new System.Drawing.Point(79, 92);
            this.mCVV2TE.Name = "mCVV2TE";
            this.mCVV2TE.Properties.Mask.EditMask = "d";
            this.mCVV2TE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.mCVV2TE.Size = new System.Drawing.Size(77, 20);
            this.mCVV2TE.TabIndex = 32;
            // 
            // labelZip_Option
            // 
            this.labelZip_Option.Appearance.Font = new System.Drawing.Font("Tahoma", 7F);
            this.labelZip_Option.Location = new System.Drawing.Point(164, 68);
            this.labelZip_Option.Name = "labelZip_Option";
            this.labelZip_Option.Size = new System.Drawing.Size(41, 11);
            this.labelZip_Option.TabIndex = 33;
            this.labelZip_Option.Text = "*Optional";
            // 
            // labelCVV_Option
            // 
            this.labelCVV_Option.Appearance.Font = new System.Drawing.Font("Tahoma", 7F);
            this.labelCVV_Option.Location = new System.Drawing.Point(164, 95);
            this.labelCVV_Option.Name = "labelCVV_Option";
            this.labelCVV_Option.Size = new System.Drawing.Size(41, 11);
            this.labelCVV_Option.TabIndex = 34;
            this.labelCVV_Option.Text = "*Optional";
            // 
            // mTax_TE
            // 
            this.mTax_TE.Location = new System.Drawing.Point(79, 118);
            this.mTax_TE.Name = "mTax_TE";
            this.mTax_TE.Size = new System.Drawing.Size(78, 20);
            this.mTax_TE.TabIndex = 35;
            // 
            // labelTax_Option
            // 
            this.labelTax_Option.Appearance.Font = new System.Drawing.Font("Tahoma", 7F);
            this.labelTax_Option.Location = new System.Drawing.Point(164, 121);
            this.labelTax_Option.Name = "labelTax_Option";
            this.labelTax_Option.Size = new System.Drawing.Size(41, 11);
            this.labelTax_Option.TabIndex = 36;
            this.labelTax_Option.Text = "*Optional";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(10, 121);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(18, 13);
            this.labelControl6.TabIndex = 37;
            this.labelControl6.Text = "Tax";
            // 
            // xSwipeCardManual
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(274, 477);
            this.ControlBox = false;
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.labelTax_Option);
            this.Controls.Add(this.mTax_TE);
            this.Controls.Add(this.labelCVV_Option);
            this.Controls.Add(this.labelZip_Option);
            this.Controls.Add(this.mCVV2TE);
            this.Controls.Add(this.mZipTE);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.mExpDateTB);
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
            this.MaximumSize = new System.Drawing.Size(290, 515);
            this.MinimumSize = new System.Drawing.Size(290, 515);
            this.Name = "xSwipeCardManual";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xSwipeCardManual";
            this.Load += new System.EventHandler(this.xSwipeCardManual_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xSwipeCardManual_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.mCardNumTB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mExpDateTB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mZipTE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCVV2TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTax_TE.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion
    }
}
