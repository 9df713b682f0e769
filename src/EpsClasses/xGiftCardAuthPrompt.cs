/*
 * Shows a modal prompt for an authorization code and returns the typed text through a static
 * field. ShowForm clears that field, shows and disposes the form, then returns it, so it stays
 * empty when the user cancels. Accept stores the text and closes only for lengths 1 to 9; other
 * lengths show a message and keep the dialog open.
 */
#region Using section

using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

#endregion

namespace FrontEndV1_4.EpsClasses
{
    public class xGiftCardAuthPrompt : XtraForm
    {
        #region Components Section
        private LabelControl labelControl1;
        private TextEdit mAuthCode_TE;
        private SimpleButton mAcceptButton;
        private SimpleButton mCancelButton;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Class Section

        /// <summary>
        /// Static, so it is shared by every instance; ShowForm resets it before each prompt so an
        /// earlier code is not returned again.
        /// </summary>
        static string mReturn = "";

        public xGiftCardAuthPrompt()
        {
            InitializeComponent();

            this.Text = "RealTimePOS";
        }

        public static string ShowForm()
        {
            mReturn = "";
            xGiftCardAuthPrompt f = new xGiftCardAuthPrompt();
            DialogResult dr = f.ShowDialog();
            f.Dispose();
            return mReturn;
        }

        #endregion

        #region Event Section

        private void xGiftCardAuthPrompt_Load(object sender, EventArgs e)
        {
        }

        private void mCancelButton_Click(object sender, EventArgs e)
        {
            // Closes without touching mReturn, so ShowForm returns the empty string it set.
            this.Close();
        }

        private void mAcceptButton_Click(object sender, EventArgs e)
        {
            // Both checks run. For example, "A1B2" (length 4) is accepted, ten characters go to
            // the too-long message, and an empty box goes to the blank message.
            if (mAuthCode_TE.Text.Length > 0 & mAuthCode_TE.Text.Length < 10)
            {
                mReturn = mAuthCode_TE.Text;
                this.Close();
            }
            else if (!(mAuthCode_TE.Text.Length < 10))
            {
                string msg = "Authorization Code is too long." + Environment.NewLine;
                msg += "Max length is 9 characters.";
                XtraMessageBox.Show(msg);                
            }
            else
            {
                string msg = "Authorization Code cannot be blank.";      
                XtraMessageBox.Show(msg);
            }
        }

        #endregion

        #region Windows form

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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.mAuthCode_TE = new DevExpress.XtraEditors.TextEdit();
            this.mAcceptButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mAuthCode_TE.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Location = new System.Drawing.Point(29, 31);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(403, 32);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Voiding a transaction requires the previous Authorization Code.\r\nEnter the Author" +
    "ization Code Now.";
            // 
            // mAuthCode_TE
            // 
            this.mAuthCode_TE.Location = new System.Drawing.Point(88, 78);
            this.mAuthCode_TE.Name = "mAuthCode_TE";
            this.mAuthCode_TE.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.mAuthCode_TE.Properties.Appearance.Options.UseFont = true;
            this.mAuthCode_TE.Size = new System.Drawing.Size(273, 22);
            this.mAuthCode_TE.TabIndex = 1;
            // 
            // mAcceptButton
            // 
            this.mAcceptButton.Location = new System.Drawing.Point(119, 106);
            this.mAcceptButton.Name = "mAcceptButton";
            this.mAcceptButton.Size = new System.Drawing.Size(104, 74);
            this.mAcceptButton.TabIndex = 2;
            this.mAcceptButton.Text = "Accept";
            this.mAcceptButton.Click += new System.EventHandler(this.mAcceptButton_Click);
            // 
            // mCancelButton
            // 
            this.mCancelButton.Location = new System.Drawing.Point(229, 106);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(104, 74);
            this.mCancelButton.TabIndex = 3;
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            // 
            // xGiftCardAuthPrompt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(467, 193);
            this.ControlBox = false;
            this.Controls.Add(this.mCancelButton);
            this.Controls.Add(this.mAcceptButton);
            this.Controls.Add(this.mAuthCode_TE);
            this.Controls.Add(this.labelControl1);
            this.MaximumSize = new System.Drawing.Size(483, 231);
            this.MinimumSize = new System.Drawing.Size(483, 231);
            this.Name = "xGiftCardAuthPrompt";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xGiftCardAuthPrompt";
            this.Load += new System.EventHandler(this.xGiftCardAuthPrompt_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mAuthCode_TE.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
