namespace FrontEndV1_4.SalesForms
{
    public partial class xSalesScreen : DevExpress.XtraEditors.XtraUserControl
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.TileItemElement closeElement = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement cancelReceiptElement = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement findServiceObjectElement = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement itemListElement = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement itemRemoveElement = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement serviceListElement = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement removeServiceElement = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement customerListElement = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement salesOrderNotesElement = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement couponElement = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement createReturnElement = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement recallSaleElement = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tendersElement = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement managerMenuElement = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement optionsElement = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement viewDepositsElement = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement soDeliveryElement = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement docCommentsElement = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItem1Element = new DevExpress.XtraEditors.TileItemElement();
            repositoryReturnTypeLUE = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            panelTotals = new DevExpress.XtraEditors.PanelControl();
            labelSoTotal = new DevExpress.XtraEditors.LabelControl();
            textSoTotal = new DevExpress.XtraEditors.TextEdit();
            labelTotalDeposits = new DevExpress.XtraEditors.LabelControl();
            textTotalDeposits = new DevExpress.XtraEditors.TextEdit();
            labelControl8 = new DevExpress.XtraEditors.LabelControl();
            textRecDiscounts = new DevExpress.XtraEditors.TextEdit();
            labelControl10 = new DevExpress.XtraEditors.LabelControl();
            textTotalQty = new DevExpress.XtraEditors.TextEdit();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            textSubTotal = new DevExpress.XtraEditors.TextEdit();
            textTax = new DevExpress.XtraEditors.TextEdit();
            textTotal = new DevExpress.XtraEditors.TextEdit();
            labelTotal = new DevExpress.XtraEditors.LabelControl();
            panelHeader = new DevExpress.XtraEditors.PanelControl();
            panelServiceOrder = new DevExpress.XtraEditors.PanelControl();
            mTechnician_LUE = new DevExpress.XtraEditors.LookUpEdit();
            barManager1 = new DevExpress.XtraBars.BarManager(components);
            bar2 = new DevExpress.XtraBars.Bar();
            bar3 = new DevExpress.XtraBars.Bar();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            scTender = new DevExpress.XtraBars.BarButtonItem();
            scRemoveItem = new DevExpress.XtraBars.BarButtonItem();
            scCancelReceipt = new DevExpress.XtraBars.BarButtonItem();
            scCustomerList = new DevExpress.XtraBars.BarButtonItem();
            scOptions = new DevExpress.XtraBars.BarButtonItem();
            scClose = new DevExpress.XtraBars.BarButtonItem();
            scCreateReturn = new DevExpress.XtraBars.BarButtonItem();
            scItemList = new DevExpress.XtraBars.BarButtonItem();
            scCoupon = new DevExpress.XtraBars.BarButtonItem();
            scHoldRecall = new DevExpress.XtraBars.BarButtonItem();
            scAddSalesPerson = new DevExpress.XtraBars.BarButtonItem();
            scDocItemNotes = new DevExpress.XtraBars.BarButtonItem();
            scOpenCashDrawer = new DevExpress.XtraBars.BarButtonItem();
            scGiftCardManage = new DevExpress.XtraBars.BarButtonItem();
            mTechnicianBS = new System.Windows.Forms.BindingSource(components);
            memoComments = new DevExpress.XtraEditors.MemoEdit();
            labelComments = new DevExpress.XtraEditors.LabelControl();
            labelControl11 = new DevExpress.XtraEditors.LabelControl();
            labelTechnician = new DevExpress.XtraEditors.LabelControl();
            comboStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            textItemDescriptor5 = new DevExpress.XtraEditors.TextEdit();
            labelItemDescriptor5 = new DevExpress.XtraEditors.LabelControl();
            textItemDescriptor4 = new DevExpress.XtraEditors.TextEdit();
            labelItemDescriptor4 = new DevExpress.XtraEditors.LabelControl();
            textItemDescriptor3 = new DevExpress.XtraEditors.TextEdit();
            labelItemDescriptor3 = new DevExpress.XtraEditors.LabelControl();
            textItemDescriptor2 = new DevExpress.XtraEditors.TextEdit();
            labelItemDescriptor2 = new DevExpress.XtraEditors.LabelControl();
            textItemDescriptor1 = new DevExpress.XtraEditors.TextEdit();
            labelItemDescriptor1 = new DevExpress.XtraEditors.LabelControl();
            labelOrderDueDate = new DevExpress.XtraEditors.LabelControl();
            labelOrderDate = new DevExpress.XtraEditors.LabelControl();
            dateOrderDueDate = new DevExpress.XtraEditors.DateEdit();
            dateOrderDate = new DevExpress.XtraEditors.DateEdit();
            panelReturn = new DevExpress.XtraEditors.PanelControl();
            labelReturn = new DevExpress.XtraEditors.LabelControl();
            panelCustomer = new DevExpress.XtraEditors.PanelControl();
            labelCustInfo = new DevExpress.XtraEditors.LabelControl();
            textCustomer = new DevExpress.XtraEditors.TextEdit();
            labelControl7 = new DevExpress.XtraEditors.LabelControl();
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            lookupEmployee = new DevExpress.XtraEditors.LookUpEdit();
            mEmployeeBS = new System.Windows.Forms.BindingSource(components);
            textDocNum = new DevExpress.XtraEditors.TextEdit();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            textWkstName = new DevExpress.XtraEditors.TextEdit();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            textBarcode = new DevExpress.XtraEditors.TextEdit();
            panelControl3 = new DevExpress.XtraEditors.PanelControl();
            tileControl1 = new DevExpress.XtraEditors.TileControl();
            tileGroup2 = new DevExpress.XtraEditors.TileGroup();
            tileClose = new DevExpress.XtraEditors.TileItem();
            tileCancelReceipt = new DevExpress.XtraEditors.TileItem();
            tileFindServiceObject = new DevExpress.XtraEditors.TileItem();
            tileItemList = new DevExpress.XtraEditors.TileItem();
            tileItemRemove = new DevExpress.XtraEditors.TileItem();
            tileServiceList = new DevExpress.XtraEditors.TileItem();
            tileRemoveService = new DevExpress.XtraEditors.TileItem();
            tileCustomerList = new DevExpress.XtraEditors.TileItem();
            tileSalesOrderNotes = new DevExpress.XtraEditors.TileItem();
            tileCoupon = new DevExpress.XtraEditors.TileItem();
            tileCreateReturn = new DevExpress.XtraEditors.TileItem();
            tileRecallSale = new DevExpress.XtraEditors.TileItem();
            tileTenders = new DevExpress.XtraEditors.TileItem();
            tileManagerMenu = new DevExpress.XtraEditors.TileItem();
            tileOptions = new DevExpress.XtraEditors.TileItem();
            tileViewDeposits = new DevExpress.XtraEditors.TileItem();
            tileSoDelivery = new DevExpress.XtraEditors.TileItem();
            tileDocComments = new DevExpress.XtraEditors.TileItem();
            mDocDetailBS = new System.Windows.Forms.BindingSource(components);
            mDocDetailGC = new DevExpress.XtraGrid.GridControl();
            mDocDetailGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            colBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            colExtPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            colDiscPerc = new DevExpress.XtraGrid.Columns.GridColumn();
            colSplitComm = new DevExpress.XtraGrid.Columns.GridColumn();
            colAttribute = new DevExpress.XtraGrid.Columns.GridColumn();
            colAttribute2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colCost = new DevExpress.XtraGrid.Columns.GridColumn();
            colDescription2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colReturnedItemType = new DevExpress.XtraGrid.Columns.GridColumn();
            colSize = new DevExpress.XtraGrid.Columns.GridColumn();
            colIsGiftItem = new DevExpress.XtraGrid.Columns.GridColumn();
            colNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            colEmployee = new DevExpress.XtraGrid.Columns.GridColumn();
            repoEmployee = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            docEmployeesBS = new System.Windows.Forms.BindingSource(components);
            toolTipController1 = new DevExpress.Utils.ToolTipController(components);
            mReturnTypeBS = new System.Windows.Forms.BindingSource(components);
            panelControl4 = new DevExpress.XtraEditors.PanelControl();
            panelDetailGrid = new DevExpress.XtraEditors.PanelControl();
            toolTipPanel = new System.Windows.Forms.Panel();
            _webBrowser = new System.Windows.Forms.WebBrowser();
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            labelControl9 = new DevExpress.XtraEditors.LabelControl();
            textGlobalDisc = new DevExpress.XtraEditors.TextEdit();
            tileItem1 = new DevExpress.XtraEditors.TileItem();
            timerMain = new System.Windows.Forms.Timer(components);
            ((System.ComponentModel.ISupportInitialize)(repositoryReturnTypeLUE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(panelTotals)).BeginInit();
            panelTotals.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(textSoTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textTotalDeposits.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textRecDiscounts.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textTotalQty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textSubTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textTax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(panelHeader)).BeginInit();
            panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(panelServiceOrder)).BeginInit();
            panelServiceOrder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(mTechnician_LUE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(mTechnicianBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(memoComments.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(comboStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textItemDescriptor5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textItemDescriptor4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textItemDescriptor3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textItemDescriptor2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textItemDescriptor1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dateOrderDueDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dateOrderDueDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dateOrderDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dateOrderDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(panelReturn)).BeginInit();
            panelReturn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(panelCustomer)).BeginInit();
            panelCustomer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(textCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lookupEmployee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(mEmployeeBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textDocNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textWkstName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textBarcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl3)).BeginInit();
            panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(mDocDetailBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(mDocDetailGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(mDocDetailGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repoEmployee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(docEmployeesBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(mReturnTypeBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl4)).BeginInit();
            panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(panelDetailGrid)).BeginInit();
            panelDetailGrid.SuspendLayout();
            toolTipPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(panelControl1)).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(textGlobalDisc.Properties)).BeginInit();
            SuspendLayout();
            // 
            // repositoryReturnTypeLUE
            // 
            repositoryReturnTypeLUE.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            repositoryReturnTypeLUE.AutoHeight = false;
            repositoryReturnTypeLUE.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repositoryReturnTypeLUE.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Description", "Return Type")});
            repositoryReturnTypeLUE.DisplayMember = "Description";
            repositoryReturnTypeLUE.Name = "repositoryReturnTypeLUE";
            repositoryReturnTypeLUE.ShowFooter = false;
            repositoryReturnTypeLUE.ValueMember = "Id";
            // 
            // panelTotals
            // 
            panelTotals.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            panelTotals.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelTotals.Controls.Add(labelSoTotal);
            panelTotals.Controls.Add(textSoTotal);
            panelTotals.Controls.Add(labelTotalDeposits);
            panelTotals.Controls.Add(textTotalDeposits);
            panelTotals.Controls.Add(labelControl8);
            panelTotals.Controls.Add(textRecDiscounts);
            panelTotals.Controls.Add(labelControl10);
            panelTotals.Controls.Add(textTotalQty);
            panelTotals.Controls.Add(labelControl3);
            panelTotals.Controls.Add(labelControl2);
            panelTotals.Controls.Add(textSubTotal);
            panelTotals.Controls.Add(textTax);
            panelTotals.Controls.Add(textTotal);
            panelTotals.Controls.Add(labelTotal);
            panelTotals.Location = new System.Drawing.Point(215, 611);
            panelTotals.Name = "panelTotals";
            panelTotals.Size = new System.Drawing.Size(960, 97);
            panelTotals.TabIndex = 0;
            // 
            // labelSoTotal
            // 
            labelSoTotal.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelSoTotal.Appearance.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            labelSoTotal.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
            labelSoTotal.Appearance.Options.UseFont = true;
            labelSoTotal.Appearance.Options.UseForeColor = true;
            labelSoTotal.Location = new System.Drawing.Point(62, 30);
            labelSoTotal.Name = "labelSoTotal";
            labelSoTotal.Size = new System.Drawing.Size(47, 22);
            labelSoTotal.TabIndex = 15;
            labelSoTotal.Text = "Total";
            labelSoTotal.Visible = false;
            // 
            // textSoTotal
            // 
            textSoTotal.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            textSoTotal.EditValue = "123456.99";
            textSoTotal.Enabled = false;
            textSoTotal.Location = new System.Drawing.Point(115, 27);
            textSoTotal.Name = "textSoTotal";
            textSoTotal.Properties.Appearance.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            textSoTotal.Properties.Appearance.Options.UseFont = true;
            textSoTotal.Properties.Appearance.Options.UseTextOptions = true;
            textSoTotal.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            textSoTotal.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            textSoTotal.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            textSoTotal.Properties.AppearanceDisabled.Options.UseBackColor = true;
            textSoTotal.Properties.AppearanceDisabled.Options.UseForeColor = true;
            textSoTotal.Properties.Mask.EditMask = "c";
            textSoTotal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            textSoTotal.Size = new System.Drawing.Size(123, 28);
            textSoTotal.TabIndex = 14;
            textSoTotal.TabStop = false;
            textSoTotal.Visible = false;
            // 
            // labelTotalDeposits
            // 
            labelTotalDeposits.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelTotalDeposits.Appearance.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            labelTotalDeposits.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
            labelTotalDeposits.Appearance.Options.UseFont = true;
            labelTotalDeposits.Appearance.Options.UseForeColor = true;
            labelTotalDeposits.Location = new System.Drawing.Point(27, 64);
            labelTotalDeposits.Name = "labelTotalDeposits";
            labelTotalDeposits.Size = new System.Drawing.Size(82, 22);
            labelTotalDeposits.TabIndex = 13;
            labelTotalDeposits.Text = "Deposits";
            labelTotalDeposits.Visible = false;
            // 
            // textTotalDeposits
            // 
            textTotalDeposits.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            textTotalDeposits.EditValue = "123456.99";
            textTotalDeposits.Enabled = false;
            textTotalDeposits.Location = new System.Drawing.Point(115, 61);
            textTotalDeposits.Name = "textTotalDeposits";
            textTotalDeposits.Properties.Appearance.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            textTotalDeposits.Properties.Appearance.Options.UseFont = true;
            textTotalDeposits.Properties.Appearance.Options.UseTextOptions = true;
            textTotalDeposits.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            textTotalDeposits.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            textTotalDeposits.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            textTotalDeposits.Properties.AppearanceDisabled.Options.UseBackColor = true;
            textTotalDeposits.Properties.AppearanceDisabled.Options.UseForeColor = true;
            textTotalDeposits.Properties.Mask.EditMask = "c";
            textTotalDeposits.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            textTotalDeposits.Size = new System.Drawing.Size(123, 28);
            textTotalDeposits.TabIndex = 12;
            textTotalDeposits.TabStop = false;
            textTotalDeposits.Visible = false;
            // 
            // labelControl8
            // 
            labelControl8.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelControl8.Appearance.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            labelControl8.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
            labelControl8.Appearance.Options.UseFont = true;
            labelControl8.Appearance.Options.UseForeColor = true;
            labelControl8.Location = new System.Drawing.Point(244, 64);
            labelControl8.Name = "labelControl8";
            labelControl8.Size = new System.Drawing.Size(94, 22);
            labelControl8.TabIndex = 10;
            labelControl8.Text = "Discounts";
            // 
            // textRecDiscounts
            // 
            textRecDiscounts.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            textRecDiscounts.EditValue = "123456.99";
            textRecDiscounts.Enabled = false;
            textRecDiscounts.Location = new System.Drawing.Point(344, 61);
            textRecDiscounts.Name = "textRecDiscounts";
            textRecDiscounts.Properties.Appearance.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            textRecDiscounts.Properties.Appearance.Options.UseFont = true;
            textRecDiscounts.Properties.Appearance.Options.UseTextOptions = true;
            textRecDiscounts.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            textRecDiscounts.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            textRecDiscounts.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            textRecDiscounts.Properties.AppearanceDisabled.Options.UseBackColor = true;
            textRecDiscounts.Properties.AppearanceDisabled.Options.UseForeColor = true;
            textRecDiscounts.Properties.Mask.EditMask = "c";
            textRecDiscounts.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            textRecDiscounts.Size = new System.Drawing.Size(123, 28);
            textRecDiscounts.TabIndex = 11;
            textRecDiscounts.TabStop = false;
            // 
            // labelControl10
            // 
            labelControl10.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelControl10.Appearance.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            labelControl10.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
            labelControl10.Appearance.Options.UseFont = true;
            labelControl10.Appearance.Options.UseForeColor = true;
            labelControl10.Location = new System.Drawing.Point(254, 30);
            labelControl10.Name = "labelControl10";
            labelControl10.Size = new System.Drawing.Size(84, 22);
            labelControl10.TabIndex = 9;
            labelControl10.Text = "Total Qty";
            // 
            // textTotalQty
            // 
            textTotalQty.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            textTotalQty.EditValue = "1";
            textTotalQty.Enabled = false;
            textTotalQty.Location = new System.Drawing.Point(344, 27);
            textTotalQty.Name = "textTotalQty";
            textTotalQty.Properties.Appearance.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            textTotalQty.Properties.Appearance.Options.UseFont = true;
            textTotalQty.Properties.Appearance.Options.UseTextOptions = true;
            textTotalQty.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            textTotalQty.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            textTotalQty.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            textTotalQty.Properties.AppearanceDisabled.Options.UseBackColor = true;
            textTotalQty.Properties.AppearanceDisabled.Options.UseForeColor = true;
            textTotalQty.Properties.Mask.EditMask = "n";
            textTotalQty.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            textTotalQty.Size = new System.Drawing.Size(123, 28);
            textTotalQty.TabIndex = 8;
            textTotalQty.TabStop = false;
            // 
            // labelControl3
            // 
            labelControl3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelControl3.Appearance.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            labelControl3.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
            labelControl3.Appearance.Options.UseFont = true;
            labelControl3.Appearance.Options.UseForeColor = true;
            labelControl3.Location = new System.Drawing.Point(473, 30);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(84, 22);
            labelControl3.TabIndex = 0;
            labelControl3.Text = "SubTotal";
            // 
            // labelControl2
            // 
            labelControl2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelControl2.Appearance.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            labelControl2.Appearance.ForeColor = System.Drawing.Color.MidnightBlue;
            labelControl2.Appearance.Options.UseFont = true;
            labelControl2.Appearance.Options.UseForeColor = true;
            labelControl2.Location = new System.Drawing.Point(522, 64);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(35, 22);
            labelControl2.TabIndex = 2;
            labelControl2.Text = "Tax";
            // 
            // textSubTotal
            // 
            textSubTotal.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            textSubTotal.EditValue = "123456.99";
            textSubTotal.Enabled = false;
            textSubTotal.Location = new System.Drawing.Point(563, 27);
            textSubTotal.Name = "textSubTotal";
            textSubTotal.Properties.Appearance.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            textSubTotal.Properties.Appearance.Options.UseFont = true;
            textSubTotal.Properties.Appearance.Options.UseTextOptions = true;
            textSubTotal.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            textSubTotal.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            textSubTotal.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            textSubTotal.Properties.AppearanceDisabled.Options.UseBackColor = true;
            textSubTotal.Properties.AppearanceDisabled.Options.UseForeColor = true;
            textSubTotal.Properties.Mask.EditMask = "c";
            textSubTotal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            textSubTotal.Size = new System.Drawing.Size(123, 28);
            textSubTotal.TabIndex = 1;
            textSubTotal.TabStop = false;
            // 
            // textTax
            // 
            textTax.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            textTax.EditValue = "123456.99";
            textTax.Enabled = false;
            textTax.Location = new System.Drawing.Point(563, 61);
            textTax.Name = "textTax";
            textTax.Properties.Appearance.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            textTax.Properties.Appearance.Options.UseFont = true;
            textTax.Properties.Appearance.Options.UseTextOptions = true;
            textTax.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            textTax.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            textTax.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            textTax.Properties.AppearanceDisabled.Options.UseBackColor = true;
            textTax.Properties.AppearanceDisabled.Options.UseForeColor = true;
            textTax.Properties.Mask.EditMask = "c";
            textTax.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            textTax.Size = new System.Drawing.Size(123, 28);
            textTax.TabIndex = 3;
            textTax.TabStop = false;
            // 
            // textTotal
            // 
            textTotal.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            textTotal.EditValue = "123456.99";
            textTotal.Enabled = false;
            textTotal.Location = new System.Drawing.Point(692, 27);
            textTotal.Name = "textTotal";
            textTotal.Properties.Appearance.Font = new System.Drawing.Font("Arial", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            textTotal.Properties.Appearance.ForeColor = System.Drawing.Color.Green;
            textTotal.Properties.Appearance.Options.UseFont = true;
            textTotal.Properties.Appearance.Options.UseForeColor = true;
            textTotal.Properties.Appearance.Options.UseTextOptions = true;
            textTotal.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            textTotal.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            textTotal.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Green;
            textTotal.Properties.AppearanceDisabled.Options.UseBackColor = true;
            textTotal.Properties.AppearanceDisabled.Options.UseForeColor = true;
            textTotal.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.Green;
            textTotal.Properties.AppearanceFocused.Options.UseForeColor = true;
            textTotal.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Green;
            textTotal.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            textTotal.Properties.LookAndFeel.SkinName = "Office 2010 Blue";
            textTotal.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            textTotal.Properties.Mask.EditMask = "c";
            textTotal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            textTotal.Size = new System.Drawing.Size(262, 62);
            textTotal.TabIndex = 5;
            textTotal.TabStop = false;
            // 
            // labelTotal
            // 
            labelTotal.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelTotal.Appearance.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            labelTotal.Appearance.Options.UseFont = true;
            labelTotal.Location = new System.Drawing.Point(692, 2);
            labelTotal.Name = "labelTotal";
            labelTotal.Size = new System.Drawing.Size(58, 29);
            labelTotal.TabIndex = 4;
            labelTotal.Text = "Total";
            // 
            // panelHeader
            // 
            panelHeader.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            panelHeader.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelHeader.Controls.Add(panelServiceOrder);
            panelHeader.Controls.Add(labelOrderDueDate);
            panelHeader.Controls.Add(labelOrderDate);
            panelHeader.Controls.Add(dateOrderDueDate);
            panelHeader.Controls.Add(dateOrderDate);
            panelHeader.Controls.Add(panelReturn);
            panelHeader.Controls.Add(panelCustomer);
            panelHeader.Controls.Add(labelControl6);
            panelHeader.Controls.Add(lookupEmployee);
            panelHeader.Controls.Add(textDocNum);
            panelHeader.Controls.Add(labelControl5);
            panelHeader.Controls.Add(textWkstName);
            panelHeader.Controls.Add(labelControl4);
            panelHeader.Location = new System.Drawing.Point(3, 3);
            panelHeader.Name = "panelHeader";
            panelHeader.Size = new System.Drawing.Size(1169, 137);
            panelHeader.TabIndex = 3;
            // 
            // panelServiceOrder
            // 
            panelServiceOrder.Controls.Add(mTechnician_LUE);
            panelServiceOrder.Controls.Add(memoComments);
            panelServiceOrder.Controls.Add(labelComments);
            panelServiceOrder.Controls.Add(labelControl11);
            panelServiceOrder.Controls.Add(labelTechnician);
            panelServiceOrder.Controls.Add(comboStatus);
            panelServiceOrder.Controls.Add(textItemDescriptor5);
            panelServiceOrder.Controls.Add(labelItemDescriptor5);
            panelServiceOrder.Controls.Add(textItemDescriptor4);
            panelServiceOrder.Controls.Add(labelItemDescriptor4);
            panelServiceOrder.Controls.Add(textItemDescriptor3);
            panelServiceOrder.Controls.Add(labelItemDescriptor3);
            panelServiceOrder.Controls.Add(textItemDescriptor2);
            panelServiceOrder.Controls.Add(labelItemDescriptor2);
            panelServiceOrder.Controls.Add(textItemDescriptor1);
            panelServiceOrder.Controls.Add(labelItemDescriptor1);
            panelServiceOrder.Location = new System.Drawing.Point(481, 1);
            panelServiceOrder.Name = "panelServiceOrder";
            panelServiceOrder.Size = new System.Drawing.Size(480, 133);
            panelServiceOrder.TabIndex = 11;
            panelServiceOrder.Visible = false;
            // 
            // mTechnician_LUE
            // 
            mTechnician_LUE.Location = new System.Drawing.Point(343, 3);
            mTechnician_LUE.MenuManager = barManager1;
            mTechnician_LUE.Name = "mTechnician_LUE";
            mTechnician_LUE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            mTechnician_LUE.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("UserName", "UserName")});
            mTechnician_LUE.Properties.DataSource = mTechnicianBS;
            mTechnician_LUE.Properties.DisplayMember = "UserName";
            mTechnician_LUE.Properties.ValueMember = "EmployeeId";
            mTechnician_LUE.Size = new System.Drawing.Size(131, 20);
            mTechnician_LUE.TabIndex = 16;
            // 
            // barManager1
            // 
            barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
                bar2,
                bar3});
            barManager1.Categories.AddRange(new DevExpress.XtraBars.BarManagerCategory[] {
                new DevExpress.XtraBars.BarManagerCategory("Shortcuts", new System.Guid("cc701510-6061-42d2-a99a-504729bd04f3"))});
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                scTender,
                scRemoveItem,
                scCancelReceipt,
                scCustomerList,
                scOptions,
                scClose,
                scCreateReturn,
                scItemList,
                scCoupon,
                scHoldRecall,
                scAddSalesPerson,
                scDocItemNotes,
                scOpenCashDrawer,
                scGiftCardManage});
            barManager1.MainMenu = bar2;
            barManager1.MaxItemId = 15;
            barManager1.StatusBar = bar3;
            // 
            // bar2
            // 
            bar2.BarName = "Main menu";
            bar2.DockCol = 0;
            bar2.DockRow = 0;
            bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Left;
            bar2.FloatLocation = new System.Drawing.Point(201, 231);
            bar2.OptionsBar.MultiLine = true;
            bar2.OptionsBar.UseWholeRow = true;
            bar2.Text = "Main menu";
            bar2.Visible = false;
            // 
            // bar3
            // 
            bar3.BarName = "Status bar";
            bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            bar3.DockCol = 0;
            bar3.DockRow = 0;
            bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            bar3.OptionsBar.AllowQuickCustomization = false;
            bar3.OptionsBar.DrawDragBorder = false;
            bar3.OptionsBar.UseWholeRow = true;
            bar3.Text = "Status bar";
            bar3.Visible = false;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Manager = barManager1;
            barDockControlTop.Size = new System.Drawing.Size(1329, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 687);
            barDockControlBottom.Manager = barManager1;
            barDockControlBottom.Size = new System.Drawing.Size(1329, 21);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            barDockControlLeft.Manager = barManager1;
            barDockControlLeft.Size = new System.Drawing.Size(22, 687);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(1329, 0);
            barDockControlRight.Manager = barManager1;
            barDockControlRight.Size = new System.Drawing.Size(0, 687);
            // 
            // scTender
            // 
            scTender.Caption = "scTender";
            scTender.CategoryGuid = new System.Guid("cc701510-6061-42d2-a99a-504729bd04f3");
            scTender.Id = 0;
            scTender.Name = "scTender";
            scTender.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(scTender_ItemClick);
            // 
            // scRemoveItem
            // 
            scRemoveItem.Caption = "scRemoveItem";
            scRemoveItem.CategoryGuid = new System.Guid("cc701510-6061-42d2-a99a-504729bd04f3");
            scRemoveItem.Id = 1;
            scRemoveItem.Name = "scRemoveItem";
            scRemoveItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(scRemoveItem_ItemClick);
            // 
            // scCancelReceipt
            // 
            scCancelReceipt.Caption = "scCancelReceipt";
            scCancelReceipt.CategoryGuid = new System.Guid("cc701510-6061-42d2-a99a-504729bd04f3");
            scCancelReceipt.Id = 2;
            scCancelReceipt.Name = "scCancelReceipt";
            scCancelReceipt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(scCancelReceipt_ItemClick);
            // 
            // scCustomerList
            // 
            scCustomerList.Caption = "scCustomerList";
            scCustomerList.CategoryGuid = new System.Guid("cc701510-6061-42d2-a99a-504729bd04f3");
            scCustomerList.Id = 3;
            scCustomerList.Name = "scCustomerList";
            scCustomerList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(scCustomerList_ItemClick);
            // 
            // scOptions
            // 
            scOptions.Caption = "scOptions";
            scOptions.CategoryGuid = new System.Guid("cc701510-6061-42d2-a99a-504729bd04f3");
            scOptions.Id = 4;
            scOptions.Name = "scOptions";
            scOptions.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(scOptions_ItemClick);
            // 
            // scClose
            // 
            scClose.Caption = "scClose";
            scClose.CategoryGuid = new System.Guid("cc701510-6061-42d2-a99a-504729bd04f3");
            scClose.Id = 5;
            scClose.Name = "scClose";
            scClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(scClose_ItemClick);
            // 
            // scCreateReturn
            // 
            scCreateReturn.Caption = "scCreateReturn";
            scCreateReturn.CategoryGuid = new System.Guid("cc701510-6061-42d2-a99a-504729bd04f3");
            scCreateReturn.Id = 6;
            scCreateReturn.Name = "scCreateReturn";
            scCreateReturn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(scCreateReturn_ItemClick);
            // 
            // scItemList
            // 
            scItemList.Caption = "scItemList";
            scItemList.CategoryGuid = new System.Guid("cc701510-6061-42d2-a99a-504729bd04f3");
            scItemList.Id = 7;
            scItemList.Name = "scItemList";
            scItemList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(scItemList_ItemClick);
            // 
            // scCoupon
            // 
            scCoupon.Caption = "scCoupon";
            scCoupon.CategoryGuid = new System.Guid("cc701510-6061-42d2-a99a-504729bd04f3");
            scCoupon.Id = 9;
            scCoupon.Name = "scCoupon";
            scCoupon.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(scCoupon_ItemClick);
            // 
            // scHoldRecall
            // 
            scHoldRecall.Caption = "scHoldRecall";
            scHoldRecall.CategoryGuid = new System.Guid("cc701510-6061-42d2-a99a-504729bd04f3");
            scHoldRecall.Id = 10;
            scHoldRecall.Name = "scHoldRecall";
            scHoldRecall.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(scHoldRecall_ItemClick);
            // 
            // scAddSalesPerson
            // 
            scAddSalesPerson.Caption = "scAddSalesPerson";
            scAddSalesPerson.CategoryGuid = new System.Guid("cc701510-6061-42d2-a99a-504729bd04f3");
            scAddSalesPerson.Id = 11;
            scAddSalesPerson.Name = "scAddSalesPerson";
            scAddSalesPerson.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(scAddSalesPerson_ItemClick);
            // 
            // scDocItemNotes
            // 
            scDocItemNotes.Caption = "scDocItemNotes";
            scDocItemNotes.CategoryGuid = new System.Guid("cc701510-6061-42d2-a99a-504729bd04f3");
            scDocItemNotes.Id = 12;
            scDocItemNotes.Name = "scDocItemNotes";
            scDocItemNotes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(scDocItemNotes_ItemClick);
            // 
            // scOpenCashDrawer
            // 
            scOpenCashDrawer.Caption = "scOpenCashDrawer";
            scOpenCashDrawer.CategoryGuid = new System.Guid("cc701510-6061-42d2-a99a-504729bd04f3");
            scOpenCashDrawer.Id = 13;
            scOpenCashDrawer.Name = "scOpenCashDrawer";
            scOpenCashDrawer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(scOpenCashDrawer_ItemClick);
            // 
            // scGiftCardManage
            // 
            scGiftCardManage.Caption = "scGiftCardManage";
            scGiftCardManage.CategoryGuid = new System.Guid("cc701510-6061-42d2-a99a-504729bd04f3");
            scGiftCardManage.Id = 14;
            scGiftCardManage.Name = "scGiftCardManage";
            scGiftCardManage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(scGiftCardManage_ItemClick);
            // 
            // mTechnicianBS
            // 
            mTechnicianBS.DataSource = typeof(Model.Employee);
            // 
            // memoComments
            // 
            memoComments.Location = new System.Drawing.Point(277, 76);
            memoComments.MenuManager = barManager1;
            memoComments.Name = "memoComments";
            memoComments.Size = new System.Drawing.Size(197, 50);
            memoComments.TabIndex = 15;
            // 
            // labelComments
            // 
            labelComments.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            labelComments.Appearance.Options.UseFont = true;
            labelComments.Location = new System.Drawing.Point(277, 57);
            labelComments.Name = "labelComments";
            labelComments.Size = new System.Drawing.Size(61, 13);
            labelComments.TabIndex = 14;
            labelComments.Text = "Comments";
            // 
            // labelControl11
            // 
            labelControl11.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            labelControl11.Appearance.Options.UseFont = true;
            labelControl11.Location = new System.Drawing.Point(296, 31);
            labelControl11.Name = "labelControl11";
            labelControl11.Size = new System.Drawing.Size(37, 13);
            labelControl11.TabIndex = 13;
            labelControl11.Text = "Status";
            // 
            // labelTechnician
            // 
            labelTechnician.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            labelTechnician.Appearance.Options.UseFont = true;
            labelTechnician.Location = new System.Drawing.Point(277, 5);
            labelTechnician.Name = "labelTechnician";
            labelTechnician.Size = new System.Drawing.Size(60, 13);
            labelTechnician.TabIndex = 12;
            labelTechnician.Text = "Technician";
            // 
            // comboStatus
            // 
            comboStatus.Location = new System.Drawing.Point(343, 28);
            comboStatus.MenuManager = barManager1;
            comboStatus.Name = "comboStatus";
            comboStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            comboStatus.Size = new System.Drawing.Size(131, 20);
            comboStatus.TabIndex = 11;
            comboStatus.SelectedIndexChanged += new System.EventHandler(comboStatus_SelectedIndexChanged);
            // 
            // textItemDescriptor5
            // 
            textItemDescriptor5.Location = new System.Drawing.Point(111, 106);
            textItemDescriptor5.MenuManager = barManager1;
            textItemDescriptor5.Name = "textItemDescriptor5";
            textItemDescriptor5.Size = new System.Drawing.Size(160, 20);
            textItemDescriptor5.TabIndex = 9;
            // 
            // labelItemDescriptor5
            // 
            labelItemDescriptor5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            labelItemDescriptor5.Appearance.Options.UseFont = true;
            labelItemDescriptor5.Location = new System.Drawing.Point(5, 109);
            labelItemDescriptor5.Name = "labelItemDescriptor5";
            labelItemDescriptor5.Size = new System.Drawing.Size(100, 13);
            labelItemDescriptor5.TabIndex = 8;
            labelItemDescriptor5.Text = "Item Descriptor 5";
            // 
            // textItemDescriptor4
            // 
            textItemDescriptor4.Location = new System.Drawing.Point(111, 80);
            textItemDescriptor4.MenuManager = barManager1;
            textItemDescriptor4.Name = "textItemDescriptor4";
            textItemDescriptor4.Size = new System.Drawing.Size(160, 20);
            textItemDescriptor4.TabIndex = 7;
            // 
            // labelItemDescriptor4
            // 
            labelItemDescriptor4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            labelItemDescriptor4.Appearance.Options.UseFont = true;
            labelItemDescriptor4.Location = new System.Drawing.Point(5, 83);
            labelItemDescriptor4.Name = "labelItemDescriptor4";
            labelItemDescriptor4.Size = new System.Drawing.Size(100, 13);
            labelItemDescriptor4.TabIndex = 6;
            labelItemDescriptor4.Text = "Item Descriptor 4";
            // 
            // textItemDescriptor3
            // 
            textItemDescriptor3.Location = new System.Drawing.Point(111, 54);
            textItemDescriptor3.MenuManager = barManager1;
            textItemDescriptor3.Name = "textItemDescriptor3";
            textItemDescriptor3.Size = new System.Drawing.Size(160, 20);
            textItemDescriptor3.TabIndex = 5;
            // 
            // labelItemDescriptor3
            // 
            labelItemDescriptor3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            labelItemDescriptor3.Appearance.Options.UseFont = true;
            labelItemDescriptor3.Location = new System.Drawing.Point(5, 57);
            labelItemDescriptor3.Name = "labelItemDescriptor3";
            labelItemDescriptor3.Size = new System.Drawing.Size(100, 13);
            labelItemDescriptor3.TabIndex = 4;
            labelItemDescriptor3.Text = "Item Descriptor 3";
            // 
            // textItemDescriptor2
            // 
            textItemDescriptor2.Location = new System.Drawing.Point(111, 28);
            textItemDescriptor2.MenuManager = barManager1;
            textItemDescriptor2.Name = "textItemDescriptor2";
            textItemDescriptor2.Size = new System.Drawing.Size(160, 20);
            textItemDescriptor2.TabIndex = 3;
            // 
            // labelItemDescriptor2
            // 
            labelItemDescriptor2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            labelItemDescriptor2.Appearance.Options.UseFont = true;
            labelItemDescriptor2.Location = new System.Drawing.Point(5, 31);
            labelItemDescriptor2.Name = "labelItemDescriptor2";
            labelItemDescriptor2.Size = new System.Drawing.Size(100, 13);
            labelItemDescriptor2.TabIndex = 2;
            labelItemDescriptor2.Text = "Item Descriptor 2";
            // 
            // textItemDescriptor1
            // 
            textItemDescriptor1.Location = new System.Drawing.Point(111, 2);
            textItemDescriptor1.MenuManager = barManager1;
            textItemDescriptor1.Name = "textItemDescriptor1";
            textItemDescriptor1.Size = new System.Drawing.Size(160, 20);
            textItemDescriptor1.TabIndex = 1;
            // 
            // labelItemDescriptor1
            // 
            labelItemDescriptor1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            labelItemDescriptor1.Appearance.Options.UseFont = true;
            labelItemDescriptor1.Location = new System.Drawing.Point(5, 5);
            labelItemDescriptor1.Name = "labelItemDescriptor1";
            labelItemDescriptor1.Size = new System.Drawing.Size(100, 13);
            labelItemDescriptor1.TabIndex = 0;
            labelItemDescriptor1.Text = "Item Descriptor 1";
            // 
            // labelOrderDueDate
            // 
            labelOrderDueDate.Appearance.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            labelOrderDueDate.Appearance.Options.UseFont = true;
            labelOrderDueDate.Location = new System.Drawing.Point(3, 111);
            labelOrderDueDate.Name = "labelOrderDueDate";
            labelOrderDueDate.Size = new System.Drawing.Size(98, 16);
            labelOrderDueDate.TabIndex = 10;
            labelOrderDueDate.Text = "Order Due Date";
            labelOrderDueDate.Visible = false;
            // 
            // labelOrderDate
            // 
            labelOrderDate.Appearance.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            labelOrderDate.Appearance.Options.UseFont = true;
            labelOrderDate.Location = new System.Drawing.Point(3, 85);
            labelOrderDate.Name = "labelOrderDate";
            labelOrderDate.Size = new System.Drawing.Size(69, 16);
            labelOrderDate.TabIndex = 9;
            labelOrderDate.Text = "Order Date";
            labelOrderDate.Visible = false;
            // 
            // dateOrderDueDate
            // 
            dateOrderDueDate.EditValue = null;
            dateOrderDueDate.Location = new System.Drawing.Point(107, 109);
            dateOrderDueDate.MenuManager = barManager1;
            dateOrderDueDate.Name = "dateOrderDueDate";
            dateOrderDueDate.Properties.Appearance.Font = new System.Drawing.Font("Arial", 10F);
            dateOrderDueDate.Properties.Appearance.Options.UseFont = true;
            dateOrderDueDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dateOrderDueDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dateOrderDueDate.Size = new System.Drawing.Size(114, 22);
            dateOrderDueDate.TabIndex = 1;
            dateOrderDueDate.Visible = false;
            dateOrderDueDate.EditValueChanged += new System.EventHandler(dateOrderDueDate_EditValueChanged);
            // 
            // dateOrderDate
            // 
            dateOrderDate.EditValue = null;
            dateOrderDate.Location = new System.Drawing.Point(107, 83);
            dateOrderDate.MenuManager = barManager1;
            dateOrderDate.Name = "dateOrderDate";
            dateOrderDate.Properties.Appearance.Font = new System.Drawing.Font("Arial", 10F);
            dateOrderDate.Properties.Appearance.Options.UseFont = true;
            dateOrderDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dateOrderDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dateOrderDate.Size = new System.Drawing.Size(114, 22);
            dateOrderDate.TabIndex = 8;
            dateOrderDate.Visible = false;
            dateOrderDate.EditValueChanged += new System.EventHandler(dateOrderDate_EditValueChanged);
            // 
            // panelReturn
            // 
            panelReturn.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            panelReturn.Controls.Add(labelReturn);
            panelReturn.Location = new System.Drawing.Point(966, 1);
            panelReturn.Name = "panelReturn";
            panelReturn.Size = new System.Drawing.Size(200, 133);
            panelReturn.TabIndex = 7;
            panelReturn.Visible = false;
            // 
            // labelReturn
            // 
            labelReturn.Appearance.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            labelReturn.Appearance.ForeColor = System.Drawing.Color.Red;
            labelReturn.Appearance.Options.UseFont = true;
            labelReturn.Appearance.Options.UseForeColor = true;
            labelReturn.Location = new System.Drawing.Point(5, 8);
            labelReturn.Name = "labelReturn";
            labelReturn.Size = new System.Drawing.Size(89, 32);
            labelReturn.TabIndex = 0;
            labelReturn.Text = "Return";
            // 
            // panelCustomer
            // 
            panelCustomer.Controls.Add(labelCustInfo);
            panelCustomer.Controls.Add(textCustomer);
            panelCustomer.Controls.Add(labelControl7);
            panelCustomer.Location = new System.Drawing.Point(227, 1);
            panelCustomer.Name = "panelCustomer";
            panelCustomer.Size = new System.Drawing.Size(248, 133);
            panelCustomer.TabIndex = 6;
            // 
            // labelCustInfo
            // 
            labelCustInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelCustInfo.Location = new System.Drawing.Point(5, 31);
            labelCustInfo.Name = "labelCustInfo";
            labelCustInfo.Size = new System.Drawing.Size(238, 71);
            labelCustInfo.TabIndex = 4;
            labelCustInfo.Text = "Address 1\r\nAddress 2\r\nCity State Zip\r\nPhone\r\nEmail";
            labelCustInfo.Click += new System.EventHandler(labelCustInfo_Click);
            // 
            // textCustomer
            // 
            textCustomer.Location = new System.Drawing.Point(66, 5);
            textCustomer.Name = "textCustomer";
            textCustomer.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            textCustomer.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            textCustomer.Properties.AppearanceDisabled.Options.UseBackColor = true;
            textCustomer.Properties.AppearanceDisabled.Options.UseForeColor = true;
            textCustomer.Size = new System.Drawing.Size(177, 20);
            textCustomer.TabIndex = 3;
            textCustomer.Enter += new System.EventHandler(textCustomer_Enter);
            textCustomer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(textCustomer_KeyPress);
            textCustomer.Leave += new System.EventHandler(textCustomer_Leave);
            // 
            // labelControl7
            // 
            labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            labelControl7.Appearance.Options.UseFont = true;
            labelControl7.Location = new System.Drawing.Point(5, 8);
            labelControl7.Name = "labelControl7";
            labelControl7.Size = new System.Drawing.Size(55, 13);
            labelControl7.TabIndex = 2;
            labelControl7.Text = "Customer";
            // 
            // labelControl6
            // 
            labelControl6.Appearance.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            labelControl6.Appearance.Options.UseFont = true;
            labelControl6.Location = new System.Drawing.Point(3, 60);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new System.Drawing.Size(63, 16);
            labelControl6.TabIndex = 4;
            labelControl6.Text = "Employee";
            // 
            // lookupEmployee
            // 
            lookupEmployee.Location = new System.Drawing.Point(107, 58);
            lookupEmployee.Name = "lookupEmployee";
            lookupEmployee.Properties.Appearance.Font = new System.Drawing.Font("Arial", 10F);
            lookupEmployee.Properties.Appearance.Options.UseFont = true;
            lookupEmployee.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            lookupEmployee.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("UserName", "Username")});
            lookupEmployee.Properties.DataSource = mEmployeeBS;
            lookupEmployee.Properties.DisplayMember = "UserName";
            lookupEmployee.Properties.ValueMember = "EmployeeId";
            lookupEmployee.Size = new System.Drawing.Size(114, 22);
            lookupEmployee.TabIndex = 5;
            lookupEmployee.EditValueChanged += new System.EventHandler(lookupEmployee_EditValueChanged);
            // 
            // textDocNum
            // 
            textDocNum.Enabled = false;
            textDocNum.Location = new System.Drawing.Point(107, 32);
            textDocNum.Name = "textDocNum";
            textDocNum.Properties.Appearance.Font = new System.Drawing.Font("Arial", 10F);
            textDocNum.Properties.Appearance.Options.UseFont = true;
            textDocNum.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            textDocNum.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            textDocNum.Properties.AppearanceDisabled.Options.UseBackColor = true;
            textDocNum.Properties.AppearanceDisabled.Options.UseForeColor = true;
            textDocNum.Size = new System.Drawing.Size(114, 22);
            textDocNum.TabIndex = 3;
            // 
            // labelControl5
            // 
            labelControl5.Appearance.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            labelControl5.Appearance.Options.UseFont = true;
            labelControl5.Location = new System.Drawing.Point(3, 34);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new System.Drawing.Size(57, 16);
            labelControl5.TabIndex = 2;
            labelControl5.Text = "Doc Num";
            // 
            // textWkstName
            // 
            textWkstName.Enabled = false;
            textWkstName.Location = new System.Drawing.Point(107, 6);
            textWkstName.Name = "textWkstName";
            textWkstName.Properties.Appearance.Font = new System.Drawing.Font("Arial", 10F);
            textWkstName.Properties.Appearance.Options.UseFont = true;
            textWkstName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            textWkstName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            textWkstName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            textWkstName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            textWkstName.Size = new System.Drawing.Size(114, 22);
            textWkstName.TabIndex = 1;
            // 
            // labelControl4
            // 
            labelControl4.Appearance.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            labelControl4.Appearance.Options.UseFont = true;
            labelControl4.Location = new System.Drawing.Point(3, 8);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new System.Drawing.Size(71, 16);
            labelControl4.TabIndex = 0;
            labelControl4.Text = "Wkst Name";
            // 
            // textBarcode
            // 
            textBarcode.Location = new System.Drawing.Point(17, 5);
            textBarcode.Name = "textBarcode";
            textBarcode.Properties.MaxLength = 30;
            textBarcode.Size = new System.Drawing.Size(148, 20);
            textBarcode.TabIndex = 0;
            textBarcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(textBarcode_KeyPress);
            // 
            // panelControl3
            // 
            panelControl3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl3.Controls.Add(tileControl1);
            panelControl3.Location = new System.Drawing.Point(1178, 3);
            panelControl3.Name = "panelControl3";
            panelControl3.Size = new System.Drawing.Size(146, 676);
            panelControl3.TabIndex = 2;
            // 
            // tileControl1
            // 
            tileControl1.AllowDrag = false;
            tileControl1.AppearanceItem.Normal.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            tileControl1.AppearanceItem.Normal.Font = new System.Drawing.Font("Arial", 8.25F);
            tileControl1.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            tileControl1.AppearanceItem.Normal.Options.UseBackColor = true;
            tileControl1.AppearanceItem.Normal.Options.UseFont = true;
            tileControl1.AppearanceItem.Normal.Options.UseForeColor = true;
            tileControl1.AppearanceText.Font = new System.Drawing.Font("Arial", 8.25F);
            tileControl1.AppearanceText.Options.UseFont = true;
            tileControl1.ColumnCount = 1;
            tileControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            tileControl1.Groups.Add(tileGroup2);
            tileControl1.ItemSize = 60;
            tileControl1.Location = new System.Drawing.Point(0, 0);
            tileControl1.MaxId = 22;
            tileControl1.Name = "tileControl1";
            tileControl1.Orientation = System.Windows.Forms.Orientation.Vertical;
            tileControl1.Padding = new System.Windows.Forms.Padding(5, 1, 1, 1);
            tileControl1.Size = new System.Drawing.Size(146, 676);
            tileControl1.TabIndex = 0;
            tileControl1.Text = "tileControl1";
            tileControl1.Click += new System.EventHandler(tileControl1_Click);
            // 
            // tileGroup2
            // 
            tileGroup2.Items.Add(tileClose);
            tileGroup2.Items.Add(tileCancelReceipt);
            tileGroup2.Items.Add(tileFindServiceObject);
            tileGroup2.Items.Add(tileItemList);
            tileGroup2.Items.Add(tileItemRemove);
            tileGroup2.Items.Add(tileServiceList);
            tileGroup2.Items.Add(tileRemoveService);
            tileGroup2.Items.Add(tileCustomerList);
            tileGroup2.Items.Add(tileSalesOrderNotes);
            tileGroup2.Items.Add(tileCoupon);
            tileGroup2.Items.Add(tileCreateReturn);
            tileGroup2.Items.Add(tileRecallSale);
            tileGroup2.Items.Add(tileTenders);
            tileGroup2.Items.Add(tileManagerMenu);
            tileGroup2.Items.Add(tileOptions);
            tileGroup2.Items.Add(tileViewDeposits);
            tileGroup2.Items.Add(tileSoDelivery);
            tileGroup2.Items.Add(tileDocComments);
            tileGroup2.Name = "tileGroup2";
            tileGroup2.Text = null;
            // 
            // tileClose
            // 
            closeElement.ImageOptions.Image = FrontEndV1_4.Properties.Resources.door_exit;
            closeElement.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            closeElement.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Right;
            closeElement.Text = "Close (F1)";
            tileClose.Elements.Add(closeElement);
            tileClose.Id = 1;
            tileClose.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            tileClose.Name = "tileClose";
            tileClose.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(tileClose_ItemClick);
            // 
            // tileCancelReceipt
            // 
            cancelReceiptElement.ImageOptions.Image = FrontEndV1_4.Properties.Resources.delete;
            cancelReceiptElement.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            cancelReceiptElement.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Right;
            cancelReceiptElement.Text = "Cancel Receipt (F5)";
            tileCancelReceipt.Elements.Add(cancelReceiptElement);
            tileCancelReceipt.Id = 3;
            tileCancelReceipt.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            tileCancelReceipt.Name = "tileCancelReceipt";
            tileCancelReceipt.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(tileCancelReceipt_ItemClick);
            // 
            // tileFindServiceObject
            // 
            findServiceObjectElement.Text = "Find Service Object";
            tileFindServiceObject.Elements.Add(findServiceObjectElement);
            tileFindServiceObject.Id = 18;
            tileFindServiceObject.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            tileFindServiceObject.Name = "tileFindServiceObject";
            tileFindServiceObject.Visible = false;
            tileFindServiceObject.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(tileFindServiceObject_ItemClick);
            // 
            // tileItemList
            // 
            itemListElement.ImageOptions.Image = FrontEndV1_4.Properties.Resources.list_style_numbered;
            itemListElement.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            itemListElement.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Right;
            itemListElement.Text = "Item List (F3)";
            tileItemList.Elements.Add(itemListElement);
            tileItemList.Id = 4;
            tileItemList.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            tileItemList.Name = "tileItemList";
            tileItemList.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(tileItemList_ItemClick);
            // 
            // tileItemRemove
            // 
            itemRemoveElement.ImageOptions.Image = FrontEndV1_4.Properties.Resources.list_style_numbered_delete;
            itemRemoveElement.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            itemRemoveElement.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Right;
            itemRemoveElement.Text = "Remove Item (F6)";
            tileItemRemove.Elements.Add(itemRemoveElement);
            tileItemRemove.Id = 2;
            tileItemRemove.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            tileItemRemove.Name = "tileItemRemove";
            tileItemRemove.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(tileItemRemove_ItemClick);
            // 
            // tileServiceList
            // 
            serviceListElement.Text = "Service List";
            tileServiceList.Elements.Add(serviceListElement);
            tileServiceList.Id = 16;
            tileServiceList.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            tileServiceList.Name = "tileServiceList";
            tileServiceList.Visible = false;
            tileServiceList.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(tileServiceList_ItemClick);
            // 
            // tileRemoveService
            // 
            removeServiceElement.Text = "Remove Service";
            tileRemoveService.Elements.Add(removeServiceElement);
            tileRemoveService.Id = 17;
            tileRemoveService.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            tileRemoveService.Name = "tileRemoveService";
            tileRemoveService.Visible = false;
            tileRemoveService.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(tileRemoveService_ItemClick);
            // 
            // tileCustomerList
            // 
            customerListElement.ImageOptions.Image = FrontEndV1_4.Properties.Resources.users4;
            customerListElement.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            customerListElement.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Right;
            customerListElement.Text = "Customer List (F4)";
            tileCustomerList.Elements.Add(customerListElement);
            tileCustomerList.Id = 10;
            tileCustomerList.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            tileCustomerList.Name = "tileCustomerList";
            tileCustomerList.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(tileCustomerList_ItemClick);
            // 
            // tileSalesOrderNotes
            // 
            salesOrderNotesElement.Text = "Sales Order Notes";
            tileSalesOrderNotes.Elements.Add(salesOrderNotesElement);
            tileSalesOrderNotes.Id = 15;
            tileSalesOrderNotes.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            tileSalesOrderNotes.Name = "tileSalesOrderNotes";
            tileSalesOrderNotes.Visible = false;
            tileSalesOrderNotes.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(tileSalesOrderNotes_ItemClick);
            // 
            // tileCoupon
            // 
            couponElement.ImageOptions.Image = FrontEndV1_4.Properties.Resources.money_bill_cut;
            couponElement.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            couponElement.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Right;
            couponElement.Text = "Coupon (F7)";
            tileCoupon.Elements.Add(couponElement);
            tileCoupon.Id = 14;
            tileCoupon.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            tileCoupon.Name = "tileCoupon";
            tileCoupon.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(tileCoupon_ItemClick);
            // 
            // tileCreateReturn
            // 
            createReturnElement.ImageOptions.Image = FrontEndV1_4.Properties.Resources.objects_exchange;
            createReturnElement.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            createReturnElement.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Right;
            createReturnElement.Text = "Create Return (F2)";
            tileCreateReturn.Elements.Add(createReturnElement);
            tileCreateReturn.Id = 12;
            tileCreateReturn.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            tileCreateReturn.Name = "tileCreateReturn";
            tileCreateReturn.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(tileCreateReturn_ItemClick);
            // 
            // tileRecallSale
            // 
            recallSaleElement.ImageOptions.Image = FrontEndV1_4.Properties.Resources.arrow_u_turn;
            recallSaleElement.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            recallSaleElement.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Right;
            recallSaleElement.Text = "Recall Sale (F8)";
            tileRecallSale.Elements.Add(recallSaleElement);
            tileRecallSale.Id = 13;
            tileRecallSale.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            tileRecallSale.Name = "tileRecallSale";
            tileRecallSale.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(tileRecallSale_ItemClick);
            // 
            // tileTenders
            // 
            tendersElement.ImageOptions.Image = FrontEndV1_4.Properties.Resources.money2;
            tendersElement.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tendersElement.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Right;
            tendersElement.Text = "Tenders (F9)";
            tileTenders.Elements.Add(tendersElement);
            tileTenders.Id = 7;
            tileTenders.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            tileTenders.Name = "tileTenders";
            tileTenders.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(tileTenders_ItemClick);
            // 
            // tileManagerMenu
            // 
            managerMenuElement.Text = "Manager Menu";
            tileManagerMenu.Elements.Add(managerMenuElement);
            tileManagerMenu.Id = 8;
            tileManagerMenu.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            tileManagerMenu.Name = "tileManagerMenu";
            tileManagerMenu.Visible = false;
            tileManagerMenu.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(tileManagerMenu_ItemClick);
            // 
            // tileOptions
            // 
            optionsElement.ImageOptions.Image = FrontEndV1_4.Properties.Resources.window_size;
            optionsElement.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            optionsElement.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Right;
            optionsElement.Text = "Options (F11)";
            tileOptions.Elements.Add(optionsElement);
            tileOptions.Id = 11;
            tileOptions.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            tileOptions.Name = "tileOptions";
            tileOptions.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(tileOptions_ItemClick);
            // 
            // tileViewDeposits
            // 
            viewDepositsElement.Text = "View Deposits";
            tileViewDeposits.Elements.Add(viewDepositsElement);
            tileViewDeposits.Id = 19;
            tileViewDeposits.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            tileViewDeposits.Name = "tileViewDeposits";
            tileViewDeposits.Visible = false;
            tileViewDeposits.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(tileViewDeposits_ItemClick);
            // 
            // tileSoDelivery
            // 
            soDeliveryElement.Text = "Deliver Items";
            tileSoDelivery.Elements.Add(soDeliveryElement);
            tileSoDelivery.Id = 20;
            tileSoDelivery.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            tileSoDelivery.Name = "tileSoDelivery";
            tileSoDelivery.Visible = false;
            tileSoDelivery.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(tileSoDelivery_ItemClick);
            // 
            // tileDocComments
            // 
            docCommentsElement.Text = "View Doc Comments";
            tileDocComments.Elements.Add(docCommentsElement);
            tileDocComments.Id = 21;
            tileDocComments.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            tileDocComments.Name = "tileDocComments";
            tileDocComments.Visible = false;
            tileDocComments.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(tileDocComments_ItemClick);
            // 
            // mDocDetailGC
            // 
            mDocDetailGC.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            mDocDetailGC.DataSource = mDocDetailBS;
            mDocDetailGC.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            mDocDetailGC.Location = new System.Drawing.Point(0, 25);
            mDocDetailGC.MainView = mDocDetailGV;
            mDocDetailGC.Name = "mDocDetailGC";
            mDocDetailGC.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                repoEmployee});
            mDocDetailGC.ShowOnlyPredefinedDetails = true;
            mDocDetailGC.Size = new System.Drawing.Size(1166, 435);
            mDocDetailGC.TabIndex = 1;
            mDocDetailGC.ToolTipController = toolTipController1;
            mDocDetailGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                mDocDetailGV});
            mDocDetailGC.Click += new System.EventHandler(mDocDetailGC_Click);
            mDocDetailGC.MouseLeave += new System.EventHandler(mDocDetailGC_MouseLeave);
            // 
            // mDocDetailGV
            // 
            mDocDetailGV.ColumnPanelRowHeight = 30;
            mDocDetailGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                colBarcode,
                colDescription,
                colPrice,
                colQuantity,
                colExtPrice,
                colDiscPerc,
                colSplitComm,
                colAttribute,
                colAttribute2,
                colCost,
                colDescription2,
                colReturnedItemType,
                colSize,
                colIsGiftItem,
                colNotes,
                colEmployee});
            mDocDetailGV.GridControl = mDocDetailGC;
            mDocDetailGV.Name = "mDocDetailGV";
            mDocDetailGV.OptionsBehavior.ImmediateUpdateRowPosition = false;
            mDocDetailGV.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.CheckDefaultDetail;
            mDocDetailGV.OptionsFind.AllowFindPanel = false;
            mDocDetailGV.OptionsHint.ShowCellHints = false;
            mDocDetailGV.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            mDocDetailGV.OptionsView.ShowDetailButtons = false;
            mDocDetailGV.OptionsView.ShowGroupPanel = false;
            mDocDetailGV.RowHeight = 40;
            mDocDetailGV.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(mDocDetailGV_RowCellClick);
            mDocDetailGV.ShowingEditor += new System.ComponentModel.CancelEventHandler(mDocDetailGV_ShowingEditor);
            mDocDetailGV.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(mDocDetailGV_InitNewRow);
            mDocDetailGV.HiddenEditor += new System.EventHandler(mDocDetailGV_HiddenEditor);
            mDocDetailGV.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(mDocDetailGV_CellValueChanged);
            mDocDetailGV.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(mDocDetailGV_CellValueChanging);
            mDocDetailGV.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(mDocDetailGV_ValidateRow);
            mDocDetailGV.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(mDocDetailGV_RowUpdated);
            mDocDetailGV.KeyPress += new System.Windows.Forms.KeyPressEventHandler(mDocDetailGV_KeyPress);
            mDocDetailGV.Click += new System.EventHandler(mDocDetailGV_Click);
            mDocDetailGV.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(mDocDetailGV_ValidatingEditor);
            // 
            // colBarcode
            // 
            colBarcode.AppearanceCell.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            colBarcode.AppearanceCell.Options.UseFont = true;
            colBarcode.AppearanceHeader.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            colBarcode.AppearanceHeader.Options.UseFont = true;
            colBarcode.FieldName = "Barcode";
            colBarcode.Name = "colBarcode";
            colBarcode.OptionsColumn.AllowEdit = false;
            colBarcode.Visible = true;
            colBarcode.VisibleIndex = 0;
            colBarcode.Width = 255;
            // 
            // colDescription
            // 
            colDescription.AppearanceCell.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            colDescription.AppearanceCell.Options.UseFont = true;
            colDescription.AppearanceHeader.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            colDescription.AppearanceHeader.Options.UseFont = true;
            colDescription.FieldName = "Description";
            colDescription.Name = "colDescription";
            colDescription.OptionsColumn.AllowEdit = false;
            colDescription.Visible = true;
            colDescription.VisibleIndex = 1;
            colDescription.Width = 474;
            // 
            // colPrice
            // 
            colPrice.AppearanceCell.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            colPrice.AppearanceCell.Options.UseFont = true;
            colPrice.AppearanceHeader.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            colPrice.AppearanceHeader.Options.UseFont = true;
            colPrice.DisplayFormat.FormatString = "F2";
            colPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colPrice.FieldName = "Price";
            colPrice.MaxWidth = 75;
            colPrice.MinWidth = 75;
            colPrice.Name = "colPrice";
            colPrice.Visible = true;
            colPrice.VisibleIndex = 2;
            // 
            // colQuantity
            // 
            colQuantity.AppearanceCell.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            colQuantity.AppearanceCell.Options.UseFont = true;
            colQuantity.AppearanceHeader.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            colQuantity.AppearanceHeader.Options.UseFont = true;
            colQuantity.FieldName = "Quantity";
            colQuantity.MaxWidth = 75;
            colQuantity.MinWidth = 75;
            colQuantity.Name = "colQuantity";
            colQuantity.Visible = true;
            colQuantity.VisibleIndex = 3;
            // 
            // colExtPrice
            // 
            colExtPrice.AppearanceCell.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            colExtPrice.AppearanceCell.Options.UseFont = true;
            colExtPrice.AppearanceHeader.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            colExtPrice.AppearanceHeader.Options.UseFont = true;
            colExtPrice.DisplayFormat.FormatString = "F2";
            colExtPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colExtPrice.FieldName = "ExtPrice";
            colExtPrice.MaxWidth = 75;
            colExtPrice.MinWidth = 75;
            colExtPrice.Name = "colExtPrice";
            colExtPrice.OptionsColumn.AllowEdit = false;
            colExtPrice.Visible = true;
            colExtPrice.VisibleIndex = 5;
            // 
            // colDiscPerc
            // 
            colDiscPerc.AppearanceCell.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            colDiscPerc.AppearanceCell.Options.UseFont = true;
            colDiscPerc.AppearanceHeader.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            colDiscPerc.AppearanceHeader.Options.UseFont = true;
            colDiscPerc.FieldName = "DiscPerc";
            colDiscPerc.MaxWidth = 70;
            colDiscPerc.MinWidth = 70;
            colDiscPerc.Name = "colDiscPerc";
            colDiscPerc.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Average, "DiscPerc", "AVG={0:0.##}")});
            colDiscPerc.Visible = true;
            colDiscPerc.VisibleIndex = 4;
            colDiscPerc.Width = 70;
            // 
            // colSplitComm
            // 
            colSplitComm.AppearanceCell.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            colSplitComm.AppearanceCell.Options.UseFont = true;
            colSplitComm.AppearanceHeader.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            colSplitComm.AppearanceHeader.Options.UseFont = true;
            colSplitComm.Caption = "Com1/2";
            colSplitComm.FieldName = "IsSplit";
            colSplitComm.Name = "colSplitComm";
            colSplitComm.OptionsColumn.FixedWidth = true;
            colSplitComm.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            // 
            // colAttribute
            // 
            colAttribute.AppearanceCell.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            colAttribute.AppearanceCell.Options.UseFont = true;
            colAttribute.AppearanceHeader.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            colAttribute.AppearanceHeader.Options.UseFont = true;
            colAttribute.Caption = "Attribute";
            colAttribute.FieldName = "Attribute";
            colAttribute.Name = "colAttribute";
            // 
            // colAttribute2
            // 
            colAttribute2.AppearanceCell.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            colAttribute2.AppearanceCell.Options.UseFont = true;
            colAttribute2.AppearanceHeader.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            colAttribute2.AppearanceHeader.Options.UseFont = true;
            colAttribute2.Caption = "Attribute2";
            colAttribute2.FieldName = "Attribute2";
            colAttribute2.Name = "colAttribute2";
            // 
            // colCost
            // 
            colCost.AppearanceCell.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            colCost.AppearanceCell.Options.UseFont = true;
            colCost.AppearanceHeader.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            colCost.AppearanceHeader.Options.UseFont = true;
            colCost.Caption = "Cost";
            colCost.FieldName = "Cost";
            colCost.Name = "colCost";
            // 
            // colDescription2
            // 
            colDescription2.AppearanceCell.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            colDescription2.AppearanceCell.Options.UseFont = true;
            colDescription2.AppearanceHeader.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            colDescription2.AppearanceHeader.Options.UseFont = true;
            colDescription2.Caption = "Description 2";
            colDescription2.FieldName = "Description2";
            colDescription2.Name = "colDescription2";
            // 
            // colReturnedItemType
            // 
            colReturnedItemType.AppearanceCell.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            colReturnedItemType.AppearanceCell.Options.UseFont = true;
            colReturnedItemType.AppearanceHeader.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            colReturnedItemType.AppearanceHeader.Options.UseFont = true;
            colReturnedItemType.Caption = "Returned Item Type";
            colReturnedItemType.ColumnEdit = repositoryReturnTypeLUE;
            colReturnedItemType.FieldName = "ReturnTypeInt64";
            colReturnedItemType.MaxWidth = 150;
            colReturnedItemType.Name = "colReturnedItemType";
            colReturnedItemType.Width = 150;
            // 
            // colSize
            // 
            colSize.AppearanceCell.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            colSize.AppearanceCell.Options.UseFont = true;
            colSize.AppearanceHeader.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            colSize.AppearanceHeader.Options.UseFont = true;
            colSize.Caption = "Size";
            colSize.FieldName = "Size";
            colSize.Name = "colSize";
            // 
            // colIsGiftItem
            // 
            colIsGiftItem.AppearanceCell.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            colIsGiftItem.AppearanceCell.Options.UseFont = true;
            colIsGiftItem.AppearanceHeader.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            colIsGiftItem.AppearanceHeader.Options.UseFont = true;
            colIsGiftItem.Caption = "Gift";
            colIsGiftItem.FieldName = "IsGiftItem";
            colIsGiftItem.Name = "colIsGiftItem";
            colIsGiftItem.OptionsColumn.ShowInCustomizationForm = false;
            colIsGiftItem.Width = 40;
            // 
            // colNotes
            // 
            colNotes.AppearanceCell.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            colNotes.AppearanceCell.Options.UseFont = true;
            colNotes.AppearanceHeader.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            colNotes.AppearanceHeader.Options.UseFont = true;
            colNotes.Caption = "Notes";
            colNotes.FieldName = "Notes";
            colNotes.Name = "colNotes";
            // 
            // colEmployee
            // 
            colEmployee.AppearanceCell.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            colEmployee.AppearanceCell.Options.UseFont = true;
            colEmployee.AppearanceHeader.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            colEmployee.AppearanceHeader.Options.UseFont = true;
            colEmployee.Caption = "Employee";
            colEmployee.ColumnEdit = repoEmployee;
            colEmployee.FieldName = "EmployeeId";
            colEmployee.MaxWidth = 100;
            colEmployee.Name = "colEmployee";
            // 
            // repoEmployee
            // 
            repoEmployee.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.True;
            repoEmployee.AutoHeight = false;
            repoEmployee.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            repoEmployee.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("UserName", "Employee")});
            repoEmployee.DataSource = docEmployeesBS;
            repoEmployee.DisplayMember = "UserName";
            repoEmployee.Name = "repoEmployee";
            repoEmployee.NullText = "";
            repoEmployee.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            repoEmployee.ValueMember = "EmployeeId";
            repoEmployee.ProcessNewValue += new DevExpress.XtraEditors.Controls.ProcessNewValueEventHandler(repoEmployee_ProcessNewValue);
            // 
            // toolTipController1
            // 
            toolTipController1.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(toolTipController1_GetActiveObjectInfo);
            // 
            // panelControl4
            // 
            panelControl4.Controls.Add(textBarcode);
            panelControl4.Location = new System.Drawing.Point(0, 0);
            panelControl4.Name = "panelControl4";
            panelControl4.Size = new System.Drawing.Size(190, 33);
            panelControl4.TabIndex = 0;
            // 
            // panelDetailGrid
            // 
            panelDetailGrid.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            panelDetailGrid.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelDetailGrid.Controls.Add(toolTipPanel);
            panelDetailGrid.Controls.Add(mDocDetailGC);
            panelDetailGrid.Controls.Add(panelControl4);
            panelDetailGrid.Controls.Add(panelControl1);
            panelDetailGrid.Location = new System.Drawing.Point(3, 142);
            panelDetailGrid.Name = "panelDetailGrid";
            panelDetailGrid.Size = new System.Drawing.Size(1169, 463);
            panelDetailGrid.TabIndex = 1;
            // 
            // toolTipPanel
            // 
            toolTipPanel.Anchor = System.Windows.Forms.AnchorStyles.None;
            toolTipPanel.Controls.Add(_webBrowser);
            toolTipPanel.Location = new System.Drawing.Point(472, 81);
            toolTipPanel.MaximumSize = new System.Drawing.Size(225, 300);
            toolTipPanel.MinimumSize = new System.Drawing.Size(225, 300);
            toolTipPanel.Name = "toolTipPanel";
            toolTipPanel.Size = new System.Drawing.Size(225, 300);
            toolTipPanel.TabIndex = 3;
            toolTipPanel.Visible = false;
            // 
            // _webBrowser
            // 
            _webBrowser.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            _webBrowser.Location = new System.Drawing.Point(0, 0);
            _webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            _webBrowser.Name = "_webBrowser";
            _webBrowser.Size = new System.Drawing.Size(225, 300);
            _webBrowser.TabIndex = 0;
            _webBrowser.WebBrowserShortcutsEnabled = false;
            // 
            // panelControl1
            // 
            panelControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            panelControl1.Controls.Add(labelControl9);
            panelControl1.Controls.Add(textGlobalDisc);
            panelControl1.Location = new System.Drawing.Point(911, 0);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(255, 33);
            panelControl1.TabIndex = 1;
            // 
            // labelControl9
            // 
            labelControl9.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelControl9.Appearance.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            labelControl9.Appearance.Options.UseFont = true;
            labelControl9.Location = new System.Drawing.Point(10, 5);
            labelControl9.Name = "labelControl9";
            labelControl9.Size = new System.Drawing.Size(86, 16);
            labelControl9.TabIndex = 1;
            labelControl9.Text = "Global Disc %";
            // 
            // textGlobalDisc
            // 
            textGlobalDisc.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            textGlobalDisc.Location = new System.Drawing.Point(102, 3);
            textGlobalDisc.Name = "textGlobalDisc";
            textGlobalDisc.Properties.MaxLength = 30;
            textGlobalDisc.Size = new System.Drawing.Size(148, 20);
            textGlobalDisc.TabIndex = 0;
            textGlobalDisc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(textGlobalDisc_KeyPress);
            // 
            // tileItem1
            // 
            tileItem1Element.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            tileItem1Element.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Right;
            tileItem1Element.Text = "Customer List";
            tileItem1.Elements.Add(tileItem1Element);
            tileItem1.Id = 10;
            tileItem1.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            tileItem1.Name = "tileItem1";
            // 
            // timerMain
            // 
            timerMain.Tick += new System.EventHandler(timerMain_Tick);
            // 
            // xSalesScreen
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(panelDetailGrid);
            Controls.Add(panelControl3);
            Controls.Add(panelHeader);
            Controls.Add(panelTotals);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            MinimumSize = new System.Drawing.Size(1000, 600);
            Name = "xSalesScreen";
            Size = new System.Drawing.Size(1329, 708);
            Resize += new System.EventHandler(xSalesScreen_Resize);
            ((System.ComponentModel.ISupportInitialize)(repositoryReturnTypeLUE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(panelTotals)).EndInit();
            panelTotals.ResumeLayout(false);
            panelTotals.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(textSoTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textTotalDeposits.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textRecDiscounts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textTotalQty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textSubTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textTax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(panelHeader)).EndInit();
            panelHeader.ResumeLayout(false);
            panelHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(panelServiceOrder)).EndInit();
            panelServiceOrder.ResumeLayout(false);
            panelServiceOrder.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(mTechnician_LUE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(mTechnicianBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(memoComments.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(comboStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textItemDescriptor5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textItemDescriptor4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textItemDescriptor3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textItemDescriptor2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textItemDescriptor1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dateOrderDueDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dateOrderDueDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dateOrderDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dateOrderDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(panelReturn)).EndInit();
            panelReturn.ResumeLayout(false);
            panelReturn.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(panelCustomer)).EndInit();
            panelCustomer.ResumeLayout(false);
            panelCustomer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(textCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lookupEmployee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(mEmployeeBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textDocNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textWkstName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textBarcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl3)).EndInit();
            panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(mDocDetailBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(mDocDetailGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(mDocDetailGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repoEmployee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(docEmployeesBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(mReturnTypeBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl4)).EndInit();
            panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(panelDetailGrid)).EndInit();
            panelDetailGrid.ResumeLayout(false);
            toolTipPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(panelControl1)).EndInit();
            panelControl1.ResumeLayout(false);
            panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(textGlobalDisc.Properties)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
