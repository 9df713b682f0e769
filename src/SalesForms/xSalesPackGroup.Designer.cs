namespace FrontEndV1_4.SalesForms
{
    partial class xSalesPackGroup
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
            this.labelDetailInfo = new DevExpress.XtraEditors.LabelControl();
            this.mDocPackItemBS = new System.Windows.Forms.BindingSource(this.components);
            this.mDocPackItemGC = new DevExpress.XtraGrid.GridControl();
            this.mDocPackItemGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.mDocPackItemBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDocPackItemGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDocPackItemGV)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Location = new System.Drawing.Point(564, 12);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 11;
            this.buttonClose.Text = "Close";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // labelDetailInfo
            // 
            this.labelDetailInfo.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelDetailInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelDetailInfo.Location = new System.Drawing.Point(13, 13);
            this.labelDetailInfo.Name = "labelDetailInfo";
            this.labelDetailInfo.Size = new System.Drawing.Size(545, 22);
            this.labelDetailInfo.TabIndex = 13;
            this.labelDetailInfo.Text = "labelControl1";
            // 
            // mDocPackItemBS
            // 
            this.mDocPackItemBS.DataSource = typeof(FrontEndV1_4.Helper_Classes.cDocPackItem);
            // 
            // mDocPackItemGC
            // 
            this.mDocPackItemGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mDocPackItemGC.DataSource = this.mDocPackItemBS;
            this.mDocPackItemGC.Location = new System.Drawing.Point(12, 41);
            this.mDocPackItemGC.MainView = this.mDocPackItemGV;
            this.mDocPackItemGC.Name = "mDocPackItemGC";
            this.mDocPackItemGC.ShowOnlyPredefinedDetails = true;
            this.mDocPackItemGC.Size = new System.Drawing.Size(627, 447);
            this.mDocPackItemGC.TabIndex = 14;
            this.mDocPackItemGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mDocPackItemGV});
            // 
            // mDocPackItemGV
            // 
            this.mDocPackItemGV.GridControl = this.mDocPackItemGC;
            this.mDocPackItemGV.Name = "mDocPackItemGV";
            this.mDocPackItemGV.OptionsView.ShowDetailButtons = false;
            this.mDocPackItemGV.OptionsView.ShowGroupPanel = false;
            this.mDocPackItemGV.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.mDocPackItemGV_RowCellClick);
            // 
            // xSalesPackGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(651, 500);
            this.Controls.Add(this.mDocPackItemGC);
            this.Controls.Add(this.labelDetailInfo);
            this.Controls.Add(this.buttonClose);
            this.MinimumSize = new System.Drawing.Size(667, 539);
            this.Name = "xSalesPackGroup";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xSalesPackGroup";
            this.Load += new System.EventHandler(this.xSalesPackGroup_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mDocPackItemBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDocPackItemGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDocPackItemGV)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton buttonClose;
        private DevExpress.XtraEditors.LabelControl labelDetailInfo;
        private System.Windows.Forms.BindingSource mDocPackItemBS;
        private DevExpress.XtraGrid.GridControl mDocPackItemGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mDocPackItemGV;
    }
}
