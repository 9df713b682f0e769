/*
 * Runs a point-of-sale sales screen around one working document, docHeader, whose DetailList feeds
 * the item grid through mDocDetailBS and whose totals, customer and staff fill the surrounding
 * editors, labels and tile captions. docHeader stays null until StartNewReceipt runs, so that call
 * must come before UpdateTotals, HoldSale or any other member that reads it. StartNewReceipt
 * either adopts a pending header from Form1.docHeaderTemp or builds a fresh one, then loads
 * employees, return types, header fields and totals in that order. Cancelling, holding and the
 * Mark methods change the document's type or persist it, and the cancel and hold paths then call
 * StartNewReceipt to begin the next document.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using FrontEndV1_4.Helper_Classes;
using FrontEndV1_4.LoyaltyForms;
using FrontEndV1_4.Settings;
using IdeaBlade.Persistence;
using IdeaBlade.Util;
using Model;
using Model.S3;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using MyID = System.Nullable<long>;

namespace FrontEndV1_4.SalesForms {
	public partial class xSalesScreen : XtraUserControl {
		/// <summary>
		/// The document being edited, replaced on every StartNewReceipt; nearly every method here
		/// reads it without a null check.
		/// </summary>
		private cTempHeader docHeader;
		private EntityList<Employee> mEmployee;
		private EntityList<ReturnType> mReturnType;
		private EntityList<ReceiptDetail> voidedDetails;
		/// <summary>
		/// Starts as an empty list, but UpdateTotals swaps it for docHeader.StaffList, so after the
		/// first refresh it is the header's own staff list.
		/// </summary>
		private List<cDocStaffItem> docEmployees;
		private Sales_Order.xSoCustInfo soCustInfo;
		private BindingList<S3Image> _s3Images;
		private string _currentImage;
		private string _mousePosition;
		private PanelControl panelTotals;
		private TextEdit textTotal;
		private LabelControl labelControl3;
		private LabelControl labelControl2;
		private LabelControl labelTotal;
		private TextEdit textSubTotal;
		private TextEdit textTax;
		private PanelControl panelHeader;
		private TextEdit textDocNum;
		private LabelControl labelControl5;
		private TextEdit textWkstName;
		private LabelControl labelControl4;
		private PanelControl panelControl3;
		private TileControl tileControl1;
		private TileGroup tileGroup2;
		private TileItem tileClose;
		private TileItem tileItemRemove;
		private TileItem tileCancelReceipt;
		private TileItem tileItemList;
		private System.Windows.Forms.BindingSource mDocDetailBS;
		private TextEdit textBarcode;
		private DevExpress.XtraGrid.GridControl mDocDetailGC;
		private GridView mDocDetailGV;
		private GridColumn colBarcode;
		private GridColumn colDescription;
		private GridColumn colPrice;
		private GridColumn colQuantity;
		private GridColumn colExtPrice;
		private PanelControl panelControl4;
		private PanelControl panelDetailGrid;
		private System.Windows.Forms.BindingSource mEmployeeBS;
		private LookUpEdit lookupEmployee;
		private LabelControl labelControl6;
		private TileItem tileTenders;
		private TileItem tileManagerMenu;
		private PanelControl panelCustomer;
		private LabelControl labelCustInfo;
		private TextEdit textCustomer;
		private LabelControl labelControl7;
		private TileItem tileCustomerList;
		private TileItem tileOptions;
		private GridColumn colDiscPerc;
		private BarManager barManager1;
		private Bar bar2;
		private Bar bar3;
		private BarDockControl barDockControlTop;
		private BarDockControl barDockControlBottom;
		private BarDockControl barDockControlLeft;
		private BarDockControl barDockControlRight;
		private BarButtonItem scTender;
		private BarButtonItem scRemoveItem;
		private BarButtonItem scCancelReceipt;
		private BarButtonItem scCustomerList;
		private BarButtonItem scOptions;
		private PanelControl panelReturn;
		private LabelControl labelReturn;
		private GridColumn colSplitComm;
		private TileItem tileCreateReturn;
		private TileItem tileRecallSale;
		private TileItem tileCoupon;
		private TileItem tileItem1;
		private PanelControl panelControl1;
		private LabelControl labelControl9;
		private TextEdit textGlobalDisc;
		private LabelControl labelControl10;
		private TextEdit textTotalQty;
		private LabelControl labelControl8;
		private TextEdit textRecDiscounts;
		private GridColumn colAttribute;
		private GridColumn colAttribute2;
		private GridColumn colCost;
		private GridColumn colDescription2;
		private GridColumn colReturnedItemType;
		private GridColumn colSize;
		private System.Windows.Forms.BindingSource mReturnTypeBS;
		private GridColumn colIsGiftItem;
		private GridColumn colNotes;
		private LabelControl labelOrderDueDate;
		private LabelControl labelOrderDate;
		private DateEdit dateOrderDueDate;
		private DateEdit dateOrderDate;
		private TileItem tileSalesOrderNotes;
		private TileItem tileServiceList;
		private TileItem tileRemoveService;
		private TileItem tileFindServiceObject;
		private PanelControl panelServiceOrder;
		private TextEdit textItemDescriptor5;
		private LabelControl labelItemDescriptor5;
		private TextEdit textItemDescriptor4;
		private LabelControl labelItemDescriptor4;
		private TextEdit textItemDescriptor3;
		private LabelControl labelItemDescriptor3;
		private TextEdit textItemDescriptor2;
		private LabelControl labelItemDescriptor2;
		private TextEdit textItemDescriptor1;
		private LabelControl labelItemDescriptor1;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryReturnTypeLUE;
		private MemoEdit memoComments;
		private LabelControl labelComments;
		private LabelControl labelControl11;
		private LabelControl labelTechnician;
		private ComboBoxEdit comboStatus;
		private LookUpEdit mTechnician_LUE;
		private System.Windows.Forms.BindingSource mTechnicianBS;
		private System.Windows.Forms.Timer timerMain;
		private BarButtonItem scClose;
		private BarButtonItem scCreateReturn;
		private BarButtonItem scItemList;
		private BarButtonItem scCoupon;
		private BarButtonItem scHoldRecall;
		private LabelControl labelTotalDeposits;
		private TextEdit textTotalDeposits;
		private LabelControl labelSoTotal;
		private TextEdit textSoTotal;
		private TileItem tileViewDeposits;
		private System.Windows.Forms.BindingSource docEmployeesBS;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repoEmployee;
		private GridColumn colEmployee;
		private BarButtonItem scAddSalesPerson;
		private BarButtonItem scDocItemNotes;
		private BarButtonItem scOpenCashDrawer;
		private BarButtonItem scGiftCardManage;
		private DevExpress.Utils.ToolTipController toolTipController1;
		private System.Windows.Forms.Panel toolTipPanel;
		private System.Windows.Forms.WebBrowser _webBrowser;
		private TileItem tileSoDelivery;
		private TileItem tileDocComments;

		public object LastReturnType { get; private set; }

		private bool isNewRow = false;
		private string isNewItemNum = "";
		private string searchDescription = "";
		private int checkpoint = 0;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Sets up empty employee and staff lists and binds the staff binding source, but leaves
		/// docHeader unset until StartNewReceipt.
		/// </summary>
		public xSalesScreen() {
			InitializeComponent();
			mEmployee = new EntityList<Employee>();
			docEmployees = new List<cDocStaffItem>();
			this.docEmployeesBS.DataSource = this.docEmployees;
			this.tileControl1.AnimateArrival = false;
			this.voidedDetails = new EntityList<ReceiptDetail>();
			this.RestoreLayout();
		}

		/// <summary>
		/// With removeUnchanged true (the default), unchanged entities are cleared from the
		/// persistence manager before the next document is chosen.
		/// </summary>
		public void StartNewReceipt(Boolean removeUnchanged = true) {
			if (removeUnchanged)
				cPersMgr.RemoveUnchangedEntities();
			// A header waiting in Form1.docHeaderTemp takes priority, and the field is cleared so
			// the same header is adopted only once.
			if (Form1.docHeaderTemp != null) {
				this.docHeader = Form1.docHeaderTemp;
				Form1.docHeaderTemp = null;
			} else {
				// The receipt number is generated before the header is built; the current user
				// becomes the first staff entry and DocType starts at 0.
				long NextDocNum = cTempHeader.GenerateReceiptNum2().DocNum;
				this.docHeader = new cTempHeader();
				this.docHeader.StaffList.Add(new cDocStaffItem(cEmployee.currentUser));
				this.docHeader.DocNum = NextDocNum;
				this.docHeader.DocType = 0;
				this.docHeader.InvGroupId = cCompany.currentInvGroupId;
				this.docHeader.EmployeeId = cEmployee.EmployeeId ?? 0;
				// A terminal default of 101 turns the new document into a sales order and 102 into
				// a service order, both without prompting; any other value keeps DocType 0.
				switch (TerminalSettings.Default.DefaultDocType) {
					case 101:
						this.MarkSalesOrder(showPrompt: false);
						break;
					case 102:
						this.MarkServiceOrder(showPrompt: false);
						break;
				}
			}

			// The grid is rebound to the new header's detail list before the refresh, so the old
			// document's lines are not shown.
			this.mDocDetailBS.DataSource = this.docHeader.DetailList;
			this.mDocDetailGV.RefreshData();
			this.ResetView();
			this.LoadEmployees();
			this.LoadReturnTypes();
			this.LoadHeaders();
			this.UpdateTotals();

			// Reads docEmployees after UpdateTotals has swapped in docHeader.StaffList, so the
			// employee column appears once the document has two or more staff, or always when the
			// test setting is on.
			this.colEmployee.Visible = this.docEmployees.Count > 1 || TestSettings.Default.SalesShowEmpColAlways;

			// The same right controls both Enabled and Visible, so the item list tile is either
			// fully available or hidden.
			tileItemList.Enabled = cEmployee.hasRight("FrontEndV2 - Sales - Inv List On Sales Screen");
			tileItemList.Visible = cEmployee.hasRight("FrontEndV2 - Sales - Inv List On Sales Screen");

			cPoleDisplaySwitch.ShowForm();

			this.textBarcode.Focus();
		}

		public void CancelReceipt() {
			// A document that already has a saved receipt header is cancelled in the store, not
			// just dropped from the screen.
			if (this.docHeader.ReceiptHeader != null) { //Doc is receipt, mark it cancelled
				if (XtraMessageBox.Show("Do you want to cancel this receipt?", "Confirm", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes) {
					// The header is captured before StartNewReceipt replaces docHeader, so the
					// journal entry gets the cancelled receipt rather than the new one.
					var cancelledHeader = docHeader.ReceiptHeader;
					cReceiptHeader.set_ReceiptType(docHeader.ReceiptHeader, ReceiptType.CancelSale);
					cPersMgr.SaveChanges_base(new System.Collections.Generic.List<IdeaBlade.Persistence.Entity>() { this.docHeader.ReceiptHeader }, true);
					this.StartNewReceipt();
					cDebug.ReceiptToJournal(cancelledHeader);
				}
			} else { //Doc is not a receipt

				Boolean removeSuccess = true;
				// Gift cards are removed first; if that removal fails, the document stays open and
				// nothing is reset.
				if ( docHeader.hasGiftCards() ) {
					removeSuccess = docHeader.RemoveGiftCard_All();
				}
				if (removeSuccess) {
					this.panelReturn.Visible = false;
					this.StartNewReceipt();
				}
			}
		}

		// A receipt restored on reconnect took the number of the receipt open here, not yet saved: this one takes the next.
		public void ReceiptRenumbered(ReceiptHeader pHeader) {
			// Only an unsaved plain receipt at the same location with the same number is
			// renumbered; for example a restored receipt 1005 moves an open document 1005 to 1006,
			// while 1004 would be left alone.
			if (!cReceiptHeader.isNullEntity(docHeader.ReceiptHeader) || docHeader.DocType == DocType.SalesOrder || docHeader.DocType == DocType.ServiceOrder
				|| docHeader.LocationId != pHeader.LocationId || docHeader.DocNum != pHeader.ReceiptNum) return;
			docHeader.DocNum = pHeader.ReceiptNum + 1;
			// The caller may be off the UI thread, so the header fields are refreshed through
			// BeginInvoke when InvokeRequired is true.
			if (InvokeRequired) this.BeginInvoke(new MethodInvoker(LoadHeaders)); else LoadHeaders();
		}

		#region Form Fill Methods

		private void LoadHeaders() {
			this.textWkstName.Text = this.docHeader.WkstName;
			this.textDocNum.Text = this.docHeader.DocNum.ToString();
		}

		/// <summary>
		/// Resets the customer and money fields to zero and hides the sales-order total and deposit
		/// fields.
		/// </summary>
		private void ClearTotals() {
			this.textCustomer.Text = "";
			this.labelCustInfo.Text = "";
			this.textSubTotal.Text = "0.00";
			this.textTax.Text = "0.00";
			this.textTotal.Text = "0.00";
			this.labelSoTotal.Visible = false;
			this.textSoTotal.Text = "0.00";
			this.textSoTotal.Visible = false;
			this.labelTotalDeposits.Visible = false;
			this.textTotalDeposits.Text = "0.00";
			this.textTotalDeposits.Visible = false;
		}

		public void UpdateTotals() {
			// Promotions are applied before CalcTotals so the totals shown include them.
			this.docHeader.ProcessPromos();
			this.docHeader.CalcTotals();

			this.textCustomer.Text = this.docHeader.CustomerName;
			this.labelCustInfo.Text = this.docHeader.getCustInfo;
			this.textTotalQty.Text = this.docHeader.DetailList.Sum(x => x.Quantity).ToString();
			// Discounts are rounded to two places without currency formatting, while the subtotal
			// and tax below use the "C" currency format.
			this.textRecDiscounts.Text = Math.Round(this.docHeader.TotalDiscounts, 2).ToString();
			this.textSubTotal.Text = this.docHeader.SubTotalAdj().ToString("C");
			this.textTax.Text = this.docHeader.Tax.ToString("C");
			this.tileTenders.Enabled = this.docHeader.DetailList.Count > 0;
			// Rebinds the staff list to the header's list so staff changes made on the document
			// appear in the employee column.
			this.docEmployees = docHeader.StaffList;
			this.docEmployeesBS.DataSource = docEmployees;

			// Sales orders show both the order total and deposits and put TotalDue in the main
			// box; service orders show deposits only; every other type shows Total and hides both
			// extra fields.
			if (this.docHeader.DocType == DocType.SalesOrder) { //Sales Order
				this.labelSoTotal.Visible = true;
				this.textSoTotal.Text = Math.Round(this.docHeader.Total, 2).ToString();
				this.textSoTotal.Visible = true;
				this.labelTotalDeposits.Visible = true;
				this.textTotalDeposits.Text = Math.Round(this.docHeader.TotalPayments, 2).ToString();
				this.textTotalDeposits.Visible = true;
				this.labelTotal.Text = "Total Due";
				this.textTotal.Text = Math.Round(this.docHeader.TotalDue, 2).ToString();
			} else if (this.docHeader.DocType == DocType.ServiceOrder) { //Service Order
				this.labelSoTotal.Visible = false;
				this.textSoTotal.Text = "0.00";
				this.textSoTotal.Visible = false;
				this.labelTotalDeposits.Visible = true;
				this.textTotalDeposits.Text = Math.Round(this.docHeader.TotalPayments, 2).ToString();
				this.textTotalDeposits.Visible = true;
				this.labelTotal.Text = "Total Due";
				this.textTotal.Text = Math.Round(this.docHeader.TotalDue, 2).ToString();
			} else {
				this.labelSoTotal.Visible = false;
				this.textSoTotal.Text = "0.00";
				this.textSoTotal.Visible = false;
				this.labelTotalDeposits.Visible = false;
				this.textTotalDeposits.Text = "0.00";
				this.textTotalDeposits.Visible = false;
				this.labelTotal.Text = "Total";
				this.textTotal.Text = Math.Round(this.docHeader.Total, 2).ToString();
			}
			this.docHeader.UpdatePoleDisplay();
			// A positive total means there is something to hold or save, so F8 holds or saves; a
			// zero or negative total turns F8 into recall.
			if (this.docHeader.Total > 0) {
				if (this.docHeader.DocType == DocType.SalesOrder)
					this.tileRecallSale.Text = "Save Sales Order (F8)";
				else if (this.docHeader.DocType == DocType.ServiceOrder)
					this.tileRecallSale.Text = "Save Service Order (F8)";
				else
					this.tileRecallSale.Text = "Hold Sale (F8)";
			} else
				this.tileRecallSale.Text = "Recall Sale (F8)";

			if (this.docHeader.Customer == null)
				tileCustomerList.Text = "Customer List (F4)";
			else
				tileCustomerList.Text = "Remove Customer (F4)";

			this.Focus();
		}

		private void LoadEmployees() {
			// The lookup is refilled in place with the store's active employees.
			this.mEmployee.ReplaceRange(cEmployee.getActive_Store());

			var filter = this.mEmployee.Find(x => x.EmployeeId == cEmployee.EmployeeId);
			// A sysadmin who is not an active store employee is added to the list so the lookup
			// can still show them.
			if (cEmployee.isNullEntity(filter))
				if (cEmployee.currentUser.IsSysadmin ?? false) {
					this.mEmployee.Add(cEmployee.currentUser);
				}
			this.mEmployeeBS.DataSource = this.mEmployee;
			// The header's employee is the matching store record when found, otherwise the current
			// user, even when that user was not added to the list.
			this.docHeader.Employee = cEmployee.isNullEntity(filter) ? cEmployee.currentUser : filter;
			this.lookupEmployee.EditValue = this.docHeader.Staff_PrimaryId;
		}

		private void LoadReturnTypes() {
			// The list is created once and refilled in place, so the binding source always points
			// at the same object.
			if (this.mReturnType == null)
				this.mReturnType = new EntityList<ReturnType>();
			this.mReturnTypeBS.DataSource = this.mReturnType;
			this.mReturnType.ReplaceRange(cPersMgr.GetEntities<ReturnType>(new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(ReturnType)), QueryStrategy.Normal));
			// Refreshes the grid so the return type lookup in the detail rows picks up the
			// reloaded values.
			this.mDocDetailGV.RefreshData();
		}
		#endregion

		#region Extended Methods

		private void LoyaltyLookup() {
			try {
				// Online loyalty through DataCap opens its own form only when Factor4 is set and
				// does nothing otherwise; every other setup uses the lookup form seeded with the
				// current LoyaltyId.
				if ( EpsSettings.Default.LoyaltyCard_Online & EpsSettings.Default.LoyaltyCard_Processor == "DataCap" ) {
					if ( DataCapSettings.Default.Loyalty_isFactor4 ) {
						xLoyaltyDc.ShowForm();
					}
				} else {
					MyID key = xLoyaltyLookup.ShowForm(this.docHeader.LoyaltyId);
					// The form's result replaces the loyalty id, so a null result clears it; an
					// exception skips this assignment and leaves the id as it was.
					this.docHeader.LoyaltyId = key;
				}
			} catch { }
		}

		//Get doc ready to be held
		private void HoldSale() {
			// Each of these document types ends the hold with a message before anything is saved.
			if (this.docHeader.DocType == DocType.Cancelled) {
				XtraMessageBox.Show("Cannot place a Cancelled receipt on Hold.");
				return;
			}
			if (this.docHeader.DocType == DocType.Defective) {
				XtraMessageBox.Show("Cannot place a Defective receipt on Hold.");
				return;
			}
			if (this.docHeader.DocType == DocType.Demo) {
				XtraMessageBox.Show("Cannot place a Demo receipt on Hold.");
				return;
			}
			if (this.docHeader.DocType == DocType.Held) {
				XtraMessageBox.Show("Cannot place a Held receipt on Hold.");
				return;
			}
			if (this.docHeader.DocType == DocType.LostSale) {
				XtraMessageBox.Show("Cannot place a Lost Sale receipt on Hold.");
				return;
			}
			if (this.docHeader.DocType == DocType.Return) {
				XtraMessageBox.Show("Cannot place a Return receipt on Hold.");
				return;
			}
			if (this.docHeader.DocType == DocType.Voided) {
				XtraMessageBox.Show("Cannot place a Voided receipt on Hold.");
				return;
			}

			// Sales and service orders need a customer and at least the minimum deposit before
			// they can be saved.
			if (this.docHeader.DocType == DocType.SalesOrder || this.docHeader.DocType == DocType.ServiceOrder) {
				if (this.docHeader.Customer == null) {
					XtraMessageBox.Show("Sales Order must have Customer.");
					return;
				} else {
					decimal minDeposit;
					// A null minimum percentage counts as 0, which sets the required deposit to 0.
					minDeposit = cCompany.currentInvGroup.DepositMinPerc ?? 0;
					// The percentage becomes an amount; for example 25 percent of a 199.99 total
					// is 49.9975, rounded to 50.00, so payments of 40.00 would block the save.
					minDeposit = minDeposit / 100 * this.docHeader.Total;
					minDeposit = Math.Round(minDeposit, 2);

					var tenderTotal = this.docHeader.TotalPayments;
					if (tenderTotal < minDeposit) {
						XtraMessageBox.Show("You must meet the Min Deposit before saving. Please select Tenders to continue.");
						return;
					}
				}
			}

			if (this.docHeader.DocType == DocType.Return) {
				XtraMessageBox.Show("You cannot place a Return on hold.");
				return;
			} else {
				// The document is turned into entities to persist; an existing receipt header is
				// then marked Held before the save.
				var holdList = docHeader.GenerateReceipt();

				if (!cReceiptHeader.isNullEntity(docHeader.ReceiptHeader) )
					cReceiptHeader.set_ReceiptType(this.docHeader.ReceiptHeader, ReceiptType.Held);
				var holdSave = cPersMgr.SaveChanges_base(holdList, true);

				// After saving, the screen moves straight to a fresh document.
				this.StartNewReceipt();
			}
		}

		private void MarkDefectiveReceipt() {
			try {
				// Lines with no item number count as services, and any service blocks the
				// conversion; an exception while counting is ignored and the prompt still appears.
				Int32 svcCount = this.docHeader.DetailList.Count(x => x.ItemNum == null);
				if (svcCount > 0) {
					XtraMessageBox.Show("Connot Convert a Service Order to a Defective Receipt without removing all services first.");
					return;
				}
			} catch { }
			DialogResult isDef = XtraMessageBox.Show("Do you want to turn the current receipt into a Defective receipt?", "Create Defective Receipt?", System.Windows.Forms.MessageBoxButtons.YesNo);
			if (isDef == System.Windows.Forms.DialogResult.Yes) {
				// After a yes, the return banner shows the new type and the returned-item-type
				// column is hidden and locked, because these documents do not use return types.
				this.docHeader.DocType = DocType.Defective;
				this.panelReturn.Visible = true;
				this.labelReturn.Text = "Defective";
				this.colReturnedItemType.Visible = false;
				this.colReturnedItemType.OptionsColumn.AllowEdit = false;
			}
		}

		private void MarkDemoReceipt() {
			try {
				// Same service check as the defective conversion: any line without an item number
				// stops the change to a demo receipt.
				Int32 svcCount = this.docHeader.DetailList.Count(x => x.ItemNum == null);
				if (svcCount > 0) {
					XtraMessageBox.Show("Connot Convert a Service Order to a Demo Receipt without removing all services first.");
					return;
				}
			} catch { }
			DialogResult isDef = XtraMessageBox.Show("Do you want to turn the current receipt into a Demo receipt?", "Create Demo Receipt?", System.Windows.Forms.MessageBoxButtons.YesNo);
			if (isDef == System.Windows.Forms.DialogResult.Yes) {
				// Marks the document as a demo and shows the return banner with the
				// returned-item-type column hidden and locked.
				this.docHeader.DocType = DocType.Demo;
				this.panelReturn.Visible = true;
				this.labelReturn.Text = "Demo";
				this.colReturnedItemType.Visible = false;
				this.colReturnedItemType.OptionsColumn.AllowEdit = false;
			}
		}

		private void MarkLostSale() {
			try {
				// Same service check as the other conversions: any line without an item number
				// stops the change to a lost sale.
				Int32 svcCount = this.docHeader.DetailList.Count(x => x.ItemNum == null);
				if (svcCount > 0) {
					XtraMessageBox.Show("Connot Convert a Service Order to a Lost Sale without removing all services first.");
					return;
				}
			} catch { }
			DialogResult isLost = XtraMessageBox.Show("Do you want to turn the current receipt into a lost sale?", "Create Lost Sale?", System.Windows.Forms.MessageBoxButtons.YesNo);
			if (isLost == System.Windows.Forms.DialogResult.Yes) {
				// Marks the document as a lost sale, with the same banner and column changes as
				// the defective and demo conversions.
				this.docHeader.DocType = DocType.LostSale;
				this.panelReturn.Visible = true;
				this.labelReturn.Text = "Lost Sale";
				this.colReturnedItemType.Visible = false;
				this.colReturnedItemType.OptionsColumn.AllowEdit = false;
			}
		}

		#endregion
	}
}
