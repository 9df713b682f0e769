namespace FrontEndV1_4.Prompts
{
    partial class xEmailAddressPrompt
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
            this.textEmailAddress = new DevExpress.XtraEditors.TextEdit();
            this.buttonAccept = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.textEmailAddress.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // textEmailAddress
            // 
            this.textEmailAddress.Location = new System.Drawing.Point(12, 12);
            this.textEmailAddress.Name = "textEmailAddress";
            this.textEmailAddress.Size = new System.Drawing.Size(195, 20);
            this.textEmailAddress.TabIndex = 0;
            // 
            // buttonAccept
            // 
            this.buttonAccept.Location = new System.Drawing.Point(29, 38);
            this.buttonAccept.Name = "buttonAccept";
            this.buttonAccept.Size = new System.Drawing.Size(75, 40);
            this.buttonAccept.TabIndex = 1;
            this.buttonAccept.Text = "Accept";
            this.buttonAccept.Click += new System.EventHandler(this.buttonAccept_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(110, 38);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 40);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // xEmailAddressPrompt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(219, 87);
            this.ControlBox = false;
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonAccept);
            this.Controls.Add(this.textEmailAddress);
            this.MaximumSize = new System.Drawing.Size(235, 126);
            this.MinimumSize = new System.Drawing.Size(235, 126);
            this.Name = "xEmailAddressPrompt";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Enter Email Address";
            this.Load += new System.EventHandler(this.xEmailAddressPrompt_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textEmailAddress.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.TextEdit textEmailAddress;
        private DevExpress.XtraEditors.SimpleButton buttonAccept;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
    }
}
