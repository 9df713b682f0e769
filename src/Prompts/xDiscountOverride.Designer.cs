namespace FrontEndV1_4.Prompts
{
    partial class xDiscountOverride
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.mOverrideButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.memoReason = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.mPassword_TE = new DevExpress.XtraEditors.TextEdit();
            this.mUsername_TE = new DevExpress.XtraEditors.TextEdit();
            this.labelNotification = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.memoReason.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPassword_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUsername_TE.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mCancelButton
            // 
            this.mCancelButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.mCancelButton.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mCancelButton.Appearance.Options.UseFont = true;
            this.mCancelButton.Location = new System.Drawing.Point(137, 276);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(104, 64);
            this.mCancelButton.TabIndex = 8;
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            // 
            // mOverrideButton
            // 
            this.mOverrideButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.mOverrideButton.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mOverrideButton.Appearance.Options.UseFont = true;
            this.mOverrideButton.Location = new System.Drawing.Point(27, 276);
            this.mOverrideButton.Name = "mOverrideButton";
            this.mOverrideButton.Size = new System.Drawing.Size(104, 64);
            this.mOverrideButton.TabIndex = 7;
            this.mOverrideButton.Text = "Override";
            this.mOverrideButton.Click += new System.EventHandler(this.mOverrideButton_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(22, 153);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(36, 13);
            this.labelControl4.TabIndex = 5;
            this.labelControl4.Text = "Reason";
            // 
            // memoReason
            // 
            this.memoReason.Location = new System.Drawing.Point(12, 173);
            this.memoReason.Name = "memoReason";
            this.memoReason.Size = new System.Drawing.Size(246, 96);
            this.memoReason.TabIndex = 6;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(44, 122);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(50, 13);
            this.labelControl3.TabIndex = 3;
            this.labelControl3.Text = "Password:";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(44, 95);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(52, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "Username:";
            // 
            // mPassword_TE
            // 
            this.mPassword_TE.Location = new System.Drawing.Point(113, 119);
            this.mPassword_TE.Name = "mPassword_TE";
            this.mPassword_TE.Properties.PasswordChar = '*';
            this.mPassword_TE.Size = new System.Drawing.Size(100, 20);
            this.mPassword_TE.TabIndex = 4;
            this.mPassword_TE.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mPassword_TE_KeyPress);
            // 
            // mUsername_TE
            // 
            this.mUsername_TE.Location = new System.Drawing.Point(113, 92);
            this.mUsername_TE.Name = "mUsername_TE";
            this.mUsername_TE.Size = new System.Drawing.Size(100, 20);
            this.mUsername_TE.TabIndex = 2;
            this.mUsername_TE.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mUsername_TE_KeyPress);
            // 
            // labelNotification
            // 
            this.labelNotification.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNotification.Location = new System.Drawing.Point(12, 12);
            this.labelNotification.Name = "labelNotification";
            this.labelNotification.Size = new System.Drawing.Size(245, 72);
            this.labelNotification.TabIndex = 0;
            this.labelNotification.Text = "You do not have the rights to apply \r\na discount of this value.\r\nEnter the username and password of\r\na manager to override.";
            // 
            // xDiscountOverride
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(271, 352);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.memoReason);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.mPassword_TE);
            this.Controls.Add(this.mUsername_TE);
            this.Controls.Add(this.labelNotification);
            this.Controls.Add(this.mCancelButton);
            this.Controls.Add(this.mOverrideButton);
            this.MaximumSize = new System.Drawing.Size(287, 391);
            this.MinimumSize = new System.Drawing.Size(287, 391);
            this.Name = "xDiscountOverride";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xDiscountOverride";
            this.Load += new System.EventHandler(this.xDiscountOverride_Load);
            ((System.ComponentModel.ISupportInitialize)(this.memoReason.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mPassword_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mUsername_TE.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton mCancelButton;
        private DevExpress.XtraEditors.SimpleButton mOverrideButton;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.MemoEdit memoReason;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit mPassword_TE;
        private DevExpress.XtraEditors.TextEdit mUsername_TE;
        private DevExpress.XtraEditors.LabelControl labelNotification;
    }
}
