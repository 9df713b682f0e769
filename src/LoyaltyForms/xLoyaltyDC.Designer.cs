using FrontEndV1_4.EpsClasses;
using System.Windows.Forms;
namespace FrontEndV1_4.LoyaltyForms
{
	partial class  xLoyaltyDc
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
			if(disposing && components != null)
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
            this.buttonBalanceCheck = new DevExpress.XtraEditors.SimpleButton();
            this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
            this.buttonIssue = new DevExpress.XtraEditors.SimpleButton();
            this.buttonAdd = new DevExpress.XtraEditors.SimpleButton();
            this.buttonSubtract = new DevExpress.XtraEditors.SimpleButton();
            this.buttonGiftBalance = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // buttonBalanceCheck
            // 
            this.buttonBalanceCheck.Location = new System.Drawing.Point(106, 12);
            this.buttonBalanceCheck.Name = "buttonBalanceCheck";
            this.buttonBalanceCheck.Size = new System.Drawing.Size(88, 46);
            this.buttonBalanceCheck.TabIndex = 0;
            this.buttonBalanceCheck.Text = "Balance Check";
            this.buttonBalanceCheck.Click += new System.EventHandler(this.buttonBalanceCheck_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(12, 12);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(88, 46);
            this.buttonClose.TabIndex = 1;
            this.buttonClose.Text = "Close";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonIssue
            // 
            this.buttonIssue.Location = new System.Drawing.Point(12, 64);
            this.buttonIssue.Name = "buttonIssue";
            this.buttonIssue.Size = new System.Drawing.Size(88, 46);
            this.buttonIssue.TabIndex = 2;
            this.buttonIssue.Text = "Issue";
            this.buttonIssue.Click += new System.EventHandler(this.buttonIssue_Click);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(106, 64);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(88, 46);
            this.buttonAdd.TabIndex = 3;
            this.buttonAdd.Text = "Add";
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonSubtract
            // 
            this.buttonSubtract.Location = new System.Drawing.Point(12, 116);
            this.buttonSubtract.Name = "buttonSubtract";
            this.buttonSubtract.Size = new System.Drawing.Size(88, 46);
            this.buttonSubtract.TabIndex = 4;
            this.buttonSubtract.Text = "Subtract";
            this.buttonSubtract.Click += new System.EventHandler(this.buttonSubtract_Click);
            // 
            // buttonGiftBalance
            // 
            this.buttonGiftBalance.Appearance.Options.UseTextOptions = true;
            this.buttonGiftBalance.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.buttonGiftBalance.Location = new System.Drawing.Point(200, 12);
            this.buttonGiftBalance.Name = "buttonGiftBalance";
            this.buttonGiftBalance.Size = new System.Drawing.Size(88, 46);
            this.buttonGiftBalance.TabIndex = 5;
            this.buttonGiftBalance.Text = "Gift Balance Check";
            this.buttonGiftBalance.Click += new System.EventHandler(this.buttonGiftBalance_Click);
            // 
            // xLoyaltyDc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(303, 179);
            this.Controls.Add(this.buttonGiftBalance);
            this.Controls.Add(this.buttonSubtract);
            this.Controls.Add(this.buttonAdd);
            this.Controls.Add(this.buttonIssue);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonBalanceCheck);
            this.Name = "xLoyaltyDc";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Loyalty";
            this.Load += new System.EventHandler(this.xLoyaltyDc_Load);
            this.ResumeLayout(false);

		}

		#endregion

        private DevExpress.XtraEditors.SimpleButton buttonBalanceCheck;
        private DevExpress.XtraEditors.SimpleButton buttonClose;
        private DevExpress.XtraEditors.SimpleButton buttonIssue;
        private DevExpress.XtraEditors.SimpleButton buttonAdd;
        private DevExpress.XtraEditors.SimpleButton buttonSubtract;
        private DevExpress.XtraEditors.SimpleButton buttonGiftBalance;
	}
}
