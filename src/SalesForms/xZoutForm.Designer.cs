namespace FrontEndV1_4.SalesForms
{
    partial class xZoutForm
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
            this.panelTotals = new DevExpress.XtraEditors.PanelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.textCarryOverAmt = new DevExpress.XtraEditors.TextEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.textOpenAmount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.textOverShort = new DevExpress.XtraEditors.TextEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.textTillAdjusts = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.textArCharge = new DevExpress.XtraEditors.TextEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.textStoreCredit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.textGiftCardTotal = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.textCheckTotal = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.textChargeTotal = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.textCashTotal = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.textReceiptsTotal = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.panelTotals)).BeginInit();
            this.panelTotals.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textCarryOverAmt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textOpenAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textOverShort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTillAdjusts.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textArCharge.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textStoreCredit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textGiftCardTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCheckTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textChargeTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCashTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textReceiptsTotal.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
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
            this.panelControl1.Location = new System.Drawing.Point(563, 12);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(283, 281);
            this.panelControl1.TabIndex = 27;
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
            // panelControl2
            // 
            this.panelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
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
            this.panelControl2.Location = new System.Drawing.Point(12, 13);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(545, 280);
            this.panelControl2.TabIndex = 28;
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl11.Appearance.Options.UseFont = true;
            this.labelControl11.Appearance.Options.UseTextOptions = true;
            this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl11.Location = new System.Drawing.Point(275, 136);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(155, 23);
            this.labelControl11.TabIndex = 21;
            this.labelControl11.Text = "Other Denom Count";
            // 
            // textOtherDenomCount
            // 
            this.textOtherDenomCount.EditValue = "0";
            this.textOtherDenomCount.Location = new System.Drawing.Point(436, 133);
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
            this.labelTwentyFiveCentCount.Location = new System.Drawing.Point(275, 104);
            this.labelTwentyFiveCentCount.Name = "labelTwentyFiveCentCount";
            this.labelTwentyFiveCentCount.Size = new System.Drawing.Size(155, 23);
            this.labelTwentyFiveCentCount.TabIndex = 19;
            this.labelTwentyFiveCentCount.Text = "Twenty Five Cent Count";
            // 
            // textTwentyFiveCentCount
            // 
            this.textTwentyFiveCentCount.EditValue = "0";
            this.textTwentyFiveCentCount.Location = new System.Drawing.Point(436, 101);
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
            this.labelTenCentCount.Location = new System.Drawing.Point(275, 72);
            this.labelTenCentCount.Name = "labelTenCentCount";
            this.labelTenCentCount.Size = new System.Drawing.Size(155, 23);
            this.labelTenCentCount.TabIndex = 17;
            this.labelTenCentCount.Text = "Ten Cent Count";
            // 
            // textTenCentCount
            // 
            this.textTenCentCount.EditValue = "0";
            this.textTenCentCount.Location = new System.Drawing.Point(436, 69);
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
            this.labelFiveCentCount.Location = new System.Drawing.Point(275, 40);
            this.labelFiveCentCount.Name = "labelFiveCentCount";
            this.labelFiveCentCount.Size = new System.Drawing.Size(155, 23);
            this.labelFiveCentCount.TabIndex = 15;
            this.labelFiveCentCount.Text = "Five Cent Count";
            // 
            // textFiveCentCount
            // 
            this.textFiveCentCount.EditValue = "0";
            this.textFiveCentCount.Location = new System.Drawing.Point(436, 37);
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
            this.labelOneCentCount.Location = new System.Drawing.Point(275, 8);
            this.labelOneCentCount.Name = "labelOneCentCount";
            this.labelOneCentCount.Size = new System.Drawing.Size(155, 23);
            this.labelOneCentCount.TabIndex = 13;
            this.labelOneCentCount.Text = "One Cent Count";
            // 
            // textOneCentCount
            // 
            this.textOneCentCount.EditValue = "0";
            this.textOneCentCount.Location = new System.Drawing.Point(436, 5);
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
            // panelTotals
            // 
            this.panelTotals.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelTotals.Controls.Add(this.labelControl22);
            this.panelTotals.Controls.Add(this.textCarryOverAmt);
            this.panelTotals.Controls.Add(this.labelControl21);
            this.panelTotals.Controls.Add(this.textOpenAmount);
            this.panelTotals.Controls.Add(this.labelControl20);
            this.panelTotals.Controls.Add(this.textOverShort);
            this.panelTotals.Controls.Add(this.labelControl19);
            this.panelTotals.Controls.Add(this.textTillAdjusts);
            this.panelTotals.Controls.Add(this.labelControl18);
            this.panelTotals.Controls.Add(this.textArCharge);
            this.panelTotals.Controls.Add(this.labelControl17);
            this.panelTotals.Controls.Add(this.textStoreCredit);
            this.panelTotals.Controls.Add(this.labelControl16);
            this.panelTotals.Controls.Add(this.textGiftCardTotal);
            this.panelTotals.Controls.Add(this.labelControl15);
            this.panelTotals.Controls.Add(this.textCheckTotal);
            this.panelTotals.Controls.Add(this.labelControl14);
            this.panelTotals.Controls.Add(this.textChargeTotal);
            this.panelTotals.Controls.Add(this.labelControl13);
            this.panelTotals.Controls.Add(this.textCashTotal);
            this.panelTotals.Controls.Add(this.labelControl12);
            this.panelTotals.Controls.Add(this.textReceiptsTotal);
            this.panelTotals.Location = new System.Drawing.Point(12, 299);
            this.panelTotals.Name = "panelTotals";
            this.panelTotals.Size = new System.Drawing.Size(834, 210);
            this.panelTotals.TabIndex = 29;
            // 
            // labelControl22
            // 
            this.labelControl22.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl22.Appearance.Options.UseFont = true;
            this.labelControl22.Appearance.Options.UseTextOptions = true;
            this.labelControl22.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl22.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl22.Location = new System.Drawing.Point(542, 40);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(155, 23);
            this.labelControl22.TabIndex = 33;
            this.labelControl22.Text = "Carry Over Amount";
            // 
            // textCarryOverAmt
            // 
            this.textCarryOverAmt.EditValue = "0";
            this.textCarryOverAmt.Location = new System.Drawing.Point(703, 37);
            this.textCarryOverAmt.Name = "textCarryOverAmt";
            this.textCarryOverAmt.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.textCarryOverAmt.Properties.Appearance.Options.UseFont = true;
            this.textCarryOverAmt.Size = new System.Drawing.Size(100, 26);
            this.textCarryOverAmt.TabIndex = 32;
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl21.Appearance.Options.UseFont = true;
            this.labelControl21.Appearance.Options.UseTextOptions = true;
            this.labelControl21.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl21.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl21.Location = new System.Drawing.Point(542, 8);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(155, 23);
            this.labelControl21.TabIndex = 31;
            this.labelControl21.Text = "Open Amount";
            // 
            // textOpenAmount
            // 
            this.textOpenAmount.EditValue = "0";
            this.textOpenAmount.Enabled = false;
            this.textOpenAmount.Location = new System.Drawing.Point(703, 5);
            this.textOpenAmount.Name = "textOpenAmount";
            this.textOpenAmount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.textOpenAmount.Properties.Appearance.Options.UseFont = true;
            this.textOpenAmount.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textOpenAmount.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textOpenAmount.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textOpenAmount.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textOpenAmount.Size = new System.Drawing.Size(100, 26);
            this.textOpenAmount.TabIndex = 30;
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl20.Appearance.Options.UseFont = true;
            this.labelControl20.Appearance.Options.UseTextOptions = true;
            this.labelControl20.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl20.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl20.Location = new System.Drawing.Point(275, 8);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(155, 23);
            this.labelControl20.TabIndex = 29;
            this.labelControl20.Text = "Over/Short";
            // 
            // textOverShort
            // 
            this.textOverShort.EditValue = "0";
            this.textOverShort.Enabled = false;
            this.textOverShort.Location = new System.Drawing.Point(436, 5);
            this.textOverShort.Name = "textOverShort";
            this.textOverShort.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.textOverShort.Properties.Appearance.Options.UseFont = true;
            this.textOverShort.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textOverShort.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textOverShort.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textOverShort.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textOverShort.Size = new System.Drawing.Size(100, 26);
            this.textOverShort.TabIndex = 28;
            this.textOverShort.EditValueChanged += new System.EventHandler(this.textOverShort_EditValueChanged);
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl19.Appearance.Options.UseFont = true;
            this.labelControl19.Appearance.Options.UseTextOptions = true;
            this.labelControl19.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl19.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl19.Location = new System.Drawing.Point(275, 40);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(155, 23);
            this.labelControl19.TabIndex = 27;
            this.labelControl19.Text = "Till Adjusts";
            // 
            // textTillAdjusts
            // 
            this.textTillAdjusts.EditValue = "0";
            this.textTillAdjusts.Enabled = false;
            this.textTillAdjusts.Location = new System.Drawing.Point(436, 37);
            this.textTillAdjusts.Name = "textTillAdjusts";
            this.textTillAdjusts.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.textTillAdjusts.Properties.Appearance.Options.UseFont = true;
            this.textTillAdjusts.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textTillAdjusts.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textTillAdjusts.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textTillAdjusts.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textTillAdjusts.Size = new System.Drawing.Size(100, 26);
            this.textTillAdjusts.TabIndex = 26;
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl18.Appearance.Options.UseFont = true;
            this.labelControl18.Appearance.Options.UseTextOptions = true;
            this.labelControl18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl18.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl18.Location = new System.Drawing.Point(8, 200);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(155, 23);
            this.labelControl18.TabIndex = 25;
            this.labelControl18.Text = "AR Charge";
            // 
            // textArCharge
            // 
            this.textArCharge.EditValue = "0";
            this.textArCharge.Enabled = false;
            this.textArCharge.Location = new System.Drawing.Point(169, 197);
            this.textArCharge.Name = "textArCharge";
            this.textArCharge.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.textArCharge.Properties.Appearance.Options.UseFont = true;
            this.textArCharge.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textArCharge.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textArCharge.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textArCharge.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textArCharge.Size = new System.Drawing.Size(100, 26);
            this.textArCharge.TabIndex = 24;
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl17.Appearance.Options.UseFont = true;
            this.labelControl17.Appearance.Options.UseTextOptions = true;
            this.labelControl17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl17.Location = new System.Drawing.Point(8, 168);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(155, 23);
            this.labelControl17.TabIndex = 23;
            this.labelControl17.Text = "Store Credit";
            // 
            // textStoreCredit
            // 
            this.textStoreCredit.EditValue = "0";
            this.textStoreCredit.Enabled = false;
            this.textStoreCredit.Location = new System.Drawing.Point(169, 165);
            this.textStoreCredit.Name = "textStoreCredit";
            this.textStoreCredit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.textStoreCredit.Properties.Appearance.Options.UseFont = true;
            this.textStoreCredit.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textStoreCredit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textStoreCredit.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textStoreCredit.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textStoreCredit.Size = new System.Drawing.Size(100, 26);
            this.textStoreCredit.TabIndex = 22;
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl16.Appearance.Options.UseFont = true;
            this.labelControl16.Appearance.Options.UseTextOptions = true;
            this.labelControl16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl16.Location = new System.Drawing.Point(8, 136);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(155, 23);
            this.labelControl16.TabIndex = 21;
            this.labelControl16.Text = "Gift Card Total";
            // 
            // textGiftCardTotal
            // 
            this.textGiftCardTotal.EditValue = "0";
            this.textGiftCardTotal.Enabled = false;
            this.textGiftCardTotal.Location = new System.Drawing.Point(169, 133);
            this.textGiftCardTotal.Name = "textGiftCardTotal";
            this.textGiftCardTotal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.textGiftCardTotal.Properties.Appearance.Options.UseFont = true;
            this.textGiftCardTotal.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textGiftCardTotal.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textGiftCardTotal.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textGiftCardTotal.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textGiftCardTotal.Size = new System.Drawing.Size(100, 26);
            this.textGiftCardTotal.TabIndex = 20;
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl15.Appearance.Options.UseFont = true;
            this.labelControl15.Appearance.Options.UseTextOptions = true;
            this.labelControl15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl15.Location = new System.Drawing.Point(8, 104);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(155, 23);
            this.labelControl15.TabIndex = 19;
            this.labelControl15.Text = "Check Total";
            // 
            // textCheckTotal
            // 
            this.textCheckTotal.EditValue = "0";
            this.textCheckTotal.Enabled = false;
            this.textCheckTotal.Location = new System.Drawing.Point(169, 101);
            this.textCheckTotal.Name = "textCheckTotal";
            this.textCheckTotal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.textCheckTotal.Properties.Appearance.Options.UseFont = true;
            this.textCheckTotal.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textCheckTotal.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textCheckTotal.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textCheckTotal.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textCheckTotal.Size = new System.Drawing.Size(100, 26);
            this.textCheckTotal.TabIndex = 18;
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl14.Appearance.Options.UseFont = true;
            this.labelControl14.Appearance.Options.UseTextOptions = true;
            this.labelControl14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl14.Location = new System.Drawing.Point(8, 72);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(155, 23);
            this.labelControl14.TabIndex = 17;
            this.labelControl14.Text = "Credit Card Total";
            // 
            // textChargeTotal
            // 
            this.textChargeTotal.EditValue = "0";
            this.textChargeTotal.Enabled = false;
            this.textChargeTotal.Location = new System.Drawing.Point(169, 69);
            this.textChargeTotal.Name = "textChargeTotal";
            this.textChargeTotal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.textChargeTotal.Properties.Appearance.Options.UseFont = true;
            this.textChargeTotal.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textChargeTotal.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textChargeTotal.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textChargeTotal.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textChargeTotal.Size = new System.Drawing.Size(100, 26);
            this.textChargeTotal.TabIndex = 16;
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl13.Appearance.Options.UseFont = true;
            this.labelControl13.Appearance.Options.UseTextOptions = true;
            this.labelControl13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl13.Location = new System.Drawing.Point(8, 40);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(155, 23);
            this.labelControl13.TabIndex = 15;
            this.labelControl13.Text = "Cash Total";
            // 
            // textCashTotal
            // 
            this.textCashTotal.EditValue = "0";
            this.textCashTotal.Enabled = false;
            this.textCashTotal.Location = new System.Drawing.Point(169, 37);
            this.textCashTotal.Name = "textCashTotal";
            this.textCashTotal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.textCashTotal.Properties.Appearance.Options.UseFont = true;
            this.textCashTotal.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textCashTotal.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textCashTotal.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textCashTotal.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textCashTotal.Size = new System.Drawing.Size(100, 26);
            this.textCashTotal.TabIndex = 14;
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl12.Appearance.Options.UseFont = true;
            this.labelControl12.Appearance.Options.UseTextOptions = true;
            this.labelControl12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl12.Location = new System.Drawing.Point(8, 8);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(155, 23);
            this.labelControl12.TabIndex = 13;
            this.labelControl12.Text = "Receipts Total";
            // 
            // textReceiptsTotal
            // 
            this.textReceiptsTotal.EditValue = "0";
            this.textReceiptsTotal.Enabled = false;
            this.textReceiptsTotal.Location = new System.Drawing.Point(169, 5);
            this.textReceiptsTotal.Name = "textReceiptsTotal";
            this.textReceiptsTotal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.textReceiptsTotal.Properties.Appearance.Options.UseFont = true;
            this.textReceiptsTotal.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textReceiptsTotal.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textReceiptsTotal.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textReceiptsTotal.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textReceiptsTotal.Size = new System.Drawing.Size(100, 26);
            this.textReceiptsTotal.TabIndex = 12;
            // 
            // xZoutForm
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(868, 535);
            this.ControlBox = false;
            this.Controls.Add(this.panelTotals);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximumSize = new System.Drawing.Size(884, 573);
            this.MinimumSize = new System.Drawing.Size(884, 356);
            this.Name = "xZoutForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xZoutForm";
            this.Load += new System.EventHandler(this.xZoutForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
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
            ((System.ComponentModel.ISupportInitialize)(this.panelTotals)).EndInit();
            this.panelTotals.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textCarryOverAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textOpenAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textOverShort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTillAdjusts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textArCharge.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textStoreCredit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textGiftCardTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCheckTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textChargeTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCashTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textReceiptsTotal.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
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
        private DevExpress.XtraEditors.SimpleButton buttonBackspace;
        private DevExpress.XtraEditors.PanelControl panelTotals;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.TextEdit textCarryOverAmt;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.TextEdit textOpenAmount;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.TextEdit textOverShort;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.TextEdit textTillAdjusts;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.TextEdit textArCharge;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.TextEdit textStoreCredit;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit textGiftCardTotal;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit textCheckTotal;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit textChargeTotal;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit textCashTotal;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit textReceiptsTotal;
    }
}
