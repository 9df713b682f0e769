namespace FrontEndV1_4.Prompts
{
    partial class xCreditOfflinePrompt
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.textAmount = new DevExpress.XtraEditors.TextEdit();
            this.buttonAccept = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.button0 = new DevExpress.XtraEditors.SimpleButton();
            this.button9 = new DevExpress.XtraEditors.SimpleButton();
            this.button8 = new DevExpress.XtraEditors.SimpleButton();
            this.button7 = new DevExpress.XtraEditors.SimpleButton();
            this.button6 = new DevExpress.XtraEditors.SimpleButton();
            this.button5 = new DevExpress.XtraEditors.SimpleButton();
            this.button4 = new DevExpress.XtraEditors.SimpleButton();
            this.button3 = new DevExpress.XtraEditors.SimpleButton();
            this.button2 = new DevExpress.XtraEditors.SimpleButton();
            this.button1 = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.buttonVisa = new DevExpress.XtraEditors.SimpleButton();
            this.buttonMasterCard = new DevExpress.XtraEditors.SimpleButton();
            this.buttonAmex = new DevExpress.XtraEditors.SimpleButton();
            this.buttonDiscover = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.textAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // textAmount
            // 
            this.textAmount.EditValue = "123456.99";
            this.textAmount.Location = new System.Drawing.Point(12, 12);
            this.textAmount.Name = "textAmount";
            this.textAmount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.textAmount.Properties.Appearance.Options.UseFont = true;
            this.textAmount.Properties.Appearance.Options.UseTextOptions = true;
            this.textAmount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textAmount.Size = new System.Drawing.Size(201, 36);
            this.textAmount.TabIndex = 25;
            // 
            // buttonAccept
            // 
            this.buttonAccept.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.buttonAccept.Appearance.Options.UseFont = true;
            this.buttonAccept.Location = new System.Drawing.Point(12, 246);
            this.buttonAccept.Name = "buttonAccept";
            this.buttonAccept.Size = new System.Drawing.Size(63, 58);
            this.buttonAccept.TabIndex = 24;
            this.buttonAccept.TabStop = false;
            this.buttonAccept.Text = "Accept";
            this.buttonAccept.Click += new System.EventHandler(this.buttonAccept_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.buttonCancel.Appearance.Options.UseFont = true;
            this.buttonCancel.Location = new System.Drawing.Point(150, 246);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(63, 58);
            this.buttonCancel.TabIndex = 23;
            this.buttonCancel.TabStop = false;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // button0
            // 
            this.button0.Appearance.Font = new System.Drawing.Font("Tahoma", 24F);
            this.button0.Appearance.Options.UseFont = true;
            this.button0.Location = new System.Drawing.Point(81, 246);
            this.button0.Name = "button0";
            this.button0.Size = new System.Drawing.Size(63, 58);
            this.button0.TabIndex = 22;
            this.button0.TabStop = false;
            this.button0.Text = "0";
            this.button0.Click += new System.EventHandler(this.button0_Click);
            // 
            // button9
            // 
            this.button9.Appearance.Font = new System.Drawing.Font("Tahoma", 24F);
            this.button9.Appearance.Options.UseFont = true;
            this.button9.Location = new System.Drawing.Point(150, 182);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(63, 58);
            this.button9.TabIndex = 21;
            this.button9.TabStop = false;
            this.button9.Text = "9";
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // button8
            // 
            this.button8.Appearance.Font = new System.Drawing.Font("Tahoma", 24F);
            this.button8.Appearance.Options.UseFont = true;
            this.button8.Location = new System.Drawing.Point(81, 182);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(63, 58);
            this.button8.TabIndex = 20;
            this.button8.TabStop = false;
            this.button8.Text = "8";
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // button7
            // 
            this.button7.Appearance.Font = new System.Drawing.Font("Tahoma", 24F);
            this.button7.Appearance.Options.UseFont = true;
            this.button7.Location = new System.Drawing.Point(12, 182);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(63, 58);
            this.button7.TabIndex = 19;
            this.button7.TabStop = false;
            this.button7.Text = "7";
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // button6
            // 
            this.button6.Appearance.Font = new System.Drawing.Font("Tahoma", 24F);
            this.button6.Appearance.Options.UseFont = true;
            this.button6.Location = new System.Drawing.Point(150, 118);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(63, 58);
            this.button6.TabIndex = 18;
            this.button6.TabStop = false;
            this.button6.Text = "6";
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // button5
            // 
            this.button5.Appearance.Font = new System.Drawing.Font("Tahoma", 24F);
            this.button5.Appearance.Options.UseFont = true;
            this.button5.Location = new System.Drawing.Point(81, 118);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(63, 58);
            this.button5.TabIndex = 17;
            this.button5.TabStop = false;
            this.button5.Text = "5";
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button4
            // 
            this.button4.Appearance.Font = new System.Drawing.Font("Tahoma", 24F);
            this.button4.Appearance.Options.UseFont = true;
            this.button4.Location = new System.Drawing.Point(12, 118);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(63, 58);
            this.button4.TabIndex = 16;
            this.button4.TabStop = false;
            this.button4.Text = "4";
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button3
            // 
            this.button3.Appearance.Font = new System.Drawing.Font("Tahoma", 24F);
            this.button3.Appearance.Options.UseFont = true;
            this.button3.Location = new System.Drawing.Point(150, 54);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(63, 58);
            this.button3.TabIndex = 15;
            this.button3.TabStop = false;
            this.button3.Text = "3";
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button2
            // 
            this.button2.Appearance.Font = new System.Drawing.Font("Tahoma", 24F);
            this.button2.Appearance.Options.UseFont = true;
            this.button2.Location = new System.Drawing.Point(81, 54);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(63, 58);
            this.button2.TabIndex = 14;
            this.button2.TabStop = false;
            this.button2.Text = "2";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Appearance.Font = new System.Drawing.Font("Tahoma", 24F);
            this.button1.Appearance.Options.UseFont = true;
            this.button1.Location = new System.Drawing.Point(12, 54);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(63, 58);
            this.button1.TabIndex = 13;
            this.button1.TabStop = false;
            this.button1.Text = "1";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.buttonDiscover);
            this.panelControl1.Controls.Add(this.buttonAmex);
            this.panelControl1.Controls.Add(this.buttonMasterCard);
            this.panelControl1.Controls.Add(this.buttonVisa);
            this.panelControl1.Location = new System.Drawing.Point(219, 12);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(126, 304);
            this.panelControl1.TabIndex = 26;
            // 
            // buttonVisa
            // 
            this.buttonVisa.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.buttonVisa.Appearance.Options.UseFont = true;
            this.buttonVisa.Image = global::FrontEndV1_4.Properties.Resources.visa_logo_7;
            this.buttonVisa.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.buttonVisa.Location = new System.Drawing.Point(5, 5);
            this.buttonVisa.Name = "buttonVisa";
            this.buttonVisa.Size = new System.Drawing.Size(113, 69);
            this.buttonVisa.TabIndex = 25;
            this.buttonVisa.TabStop = false;
            this.buttonVisa.Click += new System.EventHandler(this.buttonVisa_Click);
            // 
            // buttonMasterCard
            // 
            this.buttonMasterCard.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.buttonMasterCard.Appearance.Options.UseFont = true;
            this.buttonMasterCard.Image = global::FrontEndV1_4.Properties.Resources.mastercard_logo_8;
            this.buttonMasterCard.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.buttonMasterCard.Location = new System.Drawing.Point(5, 80);
            this.buttonMasterCard.Name = "buttonMasterCard";
            this.buttonMasterCard.Size = new System.Drawing.Size(113, 69);
            this.buttonMasterCard.TabIndex = 26;
            this.buttonMasterCard.TabStop = false;
            this.buttonMasterCard.Click += new System.EventHandler(this.buttonMasterCard_Click);
            // 
            // buttonAmex
            // 
            this.buttonAmex.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.buttonAmex.Appearance.Options.UseFont = true;
            this.buttonAmex.Image = global::FrontEndV1_4.Properties.Resources.american_express_logo_5;
            this.buttonAmex.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.buttonAmex.Location = new System.Drawing.Point(5, 155);
            this.buttonAmex.Name = "buttonAmex";
            this.buttonAmex.Size = new System.Drawing.Size(113, 69);
            this.buttonAmex.TabIndex = 27;
            this.buttonAmex.TabStop = false;
            this.buttonAmex.Click += new System.EventHandler(this.buttonAmex_Click);
            // 
            // buttonDiscover
            // 
            this.buttonDiscover.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.buttonDiscover.Appearance.Options.UseFont = true;
            this.buttonDiscover.Image = global::FrontEndV1_4.Properties.Resources.discover_logo_1;
            this.buttonDiscover.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.buttonDiscover.Location = new System.Drawing.Point(5, 230);
            this.buttonDiscover.Name = "buttonDiscover";
            this.buttonDiscover.Size = new System.Drawing.Size(113, 69);
            this.buttonDiscover.TabIndex = 28;
            this.buttonDiscover.TabStop = false;
            this.buttonDiscover.Click += new System.EventHandler(this.buttonDiscover_Click);
            // 
            // xCreditOfflinePrompt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(352, 322);
            this.ControlBox = false;
            this.Controls.Add(this.panelControl1);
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
            this.MaximumSize = new System.Drawing.Size(368, 361);
            this.MinimumSize = new System.Drawing.Size(368, 361);
            this.Name = "xCreditOfflinePrompt";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xCreditOfflinePrompt";
            ((System.ComponentModel.ISupportInitialize)(this.textAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.TextEdit textAmount;
        private DevExpress.XtraEditors.SimpleButton buttonAccept;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private DevExpress.XtraEditors.SimpleButton button0;
        private DevExpress.XtraEditors.SimpleButton button9;
        private DevExpress.XtraEditors.SimpleButton button8;
        private DevExpress.XtraEditors.SimpleButton button7;
        private DevExpress.XtraEditors.SimpleButton button6;
        private DevExpress.XtraEditors.SimpleButton button5;
        private DevExpress.XtraEditors.SimpleButton button4;
        private DevExpress.XtraEditors.SimpleButton button3;
        private DevExpress.XtraEditors.SimpleButton button2;
        private DevExpress.XtraEditors.SimpleButton button1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton buttonVisa;
        private DevExpress.XtraEditors.SimpleButton buttonDiscover;
        private DevExpress.XtraEditors.SimpleButton buttonAmex;
        private DevExpress.XtraEditors.SimpleButton buttonMasterCard;
    }
}
