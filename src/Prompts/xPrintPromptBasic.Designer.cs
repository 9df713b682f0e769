namespace FrontEndV1_4.Prompts
{
    partial class xPrintPromptBasic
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
            this.components = new System.ComponentModel.Container();
            this.mLabel = new DevExpress.XtraEditors.LabelControl();
            this.mYesButton = new DevExpress.XtraEditors.SimpleButton();
            this.mNoButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelClose = new DevExpress.XtraEditors.LabelControl();
            this.timerClose = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // mLabel
            // 
            this.mLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mLabel.Appearance.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mLabel.Location = new System.Drawing.Point(51, 12);
            this.mLabel.Name = "mLabel";
            this.mLabel.Size = new System.Drawing.Size(90, 16);
            this.mLabel.TabIndex = 4;
            this.mLabel.Text = "Print Receipt?";
            // 
            // mYesButton
            // 
            this.mYesButton.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.mYesButton.Appearance.Options.UseFont = true;
            this.mYesButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mYesButton.Location = new System.Drawing.Point(12, 34);
            this.mYesButton.Name = "mYesButton";
            this.mYesButton.Size = new System.Drawing.Size(83, 58);
            this.mYesButton.TabIndex = 6;
            this.mYesButton.Text = "YES";
            this.mYesButton.Click += new System.EventHandler(this.mYesButton_Click);
            // 
            // mNoButton
            // 
            this.mNoButton.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.mNoButton.Appearance.Options.UseFont = true;
            this.mNoButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mNoButton.Location = new System.Drawing.Point(101, 34);
            this.mNoButton.Name = "mNoButton";
            this.mNoButton.Size = new System.Drawing.Size(83, 58);
            this.mNoButton.TabIndex = 5;
            this.mNoButton.Text = "NO";
            this.mNoButton.Click += new System.EventHandler(this.mNoButton_Click);
            // 
            // labelClose
            // 
            this.labelClose.Location = new System.Drawing.Point(12, 98);
            this.labelClose.Name = "labelClose";
            this.labelClose.Size = new System.Drawing.Size(107, 13);
            this.labelClose.TabIndex = 9;
            this.labelClose.Text = "Auto Cancel in {0} sec";
            // 
            // timerClose
            // 
            this.timerClose.Interval = 1000;
            this.timerClose.Tick += new System.EventHandler(this.timerClose_Tick);
            // 
            // xPrintPromptBasic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(202, 113);
            this.Controls.Add(this.labelClose);
            this.Controls.Add(this.mLabel);
            this.Controls.Add(this.mYesButton);
            this.Controls.Add(this.mNoButton);
            this.Name = "xPrintPromptBasic";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xPrintPromptBasic";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.xPrintPromptBasic_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl mLabel;
        private DevExpress.XtraEditors.SimpleButton mYesButton;
        private DevExpress.XtraEditors.SimpleButton mNoButton;
        private DevExpress.XtraEditors.LabelControl labelClose;
        private System.Windows.Forms.Timer timerClose;
    }
}
