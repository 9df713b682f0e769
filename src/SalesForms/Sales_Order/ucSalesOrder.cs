/*
 * Edits a sales order, either a new one held in a temporary cTempSOHeader or an existing saved
 * SOHeader passed to the second constructor. For an existing order, Load builds the binding lists,
 * loads the header, its detail lines, tax rates and coupons, and opens a persistence checkpoint.
 * If the order is complete or voided, Load also locks editing. Tile handlers then save, complete,
 * cancel, print, or add and remove lines; the saving paths end in SaveAllChanges. Cancel Changes
 * rolls back to the checkpoint taken on Load and passes mFallback, the open time, to
 * Form1.ResetAsyncCutoffTimes.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using FrontEndV1_4.EpsClasses;
using FrontEndV1_4.Helper_Classes;
using FrontEndV1_4.InvForms;
using FrontEndV1_4.Reports;
using FrontEndV1_4.SalesForms.SalesOrder;
using FrontEndV1_4.Settings;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using Model;
using Microsoft.VisualBasic;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web;
using System.Windows.Forms;

namespace FrontEndV1_4.SalesForms.Sales_Order
{
    public partial class ucSalesOrder : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Persistence manager handed in by the caller; the detail and tax queries and the journal
        /// calls here use it.
        /// </summary>
        private IdeaBlade.Persistence.PersistenceManager mPersMgr;
        /// <summary>
        /// Holds the opened header as its single entry, added by LoadData; the complete and cancel
        /// paths read it through index 0.
        /// </summary>
        private IdeaBlade.Persistence.EntityList<Model.SOHeader> mSOHeader;
        private IdeaBlade.Persistence.EntityList<Model.Barcodes> mBarcode;
        /// <summary>
        /// Detail lines of the opened order, loaded by SOId; the remove handler indexes it by grid
        /// data-source row.
        /// </summary>
        private IdeaBlade.Persistence.EntityList<Model.SODetail> mSODetail;
        /// <summary>
        /// Payments that the save path journals one by one before SaveAllChanges.
        /// </summary>
        private IdeaBlade.Persistence.EntityList<Model.SOPayment> mSoPayment;
        /// <summary>
        /// Items of the current tax group; LoadTaxes sums their rates.
        /// </summary>
        private IdeaBlade.Persistence.EntityList<Model.TaxGroupItems> mTaxGroupItems;
        /// <summary>
        /// Active store quantities for the order's inventory group, filled in LoadData.
        /// </summary>
        private IdeaBlade.Persistence.EntityList<Model.InvStoreQuantity> mInvQty;
        private IdeaBlade.Persistence.EntityList<Model.InvSN> mSelectedSNs;
        private IdeaBlade.Persistence.EntityList<Model.InvQtyAudit> mInvQtyAudit;
        /// <summary>
        /// Created empty in ConfigureBindingSources and passed to cThread.UpdateSecondaryPM when
        /// CacheAltSave is on.
        /// </summary>
        private IdeaBlade.Persistence.EntityList<IdeaBlade.Persistence.Entity> changedEntities;
        private IdeaBlade.Persistence.EntityList<Model.SaleCouponHeader> mSaleCoupon;

        private IdeaBlade.Persistence.EntityList<Model.SaleCouponHeader> mEligableCoupons;
        private IdeaBlade.Persistence.EntityList<Model.SODetail> mCouponFiltered;
        private IdeaBlade.Persistence.EntityList<Model.SODetail> scAllItems;
        private IdeaBlade.Persistence.EntityList<Model.SODetail> scRequired;
        private IdeaBlade.Persistence.EntityList<Model.SODetail> scElligable;
        private IdeaBlade.Persistence.EntityList<Model.SODetail> scDiscounted;
        private IdeaBlade.Persistence.EntityList<Model.SODetail> mDetailComboFilteredPre;

        private SaleCouponHeader aCoupon;
        private string mRemaining = "";
        private string customerInfo = "";
        private string customerInfo2 = "";
        /// <summary>
        /// Reset to 5 at the end of Load.
        /// </summary>
        private int SaveAttemptsLeft = 5;
        private cCardResponse aReply = new cCardResponse();
        private List<cCustomerAddress> mCustAddress;
        private Model.CompanyInfo mCompany;
        /// <summary>
        /// After LoadTaxes this holds the tax share of a tax-inclusive price, not the plain sum of
        /// the group's rates.
        /// </summary>
        private decimal mTotalTaxRate;
        private long? mTaxGroupId;
        private bool isTaxInclusive;
        /// <summary>
        /// Time the existing order was opened; the cancel-changes handler passes it to
        /// Form1.ResetAsyncCutoffTimes.
        /// </summary>
        private DateTime mFallback;
        /// <summary>
        /// Set in LoadData from the SoApplyLocationTax setting.
        /// </summary>
        private bool isLoaded = false;
        private bool useDefaultLayout;

        /// <summary>
        /// New-order constructor: Create_NewSO runs after InitializeComponent because it binds
        /// mSODetailBS and refreshes the grid. isCreating is true, so Load and most tile handlers
        /// skip their work.
        /// </summary>
        public ucSalesOrder(IdeaBlade.Persistence.PersistenceManager passedin)
        {
            InitializeComponent();

            mPersMgr = passedin;
            docHeader = Create_NewSO(passedin);
            useDefaultLayout = false;
            this.Text = ControlChars.NewLine;
            this.Text = this.Text + " - Modify Sales Order";
            tileComments.Text = optionButtonText;
            isCreating = true;
        }

        /// <summary>
        /// Existing-order constructor: it only stores its arguments. Loading waits for Load,
        /// because the binding lists it fills are created there.
        /// </summary>
        public ucSalesOrder(IdeaBlade.Persistence.PersistenceManager passedin, Model.SOHeader aHeader, Model.CompanyInfo aCompany, IdeaBlade.Persistence.EntityList<Model.Barcodes> aBarcode)
        {
            InitializeComponent();

            mPersMgr = passedin;
            finalizedHeader = aHeader;
            mCompany = aCompany;
            mBarcode = aBarcode;
            useDefaultLayout = false;
            this.Text = ControlChars.NewLine;
            this.Text = this.Text + " - Modify Sales Order";
            tileComments.Text = optionButtonText;
            isCreating = false;
        }

        private cTempSOHeader ConvertToTempEntity(SOHeader header)
        {
            cTempSOHeader aTemp = new cTempSOHeader(header);
            return aTemp;
        }

        /// <summary>
        /// Clears totals, drops unchanged entities from the shared cache, creates a blank temp
        /// header and binds the grid to its DetailList, then loads headers and totals and shows the
        /// pole display. It also assigns docHeader and returns that same instance.
        /// </summary>
        private cTempSOHeader Create_NewSO(PersistenceManager passedin)
        {
            ClearTotals();
            cPersMgr.RemoveUnchangedEntities();
            docHeader = cTempSOHeader.Create_SO();
            mSODetailBS.DataSource = docHeader.DetailList;
            mSODetailGV.RefreshData();

            LoadHeaders();
            UpdateTotals();
            cPoleDisplaySwitch.ShowForm();
            return docHeader;
        }

        /// <summary>
        /// Caption given to tileComments by both constructors; tileComments_ItemClick compares
        /// against it to choose the options menu or the comments form.
        /// </summary>
        private const string optionButtonText = "Options";
        String isNewItemNum;
        Boolean isNewRow_Detail;
        String searchBarcode;
        Model.Inventory mFoundItem;
        Boolean isLineDisc;
        List<cInvSelect> mOrderItems;
        bool ConsolidateReceiptItems;
        /// <summary>
        /// True only when built by the new-order constructor; Load and most handlers check it.
        /// </summary>
        private bool isCreating;
        /// <summary>
        /// Working copy of the order, built from finalizedHeader for existing orders;
        /// finalizedHeader is the saved entity itself.
        /// </summary>
        private cTempSOHeader docHeader;
        private Model.SOHeader finalizedHeader;

        private DevExpress.XtraEditors.TextEdit mDiscounts_TE;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit textTotalQty;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.SpinEdit spinGlobalDisc;
        private DevExpress.XtraEditors.LabelControl labelGlobalDisc;
        private DevExpress.XtraEditors.TextEdit textCustTerms;
        private DevExpress.XtraEditors.TextEdit textCustNotes;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelBillTo;
        private DevExpress.XtraEditors.LookUpEdit lookupBillTo;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelCustomerInfo;
        private DevExpress.XtraEditors.TextEdit mTotalDue_TE;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit mEmployeeUsername_TE;
        private DevExpress.XtraEditors.LookUpEdit mShipToAddress_LUE;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit mShipToCustomer_CE;
        private DevExpress.XtraEditors.TextEdit mCustomerName_TE;
        private DevExpress.XtraEditors.TextEdit mTotalTextEdit;
        private DevExpress.XtraEditors.LabelControl mTotalLabelControl;
        private DevExpress.XtraEditors.TextEdit mTaxTextEdit;
        private DevExpress.XtraEditors.LabelControl mTaxLabelControl;
        private DevExpress.XtraEditors.TextEdit mSubTotalTextEdit;
        private DevExpress.XtraEditors.LabelControl mSubTotalLabelControl;
        private DevExpress.XtraEditors.TextEdit mTotalDepositsTextEdit;
        private DevExpress.XtraEditors.LabelControl mTotalDepositsLabelControl;
        private DevExpress.XtraGrid.GridControl mSODetailGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mSODetailGV;
        private DevExpress.XtraGrid.Columns.GridColumn colItemNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colExtPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colNotes;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryNotesME;
        private DevExpress.XtraGrid.Columns.GridColumn colDesc2;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscAmt;
        private DevExpress.XtraEditors.LabelControl mWorkstationLabelControl;
        private DevExpress.XtraEditors.LabelControl mInvGroupNameLabelControl;
        private DevExpress.XtraEditors.LabelControl mOrderDueDateLabelControl;
        private DevExpress.XtraEditors.LabelControl mOrderDateLabelControl;
        private DevExpress.XtraEditors.LabelControl mCustomerLabelControl;
        private DevExpress.XtraEditors.LabelControl mSONumLabelControl;
        private DevExpress.XtraEditors.TextEdit mSONumTextEdit;
        private DevExpress.XtraEditors.DateEdit mOrderDateDateEdit;
        private DevExpress.XtraEditors.DateEdit mOrderDueDateDateEdit;
        private DevExpress.XtraEditors.TextEdit mInvGroupNameTextEdit;
        private DevExpress.XtraEditors.TextEdit mWorkstationTextEdit;
        private DevExpress.XtraEditors.CheckEdit mRequestFillCheckEdit;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.Navigation.TileBar tileBar1;
        private DevExpress.XtraBars.Navigation.TileBarGroup tileBarGroup2;
        private DevExpress.XtraBars.Navigation.TileBarItem tileAddViewDeposits;
        private DevExpress.XtraBars.Navigation.TileBarItem tilePrintSO;
        private DevExpress.XtraBars.Navigation.TileBarItem tileNotes;
        private DevExpress.XtraBars.Navigation.TileBarItem tileSave;
        private DevExpress.XtraBars.Navigation.TileBarItem tileSaveComplete;
        private DevExpress.XtraBars.Navigation.TileBarItem tileCancelChanges;
        private DevExpress.XtraBars.Navigation.TileBarItem tileCancelSO;
        private DevExpress.XtraBars.Navigation.TileBarItem tileComments;
        private DevExpress.XtraBars.Navigation.TileBarItem tileRemoveItem;
        private DevExpress.XtraBars.Navigation.TileBarItem tileAddItem;
        private System.Windows.Forms.BindingSource mCustomerBS;
        private System.Windows.Forms.BindingSource mVendorBS;
        private System.Windows.Forms.BindingSource mSOHeaderBS;
        private System.Windows.Forms.BindingSource mSODetailBS;
        private System.Windows.Forms.BindingSource mBarcodeBS;
        private System.Windows.Forms.BindingSource mInvQtyBS;
        private System.Windows.Forms.BindingSource mCustAddressBS;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem scAddDeposit;
        private DevExpress.XtraBars.BarButtonItem scViewDeposit;
        private DevExpress.XtraBars.BarButtonItem scPrintStatement;
        private DevExpress.XtraBars.BarButtonItem scSalesOrderNotes;
        private DevExpress.XtraBars.BarButtonItem scSaveComplete;
        private DevExpress.XtraBars.BarButtonItem scSaveSalesOrder;
        private DevExpress.XtraBars.BarButtonItem scCancelChanges;
        private DevExpress.XtraBars.BarButtonItem scCancelSalesOrder;
        private DevExpress.XtraBars.BarButtonItem scTechnician;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem conRemoveItem;
        private System.Windows.Forms.ToolStripMenuItem techAddItem;
        private DevExpress.XtraBars.Navigation.TileBarItem tileAddCustomer;

        /// <summary>
        /// For a new order nothing runs here. For an existing order the order of steps matters:
        /// ConfigureBindingSources must run before LoadData, which adds to mSOHeader and fills
        /// mSODetail.
        /// </summary>
        private void ucSalesOrder_Load(object sender, EventArgs e)
        {
            if (this.isCreating)
            {
            }
            else
            {
                tileAddCustomer.Enabled = false;

                ConfigureBindingSources();

                if (TestSettings.Default.CacheAltSave) cThread.UpdateSecondaryPM(mPersMgr, changedEntities);

                // docHeader must exist before LoadData and LoadTaxes, which read its CustomerCode,
                // CustomerName and TaxGroupId.
                docHeader = new cTempSOHeader(finalizedHeader);
                LoadData();
                LoadTaxes();
                LoadSaleCoupons();

                mFallback = System.DateTime.Now;
                // The checkpoint begins after loading, so a rollback returns to the state as
                // loaded.
                cPersMgr.BeginCheckpoint();

                // Nullable comparisons treat null as not true. For example, OrderComplete null
                // with IsVoided true still locks the form; both null leaves it editable.
                if (((bool?)finalizedHeader.OrderComplete == true | (bool?)finalizedHeader.IsVoided == true))
                {
                    tileSave.Enabled = false;
                    tileAddViewDeposits.Enabled = false;
                    tileSaveComplete.Enabled = false;
                    tileCancelChanges.Text = "Close";

                    colExtPrice.OptionsColumn.AllowEdit = false;
                    colPrice.OptionsColumn.AllowEdit = false;
                    colQuantity.OptionsColumn.AllowEdit = false;
                    mOrderDueDateDateEdit.Enabled = false;
                    tileCancelSO.Enabled = false;
                    tileAddItem.Enabled = false;
                    tileRemoveItem.Enabled = false;
                }

                LoadDepositInfo();
                SetupFields();
                CheckAllowAddDeposit();
                RestoreSavedLayout();

                ConsolidateReceiptItems = false;

                // This setting opens a saved order to edits: discount column, a new-item row at
                // the grid bottom, global discount, and add/remove tiles.
                if (TerminalSettings.Default.AllowSavedSoEdit)
                {
                    colDiscAmt.Visible = true;
                    mSODetailGV.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
                    labelGlobalDisc.Visible = true;
                    spinGlobalDisc.Visible = true;
                    tileRemoveItem.Visible = true;
                    tileAddItem.Visible = true;
                }

                colDesc2.Caption = cCompany.Description2Label;

                SaveAttemptsLeft = 5;

                // Rebuilt after all setup, replacing the instance made before LoadData.
                docHeader = new cTempSOHeader(finalizedHeader);
                cDebug.log_SOCreateForm("Form_Load Complete");
            }
        }

        /// <summary>
        /// Prints only for an existing order; new orders have no finalizedHeader.
        /// </summary>
        private void printSO_ItemClick(object sender, TileItemEventArgs e)
        {
            if (!this.isCreating)
            {
                cDebug.log_SOCreateForm("Print Button Pressed");
                PrintReceiptAlt(finalizedHeader);
            }
        }

        /// <summary>
        /// Rolls back to the checkpoint begun in Load. A rollback failure is logged, and the cutoff
        /// reset still runs.
        /// </summary>
        private void tileCancelChanges_ItemClick(object sender, TileItemEventArgs e)
        {
            cDebug.log_SOCreateForm("Cancel Button Pressed");
            try
            {
                cPersMgr.RollbackCheckpoint();
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }

            Form1.ResetAsyncCutoffTimes(mFallback);
        }

        /// <summary>
        /// On Yes, an existing order is voided, saved, journaled and printed; a new order is simply
        /// discarded. Either way, showSOList is set and the control is disposed. On No the method
        /// returns with nothing changed.
        /// </summary>
        private void tileCancelSO_ItemClick(object sender, TileItemEventArgs e)
        {
            string confStr = "Do you want to cancel this Sales Order?";
            confStr += System.Environment.NewLine + "All deposits will be converted to Store Credit";
            confStr += System.Environment.NewLine + "for this Customer.";
            System.Windows.Forms.DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(confStr, "Confirm", MessageBoxButtons.YesNo);

            if (dr == DialogResult.Yes)
            {
                if (this.isCreating == false)
                {
                    VoidSalesOrder(finalizedHeader);
                    SaveAllChanges();
                    cDebug.journal_SalesOrder(mPersMgr, mSOHeader[0], mSODetail);
                    PrintReceiptAlt(finalizedHeader);
                }
                else
                {
                    docHeader = null;
                    xSOList.showSOList = true;
                    this.Dispose();
                }
            }
            
            if (dr != DialogResult.Yes)
                return;

            xSOList.showSOList = true;
            this.Dispose();
        }

        private void tileNotes_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            if (this.isCreating == false)
            {
                cDebug.log_SOCreateForm("So Notes Button Pressed");
                xReceiptNotes.ShowForm(mPersMgr, finalizedHeader);
            }
        }

        /// <summary>
        /// SaveFields and SaveShipTo run first. The rest runs only when TotalDue is above zero and
        /// a customer is set. In that case TotalDue is added to the customer's store credit:
        /// TotalDue 25 on credit 10 gives 35. The generated header's payments are then journaled
        /// and everything is saved.
        /// </summary>
        private void tileSave_ItemClick(object sender, TileItemEventArgs e)
        {
            cDebug.log_SOCreateForm("Save Button Pressed");
            SaveFields();
            SaveShipTo();
            if ((docHeader.TotalDue > 0))
            {
                if (docHeader.CustomerCode != null)
                {
                    // Captured before Generate_SalesOrder is called.
                    decimal mStoreCreditAdjustment = cConvert.ToDecimal(docHeader.TotalDue);
                    var header = docHeader.Generate_SalesOrder();

                    
                        docHeader.Customer.StoreCredit = cConvert.ToDecimal(docHeader.Customer.StoreCredit) + Convert.ToDecimal(mStoreCreditAdjustment);
                        // mSoPayment is null for new orders, because ConfigureBindingSources runs
                        // only for existing ones.
                        if (mSoPayment == null)
                            mSoPayment = new EntityList<Model.SOPayment>();
                        // ReplaceRange drops any payments kept from an earlier save.
                        mSoPayment.ReplaceRange(header.SOPayments);

                        if (mSoPayment != null)
                        {
                            foreach (var item in mSoPayment)
                            {
                                cDebug.journal_SOPayment(mPersMgr, item);
                            }
                        }

                        SaveAllChanges();
                   
                }
            }
        }

        /// <summary>
        /// Completion requires Total minus TotalDeposits to be zero or less. Total 100 with
        /// deposits 100 gives 0 and completes at once. Deposits 60 gives 40, so the minimum-deposit
        /// form is shown first.
        /// </summary>
        private void tileSaveAndComplete_ItemClick(object sender, TileItemEventArgs e)
        {
            if (this.isCreating == false)
            {
                cDebug.log_SOCreateForm("Complete Button Pressed");

                Decimal mCurrentTotal = new decimal(0);
                // Total must have a value here, or .Value throws.
                mCurrentTotal = mSOHeader[0].Total.Value - mSOHeader[0].TotalDeposits;

                Decimal mLimitTotal = new decimal(0);

                // A negative balance also passes. For example, Total 100 with deposits 120 gives
                // -20, which HandleOverPay sees later.
                if (mCurrentTotal <= mLimitTotal)
                {
                    // When CheckSNs returns true, ReverseSNs runs and completion stops before
                    // inventory, header flags or saving are touched.
                    if (CheckSNs())
                    {
                        ReverseSNs();
                        return;
                    }

                    // Inventory updates, field changes and the completion flags all go to the
                    // store together in the SaveAllChanges below.
                    UpdateInventory();

                    SaveFields();

                    mSOHeader[0].OrderComplete = true;
                    mSOHeader[0].OrderCompleteDate = DateTime.Now;

                    SaveShipTo();

                    HandleOverPay();
                    // Copies the header's details into an EntityList for the journal call.
                    EntityList<Model.SODetail> aDetailList = new EntityList<Model.SODetail>();
                    aDetailList.ReplaceRange(mSOHeader[0].SODetails);
                    cDebug.journal_SalesOrder(mPersMgr, mSOHeader[0], aDetailList);

                    foreach (var item in mSoPayment)
                    {
                        cDebug.journal_SOPayment(mPersMgr, item);
                    }

                    SaveAllChanges();
                    PrintReceiptAlt(finalizedHeader);
                }
                else
                {
                    // The form returns the payments it took. The balance is then recomputed from
                    // the header; if it is still above zero, nothing is completed or saved.
                    EntityList<Model.SOPayment> passedSoPayment = xSOMinDepositForm.ShowForm(mPersMgr, mSOHeader.FirstOrDefault(), mCurrentTotal, mSOHeader[0].Customer);

                    mCurrentTotal = mSOHeader.FirstOrDefault().Total.Value - mSOHeader.FirstOrDefault().TotalDeposits;

                    if (mCurrentTotal <= mLimitTotal)
                    {
                        if (CheckSNs())
                        {
                            ReverseSNs();
                            return;
                        }

                        UpdateInventory();

                        SaveFields();

                        mSOHeader[0].OrderComplete = true;
                        mSOHeader[0].OrderCompleteDate = DateTime.Now;

                        SaveShipTo();

                        HandleOverPay();
                        cDebug.journal_SalesOrder(mPersMgr, mSOHeader.FirstOrDefault(), mSOHeader.FirstOrDefault().SODetails);

                        // Journals the payments returned by the form, not mSoPayment.
                        foreach (var item in passedSoPayment)
                        {
                            cDebug.journal_SOPayment(mPersMgr, item);
                        }

                        SaveAllChanges();
                        PrintReceiptAlt(finalizedHeader);
                    }
                }
            }
        }

        // Calls Options Menu for applying coupons, viewing comments and printing pick tickets
        private void tileComments_ItemClick(object sender, TileItemEventArgs e)
        {
            if (isCreating == false)
            {
                // Both constructors set this caption, so the menu branch runs while that caption
                // stands.
                if ((tileComments.Text == optionButtonText))
                {
                    switch (xServiceOptions.ShowForm_SO())
                    {
                        case ServiceOptions.ApplyCoupon:
                            SelectCoupon();
                            break;
                        case ServiceOptions.ViewComments:
                            xDocComments.ShowForm(mPersMgr, finalizedHeader);
                            break;
                        // Voiding from this menu and cancelling the menu take no action.
                        case ServiceOptions.VoidServiceOrder:
                            break;

                        case ServiceOptions.PickTicket:
                            // A pick ticket reuses the print handler with placeholder sender and
                            // arguments.
                            printSO_ItemClick(new object(), new TileItemEventArgs());
                            break;

                        case ServiceOptions.Cancel:
                            break;
                    }
                }
                else
                    xDocComments.ShowForm(mPersMgr, finalizedHeader);
            }
        }

        /// <summary>
        /// The focused grid row is mapped to mSODetail through its data-source index, so sorting or
        /// filtering the grid does not pick the wrong line. SOId is cleared to detach the line. A
        /// line added since loading is also dropped from the cache, so it is not inserted on save.
        /// An invalid row index throws and is logged, and totals are recomputed regardless.
        /// </summary>
        private void tileRemoveItem_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            cDebug.log_SOCreateForm("Remove Item Button Pressed");
            try
            {
                SODetail aSODetail = mSODetail[this.mSODetailGV.GetDataSourceRowIndex(this.mSODetailGV.FocusedRowHandle)];

                if (!cSODetail.isNullEntity(aSODetail))
                {
                    mSODetail.Remove(aSODetail);
                    aSODetail.SOId = null;

                    if (aSODetail.RowState == System.Data.DataRowState.Added)
                        cPersMgr.RemoveEntity(aSODetail);
                }
            }
            catch (System.Exception ex)
            {
                cDebug.log_Exception(ex);
            }

            ComputeTotal();
        }

        /// <summary>
        /// Picks the newer search form when InventoryListV2 is set. A null result adds nothing;
        /// otherwise AddMultiItems reads mOrderItems and totals are recomputed.
        /// </summary>
        private void tileAddItem_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            try
            {
                mOrderItems = new List<cInvSelect>();

                if (TestSettings.Default.InventoryListV2)
                    mOrderItems = xInvSearch.ShowForm(false);
                else
                    mOrderItems = xInvSelectList.ShowForm(false, 0);

                if (mOrderItems != null)
                {
                    AddMultiItems();
                    mSODetailGV.RefreshData();
                    ComputeTotal();
                }
            }
            catch (System.Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        /// <summary>
        /// Creates fresh lists and binds them; mBarcode comes from the constructor and is bound as
        /// is. This must run before LoadData, which fills these lists.
        /// </summary>
        private void ConfigureBindingSources()
        {
            mSOHeader = new EntityList<Model.SOHeader>();
            mSOHeaderBS.DataSource = mSOHeader;
            mBarcodeBS.DataSource = mBarcode;
            mInvQty = new EntityList<Model.InvStoreQuantity>();
            mInvQtyBS.DataSource = mInvQty;
            mSODetail = new EntityList<Model.SODetail>();
            mSODetailBS.DataSource = mSODetail;
            mSelectedSNs = new EntityList<Model.InvSN>();
            mCustAddress = new List<cCustomerAddress>();
            mCustAddressBS.DataSource = mCustAddress;
            mSoPayment = new EntityList<Model.SOPayment>();
            mInvQty = new EntityList<Model.InvStoreQuantity>();
            mInvQtyBS.DataSource = mInvQty;
            changedEntities = new EntityList<Entity>();
            mDetailComboFilteredPre = new EntityList<Model.SODetail>();
        }

        /// <summary>
        /// Adds the header and computes totals, loads active quantities for the order's inventory
        /// group, then queries detail lines whose SOId equals the header Id. After that it shows
        /// the customer name and loads addresses, which GetTaxGroupId needs.
        /// </summary>
        private void LoadData()
        {
            mSOHeader.Add(finalizedHeader);
            ComputeTotal();
            mInvQty.ReplaceRange(cInvStoreQuantity.getActive(finalizedHeader.InvGroupId));

            RdbQuery aQuery = new RdbQuery(typeof(Model.SODetail));
            aQuery.AddClause("SOId", EntityQueryOp.EQ, finalizedHeader.Id);
            // Normal strategy is used here, while tax items in LoadTaxes are read with CacheOnly,
            // so only entities already cached are returned there.
            mSODetail.ReplaceRange(mPersMgr.GetEntities<Model.SODetail>(aQuery, QueryStrategy.Normal));

            if (docHeader.CustomerCode != null)
                mCustomerName_TE.Text = docHeader.CustomerName;

            LoadCustomerAddresses();
            isLoaded = TestSettings.Default.SoApplyLocationTax;
        }

        /// <summary>
        /// Sums the group's rates and converts the sum to the tax share of a tax-inclusive price.
        /// For rates 5 and 3 the sum is 8, the factor is 100/108 ≈ 0.9259, and mTotalTaxRate ≈
        /// 0.0741. Applied to a price of 108, that share gives 8 of tax. With no items the rate
        /// stays 0 and SOTaxRate is left unchanged.
        /// </summary>
        private void LoadTaxes()
        {
            mTaxGroupId = GetTaxGroupId();
            mTaxGroupItems = new EntityList<Model.TaxGroupItems>();

            RdbQuery aQuery = new RdbQuery(typeof(Model.TaxGroupItems));
            aQuery.AddClause("TaxGroupId", EntityQueryOp.EQ, mTaxGroupId);
            mTaxGroupItems.ReplaceRange(mPersMgr.GetEntities<Model.TaxGroupItems>(aQuery, QueryStrategy.CacheOnly));

            mTotalTaxRate = Convert.ToDecimal(0d);
            if (mTaxGroupItems.Count > 0)
            {
                for (int i = 0; i < mTaxGroupItems.Count; i++)
                {
                    // Each item's Rate must have a value.
                    mTotalTaxRate += mTaxGroupItems[i].Rate.Value;
                }

                decimal mFactor = 100m / (100m + mTotalTaxRate);
                mTotalTaxRate = 1m - mFactor;
                SalesSettings.Default.SOTaxRate = mTotalTaxRate;
            }
        }

        /// <summary>
        /// Uses the chosen ship-to address's tax group when ship-to is checked, a customer is set,
        /// an address is selected and it carries a group. Otherwise it falls back to the header's
        /// group, then the terminal default.
        /// </summary>
        private long GetTaxGroupId()
        {
            if (mShipToCustomer_CE.Checked && docHeader.CustomerCode != null)
            {
                if (mShipToAddress_LUE.Text != "" && mShipToAddress_LUE.Text != mShipToAddress_LUE.Properties.NullText)
                {
                    // ItemIndex is used to index mCustAddress, so the lookup's rows must follow
                    // that list's order.
                    cCustomerAddress anAddress = mCustAddress[mShipToAddress_LUE.ItemIndex];
                    if (anAddress.TaxGroupId.HasValue)
                        return cConvert.ToInt64(anAddress.TaxGroupId);
                }
            }

            return GetHeaderTaxGroupId();
        }

        private long GetHeaderTaxGroupId()
        {
            if (docHeader.TaxGroupId.HasValue)
                return cConvert.ToInt64(docHeader.TaxGroupId);

            return TerminalSettings.Default.mTaxGroupId;
        }

    }

}
