/*
 * Runs a modal dialog for creating or editing a single customer record. The static ShowForm entry
 * point optionally prompts for an email or phone for a new customer, passes them to a form
 * instance, shows it modally and disposes it. On load the form creates a new customer when none
 * was given, copies the entity's values into the editors and binds empty receipt, sales order and
 * service order lists plus a copy of the customer's addresses to the grids. CheckReqSettings and
 * CheckCustomerIdUnique apply the required-field settings and the unique-CustomerId rule and
 * report every failure in one message box.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraPrinting;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

using DevExpress.XtraTab;

using FrontEndV1_4.Helper_Classes;

using IdeaBlade.Persistence;
using Model;

namespace FrontEndV1_4.CustForms
{
    public partial class xCustEdit : DevExpress.XtraEditors.XtraForm
    {
        //------------------- new customer code ------------------------
        private bool _styleChangedStandalone;
        /// <summary>
        /// Together with _styleChangedStandalone, this decides whether LookUpEditOnPopup adds its
        /// image to the popup. It starts true so the first popup gets the image, and it is cleared
        /// once the image has been added.
        /// </summary>
        private bool _firstTimeStandalone = true;
        /// <summary>
        /// The customer being edited. It is the entity passed to the constructor, or a new one from
        /// cCustomer.CreateNew when Load finds a null entity. LoadFields reads every editor value
        /// from it.
        /// </summary>
        private Model.Customer mCustomer;
        private Model.Addresses mAddress;
        /// <summary>
        /// An empty string means no value was supplied. ShowForm sets it after the constructor and
        /// before ShowDialog, so Load and LoadFields already see it. newPhone follows the same
        /// rule.
        /// </summary>
        private string newEmail;
        private string newPhone;
        /// <summary>
        /// Copied from mCustomer.ParentCustCode in Load. Null means the customer has no parent, and
        /// LoadFields then clears the parent name box.
        /// </summary>
        private Nullable<long> parentCustCode;

        //EntityList objects for under tabs
        private EntityList<ReceiptHeader> mReceiptHeader = null;
        /// <summary>
        /// Each list starts empty in Load and is bound to its BindingSource, so the receipt, sales
        /// order and service order grids begin with no rows.
        /// </summary>
        private EntityList<SOHeader> mSOHeader = null;
        private EntityList<ServiceHeader> mServiceHeader = null;
        /// <summary>
        /// Filled in Load from a ToList copy of mCustomer.CustomerAddresses. Adding or removing
        /// items here changes this list object, not the customer's own collection object.
        /// </summary>
        private EntityList<CustomerAddress> mCustomerAddresses = null;
        //-------------------------------------------
        private String _selectedItem;
        private CustomerAddress _selectedAddress;

        private SimpleButton buttonClose;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage tabGeneral;
        private TextEdit textFirstName;
        private LabelControl labelControl2;
        private TextEdit textCustomerId;
        private LabelControl labelControl1;
        private XtraTabPage tabSettings;
        private TextEdit textLastName;
        private LabelControl labelControl3;
        private TextEdit textCompany;
        private LabelControl labelControl4;
        private TextEdit textPhone;
        private LabelControl labelControl11;
        private TextEdit textMobile;
        private LabelControl labelControl12;
        private TextEdit textFax;
        private LabelControl labelControl13;
        private TextEdit textEmail;
        private LabelControl labelControl14;
        private LabelControl labelTrackDate1;
        private DateEdit dateTrackDate1;
        private LabelControl labelTrackDate2;
        private DateEdit dateTrackDate2;
        private LabelControl labelTrackDate5;
        private DateEdit dateTrackDate5;
        private LabelControl labelTrackDate4;
        private DateEdit dateTrackDate4;
        private LabelControl labelTrackDate3;
        private DateEdit dateTrackDate3;
        private TextEdit textUdf1;
        private LabelControl labelUdf1;
        private TextEdit textUdf8;
        private LabelControl labelUdf8;
        private TextEdit textUdf7;
        private LabelControl labelUdf7;
        private TextEdit textUdf6;
        private LabelControl labelUdf6;
        private TextEdit textUdf5;
        private LabelControl labelUdf5;
        private TextEdit textUdf4;
        private LabelControl labelUdf4;
        private TextEdit textUdf3;
        private LabelControl labelUdf3;
        private TextEdit textUdf2;
        private LabelControl labelUdf2;
        private PanelControl panelControl1;
        private TextEdit textTotalItemsReturned;
        private LabelControl labelControl22;
        private TextEdit textTotalItemsSold;
        private LabelControl labelControl21;
        private TextEdit textTotalReceiptCount;
        private LabelControl labelControl20;
        private TextEdit textTotalReturnCount;
        private LabelControl labelControl19;
        private TextEdit textTotalSalesCount;
        private LabelControl labelControl18;
        private TextEdit textTotalReceiptAmt;
        private LabelControl labelControl17;
        private TextEdit textTotalReturnAmt;
        private LabelControl labelControl16;
        private TextEdit textTotalSalesAmt;
        private LabelControl labelControl15;
        private PanelControl panelControl2;
        private CheckEdit checkAllowOnAccount;
        private CheckEdit checkDisableGiftCard;
        private CheckEdit checkDisableCheck;
        private CheckEdit checkDisableCreditCard;
        private CheckEdit checkDisableCash;
        private LabelControl labelControl23;
        private SpinEdit spinOnAccountLimit;
        private SpinEdit spinOnAccountBalance;
        private LabelControl labelControl24;
        private SimpleButton buttonEditSave;
        private PanelControl panelControl3;
        private CheckEdit checkIsGlobalDisc;
        private SpinEdit spinGlobalDiscPerc;
        private LabelControl labelControl25;
        private SpinEdit spinStoreCredit;
        private LabelControl labelControl26;
        private LabelControl labelControl27;
        private TextEdit textResellerId;
        private LabelControl labelControl28;
        private TextEdit textBillingTerms;
        private CheckEdit checkIsCatgDisc;
        private CheckEdit checkIsTaxExempt;
        private CheckEdit checkUsePriceLevel;
        private LabelControl labelControl29;
        private ComboBoxEdit comboPriceLevel;
        private LabelControl labelControl30;
        private MemoEdit memoNotes;
        private XtraTabPage tabReciepts;
        private GridControl gridControl1;
        private GridView mReceiptHeaderGV;
        private CheckEdit checkRecMtd;
        private CheckEdit checkRec60Days;
        private CheckEdit checkRec90Days;
        private CheckEdit checkRecAllSales;
        private CheckEdit checkRecRange;
        private DateEdit dateRecStart;
        private LabelControl lblTo;
        private DateEdit dateRecEnd;
        private TextEdit textRecTotal;
        private SimpleButton btnPrintReciept;
        private BindingSource mRecieptBS;
        private GridColumn colStoreName;
        private GridColumn colWkstName;
        private GridColumn colReceiptNum;
        private GridColumn colReceiptDateTime;
        private GridColumn colSubTotalAdj;
        private GridColumn colTax;
        private GridColumn colTotal;
        private XtraTabPage tabSales;
        private GridControl gridControl2;
        private GridView mSalesOrdersGV;
        private BindingSource mSalesOrdersBS;
        private XtraTabPage tabServiceOrders;
        private GridControl gridControl3;
        private BindingSource mServiceOrderBS;
        private GridView mServiceOrdersGV;
        private LabelControl labelControl33;
        private CheckEdit checkSOMTD;
        private CheckEdit checkLast60Days;
        private CheckEdit checkLast90Days;
        private CheckEdit checkAllSalesOrders;
        private CheckEdit checkDateRange;
        private DateEdit dateOrderStart;
        private LabelControl labelControl31;
        private DateEdit dateOrderEnd;
        private LabelControl labelControl34;
        private TextEdit txtSalesOrdersTotal;
        private CheckEdit checkServiceMTD;
        private CheckEdit checkServiceLast60Days;
        private CheckEdit checkServiceLast90Days;
        private CheckEdit checkAllServices;
        private CheckEdit checkServiceDateRange;
        private DateEdit dateServiceStart;
        private LabelControl labelControl32;
        private DateEdit dateServiceEnd;
        private LabelControl labelControl35;
        private TextEdit txtServicesTotal;
        private GridColumn colStoreName1;
        private GridColumn colWkstName2;
        private GridColumn colSONum;
        private GridColumn colOrderDate;
        private GridColumn colOrderDueDate;
        private GridColumn colOrderComplete;
        private GridColumn colSubTotalAdj1;
        private GridColumn colTax1;
        private GridColumn colTotal1;
        private GridColumn colStoreName2;
        private GridColumn colWkstName1;
        private GridColumn colServiceNum;
        private GridColumn colStartDate;
        private GridColumn colCompleteDate;
        private GridColumn colIsComplete;
        private GridColumn colSubTotalActualAdj;
        private GridColumn colTaxActual;
        private GridColumn colTotalActual;
        private LabelControl labelControl36;
        private LabelControl labelControl37;
        private TextEdit textLoyaltyBalance;
        private TextEdit textLoyalty;
        private GridColumn colOrderCompleteDate;
        private ComboBoxEdit cmbSalesOrderStatus;
        private ComboBoxEdit cmbServiceOrderStatus;
        private SimpleButton buttonEmail;
        private PanelControl panelControl4;
        private SimpleButton buttonParentCustClear;
        private SimpleButton buttonParentCustSet;
        private LabelControl labelParentCustomer;
        private TextEdit textParentCustomer;
        private XtraTabPage tabAddressInfo;
        private PanelControl panelControl5;
        private GroupControl groupControl;
        private LabelControl labelControl5;
        private TextEdit textAddress1;
        private LabelControl labelControl6;
        private TextEdit textAddress2;
        private LabelControl labelControl7;
        private TextEdit textCity;
        private LabelControl labelControl8;
        private TextEdit textState;
        private LabelControl labelControl9;
        private TextEdit textZip;
        private LabelControl labelControl10;
        private TextEdit textCountry;
        private BindingSource bsPlaces;
        private GridControl gridControl4;
        private GridView gridView1;
        private BindingSource bsCustomerAddresses;
        private GridColumn colAddressLabel;
        private GridColumn colCityStateZip;
        private GridColumn colCountry;
        private GridColumn colNickname;
        private SimpleButton btnAddBillingAddress;
        private SimpleButton btnAddShippingAddress;
        private SimpleButton btnEditAddress;
        private SimpleButton btnDelete;
        private LabelControl labelControl38;
        private TextEdit textNickname;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Fills the price level combo in a fixed order, so index 0 is BasePrice and indexes 1 to 5
        /// are PriceLevel1 to PriceLevel5. LoadFields depends on that order when it sets
        /// SelectedIndex from CustPriceLevel.
        /// </summary>
        public xCustEdit(Model.Customer pCustomer)
        {
            InitializeComponent();

            newEmail = "";
            newPhone = "";

            // The caption combines the company name with a fixed suffix and is set once, before
            // any customer data is known.
            this.Text = cCompany.CompanyName + " - Customer Edit";

            mCustomer = pCustomer;
            comboPriceLevel.Properties.Items.Clear();
            comboPriceLevel.Properties.Items.Add(ePriceLevel.BasePrice);
            comboPriceLevel.Properties.Items.Add(ePriceLevel.PriceLevel1);
            comboPriceLevel.Properties.Items.Add(ePriceLevel.PriceLevel2);
            comboPriceLevel.Properties.Items.Add(ePriceLevel.PriceLevel3);
            comboPriceLevel.Properties.Items.Add(ePriceLevel.PriceLevel4);
            comboPriceLevel.Properties.Items.Add(ePriceLevel.PriceLevel5);

            // Begins a persistence checkpoint once per form instance. This happens before Load
            // creates or edits the customer, so every later change comes after it.
            cPersMgr.BeginCheckpoint();
            // Delete starts disabled because no address row has been chosen when the form opens.
            btnDelete.Enabled = false;
        }

        /// <summary>
        /// Popup handler that adds an image from the project resources to the bottom of a lookup's
        /// popup window. The sender must implement IPopupControl, or the cast throws.
        /// </summary>
        private void LookUpEditOnPopup(object sender, EventArgs eventArgs)
        {
            Control popupWindow = ((DevExpress.Utils.Win.IPopupControl)sender).PopupWindow;

            // Both flags are cleared after the add. Later popups therefore add nothing unless
            // _styleChangedStandalone is set true again.
            if (this._firstTimeStandalone || this._styleChangedStandalone)
            {
                // The size and position follow the popup's own size. For a 300 by 200 popup, the
                // image is 280 by 18 and sits at X 25, Y 180, in a strip 20 pixels above the
                // bottom edge.
                PictureEdit c = new PictureEdit { Name = "GoogleImg",
                                                  Image = FrontEndV1_4.Properties.Resources.powered_by_google_on_white,
                                                  Size = new Size { Width = popupWindow.Width - 20, Height = 18 },
                                                  Location = new Point { X = 25, Y = popupWindow.Height - 20 }
                };

                // Squeeze fits the image into the 18 pixel high box without enlarging it beyond
                // its own size.
                c.Properties.SizeMode = PictureSizeMode.Squeeze;

                popupWindow.Controls.Add(c);

                this._firstTimeStandalone = false;
                this._styleChangedStandalone = false;
            }
        }

        /// <summary>
        /// Entry point for both editing and creating. A null customer means a new one, and only
        /// then do the configured prompts run.
        /// </summary>
        public static void ShowForm(Model.Customer pCustomer)
        {
            string newEmail = "";
            string newPhone = "";

            // The prompts run in this order: email-or-phone, then email, then phone. A later
            // prompt replaces the value from an earlier one. For example, with both the combined
            // and email prompts enabled, the email typed in the first prompt is overwritten by the
            // second. Cancelling any prompt returns before a form is created.
            if (pCustomer == null)
            {
                if (Settings.CustomerSettings.Default.OnNewReqEmailOrPhone)
                {
                    cCustEmailPhone obj = xCustEmailPhonePrompt.ShowForm();
                    if (!obj.isContinue) return; else { newEmail = obj.Email; newPhone = obj.Phone; }
                }

                if (Settings.CustomerSettings.Default.OnNewPromptEmail)
                {
                    newEmail = xCustEmailPrompt.ShowForm();
                    // The prompt forms signal cancellation with the sentinel string "**Cancel**"
                    // rather than a separate flag, so the comparison must match that text exactly.
                    if (newEmail == "**Cancel**") return;
                }
                if (Settings.CustomerSettings.Default.OnNewReqPhone)
                {
                    newPhone = xCustPhonePrompt.ShowForm();
                    if (newPhone == "**Cancel**") return;
                }
            }

            xCustEdit form = new xCustEdit(pCustomer);

            // The values are copied only for a new customer, because LoadFields writes any
            // non-empty newEmail or newPhone into the entity.
            if (pCustomer == null)
            {
                form.newEmail = newEmail;
                form.newPhone = newPhone;
            }

            form.ShowDialog();

            // A form shown with ShowDialog is hidden, not disposed, when it closes, so it is
            // disposed here after the dialog returns.
            form.Dispose();
        }

        /// <summary>
        /// The order of these steps matters. Editors are disabled first and enabled only for a new
        /// customer, so an existing customer opens read-only. The code switches buttonEditSave to
        /// "Save" only for a new customer. parentCustCode must be read before LoadFields, which
        /// uses it to show the parent's name.
        /// </summary>
        private void xCustEdit_Load(object sender, EventArgs e)
        {
            SetFieldsEnabled(false);
            if(cCustomer.isNullEntity(mCustomer))
            {
                mCustomer = cCustomer.CreateNew();
                buttonEditSave.Text = "Save";
                SetFieldsEnabled(true);
            }

                parentCustCode = mCustomer.ParentCustCode;

            LoadFields();
            CheckSecurity();

            mReceiptHeader = new EntityList<ReceiptHeader>();
            mRecieptBS.DataSource = mReceiptHeader;

            mSOHeader = new EntityList<SOHeader>();
            mSalesOrdersBS.DataSource = mSOHeader;

            mServiceHeader = new EntityList<ServiceHeader>();
            mServiceOrderBS.DataSource = mServiceHeader;

            // The grid is bound to a separate list built from the customer's addresses rather than
            // to the collection itself.
            mCustomerAddresses = new EntityList<CustomerAddress>(mCustomer.CustomerAddresses.ToList());
            bsCustomerAddresses.DataSource = mCustomerAddresses;

            // Both status filters start at the first entry in their item lists.
            cmbSalesOrderStatus.SelectedIndex = 0;
            cmbServiceOrderStatus.SelectedIndex = 0;
        }

        private void CheckSecurity()
        {
        }

        /// <summary>
        /// Returns true when validation fails, which is the opposite of what the name suggests.
        /// Every failed rule adds one line to a single message, so the user sees all problems at
        /// once. For example, with OnNewReqEmailOrPhone and OnNewReqPhone both on and both boxes
        /// empty, the message has two lines and the result is true.
        /// </summary>
        private bool CheckReqSettings()
        {
            bool isInvalid = false;
            string msg = "";

            // The uniqueness check runs regardless of any setting. Every other rule below applies
            // only when its setting is on.
            if (CheckCustomerIdUnique() == false)
            {
                if (msg != "")
                    msg += System.Environment.NewLine;
                msg += "CustomerId must be unique";
                isInvalid = true;
            }

            if (Settings.CustomerSettings.Default.OnNewReqEmail)
                if (textEmail.Text == "")
                {
                    if (msg != "")
                        msg += System.Environment.NewLine;
                    msg += "Customer Requires Email";
                    isInvalid = true;
                }
            if (Settings.CustomerSettings.Default.OnNewReqEmailOrPhone)
                if (textEmail.Text == "" & textPhone.Text == "")
                {
                    if (msg != "")
                        msg += System.Environment.NewLine;
                    msg += "Customer Requires Email or Phone";
                    isInvalid = true;
                }
            if (Settings.CustomerSettings.Default.OnNewReqFirstName)
                if (textFirstName.Text == "")
                {
                    if (msg != "")
                        msg += System.Environment.NewLine;
                    msg += "Customer Requires First Name";
                    isInvalid = true;
                }
            if (Settings.CustomerSettings.Default.OnNewReqLastName)
                if (textLastName.Text == "")
                {
                    if (msg != "")
                        msg += System.Environment.NewLine;
                    msg += "Customer Requires Last Name";
                    isInvalid = true;
                }
            if (Settings.CustomerSettings.Default.OnNewReqPhone)
                if (textPhone.Text == "")
                {
                    if (msg != "")
                        msg += System.Environment.NewLine;
                    msg += "Customer Requires Phone";
                    isInvalid = true;
                }
            if (msg != "")
                XtraMessageBox.Show(msg);

            return isInvalid;
        }

        /// <summary>
        /// Returns false only when the query returns at least one row and its first value is a
        /// count above zero. A null result, an empty result or any exception leaves the default of
        /// true, so a failed query does not block saving.
        /// </summary>
        private bool CheckCustomerIdUnique()
        {
            bool ret = true;
            try
            {
                long curCustCode = mCustomer.CustomerCode;
                // Each single quote is doubled so the id stays inside one SQL string literal. For
                // example, O'Neil becomes O''Neil, and a null box becomes an empty string.
                string curCustId = (textCustomerId.Text ?? "").Replace("'", "''");

                // The query counts customers in the current company with the same CustomerId,
                // excluding this customer's own code. This way re-saving an unchanged existing
                // customer does not count as a clash with itself.
                string cmd = "SELECT COUNT(*) FROM Customer cu " +
                    string.Format("WHERE cu.CompanyCode = {0} ", cCompany.CompanyCode) +
                    "AND cu.CustomerId = '" + curCustId + "' " +
                    string.Format("AND cu.CustomerCode <> {0} ", curCustCode);

                EntityList<DynamicEntity> el = cDynamicEntity.GetEntities("checkCustomerIdUnique", cmd, true);

                if (el != null)
                {
                    if (el.Count > 0)
                    {
                        // The count is read from the first column of the first row. A value of 1
                        // means another customer already uses this id, and the method returns
                        // false.
                        Int64 value = cConvert.ToInt64(cItemArray.getItem(el[0], 0));
                        if (value > 0)
                            ret = false;
                        else
                            ret = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown, so the method still returns true.
                cDebug.log_Exception(ex);
            }
            return ret;

        }

        /// <summary>
        /// Copies the customer into the editors. Any pending new email or phone is written into the
        /// entity first, so the boxes show those values. When UseEmailAsCustomerId is on, the new
        /// email also becomes the CustomerId.
        /// </summary>
        private void LoadFields()
        {
            if(newEmail != "")
            {
                mCustomer.Email = newEmail;
                if(Settings.CustomerSettings.Default.UseEmailAsCustomerId)
                    mCustomer.CustomerId = newEmail;
            }
            if(newPhone != "")
            {
                mCustomer.Phone = newPhone;
            }

            textCustomerId.Text = mCustomer.CustomerId;
            textFirstName.Text = mCustomer.FirstName;
            textLastName.Text = mCustomer.LastName;
            textCompany.Text = mCustomer.Company;
            textAddress1.Text = mCustomer.Address1;
            textAddress2.Text = mCustomer.Address2;
            textCity.Text = mCustomer.City;
            textState.Text = mCustomer.State;
            textZip.Text = mCustomer.Zip;
            textCountry.Text = mCustomer.Country;
            // The phone is passed through cString.alphaNumOnly2 before it is shown, so the box can
            // differ from the stored Phone value.
            textPhone.Text = cString.alphaNumOnly2(mCustomer.Phone);
            textMobile.Text = mCustomer.Mobile;
            textFax.Text = mCustomer.Fax;
            textEmail.Text = mCustomer.Email;

            dateTrackDate1.EditValue = mCustomer.TrackDate1;
            dateTrackDate2.EditValue = mCustomer.TrackDate2;
            dateTrackDate3.EditValue = mCustomer.TrackDate3;
            dateTrackDate4.EditValue = mCustomer.TrackDate4;
            dateTrackDate5.EditValue = mCustomer.TrackDate5;

            textUdf1.Text = mCustomer.Udf1;
            textUdf2.Text = mCustomer.Udf2;
            textUdf3.Text = mCustomer.Udf3;
            textUdf4.Text = mCustomer.Udf4;
            textUdf5.Text = mCustomer.Udf5;
            textUdf6.Text = mCustomer.Udf6;
            textUdf7.Text = mCustomer.Udf7;
            textUdf8.Text = mCustomer.Udf8;

            LoadFields_Totals();
            memoNotes.Text = mCustomer.Notes;

            // The flag fields go through cConvert.ToBool before they are assigned to Checked.
            checkDisableCash.Checked = cConvert.ToBool(mCustomer.DisableCash);
            checkDisableCreditCard.Checked = cConvert.ToBool(mCustomer.DisableCreditCard);
            checkDisableCheck.Checked = cConvert.ToBool(mCustomer.DisableCheck);
            checkDisableGiftCard.Checked = cConvert.ToBool(mCustomer.DisableGiftCard);

            checkAllowOnAccount.Checked = cConvert.ToBool(mCustomer.AllowOnAccount);
            spinOnAccountLimit.EditValue = mCustomer.OnAccountLimit;
            spinOnAccountBalance.EditValue = mCustomer.OnAccountBalance;
            spinStoreCredit.EditValue = mCustomer.StoreCredit;
            textBillingTerms.Text = mCustomer.BillingTerms;
            textResellerId.Text = mCustomer.ResellerId;

            checkIsGlobalDisc.Checked = cConvert.ToBool(mCustomer.IsGlobalDisc);
            spinGlobalDiscPerc.EditValue = mCustomer.GlobalDiscPerc;
            checkIsCatgDisc.Checked = cConvert.ToBool(mCustomer.IsCatgDisc);
            checkIsTaxExempt.Checked = cConvert.ToBool(mCustomer.IsTaxExempt);
            checkUsePriceLevel.Checked = cConvert.ToBool(mCustomer.UsePriceLevel);
            // The index relies on the item order set in the constructor. For example,
            // CustPriceLevel 2 selects PriceLevel2, and 0 selects BasePrice.
            comboPriceLevel.SelectedIndex = cConvert.ToInt(mCustomer.CustPriceLevel);

            // When other customers name this one as their parent, all parent controls are hidden.
            // As a result, a customer that has children cannot be given a parent from this form.
            int childCount = cCustomer.getChildCustomerCount_passthru(cPersMgr.mPersMgr, mCustomer.CustomerCode);
            if (childCount > 0)
            {
                textParentCustomer.Visible = false;
                buttonParentCustClear.Visible = false;
                buttonParentCustSet.Visible = false;
                labelParentCustomer.Visible = false;
            }

            // The parent's FullName is shown only when the lookup finds a real entity. If the code
            // is set but no customer is found, the box keeps whatever text it already had.
            if (parentCustCode != null)
            {
                Customer cust = cCustomer.getSingle(parentCustCode);
                if (!cCustomer.isNullEntity(cust))
                    textParentCustomer.Text = cust.FullName;
            }
            else
                textParentCustomer.Text = "";
        }

        /// <summary>
        /// Fills the read-only sales, return, receipt and item totals from the customer's stored
        /// aggregates. Each value goes through cConvert.ToString before it is shown, and no totals
        /// are calculated here.
        /// </summary>
        private void LoadFields_Totals()
        {
            textTotalItemsReturned.Text = cConvert.ToString(mCustomer.TotalItemsReturned);
            textTotalItemsSold.Text = cConvert.ToString(mCustomer.TotalItemsSold);
            textTotalReceiptAmt.Text = cConvert.ToString(mCustomer.TotalReceipts);
            textTotalReceiptCount.Text = cConvert.ToString(mCustomer.TotalReceiptsCount);
            textTotalReturnAmt.Text = cConvert.ToString(mCustomer.TotalReturns);
            textTotalReturnCount.Text = cConvert.ToString(mCustomer.TotalReturnsCount);
            textTotalSalesAmt.Text = cConvert.ToString(mCustomer.TotalSales);
            textTotalSalesCount.Text = cConvert.ToString(mCustomer.TotalSalesCount);
        }
        private void LoadLoyaltyInfo()
        {
        }
    }
}
