namespace FrontEndV1_4.EmpForms
{
    partial class xChangePasswordPrompt
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textPassword1 = new DevExpress.XtraEditors.TextEdit();
            this.textPassword2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.buttonContinue = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.textPassword1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPassword2.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(223, 26);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "This Employee must change their password.\r\nEnter then re-enter the password to c" +
    "ontinue.";
            // 
            // textPassword1
            // 
            this.textPassword1.Location = new System.Drawing.Point(103, 44);
            this.textPassword1.Name = "textPassword1";
            this.textPassword1.Properties.PasswordChar = '*';
            this.textPassword1.Size = new System.Drawing.Size(131, 20);
            this.textPassword1.TabIndex = 1;
            // 
            // textPassword2
            // 
            this.textPassword2.Location = new System.Drawing.Point(103, 70);
            this.textPassword2.Name = "textPassword2";
            this.textPassword2.Properties.PasswordChar = '*';
            this.textPassword2.Size = new System.Drawing.Size(131, 20);
            this.textPassword2.TabIndex = 2;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(22, 47);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(75, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "Enter Password";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(5, 73);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(92, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Re-enter Password";
            // 
            // buttonContinue
            // 
            this.buttonContinue.Location = new System.Drawing.Point(83, 96);
            this.buttonContinue.Name = "buttonContinue";
            this.buttonContinue.Size = new System.Drawing.Size(75, 23);
            this.buttonContinue.TabIndex = 5;
            this.buttonContinue.Text = "Continue";
            this.buttonContinue.Click += new System.EventHandler(this.buttonContinue_Click);
            // 
            // xChangePasswordPrompt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(246, 128);
            this.ControlBox = false;
            this.Controls.Add(this.buttonContinue);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.textPassword2);
            this.Controls.Add(this.textPassword1);
            this.Controls.Add(this.labelControl1);
            this.Name = "xChangePasswordPrompt";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xChangePasswordPrompt";
            ((System.ComponentModel.ISupportInitialize)(this.textPassword1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPassword2.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textPassword1;
        private DevExpress.XtraEditors.TextEdit textPassword2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton buttonContinue;
    }
}
