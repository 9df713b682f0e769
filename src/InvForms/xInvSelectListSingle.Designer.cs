namespace FrontEndV1_4.InvForms
{
    partial class xInvSelectListSingle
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
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement5 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement6 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement7 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement8 = new DevExpress.XtraEditors.TileItemElement();
            this.mInventoryBS = new System.Windows.Forms.BindingSource(this.components);
            this.mInventoryGC = new DevExpress.XtraGrid.GridControl();
            this.mInventoryGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOHQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttribute = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartments = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCategories = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colorderQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoOrderQty = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDefaultVendorItemNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorItemNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotesInternal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStorePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tileChangeFilter = new DevExpress.XtraEditors.TileItem();
            this.tileControl2 = new DevExpress.XtraEditors.TileControl();
            this.tileGroup2 = new DevExpress.XtraEditors.TileGroup();
            this.tileManagerMenu = new DevExpress.XtraEditors.TileItem();
            this.tileSelect = new DevExpress.XtraEditors.TileItem();
            this.tileCancel = new DevExpress.XtraEditors.TileItem();
            this.tilePrevPage = new DevExpress.XtraEditors.TileItem();
            this.tileNextPage = new DevExpress.XtraEditors.TileItem();
            this.tileJumpToPage = new DevExpress.XtraEditors.TileItem();
            this.tileItem1 = new DevExpress.XtraEditors.TileItem();
            ((System.ComponentModel.ISupportInitialize)(this.mInventoryBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInventoryGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInventoryGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoOrderQty)).BeginInit();
            this.SuspendLayout();
            // 
            // mInventoryGC
            // 
            this.mInventoryGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mInventoryGC.DataSource = this.mInventoryBS;
            this.mInventoryGC.Location = new System.Drawing.Point(12, 12);
            this.mInventoryGC.MainView = this.mInventoryGV;
            this.mInventoryGC.Name = "mInventoryGC";
            this.mInventoryGC.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoOrderQty});
            this.mInventoryGC.ShowOnlyPredefinedDetails = true;
            this.mInventoryGC.Size = new System.Drawing.Size(813, 524);
            this.mInventoryGC.TabIndex = 2;
            this.mInventoryGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mInventoryGV});
            // 
            // mInventoryGV
            // 
            this.mInventoryGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSku,
            this.colDescription,
            this.colOHQty,
            this.colDescription2,
            this.colDescription3,
            this.colDescription4,
            this.colSize,
            this.colAttribute,
            this.colDepartments,
            this.colCategories,
            this.colorderQty,
            this.colPrice,
            this.colCost,
            this.colDefaultVendorItemNum,
            this.colVendorItemNum,
            this.colNotesInternal,
            this.colStorePrice});
            this.mInventoryGV.GridControl = this.mInventoryGC;
            this.mInventoryGV.Name = "mInventoryGV";
            this.mInventoryGV.OptionsBehavior.KeepFocusedRowOnUpdate = false;
            this.mInventoryGV.OptionsDetail.AllowZoomDetail = false;
            this.mInventoryGV.OptionsDetail.EnableMasterViewMode = false;
            this.mInventoryGV.OptionsDetail.ShowDetailTabs = false;
            this.mInventoryGV.OptionsDetail.SmartDetailExpand = false;
            this.mInventoryGV.OptionsLayout.StoreDataSettings = false;
            this.mInventoryGV.OptionsView.ShowAutoFilterRow = true;
            this.mInventoryGV.OptionsView.ShowDetailButtons = false;
            this.mInventoryGV.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.mInventoryGV.OptionsView.ShowGroupPanel = false;
            // 
            // colSku
            // 
            this.colSku.FieldName = "Sku";
            this.colSku.Name = "colSku";
            this.colSku.OptionsColumn.AllowEdit = false;
            this.colSku.Visible = true;
            this.colSku.VisibleIndex = 1;
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 2;
            // 
            // colOHQty
            // 
            this.colOHQty.Caption = "OH Qty";
            this.colOHQty.FieldName = "LocationOHQty";
            this.colOHQty.Name = "colOHQty";
            this.colOHQty.OptionsColumn.AllowEdit = false;
            this.colOHQty.OptionsColumn.AllowFocus = false;
            // 
            // colDescription2
            // 
            this.colDescription2.FieldName = "Description2";
            this.colDescription2.Name = "colDescription2";
            this.colDescription2.OptionsColumn.AllowEdit = false;
            // 
            // colDescription3
            // 
            this.colDescription3.FieldName = "Description3";
            this.colDescription3.Name = "colDescription3";
            this.colDescription3.OptionsColumn.AllowEdit = false;
            // 
            // colDescription4
            // 
            this.colDescription4.FieldName = "Description4";
            this.colDescription4.Name = "colDescription4";
            this.colDescription4.OptionsColumn.AllowEdit = false;
            // 
            // colSize
            // 
            this.colSize.FieldName = "Size";
            this.colSize.Name = "colSize";
            this.colSize.OptionsColumn.AllowEdit = false;
            this.colSize.Visible = true;
            this.colSize.VisibleIndex = 3;
            // 
            // colAttribute
            // 
            this.colAttribute.FieldName = "Attribute";
            this.colAttribute.Name = "colAttribute";
            this.colAttribute.OptionsColumn.AllowEdit = false;
            this.colAttribute.Visible = true;
            this.colAttribute.VisibleIndex = 4;
            // 
            // colDepartments
            // 
            this.colDepartments.Caption = "Department";
            this.colDepartments.FieldName = "Departments.Description";
            this.colDepartments.Name = "colDepartments";
            this.colDepartments.OptionsColumn.AllowEdit = false;
            this.colDepartments.Visible = true;
            this.colDepartments.VisibleIndex = 5;
            // 
            // colCategories
            // 
            this.colCategories.Caption = "Category";
            this.colCategories.FieldName = "Categories.Description";
            this.colCategories.Name = "colCategories";
            this.colCategories.OptionsColumn.AllowEdit = false;
            this.colCategories.Visible = true;
            this.colCategories.VisibleIndex = 6;
            // 
            // colorderQty
            // 
            this.colorderQty.Caption = "Order Qty";
            this.colorderQty.ColumnEdit = this.repoOrderQty;
            this.colorderQty.FieldName = "orderQty";
            this.colorderQty.Name = "colorderQty";
            this.colorderQty.Visible = true;
            this.colorderQty.VisibleIndex = 0;
            // 
            // repoOrderQty
            // 
            this.repoOrderQty.AutoHeight = false;
            this.repoOrderQty.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.repoOrderQty.MaxValue = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.repoOrderQty.Name = "repoOrderQty";
            // 
            // colPrice
            // 
            this.colPrice.Caption = "Price";
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 7;
            // 
            // colCost
            // 
            this.colCost.Caption = "Cost";
            this.colCost.FieldName = "Cost";
            this.colCost.Name = "colCost";
            // 
            // colDefaultVendorItemNum
            // 
            this.colDefaultVendorItemNum.Caption = "Vendor Item Num";
            this.colDefaultVendorItemNum.FieldName = "DefaultVendorItemNum";
            this.colDefaultVendorItemNum.Name = "colDefaultVendorItemNum";
            // 
            // colVendorItemNum
            // 
            this.colVendorItemNum.Caption = "Mfg Part Num";
            this.colVendorItemNum.Name = "colVendorItemNum";
            // 
            // colNotesInternal
            // 
            this.colNotesInternal.Caption = "Internal Notes";
            this.colNotesInternal.FieldName = "NotesInternal";
            this.colNotesInternal.Name = "colNotesInternal";
            // 
            // colStorePrice
            // 
            this.colStorePrice.Caption = "Store Price";
            this.colStorePrice.FieldName = "StorePriceTemp";
            this.colStorePrice.Name = "colStorePrice";
            this.colStorePrice.OptionsColumn.AllowEdit = false;
            // 
            // tileChangeFilter
            // 
            tileItemElement1.Text = "Change Filter";
            this.tileChangeFilter.Elements.Add(tileItemElement1);
            this.tileChangeFilter.Id = 24;
            this.tileChangeFilter.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileChangeFilter.Name = "tileChangeFilter";
            // 
            // tileControl2
            // 
            this.tileControl2.AllowDrag = false;
            this.tileControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tileControl2.AppearanceItem.Normal.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.tileControl2.AppearanceItem.Normal.Font = new System.Drawing.Font("Arial", 8.25F);
            this.tileControl2.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            this.tileControl2.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileControl2.AppearanceItem.Normal.Options.UseFont = true;
            this.tileControl2.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileControl2.AppearanceText.Font = new System.Drawing.Font("Arial", 8.25F);
            this.tileControl2.AppearanceText.Options.UseFont = true;
            this.tileControl2.ColumnCount = 1;
            this.tileControl2.Cursor = System.Windows.Forms.Cursors.Default;
            this.tileControl2.Groups.Add(this.tileGroup2);
            this.tileControl2.ItemSize = 60;
            this.tileControl2.Location = new System.Drawing.Point(831, 12);
            this.tileControl2.MaxId = 26;
            this.tileControl2.Name = "tileControl2";
            this.tileControl2.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tileControl2.Padding = new System.Windows.Forms.Padding(5, 1, 1, 1);
            this.tileControl2.Size = new System.Drawing.Size(146, 524);
            this.tileControl2.TabIndex = 25;
            this.tileControl2.Text = "tileControl2";
            // 
            // tileGroup2
            // 
            this.tileGroup2.Items.Add(this.tileManagerMenu);
            this.tileGroup2.Items.Add(this.tileSelect);
            this.tileGroup2.Items.Add(this.tileCancel);
            this.tileGroup2.Items.Add(this.tilePrevPage);
            this.tileGroup2.Items.Add(this.tileNextPage);
            this.tileGroup2.Items.Add(this.tileJumpToPage);
            this.tileGroup2.Items.Add(this.tileItem1);
            this.tileGroup2.Name = "tileGroup2";
            this.tileGroup2.Text = null;
            // 
            // tileManagerMenu
            // 
            tileItemElement2.Text = "Manager Menu";
            this.tileManagerMenu.Elements.Add(tileItemElement2);
            this.tileManagerMenu.Id = 8;
            this.tileManagerMenu.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileManagerMenu.Name = "tileManagerMenu";
            this.tileManagerMenu.Visible = false;
            // 
            // tileSelect
            // 
            tileItemElement3.Image = global::FrontEndV1_4.Properties.Resources.check;
            tileItemElement3.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement3.Text = "Select (F1)";
            this.tileSelect.Elements.Add(tileItemElement3);
            this.tileSelect.Id = 15;
            this.tileSelect.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileSelect.Name = "tileSelect";
            this.tileSelect.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileSelect_ItemClick);
            // 
            // tileCancel
            // 
            tileItemElement4.Image = global::FrontEndV1_4.Properties.Resources.delete;
            tileItemElement4.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Left;
            tileItemElement4.Text = "Cancel (F5)";
            this.tileCancel.Elements.Add(tileItemElement4);
            this.tileCancel.Id = 16;
            this.tileCancel.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileCancel.Name = "tileCancel";
            this.tileCancel.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileCancel_ItemClick);
            // 
            // tilePrevPage
            // 
            tileItemElement5.Text = "Prev Page";
            this.tilePrevPage.Elements.Add(tileItemElement5);
            this.tilePrevPage.Id = 21;
            this.tilePrevPage.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tilePrevPage.Name = "tilePrevPage";
            this.tilePrevPage.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tilePrevPage_ItemClick);
            // 
            // tileNextPage
            // 
            tileItemElement6.Text = "Next Page";
            this.tileNextPage.Elements.Add(tileItemElement6);
            this.tileNextPage.Id = 22;
            this.tileNextPage.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileNextPage.Name = "tileNextPage";
            this.tileNextPage.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileNextPage_ItemClick);
            // 
            // tileJumpToPage
            // 
            tileItemElement7.Text = "Jump to Page";
            this.tileJumpToPage.Elements.Add(tileItemElement7);
            this.tileJumpToPage.Id = 23;
            this.tileJumpToPage.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileJumpToPage.Name = "tileJumpToPage";
            this.tileJumpToPage.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileJumpToPage_ItemClick);
            // 
            // tileItem1
            // 
            tileItemElement8.Text = "Change Filter";
            this.tileItem1.Elements.Add(tileItemElement8);
            this.tileItem1.Id = 24;
            this.tileItem1.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem1.Name = "tileItem1";
            this.tileItem1.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItem1_ItemClick);
            // 
            // xInvSelectListSingle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(989, 548);
            this.Controls.Add(this.tileControl2);
            this.Controls.Add(this.mInventoryGC);
            this.Name = "xInvSelectListSingle";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xInvSelectListSingle";
            this.Load += new System.EventHandler(this.xInvSelectListSingle_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mInventoryBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInventoryGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mInventoryGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoOrderQty)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        
        private System.Windows.Forms.BindingSource mInventoryBS;
        private DevExpress.XtraGrid.GridControl mInventoryGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mInventoryGV;
        private DevExpress.XtraGrid.Columns.GridColumn colSku;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colOHQty;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription2;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription3;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription4;
        private DevExpress.XtraGrid.Columns.GridColumn colSize;
        private DevExpress.XtraGrid.Columns.GridColumn colAttribute;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartments;
        private DevExpress.XtraGrid.Columns.GridColumn colCategories;
        private DevExpress.XtraGrid.Columns.GridColumn colorderQty;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repoOrderQty;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colCost;
        private DevExpress.XtraGrid.Columns.GridColumn colDefaultVendorItemNum;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorItemNum;
        private DevExpress.XtraGrid.Columns.GridColumn colNotesInternal;
        private DevExpress.XtraGrid.Columns.GridColumn colStorePrice;
        private DevExpress.XtraEditors.TileItem tileChangeFilter;
        private DevExpress.XtraEditors.TileControl tileControl2;
        private DevExpress.XtraEditors.TileGroup tileGroup2;
        private DevExpress.XtraEditors.TileItem tileManagerMenu;
        private DevExpress.XtraEditors.TileItem tileSelect;
        private DevExpress.XtraEditors.TileItem tileCancel;
        private DevExpress.XtraEditors.TileItem tilePrevPage;
        private DevExpress.XtraEditors.TileItem tileNextPage;
        private DevExpress.XtraEditors.TileItem tileJumpToPage;
        private DevExpress.XtraEditors.TileItem tileItem1;
    }
}
