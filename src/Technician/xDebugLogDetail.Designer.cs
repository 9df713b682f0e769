using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace FrontEndV1_4.Technician
{
    partial class xDebugLogDetail : DevExpress.XtraEditors.XtraForm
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
            this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
            this.memoEntryDetails = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEntryDetails.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonClose
            // 
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose.Location = new System.Drawing.Point(13, 13);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 0;
            this.buttonClose.Text = "Close";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // memoEntryDetails
            // 
            this.memoEntryDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.memoEntryDetails.Location = new System.Drawing.Point(12, 42);
            this.memoEntryDetails.Name = "memoEntryDetails";
            this.memoEntryDetails.Properties.ReadOnly = true;
            this.memoEntryDetails.Size = new System.Drawing.Size(586, 414);
            this.memoEntryDetails.TabIndex = 1;
            // 
            // xDebugLogDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(610, 468);
            this.Controls.Add(this.memoEntryDetails);
            this.Controls.Add(this.buttonClose);
            this.MinimumSize = new System.Drawing.Size(626, 506);
            this.Name = "xDebugLogDetail";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xDebugLogDetail";
            this.Load += new System.EventHandler(this.xDebugLogDetail_Load);
            ((System.ComponentModel.ISupportInitialize)(this.memoEntryDetails.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private SimpleButton buttonClose;
        private MemoEdit memoEntryDetails;
    }
}
