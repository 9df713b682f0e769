namespace FrontEndV1_4.EpsClasses.Gift_Card
{
    partial class xGiftCardSalePrompt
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
            this.mActivateCardButton = new DevExpress.XtraEditors.SimpleButton();
            this.mBalanceButton = new DevExpress.XtraEditors.SimpleButton();
            this.mAddValueButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // mActivateCardButton
            // 
            this.mActivateCardButton.Appearance.Options.UseTextOptions = true;
            this.mActivateCardButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mActivateCardButton.Location = new System.Drawing.Point(12, 12);
            this.mActivateCardButton.Name = "mActivateCardButton";
            this.mActivateCardButton.Size = new System.Drawing.Size(133, 63);
            this.mActivateCardButton.TabIndex = 0;
            this.mActivateCardButton.Text = "Activate Gift Card";
            this.mActivateCardButton.Click += new System.EventHandler(this.mActivateCardButton_Click);
            // 
            // mBalanceButton
            // 
            this.mBalanceButton.Appearance.Options.UseTextOptions = true;
            this.mBalanceButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mBalanceButton.Location = new System.Drawing.Point(151, 12);
            this.mBalanceButton.Name = "mBalanceButton";
            this.mBalanceButton.Size = new System.Drawing.Size(133, 63);
            this.mBalanceButton.TabIndex = 1;
            this.mBalanceButton.Text = "Check Balance of Gift Card";
            this.mBalanceButton.Click += new System.EventHandler(this.mBalanceButton_Click);
            // 
            // mAddValueButton
            // 
            this.mAddValueButton.Appearance.Options.UseTextOptions = true;
            this.mAddValueButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mAddValueButton.Location = new System.Drawing.Point(12, 81);
            this.mAddValueButton.Name = "mAddValueButton";
            this.mAddValueButton.Size = new System.Drawing.Size(133, 63);
            this.mAddValueButton.TabIndex = 2;
            this.mAddValueButton.Text = "Add Value to Gift Card";
            this.mAddValueButton.Click += new System.EventHandler(this.mAddValueButton_Click);
            // 
            // mCloseButton
            // 
            this.mCloseButton.Appearance.Options.UseTextOptions = true;
            this.mCloseButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mCloseButton.Location = new System.Drawing.Point(151, 81);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Size = new System.Drawing.Size(133, 63);
            this.mCloseButton.TabIndex = 3;
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            // 
            // xGiftCardSalePrompt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(298, 155);
            this.ControlBox = false;
            this.Controls.Add(this.mCloseButton);
            this.Controls.Add(this.mAddValueButton);
            this.Controls.Add(this.mBalanceButton);
            this.Controls.Add(this.mActivateCardButton);
            this.MinimumSize = new System.Drawing.Size(314, 194);
            this.Name = "xGiftCardSalePrompt";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xGiftCardSalePrompt";
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton mActivateCardButton;
        private DevExpress.XtraEditors.SimpleButton mBalanceButton;
        private DevExpress.XtraEditors.SimpleButton mAddValueButton;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
    }
}
