namespace FrontEndV1_4.Prompts
{
    partial class xChangeDue
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing && (timer1 != null))
            {
                timer1.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelChangeDue = new DevExpress.XtraEditors.LabelControl();
            this.timer1 = new System.Windows.Forms.Timer();
            this.labelSaving = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 50F);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(532, 81);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Change Due";
            this.labelControl1.Click += new System.EventHandler(this.xChangeDue_Click);
            // 
            // labelChangeDue
            // 
            this.labelChangeDue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelChangeDue.Appearance.Font = new System.Drawing.Font("Tahoma", 50F);
            this.labelChangeDue.Appearance.Options.UseFont = true;
            this.labelChangeDue.Appearance.Options.UseTextOptions = true;
            this.labelChangeDue.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelChangeDue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelChangeDue.Location = new System.Drawing.Point(12, 99);
            this.labelChangeDue.Name = "labelChangeDue";
            this.labelChangeDue.Size = new System.Drawing.Size(532, 81);
            this.labelChangeDue.TabIndex = 1;
            this.labelChangeDue.Text = "Change Due";
            this.labelChangeDue.Click += new System.EventHandler(this.xChangeDue_Click);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // labelSaving
            // 
            this.labelSaving.Appearance.Font = new System.Drawing.Font("Tahoma", 32F);
            this.labelSaving.Appearance.Options.UseFont = true;
            this.labelSaving.Location = new System.Drawing.Point(12, 182);
            this.labelSaving.Name = "labelSaving";
            this.labelSaving.Size = new System.Drawing.Size(230, 52);
            this.labelSaving.TabIndex = 3;
            this.labelSaving.Text = "Saving........";
            this.labelSaving.Visible = false;
            // 
            // xChangeDue
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(556, 246);
            this.Controls.Add(this.labelSaving);
            this.Controls.Add(this.labelChangeDue);
            this.Controls.Add(this.labelControl1);
            this.Name = "xChangeDue";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xChangeDue";
            this.Click += new System.EventHandler(this.xChangeDue_Click);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelChangeDue;
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraEditors.LabelControl labelSaving;
    }
}
