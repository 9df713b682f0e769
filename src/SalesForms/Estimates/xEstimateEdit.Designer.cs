namespace FrontEndV1_4.SalesForms.Estimates
{
    partial class xEstimateEdit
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
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement5 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement6 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement7 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement8 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement9 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement10 = new DevExpress.XtraEditors.TileItemElement();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEstimateNum = new DevExpress.XtraEditors.TextEdit();
            this.textCustomerName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dateEstimateDate = new DevExpress.XtraEditors.DateEdit();
            this.dateExpireDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.mDocDetailBS = new System.Windows.Forms.BindingSource(this.components);
            this.mDocDetailGC = new DevExpress.XtraGrid.GridControl();
            this.mDocDetailGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExtPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiscPerc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSplitComm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttribute = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttribute2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReturnedItemType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsGiftItem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.textBarcode = new DevExpress.XtraEditors.TextEdit();
            this.panelTotals = new DevExpress.XtraEditors.PanelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.textRecDiscounts = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.textTotalQty = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.textSubTotal = new DevExpress.XtraEditors.TextEdit();
            this.textTax = new DevExpress.XtraEditors.TextEdit();
            this.textTotal = new DevExpress.XtraEditors.TextEdit();
            this.tileControl1 = new DevExpress.XtraEditors.TileControl();
            this.tileGroup2 = new DevExpress.XtraEditors.TileGroup();
            this.tileClose = new DevExpress.XtraEditors.TileItem();
            this.tileFindServiceObject = new DevExpress.XtraEditors.TileItem();
            this.tileItemList = new DevExpress.XtraEditors.TileItem();
            this.tileItemRemove = new DevExpress.XtraEditors.TileItem();
            this.tileCustomerList = new DevExpress.XtraEditors.TileItem();
            this.tileOptions = new DevExpress.XtraEditors.TileItem();
            this.tileSaveEstimate = new DevExpress.XtraEditors.TileItem();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.tileRecallSale = new DevExpress.XtraEditors.TileItem();
            this.tileCoupon = new DevExpress.XtraEditors.TileItem();
            this.tileConvert = new DevExpress.XtraEditors.TileItem();
            ((System.ComponentModel.ISupportInitialize)(this.textEstimateNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCustomerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEstimateDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEstimateDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateExpireDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateExpireDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDocDetailBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDocDetailGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDocDetailGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBarcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTotals)).BeginInit();
            this.panelTotals.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textRecDiscounts.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTotalQty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSubTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(10, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(81, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Estimate Number";
            // 
            // textEstimateNum
            // 
            this.textEstimateNum.Enabled = false;
            this.textEstimateNum.Location = new System.Drawing.Point(97, 12);
            this.textEstimateNum.Name = "textEstimateNum";
            this.textEstimateNum.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textEstimateNum.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textEstimateNum.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textEstimateNum.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textEstimateNum.Size = new System.Drawing.Size(155, 20);
            this.textEstimateNum.TabIndex = 1;
            // 
            // textCustomerName
            // 
            this.textCustomerName.Enabled = false;
            this.textCustomerName.Location = new System.Drawing.Point(97, 38);
            this.textCustomerName.Name = "textCustomerName";
            this.textCustomerName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textCustomerName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textCustomerName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textCustomerName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textCustomerName.Size = new System.Drawing.Size(155, 20);
            this.textCustomerName.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(10, 41);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(46, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Customer";
            // 
            // dateEstimateDate
            // 
            this.dateEstimateDate.EditValue = null;
            this.dateEstimateDate.Enabled = false;
            this.dateEstimateDate.Location = new System.Drawing.Point(97, 64);
            this.dateEstimateDate.Name = "dateEstimateDate";
            this.dateEstimateDate.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.dateEstimateDate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.dateEstimateDate.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.dateEstimateDate.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.dateEstimateDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEstimateDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEstimateDate.Size = new System.Drawing.Size(100, 20);
            this.dateEstimateDate.TabIndex = 5;
            // 
            // dateExpireDate
            // 
            this.dateExpireDate.EditValue = null;
            this.dateExpireDate.Location = new System.Drawing.Point(97, 90);
            this.dateExpireDate.Name = "dateExpireDate";
            this.dateExpireDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateExpireDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateExpireDate.Size = new System.Drawing.Size(100, 20);
            this.dateExpireDate.TabIndex = 6;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(10, 67);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(67, 13);
            this.labelControl3.TabIndex = 7;
            this.labelControl3.Text = "Estimate Date";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(10, 93);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(56, 13);
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Text = "Expire Date";
            // 
            // mDocDetailGC
            // 
            this.mDocDetailGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mDocDetailGC.DataSource = this.mDocDetailBS;
            this.mDocDetailGC.Location = new System.Drawing.Point(12, 142);
            this.mDocDetailGC.MainView = this.mDocDetailGV;
            this.mDocDetailGC.Name = "mDocDetailGC";
            this.mDocDetailGC.ShowOnlyPredefinedDetails = true;
            this.mDocDetailGC.Size = new System.Drawing.Size(905, 352);
            this.mDocDetailGC.TabIndex = 9;
            this.mDocDetailGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mDocDetailGV});
            // 
            // mDocDetailGV
            // 
            this.mDocDetailGV.ColumnPanelRowHeight = 30;
            this.mDocDetailGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBarcode,
            this.colDescription,
            this.colPrice,
            this.colQuantity,
            this.colExtPrice,
            this.colDiscPerc,
            this.colSplitComm,
            this.colAttribute,
            this.colAttribute2,
            this.colCost,
            this.colDescription2,
            this.colReturnedItemType,
            this.colSize,
            this.colIsGiftItem,
            this.colNotes});
            this.mDocDetailGV.GridControl = this.mDocDetailGC;
            this.mDocDetailGV.Name = "mDocDetailGV";
            this.mDocDetailGV.OptionsBehavior.ImmediateUpdateRowPosition = false;
            this.mDocDetailGV.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.CheckAllDetails;
            this.mDocDetailGV.OptionsFind.AllowFindPanel = false;
            this.mDocDetailGV.OptionsHint.ShowCellHints = false;
            this.mDocDetailGV.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.mDocDetailGV.OptionsView.ShowDetailButtons = false;
            this.mDocDetailGV.OptionsView.ShowGroupPanel = false;
            this.mDocDetailGV.RowHeight = 25;
            // 
            // colBarcode
            // 
            this.colBarcode.FieldName = "Barcode";
            this.colBarcode.Name = "colBarcode";
            this.colBarcode.OptionsColumn.AllowEdit = false;
            this.colBarcode.Visible = true;
            this.colBarcode.VisibleIndex = 0;
            this.colBarcode.Width = 164;
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 1;
            this.colDescription.Width = 164;
            // 
            // colPrice
            // 
            this.colPrice.DisplayFormat.FormatString = "F2";
            this.colPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrice.FieldName = "Price";
            this.colPrice.MaxWidth = 75;
            this.colPrice.MinWidth = 75;
            this.colPrice.Name = "colPrice";
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 2;
            // 
            // colQuantity
            // 
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.MaxWidth = 75;
            this.colQuantity.MinWidth = 75;
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 3;
            // 
            // colExtPrice
            // 
            this.colExtPrice.DisplayFormat.FormatString = "F2";
            this.colExtPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colExtPrice.FieldName = "ExtPrice";
            this.colExtPrice.MaxWidth = 75;
            this.colExtPrice.MinWidth = 75;
            this.colExtPrice.Name = "colExtPrice";
            this.colExtPrice.OptionsColumn.AllowEdit = false;
            this.colExtPrice.Visible = true;
            this.colExtPrice.VisibleIndex = 5;
            // 
            // colDiscPerc
            // 
            this.colDiscPerc.FieldName = "DiscPerc";
            this.colDiscPerc.MaxWidth = 70;
            this.colDiscPerc.MinWidth = 70;
            this.colDiscPerc.Name = "colDiscPerc";
            this.colDiscPerc.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Average, "DiscPerc", "AVG={0:0.##}")});
            this.colDiscPerc.Visible = true;
            this.colDiscPerc.VisibleIndex = 4;
            this.colDiscPerc.Width = 70;
            // 
            // colSplitComm
            // 
            this.colSplitComm.Caption = "Com1/2";
            this.colSplitComm.FieldName = "IsSplit";
            this.colSplitComm.Name = "colSplitComm";
            this.colSplitComm.OptionsColumn.FixedWidth = true;
            this.colSplitComm.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            // 
            // colAttribute
            // 
            this.colAttribute.Caption = "Attribute";
            this.colAttribute.FieldName = "Attribute";
            this.colAttribute.Name = "colAttribute";
            // 
            // colAttribute2
            // 
            this.colAttribute2.Caption = "Attribute2";
            this.colAttribute2.FieldName = "Attribute2";
            this.colAttribute2.Name = "colAttribute2";
            // 
            // colCost
            // 
            this.colCost.Caption = "Cost";
            this.colCost.FieldName = "Cost";
            this.colCost.Name = "colCost";
            // 
            // colDescription2
            // 
            this.colDescription2.Caption = "Description 2";
            this.colDescription2.FieldName = "Description2";
            this.colDescription2.Name = "colDescription2";
            // 
            // colReturnedItemType
            // 
            this.colReturnedItemType.Caption = "Returned Item Type";
            this.colReturnedItemType.FieldName = "ReturnTypeInt64";
            this.colReturnedItemType.Name = "colReturnedItemType";
            // 
            // colSize
            // 
            this.colSize.Caption = "Size";
            this.colSize.FieldName = "Size";
            this.colSize.Name = "colSize";
            // 
            // colIsGiftItem
            // 
            this.colIsGiftItem.Caption = "Gift";
            this.colIsGiftItem.FieldName = "IsGiftItem";
            this.colIsGiftItem.Name = "colIsGiftItem";
            this.colIsGiftItem.OptionsColumn.ShowInCustomizationForm = false;
            this.colIsGiftItem.Width = 40;
            // 
            // colNotes
            // 
            this.colNotes.Caption = "Notes";
            this.colNotes.FieldName = "Notes";
            this.colNotes.Name = "colNotes";
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.textBarcode);
            this.panelControl4.Location = new System.Drawing.Point(12, 116);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(190, 33);
            this.panelControl4.TabIndex = 10;
            // 
            // textBarcode
            // 
            this.textBarcode.Location = new System.Drawing.Point(17, 5);
            this.textBarcode.Name = "textBarcode";
            this.textBarcode.Properties.MaxLength = 30;
            this.textBarcode.Size = new System.Drawing.Size(148, 20);
            this.textBarcode.TabIndex = 0;
            this.textBarcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBarcode_KeyPress);
            // 
            // panelTotals
            // 
            this.panelTotals.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panelTotals.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelTotals.Controls.Add(this.labelControl8);
            this.panelTotals.Controls.Add(this.textRecDiscounts);
            this.panelTotals.Controls.Add(this.labelControl10);
            this.panelTotals.Controls.Add(this.textTotalQty);
            this.panelTotals.Controls.Add(this.labelControl5);
            this.panelTotals.Controls.Add(this.labelControl6);
            this.panelTotals.Controls.Add(this.labelControl7);
            this.panelTotals.Controls.Add(this.textSubTotal);
            this.panelTotals.Controls.Add(this.textTax);
            this.panelTotals.Controls.Add(this.textTotal);
            this.panelTotals.Location = new System.Drawing.Point(100, 500);
            this.panelTotals.Name = "panelTotals";
            this.panelTotals.Size = new System.Drawing.Size(817, 97);
            this.panelTotals.TabIndex = 11;
            // 
            // labelControl8
            // 
            this.labelControl8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Location = new System.Drawing.Point(30, 69);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(96, 16);
            this.labelControl8.TabIndex = 10;
            this.labelControl8.Text = "Total Discounts";
            // 
            // textRecDiscounts
            // 
            this.textRecDiscounts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textRecDiscounts.EditValue = "123456.99";
            this.textRecDiscounts.Enabled = false;
            this.textRecDiscounts.Location = new System.Drawing.Point(132, 61);
            this.textRecDiscounts.Name = "textRecDiscounts";
            this.textRecDiscounts.Properties.Appearance.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.textRecDiscounts.Properties.Appearance.Options.UseFont = true;
            this.textRecDiscounts.Properties.Appearance.Options.UseTextOptions = true;
            this.textRecDiscounts.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textRecDiscounts.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textRecDiscounts.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textRecDiscounts.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textRecDiscounts.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textRecDiscounts.Size = new System.Drawing.Size(171, 28);
            this.textRecDiscounts.TabIndex = 11;
            this.textRecDiscounts.TabStop = false;
            // 
            // labelControl10
            // 
            this.labelControl10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl10.Appearance.Options.UseFont = true;
            this.labelControl10.Location = new System.Drawing.Point(69, 35);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(57, 16);
            this.labelControl10.TabIndex = 9;
            this.labelControl10.Text = "Total Qty";
            // 
            // textTotalQty
            // 
            this.textTotalQty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textTotalQty.EditValue = "123456.99";
            this.textTotalQty.Enabled = false;
            this.textTotalQty.Location = new System.Drawing.Point(132, 27);
            this.textTotalQty.Name = "textTotalQty";
            this.textTotalQty.Properties.Appearance.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.textTotalQty.Properties.Appearance.Options.UseFont = true;
            this.textTotalQty.Properties.Appearance.Options.UseTextOptions = true;
            this.textTotalQty.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textTotalQty.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textTotalQty.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textTotalQty.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textTotalQty.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textTotalQty.Size = new System.Drawing.Size(171, 28);
            this.textTotalQty.TabIndex = 8;
            this.textTotalQty.TabStop = false;
            // 
            // labelControl5
            // 
            this.labelControl5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(309, 35);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(57, 16);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "SubTotal";
            // 
            // labelControl6
            // 
            this.labelControl6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Location = new System.Drawing.Point(342, 69);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(24, 16);
            this.labelControl6.TabIndex = 2;
            this.labelControl6.Text = "Tax";
            // 
            // labelControl7
            // 
            this.labelControl7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Location = new System.Drawing.Point(549, 3);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(38, 19);
            this.labelControl7.TabIndex = 4;
            this.labelControl7.Text = "Total";
            // 
            // textSubTotal
            // 
            this.textSubTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textSubTotal.EditValue = "123456.99";
            this.textSubTotal.Enabled = false;
            this.textSubTotal.Location = new System.Drawing.Point(372, 27);
            this.textSubTotal.Name = "textSubTotal";
            this.textSubTotal.Properties.Appearance.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.textSubTotal.Properties.Appearance.Options.UseFont = true;
            this.textSubTotal.Properties.Appearance.Options.UseTextOptions = true;
            this.textSubTotal.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textSubTotal.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textSubTotal.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textSubTotal.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textSubTotal.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textSubTotal.Size = new System.Drawing.Size(171, 28);
            this.textSubTotal.TabIndex = 1;
            this.textSubTotal.TabStop = false;
            // 
            // textTax
            // 
            this.textTax.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textTax.EditValue = "123456.99";
            this.textTax.Enabled = false;
            this.textTax.Location = new System.Drawing.Point(372, 61);
            this.textTax.Name = "textTax";
            this.textTax.Properties.Appearance.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.textTax.Properties.Appearance.Options.UseFont = true;
            this.textTax.Properties.Appearance.Options.UseTextOptions = true;
            this.textTax.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textTax.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textTax.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textTax.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textTax.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textTax.Size = new System.Drawing.Size(171, 28);
            this.textTax.TabIndex = 3;
            this.textTax.TabStop = false;
            // 
            // textTotal
            // 
            this.textTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textTotal.EditValue = "123456.99";
            this.textTotal.Enabled = false;
            this.textTotal.Location = new System.Drawing.Point(549, 27);
            this.textTotal.Name = "textTotal";
            this.textTotal.Properties.Appearance.Font = new System.Drawing.Font("Arial", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textTotal.Properties.Appearance.ForeColor = System.Drawing.Color.Green;
            this.textTotal.Properties.Appearance.Options.UseFont = true;
            this.textTotal.Properties.Appearance.Options.UseForeColor = true;
            this.textTotal.Properties.Appearance.Options.UseTextOptions = true;
            this.textTotal.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textTotal.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textTotal.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Green;
            this.textTotal.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textTotal.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textTotal.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.Green;
            this.textTotal.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.textTotal.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Green;
            this.textTotal.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.textTotal.Properties.LookAndFeel.SkinName = "Office 2010 Blue";
            this.textTotal.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.textTotal.Size = new System.Drawing.Size(262, 62);
            this.textTotal.TabIndex = 5;
            this.textTotal.TabStop = false;
            // 
            // tileControl1
            // 
            this.tileControl1.AllowDrag = false;
            this.tileControl1.AppearanceItem.Normal.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.tileControl1.AppearanceItem.Normal.Font = new System.Drawing.Font("Arial", 8.25F);
            this.tileControl1.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            this.tileControl1.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileControl1.AppearanceItem.Normal.Options.UseFont = true;
            this.tileControl1.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileControl1.AppearanceText.Font = new System.Drawing.Font("Arial", 8.25F);
            this.tileControl1.AppearanceText.Options.UseFont = true;
            this.tileControl1.ColumnCount = 1;
            this.tileControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.tileControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileControl1.Groups.Add(this.tileGroup2);
            this.tileControl1.ItemSize = 60;
            this.tileControl1.Location = new System.Drawing.Point(2, 2);
            this.tileControl1.MaxId = 22;
            this.tileControl1.Name = "tileControl1";
            this.tileControl1.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tileControl1.Padding = new System.Windows.Forms.Padding(5, 1, 1, 1);
            this.tileControl1.Size = new System.Drawing.Size(139, 593);
            this.tileControl1.TabIndex = 12;
            this.tileControl1.Text = "tileControl1";
            // 
            // tileGroup2
            // 
            this.tileGroup2.Items.Add(this.tileClose);
            this.tileGroup2.Items.Add(this.tileFindServiceObject);
            this.tileGroup2.Items.Add(this.tileItemList);
            this.tileGroup2.Items.Add(this.tileItemRemove);
            this.tileGroup2.Items.Add(this.tileCustomerList);
            this.tileGroup2.Items.Add(this.tileOptions);
            this.tileGroup2.Items.Add(this.tileSaveEstimate);
            this.tileGroup2.Items.Add(this.tileConvert);
            this.tileGroup2.Name = "tileGroup2";
            this.tileGroup2.Text = null;
            // 
            // tileClose
            // 
            tileItemElement1.Image = global::FrontEndV1_4.Properties.Resources.door_exit;
            tileItemElement1.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileItemElement1.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Right;
            tileItemElement1.Text = "Close";
            this.tileClose.Elements.Add(tileItemElement1);
            this.tileClose.Id = 1;
            this.tileClose.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileClose.Name = "tileClose";
            this.tileClose.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileClose_ItemClick);
            // 
            // tileFindServiceObject
            // 
            tileItemElement2.Text = "Find Service Object";
            this.tileFindServiceObject.Elements.Add(tileItemElement2);
            this.tileFindServiceObject.Id = 18;
            this.tileFindServiceObject.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileFindServiceObject.Name = "tileFindServiceObject";
            this.tileFindServiceObject.Visible = false;
            // 
            // tileItemList
            // 
            tileItemElement3.Image = global::FrontEndV1_4.Properties.Resources.list_style_numbered;
            tileItemElement3.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileItemElement3.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Right;
            tileItemElement3.Text = "Item List";
            this.tileItemList.Elements.Add(tileItemElement3);
            this.tileItemList.Id = 4;
            this.tileItemList.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemList.Name = "tileItemList";
            this.tileItemList.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemList_ItemClick);
            // 
            // tileItemRemove
            // 
            tileItemElement4.Image = global::FrontEndV1_4.Properties.Resources.list_style_numbered_delete;
            tileItemElement4.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileItemElement4.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Right;
            tileItemElement4.Text = "Remove Item";
            this.tileItemRemove.Elements.Add(tileItemElement4);
            this.tileItemRemove.Id = 2;
            this.tileItemRemove.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemRemove.Name = "tileItemRemove";
            this.tileItemRemove.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemRemove_ItemClick);
            // 
            // tileCustomerList
            // 
            tileItemElement5.Image = global::FrontEndV1_4.Properties.Resources.users4;
            tileItemElement5.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileItemElement5.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Right;
            tileItemElement5.Text = "Customer List";
            this.tileCustomerList.Elements.Add(tileItemElement5);
            this.tileCustomerList.Id = 10;
            this.tileCustomerList.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileCustomerList.Name = "tileCustomerList";
            this.tileCustomerList.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileCustomerList_ItemClick);
            // 
            // tileOptions
            // 
            tileItemElement6.Image = global::FrontEndV1_4.Properties.Resources.window_size;
            tileItemElement6.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileItemElement6.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Right;
            tileItemElement6.Text = "Options";
            this.tileOptions.Elements.Add(tileItemElement6);
            this.tileOptions.Id = 11;
            this.tileOptions.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileOptions.Name = "tileOptions";
            // 
            // tileSaveEstimate
            // 
            tileItemElement7.Image = global::FrontEndV1_4.Properties.Resources.arrow_u_turn;
            tileItemElement7.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Right;
            tileItemElement7.Text = "Save Estimate";
            this.tileSaveEstimate.Elements.Add(tileItemElement7);
            this.tileSaveEstimate.Id = 20;
            this.tileSaveEstimate.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileSaveEstimate.Name = "tileSaveEstimate";
            this.tileSaveEstimate.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileSaveEstimate_ItemClick);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.tileControl1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl1.Location = new System.Drawing.Point(917, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(143, 597);
            this.panelControl1.TabIndex = 13;
            // 
            // tileRecallSale
            // 
            tileItemElement8.Image = global::FrontEndV1_4.Properties.Resources.arrow_u_turn;
            tileItemElement8.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileItemElement8.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Right;
            tileItemElement8.Text = "Recall Sale";
            this.tileRecallSale.Elements.Add(tileItemElement8);
            this.tileRecallSale.Id = 13;
            this.tileRecallSale.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileRecallSale.Name = "tileRecallSale";
            // 
            // tileCoupon
            // 
            tileItemElement9.Image = global::FrontEndV1_4.Properties.Resources.money_bill_cut;
            tileItemElement9.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileItemElement9.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Right;
            tileItemElement9.Text = "Coupon";
            this.tileCoupon.Elements.Add(tileItemElement9);
            this.tileCoupon.Id = 14;
            this.tileCoupon.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileCoupon.Name = "tileCoupon";
            // 
            // tileConvert
            // 
            tileItemElement10.Image = global::FrontEndV1_4.Properties.Resources.cash_register;
            tileItemElement10.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Right;
            tileItemElement10.Text = "Convert To Sales Doc";
            this.tileConvert.Elements.Add(tileItemElement10);
            this.tileConvert.Id = 21;
            this.tileConvert.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileConvert.Name = "tileConvert";
            this.tileConvert.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileConvert_ItemClick);
            // 
            // xEstimateEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1060, 597);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelTotals);
            this.Controls.Add(this.mDocDetailGC);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.dateExpireDate);
            this.Controls.Add(this.dateEstimateDate);
            this.Controls.Add(this.textCustomerName);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.textEstimateNum);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.panelControl4);
            this.Name = "xEstimateEdit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xEstimateEdit";
            this.Load += new System.EventHandler(this.xEstimateEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textEstimateNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCustomerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEstimateDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEstimateDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateExpireDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateExpireDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDocDetailBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDocDetailGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mDocDetailGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textBarcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTotals)).EndInit();
            this.panelTotals.ResumeLayout(false);
            this.panelTotals.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textRecDiscounts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTotalQty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSubTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textEstimateNum;
        private DevExpress.XtraEditors.TextEdit textCustomerName;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit dateEstimateDate;
        private DevExpress.XtraEditors.DateEdit dateExpireDate;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private System.Windows.Forms.BindingSource mDocDetailBS;
        private DevExpress.XtraGrid.GridControl mDocDetailGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mDocDetailGV;
        private DevExpress.XtraGrid.Columns.GridColumn colBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colExtPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscPerc;
        private DevExpress.XtraGrid.Columns.GridColumn colSplitComm;
        private DevExpress.XtraGrid.Columns.GridColumn colAttribute;
        private DevExpress.XtraGrid.Columns.GridColumn colAttribute2;
        private DevExpress.XtraGrid.Columns.GridColumn colCost;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription2;
        private DevExpress.XtraGrid.Columns.GridColumn colReturnedItemType;
        private DevExpress.XtraGrid.Columns.GridColumn colSize;
        private DevExpress.XtraGrid.Columns.GridColumn colIsGiftItem;
        private DevExpress.XtraGrid.Columns.GridColumn colNotes;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.TextEdit textBarcode;
        private DevExpress.XtraEditors.PanelControl panelTotals;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit textRecDiscounts;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit textTotalQty;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit textSubTotal;
        private DevExpress.XtraEditors.TextEdit textTax;
        private DevExpress.XtraEditors.TextEdit textTotal;
        private DevExpress.XtraEditors.TileControl tileControl1;
        private DevExpress.XtraEditors.TileGroup tileGroup2;
        private DevExpress.XtraEditors.TileItem tileClose;
        private DevExpress.XtraEditors.TileItem tileFindServiceObject;
        private DevExpress.XtraEditors.TileItem tileItemList;
        private DevExpress.XtraEditors.TileItem tileItemRemove;
        private DevExpress.XtraEditors.TileItem tileCustomerList;
        private DevExpress.XtraEditors.TileItem tileOptions;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.TileItem tileSaveEstimate;
        private DevExpress.XtraEditors.TileItem tileRecallSale;
        private DevExpress.XtraEditors.TileItem tileCoupon;
        private DevExpress.XtraEditors.TileItem tileConvert;
    }
}
