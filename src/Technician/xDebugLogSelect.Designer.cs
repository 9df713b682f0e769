using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace FrontEndV1_4.Technician
{
    partial class xDebugLogSelect : DevExpress.XtraEditors.XtraForm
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
            this.mContinueButton = new DevExpress.XtraEditors.SimpleButton();
            this.mFileToImport_Label = new DevExpress.XtraEditors.LabelControl();
            this.mSelectFileButton = new DevExpress.XtraEditors.SimpleButton();
            this.mFileToImport_TE = new DevExpress.XtraEditors.TextEdit();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.mFileToImport_TE.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mCancelButton
            // 
            this.mCancelButton.Location = new System.Drawing.Point(223, 63);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(75, 23);
            this.mCancelButton.TabIndex = 12;
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            // 
            // mContinueButton
            // 
            this.mContinueButton.Location = new System.Drawing.Point(90, 63);
            this.mContinueButton.Name = "mContinueButton";
            this.mContinueButton.Size = new System.Drawing.Size(75, 23);
            this.mContinueButton.TabIndex = 11;
            this.mContinueButton.Text = "Continue";
            this.mContinueButton.Click += new System.EventHandler(this.mContinueButton_Click);
            // 
            // mFileToImport_Label
            // 
            this.mFileToImport_Label.Location = new System.Drawing.Point(13, 18);
            this.mFileToImport_Label.Name = "mFileToImport_Label";
            this.mFileToImport_Label.Size = new System.Drawing.Size(66, 13);
            this.mFileToImport_Label.TabIndex = 10;
            this.mFileToImport_Label.Text = "File to import:";
            // 
            // mSelectFileButton
            // 
            this.mSelectFileButton.Location = new System.Drawing.Point(348, 34);
            this.mSelectFileButton.Name = "mSelectFileButton";
            this.mSelectFileButton.Size = new System.Drawing.Size(79, 23);
            this.mSelectFileButton.TabIndex = 9;
            this.mSelectFileButton.Text = "Select File";
            this.mSelectFileButton.Click += new System.EventHandler(this.mSelectFileButton_Click);
            // 
            // mFileToImport_TE
            // 
            this.mFileToImport_TE.AllowDrop = true;
            this.mFileToImport_TE.Location = new System.Drawing.Point(13, 37);
            this.mFileToImport_TE.Name = "mFileToImport_TE";
            this.mFileToImport_TE.Size = new System.Drawing.Size(329, 20);
            this.mFileToImport_TE.TabIndex = 8;
            this.mFileToImport_TE.DragDrop += new System.Windows.Forms.DragEventHandler(this.mFileToImport_TE_DragDrop);
            this.mFileToImport_TE.DragEnter += new System.Windows.Forms.DragEventHandler(this.mFileToImport_TE_DragEnter);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // xDebugLogSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 106);
            this.Controls.Add(this.mCancelButton);
            this.Controls.Add(this.mContinueButton);
            this.Controls.Add(this.mFileToImport_Label);
            this.Controls.Add(this.mSelectFileButton);
            this.Controls.Add(this.mFileToImport_TE);
            this.Name = "xDebugLogSelect";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xDebugLogSelect";
            ((System.ComponentModel.ISupportInitialize)(this.mFileToImport_TE.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private SimpleButton mCancelButton;
        private SimpleButton mContinueButton;
        private LabelControl mFileToImport_Label;
        private SimpleButton mSelectFileButton;
        private TextEdit mFileToImport_TE;
        private OpenFileDialog openFileDialog1;
    }
}
