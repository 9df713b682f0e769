namespace FrontEndV1_4.InvForms
{
    partial class xStoreQtys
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
            this.lblItemNum = new DevExpress.XtraEditors.LabelControl();
            this.lblDesc = new DevExpress.XtraEditors.LabelControl();
            this.lblSizeAttr = new DevExpress.XtraEditors.LabelControl();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.mCompanyQtyGC = new DevExpress.XtraGrid.GridControl();
            this.mInvStoreQtyBS = new System.Windows.Forms.BindingSource();
            this.mCompanyQtyGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStoreName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOHQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOnOrderQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mInvGroupBS = new System.Windows.Forms.BindingSource();
            ((System.ComponentModel.ISupportInitialize)(this.mCompanyQtyGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvStoreQtyBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCompanyQtyGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupBS)).BeginInit();
            this.SuspendLayout();
            // 
            // lblItemNum
            // 
            this.lblItemNum.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemNum.Appearance.Options.UseFont = true;
            this.lblItemNum.Location = new System.Drawing.Point(13, 13);
            this.lblItemNum.Name = "lblItemNum";
            this.lblItemNum.Size = new System.Drawing.Size(73, 14);
            this.lblItemNum.TabIndex = 0;
            this.lblItemNum.Text = "labelControl1";
            // 
            // lblDesc
            // 
            this.lblDesc.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDesc.Appearance.Options.UseFont = true;
            this.lblDesc.Location = new System.Drawing.Point(12, 33);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(73, 14);
            this.lblDesc.TabIndex = 1;
            this.lblDesc.Text = "labelControl2";
            // 
            // lblSizeAttr
            // 
            this.lblSizeAttr.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSizeAttr.Appearance.Options.UseFont = true;
            this.lblSizeAttr.Location = new System.Drawing.Point(12, 53);
            this.lblSizeAttr.Name = "lblSizeAttr";
            this.lblSizeAttr.Size = new System.Drawing.Size(73, 14);
            this.lblSizeAttr.TabIndex = 2;
            this.lblSizeAttr.Text = "labelControl3";
            // 
            // btnPrint
            // 
            this.btnPrint.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrint.Appearance.Options.UseFont = true;
            this.btnPrint.Location = new System.Drawing.Point(451, 12);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(90, 45);
            this.btnPrint.TabIndex = 3;
            this.btnPrint.Text = "Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnClose
            // 
            this.btnClose.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.Location = new System.Drawing.Point(547, 12);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 45);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // mCompanyQtyGC
            // 
            this.mCompanyQtyGC.DataSource = this.mInvStoreQtyBS;
            this.mCompanyQtyGC.Location = new System.Drawing.Point(12, 97);
            this.mCompanyQtyGC.MainView = this.mCompanyQtyGV;
            this.mCompanyQtyGC.Name = "mCompanyQtyGC";
            this.mCompanyQtyGC.Size = new System.Drawing.Size(625, 364);
            this.mCompanyQtyGC.TabIndex = 5;
            this.mCompanyQtyGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mCompanyQtyGV});
            // 
            // mCompanyQtyGV
            // 
            this.mCompanyQtyGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStoreName,
            this.colOHQty,
            this.colOnOrderQty});
            this.mCompanyQtyGV.GridControl = this.mCompanyQtyGC;
            this.mCompanyQtyGV.Name = "mCompanyQtyGV";
            this.mCompanyQtyGV.OptionsDetail.EnableMasterViewMode = false;
            this.mCompanyQtyGV.OptionsDetail.ShowDetailTabs = false;
            // 
            // colStoreName
            // 
            this.colStoreName.Caption = "Store Name";
            this.colStoreName.FieldName = "InvGroup.DisplayName";
            this.colStoreName.Name = "colStoreName";
            this.colStoreName.OptionsColumn.AllowEdit = false;
            this.colStoreName.OptionsColumn.AllowFocus = false;
            this.colStoreName.Visible = true;
            this.colStoreName.VisibleIndex = 0;
            // 
            // colOHQty
            // 
            this.colOHQty.Caption = "On Hand Qty";
            this.colOHQty.FieldName = "LocationOHQty";
            this.colOHQty.Name = "colOHQty";
            this.colOHQty.OptionsColumn.AllowEdit = false;
            this.colOHQty.OptionsColumn.AllowFocus = false;
            this.colOHQty.Visible = true;
            this.colOHQty.VisibleIndex = 1;
            // 
            // colOnOrderQty
            // 
            this.colOnOrderQty.Caption = "On Order Qty";
            this.colOnOrderQty.FieldName = "OnOrderQty";
            this.colOnOrderQty.Name = "colOnOrderQty";
            this.colOnOrderQty.OptionsColumn.AllowEdit = false;
            this.colOnOrderQty.OptionsColumn.AllowFocus = false;
            this.colOnOrderQty.Visible = true;
            this.colOnOrderQty.VisibleIndex = 2;
            // 
            // xStoreQtys
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(649, 473);
            this.Controls.Add(this.mCompanyQtyGC);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.lblSizeAttr);
            this.Controls.Add(this.lblDesc);
            this.Controls.Add(this.lblItemNum);
            this.MinimumSize = new System.Drawing.Size(665, 511);
            this.Name = "xStoreQtys";
            this.Text = "xStoreQtys";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.xStoreQtys_FormClosing);
            this.Load += new System.EventHandler(this.xStoreQtys_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mCompanyQtyGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvStoreQtyBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mCompanyQtyGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInvGroupBS)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblItemNum;
        private DevExpress.XtraEditors.LabelControl lblDesc;
        private DevExpress.XtraEditors.LabelControl lblSizeAttr;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraGrid.GridControl mCompanyQtyGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mCompanyQtyGV;
        private System.Windows.Forms.BindingSource mInvStoreQtyBS;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreName;
        private DevExpress.XtraGrid.Columns.GridColumn colOHQty;
        private DevExpress.XtraGrid.Columns.GridColumn colOnOrderQty;
        private System.Windows.Forms.BindingSource mInvGroupBS;
    }
}
