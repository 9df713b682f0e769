/*
 * Shows a modal dialog where the cashier picks the base price or one of five price levels, and
 * returns that choice as a number. ShowForm builds the form and blocks in ShowDialog until a
 * button handler stores its code in the static mReturn and closes the form. It then disposes the
 * form and returns the stored code. Because mReturn is static, the constructor resets it to -1 so
 * a pick from an earlier dialog cannot be returned again.
 */
using DevExpress.XtraEditors;

namespace FrontEndV1_4.SalesForms
{
	public class xPriceLevelSet : DevExpress.XtraEditors.XtraForm
	{
		private DevExpress.XtraEditors.SimpleButton buttonBasePrice;
		private DevExpress.XtraEditors.SimpleButton buttonPriceLevel1;
		private DevExpress.XtraEditors.SimpleButton buttonPriceLevel2;
		private DevExpress.XtraEditors.SimpleButton buttonPriceLevel3;
		private DevExpress.XtraEditors.SimpleButton buttonPriceLevel4;
		private DevExpress.XtraEditors.SimpleButton buttonPriceLevel5;
		private DevExpress.XtraEditors.SimpleButton buttonCancel;

		/// <summary>
		/// Static so ShowForm can still read the choice after the instance is disposed; holds a
		/// value from -1 to 5.
		/// </summary>
		private static long mReturn;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public xPriceLevelSet()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Any close that does not go through a price button leaves this at -1, which
			// ShowForm's callers receive as cancelled.
			mReturn = -1;
		}
		public static long ShowForm()
		{
			// returns -1 if cancelled
			// 0 for base price
			// 1 for price level 1
			// 2 for price level 2
			// 3 for price level 3
			// 4 for price level 4
			// 5 for price level 5
			xPriceLevelSet xf = new xPriceLevelSet();
			xf.ShowDialog();
			xf.Dispose();
			return mReturn;
		}
		/// <summary>
		/// ControlBox is turned off in the designer, so this button is the dialog's own way out
		/// without choosing a price.
		/// </summary>
		private void buttonCancel_Click(object sender, System.EventArgs e)
		{
			mReturn = -1;
			this.Close();
		}
		private void buttonBasePrice_Click(object sender, System.EventArgs e)
		{
			mReturn = 0;
			this.Close();
		}
		private void buttonPriceLevel1_Click(object sender, System.EventArgs e)
		{
			mReturn = 1;
			this.Close();
		}
		private void buttonPriceLevel2_Click(object sender, System.EventArgs e)
		{
			mReturn = 2;
			this.Close();
		}
		private void buttonPriceLevel3_Click(object sender, System.EventArgs e)
		{
			mReturn = 3;
			this.Close();
		}
		private void buttonPriceLevel4_Click(object sender, System.EventArgs e)
		{
			mReturn = 4;
			this.Close();
		}
		private void buttonPriceLevel5_Click(object sender, System.EventArgs e)
		{
			mReturn = 5;
			this.Close();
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
            this.buttonBasePrice = new DevExpress.XtraEditors.SimpleButton();
            this.buttonPriceLevel1 = new DevExpress.XtraEditors.SimpleButton();
            this.buttonPriceLevel2 = new DevExpress.XtraEditors.SimpleButton();
            this.buttonPriceLevel3 = new DevExpress.XtraEditors.SimpleButton();
            this.buttonPriceLevel4 = new DevExpress.XtraEditors.SimpleButton();
            this.buttonPriceLevel5 = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // buttonBasePrice
            // 
            this.buttonBasePrice.Location = new System.Drawing.Point(12, 12);
            this.buttonBasePrice.Name = "buttonBasePrice";
            this.buttonBasePrice.Size = new System.Drawing.Size(75, 43);
            this.buttonBasePrice.TabIndex = 0;
            this.buttonBasePrice.Text = "Base Price";
            this.buttonBasePrice.Click += new System.EventHandler(this.buttonBasePrice_Click);
            // 
            // buttonPriceLevel1
            // 
            this.buttonPriceLevel1.Location = new System.Drawing.Point(12, 61);
            this.buttonPriceLevel1.Name = "buttonPriceLevel1";
            this.buttonPriceLevel1.Size = new System.Drawing.Size(75, 43);
            this.buttonPriceLevel1.TabIndex = 1;
            this.buttonPriceLevel1.Text = "Price Level 1";
            this.buttonPriceLevel1.Click += new System.EventHandler(this.buttonPriceLevel1_Click);
            // 
            // buttonPriceLevel2
            // 
            this.buttonPriceLevel2.Location = new System.Drawing.Point(93, 12);
            this.buttonPriceLevel2.Name = "buttonPriceLevel2";
            this.buttonPriceLevel2.Size = new System.Drawing.Size(75, 43);
            this.buttonPriceLevel2.TabIndex = 2;
            this.buttonPriceLevel2.Text = "Price Level 2";
            this.buttonPriceLevel2.Click += new System.EventHandler(this.buttonPriceLevel2_Click);
            // 
            // buttonPriceLevel3
            // 
            this.buttonPriceLevel3.Location = new System.Drawing.Point(93, 61);
            this.buttonPriceLevel3.Name = "buttonPriceLevel3";
            this.buttonPriceLevel3.Size = new System.Drawing.Size(75, 43);
            this.buttonPriceLevel3.TabIndex = 3;
            this.buttonPriceLevel3.Text = "Price Level 3";
            this.buttonPriceLevel3.Click += new System.EventHandler(this.buttonPriceLevel3_Click);
            // 
            // buttonPriceLevel4
            // 
            this.buttonPriceLevel4.Location = new System.Drawing.Point(174, 12);
            this.buttonPriceLevel4.Name = "buttonPriceLevel4";
            this.buttonPriceLevel4.Size = new System.Drawing.Size(75, 43);
            this.buttonPriceLevel4.TabIndex = 4;
            this.buttonPriceLevel4.Text = "Price Level 4";
            this.buttonPriceLevel4.Click += new System.EventHandler(this.buttonPriceLevel4_Click);
            // 
            // buttonPriceLevel5
            // 
            this.buttonPriceLevel5.Location = new System.Drawing.Point(174, 61);
            this.buttonPriceLevel5.Name = "buttonPriceLevel5";
            this.buttonPriceLevel5.Size = new System.Drawing.Size(75, 43);
            this.buttonPriceLevel5.TabIndex = 5;
            this.buttonPriceLevel5.Text = "Price Level 5";
            this.buttonPriceLevel5.Click += new System.EventHandler(this.buttonPriceLevel5_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(255, 12);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 43);
            this.buttonCancel.TabIndex = 6;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // xPriceLevelSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(338, 111);
            this.ControlBox = false;
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonPriceLevel5);
            this.Controls.Add(this.buttonPriceLevel4);
            this.Controls.Add(this.buttonPriceLevel3);
            this.Controls.Add(this.buttonPriceLevel2);
            this.Controls.Add(this.buttonPriceLevel1);
            this.Controls.Add(this.buttonBasePrice);
            this.MaximumSize = new System.Drawing.Size(354, 150);
            this.MinimumSize = new System.Drawing.Size(354, 150);
            this.Name = "xPriceLevelSet";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Select Price Level";
            this.ResumeLayout(false);

		}
		#endregion
	}
}
