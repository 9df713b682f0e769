namespace FrontEndV1_4.SalesForms.SalesOrder
{
    partial class xReceiptNotes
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

        private DevExpress.XtraEditors.LabelControl labelNotes1;
        private DevExpress.XtraEditors.LabelControl labelNotes2;
        private DevExpress.XtraEditors.LabelControl labelNotes3;
        private DevExpress.XtraEditors.LabelControl labelNotes4;
        private DevExpress.XtraEditors.LabelControl labelNotesLong;
        private DevExpress.XtraEditors.TextEdit mNotes1_TE;
        private DevExpress.XtraEditors.TextEdit mNotes2_TE;
        private DevExpress.XtraEditors.TextEdit mNotes3_TE;
        private DevExpress.XtraEditors.TextEdit mNotes4_TE;
        private DevExpress.XtraEditors.MemoEdit mNotesLong_ME;
        private DevExpress.XtraEditors.SimpleButton mSaveButton;
        private DevExpress.XtraEditors.SimpleButton mCancelButton;
        

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelNotes1 = new DevExpress.XtraEditors.LabelControl();
            this.labelNotes2 = new DevExpress.XtraEditors.LabelControl();
            this.labelNotes3 = new DevExpress.XtraEditors.LabelControl();
            this.labelNotes4 = new DevExpress.XtraEditors.LabelControl();
            this.labelNotesLong = new DevExpress.XtraEditors.LabelControl();
            this.mNotes1_TE = new DevExpress.XtraEditors.TextEdit();
            this.mNotes2_TE = new DevExpress.XtraEditors.TextEdit();
            this.mNotes3_TE = new DevExpress.XtraEditors.TextEdit();
            this.mNotes4_TE = new DevExpress.XtraEditors.TextEdit();
            this.mNotesLong_ME = new DevExpress.XtraEditors.MemoEdit();
            this.mSaveButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mNotes1_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mNotes2_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mNotes3_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mNotes4_TE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mNotesLong_ME.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelNotes1
            // 
            this.labelNotes1.Appearance.Options.UseTextOptions = true;
            this.labelNotes1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelNotes1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelNotes1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelNotes1.Location = new System.Drawing.Point(12, 16);
            this.labelNotes1.Name = "labelNotes1";
            this.labelNotes1.Size = new System.Drawing.Size(84, 14);
            this.labelNotes1.TabIndex = 0;
            this.labelNotes1.Text = "Notes 1";
            // 
            // labelNotes2
            // 
            this.labelNotes2.Appearance.Options.UseTextOptions = true;
            this.labelNotes2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelNotes2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelNotes2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelNotes2.Location = new System.Drawing.Point(12, 42);
            this.labelNotes2.Name = "labelNotes2";
            this.labelNotes2.Size = new System.Drawing.Size(84, 14);
            this.labelNotes2.TabIndex = 1;
            this.labelNotes2.Text = "Notes 2";
            // 
            // labelNotes3
            // 
            this.labelNotes3.Appearance.Options.UseTextOptions = true;
            this.labelNotes3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelNotes3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelNotes3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelNotes3.Location = new System.Drawing.Point(12, 68);
            this.labelNotes3.Name = "labelNotes3";
            this.labelNotes3.Size = new System.Drawing.Size(84, 14);
            this.labelNotes3.TabIndex = 2;
            this.labelNotes3.Text = "Notes 3";
            // 
            // labelNotes4
            // 
            this.labelNotes4.Appearance.Options.UseTextOptions = true;
            this.labelNotes4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelNotes4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelNotes4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelNotes4.Location = new System.Drawing.Point(12, 94);
            this.labelNotes4.Name = "labelNotes4";
            this.labelNotes4.Size = new System.Drawing.Size(84, 14);
            this.labelNotes4.TabIndex = 3;
            this.labelNotes4.Text = "Notes 4";
            // 
            // labelNotesLong
            // 
            this.labelNotesLong.Appearance.Options.UseTextOptions = true;
            this.labelNotesLong.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelNotesLong.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelNotesLong.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelNotesLong.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelNotesLong.Location = new System.Drawing.Point(12, 120);
            this.labelNotesLong.Name = "labelNotesLong";
            this.labelNotesLong.Size = new System.Drawing.Size(84, 57);
            this.labelNotesLong.TabIndex = 4;
            this.labelNotesLong.Text = "Notes Long";
            // 
            // mNotes1_TE
            // 
            this.mNotes1_TE.Location = new System.Drawing.Point(102, 13);
            this.mNotes1_TE.Name = "mNotes1_TE";
            this.mNotes1_TE.Size = new System.Drawing.Size(236, 20);
            this.mNotes1_TE.TabIndex = 5;
            // 
            // mNotes2_TE
            // 
            this.mNotes2_TE.Location = new System.Drawing.Point(102, 39);
            this.mNotes2_TE.Name = "mNotes2_TE";
            this.mNotes2_TE.Size = new System.Drawing.Size(236, 20);
            this.mNotes2_TE.TabIndex = 6;
            // 
            // mNotes3_TE
            // 
            this.mNotes3_TE.Location = new System.Drawing.Point(102, 65);
            this.mNotes3_TE.Name = "mNotes3_TE";
            this.mNotes3_TE.Size = new System.Drawing.Size(236, 20);
            this.mNotes3_TE.TabIndex = 7;
            // 
            // mNotes4_TE
            // 
            this.mNotes4_TE.Location = new System.Drawing.Point(102, 91);
            this.mNotes4_TE.Name = "mNotes4_TE";
            this.mNotes4_TE.Size = new System.Drawing.Size(236, 20);
            this.mNotes4_TE.TabIndex = 8;
            // 
            // mNotesLong_ME
            // 
            this.mNotesLong_ME.Location = new System.Drawing.Point(102, 117);
            this.mNotesLong_ME.Name = "mNotesLong_ME";
            this.mNotesLong_ME.Size = new System.Drawing.Size(236, 159);
            this.mNotesLong_ME.TabIndex = 11;
            // 
            // mSaveButton
            // 
            this.mSaveButton.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mSaveButton.Appearance.Options.UseFont = true;
            this.mSaveButton.Location = new System.Drawing.Point(95, 282);
            this.mSaveButton.Name = "mSaveButton";
            this.mSaveButton.Size = new System.Drawing.Size(100, 67);
            this.mSaveButton.TabIndex = 12;
            this.mSaveButton.Text = "Save";
            this.mSaveButton.Click += new System.EventHandler(this.mSaveButton_Click);
            // 
            // mCancelButton
            // 
            this.mCancelButton.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mCancelButton.Appearance.Options.UseFont = true;
            this.mCancelButton.Location = new System.Drawing.Point(203, 282);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(100, 67);
            this.mCancelButton.TabIndex = 13;
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            // 
            // xReceiptNotes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(390, 367);
            this.ControlBox = false;
            this.Controls.Add(this.mCancelButton);
            this.Controls.Add(this.mSaveButton);
            this.Controls.Add(this.mNotesLong_ME);
            this.Controls.Add(this.mNotes4_TE);
            this.Controls.Add(this.mNotes3_TE);
            this.Controls.Add(this.mNotes2_TE);
            this.Controls.Add(this.mNotes1_TE);
            this.Controls.Add(this.labelNotesLong);
            this.Controls.Add(this.labelNotes4);
            this.Controls.Add(this.labelNotes3);
            this.Controls.Add(this.labelNotes2);
            this.Controls.Add(this.labelNotes1);
            this.MaximumSize = new System.Drawing.Size(406, 405);
            this.MinimumSize = new System.Drawing.Size(406, 405);
            this.Name = "xReceiptNotes";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xReceiptNotes";
            this.Load += new System.EventHandler(this.xReceiptNotes_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mNotes1_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mNotes2_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mNotes3_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mNotes4_TE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mNotesLong_ME.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
