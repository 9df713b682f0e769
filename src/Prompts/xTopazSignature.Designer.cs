namespace FrontEndV1_4.Prompts
{
    partial class xTopazSignature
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
            this.sigPlusNET1 = new Topaz.SigPlusNET();
            this.labelUserStatus = new DevExpress.XtraEditors.LabelControl();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // sigPlusNET1
            // 
            this.sigPlusNET1.BackColor = System.Drawing.Color.White;
            this.sigPlusNET1.ForeColor = System.Drawing.Color.Black;
            this.sigPlusNET1.Location = new System.Drawing.Point(12, 12);
            this.sigPlusNET1.Name = "sigPlusNET1";
            this.sigPlusNET1.Size = new System.Drawing.Size(326, 114);
            this.sigPlusNET1.TabIndex = 2;
            this.sigPlusNET1.Text = "sigPlusNET1";
            this.sigPlusNET1.PenUp += new System.EventHandler(this.sigPlusNET1_PenUp);
            this.sigPlusNET1.PenDown += new System.EventHandler(this.sigPlusNET1_PenDown);
            // 
            // labelUserStatus
            // 
            this.labelUserStatus.Location = new System.Drawing.Point(12, 132);
            this.labelUserStatus.Name = "labelUserStatus";
            this.labelUserStatus.Size = new System.Drawing.Size(63, 13);
            this.labelUserStatus.TabIndex = 3;
            this.labelUserStatus.Text = "labelControl1";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(263, 132);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 4;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // xTopazSignature
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(352, 162);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.labelUserStatus);
            this.Controls.Add(this.sigPlusNET1);
            this.MinimumSize = new System.Drawing.Size(368, 200);
            this.Name = "xTopazSignature";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xTopazSignature";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.xTopazSignature_FormClosing);
            this.Load += new System.EventHandler(this.xTopazSignature_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Topaz.SigPlusNET sigPlusNET1;
        private DevExpress.XtraEditors.LabelControl labelUserStatus;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
    }
}
