namespace FrontEndV1_4.Prompts
{
    partial class xDataCapPrompt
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
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.buttonManual = new DevExpress.XtraEditors.SimpleButton();
            this.buttonSwipe = new DevExpress.XtraEditors.SimpleButton();
            this.buttonDebit = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.Location = new System.Drawing.Point(309, 12);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(93, 63);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonManual
            // 
            this.buttonManual.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonManual.Location = new System.Drawing.Point(210, 12);
            this.buttonManual.Name = "buttonManual";
            this.buttonManual.Size = new System.Drawing.Size(93, 63);
            this.buttonManual.TabIndex = 1;
            this.buttonManual.Text = "Manual";
            this.buttonManual.Click += new System.EventHandler(this.buttonManual_Click);
            // 
            // buttonSwipe
            // 
            this.buttonSwipe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSwipe.Location = new System.Drawing.Point(111, 12);
            this.buttonSwipe.Name = "buttonSwipe";
            this.buttonSwipe.Size = new System.Drawing.Size(93, 63);
            this.buttonSwipe.TabIndex = 0;
            this.buttonSwipe.Text = "Swipe";
            this.buttonSwipe.Click += new System.EventHandler(this.buttonSwipe_Click);
            // 
            // buttonDebit
            // 
            this.buttonDebit.Location = new System.Drawing.Point(12, 12);
            this.buttonDebit.Name = "buttonDebit";
            this.buttonDebit.Size = new System.Drawing.Size(93, 63);
            this.buttonDebit.TabIndex = 3;
            this.buttonDebit.Text = "Debit";
            this.buttonDebit.Click += new System.EventHandler(this.buttonDebit_Click);
            // 
            // xDataCapPrompt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(414, 88);
            this.ControlBox = false;
            this.Controls.Add(this.buttonDebit);
            this.Controls.Add(this.buttonSwipe);
            this.Controls.Add(this.buttonManual);
            this.Controls.Add(this.buttonCancel);
            this.MinimumSize = new System.Drawing.Size(334, 126);
            this.Name = "xDataCapPrompt";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xDataCapPrompt";
            this.Load += new System.EventHandler(this.xDataCapPrompt_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private DevExpress.XtraEditors.SimpleButton buttonManual;
        private DevExpress.XtraEditors.SimpleButton buttonSwipe;
        private DevExpress.XtraEditors.SimpleButton buttonDebit;
    }
}
