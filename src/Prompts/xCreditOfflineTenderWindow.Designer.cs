namespace FrontEndV1_4.Prompts
{
    partial class xCreditOfflineTenderWindow
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(xCreditOfflineTenderWindow));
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
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.mDiscover_CB = new DevExpress.XtraEditors.CheckButton();
            this.mAmex_CB = new DevExpress.XtraEditors.CheckButton();
            this.mMasterCard_CB = new DevExpress.XtraEditors.CheckButton();
            this.mVisa_CB = new DevExpress.XtraEditors.CheckButton();
            this.mMinusToggleButton = new DevExpress.XtraEditors.SimpleButton();
            this.mBackspaceButton = new DevExpress.XtraEditors.SimpleButton();
            this.mExactButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.mAcceptButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mAmountTB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mAmountTB
            // 
            this.mAmountTB.Location = new System.Drawing.Point(57, 21);
            this.mAmountTB.Name = "mAmountTB";
            this.mAmountTB.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.mAmountTB.Properties.Appearance.Options.UseFont = true;
            this.mAmountTB.Properties.DisplayFormat.FormatString = "#.00";
            this.mAmountTB.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.mAmountTB.Properties.ReadOnly = true;
            this.mAmountTB.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mAmountTB.Size = new System.Drawing.Size(166, 26);
            this.mAmountTB.TabIndex = 17;
            this.mAmountTB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mAmountTB_KeyPress);
            // 
            // m3Button
            // 
            this.m3Button.Appearance.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m3Button.Appearance.Options.UseFont = true;
            this.m3Button.Location = new System.Drawing.Point(180, 72);
            this.m3Button.Name = "m3Button";
            this.m3Button.Size = new System.Drawing.Size(78, 75);
            this.m3Button.TabIndex = 29;
            this.m3Button.Text = "3";
            this.m3Button.Click += new System.EventHandler(this.m3Button_Click);
            this.m3Button.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m3Button_KeyPress);
            // 
            // m2Button
            // 
            this.m2Button.Appearance.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m2Button.Appearance.Options.UseFont = true;
            this.m2Button.Location = new System.Drawing.Point(96, 72);
            this.m2Button.Name = "m2Button";
            this.m2Button.Size = new System.Drawing.Size(78, 75);
            this.m2Button.TabIndex = 28;
            this.m2Button.Text = "2";
            this.m2Button.Click += new System.EventHandler(this.m2Button_Click);
            this.m2Button.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m2Button_KeyPress);
            // 
            // m1Button
            // 
            this.m1Button.Appearance.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m1Button.Appearance.Options.UseFont = true;
            this.m1Button.Location = new System.Drawing.Point(12, 72);
            this.m1Button.Name = "m1Button";
            this.m1Button.Size = new System.Drawing.Size(78, 75);
            this.m1Button.TabIndex = 27;
            this.m1Button.Text = "1";
            this.m1Button.Click += new System.EventHandler(this.m1Button_Click);
            this.m1Button.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m1Button_KeyPress);
            // 
            // m6Button
            // 
            this.m6Button.Appearance.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m6Button.Appearance.Options.UseFont = true;
            this.m6Button.Location = new System.Drawing.Point(180, 153);
            this.m6Button.Name = "m6Button";
            this.m6Button.Size = new System.Drawing.Size(78, 75);
            this.m6Button.TabIndex = 26;
            this.m6Button.Text = "6";
            this.m6Button.Click += new System.EventHandler(this.m6Button_Click);
            this.m6Button.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m6Button_KeyPress);
            // 
            // m5Button
            // 
            this.m5Button.Appearance.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m5Button.Appearance.Options.UseFont = true;
            this.m5Button.Location = new System.Drawing.Point(96, 153);
            this.m5Button.Name = "m5Button";
            this.m5Button.Size = new System.Drawing.Size(78, 75);
            this.m5Button.TabIndex = 25;
            this.m5Button.Text = "5";
            this.m5Button.Click += new System.EventHandler(this.m5Button_Click);
            this.m5Button.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m5Button_KeyPress);
            // 
            // m4Button
            // 
            this.m4Button.Appearance.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m4Button.Appearance.Options.UseFont = true;
            this.m4Button.Location = new System.Drawing.Point(12, 153);
            this.m4Button.Name = "m4Button";
            this.m4Button.Size = new System.Drawing.Size(78, 75);
            this.m4Button.TabIndex = 24;
            this.m4Button.Text = "4";
            this.m4Button.Click += new System.EventHandler(this.m4Button_Click);
            this.m4Button.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m4Button_KeyPress);
            // 
            // m9Button
            // 
            this.m9Button.Appearance.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m9Button.Appearance.Options.UseFont = true;
            this.m9Button.Location = new System.Drawing.Point(180, 234);
            this.m9Button.Name = "m9Button";
            this.m9Button.Size = new System.Drawing.Size(78, 75);
            this.m9Button.TabIndex = 23;
            this.m9Button.Text = "9";
            this.m9Button.Click += new System.EventHandler(this.m9Button_Click);
            this.m9Button.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m9Button_KeyPress);
            // 
            // m8Button
            // 
            this.m8Button.Appearance.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m8Button.Appearance.Options.UseFont = true;
            this.m8Button.Location = new System.Drawing.Point(96, 234);
            this.m8Button.Name = "m8Button";
            this.m8Button.Size = new System.Drawing.Size(78, 75);
            this.m8Button.TabIndex = 22;
            this.m8Button.Text = "8";
            this.m8Button.Click += new System.EventHandler(this.m8Button_Click);
            this.m8Button.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m8Button_KeyPress);
            // 
            // m7Button
            // 
            this.m7Button.Appearance.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m7Button.Appearance.Options.UseFont = true;
            this.m7Button.Location = new System.Drawing.Point(12, 234);
            this.m7Button.Name = "m7Button";
            this.m7Button.Size = new System.Drawing.Size(78, 75);
            this.m7Button.TabIndex = 21;
            this.m7Button.Text = "7";
            this.m7Button.Click += new System.EventHandler(this.m7Button_Click);
            this.m7Button.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m7Button_KeyPress);
            // 
            // m0Button
            // 
            this.m0Button.Appearance.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m0Button.Appearance.Options.UseFont = true;
            this.m0Button.Location = new System.Drawing.Point(96, 315);
            this.m0Button.Name = "m0Button";
            this.m0Button.Size = new System.Drawing.Size(78, 75);
            this.m0Button.TabIndex = 18;
            this.m0Button.Text = "0";
            this.m0Button.Click += new System.EventHandler(this.m0Button_Click);
            this.m0Button.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m0Button_KeyPress);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.mDiscover_CB);
            this.panelControl1.Controls.Add(this.mAmex_CB);
            this.panelControl1.Controls.Add(this.mMasterCard_CB);
            this.panelControl1.Controls.Add(this.mVisa_CB);
            this.panelControl1.Location = new System.Drawing.Point(348, 12);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(181, 378);
            this.panelControl1.TabIndex = 32;
            // 
            // mDiscover_CB
            // 
            this.mDiscover_CB.GroupIndex = 1;
            this.mDiscover_CB.ImageOptions.Image = global::FrontEndV1_4.Properties.Resources.discover_logo_1;
            this.mDiscover_CB.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.mDiscover_CB.Location = new System.Drawing.Point(5, 233);
            this.mDiscover_CB.Name = "mDiscover_CB";
            this.mDiscover_CB.Size = new System.Drawing.Size(171, 70);
            this.mDiscover_CB.TabIndex = 5;
            this.mDiscover_CB.TabStop = false;
            this.mDiscover_CB.CheckedChanged += new System.EventHandler(this.mDiscover_CB_CheckedChanged);
            // 
            // mAmex_CB
            // 
            this.mAmex_CB.GroupIndex = 1;
            this.mAmex_CB.ImageOptions.Image = global::FrontEndV1_4.Properties.Resources.american_express_logo_5;
            this.mAmex_CB.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.mAmex_CB.Location = new System.Drawing.Point(5, 157);
            this.mAmex_CB.Name = "mAmex_CB";
            this.mAmex_CB.Size = new System.Drawing.Size(171, 70);
            this.mAmex_CB.TabIndex = 4;
            this.mAmex_CB.TabStop = false;
            this.mAmex_CB.CheckedChanged += new System.EventHandler(this.mAmex_CB_CheckedChanged);
            // 
            // mMasterCard_CB
            // 
            this.mMasterCard_CB.GroupIndex = 1;
            this.mMasterCard_CB.ImageOptions.Image = global::FrontEndV1_4.Properties.Resources.mastercard_logo_8;
            this.mMasterCard_CB.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.mMasterCard_CB.Location = new System.Drawing.Point(5, 81);
            this.mMasterCard_CB.Name = "mMasterCard_CB";
            this.mMasterCard_CB.Size = new System.Drawing.Size(171, 70);
            this.mMasterCard_CB.TabIndex = 3;
            this.mMasterCard_CB.TabStop = false;
            this.mMasterCard_CB.CheckedChanged += new System.EventHandler(this.mMasterCard_CB_CheckedChanged);
            // 
            // mVisa_CB
            // 
            this.mVisa_CB.GroupIndex = 1;
            this.mVisa_CB.ImageOptions.Image = global::FrontEndV1_4.Properties.Resources.visa_logo_7;
            this.mVisa_CB.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.mVisa_CB.Location = new System.Drawing.Point(5, 5);
            this.mVisa_CB.Name = "mVisa_CB";
            this.mVisa_CB.Size = new System.Drawing.Size(171, 70);
            this.mVisa_CB.TabIndex = 2;
            this.mVisa_CB.TabStop = false;
            this.mVisa_CB.CheckedChanged += new System.EventHandler(this.mVisa_CB_CheckedChanged);
            // 
            // mMinusToggleButton
            // 
            this.mMinusToggleButton.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.mMinusToggleButton.Appearance.Options.UseFont = true;
            this.mMinusToggleButton.Appearance.Options.UseTextOptions = true;
            this.mMinusToggleButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mMinusToggleButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("mMinusToggleButton.ImageOptions.Image")));
            this.mMinusToggleButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.mMinusToggleButton.Location = new System.Drawing.Point(264, 153);
            this.mMinusToggleButton.Name = "mMinusToggleButton";
            this.mMinusToggleButton.Size = new System.Drawing.Size(78, 75);
            this.mMinusToggleButton.TabIndex = 31;
            this.mMinusToggleButton.Text = "Negative Toggle";
            this.mMinusToggleButton.Visible = false;
            this.mMinusToggleButton.Click += new System.EventHandler(this.mMinusToggleButton_Click);
            // 
            // mBackspaceButton
            // 
            this.mBackspaceButton.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mBackspaceButton.Appearance.Options.UseFont = true;
            this.mBackspaceButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("mBackspaceButton.ImageOptions.Image")));
            this.mBackspaceButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.mBackspaceButton.Location = new System.Drawing.Point(264, 234);
            this.mBackspaceButton.Name = "mBackspaceButton";
            this.mBackspaceButton.Size = new System.Drawing.Size(78, 75);
            this.mBackspaceButton.TabIndex = 30;
            this.mBackspaceButton.Text = "Backspace";
            this.mBackspaceButton.Click += new System.EventHandler(this.mBackspaceButton_Click);
            this.mBackspaceButton.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mBackspaceButton_KeyPress);
            // 
            // mExactButton
            // 
            this.mExactButton.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mExactButton.Appearance.Options.UseFont = true;
            this.mExactButton.Appearance.Options.UseTextOptions = true;
            this.mExactButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mExactButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("mExactButton.ImageOptions.Image")));
            this.mExactButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.mExactButton.Location = new System.Drawing.Point(264, 315);
            this.mExactButton.Name = "mExactButton";
            this.mExactButton.Size = new System.Drawing.Size(78, 75);
            this.mExactButton.TabIndex = 20;
            this.mExactButton.Text = "Exact Amount";
            this.mExactButton.Click += new System.EventHandler(this.mExactButton_Click);
            // 
            // mCancelButton
            // 
            this.mCancelButton.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mCancelButton.Appearance.Options.UseFont = true;
            this.mCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mCancelButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("mCancelButton.ImageOptions.Image")));
            this.mCancelButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.mCancelButton.Location = new System.Drawing.Point(12, 315);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(78, 75);
            this.mCancelButton.TabIndex = 19;
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            // 
            // mAcceptButton
            // 
            this.mAcceptButton.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mAcceptButton.Appearance.Options.UseFont = true;
            this.mAcceptButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("mAcceptButton.ImageOptions.Image")));
            this.mAcceptButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.mAcceptButton.Location = new System.Drawing.Point(180, 315);
            this.mAcceptButton.Name = "mAcceptButton";
            this.mAcceptButton.Size = new System.Drawing.Size(78, 75);
            this.mAcceptButton.TabIndex = 16;
            this.mAcceptButton.Text = "Accept";
            this.mAcceptButton.Click += new System.EventHandler(this.mAcceptButton_Click);
            this.mAcceptButton.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mAcceptButton_KeyPress);
            // 
            // xCreditOfflineTenderWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(547, 416);
            this.ControlBox = false;
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.mMinusToggleButton);
            this.Controls.Add(this.mBackspaceButton);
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
            this.Controls.Add(this.mExactButton);
            this.Controls.Add(this.mCancelButton);
            this.Controls.Add(this.m0Button);
            this.Controls.Add(this.mAcceptButton);
            this.MaximumSize = new System.Drawing.Size(563, 454);
            this.MinimumSize = new System.Drawing.Size(563, 454);
            this.Name = "xCreditOfflineTenderWindow";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xCreditOfflineTenderWindow";
            this.Load += new System.EventHandler(this.xCreditOfflineTenderWindow_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xOpenAmountWindow_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.mAmountTB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton mMinusToggleButton;
        private DevExpress.XtraEditors.SimpleButton mBackspaceButton;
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
        private DevExpress.XtraEditors.SimpleButton mExactButton;
        private DevExpress.XtraEditors.SimpleButton mCancelButton;
        private DevExpress.XtraEditors.SimpleButton m0Button;
        private DevExpress.XtraEditors.SimpleButton mAcceptButton;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.CheckButton mDiscover_CB;
        private DevExpress.XtraEditors.CheckButton mAmex_CB;
        private DevExpress.XtraEditors.CheckButton mMasterCard_CB;
        private DevExpress.XtraEditors.CheckButton mVisa_CB;
    }
}
