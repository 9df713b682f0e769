using FrontEndV1_4.EpsClasses;
using System.Windows.Forms;
using System.Drawing;
namespace FrontEndV1_4.LoyaltyForms
{
	partial class xLoyaltyCreate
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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textLookupId = new DevExpress.XtraEditors.TextEdit();
            this.buttonSave = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textDescription03 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textDescription02 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.textDescription01 = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.textLookupId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDescription03.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDescription02.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDescription01.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(26, 21);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(47, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Lookup Id";
            // 
            // textLookupId
            // 
            this.textLookupId.Location = new System.Drawing.Point(79, 18);
            this.textLookupId.Name = "textLookupId";
            this.textLookupId.Properties.MaxLength = 75;
            this.textLookupId.Size = new System.Drawing.Size(214, 20);
            this.textLookupId.TabIndex = 1;
            // 
            // buttonSave
            // 
            this.buttonSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSave.Location = new System.Drawing.Point(319, 12);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(75, 23);
            this.buttonSave.TabIndex = 2;
            this.buttonSave.Text = "Save";
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.Location = new System.Drawing.Point(319, 41);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(8, 99);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(65, 13);
            this.labelControl3.TabIndex = 11;
            this.labelControl3.Text = "Description03";
            // 
            // textDescription03
            // 
            this.textDescription03.Location = new System.Drawing.Point(79, 96);
            this.textDescription03.Name = "textDescription03";
            this.textDescription03.Properties.MaxLength = 150;
            this.textDescription03.Size = new System.Drawing.Size(214, 20);
            this.textDescription03.TabIndex = 10;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(8, 73);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(65, 13);
            this.labelControl2.TabIndex = 9;
            this.labelControl2.Text = "Description02";
            // 
            // textDescription02
            // 
            this.textDescription02.Location = new System.Drawing.Point(79, 70);
            this.textDescription02.Name = "textDescription02";
            this.textDescription02.Properties.MaxLength = 150;
            this.textDescription02.Size = new System.Drawing.Size(214, 20);
            this.textDescription02.TabIndex = 8;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(8, 47);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(65, 13);
            this.labelControl4.TabIndex = 7;
            this.labelControl4.Text = "Description01";
            // 
            // textDescription01
            // 
            this.textDescription01.Location = new System.Drawing.Point(79, 44);
            this.textDescription01.Name = "textDescription01";
            this.textDescription01.Properties.MaxLength = 150;
            this.textDescription01.Size = new System.Drawing.Size(214, 20);
            this.textDescription01.TabIndex = 6;
            // 
            // xLoyaltyCreate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(406, 130);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.textDescription03);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.textDescription02);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.textDescription01);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.textLookupId);
            this.Controls.Add(this.labelControl1);
            this.MinimumSize = new System.Drawing.Size(422, 169);
            this.Name = "xLoyaltyCreate";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xLoyaltyCreate";
            this.Load += new System.EventHandler(this.xLoyaltyCreate_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textLookupId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDescription03.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDescription02.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDescription01.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textLookupId;
        private DevExpress.XtraEditors.SimpleButton buttonSave;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit textDescription03;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textDescription02;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit textDescription01;
	}
}
