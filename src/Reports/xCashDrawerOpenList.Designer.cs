using Model;

namespace FrontEndV1_4.Reports
{
    partial class xCashDrawerOpenList
    {
        private System.Windows.Forms.BindingSource mDrawerCountBS;
        private DevExpress.XtraGrid.GridControl mDrawerCountGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mDrawerCountGV;
        private DevExpress.XtraGrid.Columns.GridColumn colTimeStamp;
        private DevExpress.XtraGrid.Columns.GridColumn colOneDollarCount;
        private DevExpress.XtraGrid.Columns.GridColumn colFiveDollarCount;
        private DevExpress.XtraGrid.Columns.GridColumn colTenDollarCount;
        private DevExpress.XtraGrid.Columns.GridColumn colTwentyDollarCount;
        private DevExpress.XtraGrid.Columns.GridColumn colFiftyDollarCount;
        private DevExpress.XtraGrid.Columns.GridColumn colOneHundredDollarCount;
        private DevExpress.XtraGrid.Columns.GridColumn colOneCentCount;
        private DevExpress.XtraGrid.Columns.GridColumn colFiveCentCount;
        private DevExpress.XtraGrid.Columns.GridColumn colTenCentCount;
        private DevExpress.XtraGrid.Columns.GridColumn colTwentyFiveCentCount;
        private DevExpress.XtraGrid.Columns.GridColumn colTimeStamp1;
        private DevExpress.XtraGrid.Columns.GridColumn colOtherDenomCount;
        private DevExpress.XtraEditors.LabelControl labelWkstName;
        private DevExpress.XtraEditors.SimpleButton mCloseButton;
        private System.Windows.Forms.BindingSource mDrawerCount2BS;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalAmount;
        private DevExpress.XtraEditors.SimpleButton mReprintButton;
        private DevExpress.XtraEditors.SimpleButton mDateRangeButton;
        private DevExpress.XtraGrid.Columns.GridColumn colWkstName;
        private DevExpress.XtraGrid.Columns.GridColumn colUsername;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mDrawerCountBS = new System.Windows.Forms.BindingSource(this.components);
            this.mDrawerCountGC = new DevExpress.XtraGrid.GridControl();
            this.mDrawerCount2BS = new System.Windows.Forms.BindingSource(this.components);
            this.mDrawerCountGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTimeStamp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOneDollarCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFiveDollarCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTenDollarCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTwentyDollarCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFiftyDollarCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOneHundredDollarCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOneCentCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFiveCentCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTenCentCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTwentyFiveCentCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTimeStamp1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOtherDenomCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWkstName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelWkstName = new DevExpress.XtraEditors.LabelControl();
            this.mCloseButton = new DevExpress.XtraEditors.SimpleButton();
            this.mReprintButton = new DevExpress.XtraEditors.SimpleButton();
            this.mDateRangeButton = new DevExpress.XtraEditors.SimpleButton();
            this.colUsername = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.mDrawerCountBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDrawerCountGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDrawerCount2BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDrawerCountGV)).BeginInit();
            this.SuspendLayout();
            // 
            // mDrawerCountBS
            // 
            this.mDrawerCountBS.DataSource = typeof(Model.CashDrawerCount);
            // 
            // mDrawerCountGC
            // 
            this.mDrawerCountGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mDrawerCountGC.DataSource = this.mDrawerCount2BS;
            this.mDrawerCountGC.Location = new System.Drawing.Point(13, 37);
            this.mDrawerCountGC.MainView = this.mDrawerCountGV;
            this.mDrawerCountGC.Name = "mDrawerCountGC";
            this.mDrawerCountGC.Size = new System.Drawing.Size(885, 601);
            this.mDrawerCountGC.TabIndex = 0;
            this.mDrawerCountGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mDrawerCountGV});
            // 
            // mDrawerCount2BS
            // 
            this.mDrawerCount2BS.DataSource = typeof(cCashDrawerAuditData);
            // 
            // mDrawerCountGV
            // 
            this.mDrawerCountGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTimeStamp,
            this.colOneDollarCount,
            this.colFiveDollarCount,
            this.colTenDollarCount,
            this.colTwentyDollarCount,
            this.colFiftyDollarCount,
            this.colOneHundredDollarCount,
            this.colOneCentCount,
            this.colFiveCentCount,
            this.colTenCentCount,
            this.colTwentyFiveCentCount,
            this.colTimeStamp1,
            this.colOtherDenomCount,
            this.colTotalAmount,
            this.colWkstName,
            this.colUsername});
            this.mDrawerCountGV.GridControl = this.mDrawerCountGC;
            this.mDrawerCountGV.Name = "mDrawerCountGV";
            this.mDrawerCountGV.OptionsView.ShowDetailButtons = false;
            this.mDrawerCountGV.OptionsView.ShowGroupPanel = false;
            // 
            // colTimeStamp
            // 
            this.colTimeStamp.Caption = "Date";
            this.colTimeStamp.FieldName = "TimeStamp";
            this.colTimeStamp.Name = "colTimeStamp";
            this.colTimeStamp.OptionsColumn.AllowEdit = false;
            this.colTimeStamp.Visible = true;
            this.colTimeStamp.VisibleIndex = 0;
            // 
            // colOneDollarCount
            // 
            this.colOneDollarCount.Caption = "$1";
            this.colOneDollarCount.FieldName = "OneDollarCount";
            this.colOneDollarCount.Name = "colOneDollarCount";
            this.colOneDollarCount.OptionsColumn.AllowEdit = false;
            this.colOneDollarCount.Visible = true;
            this.colOneDollarCount.VisibleIndex = 2;
            // 
            // colFiveDollarCount
            // 
            this.colFiveDollarCount.Caption = "$5";
            this.colFiveDollarCount.FieldName = "FiveDollarCount";
            this.colFiveDollarCount.Name = "colFiveDollarCount";
            this.colFiveDollarCount.OptionsColumn.AllowEdit = false;
            this.colFiveDollarCount.Visible = true;
            this.colFiveDollarCount.VisibleIndex = 3;
            // 
            // colTenDollarCount
            // 
            this.colTenDollarCount.Caption = "$10";
            this.colTenDollarCount.FieldName = "TenDollarCount";
            this.colTenDollarCount.Name = "colTenDollarCount";
            this.colTenDollarCount.OptionsColumn.AllowEdit = false;
            this.colTenDollarCount.Visible = true;
            this.colTenDollarCount.VisibleIndex = 4;
            // 
            // colTwentyDollarCount
            // 
            this.colTwentyDollarCount.Caption = "$20";
            this.colTwentyDollarCount.FieldName = "TwentyDollarCount";
            this.colTwentyDollarCount.Name = "colTwentyDollarCount";
            this.colTwentyDollarCount.OptionsColumn.AllowEdit = false;
            this.colTwentyDollarCount.Visible = true;
            this.colTwentyDollarCount.VisibleIndex = 5;
            // 
            // colFiftyDollarCount
            // 
            this.colFiftyDollarCount.Caption = "$50";
            this.colFiftyDollarCount.FieldName = "FiftyDollarCount";
            this.colFiftyDollarCount.Name = "colFiftyDollarCount";
            this.colFiftyDollarCount.OptionsColumn.AllowEdit = false;
            this.colFiftyDollarCount.Visible = true;
            this.colFiftyDollarCount.VisibleIndex = 6;
            // 
            // colOneHundredDollarCount
            // 
            this.colOneHundredDollarCount.Caption = "$100";
            this.colOneHundredDollarCount.FieldName = "OneHundredDollarCount";
            this.colOneHundredDollarCount.Name = "colOneHundredDollarCount";
            this.colOneHundredDollarCount.OptionsColumn.AllowEdit = false;
            this.colOneHundredDollarCount.Visible = true;
            this.colOneHundredDollarCount.VisibleIndex = 7;
            // 
            // colOneCentCount
            // 
            this.colOneCentCount.Caption = "$0.01";
            this.colOneCentCount.FieldName = "OneCentCount";
            this.colOneCentCount.Name = "colOneCentCount";
            this.colOneCentCount.OptionsColumn.AllowEdit = false;
            this.colOneCentCount.Visible = true;
            this.colOneCentCount.VisibleIndex = 8;
            // 
            // colFiveCentCount
            // 
            this.colFiveCentCount.Caption = "$0.05";
            this.colFiveCentCount.FieldName = "FiveCentCount";
            this.colFiveCentCount.Name = "colFiveCentCount";
            this.colFiveCentCount.OptionsColumn.AllowEdit = false;
            this.colFiveCentCount.Visible = true;
            this.colFiveCentCount.VisibleIndex = 9;
            // 
            // colTenCentCount
            // 
            this.colTenCentCount.Caption = "$0.10";
            this.colTenCentCount.FieldName = "TenCentCount";
            this.colTenCentCount.Name = "colTenCentCount";
            this.colTenCentCount.OptionsColumn.AllowEdit = false;
            this.colTenCentCount.Visible = true;
            this.colTenCentCount.VisibleIndex = 10;
            // 
            // colTwentyFiveCentCount
            // 
            this.colTwentyFiveCentCount.Caption = "$0.25";
            this.colTwentyFiveCentCount.FieldName = "TwentyFiveCentCount";
            this.colTwentyFiveCentCount.Name = "colTwentyFiveCentCount";
            this.colTwentyFiveCentCount.OptionsColumn.AllowEdit = false;
            this.colTwentyFiveCentCount.Visible = true;
            this.colTwentyFiveCentCount.VisibleIndex = 11;
            // 
            // colTimeStamp1
            // 
            this.colTimeStamp1.Caption = "Time";
            this.colTimeStamp1.DisplayFormat.FormatString = "t";
            this.colTimeStamp1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colTimeStamp1.FieldName = "TimeStamp";
            this.colTimeStamp1.GroupFormat.FormatString = "t";
            this.colTimeStamp1.GroupFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colTimeStamp1.Name = "colTimeStamp1";
            this.colTimeStamp1.OptionsColumn.AllowEdit = false;
            this.colTimeStamp1.Visible = true;
            this.colTimeStamp1.VisibleIndex = 1;
            // 
            // colOtherDenomCount
            // 
            this.colOtherDenomCount.Caption = "Other";
            this.colOtherDenomCount.FieldName = "OtherDenomCount";
            this.colOtherDenomCount.Name = "colOtherDenomCount";
            this.colOtherDenomCount.OptionsColumn.AllowEdit = false;
            this.colOtherDenomCount.Visible = true;
            this.colOtherDenomCount.VisibleIndex = 12;
            // 
            // colTotalAmount
            // 
            this.colTotalAmount.FieldName = "TotalAmount";
            this.colTotalAmount.Name = "colTotalAmount";
            this.colTotalAmount.OptionsColumn.AllowEdit = false;
            this.colTotalAmount.Visible = true;
            this.colTotalAmount.VisibleIndex = 13;
            // 
            // colWkstName
            // 
            this.colWkstName.FieldName = "WkstName";
            this.colWkstName.Name = "colWkstName";
            this.colWkstName.OptionsColumn.AllowEdit = false;
            // 
            // labelWkstName
            // 
            this.labelWkstName.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelWkstName.Appearance.Options.UseFont = true;
            this.labelWkstName.Location = new System.Drawing.Point(13, 13);
            this.labelWkstName.Name = "labelWkstName";
            this.labelWkstName.Size = new System.Drawing.Size(128, 19);
            this.labelWkstName.TabIndex = 1;
            this.labelWkstName.Text = "labelWkstName";
            // 
            // mCloseButton
            // 
            this.mCloseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mCloseButton.Location = new System.Drawing.Point(904, 12);
            this.mCloseButton.Name = "mCloseButton";
            this.mCloseButton.Size = new System.Drawing.Size(75, 54);
            this.mCloseButton.TabIndex = 2;
            this.mCloseButton.Text = "Close";
            this.mCloseButton.Click += new System.EventHandler(this.mCloseButton_Click);
            // 
            // mReprintButton
            // 
            this.mReprintButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mReprintButton.Appearance.Options.UseTextOptions = true;
            this.mReprintButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mReprintButton.Location = new System.Drawing.Point(904, 72);
            this.mReprintButton.Name = "mReprintButton";
            this.mReprintButton.Size = new System.Drawing.Size(75, 54);
            this.mReprintButton.TabIndex = 3;
            this.mReprintButton.Text = "Reprint Selected";
            this.mReprintButton.Click += new System.EventHandler(this.mReprintButton_Click);
            // 
            // mDateRangeButton
            // 
            this.mDateRangeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mDateRangeButton.Appearance.Options.UseTextOptions = true;
            this.mDateRangeButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mDateRangeButton.Location = new System.Drawing.Point(904, 132);
            this.mDateRangeButton.Name = "mDateRangeButton";
            this.mDateRangeButton.Size = new System.Drawing.Size(75, 58);
            this.mDateRangeButton.TabIndex = 5;
            this.mDateRangeButton.Text = "Change Date Range";
            this.mDateRangeButton.Click += new System.EventHandler(this.mDateRangeButton_Click);
            // 
            // colUsername
            // 
            this.colUsername.FieldName = "Username";
            this.colUsername.Name = "colUsername";
            this.colUsername.OptionsColumn.AllowEdit = false;
            // 
            // xCashDrawerOpenList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(991, 650);
            this.Controls.Add(this.mDateRangeButton);
            this.Controls.Add(this.mReprintButton);
            this.Controls.Add(this.mCloseButton);
            this.Controls.Add(this.labelWkstName);
            this.Controls.Add(this.mDrawerCountGC);
            this.MinimumSize = new System.Drawing.Size(1007, 688);
            this.Name = "xCashDrawerOpenList";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xCashDrawerOpenList";
            this.Load += new System.EventHandler(this.xCashDrawerOpenList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mDrawerCountBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDrawerCountGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDrawerCount2BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDrawerCountGV)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
