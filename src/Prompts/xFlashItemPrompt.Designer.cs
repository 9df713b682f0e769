namespace FrontEndV1_4.Prompts
{
    partial class xFlashItemPrompt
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(xFlashItemPrompt));
            this.mDescription_TE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.mContinueButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelItemNumber = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.mDescription2_TE = new DevExpress.XtraEditors.TextEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.textCost = new DevExpress.XtraEditors.TextEdit();
            this.labelCost = new DevExpress.XtraEditors.LabelControl();
            this.mMinusToggleButton = new DevExpress.XtraEditors.SimpleButton();
            this.mBackspaceButton = new DevExpress.XtraEditors.SimpleButton();
            this.mPrice_SE = new DevExpress.XtraEditors.TextEdit();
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
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.mAcceptButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mDescription_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDescription2_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textCost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPrice_SE.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mDescription_TE
            // 
            this.mDescription_TE.Location = new System.Drawing.Point(65, 68);
            this.mDescription_TE.Name = "mDescription_TE";
            this.mDescription_TE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mDescription_TE.Properties.Appearance.Options.UseFont = true;
            this.mDescription_TE.Size = new System.Drawing.Size(258, 26);
            this.mDescription_TE.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(65, 49);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(53, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Description";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(20, 25);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(23, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "Price";
            // 
            // mContinueButton
            // 
            this.mContinueButton.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mContinueButton.Appearance.Options.UseFont = true;
            this.mContinueButton.Location = new System.Drawing.Point(329, 262);
            this.mContinueButton.Name = "mContinueButton";
            this.mContinueButton.Size = new System.Drawing.Size(100, 51);
            this.mContinueButton.TabIndex = 4;
            this.mContinueButton.Text = "Continue";
            this.mContinueButton.Visible = false;
            this.mContinueButton.Click += new System.EventHandler(this.mContinueButton_Click);
            // 
            // mCancelButton
            // 
            this.mCancelButton.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mCancelButton.Appearance.Options.UseFont = true;
            this.mCancelButton.Location = new System.Drawing.Point(329, 319);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(100, 51);
            this.mCancelButton.TabIndex = 5;
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Visible = false;
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(9, 30);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(410, 13);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "This item is marked as a Flash Item. This allows you to specify a description and price.";
            // 
            // labelItemNumber
            // 
            this.labelItemNumber.Location = new System.Drawing.Point(41, 11);
            this.labelItemNumber.Name = "labelItemNumber";
            this.labelItemNumber.Size = new System.Drawing.Size(63, 13);
            this.labelItemNumber.TabIndex = 7;
            this.labelItemNumber.Text = "labelControl4";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(65, 100);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(90, 13);
            this.labelControl4.TabIndex = 9;
            this.labelControl4.Text = "Flash Item Number";
            // 
            // mDescription2_TE
            // 
            this.mDescription2_TE.Location = new System.Drawing.Point(65, 119);
            this.mDescription2_TE.Name = "mDescription2_TE";
            this.mDescription2_TE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mDescription2_TE.Properties.Appearance.Options.UseFont = true;
            this.mDescription2_TE.Size = new System.Drawing.Size(258, 26);
            this.mDescription2_TE.TabIndex = 8;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.textCost);
            this.panelControl1.Controls.Add(this.labelCost);
            this.panelControl1.Controls.Add(this.mMinusToggleButton);
            this.panelControl1.Controls.Add(this.mBackspaceButton);
            this.panelControl1.Controls.Add(this.mPrice_SE);
            this.panelControl1.Controls.Add(this.m3Button);
            this.panelControl1.Controls.Add(this.m2Button);
            this.panelControl1.Controls.Add(this.m1Button);
            this.panelControl1.Controls.Add(this.m6Button);
            this.panelControl1.Controls.Add(this.m5Button);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.m4Button);
            this.panelControl1.Controls.Add(this.m9Button);
            this.panelControl1.Controls.Add(this.m8Button);
            this.panelControl1.Controls.Add(this.m7Button);
            this.panelControl1.Controls.Add(this.m0Button);
            this.panelControl1.Location = new System.Drawing.Point(65, 151);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(258, 406);
            this.panelControl1.TabIndex = 10;
            // 
            // textCost
            // 
            this.textCost.Location = new System.Drawing.Point(49, 44);
            this.textCost.Name = "textCost";
            this.textCost.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.textCost.Properties.Appearance.Options.UseFont = true;
            this.textCost.Properties.DisplayFormat.FormatString = "#.00";
            this.textCost.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textCost.Properties.ReadOnly = true;
            this.textCost.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textCost.Size = new System.Drawing.Size(166, 26);
            this.textCost.TabIndex = 30;
            this.textCost.Visible = false;
            this.textCost.Enter += new System.EventHandler(this.textCost_Enter);
            // 
            // labelCost
            // 
            this.labelCost.Location = new System.Drawing.Point(21, 52);
            this.labelCost.Name = "labelCost";
            this.labelCost.Size = new System.Drawing.Size(22, 13);
            this.labelCost.TabIndex = 29;
            this.labelCost.Text = "Cost";
            this.labelCost.Visible = false;
            // 
            // mMinusToggleButton
            // 
            this.mMinusToggleButton.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.mMinusToggleButton.Appearance.Options.UseFont = true;
            this.mMinusToggleButton.Appearance.Options.UseTextOptions = true;
            this.mMinusToggleButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mMinusToggleButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("mMinusToggleButton.ImageOptions.Image")));
            this.mMinusToggleButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.mMinusToggleButton.Location = new System.Drawing.Point(5, 324);
            this.mMinusToggleButton.Name = "mMinusToggleButton";
            this.mMinusToggleButton.Size = new System.Drawing.Size(78, 75);
            this.mMinusToggleButton.TabIndex = 19;
            this.mMinusToggleButton.Text = "Negative Toggle";
            this.mMinusToggleButton.Visible = false;
            this.mMinusToggleButton.Click += new System.EventHandler(this.mMinusToggleButton_Click_1);
            // 
            // mBackspaceButton
            // 
            this.mBackspaceButton.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mBackspaceButton.Appearance.Options.UseFont = true;
            this.mBackspaceButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("mBackspaceButton.ImageOptions.Image")));
            this.mBackspaceButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.mBackspaceButton.Location = new System.Drawing.Point(173, 324);
            this.mBackspaceButton.Name = "mBackspaceButton";
            this.mBackspaceButton.Size = new System.Drawing.Size(78, 75);
            this.mBackspaceButton.TabIndex = 28;
            this.mBackspaceButton.Text = "Backspace";
            this.mBackspaceButton.Click += new System.EventHandler(this.mBackspaceButton_Click);
            this.mBackspaceButton.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mBackspaceButton_KeyPress);
            // 
            // mPrice_SE
            // 
            this.mPrice_SE.Location = new System.Drawing.Point(49, 17);
            this.mPrice_SE.Name = "mPrice_SE";
            this.mPrice_SE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.mPrice_SE.Properties.Appearance.Options.UseFont = true;
            this.mPrice_SE.Properties.DisplayFormat.FormatString = "#.00";
            this.mPrice_SE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.mPrice_SE.Properties.ReadOnly = true;
            this.mPrice_SE.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mPrice_SE.Size = new System.Drawing.Size(166, 26);
            this.mPrice_SE.TabIndex = 17;
            this.mPrice_SE.Enter += new System.EventHandler(this.mAmountTB_Enter);
            this.mPrice_SE.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mAmountTB_KeyPress);
            // 
            // m3Button
            // 
            this.m3Button.Appearance.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m3Button.Appearance.Options.UseFont = true;
            this.m3Button.Location = new System.Drawing.Point(173, 81);
            this.m3Button.Name = "m3Button";
            this.m3Button.Size = new System.Drawing.Size(78, 75);
            this.m3Button.TabIndex = 27;
            this.m3Button.Text = "3";
            this.m3Button.Click += new System.EventHandler(this.m3Button_Click);
            this.m3Button.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m3Button_KeyPress);
            // 
            // m2Button
            // 
            this.m2Button.Appearance.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m2Button.Appearance.Options.UseFont = true;
            this.m2Button.Location = new System.Drawing.Point(89, 81);
            this.m2Button.Name = "m2Button";
            this.m2Button.Size = new System.Drawing.Size(78, 75);
            this.m2Button.TabIndex = 26;
            this.m2Button.Text = "2";
            this.m2Button.Click += new System.EventHandler(this.m2Button_Click);
            this.m2Button.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m3Button_KeyPress);
            // 
            // m1Button
            // 
            this.m1Button.Appearance.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m1Button.Appearance.Options.UseFont = true;
            this.m1Button.Location = new System.Drawing.Point(5, 81);
            this.m1Button.Name = "m1Button";
            this.m1Button.Size = new System.Drawing.Size(78, 75);
            this.m1Button.TabIndex = 25;
            this.m1Button.Text = "1";
            this.m1Button.Click += new System.EventHandler(this.m1Button_Click);
            this.m1Button.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m3Button_KeyPress);
            // 
            // m6Button
            // 
            this.m6Button.Appearance.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m6Button.Appearance.Options.UseFont = true;
            this.m6Button.Location = new System.Drawing.Point(173, 162);
            this.m6Button.Name = "m6Button";
            this.m6Button.Size = new System.Drawing.Size(78, 75);
            this.m6Button.TabIndex = 24;
            this.m6Button.Text = "6";
            this.m6Button.Click += new System.EventHandler(this.m6Button_Click);
            this.m6Button.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m3Button_KeyPress);
            // 
            // m5Button
            // 
            this.m5Button.Appearance.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m5Button.Appearance.Options.UseFont = true;
            this.m5Button.Location = new System.Drawing.Point(89, 162);
            this.m5Button.Name = "m5Button";
            this.m5Button.Size = new System.Drawing.Size(78, 75);
            this.m5Button.TabIndex = 23;
            this.m5Button.Text = "5";
            this.m5Button.Click += new System.EventHandler(this.m5Button_Click);
            this.m5Button.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m3Button_KeyPress);
            // 
            // m4Button
            // 
            this.m4Button.Appearance.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m4Button.Appearance.Options.UseFont = true;
            this.m4Button.Location = new System.Drawing.Point(5, 162);
            this.m4Button.Name = "m4Button";
            this.m4Button.Size = new System.Drawing.Size(78, 75);
            this.m4Button.TabIndex = 22;
            this.m4Button.Text = "4";
            this.m4Button.Click += new System.EventHandler(this.m4Button_Click);
            this.m4Button.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m3Button_KeyPress);
            // 
            // m9Button
            // 
            this.m9Button.Appearance.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m9Button.Appearance.Options.UseFont = true;
            this.m9Button.Location = new System.Drawing.Point(173, 243);
            this.m9Button.Name = "m9Button";
            this.m9Button.Size = new System.Drawing.Size(78, 75);
            this.m9Button.TabIndex = 21;
            this.m9Button.Text = "9";
            this.m9Button.Click += new System.EventHandler(this.m9Button_Click);
            this.m9Button.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m3Button_KeyPress);
            // 
            // m8Button
            // 
            this.m8Button.Appearance.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m8Button.Appearance.Options.UseFont = true;
            this.m8Button.Location = new System.Drawing.Point(89, 243);
            this.m8Button.Name = "m8Button";
            this.m8Button.Size = new System.Drawing.Size(78, 75);
            this.m8Button.TabIndex = 20;
            this.m8Button.Text = "8";
            this.m8Button.Click += new System.EventHandler(this.m8Button_Click);
            this.m8Button.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m3Button_KeyPress);
            // 
            // m7Button
            // 
            this.m7Button.Appearance.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m7Button.Appearance.Options.UseFont = true;
            this.m7Button.Location = new System.Drawing.Point(5, 243);
            this.m7Button.Name = "m7Button";
            this.m7Button.Size = new System.Drawing.Size(78, 75);
            this.m7Button.TabIndex = 19;
            this.m7Button.Text = "7";
            this.m7Button.Click += new System.EventHandler(this.m7Button_Click);
            this.m7Button.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m3Button_KeyPress);
            // 
            // m0Button
            // 
            this.m0Button.Appearance.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m0Button.Appearance.Options.UseFont = true;
            this.m0Button.Location = new System.Drawing.Point(89, 324);
            this.m0Button.Name = "m0Button";
            this.m0Button.Size = new System.Drawing.Size(78, 75);
            this.m0Button.TabIndex = 16;
            this.m0Button.Text = "0";
            this.m0Button.Click += new System.EventHandler(this.m0Button_Click);
            this.m0Button.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.m3Button_KeyPress);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButton1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.ImageOptions.Image")));
            this.simpleButton1.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton1.Location = new System.Drawing.Point(341, 151);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(78, 75);
            this.simpleButton1.TabIndex = 18;
            this.simpleButton1.Text = "Cancel";
            this.simpleButton1.Click += new System.EventHandler(this.mCancelButton_Click);
            // 
            // mAcceptButton
            // 
            this.mAcceptButton.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.mAcceptButton.Appearance.Options.UseFont = true;
            this.mAcceptButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("mAcceptButton.ImageOptions.Image")));
            this.mAcceptButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.mAcceptButton.Location = new System.Drawing.Point(341, 70);
            this.mAcceptButton.Name = "mAcceptButton";
            this.mAcceptButton.Size = new System.Drawing.Size(78, 75);
            this.mAcceptButton.TabIndex = 15;
            this.mAcceptButton.Text = "Accept";
            this.mAcceptButton.Click += new System.EventHandler(this.mContinueButton_Click);
            // 
            // xFlashItemPrompt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(448, 576);
            this.ControlBox = false;
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.mDescription2_TE);
            this.Controls.Add(this.labelItemNumber);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.mCancelButton);
            this.Controls.Add(this.mContinueButton);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.mDescription_TE);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.mAcceptButton);
            this.MaximumSize = new System.Drawing.Size(464, 614);
            this.MinimumSize = new System.Drawing.Size(464, 614);
            this.Name = "xFlashItemPrompt";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xFlashItemPrompt";
            this.Load += new System.EventHandler(this.xFlashItemPrompt_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mDescription_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDescription2_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textCost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPrice_SE.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.TextEdit mDescription_TE;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton mContinueButton;
        private DevExpress.XtraEditors.SimpleButton mCancelButton;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelItemNumber;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit mDescription2_TE;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton mBackspaceButton;
        private DevExpress.XtraEditors.TextEdit mPrice_SE;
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
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton mAcceptButton;
        private DevExpress.XtraEditors.SimpleButton mMinusToggleButton;
        private DevExpress.XtraEditors.TextEdit textCost;
        private DevExpress.XtraEditors.LabelControl labelCost;
    }
}
