namespace FrontEndV1_4.Reports
{
    partial class xReportUC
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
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
            DevExpress.XtraEditors.TileItemElement tileItemElement11 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement12 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement13 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement14 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement15 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement16 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement17 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement18 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement19 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement20 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement21 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement22 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement23 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement24 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement25 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement26 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement27 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement28 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement29 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement30 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement31 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement32 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement33 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement34 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement35 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement36 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement37 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement38 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement39 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement40 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement41 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement42 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement43 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement44 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement45 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement46 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement47 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement48 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement49 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement50 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement51 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement52 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement53 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement54 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement55 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement56 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement57 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement58 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement59 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement60 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement61 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement62 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement63 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement64 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement65 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement66 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement67 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement68 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement69 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement70 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement71 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement72 = new DevExpress.XtraEditors.TileItemElement();
            this.tileControl1 = new DevExpress.XtraEditors.TileControl();
            this.tileGroup2 = new DevExpress.XtraEditors.TileGroup();
            this.tileClose = new DevExpress.XtraEditors.TileItem();
            this.tileInvOnHand = new DevExpress.XtraEditors.TileItem();
            this.tileEmpTopSales = new DevExpress.XtraEditors.TileItem();
            this.tileSalesByItem = new DevExpress.XtraEditors.TileItem();
            this.tileSalesByCatg = new DevExpress.XtraEditors.TileItem();
            this.tileSalesByDept = new DevExpress.XtraEditors.TileItem();
            this.tileCashDrawer = new DevExpress.XtraEditors.TileItem();
            this.tileComissions = new DevExpress.XtraEditors.TileItem();
            this.tileCommissionDetail = new DevExpress.XtraEditors.TileItem();
            this.tileTimeClock = new DevExpress.XtraEditors.TileItem();
            this.tileTimeClockDetail = new DevExpress.XtraEditors.TileItem();
            this.tileFormerXOut = new DevExpress.XtraEditors.TileItem();
            this.tileInvStockReport = new DevExpress.XtraEditors.TileItem();
            this.tileAvailableSN = new DevExpress.XtraEditors.TileItem();
            this.tileGiftCardHistory = new DevExpress.XtraEditors.TileItem();
            this.tileTillAdjust = new DevExpress.XtraEditors.TileItem();
            this.tileItemSalesByEmployee = new DevExpress.XtraEditors.TileItem();
            this.tileAvgPerTrans = new DevExpress.XtraEditors.TileItem();
            this.tileTopSellers = new DevExpress.XtraEditors.TileItem();
            this.tileCashDrawerOpenAudit = new DevExpress.XtraEditors.TileItem();
            this.tileHourlyUnitsSold = new DevExpress.XtraEditors.TileItem();
            this.tileSerialNumberSearch = new DevExpress.XtraEditors.TileItem();
            this.tileDailySales = new DevExpress.XtraEditors.TileItem();
            this.tileServiceOrderJobCost = new DevExpress.XtraEditors.TileItem();
            this.tileServiceOrderCurrentStatus = new DevExpress.XtraEditors.TileItem();
            this.tileOpenServiceOrderSummary = new DevExpress.XtraEditors.TileItem();
            this.tileDepositGrid = new DevExpress.XtraEditors.TileItem();
            this.tileCustomerSalesByVendorReport = new DevExpress.XtraEditors.TileItem();
            this.tileItem1 = new DevExpress.XtraEditors.TileItem();
            this.tileCustomerSalesNoGroup = new DevExpress.XtraEditors.TileItem();
            this.SuspendLayout();
            // 
            // tileControl1
            // 
            this.tileControl1.AppearanceItem.Normal.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.tileControl1.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            this.tileControl1.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileControl1.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.tileControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileControl1.Groups.Add(this.tileGroup2);
            this.tileControl1.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tileControl1.ItemSize = 60;
            this.tileControl1.Location = new System.Drawing.Point(0, 0);
            this.tileControl1.MaxId = 43;
            this.tileControl1.Name = "tileControl1";
            this.tileControl1.RowCount = 20;
            this.tileControl1.Size = new System.Drawing.Size(902, 575);
            this.tileControl1.TabIndex = 1;
            this.tileControl1.Text = "tileControl1";
            this.tileControl1.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
            // 
            // tileGroup2
            // 
            this.tileGroup2.Items.Add(this.tileClose);
            this.tileGroup2.Items.Add(this.tileInvOnHand);
            this.tileGroup2.Items.Add(this.tileEmpTopSales);
            this.tileGroup2.Items.Add(this.tileSalesByItem);
            this.tileGroup2.Items.Add(this.tileSalesByCatg);
            this.tileGroup2.Items.Add(this.tileSalesByDept);
            this.tileGroup2.Items.Add(this.tileCashDrawer);
            this.tileGroup2.Items.Add(this.tileComissions);
            this.tileGroup2.Items.Add(this.tileCommissionDetail);
            this.tileGroup2.Items.Add(this.tileTimeClock);
            this.tileGroup2.Items.Add(this.tileTimeClockDetail);
            this.tileGroup2.Items.Add(this.tileFormerXOut);
            this.tileGroup2.Items.Add(this.tileInvStockReport);
            this.tileGroup2.Items.Add(this.tileAvailableSN);
            this.tileGroup2.Items.Add(this.tileGiftCardHistory);
            this.tileGroup2.Items.Add(this.tileTillAdjust);
            this.tileGroup2.Items.Add(this.tileItemSalesByEmployee);
            this.tileGroup2.Items.Add(this.tileAvgPerTrans);
            this.tileGroup2.Items.Add(this.tileTopSellers);
            this.tileGroup2.Items.Add(this.tileCashDrawerOpenAudit);
            this.tileGroup2.Items.Add(this.tileHourlyUnitsSold);
            this.tileGroup2.Items.Add(this.tileSerialNumberSearch);
            this.tileGroup2.Items.Add(this.tileDailySales);
            this.tileGroup2.Items.Add(this.tileServiceOrderJobCost);
            this.tileGroup2.Items.Add(this.tileServiceOrderCurrentStatus);
            this.tileGroup2.Items.Add(this.tileOpenServiceOrderSummary);
            this.tileGroup2.Items.Add(this.tileDepositGrid);
            this.tileGroup2.Items.Add(this.tileCustomerSalesByVendorReport);
            this.tileGroup2.Items.Add(this.tileCustomerSalesNoGroup);
            this.tileGroup2.Name = "tileGroup2";
            this.tileGroup2.Text = null;
            // 
            // tileClose
            // 
            tileItemElement1.Text = "Close";
            this.tileClose.Elements.Add(tileItemElement1);
            this.tileClose.Id = 1;
            this.tileClose.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileClose.Name = "tileClose";
            this.tileClose.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileClose_ItemClick);
            // 
            // tileInvOnHand
            // 
            tileItemElement2.Text = "Inventory On Hand";
            tileItemElement3.Text = "";
            tileItemElement4.Text = "";
            this.tileInvOnHand.Elements.Add(tileItemElement2);
            this.tileInvOnHand.Elements.Add(tileItemElement3);
            this.tileInvOnHand.Elements.Add(tileItemElement4);
            this.tileInvOnHand.Id = 18;
            this.tileInvOnHand.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileInvOnHand.Name = "tileInvOnHand";
            this.tileInvOnHand.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileInvOnHand_ItemClick);
            // 
            // tileEmpTopSales
            // 
            tileItemElement5.Text = "Employee Top Sales";
            tileItemElement6.Text = "";
            tileItemElement7.Text = "";
            this.tileEmpTopSales.Elements.Add(tileItemElement5);
            this.tileEmpTopSales.Elements.Add(tileItemElement6);
            this.tileEmpTopSales.Elements.Add(tileItemElement7);
            this.tileEmpTopSales.Id = 19;
            this.tileEmpTopSales.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileEmpTopSales.Name = "tileEmpTopSales";
            this.tileEmpTopSales.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileEmpTopSales_ItemClick);
            // 
            // tileSalesByItem
            // 
            tileItemElement8.Text = "Sales By Item";
            tileItemElement9.Text = "";
            tileItemElement10.Text = "";
            this.tileSalesByItem.Elements.Add(tileItemElement8);
            this.tileSalesByItem.Elements.Add(tileItemElement9);
            this.tileSalesByItem.Elements.Add(tileItemElement10);
            this.tileSalesByItem.Id = 15;
            this.tileSalesByItem.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileSalesByItem.Name = "tileSalesByItem";
            this.tileSalesByItem.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileSalesByItem_ItemClick);
            // 
            // tileSalesByCatg
            // 
            tileItemElement11.Text = "Sales By Category";
            tileItemElement12.Text = "";
            tileItemElement13.Text = "";
            this.tileSalesByCatg.Elements.Add(tileItemElement11);
            this.tileSalesByCatg.Elements.Add(tileItemElement12);
            this.tileSalesByCatg.Elements.Add(tileItemElement13);
            this.tileSalesByCatg.Id = 16;
            this.tileSalesByCatg.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileSalesByCatg.Name = "tileSalesByCatg";
            this.tileSalesByCatg.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileSalesByCatg_ItemClick);
            // 
            // tileSalesByDept
            // 
            tileItemElement14.Text = "Sales By Department";
            tileItemElement15.Text = "";
            tileItemElement16.Text = "";
            this.tileSalesByDept.Elements.Add(tileItemElement14);
            this.tileSalesByDept.Elements.Add(tileItemElement15);
            this.tileSalesByDept.Elements.Add(tileItemElement16);
            this.tileSalesByDept.Id = 17;
            this.tileSalesByDept.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileSalesByDept.Name = "tileSalesByDept";
            this.tileSalesByDept.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileSalesByDept_ItemClick);
            // 
            // tileCashDrawer
            // 
            tileItemElement17.Text = "Cash Drawer";
            tileItemElement18.Text = " ";
            tileItemElement19.Text = " ";
            this.tileCashDrawer.Elements.Add(tileItemElement17);
            this.tileCashDrawer.Elements.Add(tileItemElement18);
            this.tileCashDrawer.Elements.Add(tileItemElement19);
            this.tileCashDrawer.Id = 20;
            this.tileCashDrawer.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileCashDrawer.Name = "tileCashDrawer";
            this.tileCashDrawer.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileCashDrawer_ItemClick);
            // 
            // tileComissions
            // 
            tileItemElement20.Text = "Commissions";
            tileItemElement21.Text = " ";
            tileItemElement22.Text = " ";
            this.tileComissions.Elements.Add(tileItemElement20);
            this.tileComissions.Elements.Add(tileItemElement21);
            this.tileComissions.Elements.Add(tileItemElement22);
            this.tileComissions.Id = 21;
            this.tileComissions.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileComissions.Name = "tileComissions";
            this.tileComissions.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileComissions_ItemClick);
            // 
            // tileCommissionDetail
            // 
            tileItemElement23.Text = "Commission Detail";
            tileItemElement24.Text = " ";
            tileItemElement25.Text = " ";
            this.tileCommissionDetail.Elements.Add(tileItemElement23);
            this.tileCommissionDetail.Elements.Add(tileItemElement24);
            this.tileCommissionDetail.Elements.Add(tileItemElement25);
            this.tileCommissionDetail.Id = 23;
            this.tileCommissionDetail.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileCommissionDetail.Name = "tileCommissionDetail";
            this.tileCommissionDetail.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileCommissionDetail_ItemClick);
            // 
            // tileTimeClock
            // 
            tileItemElement26.Text = "Time Clock";
            tileItemElement27.Text = " ";
            tileItemElement28.Text = " ";
            this.tileTimeClock.Elements.Add(tileItemElement26);
            this.tileTimeClock.Elements.Add(tileItemElement27);
            this.tileTimeClock.Elements.Add(tileItemElement28);
            this.tileTimeClock.Id = 22;
            this.tileTimeClock.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileTimeClock.Name = "tileTimeClock";
            this.tileTimeClock.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileTimeClock_ItemClick);
            // 
            // tileTimeClockDetail
            // 
            tileItemElement29.Text = "Time Clock Detail";
            tileItemElement30.Text = " ";
            tileItemElement31.Text = " ";
            this.tileTimeClockDetail.Elements.Add(tileItemElement29);
            this.tileTimeClockDetail.Elements.Add(tileItemElement30);
            this.tileTimeClockDetail.Elements.Add(tileItemElement31);
            this.tileTimeClockDetail.Id = 24;
            this.tileTimeClockDetail.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileTimeClockDetail.Name = "tileTimeClockDetail";
            this.tileTimeClockDetail.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileTimeClockDetail_ItemClick);
            // 
            // tileFormerXOut
            // 
            tileItemElement32.Text = "Former X Out";
            tileItemElement33.Text = " ";
            tileItemElement34.Text = " ";
            this.tileFormerXOut.Elements.Add(tileItemElement32);
            this.tileFormerXOut.Elements.Add(tileItemElement33);
            this.tileFormerXOut.Elements.Add(tileItemElement34);
            this.tileFormerXOut.Id = 25;
            this.tileFormerXOut.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileFormerXOut.Name = "tileFormerXOut";
            this.tileFormerXOut.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileFormerXOut_ItemClick);
            // 
            // tileInvStockReport
            // 
            tileItemElement35.Text = "Inventory Stock Report";
            tileItemElement36.Text = " ";
            tileItemElement37.Text = " ";
            this.tileInvStockReport.Elements.Add(tileItemElement35);
            this.tileInvStockReport.Elements.Add(tileItemElement36);
            this.tileInvStockReport.Elements.Add(tileItemElement37);
            this.tileInvStockReport.Id = 26;
            this.tileInvStockReport.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileInvStockReport.Name = "tileInvStockReport";
            this.tileInvStockReport.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileInvStockReport_ItemClick);
            // 
            // tileAvailableSN
            // 
            tileItemElement38.Text = "Available SN Report";
            this.tileAvailableSN.Elements.Add(tileItemElement38);
            this.tileAvailableSN.Id = 27;
            this.tileAvailableSN.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileAvailableSN.Name = "tileAvailableSN";
            this.tileAvailableSN.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileAvailableSN_ItemClick);
            // 
            // tileGiftCardHistory
            // 
            tileItemElement39.Text = "Gift Card History";
            tileItemElement40.Text = " ";
            tileItemElement41.Text = " ";
            this.tileGiftCardHistory.Elements.Add(tileItemElement39);
            this.tileGiftCardHistory.Elements.Add(tileItemElement40);
            this.tileGiftCardHistory.Elements.Add(tileItemElement41);
            this.tileGiftCardHistory.Id = 28;
            this.tileGiftCardHistory.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileGiftCardHistory.Name = "tileGiftCardHistory";
            this.tileGiftCardHistory.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileGiftCardHistory_ItemClick);
            // 
            // tileTillAdjust
            // 
            tileItemElement42.Text = "Till Adjust";
            tileItemElement43.Text = " ";
            tileItemElement44.Text = " ";
            this.tileTillAdjust.Elements.Add(tileItemElement42);
            this.tileTillAdjust.Elements.Add(tileItemElement43);
            this.tileTillAdjust.Elements.Add(tileItemElement44);
            this.tileTillAdjust.Id = 29;
            this.tileTillAdjust.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileTillAdjust.Name = "tileTillAdjust";
            this.tileTillAdjust.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileTillAdjust_ItemClick);
            // 
            // tileItemSalesByEmployee
            // 
            tileItemElement45.Text = "Item Sales By Employee";
            tileItemElement46.Text = " ";
            tileItemElement47.Text = " ";
            this.tileItemSalesByEmployee.Elements.Add(tileItemElement45);
            this.tileItemSalesByEmployee.Elements.Add(tileItemElement46);
            this.tileItemSalesByEmployee.Elements.Add(tileItemElement47);
            this.tileItemSalesByEmployee.Id = 30;
            this.tileItemSalesByEmployee.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemSalesByEmployee.Name = "tileItemSalesByEmployee";
            this.tileItemSalesByEmployee.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemSalesByEmployee_ItemClick);
            // 
            // tileAvgPerTrans
            // 
            tileItemElement48.Text = "Avg $ Per Trans";
            tileItemElement49.Text = " ";
            tileItemElement50.Text = " ";
            this.tileAvgPerTrans.Elements.Add(tileItemElement48);
            this.tileAvgPerTrans.Elements.Add(tileItemElement49);
            this.tileAvgPerTrans.Elements.Add(tileItemElement50);
            this.tileAvgPerTrans.Id = 31;
            this.tileAvgPerTrans.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileAvgPerTrans.Name = "tileAvgPerTrans";
            this.tileAvgPerTrans.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileAvgPerTrans_ItemClick);
            // 
            // tileTopSellers
            // 
            tileItemElement51.Text = "Top Sellers";
            tileItemElement52.Text = " ";
            tileItemElement53.Text = " ";
            this.tileTopSellers.Elements.Add(tileItemElement51);
            this.tileTopSellers.Elements.Add(tileItemElement52);
            this.tileTopSellers.Elements.Add(tileItemElement53);
            this.tileTopSellers.Id = 32;
            this.tileTopSellers.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileTopSellers.Name = "tileTopSellers";
            this.tileTopSellers.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileTopSellers_ItemClick);
            // 
            // tileCashDrawerOpenAudit
            // 
            tileItemElement54.Text = "Cash Drawer Open Audit";
            tileItemElement55.Text = " ";
            tileItemElement56.Text = " ";
            this.tileCashDrawerOpenAudit.Elements.Add(tileItemElement54);
            this.tileCashDrawerOpenAudit.Elements.Add(tileItemElement55);
            this.tileCashDrawerOpenAudit.Elements.Add(tileItemElement56);
            this.tileCashDrawerOpenAudit.Id = 33;
            this.tileCashDrawerOpenAudit.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileCashDrawerOpenAudit.Name = "tileCashDrawerOpenAudit";
            this.tileCashDrawerOpenAudit.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileCashDrawerOpenAudit_ItemClick);
            // 
            // tileHourlyUnitsSold
            // 
            tileItemElement57.Text = "Hourly Units Sold";
            tileItemElement58.Text = " ";
            tileItemElement59.Text = " ";
            this.tileHourlyUnitsSold.Elements.Add(tileItemElement57);
            this.tileHourlyUnitsSold.Elements.Add(tileItemElement58);
            this.tileHourlyUnitsSold.Elements.Add(tileItemElement59);
            this.tileHourlyUnitsSold.Id = 34;
            this.tileHourlyUnitsSold.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileHourlyUnitsSold.Name = "tileHourlyUnitsSold";
            this.tileHourlyUnitsSold.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileHourlyUnitsSold_ItemClick);
            // 
            // tileSerialNumberSearch
            // 
            tileItemElement60.Text = "Serial Number Search";
            tileItemElement61.Text = " ";
            tileItemElement62.Text = " ";
            this.tileSerialNumberSearch.Elements.Add(tileItemElement60);
            this.tileSerialNumberSearch.Elements.Add(tileItemElement61);
            this.tileSerialNumberSearch.Elements.Add(tileItemElement62);
            this.tileSerialNumberSearch.Id = 35;
            this.tileSerialNumberSearch.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileSerialNumberSearch.Name = "tileSerialNumberSearch";
            this.tileSerialNumberSearch.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileSerialNumberSearch_ItemClick);
            // 
            // tileDailySales
            // 
            tileItemElement63.Text = "Daily Sales";
            tileItemElement64.Text = " ";
            tileItemElement65.Text = " ";
            this.tileDailySales.Elements.Add(tileItemElement63);
            this.tileDailySales.Elements.Add(tileItemElement64);
            this.tileDailySales.Elements.Add(tileItemElement65);
            this.tileDailySales.Id = 36;
            this.tileDailySales.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileDailySales.Name = "tileDailySales";
            this.tileDailySales.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileDailySales_ItemClick);
            // 
            // tileServiceOrderJobCost
            // 
            tileItemElement66.Text = "Service Order Job Cost";
            this.tileServiceOrderJobCost.Elements.Add(tileItemElement66);
            this.tileServiceOrderJobCost.Id = 37;
            this.tileServiceOrderJobCost.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileServiceOrderJobCost.Name = "tileServiceOrderJobCost";
            this.tileServiceOrderJobCost.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileServiceOrderJobCost_ItemClick);
            // 
            // tileServiceOrderCurrentStatus
            // 
            tileItemElement67.Text = "Service Order Current Status";
            this.tileServiceOrderCurrentStatus.Elements.Add(tileItemElement67);
            this.tileServiceOrderCurrentStatus.Id = 38;
            this.tileServiceOrderCurrentStatus.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileServiceOrderCurrentStatus.Name = "tileServiceOrderCurrentStatus";
            this.tileServiceOrderCurrentStatus.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileServiceOrderCurrentStatus_ItemClick);
            // 
            // tileOpenServiceOrderSummary
            // 
            tileItemElement68.Text = "Open Service Order Summary";
            this.tileOpenServiceOrderSummary.Elements.Add(tileItemElement68);
            this.tileOpenServiceOrderSummary.Id = 39;
            this.tileOpenServiceOrderSummary.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileOpenServiceOrderSummary.Name = "tileOpenServiceOrderSummary";
            this.tileOpenServiceOrderSummary.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileOpenServiceOrderSummary_ItemClick);
            // 
            // tileDepositGrid
            // 
            tileItemElement69.Text = "Deposits Grid";
            this.tileDepositGrid.Elements.Add(tileItemElement69);
            this.tileDepositGrid.Id = 40;
            this.tileDepositGrid.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileDepositGrid.Name = "tileDepositGrid";
            this.tileDepositGrid.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileDepositGrid_ItemClick);
            // 
            // tileCustomerSalesByVendorReport
            // 
            tileItemElement70.Text = "Customer Sales by Vendor";
            this.tileCustomerSalesByVendorReport.Elements.Add(tileItemElement70);
            this.tileCustomerSalesByVendorReport.Id = 41;
            this.tileCustomerSalesByVendorReport.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileCustomerSalesByVendorReport.Name = "tileCustomerSalesByVendorReport";
            this.tileCustomerSalesByVendorReport.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileCustomerSalesByVendorReport_ItemClick);
            // 
            // tileItem1
            // 
            tileItemElement71.Text = "Customer Sales by Vendor Custom Date Range";
            this.tileItem1.Elements.Add(tileItemElement71);
            this.tileItem1.Id = 41;
            this.tileItem1.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem1.Name = "tileItem1";
            this.tileItem1.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItem1_ItemClick);
            // 
            // tileCustomerSalesNoGroup
            // 
            tileItemElement72.Text = "Customer Sales";
            this.tileCustomerSalesNoGroup.Elements.Add(tileItemElement72);
            this.tileCustomerSalesNoGroup.Id = 42;
            this.tileCustomerSalesNoGroup.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileCustomerSalesNoGroup.Name = "tileCustomerSalesNoGroup";
            this.tileCustomerSalesNoGroup.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileCustomerSalesNoGroup_ItemClick);
            // 
            // xReportUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tileControl1);
            this.Name = "xReportUC";
            this.Size = new System.Drawing.Size(902, 575);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.TileControl tileControl1;
        private DevExpress.XtraEditors.TileGroup tileGroup2;
        private DevExpress.XtraEditors.TileItem tileClose;
        private DevExpress.XtraEditors.TileItem tileSalesByItem;
        private DevExpress.XtraEditors.TileItem tileSalesByCatg;
        private DevExpress.XtraEditors.TileItem tileSalesByDept;
        private DevExpress.XtraEditors.TileItem tileInvOnHand;
        private DevExpress.XtraEditors.TileItem tileEmpTopSales;
        private DevExpress.XtraEditors.TileItem tileCashDrawer;
        private DevExpress.XtraEditors.TileItem tileComissions;
        private DevExpress.XtraEditors.TileItem tileTimeClock;
        private DevExpress.XtraEditors.TileItem tileCommissionDetail;
        private DevExpress.XtraEditors.TileItem tileTimeClockDetail;
        private DevExpress.XtraEditors.TileItem tileFormerXOut;
        private DevExpress.XtraEditors.TileItem tileInvStockReport;
        private DevExpress.XtraEditors.TileItem tileAvailableSN;
        private DevExpress.XtraEditors.TileItem tileGiftCardHistory;
        private DevExpress.XtraEditors.TileItem tileTillAdjust;
        private DevExpress.XtraEditors.TileItem tileItemSalesByEmployee;
        private DevExpress.XtraEditors.TileItem tileAvgPerTrans;
        private DevExpress.XtraEditors.TileItem tileTopSellers;
        private DevExpress.XtraEditors.TileItem tileCashDrawerOpenAudit;
        private DevExpress.XtraEditors.TileItem tileHourlyUnitsSold;
        private DevExpress.XtraEditors.TileItem tileSerialNumberSearch;
        private DevExpress.XtraEditors.TileItem tileDailySales;
        private DevExpress.XtraEditors.TileItem tileServiceOrderJobCost;
        private DevExpress.XtraEditors.TileItem tileServiceOrderCurrentStatus;
        private DevExpress.XtraEditors.TileItem tileOpenServiceOrderSummary;
        private DevExpress.XtraEditors.TileItem tileDepositGrid;
        private DevExpress.XtraEditors.TileItem tileCustomerSalesByVendorReport;
        private DevExpress.XtraEditors.TileItem tileCustomerSalesNoGroup;
        private DevExpress.XtraEditors.TileItem tileItem1;
    }
}
