namespace FrontEndV1_4.SalesForms
{
  partial class xRecallSale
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
      DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
      DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
      DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
      DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue2 = new DevExpress.XtraEditors.FormatConditionRuleValue();
      this.colinStock = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colIsVoided1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.mReceiptHeaderBS = new System.Windows.Forms.BindingSource(this.components);
      this.mReceiptHeaderGC = new DevExpress.XtraGrid.GridControl();
      this.mReceiptHeaderGV = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colStoreName = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colWkstName = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colReceiptNum = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colReceiptDateTime = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colReceiptDateTime1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colSubTotal = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colTax = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colHeldAge = new DevExpress.XtraGrid.Columns.GridColumn();
      this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
      this.buttonRecall = new DevExpress.XtraEditors.SimpleButton();
      this.mReceiptDetailBS = new System.Windows.Forms.BindingSource(this.components);
      this.mReceiptDetailGC = new DevExpress.XtraGrid.GridControl();
      this.mReceiptDetailGV = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colDescription2 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colSize = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colAttribute = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colExtPrice = new DevExpress.XtraGrid.Columns.GridColumn();
      this.mSoHeaderBS = new System.Windows.Forms.BindingSource(this.components);
      this.mSoDetailBS = new System.Windows.Forms.BindingSource(this.components);
      this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
      this.tabReceipts = new DevExpress.XtraTab.XtraTabPage();
      this.tabSalesOrders = new DevExpress.XtraTab.XtraTabPage();
      this.mSoDetailGC = new DevExpress.XtraGrid.GridControl();
      this.mSoDetailGV = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colSku = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colDescription1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colPrice1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colQuantity1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colExtPrice1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.mSoHeaderGC = new DevExpress.XtraGrid.GridControl();
      this.mSoHeaderGV = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colSoNumFull = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colOrderDate = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colSubTotalAdj = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colTax1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colTotal1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colCustomerName1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colTotalDeposits = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colTotalDue = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colRequestFill = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colCustomerPhone = new DevExpress.XtraGrid.Columns.GridColumn();
      this.tabServiceOrder = new DevExpress.XtraTab.XtraTabPage();
      this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
      this.tabServiceDetails = new DevExpress.XtraTab.XtraTabPage();
      this.mServiceDetail_GC = new DevExpress.XtraGrid.GridControl();
      this.mServiceDetailBS = new System.Windows.Forms.BindingSource(this.components);
      this.mServiceDetail_GV = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colBarcode1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colDescription3 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colPrice2 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colPriceOriginal = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colComments1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.tabServiceServices = new DevExpress.XtraTab.XtraTabPage();
      this.mServiceWork_GC = new DevExpress.XtraGrid.GridControl();
      this.mServiceWorkBS = new System.Windows.Forms.BindingSource(this.components);
      this.mServiceWork_GV = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colServiceNum1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colDescription4 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colHoursEstimate = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colHoursActual = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colDateRequested = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colDateEstComplete = new DevExpress.XtraGrid.Columns.GridColumn();
      this.mServiceHeader_GC = new DevExpress.XtraGrid.GridControl();
      this.mServiceHeaderBS = new System.Windows.Forms.BindingSource(this.components);
      this.mServiceHeader_GV = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colServiceNum = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colCustomerLast_FirstName = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colItemDescriptor1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colItemDescriptor2 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colItemDescriptor3 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colItemDescriptor4 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colItemDescriptor5 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colStartDate = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colSubTotalActualAdj = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colTaxActual = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colTotalActual = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colDaysIn = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colEmployeeUserName = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colIsComplete = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colIsVoided = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colServicesComplete = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colTotalPayments = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colTotalDue1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colTechnicianUsername = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colWkstName1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.buttonCreateNew = new DevExpress.XtraEditors.SimpleButton();
      ((System.ComponentModel.ISupportInitialize)(this.mReceiptHeaderBS)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mReceiptHeaderGC)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mReceiptHeaderGV)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mReceiptDetailBS)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mReceiptDetailGC)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mReceiptDetailGV)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mSoHeaderBS)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mSoDetailBS)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
      this.xtraTabControl1.SuspendLayout();
      this.tabReceipts.SuspendLayout();
      this.tabSalesOrders.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.mSoDetailGC)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mSoDetailGV)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mSoHeaderGC)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mSoHeaderGV)).BeginInit();
      this.tabServiceOrder.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
      this.xtraTabControl2.SuspendLayout();
      this.tabServiceDetails.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.mServiceDetail_GC)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mServiceDetailBS)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mServiceDetail_GV)).BeginInit();
      this.tabServiceServices.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.mServiceWork_GC)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mServiceWorkBS)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mServiceWork_GV)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mServiceHeader_GC)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mServiceHeaderBS)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mServiceHeader_GV)).BeginInit();
      this.SuspendLayout();
      // 
      // colinStock
      // 
      this.colinStock.FieldName = "inStock";
      this.colinStock.Name = "colinStock";
      this.colinStock.OptionsColumn.AllowEdit = false;
      // 
      // colIsVoided1
      // 
      this.colIsVoided1.FieldName = "IsVoided";
      this.colIsVoided1.Name = "colIsVoided1";
      this.colIsVoided1.OptionsColumn.AllowEdit = false;
      // 
      // mReceiptHeaderBS
      // 
      this.mReceiptHeaderBS.DataSource = typeof(Model.ReceiptHeader);
      // 
      // mReceiptHeaderGC
      // 
      this.mReceiptHeaderGC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.mReceiptHeaderGC.DataSource = this.mReceiptHeaderBS;
      this.mReceiptHeaderGC.Location = new System.Drawing.Point(3, 3);
      this.mReceiptHeaderGC.MainView = this.mReceiptHeaderGV;
      this.mReceiptHeaderGC.Name = "mReceiptHeaderGC";
      this.mReceiptHeaderGC.ShowOnlyPredefinedDetails = true;
      this.mReceiptHeaderGC.Size = new System.Drawing.Size(1085, 203);
      this.mReceiptHeaderGC.TabIndex = 9;
      this.mReceiptHeaderGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mReceiptHeaderGV});
      // 
      // mReceiptHeaderGV
      // 
      this.mReceiptHeaderGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStoreName,
            this.colWkstName,
            this.colReceiptNum,
            this.colReceiptDateTime,
            this.colReceiptDateTime1,
            this.colSubTotal,
            this.colTax,
            this.colTotal,
            this.colCustomerName,
            this.colHeldAge});
      this.mReceiptHeaderGV.GridControl = this.mReceiptHeaderGC;
      this.mReceiptHeaderGV.Name = "mReceiptHeaderGV";
      this.mReceiptHeaderGV.OptionsView.ShowDetailButtons = false;
      this.mReceiptHeaderGV.OptionsView.ShowGroupPanel = false;
      this.mReceiptHeaderGV.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colReceiptDateTime, DevExpress.Data.ColumnSortOrder.Descending)});
      this.mReceiptHeaderGV.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.mReceiptHeaderGV_FocusedRowChanged);
      // 
      // colStoreName
      // 
      this.colStoreName.FieldName = "StoreName";
      this.colStoreName.Name = "colStoreName";
      this.colStoreName.OptionsColumn.AllowEdit = false;
      this.colStoreName.Visible = true;
      this.colStoreName.VisibleIndex = 0;
      // 
      // colWkstName
      // 
      this.colWkstName.FieldName = "WkstName";
      this.colWkstName.Name = "colWkstName";
      this.colWkstName.OptionsColumn.AllowEdit = false;
      this.colWkstName.Visible = true;
      this.colWkstName.VisibleIndex = 1;
      // 
      // colReceiptNum
      // 
      this.colReceiptNum.FieldName = "ReceiptNum";
      this.colReceiptNum.MaxWidth = 75;
      this.colReceiptNum.MinWidth = 75;
      this.colReceiptNum.Name = "colReceiptNum";
      this.colReceiptNum.OptionsColumn.AllowEdit = false;
      this.colReceiptNum.Visible = true;
      this.colReceiptNum.VisibleIndex = 2;
      // 
      // colReceiptDateTime
      // 
      this.colReceiptDateTime.Caption = "Date";
      this.colReceiptDateTime.DisplayFormat.FormatString = "d";
      this.colReceiptDateTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
      this.colReceiptDateTime.FieldName = "ReceiptDateTime";
      this.colReceiptDateTime.MaxWidth = 75;
      this.colReceiptDateTime.MinWidth = 75;
      this.colReceiptDateTime.Name = "colReceiptDateTime";
      this.colReceiptDateTime.OptionsColumn.AllowEdit = false;
      this.colReceiptDateTime.Visible = true;
      this.colReceiptDateTime.VisibleIndex = 4;
      // 
      // colReceiptDateTime1
      // 
      this.colReceiptDateTime1.Caption = "Time";
      this.colReceiptDateTime1.DisplayFormat.FormatString = "T";
      this.colReceiptDateTime1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
      this.colReceiptDateTime1.FieldName = "ReceiptDateTime";
      this.colReceiptDateTime1.MaxWidth = 75;
      this.colReceiptDateTime1.MinWidth = 75;
      this.colReceiptDateTime1.Name = "colReceiptDateTime1";
      this.colReceiptDateTime1.OptionsColumn.AllowEdit = false;
      this.colReceiptDateTime1.Visible = true;
      this.colReceiptDateTime1.VisibleIndex = 5;
      // 
      // colSubTotal
      // 
      this.colSubTotal.FieldName = "SubTotal";
      this.colSubTotal.MaxWidth = 75;
      this.colSubTotal.MinWidth = 75;
      this.colSubTotal.Name = "colSubTotal";
      this.colSubTotal.OptionsColumn.AllowEdit = false;
      this.colSubTotal.Visible = true;
      this.colSubTotal.VisibleIndex = 6;
      // 
      // colTax
      // 
      this.colTax.FieldName = "Tax";
      this.colTax.MaxWidth = 75;
      this.colTax.MinWidth = 75;
      this.colTax.Name = "colTax";
      this.colTax.OptionsColumn.AllowEdit = false;
      this.colTax.Visible = true;
      this.colTax.VisibleIndex = 7;
      // 
      // colTotal
      // 
      this.colTotal.FieldName = "Total";
      this.colTotal.MaxWidth = 75;
      this.colTotal.MinWidth = 75;
      this.colTotal.Name = "colTotal";
      this.colTotal.OptionsColumn.AllowEdit = false;
      this.colTotal.Visible = true;
      this.colTotal.VisibleIndex = 8;
      // 
      // colCustomerName
      // 
      this.colCustomerName.FieldName = "CustomerName";
      this.colCustomerName.Name = "colCustomerName";
      this.colCustomerName.OptionsColumn.AllowEdit = false;
      this.colCustomerName.Visible = true;
      this.colCustomerName.VisibleIndex = 3;
      // 
      // colHeldAge
      // 
      this.colHeldAge.FieldName = "HeldAge";
      this.colHeldAge.Name = "colHeldAge";
      this.colHeldAge.OptionsColumn.AllowEdit = false;
      this.colHeldAge.Visible = true;
      this.colHeldAge.VisibleIndex = 9;
      // 
      // buttonClose
      // 
      this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.buttonClose.Location = new System.Drawing.Point(1014, 12);
      this.buttonClose.Name = "buttonClose";
      this.buttonClose.Size = new System.Drawing.Size(75, 23);
      this.buttonClose.TabIndex = 10;
      this.buttonClose.Text = "Close";
      this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
      // 
      // buttonRecall
      // 
      this.buttonRecall.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.buttonRecall.Location = new System.Drawing.Point(933, 12);
      this.buttonRecall.Name = "buttonRecall";
      this.buttonRecall.Size = new System.Drawing.Size(75, 23);
      this.buttonRecall.TabIndex = 11;
      this.buttonRecall.Text = "Recall";
      this.buttonRecall.Click += new System.EventHandler(this.buttonRecall_Click);
      // 
      // mReceiptDetailBS
      // 
      this.mReceiptDetailBS.DataSource = typeof(Model.ReceiptDetail);
      // 
      // mReceiptDetailGC
      // 
      this.mReceiptDetailGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.mReceiptDetailGC.DataSource = this.mReceiptDetailBS;
      this.mReceiptDetailGC.Location = new System.Drawing.Point(3, 212);
      this.mReceiptDetailGC.MainView = this.mReceiptDetailGV;
      this.mReceiptDetailGC.Name = "mReceiptDetailGC";
      this.mReceiptDetailGC.ShowOnlyPredefinedDetails = true;
      this.mReceiptDetailGC.Size = new System.Drawing.Size(1085, 353);
      this.mReceiptDetailGC.TabIndex = 12;
      this.mReceiptDetailGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mReceiptDetailGV});
      // 
      // mReceiptDetailGV
      // 
      this.mReceiptDetailGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBarcode,
            this.colDescription,
            this.colDescription2,
            this.colSize,
            this.colAttribute,
            this.colPrice,
            this.colQuantity,
            this.colExtPrice});
      this.mReceiptDetailGV.GridControl = this.mReceiptDetailGC;
      this.mReceiptDetailGV.Name = "mReceiptDetailGV";
      this.mReceiptDetailGV.OptionsView.ShowDetailButtons = false;
      this.mReceiptDetailGV.OptionsView.ShowGroupPanel = false;
      // 
      // colBarcode
      // 
      this.colBarcode.FieldName = "Barcode";
      this.colBarcode.Name = "colBarcode";
      this.colBarcode.OptionsColumn.AllowEdit = false;
      this.colBarcode.Visible = true;
      this.colBarcode.VisibleIndex = 0;
      // 
      // colDescription
      // 
      this.colDescription.FieldName = "Description";
      this.colDescription.Name = "colDescription";
      this.colDescription.OptionsColumn.AllowEdit = false;
      this.colDescription.Visible = true;
      this.colDescription.VisibleIndex = 1;
      // 
      // colDescription2
      // 
      this.colDescription2.FieldName = "Description2";
      this.colDescription2.Name = "colDescription2";
      this.colDescription2.OptionsColumn.AllowEdit = false;
      this.colDescription2.Visible = true;
      this.colDescription2.VisibleIndex = 2;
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
      // colPrice
      // 
      this.colPrice.FieldName = "Price";
      this.colPrice.MaxWidth = 75;
      this.colPrice.MinWidth = 75;
      this.colPrice.Name = "colPrice";
      this.colPrice.OptionsColumn.AllowEdit = false;
      this.colPrice.Visible = true;
      this.colPrice.VisibleIndex = 5;
      // 
      // colQuantity
      // 
      this.colQuantity.FieldName = "Quantity";
      this.colQuantity.MaxWidth = 75;
      this.colQuantity.MinWidth = 75;
      this.colQuantity.Name = "colQuantity";
      this.colQuantity.OptionsColumn.AllowEdit = false;
      this.colQuantity.Visible = true;
      this.colQuantity.VisibleIndex = 6;
      // 
      // colExtPrice
      // 
      this.colExtPrice.FieldName = "ExtPrice";
      this.colExtPrice.MaxWidth = 75;
      this.colExtPrice.MinWidth = 75;
      this.colExtPrice.Name = "colExtPrice";
      this.colExtPrice.OptionsColumn.AllowEdit = false;
      this.colExtPrice.Visible = true;
      this.colExtPrice.VisibleIndex = 7;
      // 
      // mSoHeaderBS
      // 
      this.mSoHeaderBS.DataSource = typeof(Model.SOHeader);
      // 
      // mSoDetailBS
      // 
      this.mSoDetailBS.DataSource = typeof(Model.SODetail);
      // 
      // xtraTabControl1
      // 
      this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.xtraTabControl1.Location = new System.Drawing.Point(0, 41);
      this.xtraTabControl1.Name = "xtraTabControl1";
      this.xtraTabControl1.SelectedTabPage = this.tabReceipts;
      this.xtraTabControl1.Size = new System.Drawing.Size(1100, 598);
      this.xtraTabControl1.TabIndex = 13;
      this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabReceipts,
            this.tabSalesOrders,
            this.tabServiceOrder});
      this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
      this.xtraTabControl1.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.xtraTabControl1_SelectedPageChanging);
      // 
      // tabReceipts
      // 
      this.tabReceipts.Controls.Add(this.mReceiptHeaderGC);
      this.tabReceipts.Controls.Add(this.mReceiptDetailGC);
      this.tabReceipts.Name = "tabReceipts";
      this.tabReceipts.Size = new System.Drawing.Size(1098, 573);
      this.tabReceipts.Text = "Receipts";
      // 
      // tabSalesOrders
      // 
      this.tabSalesOrders.Controls.Add(this.mSoDetailGC);
      this.tabSalesOrders.Controls.Add(this.mSoHeaderGC);
      this.tabSalesOrders.Name = "tabSalesOrders";
      this.tabSalesOrders.Size = new System.Drawing.Size(1098, 573);
      this.tabSalesOrders.Text = "Sales Orders";
      // 
      // mSoDetailGC
      // 
      this.mSoDetailGC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.mSoDetailGC.DataSource = this.mSoDetailBS;
      this.mSoDetailGC.Location = new System.Drawing.Point(3, 212);
      this.mSoDetailGC.MainView = this.mSoDetailGV;
      this.mSoDetailGC.Name = "mSoDetailGC";
      this.mSoDetailGC.ShowOnlyPredefinedDetails = true;
      this.mSoDetailGC.Size = new System.Drawing.Size(1085, 353);
      this.mSoDetailGC.TabIndex = 1;
      this.mSoDetailGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mSoDetailGV});
      // 
      // mSoDetailGV
      // 
      this.mSoDetailGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSku,
            this.colDescription1,
            this.colPrice1,
            this.colQuantity1,
            this.colExtPrice1});
      this.mSoDetailGV.GridControl = this.mSoDetailGC;
      this.mSoDetailGV.Name = "mSoDetailGV";
      this.mSoDetailGV.OptionsView.ShowDetailButtons = false;
      this.mSoDetailGV.OptionsView.ShowGroupPanel = false;
      // 
      // colSku
      // 
      this.colSku.FieldName = "Sku";
      this.colSku.Name = "colSku";
      this.colSku.OptionsColumn.AllowEdit = false;
      this.colSku.Visible = true;
      this.colSku.VisibleIndex = 0;
      // 
      // colDescription1
      // 
      this.colDescription1.FieldName = "Description";
      this.colDescription1.Name = "colDescription1";
      this.colDescription1.OptionsColumn.AllowEdit = false;
      this.colDescription1.Visible = true;
      this.colDescription1.VisibleIndex = 1;
      // 
      // colPrice1
      // 
      this.colPrice1.FieldName = "Price";
      this.colPrice1.MaxWidth = 75;
      this.colPrice1.MinWidth = 75;
      this.colPrice1.Name = "colPrice1";
      this.colPrice1.OptionsColumn.AllowEdit = false;
      this.colPrice1.Visible = true;
      this.colPrice1.VisibleIndex = 2;
      // 
      // colQuantity1
      // 
      this.colQuantity1.FieldName = "Quantity";
      this.colQuantity1.MaxWidth = 75;
      this.colQuantity1.MinWidth = 75;
      this.colQuantity1.Name = "colQuantity1";
      this.colQuantity1.OptionsColumn.AllowEdit = false;
      this.colQuantity1.Visible = true;
      this.colQuantity1.VisibleIndex = 3;
      // 
      // colExtPrice1
      // 
      this.colExtPrice1.FieldName = "ExtPrice";
      this.colExtPrice1.MaxWidth = 75;
      this.colExtPrice1.MinWidth = 75;
      this.colExtPrice1.Name = "colExtPrice1";
      this.colExtPrice1.OptionsColumn.AllowEdit = false;
      this.colExtPrice1.Visible = true;
      this.colExtPrice1.VisibleIndex = 4;
      // 
      // mSoHeaderGC
      // 
      this.mSoHeaderGC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.mSoHeaderGC.DataSource = this.mSoHeaderBS;
      this.mSoHeaderGC.Location = new System.Drawing.Point(3, 3);
      this.mSoHeaderGC.MainView = this.mSoHeaderGV;
      this.mSoHeaderGC.Name = "mSoHeaderGC";
      this.mSoHeaderGC.ShowOnlyPredefinedDetails = true;
      this.mSoHeaderGC.Size = new System.Drawing.Size(1085, 203);
      this.mSoHeaderGC.TabIndex = 0;
      this.mSoHeaderGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mSoHeaderGV});
      // 
      // mSoHeaderGV
      // 
      this.mSoHeaderGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSoNumFull,
            this.colOrderDate,
            this.colSubTotalAdj,
            this.colTax1,
            this.colTotal1,
            this.colCustomerName1,
            this.colTotalDeposits,
            this.colTotalDue,
            this.colinStock,
            this.colIsVoided1,
            this.colRequestFill,
            this.colCustomerPhone});
      gridFormatRule2.ApplyToRow = true;
      gridFormatRule2.Column = this.colinStock;
      gridFormatRule2.Name = "Format0";
      formatConditionRuleValue1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
      formatConditionRuleValue1.Appearance.Options.UseBackColor = true;
      formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
      formatConditionRuleValue1.Value1 = true;
      gridFormatRule2.Rule = formatConditionRuleValue1;
      gridFormatRule1.ApplyToRow = true;
      gridFormatRule1.Column = this.colIsVoided1;
      gridFormatRule1.Name = "Format1";
      formatConditionRuleValue2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
      formatConditionRuleValue2.Appearance.Options.UseBackColor = true;
      formatConditionRuleValue2.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
      formatConditionRuleValue2.Value1 = true;
      gridFormatRule1.Rule = formatConditionRuleValue2;
      this.mSoHeaderGV.FormatRules.Add(gridFormatRule2);
      this.mSoHeaderGV.FormatRules.Add(gridFormatRule1);
      this.mSoHeaderGV.GridControl = this.mSoHeaderGC;
      this.mSoHeaderGV.Name = "mSoHeaderGV";
      this.mSoHeaderGV.OptionsView.ShowDetailButtons = false;
      this.mSoHeaderGV.OptionsView.ShowGroupPanel = false;
      this.mSoHeaderGV.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colOrderDate, DevExpress.Data.ColumnSortOrder.Descending)});
      this.mSoHeaderGV.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.mSoHeaderGV_FocusedRowChanged);
      // 
      // colSoNumFull
      // 
      this.colSoNumFull.FieldName = "SoNumFull";
      this.colSoNumFull.Name = "colSoNumFull";
      this.colSoNumFull.OptionsColumn.AllowEdit = false;
      this.colSoNumFull.Visible = true;
      this.colSoNumFull.VisibleIndex = 0;
      this.colSoNumFull.Width = 140;
      // 
      // colOrderDate
      // 
      this.colOrderDate.FieldName = "OrderDate";
      this.colOrderDate.MaxWidth = 100;
      this.colOrderDate.MinWidth = 100;
      this.colOrderDate.Name = "colOrderDate";
      this.colOrderDate.OptionsColumn.AllowEdit = false;
      this.colOrderDate.Visible = true;
      this.colOrderDate.VisibleIndex = 2;
      this.colOrderDate.Width = 100;
      // 
      // colSubTotalAdj
      // 
      this.colSubTotalAdj.Caption = "Sub Total";
      this.colSubTotalAdj.FieldName = "SubTotalAdj";
      this.colSubTotalAdj.MaxWidth = 75;
      this.colSubTotalAdj.MinWidth = 75;
      this.colSubTotalAdj.Name = "colSubTotalAdj";
      this.colSubTotalAdj.OptionsColumn.AllowEdit = false;
      this.colSubTotalAdj.Visible = true;
      this.colSubTotalAdj.VisibleIndex = 3;
      // 
      // colTax1
      // 
      this.colTax1.DisplayFormat.FormatString = "f";
      this.colTax1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colTax1.FieldName = "Tax";
      this.colTax1.MaxWidth = 75;
      this.colTax1.MinWidth = 75;
      this.colTax1.Name = "colTax1";
      this.colTax1.OptionsColumn.AllowEdit = false;
      this.colTax1.Visible = true;
      this.colTax1.VisibleIndex = 4;
      // 
      // colTotal1
      // 
      this.colTotal1.FieldName = "Total";
      this.colTotal1.MaxWidth = 75;
      this.colTotal1.MinWidth = 75;
      this.colTotal1.Name = "colTotal1";
      this.colTotal1.OptionsColumn.AllowEdit = false;
      this.colTotal1.Visible = true;
      this.colTotal1.VisibleIndex = 5;
      // 
      // colCustomerName1
      // 
      this.colCustomerName1.FieldName = "CustomerName";
      this.colCustomerName1.Name = "colCustomerName1";
      this.colCustomerName1.OptionsColumn.AllowEdit = false;
      this.colCustomerName1.Visible = true;
      this.colCustomerName1.VisibleIndex = 1;
      this.colCustomerName1.Width = 100;
      // 
      // colTotalDeposits
      // 
      this.colTotalDeposits.Caption = "Deposits";
      this.colTotalDeposits.FieldName = "TotalDeposits";
      this.colTotalDeposits.MaxWidth = 75;
      this.colTotalDeposits.MinWidth = 75;
      this.colTotalDeposits.Name = "colTotalDeposits";
      this.colTotalDeposits.OptionsColumn.AllowEdit = false;
      this.colTotalDeposits.Visible = true;
      this.colTotalDeposits.VisibleIndex = 6;
      // 
      // colTotalDue
      // 
      this.colTotalDue.Caption = "Due";
      this.colTotalDue.FieldName = "TotalDue";
      this.colTotalDue.MaxWidth = 75;
      this.colTotalDue.MinWidth = 75;
      this.colTotalDue.Name = "colTotalDue";
      this.colTotalDue.OptionsColumn.AllowEdit = false;
      this.colTotalDue.Visible = true;
      this.colTotalDue.VisibleIndex = 7;
      // 
      // colRequestFill
      // 
      this.colRequestFill.FieldName = "RequestFill";
      this.colRequestFill.Name = "colRequestFill";
      this.colRequestFill.OptionsColumn.AllowEdit = false;
      // 
      // colCustomerPhone
      // 
      this.colCustomerPhone.FieldName = "CustomerPhone";
      this.colCustomerPhone.Name = "colCustomerPhone";
      this.colCustomerPhone.OptionsColumn.AllowEdit = false;
      // 
      // tabServiceOrder
      // 
      this.tabServiceOrder.Controls.Add(this.xtraTabControl2);
      this.tabServiceOrder.Controls.Add(this.mServiceHeader_GC);
      this.tabServiceOrder.Name = "tabServiceOrder";
      this.tabServiceOrder.Size = new System.Drawing.Size(1098, 573);
      this.tabServiceOrder.Text = "Service Order";
      // 
      // xtraTabControl2
      // 
      this.xtraTabControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.xtraTabControl2.Location = new System.Drawing.Point(3, 212);
      this.xtraTabControl2.Name = "xtraTabControl2";
      this.xtraTabControl2.SelectedTabPage = this.tabServiceDetails;
      this.xtraTabControl2.Size = new System.Drawing.Size(1088, 353);
      this.xtraTabControl2.TabIndex = 3;
      this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabServiceDetails,
            this.tabServiceServices});
      // 
      // tabServiceDetails
      // 
      this.tabServiceDetails.Controls.Add(this.mServiceDetail_GC);
      this.tabServiceDetails.Name = "tabServiceDetails";
      this.tabServiceDetails.Size = new System.Drawing.Size(1086, 328);
      this.tabServiceDetails.Text = "Details";
      // 
      // mServiceDetail_GC
      // 
      this.mServiceDetail_GC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.mServiceDetail_GC.DataSource = this.mServiceDetailBS;
      this.mServiceDetail_GC.Location = new System.Drawing.Point(3, 3);
      this.mServiceDetail_GC.MainView = this.mServiceDetail_GV;
      this.mServiceDetail_GC.Name = "mServiceDetail_GC";
      this.mServiceDetail_GC.Size = new System.Drawing.Size(1080, 322);
      this.mServiceDetail_GC.TabIndex = 1;
      this.mServiceDetail_GC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mServiceDetail_GV});
      // 
      // mServiceDetailBS
      // 
      this.mServiceDetailBS.DataSource = typeof(Model.ServiceDetail);
      // 
      // mServiceDetail_GV
      // 
      this.mServiceDetail_GV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBarcode1,
            this.colDescription3,
            this.colPrice2,
            this.colPriceOriginal,
            this.colComments1});
      this.mServiceDetail_GV.GridControl = this.mServiceDetail_GC;
      this.mServiceDetail_GV.Name = "mServiceDetail_GV";
      this.mServiceDetail_GV.OptionsView.ShowDetailButtons = false;
      this.mServiceDetail_GV.OptionsView.ShowGroupPanel = false;
      // 
      // colBarcode1
      // 
      this.colBarcode1.FieldName = "Barcode";
      this.colBarcode1.Name = "colBarcode1";
      this.colBarcode1.OptionsColumn.AllowEdit = false;
      this.colBarcode1.Visible = true;
      this.colBarcode1.VisibleIndex = 0;
      // 
      // colDescription3
      // 
      this.colDescription3.FieldName = "Description";
      this.colDescription3.Name = "colDescription3";
      this.colDescription3.OptionsColumn.AllowEdit = false;
      this.colDescription3.Visible = true;
      this.colDescription3.VisibleIndex = 1;
      // 
      // colPrice2
      // 
      this.colPrice2.FieldName = "Price";
      this.colPrice2.Name = "colPrice2";
      this.colPrice2.OptionsColumn.AllowEdit = false;
      this.colPrice2.Visible = true;
      this.colPrice2.VisibleIndex = 2;
      // 
      // colPriceOriginal
      // 
      this.colPriceOriginal.FieldName = "PriceOriginal";
      this.colPriceOriginal.Name = "colPriceOriginal";
      this.colPriceOriginal.OptionsColumn.AllowEdit = false;
      this.colPriceOriginal.Visible = true;
      this.colPriceOriginal.VisibleIndex = 3;
      // 
      // colComments1
      // 
      this.colComments1.FieldName = "Comments";
      this.colComments1.Name = "colComments1";
      this.colComments1.OptionsColumn.AllowEdit = false;
      this.colComments1.Visible = true;
      this.colComments1.VisibleIndex = 4;
      // 
      // tabServiceServices
      // 
      this.tabServiceServices.Controls.Add(this.mServiceWork_GC);
      this.tabServiceServices.Name = "tabServiceServices";
      this.tabServiceServices.Size = new System.Drawing.Size(1086, 328);
      this.tabServiceServices.Text = "Services";
      // 
      // mServiceWork_GC
      // 
      this.mServiceWork_GC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.mServiceWork_GC.DataSource = this.mServiceWorkBS;
      this.mServiceWork_GC.Location = new System.Drawing.Point(3, 3);
      this.mServiceWork_GC.MainView = this.mServiceWork_GV;
      this.mServiceWork_GC.Name = "mServiceWork_GC";
      this.mServiceWork_GC.Size = new System.Drawing.Size(1080, 322);
      this.mServiceWork_GC.TabIndex = 2;
      this.mServiceWork_GC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mServiceWork_GV});
      // 
      // mServiceWorkBS
      // 
      this.mServiceWorkBS.DataSource = typeof(Model.ServiceWork);
      // 
      // mServiceWork_GV
      // 
      this.mServiceWork_GV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colServiceNum1,
            this.colDescription4,
            this.colHoursEstimate,
            this.colHoursActual,
            this.colDateRequested,
            this.colDateEstComplete});
      this.mServiceWork_GV.GridControl = this.mServiceWork_GC;
      this.mServiceWork_GV.Name = "mServiceWork_GV";
      this.mServiceWork_GV.OptionsView.ShowDetailButtons = false;
      this.mServiceWork_GV.OptionsView.ShowGroupPanel = false;
      // 
      // colServiceNum1
      // 
      this.colServiceNum1.FieldName = "ServiceNum";
      this.colServiceNum1.Name = "colServiceNum1";
      this.colServiceNum1.OptionsColumn.AllowEdit = false;
      this.colServiceNum1.Visible = true;
      this.colServiceNum1.VisibleIndex = 0;
      // 
      // colDescription4
      // 
      this.colDescription4.FieldName = "Description";
      this.colDescription4.Name = "colDescription4";
      this.colDescription4.OptionsColumn.AllowEdit = false;
      this.colDescription4.Visible = true;
      this.colDescription4.VisibleIndex = 1;
      // 
      // colHoursEstimate
      // 
      this.colHoursEstimate.FieldName = "HoursEstimate";
      this.colHoursEstimate.Name = "colHoursEstimate";
      this.colHoursEstimate.OptionsColumn.AllowEdit = false;
      this.colHoursEstimate.Visible = true;
      this.colHoursEstimate.VisibleIndex = 2;
      // 
      // colHoursActual
      // 
      this.colHoursActual.FieldName = "HoursActual";
      this.colHoursActual.Name = "colHoursActual";
      this.colHoursActual.OptionsColumn.AllowEdit = false;
      this.colHoursActual.Visible = true;
      this.colHoursActual.VisibleIndex = 3;
      // 
      // colDateRequested
      // 
      this.colDateRequested.FieldName = "DateRequested";
      this.colDateRequested.Name = "colDateRequested";
      this.colDateRequested.OptionsColumn.AllowEdit = false;
      this.colDateRequested.Visible = true;
      this.colDateRequested.VisibleIndex = 4;
      // 
      // colDateEstComplete
      // 
      this.colDateEstComplete.FieldName = "DateEstComplete";
      this.colDateEstComplete.Name = "colDateEstComplete";
      this.colDateEstComplete.OptionsColumn.AllowEdit = false;
      this.colDateEstComplete.Visible = true;
      this.colDateEstComplete.VisibleIndex = 5;
      // 
      // mServiceHeader_GC
      // 
      this.mServiceHeader_GC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.mServiceHeader_GC.DataSource = this.mServiceHeaderBS;
      this.mServiceHeader_GC.Location = new System.Drawing.Point(3, 3);
      this.mServiceHeader_GC.MainView = this.mServiceHeader_GV;
      this.mServiceHeader_GC.Name = "mServiceHeader_GC";
      this.mServiceHeader_GC.Size = new System.Drawing.Size(1088, 203);
      this.mServiceHeader_GC.TabIndex = 0;
      this.mServiceHeader_GC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mServiceHeader_GV});
      // 
      // mServiceHeaderBS
      // 
      this.mServiceHeaderBS.DataSource = typeof(Model.ServiceHeader);
      // 
      // mServiceHeader_GV
      // 
      this.mServiceHeader_GV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colServiceNum,
            this.colCustomerLast_FirstName,
            this.colItemDescriptor1,
            this.colItemDescriptor2,
            this.colItemDescriptor3,
            this.colItemDescriptor4,
            this.colItemDescriptor5,
            this.colStartDate,
            this.colSubTotalActualAdj,
            this.colTaxActual,
            this.colTotalActual,
            this.colDaysIn,
            this.colEmployeeUserName,
            this.colIsComplete,
            this.colIsVoided,
            this.colServicesComplete,
            this.colStatus,
            this.colTotalPayments,
            this.colTotalDue1,
            this.colTechnicianUsername,
            this.colWkstName1});
      this.mServiceHeader_GV.GridControl = this.mServiceHeader_GC;
      this.mServiceHeader_GV.Name = "mServiceHeader_GV";
      this.mServiceHeader_GV.OptionsView.ShowDetailButtons = false;
      this.mServiceHeader_GV.OptionsView.ShowGroupPanel = false;
      this.mServiceHeader_GV.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colStartDate, DevExpress.Data.ColumnSortOrder.Descending)});
      this.mServiceHeader_GV.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.mServiceHeader_GV_FocusedRowChanged);
      // 
      // colServiceNum
      // 
      this.colServiceNum.FieldName = "ServiceNum";
      this.colServiceNum.Name = "colServiceNum";
      this.colServiceNum.OptionsColumn.AllowEdit = false;
      this.colServiceNum.Visible = true;
      this.colServiceNum.VisibleIndex = 1;
      // 
      // colCustomerLast_FirstName
      // 
      this.colCustomerLast_FirstName.FieldName = "CustomerLast_FirstName";
      this.colCustomerLast_FirstName.Name = "colCustomerLast_FirstName";
      this.colCustomerLast_FirstName.OptionsColumn.AllowEdit = false;
      this.colCustomerLast_FirstName.Visible = true;
      this.colCustomerLast_FirstName.VisibleIndex = 2;
      // 
      // colItemDescriptor1
      // 
      this.colItemDescriptor1.FieldName = "ItemDescriptor1";
      this.colItemDescriptor1.Name = "colItemDescriptor1";
      this.colItemDescriptor1.OptionsColumn.AllowEdit = false;
      this.colItemDescriptor1.Visible = true;
      this.colItemDescriptor1.VisibleIndex = 4;
      // 
      // colItemDescriptor2
      // 
      this.colItemDescriptor2.FieldName = "ItemDescriptor2";
      this.colItemDescriptor2.Name = "colItemDescriptor2";
      this.colItemDescriptor2.OptionsColumn.AllowEdit = false;
      this.colItemDescriptor2.Visible = true;
      this.colItemDescriptor2.VisibleIndex = 5;
      // 
      // colItemDescriptor3
      // 
      this.colItemDescriptor3.FieldName = "ItemDescriptor3";
      this.colItemDescriptor3.Name = "colItemDescriptor3";
      this.colItemDescriptor3.OptionsColumn.AllowEdit = false;
      // 
      // colItemDescriptor4
      // 
      this.colItemDescriptor4.FieldName = "ItemDescriptor4";
      this.colItemDescriptor4.Name = "colItemDescriptor4";
      this.colItemDescriptor4.OptionsColumn.AllowEdit = false;
      // 
      // colItemDescriptor5
      // 
      this.colItemDescriptor5.FieldName = "ItemDescriptor5";
      this.colItemDescriptor5.Name = "colItemDescriptor5";
      this.colItemDescriptor5.OptionsColumn.AllowEdit = false;
      // 
      // colStartDate
      // 
      this.colStartDate.FieldName = "StartDate";
      this.colStartDate.MaxWidth = 75;
      this.colStartDate.MinWidth = 75;
      this.colStartDate.Name = "colStartDate";
      this.colStartDate.OptionsColumn.AllowEdit = false;
      this.colStartDate.Visible = true;
      this.colStartDate.VisibleIndex = 3;
      // 
      // colSubTotalActualAdj
      // 
      this.colSubTotalActualAdj.Caption = "Sub Total";
      this.colSubTotalActualAdj.FieldName = "SubTotalActualAdj";
      this.colSubTotalActualAdj.MaxWidth = 90;
      this.colSubTotalActualAdj.MinWidth = 75;
      this.colSubTotalActualAdj.Name = "colSubTotalActualAdj";
      this.colSubTotalActualAdj.OptionsColumn.AllowEdit = false;
      this.colSubTotalActualAdj.Visible = true;
      this.colSubTotalActualAdj.VisibleIndex = 6;
      // 
      // colTaxActual
      // 
      this.colTaxActual.Caption = "Tax";
      this.colTaxActual.FieldName = "TaxActual";
      this.colTaxActual.MaxWidth = 90;
      this.colTaxActual.MinWidth = 75;
      this.colTaxActual.Name = "colTaxActual";
      this.colTaxActual.OptionsColumn.AllowEdit = false;
      this.colTaxActual.Visible = true;
      this.colTaxActual.VisibleIndex = 7;
      // 
      // colTotalActual
      // 
      this.colTotalActual.Caption = "Total";
      this.colTotalActual.FieldName = "TotalActual";
      this.colTotalActual.MaxWidth = 90;
      this.colTotalActual.MinWidth = 75;
      this.colTotalActual.Name = "colTotalActual";
      this.colTotalActual.OptionsColumn.AllowEdit = false;
      this.colTotalActual.Visible = true;
      this.colTotalActual.VisibleIndex = 8;
      // 
      // colDaysIn
      // 
      this.colDaysIn.FieldName = "DaysIn";
      this.colDaysIn.Name = "colDaysIn";
      this.colDaysIn.OptionsColumn.AllowEdit = false;
      this.colDaysIn.Visible = true;
      this.colDaysIn.VisibleIndex = 9;
      // 
      // colEmployeeUserName
      // 
      this.colEmployeeUserName.Caption = "Username";
      this.colEmployeeUserName.FieldName = "EmployeeUserName";
      this.colEmployeeUserName.Name = "colEmployeeUserName";
      this.colEmployeeUserName.OptionsColumn.AllowEdit = false;
      this.colEmployeeUserName.Visible = true;
      this.colEmployeeUserName.VisibleIndex = 10;
      // 
      // colIsComplete
      // 
      this.colIsComplete.FieldName = "IsComplete";
      this.colIsComplete.Name = "colIsComplete";
      this.colIsComplete.OptionsColumn.AllowEdit = false;
      // 
      // colIsVoided
      // 
      this.colIsVoided.FieldName = "IsVoided";
      this.colIsVoided.Name = "colIsVoided";
      this.colIsVoided.OptionsColumn.AllowEdit = false;
      // 
      // colServicesComplete
      // 
      this.colServicesComplete.FieldName = "ServicesComplete";
      this.colServicesComplete.Name = "colServicesComplete";
      this.colServicesComplete.OptionsColumn.AllowEdit = false;
      // 
      // colStatus
      // 
      this.colStatus.FieldName = "Status";
      this.colStatus.Name = "colStatus";
      this.colStatus.OptionsColumn.AllowEdit = false;
      this.colStatus.Visible = true;
      this.colStatus.VisibleIndex = 11;
      // 
      // colTotalPayments
      // 
      this.colTotalPayments.Caption = "Payments";
      this.colTotalPayments.FieldName = "TotalPayments";
      this.colTotalPayments.Name = "colTotalPayments";
      this.colTotalPayments.OptionsColumn.AllowEdit = false;
      this.colTotalPayments.Visible = true;
      this.colTotalPayments.VisibleIndex = 12;
      // 
      // colTotalDue1
      // 
      this.colTotalDue1.Caption = "$ Due";
      this.colTotalDue1.FieldName = "TotalDue";
      this.colTotalDue1.Name = "colTotalDue1";
      this.colTotalDue1.OptionsColumn.AllowEdit = false;
      this.colTotalDue1.Visible = true;
      this.colTotalDue1.VisibleIndex = 13;
      // 
      // colTechnicianUsername
      // 
      this.colTechnicianUsername.Caption = "Technician";
      this.colTechnicianUsername.FieldName = "TechnicianUsername";
      this.colTechnicianUsername.Name = "colTechnicianUsername";
      this.colTechnicianUsername.OptionsColumn.AllowEdit = false;
      this.colTechnicianUsername.Visible = true;
      this.colTechnicianUsername.VisibleIndex = 14;
      // 
      // colWkstName1
      // 
      this.colWkstName1.FieldName = "WkstName";
      this.colWkstName1.Name = "colWkstName1";
      this.colWkstName1.OptionsColumn.AllowEdit = false;
      this.colWkstName1.Visible = true;
      this.colWkstName1.VisibleIndex = 0;
      // 
      // buttonCreateNew
      // 
      this.buttonCreateNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.buttonCreateNew.Location = new System.Drawing.Point(852, 12);
      this.buttonCreateNew.Name = "buttonCreateNew";
      this.buttonCreateNew.Size = new System.Drawing.Size(75, 23);
      this.buttonCreateNew.TabIndex = 14;
      this.buttonCreateNew.Text = "Create New";
      this.buttonCreateNew.Visible = false;
      this.buttonCreateNew.Click += new System.EventHandler(this.buttonCreateNew_Click);
      // 
      // xRecallSale
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(1101, 641);
      this.Controls.Add(this.buttonCreateNew);
      this.Controls.Add(this.xtraTabControl1);
      this.Controls.Add(this.buttonRecall);
      this.Controls.Add(this.buttonClose);
      this.Name = "xRecallSale";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "xRecallSale";
      this.Load += new System.EventHandler(this.xRecallSale_Load);
      ((System.ComponentModel.ISupportInitialize)(this.mReceiptHeaderBS)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mReceiptHeaderGC)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mReceiptHeaderGV)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mReceiptDetailBS)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mReceiptDetailGC)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mReceiptDetailGV)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mSoHeaderBS)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mSoDetailBS)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
      this.xtraTabControl1.ResumeLayout(false);
      this.tabReceipts.ResumeLayout(false);
      this.tabSalesOrders.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.mSoDetailGC)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mSoDetailGV)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mSoHeaderGC)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mSoHeaderGV)).EndInit();
      this.tabServiceOrder.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).EndInit();
      this.xtraTabControl2.ResumeLayout(false);
      this.tabServiceDetails.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.mServiceDetail_GC)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mServiceDetailBS)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mServiceDetail_GV)).EndInit();
      this.tabServiceServices.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.mServiceWork_GC)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mServiceWorkBS)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mServiceWork_GV)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mServiceHeader_GC)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mServiceHeaderBS)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mServiceHeader_GV)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion
    private System.Windows.Forms.BindingSource mReceiptHeaderBS;
    private DevExpress.XtraGrid.GridControl mReceiptHeaderGC;
    private DevExpress.XtraGrid.Views.Grid.GridView mReceiptHeaderGV;
    private DevExpress.XtraGrid.Columns.GridColumn colStoreName;
    private DevExpress.XtraGrid.Columns.GridColumn colWkstName;
    private DevExpress.XtraGrid.Columns.GridColumn colReceiptNum;
    private DevExpress.XtraGrid.Columns.GridColumn colReceiptDateTime;
    private DevExpress.XtraGrid.Columns.GridColumn colReceiptDateTime1;
    private DevExpress.XtraGrid.Columns.GridColumn colSubTotal;
    private DevExpress.XtraGrid.Columns.GridColumn colTax;
    private DevExpress.XtraGrid.Columns.GridColumn colTotal;
    private DevExpress.XtraEditors.SimpleButton buttonClose;
    private DevExpress.XtraEditors.SimpleButton buttonRecall;
    private System.Windows.Forms.BindingSource mReceiptDetailBS;
    private DevExpress.XtraGrid.Columns.GridColumn colCustomerName;
    private DevExpress.XtraGrid.GridControl mReceiptDetailGC;
    private DevExpress.XtraGrid.Views.Grid.GridView mReceiptDetailGV;
    private DevExpress.XtraGrid.Columns.GridColumn colBarcode;
    private DevExpress.XtraGrid.Columns.GridColumn colDescription;
    private DevExpress.XtraGrid.Columns.GridColumn colDescription2;
    private DevExpress.XtraGrid.Columns.GridColumn colSize;
    private DevExpress.XtraGrid.Columns.GridColumn colAttribute;
    private DevExpress.XtraGrid.Columns.GridColumn colPrice;
    private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
    private DevExpress.XtraGrid.Columns.GridColumn colExtPrice;
    private System.Windows.Forms.BindingSource mSoHeaderBS;
    private System.Windows.Forms.BindingSource mSoDetailBS;
    private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
    private DevExpress.XtraTab.XtraTabPage tabReceipts;
    private DevExpress.XtraTab.XtraTabPage tabSalesOrders;
    private DevExpress.XtraGrid.GridControl mSoHeaderGC;
    private DevExpress.XtraGrid.Views.Grid.GridView mSoHeaderGV;
    private DevExpress.XtraGrid.Columns.GridColumn colSoNumFull;
    private DevExpress.XtraGrid.Columns.GridColumn colOrderDate;
    private DevExpress.XtraGrid.Columns.GridColumn colSubTotalAdj;
    private DevExpress.XtraGrid.Columns.GridColumn colTax1;
    private DevExpress.XtraGrid.Columns.GridColumn colTotal1;
    private DevExpress.XtraGrid.Columns.GridColumn colCustomerName1;
    private DevExpress.XtraGrid.GridControl mSoDetailGC;
    private DevExpress.XtraGrid.Views.Grid.GridView mSoDetailGV;
    private DevExpress.XtraGrid.Columns.GridColumn colSku;
    private DevExpress.XtraGrid.Columns.GridColumn colDescription1;
    private DevExpress.XtraGrid.Columns.GridColumn colPrice1;
    private DevExpress.XtraGrid.Columns.GridColumn colQuantity1;
    private DevExpress.XtraGrid.Columns.GridColumn colExtPrice1;
    private DevExpress.XtraGrid.Columns.GridColumn colTotalDeposits;
    private DevExpress.XtraGrid.Columns.GridColumn colTotalDue;
    private DevExpress.XtraTab.XtraTabPage tabServiceOrder;
    private DevExpress.XtraGrid.GridControl mServiceDetail_GC;
    private DevExpress.XtraGrid.Views.Grid.GridView mServiceDetail_GV;
    private DevExpress.XtraGrid.GridControl mServiceHeader_GC;
    private DevExpress.XtraGrid.Views.Grid.GridView mServiceHeader_GV;
    private DevExpress.XtraGrid.GridControl mServiceWork_GC;
    private DevExpress.XtraGrid.Views.Grid.GridView mServiceWork_GV;
    private System.Windows.Forms.BindingSource mServiceHeaderBS;
    private System.Windows.Forms.BindingSource mServiceDetailBS;
    private DevExpress.XtraGrid.Columns.GridColumn colServiceNum;
    private DevExpress.XtraGrid.Columns.GridColumn colCustomerLast_FirstName;
    private System.Windows.Forms.BindingSource mServiceWorkBS;
    private DevExpress.XtraGrid.Columns.GridColumn colItemDescriptor1;
    private DevExpress.XtraGrid.Columns.GridColumn colItemDescriptor2;
    private DevExpress.XtraGrid.Columns.GridColumn colItemDescriptor3;
    private DevExpress.XtraGrid.Columns.GridColumn colItemDescriptor4;
    private DevExpress.XtraGrid.Columns.GridColumn colItemDescriptor5;
    private DevExpress.XtraGrid.Columns.GridColumn colBarcode1;
    private DevExpress.XtraGrid.Columns.GridColumn colDescription3;
    private DevExpress.XtraGrid.Columns.GridColumn colServiceNum1;
    private DevExpress.XtraGrid.Columns.GridColumn colDescription4;
    private DevExpress.XtraGrid.Columns.GridColumn colHoursEstimate;
    private DevExpress.XtraGrid.Columns.GridColumn colHoursActual;
    private DevExpress.XtraGrid.Columns.GridColumn colDateRequested;
    private DevExpress.XtraGrid.Columns.GridColumn colDateEstComplete;
    private DevExpress.XtraGrid.Columns.GridColumn colPrice2;
    private DevExpress.XtraGrid.Columns.GridColumn colPriceOriginal;
    private DevExpress.XtraGrid.Columns.GridColumn colComments1;
    private DevExpress.XtraGrid.Columns.GridColumn colStartDate;
    private DevExpress.XtraGrid.Columns.GridColumn colSubTotalActualAdj;
    private DevExpress.XtraGrid.Columns.GridColumn colTaxActual;
    private DevExpress.XtraGrid.Columns.GridColumn colTotalActual;
    private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
    private DevExpress.XtraTab.XtraTabPage tabServiceDetails;
    private DevExpress.XtraTab.XtraTabPage tabServiceServices;
    private DevExpress.XtraGrid.Columns.GridColumn colinStock;
    private DevExpress.XtraGrid.Columns.GridColumn colIsVoided1;
    private DevExpress.XtraGrid.Columns.GridColumn colRequestFill;
    private DevExpress.XtraGrid.Columns.GridColumn colCustomerPhone;
    private DevExpress.XtraGrid.Columns.GridColumn colDaysIn;
    private DevExpress.XtraGrid.Columns.GridColumn colEmployeeUserName;
    private DevExpress.XtraGrid.Columns.GridColumn colIsComplete;
    private DevExpress.XtraGrid.Columns.GridColumn colIsVoided;
    private DevExpress.XtraGrid.Columns.GridColumn colServicesComplete;
    private DevExpress.XtraGrid.Columns.GridColumn colStatus;
    private DevExpress.XtraGrid.Columns.GridColumn colTotalPayments;
    private DevExpress.XtraGrid.Columns.GridColumn colTotalDue1;
    private DevExpress.XtraGrid.Columns.GridColumn colTechnicianUsername;
    private DevExpress.XtraEditors.SimpleButton buttonCreateNew;
    private DevExpress.XtraGrid.Columns.GridColumn colWkstName1;
    private DevExpress.XtraGrid.Columns.GridColumn colHeldAge;
  }
}
