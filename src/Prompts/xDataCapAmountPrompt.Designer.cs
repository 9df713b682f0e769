using System;
using System.Drawing;
using System.Windows.Forms;

namespace FrontEndV1_4.Prompts
{
public partial class xDataCapAmountPrompt
	: DevExpress.XtraEditors.XtraForm
{

	#region " Windows Form Designer generated code "

	//Form overrides dispose to clean up the component list.
	protected override void Dispose(bool disposing)
	{
		if (disposing)
		{
			if ((components != null))
			{
				components.Dispose();
			}
		}
		base.Dispose(disposing);
	}

	//Required by the Windows Form Designer
	private System.ComponentModel.IContainer components = null;

	//NOTE: The following procedure is required by the Windows Form Designer
	//It can be modified using the Windows Form Designer.  
	//Do not modify it using the code editor.
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(xDataCapAmountPrompt));
        this.checkVoiceAuth = new DevExpress.XtraEditors.CheckEdit();
        this.mClearButton = new DevExpress.XtraEditors.SimpleButton();
        this.mAmountTB = new DevExpress.XtraEditors.TextEdit();
        this.m3Button = new DevExpress.XtraEditors.SimpleButton();
        this.m2Button = new DevExpress.XtraEditors.SimpleButton();
        this.m1Button = new DevExpress.XtraEditors.SimpleButton();
        this.m6Button = new DevExpress.XtraEditors.SimpleButton();
        this.m5Button = new DevExpress.XtraEditors.SimpleButton();
        this.m4Button = new DevExpress.XtraEditors.SimpleButton();
        this.m9Button = new DevExpress.XtraEditors.SimpleButton();
        this.m8Button = new DevExpress.XtraEditors.SimpleButton();
        this.m7Button = new DevExpress.XtraEditors.SimpleButton();
        this.m0Button = new DevExpress.XtraEditors.SimpleButton();
        this.buttonManualAccept = new DevExpress.XtraEditors.SimpleButton();
        this.textHoldFocus = new DevExpress.XtraEditors.TextEdit();
        this.mBackspaceButton = new DevExpress.XtraEditors.SimpleButton();
        this.mAcceptButton = new DevExpress.XtraEditors.SimpleButton();
        this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
        this.buttonDebit = new DevExpress.XtraEditors.SimpleButton();
        ((System.ComponentModel.ISupportInitialize)(this.checkVoiceAuth.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.mAmountTB.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.textHoldFocus.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // checkVoiceAuth
        // 
        this.checkVoiceAuth.Location = new System.Drawing.Point(74, 43);
        this.checkVoiceAuth.Name = "checkVoiceAuth";
        this.checkVoiceAuth.Properties.Caption = "Voice Authorization";
        this.checkVoiceAuth.Size = new System.Drawing.Size(129, 19);
        this.checkVoiceAuth.TabIndex = 4;
        this.checkVoiceAuth.TabStop = false;
        this.checkVoiceAuth.Visible = false;
        // 
        // mClearButton
        // 
        this.mClearButton.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
        this.mClearButton.Appearance.Options.UseFont = true;
        this.mClearButton.Appearance.Options.UseTextOptions = true;
        this.mClearButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.mClearButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
        this.mClearButton.Location = new System.Drawing.Point(264, 395);
        this.mClearButton.Name = "mClearButton";
        this.mClearButton.Size = new System.Drawing.Size(78, 75);
        this.mClearButton.TabIndex = 1;
        this.mClearButton.TabStop = false;
        this.mClearButton.Text = "Clear";
        this.mClearButton.Click += new System.EventHandler(this.mClearButton_Click);
        // 
        // mAmountTB
        // 
        this.mAmountTB.Location = new System.Drawing.Point(57, 11);
        this.mAmountTB.Name = "mAmountTB";
        this.mAmountTB.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
        this.mAmountTB.Properties.Appearance.Options.UseFont = true;
        this.mAmountTB.Properties.DisplayFormat.FormatString = "#.00";
        this.mAmountTB.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        this.mAmountTB.Properties.ReadOnly = true;
        this.mAmountTB.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.mAmountTB.Size = new System.Drawing.Size(166, 26);
        this.mAmountTB.TabIndex = 2;
        this.mAmountTB.TabStop = false;
        this.mAmountTB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xOpenAmountWindow_KeyPress);
        // 
        // m3Button
        // 
        this.m3Button.Appearance.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.m3Button.Appearance.Options.UseFont = true;
        this.m3Button.Location = new System.Drawing.Point(180, 71);
        this.m3Button.Name = "m3Button";
        this.m3Button.Size = new System.Drawing.Size(78, 75);
        this.m3Button.TabIndex = 7;
        this.m3Button.TabStop = false;
        this.m3Button.Text = "3";
        this.m3Button.Click += new System.EventHandler(this.m3Button_Click);
        this.m3Button.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xOpenAmountWindow_KeyPress);
        // 
        // m2Button
        // 
        this.m2Button.Appearance.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.m2Button.Appearance.Options.UseFont = true;
        this.m2Button.Location = new System.Drawing.Point(96, 71);
        this.m2Button.Name = "m2Button";
        this.m2Button.Size = new System.Drawing.Size(78, 75);
        this.m2Button.TabIndex = 6;
        this.m2Button.TabStop = false;
        this.m2Button.Text = "2";
        this.m2Button.Click += new System.EventHandler(this.m2Button_Click);
        this.m2Button.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xOpenAmountWindow_KeyPress);
        // 
        // m1Button
        // 
        this.m1Button.Appearance.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.m1Button.Appearance.Options.UseFont = true;
        this.m1Button.Location = new System.Drawing.Point(12, 71);
        this.m1Button.Name = "m1Button";
        this.m1Button.Size = new System.Drawing.Size(78, 75);
        this.m1Button.TabIndex = 5;
        this.m1Button.TabStop = false;
        this.m1Button.Text = "1";
        this.m1Button.Click += new System.EventHandler(this.m1Button_Click);
        this.m1Button.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xOpenAmountWindow_KeyPress);
        // 
        // m6Button
        // 
        this.m6Button.Appearance.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.m6Button.Appearance.Options.UseFont = true;
        this.m6Button.Location = new System.Drawing.Point(180, 152);
        this.m6Button.Name = "m6Button";
        this.m6Button.Size = new System.Drawing.Size(78, 75);
        this.m6Button.TabIndex = 10;
        this.m6Button.TabStop = false;
        this.m6Button.Text = "6";
        this.m6Button.Click += new System.EventHandler(this.m6Button_Click);
        this.m6Button.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xOpenAmountWindow_KeyPress);
        // 
        // m5Button
        // 
        this.m5Button.Appearance.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.m5Button.Appearance.Options.UseFont = true;
        this.m5Button.Location = new System.Drawing.Point(96, 152);
        this.m5Button.Name = "m5Button";
        this.m5Button.Size = new System.Drawing.Size(78, 75);
        this.m5Button.TabIndex = 9;
        this.m5Button.TabStop = false;
        this.m5Button.Text = "5";
        this.m5Button.Click += new System.EventHandler(this.m5Button_Click);
        this.m5Button.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xOpenAmountWindow_KeyPress);
        // 
        // m4Button
        // 
        this.m4Button.Appearance.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.m4Button.Appearance.Options.UseFont = true;
        this.m4Button.Location = new System.Drawing.Point(12, 152);
        this.m4Button.Name = "m4Button";
        this.m4Button.Size = new System.Drawing.Size(78, 75);
        this.m4Button.TabIndex = 8;
        this.m4Button.TabStop = false;
        this.m4Button.Text = "4";
        this.m4Button.Click += new System.EventHandler(this.m4Button_Click);
        this.m4Button.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xOpenAmountWindow_KeyPress);
        // 
        // m9Button
        // 
        this.m9Button.Appearance.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.m9Button.Appearance.Options.UseFont = true;
        this.m9Button.Location = new System.Drawing.Point(180, 233);
        this.m9Button.Name = "m9Button";
        this.m9Button.Size = new System.Drawing.Size(78, 75);
        this.m9Button.TabIndex = 13;
        this.m9Button.TabStop = false;
        this.m9Button.Text = "9";
        this.m9Button.Click += new System.EventHandler(this.m9Button_Click);
        this.m9Button.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xOpenAmountWindow_KeyPress);
        // 
        // m8Button
        // 
        this.m8Button.Appearance.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.m8Button.Appearance.Options.UseFont = true;
        this.m8Button.Location = new System.Drawing.Point(96, 233);
        this.m8Button.Name = "m8Button";
        this.m8Button.Size = new System.Drawing.Size(78, 75);
        this.m8Button.TabIndex = 12;
        this.m8Button.TabStop = false;
        this.m8Button.Text = "8";
        this.m8Button.Click += new System.EventHandler(this.m8Button_Click);
        this.m8Button.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xOpenAmountWindow_KeyPress);
        // 
        // m7Button
        // 
        this.m7Button.Appearance.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.m7Button.Appearance.Options.UseFont = true;
        this.m7Button.Location = new System.Drawing.Point(12, 233);
        this.m7Button.Name = "m7Button";
        this.m7Button.Size = new System.Drawing.Size(78, 75);
        this.m7Button.TabIndex = 11;
        this.m7Button.TabStop = false;
        this.m7Button.Text = "7";
        this.m7Button.Click += new System.EventHandler(this.m7Button_Click);
        this.m7Button.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xOpenAmountWindow_KeyPress);
        // 
        // m0Button
        // 
        this.m0Button.Appearance.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.m0Button.Appearance.Options.UseFont = true;
        this.m0Button.Location = new System.Drawing.Point(96, 314);
        this.m0Button.Name = "m0Button";
        this.m0Button.Size = new System.Drawing.Size(78, 75);
        this.m0Button.TabIndex = 15;
        this.m0Button.TabStop = false;
        this.m0Button.Text = "0";
        this.m0Button.Click += new System.EventHandler(this.m0Button_Click);
        this.m0Button.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xOpenAmountWindow_KeyPress);
        // 
        // buttonManualAccept
        // 
        this.buttonManualAccept.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
        this.buttonManualAccept.Appearance.Options.UseFont = true;
        this.buttonManualAccept.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
        this.buttonManualAccept.Location = new System.Drawing.Point(96, 395);
        this.buttonManualAccept.Name = "buttonManualAccept";
        this.buttonManualAccept.Size = new System.Drawing.Size(78, 75);
        this.buttonManualAccept.TabIndex = 18;
        this.buttonManualAccept.Text = "Manual";
        this.buttonManualAccept.Click += new System.EventHandler(this.buttonManualAccept_Click);
        // 
        // textHoldFocus
        // 
        this.textHoldFocus.Location = new System.Drawing.Point(57, 17);
        this.textHoldFocus.Name = "textHoldFocus";
        this.textHoldFocus.Size = new System.Drawing.Size(28, 20);
        this.textHoldFocus.TabIndex = 3;
        this.textHoldFocus.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textHoldFocus_KeyPress);
        // 
        // mBackspaceButton
        // 
        this.mBackspaceButton.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
        this.mBackspaceButton.Appearance.Options.UseFont = true;
        this.mBackspaceButton.Image = ((System.Drawing.Image)(resources.GetObject("mBackspaceButton.Image")));
        this.mBackspaceButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
        this.mBackspaceButton.Location = new System.Drawing.Point(264, 314);
        this.mBackspaceButton.Name = "mBackspaceButton";
        this.mBackspaceButton.Size = new System.Drawing.Size(78, 75);
        this.mBackspaceButton.TabIndex = 16;
        this.mBackspaceButton.Text = "Backspace";
        this.mBackspaceButton.Click += new System.EventHandler(this.mBackspaceButton_Click);
        // 
        // mAcceptButton
        // 
        this.mAcceptButton.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
        this.mAcceptButton.Appearance.Options.UseFont = true;
        this.mAcceptButton.Image = ((System.Drawing.Image)(resources.GetObject("mAcceptButton.Image")));
        this.mAcceptButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
        this.mAcceptButton.Location = new System.Drawing.Point(180, 395);
        this.mAcceptButton.Name = "mAcceptButton";
        this.mAcceptButton.Size = new System.Drawing.Size(78, 75);
        this.mAcceptButton.TabIndex = 0;
        this.mAcceptButton.Text = "Swipe";
        this.mAcceptButton.Click += new System.EventHandler(this.mAcceptButton_Click);
        // 
        // mCancelButton
        // 
        this.mCancelButton.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
        this.mCancelButton.Appearance.Options.UseFont = true;
        this.mCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.mCancelButton.Image = ((System.Drawing.Image)(resources.GetObject("mCancelButton.Image")));
        this.mCancelButton.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
        this.mCancelButton.Location = new System.Drawing.Point(12, 395);
        this.mCancelButton.Name = "mCancelButton";
        this.mCancelButton.Size = new System.Drawing.Size(78, 75);
        this.mCancelButton.TabIndex = 17;
        this.mCancelButton.Text = "Cancel";
        this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
        // 
        // buttonDebit
        // 
        this.buttonDebit.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
        this.buttonDebit.Appearance.Options.UseFont = true;
        this.buttonDebit.Appearance.Options.UseTextOptions = true;
        this.buttonDebit.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.buttonDebit.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
        this.buttonDebit.Location = new System.Drawing.Point(264, 233);
        this.buttonDebit.Name = "buttonDebit";
        this.buttonDebit.Size = new System.Drawing.Size(78, 75);
        this.buttonDebit.TabIndex = 14;
        this.buttonDebit.TabStop = false;
        this.buttonDebit.Text = "Debit";
        this.buttonDebit.Visible = false;
        this.buttonDebit.Click += new System.EventHandler(this.buttonDebit_Click);
        // 
        // xDataCapAmountPrompt
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(354, 480);
        this.ControlBox = false;
        this.Controls.Add(this.buttonDebit);
        this.Controls.Add(this.mCancelButton);
        this.Controls.Add(this.mAcceptButton);
        this.Controls.Add(this.mBackspaceButton);
        this.Controls.Add(this.buttonManualAccept);
        this.Controls.Add(this.checkVoiceAuth);
        this.Controls.Add(this.mClearButton);
        this.Controls.Add(this.mAmountTB);
        this.Controls.Add(this.m3Button);
        this.Controls.Add(this.m2Button);
        this.Controls.Add(this.m1Button);
        this.Controls.Add(this.m6Button);
        this.Controls.Add(this.m5Button);
        this.Controls.Add(this.m4Button);
        this.Controls.Add(this.m9Button);
        this.Controls.Add(this.m8Button);
        this.Controls.Add(this.m7Button);
        this.Controls.Add(this.m0Button);
        this.Controls.Add(this.textHoldFocus);
        this.MaximumSize = new System.Drawing.Size(370, 519);
        this.MinimumSize = new System.Drawing.Size(370, 519);
        this.Name = "xDataCapAmountPrompt";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "xDataCapAmountPrompt";
        this.Load += new System.EventHandler(this.xDataCapAmountPrompt_Load);
        ((System.ComponentModel.ISupportInitialize)(this.checkVoiceAuth.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.mAmountTB.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.textHoldFocus.Properties)).EndInit();
        this.ResumeLayout(false);

    }

	#endregion

}
}
