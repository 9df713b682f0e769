/*
 * Asks after a sale whether to print the receipt, email it, do both or do neither, and returns the
 * answer as a cPrintReceiptResult. ShowForm opens the dialog modally. Each button handler sets
 * both flags on the static mReturn and closes the form, and ShowForm returns that object after
 * disposing the form. A one-second timer started on load counts down from 120. When it runs out,
 * the dialog takes the Do Nothing path, so it never waits on the cashier indefinitely.
 */
using FrontEndV1_4.Helper_Classes;
using FrontEndV1_4.Settings;
using DevExpress.XtraEditors;

namespace FrontEndV1_4.SalesForms
{
	public class xPrintReceiptDialog : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Static so the result outlives the disposed form; replaced with a new object in every
		/// constructor so flags from an earlier sale are not carried over.
		/// </summary>
		private static cPrintReceiptResult mReturn;

		private DevExpress.XtraEditors.SimpleButton mEmailButton;
		private DevExpress.XtraEditors.SimpleButton mNoPrintButton;
		private DevExpress.XtraEditors.SimpleButton mPrintButton;
		private DevExpress.XtraEditors.SimpleButton mPrintEmailButton;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private System.Windows.Forms.Timer timerClose;
		private DevExpress.XtraEditors.LabelControl labelClose;

		private int closeCountdown = 0;
		private string closeLabel = "Auto Close in {0} sec";

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public xPrintReceiptDialog()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Set after InitializeComponent so it replaces the designer's placeholder title.
			this.Text = CompanySettings.Default.ProgramName;
			mReturn = new cPrintReceiptResult();
		}

		public static cPrintReceiptResult ShowForm()
		{
			// just a wrapper
			xPrintReceiptDialog printReceiptDialog = new xPrintReceiptDialog();
			// The DialogResult from ShowDialog is ignored, since every button is set to Cancel in
			// the designer; the choice is carried only in mReturn.
			printReceiptDialog.ShowDialog();
			printReceiptDialog.Dispose();
			return mReturn;
		}

		private void xPrintReceiptDialog_Load(object sender, System.EventArgs e)
		{
			closeCountdown = 120;
			// Replaces the designer text of the label with closeLabel, for example "Auto Close in
			// 120 sec".
			labelClose.Text = string.Format(closeLabel, closeCountdown.ToString());
			labelClose.Refresh();
			timerClose.Start();
		}

		private void mPrintButton_Click(object sender, System.EventArgs e)
		{
			mReturn.EmailReceipt = false;
			mReturn.PrintReceipt = true;

			this.Close();
		}

		private void mEmailButton_Click(object sender, System.EventArgs e)
		{
			mReturn.EmailReceipt = true;
			mReturn.PrintReceipt = false;

			this.Close();
		}

		private void mPrintEmailButton_Click(object sender, System.EventArgs e)
		{
			mReturn.EmailReceipt = true;
			mReturn.PrintReceipt = true;

			this.Close();
		}

		private void mNoPrintButton_Click(object sender, System.EventArgs e)
		{
			mReturn.EmailReceipt = false;
			mReturn.PrintReceipt = false;

			this.Close();
		}

		private void timerClose_Tick(object sender, System.EventArgs e)
		{
			// With a 1000 ms interval, the count reaches 0 after 120 ticks and the close happens
			// on the next tick, about 121 seconds after load.
			if (closeCountdown <= 0)
			{
				// time to cut
				timerClose.Stop();
				// Reuses the Do Nothing handler, so a timeout always yields both flags false.
				mNoPrintButton_Click(new object(), new System.EventArgs());
			}
			else
				closeCountdown--;

			labelClose.Text = string.Format(closeLabel, closeCountdown.ToString());
			labelClose.Refresh();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
				if (timerClose != null)
				{
					timerClose.Dispose();
				}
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
            this.mEmailButton = new DevExpress.XtraEditors.SimpleButton();
            this.mNoPrintButton = new DevExpress.XtraEditors.SimpleButton();
            this.mPrintButton = new DevExpress.XtraEditors.SimpleButton();
            this.mPrintEmailButton = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.timerClose = new System.Windows.Forms.Timer();
            this.labelClose = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // mEmailButton
            // 
            this.mEmailButton.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.mEmailButton.Appearance.Options.UseFont = true;
            this.mEmailButton.Appearance.Options.UseTextOptions = true;
            this.mEmailButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mEmailButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mEmailButton.Location = new System.Drawing.Point(113, 37);
            this.mEmailButton.Name = "mEmailButton";
            this.mEmailButton.Size = new System.Drawing.Size(83, 58);
            this.mEmailButton.TabIndex = 3;
            this.mEmailButton.Text = "Email Receipt";
            this.mEmailButton.Click += new System.EventHandler(this.mEmailButton_Click);
            // 
            // mNoPrintButton
            // 
            this.mNoPrintButton.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.mNoPrintButton.Appearance.Options.UseFont = true;
            this.mNoPrintButton.Appearance.Options.UseTextOptions = true;
            this.mNoPrintButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mNoPrintButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mNoPrintButton.Location = new System.Drawing.Point(113, 101);
            this.mNoPrintButton.Name = "mNoPrintButton";
            this.mNoPrintButton.Size = new System.Drawing.Size(83, 58);
            this.mNoPrintButton.TabIndex = 4;
            this.mNoPrintButton.Text = "Do Nothing";
            this.mNoPrintButton.Click += new System.EventHandler(this.mNoPrintButton_Click);
            // 
            // mPrintButton
            // 
            this.mPrintButton.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mPrintButton.Appearance.Options.UseFont = true;
            this.mPrintButton.Appearance.Options.UseTextOptions = true;
            this.mPrintButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mPrintButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mPrintButton.Location = new System.Drawing.Point(24, 37);
            this.mPrintButton.Name = "mPrintButton";
            this.mPrintButton.Size = new System.Drawing.Size(83, 58);
            this.mPrintButton.TabIndex = 5;
            this.mPrintButton.Text = "Print Receipt";
            this.mPrintButton.Click += new System.EventHandler(this.mPrintButton_Click);
            // 
            // mPrintEmailButton
            // 
            this.mPrintEmailButton.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.mPrintEmailButton.Appearance.Options.UseFont = true;
            this.mPrintEmailButton.Appearance.Options.UseTextOptions = true;
            this.mPrintEmailButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.mPrintEmailButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mPrintEmailButton.Location = new System.Drawing.Point(24, 101);
            this.mPrintEmailButton.Name = "mPrintEmailButton";
            this.mPrintEmailButton.Size = new System.Drawing.Size(83, 58);
            this.mPrintEmailButton.TabIndex = 6;
            this.mPrintEmailButton.Text = "Print n Email";
            this.mPrintEmailButton.Click += new System.EventHandler(this.mPrintEmailButton_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(8, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(208, 18);
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Text = "Print and/or Email Receipt?";
            // 
            // timerClose
            // 
            this.timerClose.Interval = 1000;
            this.timerClose.Tick += new System.EventHandler(this.timerClose_Tick);
            // 
            // labelClose
            // 
            this.labelClose.Location = new System.Drawing.Point(8, 165);
            this.labelClose.Name = "labelClose";
            this.labelClose.Size = new System.Drawing.Size(107, 13);
            this.labelClose.TabIndex = 8;
            this.labelClose.Text = "Auto Cancel in {0} sec";
            // 
            // xPrintReceiptDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(234, 187);
            this.ControlBox = false;
            this.Controls.Add(this.labelClose);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.mPrintEmailButton);
            this.Controls.Add(this.mPrintButton);
            this.Controls.Add(this.mNoPrintButton);
            this.Controls.Add(this.mEmailButton);
            this.MaximumSize = new System.Drawing.Size(250, 225);
            this.MinimumSize = new System.Drawing.Size(250, 225);
            this.Name = "xPrintReceiptDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xPrintReceiptDialog";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.xPrintReceiptDialog_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
