namespace FrontEndV1_4.Setup
{
    partial class xMainMenu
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(xMainMenu));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barSales = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barSalesOrders = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barInventory = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barCustomer = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barrTimeClock = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barSetup = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barReports = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barEndOfDay = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barHelp = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnConnectivity = new DevExpress.XtraBars.BarButtonItem();
            this.lblWkstInfo = new DevExpress.XtraBars.BarStaticItem();
            this.barLogout = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barExit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabBlank = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navSalesOrderCreate = new DevExpress.XtraNavBar.NavBarItem();
            this.navSalesOrderView = new DevExpress.XtraNavBar.NavBarItem();
            this.navEstimateCreate = new DevExpress.XtraNavBar.NavBarItem();
            this.navEstimateView = new DevExpress.XtraNavBar.NavBarItem();
            this.navServiceOrderCreate = new DevExpress.XtraNavBar.NavBarItem();
            this.navServiceOrderView = new DevExpress.XtraNavBar.NavBarItem();
            this.navWebOrderView = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroup2 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navViewInventory = new DevExpress.XtraNavBar.NavBarItem();
            this.navPhysicalInv = new DevExpress.XtraNavBar.NavBarItem();
            this.navImportPI = new DevExpress.XtraNavBar.NavBarItem();
            this.navTransferCreate = new DevExpress.XtraNavBar.NavBarItem();
            this.navTransferView = new DevExpress.XtraNavBar.NavBarItem();
            this.navRequestStock = new DevExpress.XtraNavBar.NavBarItem();
            this.navReceivePo = new DevExpress.XtraNavBar.NavBarItem();
            this.navReceiveMisc = new DevExpress.XtraNavBar.NavBarItem();
            this.navTransferDefect = new DevExpress.XtraNavBar.NavBarItem();
            this.navItemLocations = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroup3 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navSecGroupEdit = new DevExpress.XtraNavBar.NavBarItem();
            this.navTerminalSetup = new DevExpress.XtraNavBar.NavBarItem();
            this.navEpsSetup = new DevExpress.XtraNavBar.NavBarItem();
            this.navGiftManage = new DevExpress.XtraNavBar.NavBarItem();
            this.navEmailSetup = new DevExpress.XtraNavBar.NavBarItem();
            this.navViewLogFile = new DevExpress.XtraNavBar.NavBarItem();
            this.navTechToolkit = new DevExpress.XtraNavBar.NavBarItem();
            this.navLoyaltyManage = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroup4 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navReviewSales = new DevExpress.XtraNavBar.NavBarItem();
            this.navXout = new DevExpress.XtraNavBar.NavBarItem();
            this.navZout = new DevExpress.XtraNavBar.NavBarItem();
            this.navBarGroup5 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navAbout = new DevExpress.XtraNavBar.NavBarItem();
            this.navEmailSupport = new DevExpress.XtraNavBar.NavBarItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.navZoutPast = new DevExpress.XtraNavBar.NavBarItem();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tabBlank.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barSales,
            this.barSalesOrders,
            this.barInventory,
            this.barCustomer,
            this.barrTimeClock,
            this.barSetup,
            this.barReports,
            this.barEndOfDay,
            this.barHelp,
            this.barExit,
            this.barLogout,
            this.lblWkstInfo,
            this.btnConnectivity});
            this.barManager1.MaxItemId = 15;
            // 
            // bar1
            // 
            this.bar1.BarAppearance.Normal.Options.UseBackColor = true;
            this.bar1.BarAppearance.Normal.Options.UseTextOptions = true;
            this.bar1.BarAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSales),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSalesOrders),
            new DevExpress.XtraBars.LinkPersistInfo(this.barInventory),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCustomer),
            new DevExpress.XtraBars.LinkPersistInfo(this.barrTimeClock),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSetup),
            new DevExpress.XtraBars.LinkPersistInfo(this.barReports),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEndOfDay),
            new DevExpress.XtraBars.LinkPersistInfo(this.barHelp),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnConnectivity),
            new DevExpress.XtraBars.LinkPersistInfo(this.lblWkstInfo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLogout),
            new DevExpress.XtraBars.LinkPersistInfo(this.barExit)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Tools";
            // 
            // barSales
            // 
            this.barSales.Caption = "Sales";
            this.barSales.Id = 2;
            this.barSales.ImageOptions.LargeImage = global::FrontEndV1_4.Properties.Resources.cash_register;
            this.barSales.Name = "barSales";
            this.barSales.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barSales_ItemClick);
            // 
            // barSalesOrders
            // 
            this.barSalesOrders.Caption = "Sales Orders";
            this.barSalesOrders.Id = 3;
            this.barSalesOrders.ImageOptions.LargeImage = global::FrontEndV1_4.Properties.Resources.purchase_order;
            this.barSalesOrders.Name = "barSalesOrders";
            this.barSalesOrders.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barSalesOrders_ItemClick);
            // 
            // barInventory
            // 
            this.barInventory.Caption = "Inventory";
            this.barInventory.Id = 4;
            this.barInventory.ImageOptions.LargeImage = global::FrontEndV1_4.Properties.Resources.shelf_full;
            this.barInventory.Name = "barInventory";
            this.barInventory.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barInventory_ItemClick);
            // 
            // barCustomer
            // 
            this.barCustomer.Caption = "Customers";
            this.barCustomer.Id = 5;
            this.barCustomer.ImageOptions.LargeImage = global::FrontEndV1_4.Properties.Resources.users4;
            this.barCustomer.Name = "barCustomer";
            this.barCustomer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCustomer_ItemClick);
            // 
            // barrTimeClock
            // 
            this.barrTimeClock.Caption = "Clock In/Out";
            this.barrTimeClock.Id = 6;
            this.barrTimeClock.ImageOptions.LargeImage = global::FrontEndV1_4.Properties.Resources.calendar_clock;
            this.barrTimeClock.Name = "barrTimeClock";
            this.barrTimeClock.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barrTimeClock_ItemClick);
            // 
            // barSetup
            // 
            this.barSetup.Caption = "Setup";
            this.barSetup.Id = 7;
            this.barSetup.ImageOptions.LargeImage = global::FrontEndV1_4.Properties.Resources.gearwheels;
            this.barSetup.Name = "barSetup";
            this.barSetup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barSetup_ItemClick);
            // 
            // barReports
            // 
            this.barReports.Caption = "Reports";
            this.barReports.Id = 8;
            this.barReports.ImageOptions.LargeImage = global::FrontEndV1_4.Properties.Resources.chart_spline;
            this.barReports.Name = "barReports";
            this.barReports.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barReports_ItemClick);
            // 
            // barEndOfDay
            // 
            this.barEndOfDay.Caption = "EOD";
            this.barEndOfDay.Id = 9;
            this.barEndOfDay.ImageOptions.LargeImage = global::FrontEndV1_4.Properties.Resources.sum;
            this.barEndOfDay.Name = "barEndOfDay";
            this.barEndOfDay.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barEndOfDay_ItemClick);
            // 
            // barHelp
            // 
            this.barHelp.Caption = "Help";
            this.barHelp.Id = 10;
            this.barHelp.ImageOptions.LargeImage = global::FrontEndV1_4.Properties.Resources.speech_balloon_question;
            this.barHelp.Name = "barHelp";
            this.barHelp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barHelp_ItemClick);
            // 
            // btnConnectivity
            // 
            this.btnConnectivity.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.btnConnectivity.Id = 14;
            this.btnConnectivity.ImageOptions.Image = global::FrontEndV1_4.Properties.Resources.led_yellow__3_;
            this.btnConnectivity.Name = "btnConnectivity";
            // 
            // lblWkstInfo
            // 
            this.lblWkstInfo.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.lblWkstInfo.Border = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblWkstInfo.Caption = "Timer";
            this.lblWkstInfo.Id = 13;
            this.lblWkstInfo.ItemAppearance.Disabled.Options.UseTextOptions = true;
            this.lblWkstInfo.ItemAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblWkstInfo.ItemAppearance.Hovered.Options.UseTextOptions = true;
            this.lblWkstInfo.ItemAppearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblWkstInfo.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.lblWkstInfo.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblWkstInfo.ItemAppearance.Pressed.Options.UseTextOptions = true;
            this.lblWkstInfo.ItemAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblWkstInfo.Name = "lblWkstInfo";
            this.lblWkstInfo.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // barLogout
            // 
            this.barLogout.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barLogout.Caption = "Logout";
            this.barLogout.Id = 12;
            this.barLogout.ImageOptions.LargeImage = global::FrontEndV1_4.Properties.Resources.log_out;
            this.barLogout.Name = "barLogout";
            this.barLogout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLogout_ItemClick);
            // 
            // barExit
            // 
            this.barExit.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barExit.Caption = "Exit";
            this.barExit.Id = 11;
            this.barExit.ImageOptions.LargeImage = global::FrontEndV1_4.Properties.Resources.window_close;
            this.barExit.Name = "barExit";
            this.barExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barExit_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(902, 77);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 575);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(902, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 77);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 498);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(902, 77);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 498);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
            | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 80);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabBlank;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.Size = new System.Drawing.Size(691, 495);
            this.xtraTabControl1.TabIndex = 4;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabBlank});
            // 
            // tabBlank
            // 
            this.tabBlank.Controls.Add(this.panelControl1);
            this.tabBlank.Name = "tabBlank";
            this.tabBlank.Size = new System.Drawing.Size(685, 489);
            this.tabBlank.Text = "xtraTabPage1";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.pictureBox1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(685, 489);
            this.panelControl1.TabIndex = 0;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::FrontEndV1_4.Properties.Resources.DaldaRixwText;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Location = new System.Drawing.Point(2, 2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(681, 485);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // navBarControl1
            // 
            this.navBarControl1.ActiveGroup = this.navBarGroup1;
            this.navBarControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
            | System.Windows.Forms.AnchorStyles.Right;
            this.navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup1,
            this.navBarGroup2,
            this.navBarGroup3,
            this.navBarGroup4,
            this.navBarGroup5});
            this.navBarControl1.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.navSalesOrderCreate,
            this.navViewInventory,
            this.navSecGroupEdit,
            this.navReviewSales,
            this.navPhysicalInv,
            this.navImportPI,
            this.navTransferCreate,
            this.navTransferView,
            this.navRequestStock,
            this.navReceivePo,
            this.navReceiveMisc,
            this.navTransferDefect,
            this.navItemLocations,
            this.navSalesOrderView,
            this.navEstimateCreate,
            this.navEstimateView,
            this.navServiceOrderCreate,
            this.navServiceOrderView,
            this.navWebOrderView,
            this.navTerminalSetup,
            this.navEpsSetup,
            this.navGiftManage,
            this.navEmailSetup,
            this.navViewLogFile,
            this.navAbout,
            this.navEmailSupport,
            this.navTechToolkit,
            this.navXout,
            this.navZout,
            this.navLoyaltyManage,
            this.navZoutPast});
            this.navBarControl1.Location = new System.Drawing.Point(691, 80);
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.OptionsNavPane.ExpandedWidth = 208;
            this.navBarControl1.Size = new System.Drawing.Size(208, 492);
            this.navBarControl1.TabIndex = 5;
            this.navBarControl1.Text = "navBarControl1";
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Caption = "Sales Orders";
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navSalesOrderCreate),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navSalesOrderView),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navEstimateCreate),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navEstimateView),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navServiceOrderCreate),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navServiceOrderView),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navWebOrderView)});
            this.navBarGroup1.Name = "navBarGroup1";
            // 
            // navSalesOrderCreate
            // 
            this.navSalesOrderCreate.Caption = "Create Sales Order";
            this.navSalesOrderCreate.ImageOptions.SmallImage = global::FrontEndV1_4.Properties.Resources.purchase_order;
            this.navSalesOrderCreate.Name = "navSalesOrderCreate";
            this.navSalesOrderCreate.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navSalesOrderCreate_LinkClicked);
            // 
            // navSalesOrderView
            // 
            this.navSalesOrderView.Caption = "Review Sales Orders";
            this.navSalesOrderView.ImageOptions.SmallImage = global::FrontEndV1_4.Properties.Resources.purchase_order_view;
            this.navSalesOrderView.Name = "navSalesOrderView";
            this.navSalesOrderView.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navSalesOrderView_LinkClicked);
            // 
            // navEstimateCreate
            // 
            this.navEstimateCreate.Caption = "Create Estimate";
            this.navEstimateCreate.ImageOptions.SmallImage = global::FrontEndV1_4.Properties.Resources.wrench;
            this.navEstimateCreate.Name = "navEstimateCreate";
            this.navEstimateCreate.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navEstimateCreate_LinkClicked);
            // 
            // navEstimateView
            // 
            this.navEstimateView.Caption = "Review Estimates";
            this.navEstimateView.ImageOptions.SmallImage = global::FrontEndV1_4.Properties.Resources.wrench_view;
            this.navEstimateView.Name = "navEstimateView";
            this.navEstimateView.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navEstimateView_LinkClicked);
            // 
            // navServiceOrderCreate
            // 
            this.navServiceOrderCreate.Caption = "Create Service Order";
            this.navServiceOrderCreate.ImageOptions.SmallImage = global::FrontEndV1_4.Properties.Resources.document_gear;
            this.navServiceOrderCreate.Name = "navServiceOrderCreate";
            this.navServiceOrderCreate.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navServiceOrderCreate_LinkClicked);
            // 
            // navServiceOrderView
            // 
            this.navServiceOrderView.Caption = "View Service Orders";
            this.navServiceOrderView.ImageOptions.SmallImage = global::FrontEndV1_4.Properties.Resources.wrench_view;
            this.navServiceOrderView.Name = "navServiceOrderView";
            this.navServiceOrderView.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navServiceOrderView_LinkClicked);
            // 
            // navWebOrderView
            // 
            this.navWebOrderView.Caption = "Review Web Orders";
            this.navWebOrderView.ImageOptions.SmallImage = global::FrontEndV1_4.Properties.Resources.window_earth;
            this.navWebOrderView.Name = "navWebOrderView";
            this.navWebOrderView.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navWebOrderView_LinkClicked);
            // 
            // navBarGroup2
            // 
            this.navBarGroup2.Caption = "Inventory";
            this.navBarGroup2.Expanded = true;
            this.navBarGroup2.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navViewInventory),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navPhysicalInv),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navImportPI),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navTransferCreate),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navTransferView),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navRequestStock),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navReceivePo),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navReceiveMisc),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navTransferDefect),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navItemLocations)});
            this.navBarGroup2.Name = "navBarGroup2";
            // 
            // navViewInventory
            // 
            this.navViewInventory.Caption = "View Inventory";
            this.navViewInventory.ImageOptions.SmallImage = global::FrontEndV1_4.Properties.Resources.shelf_full;
            this.navViewInventory.Name = "navViewInventory";
            this.navViewInventory.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navViewInventory_LinkClicked);
            // 
            // navPhysicalInv
            // 
            this.navPhysicalInv.Caption = "Take Physical Inventory";
            this.navPhysicalInv.ImageOptions.SmallImage = ((System.Drawing.Image)(resources.GetObject("navPhysicalInv.ImageOptions.SmallImage")));
            this.navPhysicalInv.Name = "navPhysicalInv";
            this.navPhysicalInv.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navPhysicalInv_LinkClicked);
            // 
            // navImportPI
            // 
            this.navImportPI.Caption = "Import Physical Inventory";
            this.navImportPI.ImageOptions.SmallImage = global::FrontEndV1_4.Properties.Resources.inventory;
            this.navImportPI.Name = "navImportPI";
            this.navImportPI.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navImportPI_LinkClicked);
            // 
            // navTransferCreate
            // 
            this.navTransferCreate.Caption = "Create Transfer";
            this.navTransferCreate.ImageOptions.SmallImage = global::FrontEndV1_4.Properties.Resources.hand_truck_box;
            this.navTransferCreate.Name = "navTransferCreate";
            this.navTransferCreate.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navTransferCreate_LinkClicked);
            // 
            // navTransferView
            // 
            this.navTransferView.Caption = "View Transfers";
            this.navTransferView.ImageOptions.SmallImage = global::FrontEndV1_4.Properties.Resources.hand_truck_box_view;
            this.navTransferView.Name = "navTransferView";
            this.navTransferView.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navTransferView_LinkClicked);
            // 
            // navRequestStock
            // 
            this.navRequestStock.Caption = "Request Stock";
            this.navRequestStock.ImageOptions.SmallImage = global::FrontEndV1_4.Properties.Resources.box_into;
            this.navRequestStock.Name = "navRequestStock";
            this.navRequestStock.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navRequestStock_LinkClicked);
            // 
            // navReceivePo
            // 
            this.navReceivePo.Caption = "Receive w/PO";
            this.navReceivePo.ImageOptions.SmallImage = global::FrontEndV1_4.Properties.Resources.purchase_order_checkbox_checked;
            this.navReceivePo.Name = "navReceivePo";
            this.navReceivePo.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navReceivePo_LinkClicked);
            // 
            // navReceiveMisc
            // 
            this.navReceiveMisc.Caption = "Receive Misc";
            this.navReceiveMisc.ImageOptions.SmallImage = global::FrontEndV1_4.Properties.Resources.platform_truck_box;
            this.navReceiveMisc.Name = "navReceiveMisc";
            this.navReceiveMisc.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navReceiveMisc_LinkClicked);
            // 
            // navTransferDefect
            // 
            this.navTransferDefect.Caption = "Transfer Defective";
            this.navTransferDefect.ImageOptions.SmallImage = global::FrontEndV1_4.Properties.Resources.transfer_defective;
            this.navTransferDefect.Name = "navTransferDefect";
            this.navTransferDefect.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navTransferDefect_LinkClicked);
            // 
            // navItemLocations
            // 
            this.navItemLocations.Caption = "Item Locations";
            this.navItemLocations.Name = "navItemLocations";
            this.navItemLocations.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navItemLocations_LinkClicked);
            // 
            // navBarGroup3
            // 
            this.navBarGroup3.Caption = "Setup";
            this.navBarGroup3.Expanded = true;
            this.navBarGroup3.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navSecGroupEdit),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navTerminalSetup),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navEpsSetup),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navGiftManage),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navEmailSetup),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navViewLogFile),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navTechToolkit),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navLoyaltyManage)});
            this.navBarGroup3.Name = "navBarGroup3";
            // 
            // navSecGroupEdit
            // 
            this.navSecGroupEdit.Caption = "Edit Security Groups";
            this.navSecGroupEdit.ImageOptions.SmallImage = global::FrontEndV1_4.Properties.Resources.lock_open;
            this.navSecGroupEdit.Name = "navSecGroupEdit";
            this.navSecGroupEdit.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navSecGroupEdit_LinkClicked);
            // 
            // navTerminalSetup
            // 
            this.navTerminalSetup.Caption = "Terminal Setup";
            this.navTerminalSetup.ImageOptions.SmallImage = global::FrontEndV1_4.Properties.Resources.workplace;
            this.navTerminalSetup.Name = "navTerminalSetup";
            this.navTerminalSetup.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navTerminalSetup_LinkClicked);
            // 
            // navEpsSetup
            // 
            this.navEpsSetup.Caption = "EPS Setup";
            this.navEpsSetup.ImageOptions.SmallImage = global::FrontEndV1_4.Properties.Resources.credit_cards;
            this.navEpsSetup.Name = "navEpsSetup";
            this.navEpsSetup.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navEpsSetup_LinkClicked);
            // 
            // navGiftManage
            // 
            this.navGiftManage.Caption = "Manage Gift Card";
            this.navGiftManage.ImageOptions.SmallImage = global::FrontEndV1_4.Properties.Resources.credit_cards_gift;
            this.navGiftManage.Name = "navGiftManage";
            this.navGiftManage.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navGiftManage_LinkClicked);
            // 
            // navEmailSetup
            // 
            this.navEmailSetup.Caption = "Email Setup";
            this.navEmailSetup.ImageOptions.SmallImage = global::FrontEndV1_4.Properties.Resources.mail_exchange;
            this.navEmailSetup.Name = "navEmailSetup";
            this.navEmailSetup.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navEmailSetup_LinkClicked);
            // 
            // navViewLogFile
            // 
            this.navViewLogFile.Caption = "View Log File";
            this.navViewLogFile.ImageOptions.SmallImage = global::FrontEndV1_4.Properties.Resources.data_scroll;
            this.navViewLogFile.Name = "navViewLogFile";
            this.navViewLogFile.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navViewLogFile_LinkClicked);
            // 
            // navTechToolkit
            // 
            this.navTechToolkit.Caption = "Technician Toolkit";
            this.navTechToolkit.Name = "navTechToolkit";
            this.navTechToolkit.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navTechToolkit_LinkClicked);
            // 
            // navLoyaltyManage
            // 
            this.navLoyaltyManage.Caption = "Manage Loyalty";
            this.navLoyaltyManage.Name = "navLoyaltyManage";
            this.navLoyaltyManage.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navLoyaltyManage_LinkClicked);
            // 
            // navBarGroup4
            // 
            this.navBarGroup4.Caption = "End Of Day";
            this.navBarGroup4.Expanded = true;
            this.navBarGroup4.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navReviewSales),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navXout),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navZout),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navZoutPast)});
            this.navBarGroup4.Name = "navBarGroup4";
            // 
            // navReviewSales
            // 
            this.navReviewSales.Caption = "Review Sales";
            this.navReviewSales.ImageOptions.SmallImage = global::FrontEndV1_4.Properties.Resources.cash_register_view;
            this.navReviewSales.Name = "navReviewSales";
            this.navReviewSales.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navReviewSales_LinkClicked);
            // 
            // navXout
            // 
            this.navXout.Caption = "Xout";
            this.navXout.ImageOptions.SmallImage = global::FrontEndV1_4.Properties.Resources.xout;
            this.navXout.Name = "navXout";
            this.navXout.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navXout_LinkClicked);
            // 
            // navZout
            // 
            this.navZout.Caption = "Zout";
            this.navZout.ImageOptions.SmallImage = global::FrontEndV1_4.Properties.Resources.zout;
            this.navZout.Name = "navZout";
            this.navZout.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navZout_LinkClicked);
            // 
            // navBarGroup5
            // 
            this.navBarGroup5.Caption = "Help";
            this.navBarGroup5.Expanded = true;
            this.navBarGroup5.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.navAbout),
            new DevExpress.XtraNavBar.NavBarItemLink(this.navEmailSupport)});
            this.navBarGroup5.Name = "navBarGroup5";
            // 
            // navAbout
            // 
            this.navAbout.Caption = "About";
            this.navAbout.ImageOptions.SmallImage = global::FrontEndV1_4.Properties.Resources.information;
            this.navAbout.Name = "navAbout";
            this.navAbout.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navAbout_LinkClicked);
            // 
            // navEmailSupport
            // 
            this.navEmailSupport.Caption = "Email Support";
            this.navEmailSupport.ImageOptions.SmallImage = global::FrontEndV1_4.Properties.Resources.mail_forward;
            this.navEmailSupport.Name = "navEmailSupport";
            this.navEmailSupport.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navEmailSupport_LinkClicked);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // navZoutPast
            // 
            this.navZoutPast.Caption = "View Past Zouts";
            this.navZoutPast.ImageOptions.SmallImage = global::FrontEndV1_4.Properties.Resources.zout;
            this.navZoutPast.Name = "navZoutPast";
            this.navZoutPast.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.navZoutPast_LinkClicked);
            // 
            // xMainMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.navBarControl1);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "xMainMenu";
            this.Size = new System.Drawing.Size(902, 575);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabBlank.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarLargeButtonItem barSales;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tabBlank;
        private DevExpress.XtraBars.BarLargeButtonItem barSalesOrders;
        private DevExpress.XtraBars.BarLargeButtonItem barInventory;
        private DevExpress.XtraBars.BarLargeButtonItem barCustomer;
        private DevExpress.XtraBars.BarLargeButtonItem barrTimeClock;
        private DevExpress.XtraBars.BarLargeButtonItem barSetup;
        private DevExpress.XtraBars.BarLargeButtonItem barReports;
        private DevExpress.XtraBars.BarLargeButtonItem barEndOfDay;
        private DevExpress.XtraBars.BarLargeButtonItem barHelp;
        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarItem navSalesOrderCreate;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup2;
        private DevExpress.XtraNavBar.NavBarItem navViewInventory;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup3;
        private DevExpress.XtraNavBar.NavBarItem navSecGroupEdit;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup4;
        private DevExpress.XtraNavBar.NavBarItem navReviewSales;
        private DevExpress.XtraNavBar.NavBarItem navPhysicalInv;
        private DevExpress.XtraNavBar.NavBarItem navImportPI;
        private DevExpress.XtraNavBar.NavBarItem navTransferCreate;
        private DevExpress.XtraNavBar.NavBarItem navTransferView;
        private DevExpress.XtraNavBar.NavBarItem navRequestStock;
        private DevExpress.XtraNavBar.NavBarItem navReceivePo;
        private DevExpress.XtraNavBar.NavBarItem navReceiveMisc;
        private DevExpress.XtraNavBar.NavBarItem navTransferDefect;
        private DevExpress.XtraNavBar.NavBarItem navItemLocations;
        private DevExpress.XtraNavBar.NavBarItem navSalesOrderView;
        private DevExpress.XtraNavBar.NavBarItem navEstimateCreate;
        private DevExpress.XtraNavBar.NavBarItem navEstimateView;
        private DevExpress.XtraNavBar.NavBarItem navServiceOrderCreate;
        private DevExpress.XtraNavBar.NavBarItem navServiceOrderView;
        private DevExpress.XtraNavBar.NavBarItem navWebOrderView;
        private DevExpress.XtraNavBar.NavBarItem navTerminalSetup;
        private DevExpress.XtraNavBar.NavBarItem navEpsSetup;
        private DevExpress.XtraNavBar.NavBarItem navGiftManage;
        private DevExpress.XtraNavBar.NavBarItem navEmailSetup;
        private DevExpress.XtraNavBar.NavBarItem navViewLogFile;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup5;
        private DevExpress.XtraNavBar.NavBarItem navAbout;
        private DevExpress.XtraNavBar.NavBarItem navEmailSupport;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraBars.BarLargeButtonItem barExit;
        private DevExpress.XtraBars.BarLargeButtonItem barLogout;
        private DevExpress.XtraNavBar.NavBarItem navTechToolkit;
        private DevExpress.XtraNavBar.NavBarItem navXout;
        private DevExpress.XtraNavBar.NavBarItem navZout;
        private DevExpress.XtraNavBar.NavBarItem navLoyaltyManage;
        private DevExpress.XtraBars.BarStaticItem lblWkstInfo;
        private System.Windows.Forms.Timer timer1;
        private DevExpress.XtraBars.BarButtonItem btnConnectivity;
        private DevExpress.XtraNavBar.NavBarItem navZoutPast;
    }
}
