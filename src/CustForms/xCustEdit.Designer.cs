using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using IdeaBlade.Util;
using Model;
using DevExpress.XtraGrid.Columns;
using System.Transactions;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using System.Collections.Concurrent;
using Model.Unmapped;

namespace FrontEndV1_4.CustForms
{
    public partial class xCustEdit
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabGeneral = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.memoNotes = new DevExpress.XtraEditors.MemoEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.textTotalItemsReturned = new DevExpress.XtraEditors.TextEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.textTotalItemsSold = new DevExpress.XtraEditors.TextEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.textTotalReceiptCount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.textTotalReturnCount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.textTotalSalesCount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.textTotalReceiptAmt = new DevExpress.XtraEditors.TextEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.textTotalReturnAmt = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.textTotalSalesAmt = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelTrackDate5 = new DevExpress.XtraEditors.LabelControl();
            this.textUdf8 = new DevExpress.XtraEditors.TextEdit();
            this.dateTrackDate5 = new DevExpress.XtraEditors.DateEdit();
            this.labelTrackDate4 = new DevExpress.XtraEditors.LabelControl();
            this.labelUdf8 = new DevExpress.XtraEditors.LabelControl();
            this.dateTrackDate4 = new DevExpress.XtraEditors.DateEdit();
            this.labelTrackDate3 = new DevExpress.XtraEditors.LabelControl();
            this.textUdf7 = new DevExpress.XtraEditors.TextEdit();
            this.dateTrackDate3 = new DevExpress.XtraEditors.DateEdit();
            this.labelTrackDate1 = new DevExpress.XtraEditors.LabelControl();
            this.labelUdf7 = new DevExpress.XtraEditors.LabelControl();
            this.dateTrackDate1 = new DevExpress.XtraEditors.DateEdit();
            this.textEmail = new DevExpress.XtraEditors.TextEdit();
            this.labelTrackDate2 = new DevExpress.XtraEditors.LabelControl();
            this.textUdf6 = new DevExpress.XtraEditors.TextEdit();
            this.dateTrackDate2 = new DevExpress.XtraEditors.DateEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelUdf6 = new DevExpress.XtraEditors.LabelControl();
            this.textFax = new DevExpress.XtraEditors.TextEdit();
            this.textUdf5 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelUdf5 = new DevExpress.XtraEditors.LabelControl();
            this.textMobile = new DevExpress.XtraEditors.TextEdit();
            this.textUdf4 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelUdf4 = new DevExpress.XtraEditors.LabelControl();
            this.textPhone = new DevExpress.XtraEditors.TextEdit();
            this.textUdf3 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelUdf3 = new DevExpress.XtraEditors.LabelControl();
            this.textCompany = new DevExpress.XtraEditors.TextEdit();
            this.textUdf2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelUdf2 = new DevExpress.XtraEditors.LabelControl();
            this.textLastName = new DevExpress.XtraEditors.TextEdit();
            this.textUdf1 = new DevExpress.XtraEditors.TextEdit();
            this.labelUdf1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textFirstName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textCustomerId = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.tabSettings = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.buttonParentCustClear = new DevExpress.XtraEditors.SimpleButton();
            this.buttonParentCustSet = new DevExpress.XtraEditors.SimpleButton();
            this.labelParentCustomer = new DevExpress.XtraEditors.LabelControl();
            this.textParentCustomer = new DevExpress.XtraEditors.TextEdit();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.comboPriceLevel = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkUsePriceLevel = new DevExpress.XtraEditors.CheckEdit();
            this.checkIsTaxExempt = new DevExpress.XtraEditors.CheckEdit();
            this.checkIsCatgDisc = new DevExpress.XtraEditors.CheckEdit();
            this.spinGlobalDiscPerc = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.checkIsGlobalDisc = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.textLoyaltyBalance = new DevExpress.XtraEditors.TextEdit();
            this.textLoyalty = new DevExpress.XtraEditors.TextEdit();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.textBillingTerms = new DevExpress.XtraEditors.TextEdit();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.textResellerId = new DevExpress.XtraEditors.TextEdit();
            this.spinStoreCredit = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.spinOnAccountBalance = new DevExpress.XtraEditors.SpinEdit();
            this.checkAllowOnAccount = new DevExpress.XtraEditors.CheckEdit();
            this.checkDisableGiftCard = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.checkDisableCheck = new DevExpress.XtraEditors.CheckEdit();
            this.spinOnAccountLimit = new DevExpress.XtraEditors.SpinEdit();
            this.checkDisableCreditCard = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.checkDisableCash = new DevExpress.XtraEditors.CheckEdit();
            this.tabReciepts = new DevExpress.XtraTab.XtraTabPage();
            this.textRecTotal = new DevExpress.XtraEditors.TextEdit();
            this.labelControl33 = new DevExpress.XtraEditors.LabelControl();
            this.dateRecEnd = new DevExpress.XtraEditors.DateEdit();
            this.lblTo = new DevExpress.XtraEditors.LabelControl();
            this.dateRecStart = new DevExpress.XtraEditors.DateEdit();
            this.checkRecRange = new DevExpress.XtraEditors.CheckEdit();
            this.checkRecAllSales = new DevExpress.XtraEditors.CheckEdit();
            this.checkRec90Days = new DevExpress.XtraEditors.CheckEdit();
            this.checkRec60Days = new DevExpress.XtraEditors.CheckEdit();
            this.checkRecMtd = new DevExpress.XtraEditors.CheckEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.mRecieptBS = new System.Windows.Forms.BindingSource(this.components);
            this.mReceiptHeaderGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStoreName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWkstName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceiptNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceiptDateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubTotalAdj = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabSales = new DevExpress.XtraTab.XtraTabPage();
            this.cmbSalesOrderStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkSOMTD = new DevExpress.XtraEditors.CheckEdit();
            this.checkLast60Days = new DevExpress.XtraEditors.CheckEdit();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.mSalesOrdersBS = new System.Windows.Forms.BindingSource(this.components);
            this.mSalesOrdersGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStoreName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWkstName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSONum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderDueDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderComplete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderCompleteDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubTotalAdj1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTax1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotal1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.checkLast90Days = new DevExpress.XtraEditors.CheckEdit();
            this.dateOrderEnd = new DevExpress.XtraEditors.DateEdit();
            this.checkAllSalesOrders = new DevExpress.XtraEditors.CheckEdit();
            this.txtSalesOrdersTotal = new DevExpress.XtraEditors.TextEdit();
            this.checkDateRange = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.dateOrderStart = new DevExpress.XtraEditors.DateEdit();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.tabServiceOrders = new DevExpress.XtraTab.XtraTabPage();
            this.cmbServiceOrderStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkServiceMTD = new DevExpress.XtraEditors.CheckEdit();
            this.checkServiceLast60Days = new DevExpress.XtraEditors.CheckEdit();
            this.gridControl3 = new DevExpress.XtraGrid.GridControl();
            this.mServiceOrderBS = new System.Windows.Forms.BindingSource(this.components);
            this.mServiceOrdersGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStoreName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWkstName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colServiceNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStartDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCompleteDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsComplete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubTotalActualAdj = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTaxActual = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalActual = new DevExpress.XtraGrid.Columns.GridColumn();
            this.checkServiceLast90Days = new DevExpress.XtraEditors.CheckEdit();
            this.dateServiceEnd = new DevExpress.XtraEditors.DateEdit();
            this.checkAllServices = new DevExpress.XtraEditors.CheckEdit();
            this.txtServicesTotal = new DevExpress.XtraEditors.TextEdit();
            this.checkServiceDateRange = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.dateServiceStart = new DevExpress.XtraEditors.DateEdit();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.tabAddressInfo = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.gridControl4 = new DevExpress.XtraGrid.GridControl();
            this.bsCustomerAddresses = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNickname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddressLabel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCityStateZip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCountry = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl = new DevExpress.XtraEditors.GroupControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.textAddress1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.textAddress2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.textCity = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.textState = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.textZip = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.textCountry = new DevExpress.XtraEditors.TextEdit();
            this.bsPlaces = new System.Windows.Forms.BindingSource(this.components);
            this.buttonEditSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrintReciept = new DevExpress.XtraEditors.SimpleButton();
            this.buttonEmail = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnEditAddress = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddShippingAddress = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddBillingAddress = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl38 = new DevExpress.XtraEditors.LabelControl();
            this.textNickname = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tabGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoNotes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textTotalItemsReturned.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTotalItemsSold.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTotalReceiptCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTotalReturnCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTotalSalesCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTotalReceiptAmt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTotalReturnAmt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTotalSalesAmt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textUdf8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTrackDate5.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTrackDate5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTrackDate4.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTrackDate4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textUdf7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTrackDate3.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTrackDate3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTrackDate1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTrackDate1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textUdf6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTrackDate2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTrackDate2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textUdf5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textUdf4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textUdf3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textUdf2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textLastName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textUdf1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFirstName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCustomerId.Properties)).BeginInit();
            this.tabSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textParentCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboPriceLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkUsePriceLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIsTaxExempt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIsCatgDisc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinGlobalDiscPerc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIsGlobalDisc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textLoyaltyBalance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textLoyalty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBillingTerms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textResellerId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinStoreCredit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinOnAccountBalance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAllowOnAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDisableGiftCard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDisableCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinOnAccountLimit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDisableCreditCard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDisableCash.Properties)).BeginInit();
            this.tabReciepts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textRecTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateRecEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateRecEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateRecStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateRecStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRecRange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRecAllSales.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRec90Days.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRec60Days.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRecMtd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mRecieptBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptHeaderGV)).BeginInit();
            this.tabSales.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSalesOrderStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSOMTD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkLast60Days.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSalesOrdersBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSalesOrdersGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkLast90Days.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOrderEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOrderEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAllSalesOrders.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesOrdersTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDateRange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOrderStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOrderStart.Properties)).BeginInit();
            this.tabServiceOrders.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbServiceOrderStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkServiceMTD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkServiceLast60Days.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mServiceOrderBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mServiceOrdersGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkServiceLast90Days.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateServiceEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateServiceEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAllServices.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtServicesTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkServiceDateRange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateServiceStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateServiceStart.Properties)).BeginInit();
            this.tabAddressInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCustomerAddresses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).BeginInit();
            this.groupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textAddress1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAddress2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textZip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPlaces)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textNickname.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Location = new System.Drawing.Point(822, 24);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 0;
            this.buttonClose.Text = "Close";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl1.Location = new System.Drawing.Point(1, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabGeneral;
            this.xtraTabControl1.Size = new System.Drawing.Size(814, 499);
            this.xtraTabControl1.TabIndex = 1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabGeneral,
            this.tabSettings,
            this.tabReciepts,
            this.tabSales,
            this.tabServiceOrders,
            this.tabAddressInfo});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // tabGeneral
            // 
            this.tabGeneral.Controls.Add(this.labelControl30);
            this.tabGeneral.Controls.Add(this.memoNotes);
            this.tabGeneral.Controls.Add(this.panelControl1);
            this.tabGeneral.Controls.Add(this.labelTrackDate5);
            this.tabGeneral.Controls.Add(this.textUdf8);
            this.tabGeneral.Controls.Add(this.dateTrackDate5);
            this.tabGeneral.Controls.Add(this.labelTrackDate4);
            this.tabGeneral.Controls.Add(this.labelUdf8);
            this.tabGeneral.Controls.Add(this.dateTrackDate4);
            this.tabGeneral.Controls.Add(this.labelTrackDate3);
            this.tabGeneral.Controls.Add(this.textUdf7);
            this.tabGeneral.Controls.Add(this.dateTrackDate3);
            this.tabGeneral.Controls.Add(this.labelTrackDate1);
            this.tabGeneral.Controls.Add(this.labelUdf7);
            this.tabGeneral.Controls.Add(this.dateTrackDate1);
            this.tabGeneral.Controls.Add(this.textEmail);
            this.tabGeneral.Controls.Add(this.labelTrackDate2);
            this.tabGeneral.Controls.Add(this.textUdf6);
            this.tabGeneral.Controls.Add(this.dateTrackDate2);
            this.tabGeneral.Controls.Add(this.labelControl14);
            this.tabGeneral.Controls.Add(this.labelUdf6);
            this.tabGeneral.Controls.Add(this.textFax);
            this.tabGeneral.Controls.Add(this.textUdf5);
            this.tabGeneral.Controls.Add(this.labelControl13);
            this.tabGeneral.Controls.Add(this.labelUdf5);
            this.tabGeneral.Controls.Add(this.textMobile);
            this.tabGeneral.Controls.Add(this.textUdf4);
            this.tabGeneral.Controls.Add(this.labelControl12);
            this.tabGeneral.Controls.Add(this.labelUdf4);
            this.tabGeneral.Controls.Add(this.textPhone);
            this.tabGeneral.Controls.Add(this.textUdf3);
            this.tabGeneral.Controls.Add(this.labelControl11);
            this.tabGeneral.Controls.Add(this.labelUdf3);
            this.tabGeneral.Controls.Add(this.textCompany);
            this.tabGeneral.Controls.Add(this.textUdf2);
            this.tabGeneral.Controls.Add(this.labelControl4);
            this.tabGeneral.Controls.Add(this.labelUdf2);
            this.tabGeneral.Controls.Add(this.textLastName);
            this.tabGeneral.Controls.Add(this.textUdf1);
            this.tabGeneral.Controls.Add(this.labelUdf1);
            this.tabGeneral.Controls.Add(this.labelControl3);
            this.tabGeneral.Controls.Add(this.textFirstName);
            this.tabGeneral.Controls.Add(this.labelControl2);
            this.tabGeneral.Controls.Add(this.textCustomerId);
            this.tabGeneral.Controls.Add(this.labelControl1);
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.Size = new System.Drawing.Size(812, 474);
            this.tabGeneral.Text = "General";
            // 
            // labelControl30
            // 
            this.labelControl30.Appearance.Options.UseTextOptions = true;
            this.labelControl30.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl30.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl30.Location = new System.Drawing.Point(7, 266);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(106, 17);
            this.labelControl30.TabIndex = 46;
            this.labelControl30.Text = "Notes";
            // 
            // memoNotes
            // 
            this.memoNotes.Location = new System.Drawing.Point(119, 211);
            this.memoNotes.Name = "memoNotes";
            this.memoNotes.Size = new System.Drawing.Size(170, 133);
            this.memoNotes.TabIndex = 45;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.textTotalItemsReturned);
            this.panelControl1.Controls.Add(this.labelControl22);
            this.panelControl1.Controls.Add(this.textTotalItemsSold);
            this.panelControl1.Controls.Add(this.labelControl21);
            this.panelControl1.Controls.Add(this.textTotalReceiptCount);
            this.panelControl1.Controls.Add(this.labelControl20);
            this.panelControl1.Controls.Add(this.textTotalReturnCount);
            this.panelControl1.Controls.Add(this.labelControl19);
            this.panelControl1.Controls.Add(this.textTotalSalesCount);
            this.panelControl1.Controls.Add(this.labelControl18);
            this.panelControl1.Controls.Add(this.textTotalReceiptAmt);
            this.panelControl1.Controls.Add(this.labelControl17);
            this.panelControl1.Controls.Add(this.textTotalReturnAmt);
            this.panelControl1.Controls.Add(this.labelControl16);
            this.panelControl1.Controls.Add(this.textTotalSalesAmt);
            this.panelControl1.Controls.Add(this.labelControl15);
            this.panelControl1.Location = new System.Drawing.Point(609, 3);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(212, 212);
            this.panelControl1.TabIndex = 44;
            // 
            // textTotalItemsReturned
            // 
            this.textTotalItemsReturned.Enabled = false;
            this.textTotalItemsReturned.Location = new System.Drawing.Point(94, 186);
            this.textTotalItemsReturned.Name = "textTotalItemsReturned";
            this.textTotalItemsReturned.Size = new System.Drawing.Size(113, 20);
            this.textTotalItemsReturned.TabIndex = 45;
            // 
            // labelControl22
            // 
            this.labelControl22.Appearance.Options.UseTextOptions = true;
            this.labelControl22.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl22.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl22.Location = new System.Drawing.Point(5, 187);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(83, 17);
            this.labelControl22.TabIndex = 44;
            this.labelControl22.Text = "Items Returned:";
            // 
            // textTotalItemsSold
            // 
            this.textTotalItemsSold.Enabled = false;
            this.textTotalItemsSold.Location = new System.Drawing.Point(94, 160);
            this.textTotalItemsSold.Name = "textTotalItemsSold";
            this.textTotalItemsSold.Size = new System.Drawing.Size(113, 20);
            this.textTotalItemsSold.TabIndex = 43;
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.Options.UseTextOptions = true;
            this.labelControl21.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl21.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl21.Location = new System.Drawing.Point(5, 161);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(83, 17);
            this.labelControl21.TabIndex = 42;
            this.labelControl21.Text = "Items Sold:";
            // 
            // textTotalReceiptCount
            // 
            this.textTotalReceiptCount.Enabled = false;
            this.textTotalReceiptCount.Location = new System.Drawing.Point(94, 134);
            this.textTotalReceiptCount.Name = "textTotalReceiptCount";
            this.textTotalReceiptCount.Size = new System.Drawing.Size(113, 20);
            this.textTotalReceiptCount.TabIndex = 41;
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.Options.UseTextOptions = true;
            this.labelControl20.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl20.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl20.Location = new System.Drawing.Point(5, 135);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(83, 17);
            this.labelControl20.TabIndex = 40;
            this.labelControl20.Text = "Receipt Count:";
            // 
            // textTotalReturnCount
            // 
            this.textTotalReturnCount.Enabled = false;
            this.textTotalReturnCount.Location = new System.Drawing.Point(94, 108);
            this.textTotalReturnCount.Name = "textTotalReturnCount";
            this.textTotalReturnCount.Size = new System.Drawing.Size(113, 20);
            this.textTotalReturnCount.TabIndex = 39;
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.Options.UseTextOptions = true;
            this.labelControl19.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl19.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl19.Location = new System.Drawing.Point(5, 109);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(83, 17);
            this.labelControl19.TabIndex = 38;
            this.labelControl19.Text = "Return Count:";
            // 
            // textTotalSalesCount
            // 
            this.textTotalSalesCount.Enabled = false;
            this.textTotalSalesCount.Location = new System.Drawing.Point(94, 82);
            this.textTotalSalesCount.Name = "textTotalSalesCount";
            this.textTotalSalesCount.Size = new System.Drawing.Size(113, 20);
            this.textTotalSalesCount.TabIndex = 37;
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Options.UseTextOptions = true;
            this.labelControl18.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl18.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl18.Location = new System.Drawing.Point(5, 83);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(83, 17);
            this.labelControl18.TabIndex = 36;
            this.labelControl18.Text = "Sales Count:";
            // 
            // textTotalReceiptAmt
            // 
            this.textTotalReceiptAmt.Enabled = false;
            this.textTotalReceiptAmt.Location = new System.Drawing.Point(94, 56);
            this.textTotalReceiptAmt.Name = "textTotalReceiptAmt";
            this.textTotalReceiptAmt.Size = new System.Drawing.Size(113, 20);
            this.textTotalReceiptAmt.TabIndex = 35;
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Options.UseTextOptions = true;
            this.labelControl17.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl17.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl17.Location = new System.Drawing.Point(5, 57);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(83, 17);
            this.labelControl17.TabIndex = 34;
            this.labelControl17.Text = "Total Receipt $:";
            // 
            // textTotalReturnAmt
            // 
            this.textTotalReturnAmt.Enabled = false;
            this.textTotalReturnAmt.Location = new System.Drawing.Point(94, 30);
            this.textTotalReturnAmt.Name = "textTotalReturnAmt";
            this.textTotalReturnAmt.Size = new System.Drawing.Size(113, 20);
            this.textTotalReturnAmt.TabIndex = 33;
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Options.UseTextOptions = true;
            this.labelControl16.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl16.Location = new System.Drawing.Point(5, 31);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(83, 17);
            this.labelControl16.TabIndex = 32;
            this.labelControl16.Text = "Total Returns $:";
            // 
            // textTotalSalesAmt
            // 
            this.textTotalSalesAmt.Enabled = false;
            this.textTotalSalesAmt.Location = new System.Drawing.Point(94, 4);
            this.textTotalSalesAmt.Name = "textTotalSalesAmt";
            this.textTotalSalesAmt.Size = new System.Drawing.Size(113, 20);
            this.textTotalSalesAmt.TabIndex = 31;
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Options.UseTextOptions = true;
            this.labelControl15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl15.Location = new System.Drawing.Point(5, 5);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(83, 17);
            this.labelControl15.TabIndex = 30;
            this.labelControl15.Text = "Total Sales $:";
            // 
            // labelTrackDate5
            // 
            this.labelTrackDate5.Appearance.Options.UseTextOptions = true;
            this.labelTrackDate5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelTrackDate5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelTrackDate5.Location = new System.Drawing.Point(316, 110);
            this.labelTrackDate5.Name = "labelTrackDate5";
            this.labelTrackDate5.Size = new System.Drawing.Size(85, 17);
            this.labelTrackDate5.TabIndex = 37;
            this.labelTrackDate5.Text = "Track Date 5";
            // 
            // textUdf8
            // 
            this.textUdf8.Location = new System.Drawing.Point(407, 317);
            this.textUdf8.Name = "textUdf8";
            this.textUdf8.Size = new System.Drawing.Size(170, 20);
            this.textUdf8.TabIndex = 43;
            // 
            // dateTrackDate5
            // 
            this.dateTrackDate5.EditValue = null;
            this.dateTrackDate5.Location = new System.Drawing.Point(407, 109);
            this.dateTrackDate5.Name = "dateTrackDate5";
            this.dateTrackDate5.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dateTrackDate5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateTrackDate5.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateTrackDate5.Size = new System.Drawing.Size(170, 20);
            this.dateTrackDate5.TabIndex = 36;
            // 
            // labelTrackDate4
            // 
            this.labelTrackDate4.Appearance.Options.UseTextOptions = true;
            this.labelTrackDate4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelTrackDate4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelTrackDate4.Location = new System.Drawing.Point(295, 84);
            this.labelTrackDate4.Name = "labelTrackDate4";
            this.labelTrackDate4.Size = new System.Drawing.Size(106, 17);
            this.labelTrackDate4.TabIndex = 35;
            this.labelTrackDate4.Text = "Track Date 4";
            // 
            // labelUdf8
            // 
            this.labelUdf8.Appearance.Options.UseTextOptions = true;
            this.labelUdf8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelUdf8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelUdf8.Location = new System.Drawing.Point(295, 320);
            this.labelUdf8.Name = "labelUdf8";
            this.labelUdf8.Size = new System.Drawing.Size(106, 17);
            this.labelUdf8.TabIndex = 42;
            this.labelUdf8.Text = "UDF 8";
            // 
            // dateTrackDate4
            // 
            this.dateTrackDate4.EditValue = null;
            this.dateTrackDate4.Location = new System.Drawing.Point(407, 83);
            this.dateTrackDate4.Name = "dateTrackDate4";
            this.dateTrackDate4.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dateTrackDate4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateTrackDate4.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateTrackDate4.Size = new System.Drawing.Size(170, 20);
            this.dateTrackDate4.TabIndex = 34;
            // 
            // labelTrackDate3
            // 
            this.labelTrackDate3.Appearance.Options.UseTextOptions = true;
            this.labelTrackDate3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelTrackDate3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelTrackDate3.Location = new System.Drawing.Point(295, 58);
            this.labelTrackDate3.Name = "labelTrackDate3";
            this.labelTrackDate3.Size = new System.Drawing.Size(106, 17);
            this.labelTrackDate3.TabIndex = 33;
            this.labelTrackDate3.Text = "Track Date 3";
            // 
            // textUdf7
            // 
            this.textUdf7.Location = new System.Drawing.Point(407, 291);
            this.textUdf7.Name = "textUdf7";
            this.textUdf7.Size = new System.Drawing.Size(170, 20);
            this.textUdf7.TabIndex = 41;
            // 
            // dateTrackDate3
            // 
            this.dateTrackDate3.EditValue = null;
            this.dateTrackDate3.Location = new System.Drawing.Point(407, 57);
            this.dateTrackDate3.Name = "dateTrackDate3";
            this.dateTrackDate3.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dateTrackDate3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateTrackDate3.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateTrackDate3.Size = new System.Drawing.Size(170, 20);
            this.dateTrackDate3.TabIndex = 32;
            // 
            // labelTrackDate1
            // 
            this.labelTrackDate1.Appearance.Options.UseTextOptions = true;
            this.labelTrackDate1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelTrackDate1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelTrackDate1.Location = new System.Drawing.Point(295, 6);
            this.labelTrackDate1.Name = "labelTrackDate1";
            this.labelTrackDate1.Size = new System.Drawing.Size(106, 17);
            this.labelTrackDate1.TabIndex = 29;
            this.labelTrackDate1.Text = "Track Date 1";
            // 
            // labelUdf7
            // 
            this.labelUdf7.Appearance.Options.UseTextOptions = true;
            this.labelUdf7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelUdf7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelUdf7.Location = new System.Drawing.Point(295, 294);
            this.labelUdf7.Name = "labelUdf7";
            this.labelUdf7.Size = new System.Drawing.Size(106, 17);
            this.labelUdf7.TabIndex = 40;
            this.labelUdf7.Text = "UDF 7";
            // 
            // dateTrackDate1
            // 
            this.dateTrackDate1.EditValue = null;
            this.dateTrackDate1.Location = new System.Drawing.Point(407, 5);
            this.dateTrackDate1.Name = "dateTrackDate1";
            this.dateTrackDate1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dateTrackDate1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateTrackDate1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateTrackDate1.Size = new System.Drawing.Size(170, 20);
            this.dateTrackDate1.TabIndex = 28;
            // 
            // textEmail
            // 
            this.textEmail.Location = new System.Drawing.Point(119, 185);
            this.textEmail.Name = "textEmail";
            this.textEmail.Size = new System.Drawing.Size(170, 20);
            this.textEmail.TabIndex = 27;
            this.textEmail.EditValueChanged += new System.EventHandler(this.textEmail_EditValueChanged);
            this.textEmail.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEmail_KeyPress);
            this.textEmail.Leave += new System.EventHandler(this.textEmail_Leave);
            // 
            // labelTrackDate2
            // 
            this.labelTrackDate2.Appearance.Options.UseTextOptions = true;
            this.labelTrackDate2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelTrackDate2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelTrackDate2.Location = new System.Drawing.Point(295, 32);
            this.labelTrackDate2.Name = "labelTrackDate2";
            this.labelTrackDate2.Size = new System.Drawing.Size(106, 17);
            this.labelTrackDate2.TabIndex = 31;
            this.labelTrackDate2.Text = "Track Date 2";
            // 
            // textUdf6
            // 
            this.textUdf6.Location = new System.Drawing.Point(407, 265);
            this.textUdf6.Name = "textUdf6";
            this.textUdf6.Size = new System.Drawing.Size(170, 20);
            this.textUdf6.TabIndex = 39;
            // 
            // dateTrackDate2
            // 
            this.dateTrackDate2.EditValue = null;
            this.dateTrackDate2.Location = new System.Drawing.Point(407, 31);
            this.dateTrackDate2.Name = "dateTrackDate2";
            this.dateTrackDate2.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dateTrackDate2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateTrackDate2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateTrackDate2.Size = new System.Drawing.Size(170, 20);
            this.dateTrackDate2.TabIndex = 30;
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Options.UseTextOptions = true;
            this.labelControl14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl14.Location = new System.Drawing.Point(7, 188);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(106, 17);
            this.labelControl14.TabIndex = 26;
            this.labelControl14.Text = "Email";
            // 
            // labelUdf6
            // 
            this.labelUdf6.Appearance.Options.UseTextOptions = true;
            this.labelUdf6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelUdf6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelUdf6.Location = new System.Drawing.Point(295, 268);
            this.labelUdf6.Name = "labelUdf6";
            this.labelUdf6.Size = new System.Drawing.Size(106, 17);
            this.labelUdf6.TabIndex = 38;
            this.labelUdf6.Text = "UDF 6";
            // 
            // textFax
            // 
            this.textFax.Location = new System.Drawing.Point(119, 159);
            this.textFax.Name = "textFax";
            this.textFax.Size = new System.Drawing.Size(170, 20);
            this.textFax.TabIndex = 25;
            // 
            // textUdf5
            // 
            this.textUdf5.Location = new System.Drawing.Point(407, 239);
            this.textUdf5.Name = "textUdf5";
            this.textUdf5.Size = new System.Drawing.Size(170, 20);
            this.textUdf5.TabIndex = 37;
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Options.UseTextOptions = true;
            this.labelControl13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl13.Location = new System.Drawing.Point(7, 162);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(106, 17);
            this.labelControl13.TabIndex = 24;
            this.labelControl13.Text = "Fax";
            // 
            // labelUdf5
            // 
            this.labelUdf5.Appearance.Options.UseTextOptions = true;
            this.labelUdf5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelUdf5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelUdf5.Location = new System.Drawing.Point(295, 242);
            this.labelUdf5.Name = "labelUdf5";
            this.labelUdf5.Size = new System.Drawing.Size(106, 17);
            this.labelUdf5.TabIndex = 36;
            this.labelUdf5.Text = "UDF 5";
            // 
            // textMobile
            // 
            this.textMobile.Location = new System.Drawing.Point(119, 133);
            this.textMobile.Name = "textMobile";
            this.textMobile.Size = new System.Drawing.Size(170, 20);
            this.textMobile.TabIndex = 23;
            // 
            // textUdf4
            // 
            this.textUdf4.Location = new System.Drawing.Point(407, 213);
            this.textUdf4.Name = "textUdf4";
            this.textUdf4.Size = new System.Drawing.Size(170, 20);
            this.textUdf4.TabIndex = 35;
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Options.UseTextOptions = true;
            this.labelControl12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl12.Location = new System.Drawing.Point(7, 136);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(106, 17);
            this.labelControl12.TabIndex = 22;
            this.labelControl12.Text = "Mobile";
            // 
            // labelUdf4
            // 
            this.labelUdf4.Appearance.Options.UseTextOptions = true;
            this.labelUdf4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelUdf4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelUdf4.Location = new System.Drawing.Point(295, 216);
            this.labelUdf4.Name = "labelUdf4";
            this.labelUdf4.Size = new System.Drawing.Size(106, 17);
            this.labelUdf4.TabIndex = 34;
            this.labelUdf4.Text = "UDF 4";
            // 
            // textPhone
            // 
            this.textPhone.Location = new System.Drawing.Point(119, 107);
            this.textPhone.Name = "textPhone";
            this.textPhone.Properties.Mask.EditMask = "(999) 000-0000";
            this.textPhone.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.textPhone.Size = new System.Drawing.Size(170, 20);
            this.textPhone.TabIndex = 21;
            // 
            // textUdf3
            // 
            this.textUdf3.Location = new System.Drawing.Point(407, 187);
            this.textUdf3.Name = "textUdf3";
            this.textUdf3.Size = new System.Drawing.Size(170, 20);
            this.textUdf3.TabIndex = 33;
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Options.UseTextOptions = true;
            this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl11.Location = new System.Drawing.Point(7, 110);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(106, 17);
            this.labelControl11.TabIndex = 20;
            this.labelControl11.Text = "Phone";
            // 
            // labelUdf3
            // 
            this.labelUdf3.Appearance.Options.UseTextOptions = true;
            this.labelUdf3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelUdf3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelUdf3.Location = new System.Drawing.Point(295, 190);
            this.labelUdf3.Name = "labelUdf3";
            this.labelUdf3.Size = new System.Drawing.Size(106, 17);
            this.labelUdf3.TabIndex = 32;
            this.labelUdf3.Text = "UDF 3";
            // 
            // textCompany
            // 
            this.textCompany.Location = new System.Drawing.Point(119, 81);
            this.textCompany.Name = "textCompany";
            this.textCompany.Size = new System.Drawing.Size(170, 20);
            this.textCompany.TabIndex = 7;
            // 
            // textUdf2
            // 
            this.textUdf2.Location = new System.Drawing.Point(407, 161);
            this.textUdf2.Name = "textUdf2";
            this.textUdf2.Size = new System.Drawing.Size(170, 20);
            this.textUdf2.TabIndex = 31;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl4.Location = new System.Drawing.Point(7, 84);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(106, 17);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "Company";
            // 
            // labelUdf2
            // 
            this.labelUdf2.Appearance.Options.UseTextOptions = true;
            this.labelUdf2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelUdf2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelUdf2.Location = new System.Drawing.Point(295, 164);
            this.labelUdf2.Name = "labelUdf2";
            this.labelUdf2.Size = new System.Drawing.Size(106, 17);
            this.labelUdf2.TabIndex = 30;
            this.labelUdf2.Text = "UDF 2";
            // 
            // textLastName
            // 
            this.textLastName.Location = new System.Drawing.Point(119, 55);
            this.textLastName.Name = "textLastName";
            this.textLastName.Size = new System.Drawing.Size(170, 20);
            this.textLastName.TabIndex = 5;
            // 
            // textUdf1
            // 
            this.textUdf1.Location = new System.Drawing.Point(407, 135);
            this.textUdf1.Name = "textUdf1";
            this.textUdf1.Size = new System.Drawing.Size(170, 20);
            this.textUdf1.TabIndex = 29;
            // 
            // labelUdf1
            // 
            this.labelUdf1.Appearance.Options.UseTextOptions = true;
            this.labelUdf1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelUdf1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelUdf1.Location = new System.Drawing.Point(295, 138);
            this.labelUdf1.Name = "labelUdf1";
            this.labelUdf1.Size = new System.Drawing.Size(106, 17);
            this.labelUdf1.TabIndex = 28;
            this.labelUdf1.Text = "UDF 1";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl3.Location = new System.Drawing.Point(7, 58);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(106, 17);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Last Name";
            // 
            // textFirstName
            // 
            this.textFirstName.Location = new System.Drawing.Point(119, 29);
            this.textFirstName.Name = "textFirstName";
            this.textFirstName.Size = new System.Drawing.Size(170, 20);
            this.textFirstName.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl2.Location = new System.Drawing.Point(7, 32);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(106, 17);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "First Name";
            // 
            // textCustomerId
            // 
            this.textCustomerId.Location = new System.Drawing.Point(119, 3);
            this.textCustomerId.Name = "textCustomerId";
            this.textCustomerId.Size = new System.Drawing.Size(170, 20);
            this.textCustomerId.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl1.Location = new System.Drawing.Point(7, 6);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(106, 17);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Customer Id";
            // 
            // tabSettings
            // 
            this.tabSettings.Controls.Add(this.panelControl4);
            this.tabSettings.Controls.Add(this.panelControl3);
            this.tabSettings.Controls.Add(this.panelControl2);
            this.tabSettings.Name = "tabSettings";
            this.tabSettings.Size = new System.Drawing.Size(812, 474);
            this.tabSettings.Text = "Settings";
            // 
            // panelControl4
            // 
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl4.Controls.Add(this.buttonParentCustClear);
            this.panelControl4.Controls.Add(this.buttonParentCustSet);
            this.panelControl4.Controls.Add(this.labelParentCustomer);
            this.panelControl4.Controls.Add(this.textParentCustomer);
            this.panelControl4.Location = new System.Drawing.Point(447, 3);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(216, 362);
            this.panelControl4.TabIndex = 3;
            // 
            // buttonParentCustClear
            // 
            this.buttonParentCustClear.Location = new System.Drawing.Point(165, 29);
            this.buttonParentCustClear.Name = "buttonParentCustClear";
            this.buttonParentCustClear.Size = new System.Drawing.Size(46, 23);
            this.buttonParentCustClear.TabIndex = 17;
            this.buttonParentCustClear.Text = "Clear";
            this.buttonParentCustClear.Click += new System.EventHandler(this.buttonParentCustClear_Click);
            // 
            // buttonParentCustSet
            // 
            this.buttonParentCustSet.Location = new System.Drawing.Point(113, 29);
            this.buttonParentCustSet.Name = "buttonParentCustSet";
            this.buttonParentCustSet.Size = new System.Drawing.Size(46, 23);
            this.buttonParentCustSet.TabIndex = 16;
            this.buttonParentCustSet.Text = "Set";
            this.buttonParentCustSet.Click += new System.EventHandler(this.buttonParentCustSet_Click);
            // 
            // labelParentCustomer
            // 
            this.labelParentCustomer.Appearance.Options.UseTextOptions = true;
            this.labelParentCustomer.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelParentCustomer.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelParentCustomer.Location = new System.Drawing.Point(5, 6);
            this.labelParentCustomer.Name = "labelParentCustomer";
            this.labelParentCustomer.Size = new System.Drawing.Size(102, 17);
            this.labelParentCustomer.TabIndex = 14;
            this.labelParentCustomer.Text = "Parent Customer";
            // 
            // textParentCustomer
            // 
            this.textParentCustomer.Enabled = false;
            this.textParentCustomer.Location = new System.Drawing.Point(113, 3);
            this.textParentCustomer.Name = "textParentCustomer";
            this.textParentCustomer.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textParentCustomer.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textParentCustomer.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textParentCustomer.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textParentCustomer.Size = new System.Drawing.Size(100, 20);
            this.textParentCustomer.TabIndex = 15;
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.labelControl29);
            this.panelControl3.Controls.Add(this.comboPriceLevel);
            this.panelControl3.Controls.Add(this.checkUsePriceLevel);
            this.panelControl3.Controls.Add(this.checkIsTaxExempt);
            this.panelControl3.Controls.Add(this.checkIsCatgDisc);
            this.panelControl3.Controls.Add(this.spinGlobalDiscPerc);
            this.panelControl3.Controls.Add(this.labelControl25);
            this.panelControl3.Controls.Add(this.checkIsGlobalDisc);
            this.panelControl3.Location = new System.Drawing.Point(225, 3);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(216, 362);
            this.panelControl3.TabIndex = 1;
            // 
            // labelControl29
            // 
            this.labelControl29.Appearance.Options.UseTextOptions = true;
            this.labelControl29.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl29.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl29.Location = new System.Drawing.Point(5, 127);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(94, 17);
            this.labelControl29.TabIndex = 13;
            this.labelControl29.Text = "Price Level";
            // 
            // comboPriceLevel
            // 
            this.comboPriceLevel.Location = new System.Drawing.Point(105, 126);
            this.comboPriceLevel.Name = "comboPriceLevel";
            this.comboPriceLevel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboPriceLevel.Size = new System.Drawing.Size(100, 20);
            this.comboPriceLevel.TabIndex = 12;
            // 
            // checkUsePriceLevel
            // 
            this.checkUsePriceLevel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkUsePriceLevel.Location = new System.Drawing.Point(3, 101);
            this.checkUsePriceLevel.Name = "checkUsePriceLevel";
            this.checkUsePriceLevel.Properties.Caption = "Use Price Levels";
            this.checkUsePriceLevel.Size = new System.Drawing.Size(210, 20);
            this.checkUsePriceLevel.TabIndex = 11;
            // 
            // checkIsTaxExempt
            // 
            this.checkIsTaxExempt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkIsTaxExempt.Location = new System.Drawing.Point(3, 76);
            this.checkIsTaxExempt.Name = "checkIsTaxExempt";
            this.checkIsTaxExempt.Properties.Caption = "Is Tax Exempt";
            this.checkIsTaxExempt.Size = new System.Drawing.Size(210, 20);
            this.checkIsTaxExempt.TabIndex = 10;
            // 
            // checkIsCatgDisc
            // 
            this.checkIsCatgDisc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkIsCatgDisc.Location = new System.Drawing.Point(3, 51);
            this.checkIsCatgDisc.Name = "checkIsCatgDisc";
            this.checkIsCatgDisc.Properties.Caption = "Is Catg Disc";
            this.checkIsCatgDisc.Size = new System.Drawing.Size(210, 20);
            this.checkIsCatgDisc.TabIndex = 9;
            // 
            // spinGlobalDiscPerc
            // 
            this.spinGlobalDiscPerc.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinGlobalDiscPerc.Location = new System.Drawing.Point(105, 25);
            this.spinGlobalDiscPerc.Name = "spinGlobalDiscPerc";
            this.spinGlobalDiscPerc.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.spinGlobalDiscPerc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinGlobalDiscPerc.Size = new System.Drawing.Size(100, 20);
            this.spinGlobalDiscPerc.TabIndex = 8;
            // 
            // labelControl25
            // 
            this.labelControl25.Appearance.Options.UseTextOptions = true;
            this.labelControl25.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl25.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl25.Location = new System.Drawing.Point(3, 28);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(96, 13);
            this.labelControl25.TabIndex = 7;
            this.labelControl25.Text = "Global Disc Perc";
            // 
            // checkIsGlobalDisc
            // 
            this.checkIsGlobalDisc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkIsGlobalDisc.Location = new System.Drawing.Point(3, 3);
            this.checkIsGlobalDisc.Name = "checkIsGlobalDisc";
            this.checkIsGlobalDisc.Properties.Caption = "Is Global Disc";
            this.checkIsGlobalDisc.Size = new System.Drawing.Size(210, 20);
            this.checkIsGlobalDisc.TabIndex = 1;
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.labelControl36);
            this.panelControl2.Controls.Add(this.labelControl37);
            this.panelControl2.Controls.Add(this.textLoyaltyBalance);
            this.panelControl2.Controls.Add(this.textLoyalty);
            this.panelControl2.Controls.Add(this.labelControl28);
            this.panelControl2.Controls.Add(this.textBillingTerms);
            this.panelControl2.Controls.Add(this.labelControl27);
            this.panelControl2.Controls.Add(this.textResellerId);
            this.panelControl2.Controls.Add(this.spinStoreCredit);
            this.panelControl2.Controls.Add(this.labelControl26);
            this.panelControl2.Controls.Add(this.spinOnAccountBalance);
            this.panelControl2.Controls.Add(this.checkAllowOnAccount);
            this.panelControl2.Controls.Add(this.checkDisableGiftCard);
            this.panelControl2.Controls.Add(this.labelControl24);
            this.panelControl2.Controls.Add(this.checkDisableCheck);
            this.panelControl2.Controls.Add(this.spinOnAccountLimit);
            this.panelControl2.Controls.Add(this.checkDisableCreditCard);
            this.panelControl2.Controls.Add(this.labelControl23);
            this.panelControl2.Controls.Add(this.checkDisableCash);
            this.panelControl2.Location = new System.Drawing.Point(3, 3);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(216, 362);
            this.panelControl2.TabIndex = 0;
            // 
            // labelControl36
            // 
            this.labelControl36.Appearance.Options.UseTextOptions = true;
            this.labelControl36.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl36.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl36.Location = new System.Drawing.Point(3, 281);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new System.Drawing.Size(102, 17);
            this.labelControl36.TabIndex = 19;
            this.labelControl36.Text = "Loyalty Balance";
            this.labelControl36.Visible = false;
            // 
            // labelControl37
            // 
            this.labelControl37.Appearance.Options.UseTextOptions = true;
            this.labelControl37.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl37.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl37.Location = new System.Drawing.Point(3, 255);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Size = new System.Drawing.Size(102, 17);
            this.labelControl37.TabIndex = 18;
            this.labelControl37.Text = "Loyalty Account";
            this.labelControl37.Visible = false;
            // 
            // textLoyaltyBalance
            // 
            this.textLoyaltyBalance.Location = new System.Drawing.Point(111, 281);
            this.textLoyaltyBalance.Name = "textLoyaltyBalance";
            this.textLoyaltyBalance.Size = new System.Drawing.Size(100, 20);
            this.textLoyaltyBalance.TabIndex = 17;
            this.textLoyaltyBalance.Visible = false;
            // 
            // textLoyalty
            // 
            this.textLoyalty.Location = new System.Drawing.Point(111, 255);
            this.textLoyalty.Name = "textLoyalty";
            this.textLoyalty.Size = new System.Drawing.Size(100, 20);
            this.textLoyalty.TabIndex = 16;
            this.textLoyalty.Visible = false;
            // 
            // labelControl28
            // 
            this.labelControl28.Appearance.Options.UseTextOptions = true;
            this.labelControl28.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl28.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl28.Location = new System.Drawing.Point(3, 232);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(102, 17);
            this.labelControl28.TabIndex = 14;
            this.labelControl28.Text = "Billing Terms";
            // 
            // textBillingTerms
            // 
            this.textBillingTerms.Location = new System.Drawing.Point(111, 229);
            this.textBillingTerms.Name = "textBillingTerms";
            this.textBillingTerms.Size = new System.Drawing.Size(100, 20);
            this.textBillingTerms.TabIndex = 15;
            // 
            // labelControl27
            // 
            this.labelControl27.Appearance.Options.UseTextOptions = true;
            this.labelControl27.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl27.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl27.Location = new System.Drawing.Point(3, 206);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(102, 17);
            this.labelControl27.TabIndex = 12;
            this.labelControl27.Text = "Reseller Id";
            // 
            // textResellerId
            // 
            this.textResellerId.Location = new System.Drawing.Point(111, 203);
            this.textResellerId.Name = "textResellerId";
            this.textResellerId.Size = new System.Drawing.Size(100, 20);
            this.textResellerId.TabIndex = 13;
            // 
            // spinStoreCredit
            // 
            this.spinStoreCredit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinStoreCredit.Location = new System.Drawing.Point(111, 177);
            this.spinStoreCredit.Name = "spinStoreCredit";
            this.spinStoreCredit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.spinStoreCredit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinStoreCredit.Size = new System.Drawing.Size(100, 20);
            this.spinStoreCredit.TabIndex = 10;
            // 
            // labelControl26
            // 
            this.labelControl26.Appearance.Options.UseTextOptions = true;
            this.labelControl26.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl26.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl26.Location = new System.Drawing.Point(3, 178);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(102, 17);
            this.labelControl26.TabIndex = 9;
            this.labelControl26.Text = "Store Credit";
            // 
            // spinOnAccountBalance
            // 
            this.spinOnAccountBalance.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinOnAccountBalance.Location = new System.Drawing.Point(111, 151);
            this.spinOnAccountBalance.Name = "spinOnAccountBalance";
            this.spinOnAccountBalance.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.spinOnAccountBalance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinOnAccountBalance.Size = new System.Drawing.Size(100, 20);
            this.spinOnAccountBalance.TabIndex = 8;
            // 
            // checkAllowOnAccount
            // 
            this.checkAllowOnAccount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkAllowOnAccount.Location = new System.Drawing.Point(3, 103);
            this.checkAllowOnAccount.Name = "checkAllowOnAccount";
            this.checkAllowOnAccount.Properties.Caption = "Allow On Account";
            this.checkAllowOnAccount.Size = new System.Drawing.Size(210, 20);
            this.checkAllowOnAccount.TabIndex = 4;
            // 
            // checkDisableGiftCard
            // 
            this.checkDisableGiftCard.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkDisableGiftCard.Location = new System.Drawing.Point(3, 78);
            this.checkDisableGiftCard.Name = "checkDisableGiftCard";
            this.checkDisableGiftCard.Properties.Caption = "Disable Gift Card";
            this.checkDisableGiftCard.Size = new System.Drawing.Size(210, 20);
            this.checkDisableGiftCard.TabIndex = 3;
            // 
            // labelControl24
            // 
            this.labelControl24.Appearance.Options.UseTextOptions = true;
            this.labelControl24.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl24.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl24.Location = new System.Drawing.Point(3, 152);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(102, 17);
            this.labelControl24.TabIndex = 7;
            this.labelControl24.Text = "On Account Balance";
            // 
            // checkDisableCheck
            // 
            this.checkDisableCheck.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkDisableCheck.Location = new System.Drawing.Point(3, 53);
            this.checkDisableCheck.Name = "checkDisableCheck";
            this.checkDisableCheck.Properties.Caption = "Disable Check";
            this.checkDisableCheck.Size = new System.Drawing.Size(210, 20);
            this.checkDisableCheck.TabIndex = 2;
            // 
            // spinOnAccountLimit
            // 
            this.spinOnAccountLimit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinOnAccountLimit.Location = new System.Drawing.Point(111, 125);
            this.spinOnAccountLimit.Name = "spinOnAccountLimit";
            this.spinOnAccountLimit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.spinOnAccountLimit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinOnAccountLimit.Size = new System.Drawing.Size(100, 20);
            this.spinOnAccountLimit.TabIndex = 6;
            // 
            // checkDisableCreditCard
            // 
            this.checkDisableCreditCard.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkDisableCreditCard.Location = new System.Drawing.Point(3, 28);
            this.checkDisableCreditCard.Name = "checkDisableCreditCard";
            this.checkDisableCreditCard.Properties.Caption = "Disable Credit Card";
            this.checkDisableCreditCard.Size = new System.Drawing.Size(210, 20);
            this.checkDisableCreditCard.TabIndex = 1;
            // 
            // labelControl23
            // 
            this.labelControl23.Appearance.Options.UseTextOptions = true;
            this.labelControl23.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl23.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl23.Location = new System.Drawing.Point(3, 126);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(102, 17);
            this.labelControl23.TabIndex = 5;
            this.labelControl23.Text = "On Account Limit";
            // 
            // checkDisableCash
            // 
            this.checkDisableCash.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkDisableCash.Location = new System.Drawing.Point(3, 3);
            this.checkDisableCash.Name = "checkDisableCash";
            this.checkDisableCash.Properties.Caption = "Disable Cash";
            this.checkDisableCash.Size = new System.Drawing.Size(210, 20);
            this.checkDisableCash.TabIndex = 0;
            // 
            // tabReciepts
            // 
            this.tabReciepts.Controls.Add(this.textRecTotal);
            this.tabReciepts.Controls.Add(this.labelControl33);
            this.tabReciepts.Controls.Add(this.dateRecEnd);
            this.tabReciepts.Controls.Add(this.lblTo);
            this.tabReciepts.Controls.Add(this.dateRecStart);
            this.tabReciepts.Controls.Add(this.checkRecRange);
            this.tabReciepts.Controls.Add(this.checkRecAllSales);
            this.tabReciepts.Controls.Add(this.checkRec90Days);
            this.tabReciepts.Controls.Add(this.checkRec60Days);
            this.tabReciepts.Controls.Add(this.checkRecMtd);
            this.tabReciepts.Controls.Add(this.gridControl1);
            this.tabReciepts.Name = "tabReciepts";
            this.tabReciepts.Size = new System.Drawing.Size(812, 474);
            this.tabReciepts.Text = "Reciepts";
            // 
            // textRecTotal
            // 
            this.textRecTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.textRecTotal.Location = new System.Drawing.Point(719, 448);
            this.textRecTotal.Name = "textRecTotal";
            this.textRecTotal.Size = new System.Drawing.Size(100, 20);
            this.textRecTotal.TabIndex = 9;
            // 
            // labelControl33
            // 
            this.labelControl33.Location = new System.Drawing.Point(685, 452);
            this.labelControl33.Name = "labelControl33";
            this.labelControl33.Size = new System.Drawing.Size(28, 13);
            this.labelControl33.TabIndex = 10;
            this.labelControl33.Text = "Total:";
            // 
            // dateRecEnd
            // 
            this.dateRecEnd.EditValue = null;
            this.dateRecEnd.Location = new System.Drawing.Point(429, 449);
            this.dateRecEnd.Name = "dateRecEnd";
            this.dateRecEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateRecEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateRecEnd.Size = new System.Drawing.Size(100, 20);
            this.dateRecEnd.TabIndex = 8;
            this.dateRecEnd.DateTimeChanged += new System.EventHandler(this.dateRec_DateTimeChanged);
            // 
            // lblTo
            // 
            this.lblTo.Location = new System.Drawing.Point(413, 453);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(10, 13);
            this.lblTo.TabIndex = 7;
            this.lblTo.Text = "to";
            // 
            // dateRecStart
            // 
            this.dateRecStart.EditValue = null;
            this.dateRecStart.Location = new System.Drawing.Point(307, 449);
            this.dateRecStart.Name = "dateRecStart";
            this.dateRecStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateRecStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateRecStart.Size = new System.Drawing.Size(100, 20);
            this.dateRecStart.TabIndex = 6;
            this.dateRecStart.DateTimeChanged += new System.EventHandler(this.dateRec_DateTimeChanged);
            // 
            // checkRecRange
            // 
            this.checkRecRange.Location = new System.Drawing.Point(277, 450);
            this.checkRecRange.Name = "checkRecRange";
            this.checkRecRange.Properties.Caption = "";
            this.checkRecRange.Properties.RadioGroupIndex = 2;
            this.checkRecRange.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkRecRange.Size = new System.Drawing.Size(20, 20);
            this.checkRecRange.TabIndex = 5;
            this.checkRecRange.TabStop = false;
            this.checkRecRange.CheckStateChanged += new System.EventHandler(this.checkRec_Click);
            // 
            // checkRecAllSales
            // 
            this.checkRecAllSales.Location = new System.Drawing.Point(212, 450);
            this.checkRecAllSales.Name = "checkRecAllSales";
            this.checkRecAllSales.Properties.Caption = "All Sales";
            this.checkRecAllSales.Properties.RadioGroupIndex = 2;
            this.checkRecAllSales.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkRecAllSales.Size = new System.Drawing.Size(66, 20);
            this.checkRecAllSales.TabIndex = 4;
            this.checkRecAllSales.TabStop = false;
            this.checkRecAllSales.CheckStateChanged += new System.EventHandler(this.checkRec_Click);
            // 
            // checkRec90Days
            // 
            this.checkRec90Days.Location = new System.Drawing.Point(129, 450);
            this.checkRec90Days.Name = "checkRec90Days";
            this.checkRec90Days.Properties.Caption = "Last 90 Days";
            this.checkRec90Days.Properties.RadioGroupIndex = 2;
            this.checkRec90Days.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkRec90Days.Size = new System.Drawing.Size(86, 20);
            this.checkRec90Days.TabIndex = 3;
            this.checkRec90Days.TabStop = false;
            this.checkRec90Days.CheckStateChanged += new System.EventHandler(this.checkRec_Click);
            // 
            // checkRec60Days
            // 
            this.checkRec60Days.Location = new System.Drawing.Point(45, 450);
            this.checkRec60Days.Name = "checkRec60Days";
            this.checkRec60Days.Properties.Caption = "Last 60 days";
            this.checkRec60Days.Properties.RadioGroupIndex = 2;
            this.checkRec60Days.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkRec60Days.Size = new System.Drawing.Size(86, 20);
            this.checkRec60Days.TabIndex = 2;
            this.checkRec60Days.TabStop = false;
            this.checkRec60Days.CheckStateChanged += new System.EventHandler(this.checkRec_Click);
            // 
            // checkRecMtd
            // 
            this.checkRecMtd.Location = new System.Drawing.Point(0, 450);
            this.checkRecMtd.Name = "checkRecMtd";
            this.checkRecMtd.Properties.Caption = "MTD";
            this.checkRecMtd.Properties.RadioGroupIndex = 2;
            this.checkRecMtd.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkRecMtd.Size = new System.Drawing.Size(47, 20);
            this.checkRecMtd.TabIndex = 0;
            this.checkRecMtd.TabStop = false;
            this.checkRecMtd.CheckStateChanged += new System.EventHandler(this.checkRec_CheckStateChanged);
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.DataSource = this.mRecieptBS;
            this.gridControl1.Location = new System.Drawing.Point(-1, 2);
            this.gridControl1.MainView = this.mReceiptHeaderGV;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ShowOnlyPredefinedDetails = true;
            this.gridControl1.Size = new System.Drawing.Size(823, 439);
            this.gridControl1.TabIndex = 3;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mReceiptHeaderGV});
            // 
            // mRecieptBS
            // 
            this.mRecieptBS.DataSource = typeof(Model.ReceiptHeader);
            // 
            // mReceiptHeaderGV
            // 
            this.mReceiptHeaderGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStoreName,
            this.colWkstName,
            this.colReceiptNum,
            this.colReceiptDateTime,
            this.colSubTotalAdj,
            this.colTax,
            this.colTotal});
            this.mReceiptHeaderGV.GridControl = this.gridControl1;
            this.mReceiptHeaderGV.Name = "mReceiptHeaderGV";
            this.mReceiptHeaderGV.OptionsBehavior.ReadOnly = true;
            this.mReceiptHeaderGV.OptionsView.ShowGroupPanel = false;
            // 
            // colStoreName
            // 
            this.colStoreName.FieldName = "StoreName";
            this.colStoreName.Name = "colStoreName";
            this.colStoreName.OptionsColumn.AllowEdit = false;
            this.colStoreName.OptionsColumn.AllowFocus = false;
            this.colStoreName.OptionsColumn.AllowMove = false;
            this.colStoreName.OptionsColumn.AllowShowHide = false;
            this.colStoreName.OptionsColumn.AllowSize = false;
            this.colStoreName.OptionsColumn.ReadOnly = true;
            this.colStoreName.Visible = true;
            this.colStoreName.VisibleIndex = 0;
            // 
            // colWkstName
            // 
            this.colWkstName.FieldName = "WkstName";
            this.colWkstName.Name = "colWkstName";
            this.colWkstName.OptionsColumn.AllowEdit = false;
            this.colWkstName.OptionsColumn.AllowFocus = false;
            this.colWkstName.OptionsColumn.AllowMove = false;
            this.colWkstName.OptionsColumn.AllowShowHide = false;
            this.colWkstName.OptionsColumn.AllowSize = false;
            this.colWkstName.OptionsColumn.ReadOnly = true;
            this.colWkstName.Visible = true;
            this.colWkstName.VisibleIndex = 1;
            // 
            // colReceiptNum
            // 
            this.colReceiptNum.FieldName = "ReceiptNum";
            this.colReceiptNum.Name = "colReceiptNum";
            this.colReceiptNum.OptionsColumn.AllowEdit = false;
            this.colReceiptNum.OptionsColumn.AllowFocus = false;
            this.colReceiptNum.OptionsColumn.AllowMove = false;
            this.colReceiptNum.OptionsColumn.AllowShowHide = false;
            this.colReceiptNum.OptionsColumn.AllowSize = false;
            this.colReceiptNum.OptionsColumn.ReadOnly = true;
            this.colReceiptNum.Visible = true;
            this.colReceiptNum.VisibleIndex = 2;
            // 
            // colReceiptDateTime
            // 
            this.colReceiptDateTime.FieldName = "ReceiptDateTime";
            this.colReceiptDateTime.Name = "colReceiptDateTime";
            this.colReceiptDateTime.OptionsColumn.AllowEdit = false;
            this.colReceiptDateTime.OptionsColumn.AllowFocus = false;
            this.colReceiptDateTime.OptionsColumn.AllowMove = false;
            this.colReceiptDateTime.OptionsColumn.AllowShowHide = false;
            this.colReceiptDateTime.OptionsColumn.AllowSize = false;
            this.colReceiptDateTime.OptionsColumn.ReadOnly = true;
            this.colReceiptDateTime.Visible = true;
            this.colReceiptDateTime.VisibleIndex = 3;
            // 
            // colSubTotalAdj
            // 
            this.colSubTotalAdj.FieldName = "SubTotalAdj";
            this.colSubTotalAdj.Name = "colSubTotalAdj";
            this.colSubTotalAdj.OptionsColumn.AllowEdit = false;
            this.colSubTotalAdj.OptionsColumn.AllowFocus = false;
            this.colSubTotalAdj.OptionsColumn.AllowMove = false;
            this.colSubTotalAdj.OptionsColumn.AllowShowHide = false;
            this.colSubTotalAdj.OptionsColumn.AllowSize = false;
            this.colSubTotalAdj.OptionsColumn.ReadOnly = true;
            this.colSubTotalAdj.Visible = true;
            this.colSubTotalAdj.VisibleIndex = 4;
            // 
            // colTax
            // 
            this.colTax.FieldName = "Tax";
            this.colTax.Name = "colTax";
            this.colTax.OptionsColumn.AllowEdit = false;
            this.colTax.OptionsColumn.AllowFocus = false;
            this.colTax.OptionsColumn.AllowMove = false;
            this.colTax.OptionsColumn.AllowShowHide = false;
            this.colTax.OptionsColumn.AllowSize = false;
            this.colTax.OptionsColumn.ReadOnly = true;
            this.colTax.Visible = true;
            this.colTax.VisibleIndex = 5;
            // 
            // colTotal
            // 
            this.colTotal.FieldName = "Total";
            this.colTotal.Name = "colTotal";
            this.colTotal.OptionsColumn.AllowEdit = false;
            this.colTotal.OptionsColumn.AllowFocus = false;
            this.colTotal.OptionsColumn.AllowMove = false;
            this.colTotal.OptionsColumn.AllowShowHide = false;
            this.colTotal.OptionsColumn.AllowSize = false;
            this.colTotal.OptionsColumn.ReadOnly = true;
            this.colTotal.Visible = true;
            this.colTotal.VisibleIndex = 6;
            // 
            // tabSales
            // 
            this.tabSales.Controls.Add(this.cmbSalesOrderStatus);
            this.tabSales.Controls.Add(this.checkSOMTD);
            this.tabSales.Controls.Add(this.checkLast60Days);
            this.tabSales.Controls.Add(this.gridControl2);
            this.tabSales.Controls.Add(this.checkLast90Days);
            this.tabSales.Controls.Add(this.dateOrderEnd);
            this.tabSales.Controls.Add(this.checkAllSalesOrders);
            this.tabSales.Controls.Add(this.txtSalesOrdersTotal);
            this.tabSales.Controls.Add(this.checkDateRange);
            this.tabSales.Controls.Add(this.labelControl34);
            this.tabSales.Controls.Add(this.dateOrderStart);
            this.tabSales.Controls.Add(this.labelControl31);
            this.tabSales.Name = "tabSales";
            this.tabSales.Size = new System.Drawing.Size(812, 474);
            this.tabSales.Text = "Sales Orders";
            // 
            // cmbSalesOrderStatus
            // 
            this.cmbSalesOrderStatus.Location = new System.Drawing.Point(520, 448);
            this.cmbSalesOrderStatus.Name = "cmbSalesOrderStatus";
            this.cmbSalesOrderStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSalesOrderStatus.Properties.Items.AddRange(new object[] {
            "Complete/Not Completed",
            "Complete",
            "Not Completed"});
            this.cmbSalesOrderStatus.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbSalesOrderStatus.Size = new System.Drawing.Size(150, 20);
            this.cmbSalesOrderStatus.TabIndex = 4;
            this.cmbSalesOrderStatus.SelectedIndexChanged += new System.EventHandler(this.cmbSalesOrderStatus_SelectedIndexChanged);
            // 
            // checkSOMTD
            // 
            this.checkSOMTD.Location = new System.Drawing.Point(0, 450);
            this.checkSOMTD.Name = "checkSOMTD";
            this.checkSOMTD.Properties.Caption = "MTD";
            this.checkSOMTD.Properties.RadioGroupIndex = 1;
            this.checkSOMTD.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkSOMTD.Size = new System.Drawing.Size(47, 20);
            this.checkSOMTD.TabIndex = 0;
            this.checkSOMTD.TabStop = false;
            this.checkSOMTD.CheckStateChanged += new System.EventHandler(this.SO_CheckBoxes_Click);
            // 
            // checkLast60Days
            // 
            this.checkLast60Days.Location = new System.Drawing.Point(45, 450);
            this.checkLast60Days.Name = "checkLast60Days";
            this.checkLast60Days.Properties.Caption = "Last 60 days";
            this.checkLast60Days.Properties.RadioGroupIndex = 1;
            this.checkLast60Days.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkLast60Days.Size = new System.Drawing.Size(86, 20);
            this.checkLast60Days.TabIndex = 2;
            this.checkLast60Days.TabStop = false;
            this.checkLast60Days.CheckStateChanged += new System.EventHandler(this.SO_CheckBoxes_Click);
            // 
            // gridControl2
            // 
            this.gridControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl2.DataSource = this.mSalesOrdersBS;
            this.gridControl2.Location = new System.Drawing.Point(0, 1);
            this.gridControl2.MainView = this.mSalesOrdersGV;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.ShowOnlyPredefinedDetails = true;
            this.gridControl2.Size = new System.Drawing.Size(822, 441);
            this.gridControl2.TabIndex = 5;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mSalesOrdersGV});
            // 
            // mSalesOrdersBS
            // 
            this.mSalesOrdersBS.DataSource = typeof(Model.SOHeader);
            // 
            // mSalesOrdersGV
            // 
            this.mSalesOrdersGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStoreName1,
            this.colWkstName2,
            this.colSONum,
            this.colOrderDate,
            this.colOrderDueDate,
            this.colOrderComplete,
            this.colOrderCompleteDate,
            this.colSubTotalAdj1,
            this.colTax1,
            this.colTotal1});
            this.mSalesOrdersGV.GridControl = this.gridControl2;
            this.mSalesOrdersGV.Name = "mSalesOrdersGV";
            this.mSalesOrdersGV.OptionsBehavior.ReadOnly = true;
            this.mSalesOrdersGV.OptionsView.ShowGroupPanel = false;
            // 
            // colStoreName1
            // 
            this.colStoreName1.FieldName = "StoreName";
            this.colStoreName1.Name = "colStoreName1";
            this.colStoreName1.OptionsColumn.AllowEdit = false;
            this.colStoreName1.OptionsColumn.AllowFocus = false;
            this.colStoreName1.OptionsColumn.AllowMove = false;
            this.colStoreName1.OptionsColumn.AllowShowHide = false;
            this.colStoreName1.OptionsColumn.AllowSize = false;
            this.colStoreName1.OptionsColumn.ReadOnly = true;
            this.colStoreName1.Visible = true;
            this.colStoreName1.VisibleIndex = 0;
            // 
            // colWkstName2
            // 
            this.colWkstName2.FieldName = "WkstName";
            this.colWkstName2.Name = "colWkstName2";
            this.colWkstName2.OptionsColumn.AllowEdit = false;
            this.colWkstName2.OptionsColumn.AllowFocus = false;
            this.colWkstName2.OptionsColumn.AllowMove = false;
            this.colWkstName2.OptionsColumn.AllowShowHide = false;
            this.colWkstName2.OptionsColumn.AllowSize = false;
            this.colWkstName2.OptionsColumn.ReadOnly = true;
            this.colWkstName2.Visible = true;
            this.colWkstName2.VisibleIndex = 1;
            // 
            // colSONum
            // 
            this.colSONum.FieldName = "SONum";
            this.colSONum.Name = "colSONum";
            this.colSONum.OptionsColumn.AllowEdit = false;
            this.colSONum.OptionsColumn.AllowFocus = false;
            this.colSONum.OptionsColumn.AllowMove = false;
            this.colSONum.OptionsColumn.AllowShowHide = false;
            this.colSONum.OptionsColumn.AllowSize = false;
            this.colSONum.OptionsColumn.ReadOnly = true;
            this.colSONum.Visible = true;
            this.colSONum.VisibleIndex = 2;
            // 
            // colOrderDate
            // 
            this.colOrderDate.FieldName = "OrderDate";
            this.colOrderDate.Name = "colOrderDate";
            this.colOrderDate.OptionsColumn.AllowEdit = false;
            this.colOrderDate.OptionsColumn.AllowFocus = false;
            this.colOrderDate.OptionsColumn.AllowMove = false;
            this.colOrderDate.OptionsColumn.AllowShowHide = false;
            this.colOrderDate.OptionsColumn.AllowSize = false;
            this.colOrderDate.OptionsColumn.ReadOnly = true;
            this.colOrderDate.Visible = true;
            this.colOrderDate.VisibleIndex = 3;
            // 
            // colOrderDueDate
            // 
            this.colOrderDueDate.FieldName = "OrderDueDate";
            this.colOrderDueDate.Name = "colOrderDueDate";
            this.colOrderDueDate.OptionsColumn.AllowEdit = false;
            this.colOrderDueDate.OptionsColumn.AllowFocus = false;
            this.colOrderDueDate.OptionsColumn.AllowMove = false;
            this.colOrderDueDate.OptionsColumn.AllowShowHide = false;
            this.colOrderDueDate.OptionsColumn.AllowSize = false;
            this.colOrderDueDate.OptionsColumn.ReadOnly = true;
            this.colOrderDueDate.Visible = true;
            this.colOrderDueDate.VisibleIndex = 4;
            // 
            // colOrderComplete
            // 
            this.colOrderComplete.FieldName = "OrderComplete";
            this.colOrderComplete.Name = "colOrderComplete";
            this.colOrderComplete.OptionsColumn.AllowEdit = false;
            this.colOrderComplete.OptionsColumn.AllowFocus = false;
            this.colOrderComplete.OptionsColumn.AllowMove = false;
            this.colOrderComplete.OptionsColumn.AllowShowHide = false;
            this.colOrderComplete.OptionsColumn.AllowSize = false;
            this.colOrderComplete.OptionsColumn.ReadOnly = true;
            this.colOrderComplete.Visible = true;
            this.colOrderComplete.VisibleIndex = 5;
            // 
            // colOrderCompleteDate
            // 
            this.colOrderCompleteDate.Caption = "Complete Date";
            this.colOrderCompleteDate.FieldName = "OrderCompleteDate";
            this.colOrderCompleteDate.Name = "colOrderCompleteDate";
            this.colOrderCompleteDate.OptionsColumn.AllowEdit = false;
            this.colOrderCompleteDate.Visible = true;
            this.colOrderCompleteDate.VisibleIndex = 6;
            // 
            // colSubTotalAdj1
            // 
            this.colSubTotalAdj1.FieldName = "SubTotalAdj";
            this.colSubTotalAdj1.Name = "colSubTotalAdj1";
            this.colSubTotalAdj1.OptionsColumn.AllowEdit = false;
            this.colSubTotalAdj1.OptionsColumn.AllowFocus = false;
            this.colSubTotalAdj1.OptionsColumn.AllowMove = false;
            this.colSubTotalAdj1.OptionsColumn.AllowShowHide = false;
            this.colSubTotalAdj1.OptionsColumn.AllowSize = false;
            this.colSubTotalAdj1.OptionsColumn.ReadOnly = true;
            this.colSubTotalAdj1.Visible = true;
            this.colSubTotalAdj1.VisibleIndex = 7;
            // 
            // colTax1
            // 
            this.colTax1.FieldName = "Tax";
            this.colTax1.Name = "colTax1";
            this.colTax1.OptionsColumn.AllowEdit = false;
            this.colTax1.OptionsColumn.AllowFocus = false;
            this.colTax1.OptionsColumn.AllowMove = false;
            this.colTax1.OptionsColumn.AllowShowHide = false;
            this.colTax1.OptionsColumn.AllowSize = false;
            this.colTax1.OptionsColumn.ReadOnly = true;
            this.colTax1.Visible = true;
            this.colTax1.VisibleIndex = 8;
            // 
            // colTotal1
            // 
            this.colTotal1.FieldName = "Total";
            this.colTotal1.Name = "colTotal1";
            this.colTotal1.OptionsColumn.AllowEdit = false;
            this.colTotal1.OptionsColumn.AllowFocus = false;
            this.colTotal1.OptionsColumn.AllowMove = false;
            this.colTotal1.OptionsColumn.AllowShowHide = false;
            this.colTotal1.OptionsColumn.AllowSize = false;
            this.colTotal1.OptionsColumn.ReadOnly = true;
            this.colTotal1.Visible = true;
            this.colTotal1.VisibleIndex = 9;
            // 
            // checkLast90Days
            // 
            this.checkLast90Days.Location = new System.Drawing.Point(125, 450);
            this.checkLast90Days.Name = "checkLast90Days";
            this.checkLast90Days.Properties.Caption = "Last 90 Days";
            this.checkLast90Days.Properties.RadioGroupIndex = 1;
            this.checkLast90Days.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkLast90Days.Size = new System.Drawing.Size(90, 20);
            this.checkLast90Days.TabIndex = 3;
            this.checkLast90Days.TabStop = false;
            this.checkLast90Days.CheckStateChanged += new System.EventHandler(this.SO_CheckBoxes_Click);
            // 
            // dateOrderEnd
            // 
            this.dateOrderEnd.EditValue = null;
            this.dateOrderEnd.Location = new System.Drawing.Point(415, 449);
            this.dateOrderEnd.Name = "dateOrderEnd";
            this.dateOrderEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateOrderEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateOrderEnd.Size = new System.Drawing.Size(100, 20);
            this.dateOrderEnd.TabIndex = 8;
            this.dateOrderEnd.DateTimeChanged += new System.EventHandler(this.dateOrder_DateTimeChanged);
            // 
            // checkAllSalesOrders
            // 
            this.checkAllSalesOrders.Location = new System.Drawing.Point(212, 450);
            this.checkAllSalesOrders.Name = "checkAllSalesOrders";
            this.checkAllSalesOrders.Properties.Caption = "All Sales";
            this.checkAllSalesOrders.Properties.RadioGroupIndex = 1;
            this.checkAllSalesOrders.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkAllSalesOrders.Size = new System.Drawing.Size(66, 20);
            this.checkAllSalesOrders.TabIndex = 4;
            this.checkAllSalesOrders.TabStop = false;
            this.checkAllSalesOrders.CheckStateChanged += new System.EventHandler(this.SO_CheckBoxes_Click);
            // 
            // txtSalesOrdersTotal
            // 
            this.txtSalesOrdersTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSalesOrdersTotal.Location = new System.Drawing.Point(719, 449);
            this.txtSalesOrdersTotal.Name = "txtSalesOrdersTotal";
            this.txtSalesOrdersTotal.Size = new System.Drawing.Size(100, 20);
            this.txtSalesOrdersTotal.TabIndex = 9;
            // 
            // checkDateRange
            // 
            this.checkDateRange.Location = new System.Drawing.Point(278, 450);
            this.checkDateRange.Name = "checkDateRange";
            this.checkDateRange.Properties.Caption = "";
            this.checkDateRange.Properties.RadioGroupIndex = 1;
            this.checkDateRange.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkDateRange.Size = new System.Drawing.Size(20, 20);
            this.checkDateRange.TabIndex = 5;
            this.checkDateRange.TabStop = false;
            this.checkDateRange.CheckStateChanged += new System.EventHandler(this.SO_CheckBoxes_Click);
            // 
            // labelControl34
            // 
            this.labelControl34.Location = new System.Drawing.Point(685, 453);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(28, 13);
            this.labelControl34.TabIndex = 10;
            this.labelControl34.Text = "Total:";
            // 
            // dateOrderStart
            // 
            this.dateOrderStart.EditValue = null;
            this.dateOrderStart.Location = new System.Drawing.Point(300, 449);
            this.dateOrderStart.Name = "dateOrderStart";
            this.dateOrderStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateOrderStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateOrderStart.Size = new System.Drawing.Size(100, 20);
            this.dateOrderStart.TabIndex = 6;
            this.dateOrderStart.DateTimeChanged += new System.EventHandler(this.dateOrder_DateTimeChanged);
            // 
            // labelControl31
            // 
            this.labelControl31.Location = new System.Drawing.Point(402, 453);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(10, 13);
            this.labelControl31.TabIndex = 7;
            this.labelControl31.Text = "to";
            // 
            // tabServiceOrders
            // 
            this.tabServiceOrders.Controls.Add(this.cmbServiceOrderStatus);
            this.tabServiceOrders.Controls.Add(this.checkServiceMTD);
            this.tabServiceOrders.Controls.Add(this.checkServiceLast60Days);
            this.tabServiceOrders.Controls.Add(this.gridControl3);
            this.tabServiceOrders.Controls.Add(this.checkServiceLast90Days);
            this.tabServiceOrders.Controls.Add(this.dateServiceEnd);
            this.tabServiceOrders.Controls.Add(this.checkAllServices);
            this.tabServiceOrders.Controls.Add(this.txtServicesTotal);
            this.tabServiceOrders.Controls.Add(this.checkServiceDateRange);
            this.tabServiceOrders.Controls.Add(this.labelControl35);
            this.tabServiceOrders.Controls.Add(this.dateServiceStart);
            this.tabServiceOrders.Controls.Add(this.labelControl32);
            this.tabServiceOrders.Name = "tabServiceOrders";
            this.tabServiceOrders.Size = new System.Drawing.Size(812, 474);
            this.tabServiceOrders.Text = "Service Orders";
            // 
            // cmbServiceOrderStatus
            // 
            this.cmbServiceOrderStatus.Location = new System.Drawing.Point(519, 449);
            this.cmbServiceOrderStatus.Name = "cmbServiceOrderStatus";
            this.cmbServiceOrderStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbServiceOrderStatus.Properties.Items.AddRange(new object[] {
            "Complete/Not Completed",
            "Complete",
            "Not Completed"});
            this.cmbServiceOrderStatus.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbServiceOrderStatus.Size = new System.Drawing.Size(150, 20);
            this.cmbServiceOrderStatus.TabIndex = 4;
            this.cmbServiceOrderStatus.SelectedIndexChanged += new System.EventHandler(this.cmbServiceOrderStatus_SelectedIndexChanged);
            // 
            // checkServiceMTD
            // 
            this.checkServiceMTD.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkServiceMTD.Location = new System.Drawing.Point(0, 450);
            this.checkServiceMTD.Name = "checkServiceMTD";
            this.checkServiceMTD.Properties.Caption = "MTD";
            this.checkServiceMTD.Properties.RadioGroupIndex = 3;
            this.checkServiceMTD.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkServiceMTD.Size = new System.Drawing.Size(47, 20);
            this.checkServiceMTD.TabIndex = 0;
            this.checkServiceMTD.TabStop = false;
            this.checkServiceMTD.CheckStateChanged += new System.EventHandler(this.checkService_CheckedChanged);
            // 
            // checkServiceLast60Days
            // 
            this.checkServiceLast60Days.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkServiceLast60Days.Location = new System.Drawing.Point(45, 450);
            this.checkServiceLast60Days.Name = "checkServiceLast60Days";
            this.checkServiceLast60Days.Properties.Caption = "Last 60 days";
            this.checkServiceLast60Days.Properties.RadioGroupIndex = 3;
            this.checkServiceLast60Days.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkServiceLast60Days.Size = new System.Drawing.Size(86, 20);
            this.checkServiceLast60Days.TabIndex = 2;
            this.checkServiceLast60Days.TabStop = false;
            this.checkServiceLast60Days.CheckStateChanged += new System.EventHandler(this.checkService_CheckedChanged);
            // 
            // gridControl3
            // 
            this.gridControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl3.DataSource = this.mServiceOrderBS;
            this.gridControl3.Location = new System.Drawing.Point(0, 0);
            this.gridControl3.MainView = this.mServiceOrdersGV;
            this.gridControl3.Name = "gridControl3";
            this.gridControl3.ShowOnlyPredefinedDetails = true;
            this.gridControl3.Size = new System.Drawing.Size(822, 443);
            this.gridControl3.TabIndex = 9;
            this.gridControl3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mServiceOrdersGV});
            // 
            // mServiceOrderBS
            // 
            this.mServiceOrderBS.DataSource = typeof(Model.ServiceHeader);
            // 
            // mServiceOrdersGV
            // 
            this.mServiceOrdersGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStoreName2,
            this.colWkstName1,
            this.colServiceNum,
            this.colStartDate,
            this.colCompleteDate,
            this.colIsComplete,
            this.colSubTotalActualAdj,
            this.colTaxActual,
            this.colTotalActual});
            this.mServiceOrdersGV.GridControl = this.gridControl3;
            this.mServiceOrdersGV.Name = "mServiceOrdersGV";
            this.mServiceOrdersGV.OptionsBehavior.ReadOnly = true;
            this.mServiceOrdersGV.OptionsView.ShowGroupPanel = false;
            // 
            // colStoreName2
            // 
            this.colStoreName2.FieldName = "StoreName";
            this.colStoreName2.Name = "colStoreName2";
            this.colStoreName2.OptionsColumn.AllowEdit = false;
            this.colStoreName2.OptionsColumn.AllowFocus = false;
            this.colStoreName2.OptionsColumn.AllowMove = false;
            this.colStoreName2.OptionsColumn.AllowShowHide = false;
            this.colStoreName2.OptionsColumn.AllowSize = false;
            this.colStoreName2.OptionsColumn.ReadOnly = true;
            this.colStoreName2.Visible = true;
            this.colStoreName2.VisibleIndex = 0;
            // 
            // colWkstName1
            // 
            this.colWkstName1.FieldName = "WkstName";
            this.colWkstName1.Name = "colWkstName1";
            this.colWkstName1.OptionsColumn.AllowEdit = false;
            this.colWkstName1.OptionsColumn.AllowFocus = false;
            this.colWkstName1.OptionsColumn.AllowMove = false;
            this.colWkstName1.OptionsColumn.AllowShowHide = false;
            this.colWkstName1.OptionsColumn.AllowSize = false;
            this.colWkstName1.OptionsColumn.ReadOnly = true;
            this.colWkstName1.Visible = true;
            this.colWkstName1.VisibleIndex = 1;
            // 
            // colServiceNum
            // 
            this.colServiceNum.FieldName = "ServiceNum";
            this.colServiceNum.Name = "colServiceNum";
            this.colServiceNum.OptionsColumn.AllowEdit = false;
            this.colServiceNum.OptionsColumn.AllowFocus = false;
            this.colServiceNum.OptionsColumn.AllowMove = false;
            this.colServiceNum.OptionsColumn.AllowShowHide = false;
            this.colServiceNum.OptionsColumn.AllowSize = false;
            this.colServiceNum.OptionsColumn.ReadOnly = true;
            this.colServiceNum.Visible = true;
            this.colServiceNum.VisibleIndex = 2;
            // 
            // colStartDate
            // 
            this.colStartDate.FieldName = "StartDate";
            this.colStartDate.Name = "colStartDate";
            this.colStartDate.OptionsColumn.AllowEdit = false;
            this.colStartDate.OptionsColumn.AllowFocus = false;
            this.colStartDate.OptionsColumn.AllowMove = false;
            this.colStartDate.OptionsColumn.AllowShowHide = false;
            this.colStartDate.OptionsColumn.AllowSize = false;
            this.colStartDate.OptionsColumn.ReadOnly = true;
            this.colStartDate.Visible = true;
            this.colStartDate.VisibleIndex = 3;
            // 
            // colCompleteDate
            // 
            this.colCompleteDate.FieldName = "CompleteDate";
            this.colCompleteDate.Name = "colCompleteDate";
            this.colCompleteDate.OptionsColumn.AllowEdit = false;
            this.colCompleteDate.OptionsColumn.AllowFocus = false;
            this.colCompleteDate.OptionsColumn.AllowMove = false;
            this.colCompleteDate.OptionsColumn.AllowShowHide = false;
            this.colCompleteDate.OptionsColumn.AllowSize = false;
            this.colCompleteDate.OptionsColumn.ReadOnly = true;
            this.colCompleteDate.Visible = true;
            this.colCompleteDate.VisibleIndex = 4;
            // 
            // colIsComplete
            // 
            this.colIsComplete.FieldName = "IsComplete";
            this.colIsComplete.Name = "colIsComplete";
            this.colIsComplete.OptionsColumn.AllowEdit = false;
            this.colIsComplete.OptionsColumn.AllowFocus = false;
            this.colIsComplete.OptionsColumn.AllowMove = false;
            this.colIsComplete.OptionsColumn.AllowShowHide = false;
            this.colIsComplete.OptionsColumn.AllowSize = false;
            this.colIsComplete.OptionsColumn.ReadOnly = true;
            this.colIsComplete.Visible = true;
            this.colIsComplete.VisibleIndex = 5;
            // 
            // colSubTotalActualAdj
            // 
            this.colSubTotalActualAdj.FieldName = "SubTotalActualAdj";
            this.colSubTotalActualAdj.Name = "colSubTotalActualAdj";
            this.colSubTotalActualAdj.OptionsColumn.AllowEdit = false;
            this.colSubTotalActualAdj.OptionsColumn.AllowFocus = false;
            this.colSubTotalActualAdj.OptionsColumn.AllowMove = false;
            this.colSubTotalActualAdj.OptionsColumn.AllowShowHide = false;
            this.colSubTotalActualAdj.OptionsColumn.AllowSize = false;
            this.colSubTotalActualAdj.OptionsColumn.ReadOnly = true;
            this.colSubTotalActualAdj.Visible = true;
            this.colSubTotalActualAdj.VisibleIndex = 6;
            // 
            // colTaxActual
            // 
            this.colTaxActual.FieldName = "TaxActual";
            this.colTaxActual.Name = "colTaxActual";
            this.colTaxActual.OptionsColumn.AllowEdit = false;
            this.colTaxActual.OptionsColumn.AllowFocus = false;
            this.colTaxActual.OptionsColumn.AllowMove = false;
            this.colTaxActual.OptionsColumn.AllowShowHide = false;
            this.colTaxActual.OptionsColumn.AllowSize = false;
            this.colTaxActual.OptionsColumn.ReadOnly = true;
            this.colTaxActual.Visible = true;
            this.colTaxActual.VisibleIndex = 7;
            // 
            // colTotalActual
            // 
            this.colTotalActual.FieldName = "TotalActual";
            this.colTotalActual.Name = "colTotalActual";
            this.colTotalActual.OptionsColumn.AllowEdit = false;
            this.colTotalActual.OptionsColumn.AllowFocus = false;
            this.colTotalActual.OptionsColumn.AllowMove = false;
            this.colTotalActual.OptionsColumn.AllowShowHide = false;
            this.colTotalActual.OptionsColumn.AllowSize = false;
            this.colTotalActual.OptionsColumn.ReadOnly = true;
            this.colTotalActual.Visible = true;
            this.colTotalActual.VisibleIndex = 8;
            // 
            // checkServiceLast90Days
            // 
            this.checkServiceLast90Days.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkServiceLast90Days.Location = new System.Drawing.Point(125, 450);
            this.checkServiceLast90Days.Name = "checkServiceLast90Days";
            this.checkServiceLast90Days.Properties.Caption = "Last 90 Days";
            this.checkServiceLast90Days.Properties.RadioGroupIndex = 3;
            this.checkServiceLast90Days.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkServiceLast90Days.Size = new System.Drawing.Size(90, 20);
            this.checkServiceLast90Days.TabIndex = 3;
            this.checkServiceLast90Days.TabStop = false;
            this.checkServiceLast90Days.CheckStateChanged += new System.EventHandler(this.checkService_CheckedChanged);
            // 
            // dateServiceEnd
            // 
            this.dateServiceEnd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dateServiceEnd.EditValue = null;
            this.dateServiceEnd.Location = new System.Drawing.Point(416, 449);
            this.dateServiceEnd.Name = "dateServiceEnd";
            this.dateServiceEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateServiceEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateServiceEnd.Size = new System.Drawing.Size(100, 20);
            this.dateServiceEnd.TabIndex = 8;
            this.dateServiceEnd.DateTimeChanged += new System.EventHandler(this.dateService_DateTimeChanged);
            // 
            // checkAllServices
            // 
            this.checkAllServices.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkAllServices.Location = new System.Drawing.Point(212, 450);
            this.checkAllServices.Name = "checkAllServices";
            this.checkAllServices.Properties.Caption = "All Sales";
            this.checkAllServices.Properties.RadioGroupIndex = 3;
            this.checkAllServices.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkAllServices.Size = new System.Drawing.Size(66, 20);
            this.checkAllServices.TabIndex = 4;
            this.checkAllServices.TabStop = false;
            this.checkAllServices.CheckStateChanged += new System.EventHandler(this.checkService_CheckedChanged);
            // 
            // txtServicesTotal
            // 
            this.txtServicesTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.txtServicesTotal.Location = new System.Drawing.Point(719, 449);
            this.txtServicesTotal.Name = "txtServicesTotal";
            this.txtServicesTotal.Size = new System.Drawing.Size(100, 20);
            this.txtServicesTotal.TabIndex = 9;
            // 
            // checkServiceDateRange
            // 
            this.checkServiceDateRange.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkServiceDateRange.Location = new System.Drawing.Point(276, 450);
            this.checkServiceDateRange.Name = "checkServiceDateRange";
            this.checkServiceDateRange.Properties.Caption = "";
            this.checkServiceDateRange.Properties.RadioGroupIndex = 3;
            this.checkServiceDateRange.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkServiceDateRange.Size = new System.Drawing.Size(22, 20);
            this.checkServiceDateRange.TabIndex = 5;
            this.checkServiceDateRange.TabStop = false;
            this.checkServiceDateRange.CheckStateChanged += new System.EventHandler(this.checkService_CheckedChanged);
            // 
            // labelControl35
            // 
            this.labelControl35.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl35.Location = new System.Drawing.Point(685, 453);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(28, 13);
            this.labelControl35.TabIndex = 10;
            this.labelControl35.Text = "Total:";
            // 
            // dateServiceStart
            // 
            this.dateServiceStart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dateServiceStart.EditValue = null;
            this.dateServiceStart.Location = new System.Drawing.Point(300, 449);
            this.dateServiceStart.Name = "dateServiceStart";
            this.dateServiceStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateServiceStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateServiceStart.Size = new System.Drawing.Size(100, 20);
            this.dateServiceStart.TabIndex = 6;
            this.dateServiceStart.DateTimeChanged += new System.EventHandler(this.dateService_DateTimeChanged);
            // 
            // labelControl32
            // 
            this.labelControl32.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl32.Location = new System.Drawing.Point(403, 453);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(10, 13);
            this.labelControl32.TabIndex = 7;
            this.labelControl32.Text = "to";
            // 
            // tabAddressInfo
            // 
            this.tabAddressInfo.Controls.Add(this.panelControl5);
            this.tabAddressInfo.Name = "tabAddressInfo";
            this.tabAddressInfo.Size = new System.Drawing.Size(812, 474);
            this.tabAddressInfo.Text = "Address Information";
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.btnAddBillingAddress);
            this.panelControl5.Controls.Add(this.btnAddShippingAddress);
            this.panelControl5.Controls.Add(this.btnEditAddress);
            this.panelControl5.Controls.Add(this.btnDelete);
            this.panelControl5.Controls.Add(this.gridControl4);
            this.panelControl5.Controls.Add(this.groupControl);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl5.Location = new System.Drawing.Point(0, 0);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(812, 474);
            this.panelControl5.TabIndex = 0;
            // 
            // gridControl4
            // 
            this.gridControl4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl4.DataSource = this.bsCustomerAddresses;
            this.gridControl4.Location = new System.Drawing.Point(3, 199);
            this.gridControl4.MainView = this.gridView1;
            this.gridControl4.Name = "gridControl4";
            this.gridControl4.Size = new System.Drawing.Size(804, 276);
            this.gridControl4.TabIndex = 1;
            this.gridControl4.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // bsCustomerAddresses
            // 
            this.bsCustomerAddresses.DataSource = typeof(Model.CustomerAddress);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNickname,
            this.colAddressLabel,
            this.colCityStateZip,
            this.colCountry});
            this.gridView1.GridControl = this.gridControl4;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView1_RowClick);
            // 
            // colNickname
            // 
            this.colNickname.FieldName = "Nickname";
            this.colNickname.Name = "colNickname";
            this.colNickname.Visible = true;
            this.colNickname.VisibleIndex = 0;
            // 
            // colAddressLabel
            // 
            this.colAddressLabel.FieldName = "AddressLabel";
            this.colAddressLabel.Name = "colAddressLabel";
            this.colAddressLabel.OptionsColumn.ReadOnly = true;
            this.colAddressLabel.Visible = true;
            this.colAddressLabel.VisibleIndex = 1;
            // 
            // colCityStateZip
            // 
            this.colCityStateZip.FieldName = "CityStateZip";
            this.colCityStateZip.Name = "colCityStateZip";
            this.colCityStateZip.OptionsColumn.ReadOnly = true;
            this.colCityStateZip.Visible = true;
            this.colCityStateZip.VisibleIndex = 2;
            // 
            // colCountry
            // 
            this.colCountry.FieldName = "Country";
            this.colCountry.Name = "colCountry";
            this.colCountry.OptionsColumn.ReadOnly = true;
            this.colCountry.Visible = true;
            this.colCountry.VisibleIndex = 3;
            // 
            // groupControl
            // 
            this.groupControl.Controls.Add(this.labelControl38);
            this.groupControl.Controls.Add(this.textNickname);
            this.groupControl.Controls.Add(this.labelControl5);
            this.groupControl.Controls.Add(this.textAddress1);
            this.groupControl.Controls.Add(this.labelControl6);
            this.groupControl.Controls.Add(this.textAddress2);
            this.groupControl.Controls.Add(this.labelControl7);
            this.groupControl.Controls.Add(this.textCity);
            this.groupControl.Controls.Add(this.labelControl8);
            this.groupControl.Controls.Add(this.textState);
            this.groupControl.Controls.Add(this.labelControl9);
            this.groupControl.Controls.Add(this.textZip);
            this.groupControl.Controls.Add(this.labelControl10);
            this.groupControl.Controls.Add(this.textCountry);
            this.groupControl.Location = new System.Drawing.Point(5, 5);
            this.groupControl.Name = "groupControl";
            this.groupControl.Size = new System.Drawing.Size(816, 138);
            this.groupControl.TabIndex = 0;
            this.groupControl.Text = "Primary Address Info";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl5.Location = new System.Drawing.Point(5, 31);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(48, 17);
            this.labelControl5.TabIndex = 20;
            this.labelControl5.Text = "Address 1";
            // 
            // textAddress1
            // 
            this.textAddress1.Location = new System.Drawing.Point(5, 50);
            this.textAddress1.Name = "textAddress1";
            this.textAddress1.Properties.ReadOnly = true;
            this.textAddress1.Size = new System.Drawing.Size(348, 20);
            this.textAddress1.TabIndex = 21;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl6.Location = new System.Drawing.Point(364, 31);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(48, 17);
            this.labelControl6.TabIndex = 22;
            this.labelControl6.Text = "Address 2";
            // 
            // textAddress2
            // 
            this.textAddress2.Location = new System.Drawing.Point(364, 50);
            this.textAddress2.Name = "textAddress2";
            this.textAddress2.Properties.ReadOnly = true;
            this.textAddress2.Size = new System.Drawing.Size(438, 20);
            this.textAddress2.TabIndex = 23;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl7.Location = new System.Drawing.Point(-2, 76);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(26, 17);
            this.labelControl7.TabIndex = 24;
            this.labelControl7.Text = "City";
            // 
            // textCity
            // 
            this.textCity.Location = new System.Drawing.Point(5, 99);
            this.textCity.Name = "textCity";
            this.textCity.Properties.ReadOnly = true;
            this.textCity.Size = new System.Drawing.Size(116, 20);
            this.textCity.TabIndex = 25;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl8.Location = new System.Drawing.Point(124, 76);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(32, 17);
            this.labelControl8.TabIndex = 26;
            this.labelControl8.Text = "State";
            // 
            // textState
            // 
            this.textState.Location = new System.Drawing.Point(124, 99);
            this.textState.Name = "textState";
            this.textState.Properties.ReadOnly = true;
            this.textState.Size = new System.Drawing.Size(116, 20);
            this.textState.TabIndex = 27;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Options.UseTextOptions = true;
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl9.Location = new System.Drawing.Point(243, 76);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(20, 17);
            this.labelControl9.TabIndex = 28;
            this.labelControl9.Text = "Zip";
            // 
            // textZip
            // 
            this.textZip.Location = new System.Drawing.Point(243, 99);
            this.textZip.Name = "textZip";
            this.textZip.Properties.ReadOnly = true;
            this.textZip.Size = new System.Drawing.Size(116, 20);
            this.textZip.TabIndex = 29;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Options.UseTextOptions = true;
            this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl10.Location = new System.Drawing.Point(356, 76);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(48, 17);
            this.labelControl10.TabIndex = 30;
            this.labelControl10.Text = "Country";
            // 
            // textCountry
            // 
            this.textCountry.Location = new System.Drawing.Point(364, 99);
            this.textCountry.Name = "textCountry";
            this.textCountry.Properties.ReadOnly = true;
            this.textCountry.Size = new System.Drawing.Size(198, 20);
            this.textCountry.TabIndex = 31;
            // 
            // bsPlaces
            // 
            this.bsPlaces.DataSource = typeof(Model.Unmapped.Place);
            // 
            // buttonEditSave
            // 
            this.buttonEditSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEditSave.Location = new System.Drawing.Point(822, 53);
            this.buttonEditSave.Name = "buttonEditSave";
            this.buttonEditSave.Size = new System.Drawing.Size(75, 23);
            this.buttonEditSave.TabIndex = 2;
            this.buttonEditSave.Text = "Edit";
            this.buttonEditSave.Click += new System.EventHandler(this.buttonEditSave_Click);
            // 
            // btnPrintReciept
            // 
            this.btnPrintReciept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrintReciept.Location = new System.Drawing.Point(821, 82);
            this.btnPrintReciept.Name = "btnPrintReciept";
            this.btnPrintReciept.Size = new System.Drawing.Size(75, 23);
            this.btnPrintReciept.TabIndex = 3;
            this.btnPrintReciept.Text = "Reprint";
            this.btnPrintReciept.Click += new System.EventHandler(this.btnPrintReciept_Click);
            // 
            // buttonEmail
            // 
            this.buttonEmail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEmail.Location = new System.Drawing.Point(822, 111);
            this.buttonEmail.Name = "buttonEmail";
            this.buttonEmail.Size = new System.Drawing.Size(75, 23);
            this.buttonEmail.TabIndex = 4;
            this.buttonEmail.Text = "Email";
            this.buttonEmail.Click += new System.EventHandler(this.buttonEmail_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDelete.Appearance.Options.UseFont = true;
            this.btnDelete.Location = new System.Drawing.Point(3, 149);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(158, 44);
            this.btnDelete.TabIndex = 6;
            this.btnDelete.Text = "Delete Selected";
            // 
            // btnEditAddress
            // 
            this.btnEditAddress.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEditAddress.Appearance.Options.UseFont = true;
            this.btnEditAddress.Location = new System.Drawing.Point(359, 149);
            this.btnEditAddress.Name = "btnEditAddress";
            this.btnEditAddress.Size = new System.Drawing.Size(146, 44);
            this.btnEditAddress.TabIndex = 7;
            this.btnEditAddress.Text = "Edit Selected";
            this.btnEditAddress.Click += new System.EventHandler(this.btnEditSelectedAddress_Click);
            // 
            // btnAddShippingAddress
            // 
            this.btnAddShippingAddress.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddShippingAddress.Appearance.Options.UseFont = true;
            this.btnAddShippingAddress.Location = new System.Drawing.Point(511, 149);
            this.btnAddShippingAddress.Name = "btnAddShippingAddress";
            this.btnAddShippingAddress.Size = new System.Drawing.Size(146, 44);
            this.btnAddShippingAddress.TabIndex = 8;
            this.btnAddShippingAddress.Text = "Add Shipping Address";
            this.btnAddShippingAddress.Click += new System.EventHandler(this.btnAddShippingAddress_Click);
            // 
            // btnAddBillingAddress
            // 
            this.btnAddBillingAddress.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddBillingAddress.Appearance.Options.UseFont = true;
            this.btnAddBillingAddress.Location = new System.Drawing.Point(663, 149);
            this.btnAddBillingAddress.Name = "btnAddBillingAddress";
            this.btnAddBillingAddress.Size = new System.Drawing.Size(146, 44);
            this.btnAddBillingAddress.TabIndex = 9;
            this.btnAddBillingAddress.Text = "Add Billing Address";
            this.btnAddBillingAddress.Click += new System.EventHandler(this.btnAddBillingAddress_Click);
            // 
            // labelControl38
            // 
            this.labelControl38.Appearance.Options.UseTextOptions = true;
            this.labelControl38.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl38.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl38.Location = new System.Drawing.Point(568, 76);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Size = new System.Drawing.Size(48, 17);
            this.labelControl38.TabIndex = 32;
            this.labelControl38.Text = "Nickname";
            // 
            // textNickname
            // 
            this.textNickname.Location = new System.Drawing.Point(568, 99);
            this.textNickname.Name = "textNickname";
            this.textNickname.Properties.ReadOnly = true;
            this.textNickname.Size = new System.Drawing.Size(198, 20);
            this.textNickname.TabIndex = 33;
            // 
            // xCustEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(904, 499);
            this.Controls.Add(this.buttonEmail);
            this.Controls.Add(this.btnPrintReciept);
            this.Controls.Add(this.buttonEditSave);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.buttonClose);
            this.Name = "xCustEdit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xCustEdit";
            this.Load += new System.EventHandler(this.xCustEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabGeneral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoNotes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textTotalItemsReturned.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTotalItemsSold.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTotalReceiptCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTotalReturnCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTotalSalesCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTotalReceiptAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTotalReturnAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTotalSalesAmt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textUdf8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTrackDate5.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTrackDate5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTrackDate4.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTrackDate4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textUdf7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTrackDate3.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTrackDate3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTrackDate1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTrackDate1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textUdf6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTrackDate2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateTrackDate2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textUdf5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textUdf4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textUdf3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textUdf2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textLastName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textUdf1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textFirstName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCustomerId.Properties)).EndInit();
            this.tabSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textParentCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboPriceLevel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkUsePriceLevel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIsTaxExempt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIsCatgDisc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinGlobalDiscPerc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkIsGlobalDisc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textLoyaltyBalance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textLoyalty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBillingTerms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textResellerId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinStoreCredit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinOnAccountBalance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAllowOnAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDisableGiftCard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDisableCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinOnAccountLimit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDisableCreditCard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDisableCash.Properties)).EndInit();
            this.tabReciepts.ResumeLayout(false);
            this.tabReciepts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textRecTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateRecEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateRecEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateRecStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateRecStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRecRange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRecAllSales.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRec90Days.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRec60Days.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkRecMtd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mRecieptBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiptHeaderGV)).EndInit();
            this.tabSales.ResumeLayout(false);
            this.tabSales.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSalesOrderStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSOMTD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkLast60Days.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSalesOrdersBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mSalesOrdersGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkLast90Days.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOrderEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOrderEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAllSalesOrders.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesOrdersTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDateRange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOrderStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateOrderStart.Properties)).EndInit();
            this.tabServiceOrders.ResumeLayout(false);
            this.tabServiceOrders.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbServiceOrderStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkServiceMTD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkServiceLast60Days.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mServiceOrderBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mServiceOrdersGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkServiceLast90Days.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateServiceEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateServiceEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAllServices.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtServicesTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkServiceDateRange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateServiceStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateServiceStart.Properties)).EndInit();
            this.tabAddressInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCustomerAddresses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).EndInit();
            this.groupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textAddress1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAddress2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textZip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPlaces)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textNickname.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
