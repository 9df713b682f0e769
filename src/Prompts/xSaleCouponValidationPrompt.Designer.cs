namespace FrontEndV1_4.Prompts
{
    partial class xSaleCouponValidationPrompt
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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.mValidationCode_TE = new DevExpress.XtraEditors.TextEdit();
            this.mContinueButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mValidationCode_TE.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(254, 26);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "This coupon requires a validation code.\r\nEnter the validation code below, then click 'continue'.";
            // 
            // mValidationCode_TE
            // 
            this.mValidationCode_TE.Location = new System.Drawing.Point(30, 44);
            this.mValidationCode_TE.Name = "mValidationCode_TE";
            this.mValidationCode_TE.Properties.PasswordChar = '*';
            this.mValidationCode_TE.Size = new System.Drawing.Size(184, 20);
            this.mValidationCode_TE.TabIndex = 1;
            // 
            // mContinueButton
            // 
            this.mContinueButton.Location = new System.Drawing.Point(30, 70);
            this.mContinueButton.Name = "mContinueButton";
            this.mContinueButton.Size = new System.Drawing.Size(75, 23);
            this.mContinueButton.TabIndex = 2;
            this.mContinueButton.Text = "Continue";
            this.mContinueButton.Click += new System.EventHandler(this.mContinueButton_Click);
            // 
            // mCancelButton
            // 
            this.mCancelButton.Location = new System.Drawing.Point(139, 70);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(75, 23);
            this.mCancelButton.TabIndex = 3;
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            // 
            // xSaleCouponValidationPrompt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(273, 108);
            this.Controls.Add(this.mCancelButton);
            this.Controls.Add(this.mContinueButton);
            this.Controls.Add(this.mValidationCode_TE);
            this.Controls.Add(this.labelControl1);
            this.MaximumSize = new System.Drawing.Size(289, 146);
            this.MinimumSize = new System.Drawing.Size(289, 146);
            this.Name = "xSaleCouponValidationPrompt";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xSaleCouponValidationPrompt";
            ((System.ComponentModel.ISupportInitialize)(this.mValidationCode_TE.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit mValidationCode_TE;
        private DevExpress.XtraEditors.SimpleButton mContinueButton;
        private DevExpress.XtraEditors.SimpleButton mCancelButton;
    }
}
