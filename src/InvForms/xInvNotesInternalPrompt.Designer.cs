using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;

namespace FrontEndV1_4.InvForms
{
    public partial class xInvNotesInternalPrompt : XtraForm
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelItemInfo = new LabelControl();
            this.memoNotesInternal = new MemoEdit();
            this.buttonClose = new SimpleButton();
            this.memoNotesInternal.Properties.BeginInit();
            SuspendLayout();
            this.labelItemInfo.Location = new Point(13, 12);
            this.labelItemInfo.Name = "labelItemInfo";
            this.labelItemInfo.Size = new Size(63, 13);
            this.labelItemInfo.TabIndex = 5;
            this.labelItemInfo.Text = "labelControl1";
            this.memoNotesInternal.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.memoNotesInternal.Location = new Point(12, 31);
            this.memoNotesInternal.Name = "memoNotesInternal";
            this.memoNotesInternal.Properties.AppearanceDisabled.BackColor = Color.White;
            this.memoNotesInternal.Properties.AppearanceDisabled.ForeColor = Color.Black;
            this.memoNotesInternal.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.memoNotesInternal.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.memoNotesInternal.Properties.AppearanceReadOnly.BackColor = Color.White;
            this.memoNotesInternal.Properties.AppearanceReadOnly.ForeColor = Color.Black;
            this.memoNotesInternal.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.memoNotesInternal.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.memoNotesInternal.Properties.ReadOnly = true;
            this.memoNotesInternal.Size = new Size(369, 254);
            this.memoNotesInternal.TabIndex = 4;
            this.buttonClose.Anchor = AnchorStyles.Bottom;
            this.buttonClose.DialogResult = DialogResult.Cancel;
            this.buttonClose.Location = new Point(158, 291);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new Size(75, 23);
            this.buttonClose.TabIndex = 3;
            this.buttonClose.Text = "Close";
            this.buttonClose.Click += this.buttonClose_Click;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.buttonClose;
            base.ClientSize = new Size(393, 327);
            base.ControlBox = false;
            base.Controls.Add(this.labelItemInfo);
            base.Controls.Add(this.memoNotesInternal);
            base.Controls.Add(this.buttonClose);
            base.Name = "xInvNotesInternalPrompt";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Internal Notes";
            memoNotesInternal.Properties.EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
