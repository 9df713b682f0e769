namespace FrontEndV1_4.SalesForms
{
    partial class xDepositRefund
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(xDepositRefund));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.buttonCustomTender = new DevExpress.XtraEditors.SimpleButton();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.mStoreCreditButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCreditCardButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCashButton = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(151, 19);
            this.labelControl1.TabIndex = 18;
            this.labelControl1.Text = "Refund deposit to:";
            // 
            // buttonCustomTender
            // 
            this.buttonCustomTender.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.buttonCustomTender.Location = new System.Drawing.Point(111, 113);
            this.buttonCustomTender.Name = "buttonCustomTender";
            this.buttonCustomTender.Size = new System.Drawing.Size(93, 70);
            this.buttonCustomTender.TabIndex = 24;
            this.buttonCustomTender.Text = "Custom Tender";
            this.buttonCustomTender.Click += new System.EventHandler(this.buttonCustomTender_Click);
            // 
            // mCancelButton
            // 
            this.mCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mCancelButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("mCancelButton.ImageOptions.Image")));
            this.mCancelButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.mCancelButton.Location = new System.Drawing.Point(210, 113);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(93, 70);
            this.mCancelButton.TabIndex = 23;
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            // 
            // mStoreCreditButton
            // 
            this.mStoreCreditButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("mStoreCreditButton.ImageOptions.Image")));
            this.mStoreCreditButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.mStoreCreditButton.Location = new System.Drawing.Point(12, 113);
            this.mStoreCreditButton.Name = "mStoreCreditButton";
            this.mStoreCreditButton.Size = new System.Drawing.Size(93, 70);
            this.mStoreCreditButton.TabIndex = 22;
            this.mStoreCreditButton.Text = "Store Credit";
            this.mStoreCreditButton.Click += new System.EventHandler(this.mStoreCreditButton_Click);
            // 
            // mCreditCardButton
            // 
            this.mCreditCardButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("mCreditCardButton.ImageOptions.Image")));
            this.mCreditCardButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.mCreditCardButton.Location = new System.Drawing.Point(111, 37);
            this.mCreditCardButton.Name = "mCreditCardButton";
            this.mCreditCardButton.Size = new System.Drawing.Size(93, 70);
            this.mCreditCardButton.TabIndex = 21;
            this.mCreditCardButton.Text = "Credit Card";
            this.mCreditCardButton.Click += new System.EventHandler(this.mCreditCardButton_Click);
            // 
            // mCashButton
            // 
            this.mCashButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("mCashButton.ImageOptions.Image")));
            this.mCashButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.mCashButton.Location = new System.Drawing.Point(12, 37);
            this.mCashButton.Name = "mCashButton";
            this.mCashButton.Size = new System.Drawing.Size(93, 70);
            this.mCashButton.TabIndex = 20;
            this.mCashButton.Text = "Cash";
            this.mCashButton.Click += new System.EventHandler(this.mCashButton_Click);
            // 
            // xDepositRefund
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(312, 193);
            this.ControlBox = false;
            this.Controls.Add(this.buttonCustomTender);
            this.Controls.Add(this.mCancelButton);
            this.Controls.Add(this.mStoreCreditButton);
            this.Controls.Add(this.mCreditCardButton);
            this.Controls.Add(this.mCashButton);
            this.Controls.Add(this.labelControl1);
            this.Name = "xDepositRefund";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xDepositRefund";
            this.Load += new System.EventHandler(this.xDepositRefund_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton buttonCustomTender;
        private DevExpress.XtraEditors.SimpleButton mCancelButton;
        private DevExpress.XtraEditors.SimpleButton mStoreCreditButton;
        private DevExpress.XtraEditors.SimpleButton mCreditCardButton;
        private DevExpress.XtraEditors.SimpleButton mCashButton;
    }
}
