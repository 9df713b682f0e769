namespace FrontEndV1_4.Prompts
{
    partial class xProgressBox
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
            this.labelDetail = new DevExpress.XtraEditors.LabelControl();
            this.labelProgress = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelDetail
            // 
            this.labelDetail.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelDetail.Location = new System.Drawing.Point(13, 72);
            this.labelDetail.Name = "labelDetail";
            this.labelDetail.Size = new System.Drawing.Size(185, 13);
            this.labelDetail.TabIndex = 7;
            this.labelDetail.Text = "x%";
            // 
            // labelProgress
            // 
            this.labelProgress.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelProgress.Location = new System.Drawing.Point(13, 53);
            this.labelProgress.Name = "labelProgress";
            this.labelProgress.Size = new System.Drawing.Size(185, 13);
            this.labelProgress.TabIndex = 6;
            this.labelProgress.Text = "x%";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(13, 10);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(67, 13);
            this.labelControl1.TabIndex = 5;
            this.labelControl1.Text = "Processing....";
            // 
            // progressBarControl1
            // 
            this.progressBarControl1.Location = new System.Drawing.Point(13, 29);
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Size = new System.Drawing.Size(185, 18);
            this.progressBarControl1.TabIndex = 4;
            // 
            // xProgressBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(210, 95);
            this.Controls.Add(this.labelDetail);
            this.Controls.Add(this.labelProgress);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.progressBarControl1);
            this.MaximumSize = new System.Drawing.Size(226, 134);
            this.MinimumSize = new System.Drawing.Size(226, 134);
            this.Name = "xProgressBox";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelDetail;
        private DevExpress.XtraEditors.LabelControl labelProgress;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
    }
}
