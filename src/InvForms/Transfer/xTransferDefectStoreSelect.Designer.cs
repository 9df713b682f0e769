namespace FrontEndV1_4.InvForms.Transfer
{
    partial class xTransferDefectStoreSelect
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
            this.components = new System.ComponentModel.Container();
            this.mInvGroupBS = new System.Windows.Forms.BindingSource(this.components);
            this.mSelectButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.lookupStoreSelect = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupStoreSelect.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mInvGroupBS
            // 
            this.mInvGroupBS.DataSource = typeof(Model.InvGroup);
            // 
            // mSelectButton
            // 
            this.mSelectButton.Location = new System.Drawing.Point(37, 65);
            this.mSelectButton.Name = "mSelectButton";
            this.mSelectButton.Size = new System.Drawing.Size(101, 59);
            this.mSelectButton.TabIndex = 8;
            this.mSelectButton.Text = "Select";
            this.mSelectButton.Click += new System.EventHandler(this.mSelectButton_Click);
            // 
            // mCloseButton
            // 
            this.mCloseButton.Location = new System.Drawing.Point(144, 65);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Size = new System.Drawing.Size(101, 59);
            this.mCloseButton.TabIndex = 7;
            this.mCloseButton.Text = "Cancel";
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            // 
            // lookupStoreSelect
            // 
            this.lookupStoreSelect.Location = new System.Drawing.Point(12, 33);
            this.lookupStoreSelect.Name = "lookupStoreSelect";
            this.lookupStoreSelect.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookupStoreSelect.Properties.Appearance.Options.UseFont = true;
            DevExpress.XtraEditors.Controls.EditorButton comboButton = new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo);
            comboButton.Width = 30;
            this.lookupStoreSelect.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            comboButton});
            this.lookupStoreSelect.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Store Name")});
            this.lookupStoreSelect.Properties.DataSource = this.mInvGroupBS;
            this.lookupStoreSelect.Properties.DisplayMember = "DisplayName";
            this.lookupStoreSelect.Properties.LookAndFeel.SkinName = "Money Twins";
            this.lookupStoreSelect.Properties.ValueMember = "InvGroupId";
            this.lookupStoreSelect.Size = new System.Drawing.Size(261, 26);
            this.lookupStoreSelect.TabIndex = 9;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Location = new System.Drawing.Point(31, 11);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(223, 16);
            this.labelControl1.TabIndex = 10;
            this.labelControl1.Text = "Select store to send defective items to.";
            // 
            // xTransferDefectStoreSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(298, 145);
            this.ControlBox = false;
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.lookupStoreSelect);
            this.Controls.Add(this.mSelectButton);
            this.Controls.Add(this.mCloseButton);
            this.MaximumSize = new System.Drawing.Size(314, 183);
            this.MinimumSize = new System.Drawing.Size(314, 183);
            this.Name = "xTransferDefectStoreSelect";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xTransferDefectStoreSelect";
            this.Load += new System.EventHandler(this.xTransferDefectStoreSelect_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupStoreSelect.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource mInvGroupBS;
        private DevExpress.XtraEditors.SimpleButton mSelectButton;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
        private DevExpress.XtraEditors.LookUpEdit lookupStoreSelect;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
