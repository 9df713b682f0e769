/*
 * Runs the modal payment step of a sale. ShowForm builds the dialog around a cTempHeader, and the
 * Load handler turns each default tender type the document allows into a tile tagged with its
 * TenderType, plus one tile that opens the custom-tender picker. Tile clicks and function keys add
 * tenders through the header. Remove and Cancel take them off again, or for doc type 101 post a
 * refund against a deposit, and every change ends in UpdateTotals, which refreshes the totals and
 * decides which buttons and tiles are enabled. Accept re-checks the payment or minimum-deposit
 * rules, redeems any vouchers collected in the session, sets the static result and closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Util;
using FrontEndV1_4.Helper_Classes;
using Model;
using Model.Unmapped;
using Model.Unmapped.Vouchers;
using FrontEndV1_4.Services;
using FrontEndV1_4.Vouchers;
using FrontEndV1_4.Vouchers.LookupModels;
using VDoc = FrontEndV1_4.Vouchers.LookupModels.VoucherDocWrapper;

namespace FrontEndV1_4.SalesForms
{
    public class xTenderForm : DevExpress.XtraEditors.XtraForm
    {
        #region Memebers
        private static List<ReceiptDetail> _cart;
        /// <summary>
        /// Vouchers chosen in this dialog. They are redeemed only in buttonAccept_Click, so a
        /// cancelled session never redeems them.
        /// </summary>
        List<VoucherDocWrapper> _voucherWrappers = new List<VoucherDocWrapper>();
        Dictionary<cTempReceiptTenderItem, VoucherDocWrapper> _voucherTenders = new Dictionary<cTempReceiptTenderItem, VoucherDocWrapper>();
        #endregion



        #region Properties
        /// <summary>
        /// The document being paid. Every add, remove and total goes through it, and its TenderList
        /// is what the grid shows after RefreshList.
        /// </summary>
        private cTempHeader docHeader;
        private EntityList<TenderType> mTenderType;
        private EntityList<TenderType> customTenders;
        /// <summary>
        /// Starts at load as an empty local list. RefreshList swaps it for docHeader.TenderList, so
        /// after the first refresh it is the header's own list.
        /// </summary>
        private List<cTempReceiptTenderItem> tenderList;
        /// <summary>
        /// Static, so ShowForm returns whatever the last accept or cancel of any instance set. The
        /// constructor clears it to false and only Accept sets it true, so ShowForm must read it
        /// right after its own dialog closes.
        /// </summary>
        private static Boolean mResult;

        #endregion

        #region Constructors

        /// <summary>
        /// The amount due when the dialog opened. A negative value marks a return and switches
        /// Cash, Check and Credit Card to the company's return rules in the Load handler.
        /// </summary>
        private decimal amtStart;

        public xTenderForm(cTempHeader pHeader)
        {
            InitializeComponent();
            this.Text = "Tenders";
            docHeader = pHeader;
            mResult = false;
            amtStart = docHeader.TotalDue;
            tileControl1.AnimateArrival = false;

        }
        #endregion

        #region Static Functions
        /// <summary>
        /// Blocks until the dialog closes and disposes it. It returns true only if Accept closed
        /// the dialog; Cancel leaves the false set by the constructor.
        /// </summary>
        public static Boolean ShowForm(cTempHeader pHeader)
        {
            xTenderForm aForm = new xTenderForm(pHeader);
            aForm.ShowDialog();
            aForm.Dispose();
            return mResult;
        }

        #endregion

        #region Events

        private void xTenderForm_Load(object sender, EventArgs e)
        {




            #region Setup Tenders
            // Default tender types are filtered one at a time. Each rule below overwrites
            // canTender, so a later rule such as the till-adjust, Coupon or Loyalty check wins
            // over an earlier allow flag.
            mTenderType = new EntityList<TenderType>();
            mTenderType.ReplaceRange(cTenderType.getDefault());

            foreach (TenderType aTender in mTenderType)
            {
                String tender = aTender.TenderType;
                bool canTender = true;

                // On a return (amtStart below zero), cash is offered only when the company allows
                // cash returns. On a sale, the header's AllowCash decides.
                if (tender == "Cash")
                {
					if(amtStart < 0)
						canTender = cCompany.AllowCashReturn;
					else
						canTender = docHeader.AllowCash;
				}
                // Checks are never offered on a return.
                if (tender == "Check")
                {
                    if (amtStart < 0)
                        canTender = false;
                    else
                        canTender = docHeader.AllowCheck;
                }
                if (tender == "Credit Card")
				{
					if (amtStart < 0)
						canTender = cCompany.AllowCreditReturn;
					else
						canTender = docHeader.AllowCredit;
				}
                if (tender == "Gift Card")
                    canTender = docHeader.AllowGiftCard;

                if (tender == "AR Charge")
                    canTender = docHeader.AllowOnAccount;

                // Store credit needs a customer on the document. Without CustomerCode it is hidden
                // whatever AllowStoreCredit says.
                if (tender == "Store Credit")
                {
                    if (docHeader.CustomerCode.HasValue)
                        canTender = docHeader.AllowStoreCredit;
                    else
                        canTender = false;
                }

                // Till-adjust types, Coupon and Loyalty are always hidden from this dialog.
                if (cTenders.isTillAdjust(tender))
                    canTender = false;

                if (tender == "Coupon")
                    canTender = false;
                if (tender == "Loyalty")
                    canTender = false;

                if (canTender)
                {
                    TileItem item = new TileItem();
                    item.ItemSize = TileItemSize.Wide;
                    item.Text = tender;
                    // The store-credit tile carries a blank first element and the customer's
                    // available store credit in the second.
                    if (tender == "Store Credit" && docHeader.CustomerCode.HasValue)
                    {
                        DevExpress.XtraEditors.TileItemElement element1 = new TileItemElement();
                        element1.Text = "";
                        item.Elements.Add(element1);
                        DevExpress.XtraEditors.TileItemElement element2 = new TileItemElement();
                        element2.Text = string.Format("Avail: {0}", cCustomer.StoreCredit(docHeader.Customer));
                        item.Elements.Add(element2);

                    }

                    // Tiles are added even when disabled. Credit Card is greyed out when the
                    // processor setting contains "Disable", Gift Card when its processor contains
                    // "None", and Voucher unless the current company info enables vouchers.
                    switch (tender)
                    {
                        case "Cash":
                            item.Image = FrontEndV1_4.Properties.Resources.money2;
                            item.ImageAlignment = TileItemContentAlignment.MiddleLeft;
                            item.ImageToTextAlignment = TileControlImageToTextAlignment.Left;
                            break;
                        case "Credit Card":
                            item.Image = FrontEndV1_4.Properties.Resources.credit_card2;
                            item.ImageAlignment = TileItemContentAlignment.MiddleLeft;
                            item.ImageToTextAlignment = TileControlImageToTextAlignment.Left;
                            item.Enabled = !FrontEndV1_4.Settings.EpsSettings.Default.processor.Contains("Disable");
                            break;
                        case "Check":
                            item.Image = FrontEndV1_4.Properties.Resources.CheckBook;
                            item.ImageAlignment = TileItemContentAlignment.MiddleLeft;
                            item.ImageToTextAlignment = TileControlImageToTextAlignment.Left;
                            break;

                        case "Gift Card":
                            item.Image = FrontEndV1_4.Properties.Resources.gift;
                            item.ImageAlignment = TileItemContentAlignment.MiddleLeft;
                            item.ImageToTextAlignment = TileControlImageToTextAlignment.Left;
                            item.Enabled = !(FrontEndV1_4.Settings.EpsSettings.Default.GiftCard_Processor.Contains("None"));
                            break;
                        case "Loyalty":
                            item.Image = FrontEndV1_4.Properties.Resources.gift;
                            item.ImageAlignment = TileItemContentAlignment.MiddleLeft;
                            item.ImageToTextAlignment = TileControlImageToTextAlignment.Left;
                            item.Enabled = !(FrontEndV1_4.Settings.EpsSettings.Default.LoyaltyCard_Processor.Contains("None"));
                            break;
                        case "Voucher":
                            item.Image = FrontEndV1_4.Properties.Resources.credit_card2;
                            item.ImageAlignment = TileItemContentAlignment.MiddleLeft;
                            item.ImageToTextAlignment = TileControlImageToTextAlignment.Left;
                            var info = cCompanyInfo.getCurrent().FirstOrDefault();
                            item.Enabled = info.EnableVouchers ?? false;
                            break;
                    }

                    item.ItemClick += new TileItemClickEventHandler(tileItem_ItemClick);
                    // The Tag holds the TenderType that tileItem_ItemClick reads back.
                    // CheckAllowAccept later enables or disables every tile in this group.
                    item.Tag = aTender;
                    tileTenderGroup.Items.Add(item);
                }
            }


            // All active custom tenders share one untagged tile. Its click goes to
            // TileItem2_ItemClick, which opens a picker instead of adding a tender directly.
            customTenders = new EntityList<TenderType>();
            customTenders.AddRange(cTenderType.getCustomActive());
            if (customTenders.Count > 0)
            {
                TileItem item = new TileItem();
                item.ItemSize = TileItemSize.Wide;
                item.Text = "Custom Tenders";
                item.ItemClick += new TileItemClickEventHandler(TileItem2_ItemClick);
                tileTenderGroup.Items.Add(item);
            }

            #endregion



            #region Display Lists



            // The grid starts on an empty list. UpdateTotals runs here so the button states match
            // the header before any tender is added.
            tenderList = new List<cTempReceiptTenderItem>();
            mTenderListBS.DataSource = tenderList;
            UpdateTotals();


            #endregion

            // For types 101 and 102, the grid is loaded from the header's list at once so tenders
            // already on it show, and the minimum deposit is displayed. The minimum is
            // DepositMinPerc hundredths of the total, rounded to two places; with no percentage
            // set it is 0.
            switch (docHeader.DocType)
            {
                case 101:
                case 102:
                    #region Labels
                    RefreshList();

                    Decimal minimum;
                    minimum = 0;
                    minimum = ((cCompany.currentInvGroup.DepositMinPerc ?? 0) / 100) * docHeader.Total;
                    minimum = decimal.Round(minimum, 2);

                    labelMinDeposit.Visible = true;
                    textMinDeposit.Text = cConvert.ToString(minimum);
                    textMinDeposit.Visible = true;

                    #endregion
                    break;
            }
        }



        /// <summary>
        /// The picker is given the current amount due. A null-entity result means nothing was
        /// chosen, so nothing is added. Errors are logged, not shown.
        /// </summary>
        private void TileItem2_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {
                TenderType aTender = xTendersCustom.ShowForm(docHeader, docHeader.TotalDue);
                if (!cTenderType.isNullEntity(aTender))
                {
                    cTempReceiptTenderItem result = docHeader.AddTender(aTender);
                    RefreshList();

                    UpdateTotals();
                }
            }
            catch (Exception exc)
            {
                cDebug.log_Exception(exc, "Custom Tender");
            }
        }



        /// <summary>
        /// Rebinds the grid to the header's own list. This is needed because AddTender and
        /// RemoveTender change docHeader.TenderList, not the local list.
        /// </summary>
        private void RefreshList()
        {
            tenderList = docHeader.TenderList;
            mTenderListBS.DataSource = tenderList;
            mTenderListGV.RefreshData();
        }

        /// <summary>
        /// Must run after every tender change. It rewrites the three totals and then calls
        /// CheckAllowAccept, which decides the enabled state of the buttons and tiles.
        /// </summary>
        public void UpdateTotals()
        {
            textTotalPayments.Text = docHeader.TotalPayments.ToString("C");
            textAmountDue.Text = cConvert.ToString(docHeader.TotalDue);
            textTotal.Text = cConvert.ToString(docHeader.Total);
            CheckAllowAccept();
        }

        /// <summary>
        /// Types 0 and 1 need full payment; once paid, the cashier can only accept, because Cancel
        /// and all tender tiles are disabled. Types 101 and 102 need payments at or above the
        /// minimum deposit and keep Cancel enabled; the button reads Complete when fully paid and
        /// Save otherwise. Any other type leaves Accept disabled.
        /// </summary>
        public void CheckAllowAccept()
        {
            Boolean allow = false;
            switch (docHeader.DocType)
            {
                case 0:
                case 1:
                    allow = docHeader.isPaidFull;
                    break;
            }

            if (docHeader.DocType == 101 || docHeader.DocType == 102)
            {
                decimal minimum;
                minimum = 0;
                minimum = ((cCompany.currentInvGroup.DepositMinPerc ?? 0) / 100) * docHeader.Total;
                // Rounded here with TwoPlacePrecision. buttonAccept_Click recomputes the minimum
                // its own way, so for type 102 the two checks can differ.
                minimum = TwoPlacePrecision(minimum);

                buttonAccept.Enabled = (docHeader.TotalPayments >= minimum);
                buttonAccept.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
                buttonAccept.Text = docHeader.isPaidFull ? "Complete" : "Save";
                buttonCancel.Enabled = true;
            }
            else
            {
                buttonAccept.Enabled = allow;
                buttonCancel.Enabled = !allow;

                foreach (var item in tileTenderGroup.Items)
                {
                    item.Enabled = !allow;
                }
            }
        }

        /// <summary>
        /// Rounds to two decimals by formatting with the N format at two digits and parsing the
        /// text back. If parsing fails, the result is 0.
        /// </summary>
        private static decimal TwoPlacePrecision(decimal input)
        {
            var twoDigits = new System.Globalization.NumberFormatInfo
            {
                NumberDecimalDigits = 2
            };
            decimal result;
            decimal.TryParse(input.ToString("N", twoDigits), System.Globalization.NumberStyles.Number, twoDigits, out result);
            return result;
        }

        //Status of deposit stored in IsVoided
        public bool RemoveTender(cTempReceiptTenderItem aItem)
        {
            // For type 101 a deposit is never deleted: the cashier picks a refund tender, a
            // negative tender for the same amount is added, and the original is flagged IsVoided.
            // Returns false when the refund is declined or the deposit was already refunded, which
            // stops the cancel loops.
            if (docHeader.DocType == 101)
            {
                if (!aItem.IsVoided)
                {
                    cDepositRefund type = xDepositRefund.ShowForm();
                    if (type.isContinue)
                    {
                        // The amount is negated, so a 50.00 deposit produces a -50.00 refund
                        // tender.
                        Prompts.cOpenAmountResult pRefund = new Prompts.cOpenAmountResult(0 - aItem.Amount, true);
                        docHeader.AddTender(type.TenderType, pRefund);
                        RefreshList();
                        aItem.IsVoided = true;
                        UpdateTotals();
                    }
                    else
                        return false;
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Deposit has already been returned");
                    return false;
                }
            }
            else
            {
                // All other types, including 102, delete the tender through the header. Removing a
                // credit card sets processingTransaction, so Cancel is refused while it runs, and
                // callers clear the flag afterwards. A removal the header refuses (a card refund not
                // made) answers false.
                if (aItem.TenderType == "Credit Card")
                {
                    processingTransaction = true;
                }

                if (docHeader.RemoveTender(aItem))
                {
                    docHeader.TenderList.Remove(aItem);
                    VoucherDocWrapper removedWrapper;
                    if (_voucherTenders.TryGetValue(aItem, out removedWrapper))
                        _voucherWrappers.Remove(removedWrapper);
                    RefreshList();
                }
                else
                {
                    processingTransaction = false;
                    return false;
                }
            }

            return true;
        }

        private void tileItem_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {
                if (e.Item.Tag != null)
                {
                    TenderType aTender = (TenderType)e.Item.Tag;
                    // The flag is true only while a credit card tender is being added. It is
                    // cleared after the add, but an exception jumps to the catch with the flag
                    // still set, which keeps Cancel blocked.
                    processingTransaction = aTender.TenderType == "Credit Card";

                    #region Voucher
                    // Vouchers are chosen in a browser seeded with the document. Only OK or Yes
                    // adds a tender for the voucher's redeem value, and the wrapper is kept for
                    // redemption at accept.
                    if (aTender.TenderType == "Voucher")
                    {
                        VoucherBrowser aBrowser = new VoucherBrowser();

                        aBrowser.SetItemsToPuchase(docHeader);

                        var result = aBrowser.ShowDialog();
                        aBrowser.Dispose();

                        if (result == DialogResult.Cancel || result == DialogResult.Abort)
                        {
                            return;
                        }
                        else if (result == DialogResult.OK || result == DialogResult.Yes)
                        {
                            _voucherWrappers.Add(aBrowser.VoucherWrapper);
                            var payment = docHeader.AddVoucherTender(aTender, aBrowser.VoucherWrapper.RedeemValue);

                            if (payment != null)
                            {
                                _voucherTenders[payment] = aBrowser.VoucherWrapper;
                                RefreshList();
                            }

                            mTenderListGV.RefreshData();
                            UpdateTotals();
                            processingTransaction = false;
                            return;
                        }
                    }
                    #endregion

                    #region Non-Voucher
                    else
                    {
                        // AddTender may return a tender already in the list, so it is added to the
                        // local list only if missing, and then the grid is rebound to the header's
                        // list.
                        var result = docHeader.AddTender(aTender);

                        if (result != null)
                        {
                            if (!tenderList.Contains(result))
                                tenderList.Add(result);

                            RefreshList();
                        }


                        mTenderListGV.RefreshData();
                        UpdateTotals();
                        processingTransaction = false;
                    }
                    #endregion
                }
            }
            catch (Exception exc)
            {
                cDebug.log_Exception(exc);
            }
        }

        /// <summary>
        /// Rechecks the rules itself rather than relying on the button state.
        /// </summary>
        private void buttonAccept_Click(object sender, EventArgs e)
        {
            #region Check Allow
            Boolean allow = false;
            switch (docHeader.DocType)
            {
                case 0:
                case 1:
                    allow = docHeader.isPaidFull;
                    break;
            }
            // Type 101 rounds the minimum to cents, while type 102 drops the fraction with
            // decimal.Truncate. A raw minimum of 30.8625 therefore needs 30.86 for type 101 but
            // only 30 for type 102.
            if (docHeader.DocType == 101)
            {
                decimal minimum;
                minimum = 0;
                minimum = ((cCompany.currentInvGroup.DepositMinPerc ?? 0) / 100) * docHeader.Total;
                minimum = decimal.Round(minimum, 2);
                if (docHeader.TotalPayments >= minimum)
                    allow = true;
                else
                    allow = false;
            }
            if (docHeader.DocType == 102)
            {
                decimal mMinimum;
                mMinimum = 0;
                mMinimum = decimal.Truncate(((cCompany.currentInvGroup.DepositMinPerc ?? 0) / 100) * docHeader.Total);
                if (docHeader.TotalPayments >= mMinimum)
                    allow = true;
                else
                    allow = false;
            }

            #endregion

            // Vouchers are redeemed only here, after the rules pass. Null wrappers are skipped,
            // and RedeemVoucher catches its own errors, so one failed redemption neither stops the
            // others nor keeps the dialog open.
            if (allow)
            {
                // redeem any vouchers once we successfully complete the transaction
                if (_voucherWrappers.Any())
                {
                    foreach (var wrapper in _voucherWrappers)
                    {
                        if (wrapper == null)
                            continue;

                        RedeemVoucher(wrapper);
                    }
                }


                processingTransaction = false;
                mResult = true;

                Close();
            }

            return;
        }

        /// <summary>
        /// Redeems one voucher against the state whose display name contains "Redeemed", falling
        /// back to Guid.Empty when none does. The id passed is the employee's id when the wrapper
        /// has an employee and the customer's code otherwise. Success shows a message; failure is
        /// only logged.
        /// </summary>
        private void RedeemVoucher(VDoc wrapper)
        {
            try
            {
                bool isEmployee = wrapper.Employee != null;

                Guid redeemGuid =
                    VoucherManagementService.GetVoucherStates()
                        .FirstOrDefault(i => i.DisplayName.Contains("Redeemed"))?.Guid ?? Guid.Empty;

                var result = GlobalPM.RedeemVoucher(wrapper.Voucher, redeemGuid,
                    wrapper.RedeemValue, wrapper.Items, isEmployee ? wrapper.Employee.EmployeeId : wrapper.Customer.CustomerCode,
                    isEmployee, wrapper.FirstName, wrapper.LastName, "", null);

                if (result)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Voucher Redeemed!");
                }
            }
            catch (Exception exc)
            {
                cDebug.log_Exception(exc);
            }

        }

        /// <summary>
        /// Refused while a credit card tender is being processed. Otherwise every tender added in
        /// this session is reversed through RemoveTender before closing, and if any reversal
        /// returns false the dialog stays open.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            if (processingTransaction) {
                DevExpress.XtraEditors.XtraMessageBox.Show("Canceling a transaction must be initiated from the handheld device");
                return;
            }

            bool okToCancel = true;
            //Remove all Tenders before closing

            if (new List<Int64>() { 0, 1 }.Contains(docHeader.DocType))
            {
                // Types 0 and 1 drain the header list from the front, relying on RemoveTender
                // taking each item out of that list.
                while (docHeader.TenderList.Count > 0)
                {
                    cTempReceiptTenderItem t = docHeader.TenderList[0];
                    if (!RemoveTender(t))
                    {
                        okToCancel = false;
                        break;
                    }
                }
            }
            else if (docHeader.DocType == 101)
            {
                // Type 101 reverses only positive, unvoided tenders with no SOPayment. It works on a
                // snapshot, so the refund tenders that RemoveTender adds are not reversed again.
                List<cTempReceiptTenderItem> list = docHeader.TenderList.FindAll(x => x.SOPayment == null && !x.IsVoided && x.Amount > 0);
                if (list.Count > 0)
                {
                    while (list.Count > 0)
                    {
                        cTempReceiptTenderItem t = list[0];
                        list.Remove(t);
                        if (!RemoveTender(t))
                        {
                            okToCancel = false;
                            break;
                        }
                    }
                }
            }
            else if (docHeader.DocType == 102)
            {
                // Type 102 removes only tenders with no ServiceTender, again working from a
                // snapshot.
                List<cTempReceiptTenderItem> list = docHeader.TenderList.FindAll(x => x.ServiceTender == null);
                if (list.Count > 0)
                {
                    while (list.Count > 0)
                    {
                        cTempReceiptTenderItem t = list[0];
                        list.Remove(t);
                        if (!RemoveTender(t))
                        {
                            okToCancel = false;
                            break;
                        }
                    }
                }

            }

            if (okToCancel)
            {
                mResult = false;
                Close();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("You must cancel all tenders before cancelling this window.");
            }
        }

        /// <summary>
        /// Set while a credit card tender is being added or removed. buttonCancel_Click refuses to
        /// run while it is true.
        /// </summary>
        private bool processingTransaction = false;
        private void buttonRemove_Click(object sender, EventArgs e)
        {
            try
            {
                // Maps the focused grid row to its data source index and takes that item from the
                // header's list, which is the grid's data source after RefreshList.
                cTempReceiptTenderItem item = docHeader.TenderList?[mTenderListGV.GetDataSourceRowIndex(mTenderListGV.FocusedRowHandle)];
                RemoveTender(item);
                mTenderListGV.RefreshData();
                UpdateTotals();
                // The flag is cleared on both paths because RemoveTender sets it for credit cards.
                processingTransaction = false;
            }
            catch (Exception exc)
            {
                cDebug.log_Exception(exc);
                processingTransaction = false;
            }
        }

        #endregion

        #region Keyboard

        /// <summary>
        /// Clicks the tile whose text matches. First throws when the tender has no tile because the
        /// document does not allow it, and the empty catch makes the key do nothing.
        /// </summary>
        private void PerformTenderClick(string tenderType)
        {
            try
            {
                ITileItem item = tileTenderGroup.Items.First(x => (x as TileItem).Text == tenderType);
                if (item != null)
                {
                    TileItem tItem = (TileItem)item;
                    tItem.PerformItemClick();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// F1 to F6 click tender tiles. F10 to F12 run Remove, Accept and Cancel only when their
        /// button is enabled, so the keys follow the same gating as the mouse. The key is always
        /// passed on to the base class as well.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // cash
            if (keyData == Keys.F1)
            {
                PerformTenderClick("Cash");
            }

            // check
            if (keyData == Keys.F2)
            {
                PerformTenderClick("Check");
            }

            // credit card
            if (keyData == Keys.F3)
            {
                PerformTenderClick("Credit Card");
            }

            // Gift Card
            if (keyData == Keys.F4)
            {
                PerformTenderClick("Gift Card");
            }
            // AR Charge
            if (keyData == Keys.F5)
            {
                PerformTenderClick("AR Charge");
            }
            // Store Credit
            if (keyData == Keys.F6)
            {
                PerformTenderClick("Store Credit");
            }
            // Remove
            if (keyData == Keys.F10)
            {
                if (buttonRemove.Enabled)
                    buttonRemove_Click(new object(), new EventArgs());
            }
            // Accept
            if (keyData == Keys.F11)
            {
                if (buttonAccept.Enabled)
                    buttonAccept_Click(new object(), new EventArgs());
            }
            // Cancel
            if (keyData == Keys.F12)
            {
                if (buttonCancel.Enabled)
                    buttonCancel_Click(new object(), new EventArgs());
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        #region Designer

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelTenders;
        private DevExpress.XtraEditors.TileControl tileControl1;
        private DevExpress.XtraEditors.TileGroup tileTenderGroup;
        /// <summary>
        /// Designed against cDocTenderItem. At load the source becomes a list of
        /// cTempReceiptTenderItem, and the grid columns bind by the TenderType and Amount names.
        /// </summary>
        private System.Windows.Forms.BindingSource mTenderListBS;
        private DevExpress.XtraGrid.GridControl mTenderListGC;
        private DevExpress.XtraGrid.Views.Grid.GridView mTenderListGV;
        private DevExpress.XtraGrid.Columns.GridColumn colTenderType;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraEditors.TextEdit textAmountDue;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textTotalPayments;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit textTotal;
        private DevExpress.XtraEditors.SimpleButton buttonAccept;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private DevExpress.XtraEditors.SimpleButton buttonRemove;
        private DevExpress.XtraEditors.LabelControl labelMinDeposit;
        private DevExpress.XtraEditors.TextEdit textMinDeposit;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out tender tiles on the left and the tender grid, totals and buttons on the right.
        /// The form has no title-bar control box, so Accept and Cancel are the on-screen ways to
        /// close it. The grid columns and total boxes cannot be edited, so amounts change only
        /// through the tiles and Remove.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelTenders = new DevExpress.XtraEditors.PanelControl();
            this.tileControl1 = new DevExpress.XtraEditors.TileControl();
            this.tileTenderGroup = new DevExpress.XtraEditors.TileGroup();
            this.mTenderListBS = new System.Windows.Forms.BindingSource(this.components);
            this.mTenderListGC = new DevExpress.XtraGrid.GridControl();
            this.mTenderListGV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTenderType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.textAmountDue = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textTotalPayments = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textTotal = new DevExpress.XtraEditors.TextEdit();
            this.buttonAccept = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.buttonRemove = new DevExpress.XtraEditors.SimpleButton();
            this.labelMinDeposit = new DevExpress.XtraEditors.LabelControl();
            this.textMinDeposit = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTenders)).BeginInit();
            this.panelTenders.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mTenderListBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTenderListGC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTenderListGV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAmountDue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTotalPayments.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textMinDeposit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTenders
            // 
            this.panelTenders.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panelTenders.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelTenders.Controls.Add(this.tileControl1);
            this.panelTenders.Location = new System.Drawing.Point(26, 12);
            this.panelTenders.Name = "panelTenders";
            this.panelTenders.Size = new System.Drawing.Size(146, 495);
            this.panelTenders.TabIndex = 3;
            // 
            // tileControl1
            // 
            this.tileControl1.AppearanceItem.Normal.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.tileControl1.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            this.tileControl1.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileControl1.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileControl1.ColumnCount = 1;
            this.tileControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.tileControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileControl1.Groups.Add(this.tileTenderGroup);
            this.tileControl1.ItemSize = 60;
            this.tileControl1.Location = new System.Drawing.Point(0, 0);
            this.tileControl1.MaxId = 9;
            this.tileControl1.Name = "tileControl1";
            this.tileControl1.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tileControl1.Padding = new System.Windows.Forms.Padding(5, 1, 1, 1);
            this.tileControl1.Size = new System.Drawing.Size(146, 495);
            this.tileControl1.TabIndex = 0;
            this.tileControl1.Text = "tileControl1";
            // 
            // tileTenderGroup
            // 
            this.tileTenderGroup.Name = "tileTenderGroup";
            this.tileTenderGroup.Text = null;
            // 
            // mTenderListBS
            // 
            this.mTenderListBS.DataSource = typeof(FrontEndV1_4.Helper_Classes.cDocTenderItem);
            // 
            // mTenderListGC
            // 
            this.mTenderListGC.DataSource = this.mTenderListBS;
            this.mTenderListGC.Location = new System.Drawing.Point(178, 12);
            this.mTenderListGC.MainView = this.mTenderListGV;
            this.mTenderListGC.Name = "mTenderListGC";
            this.mTenderListGC.ShowOnlyPredefinedDetails = true;
            this.mTenderListGC.Size = new System.Drawing.Size(438, 384);
            this.mTenderListGC.TabIndex = 4;
            this.mTenderListGC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mTenderListGV});
            // 
            // mTenderListGV
            // 
            this.mTenderListGV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTenderType,
            this.colAmount});
            this.mTenderListGV.GridControl = this.mTenderListGC;
            this.mTenderListGV.Name = "mTenderListGV";
            this.mTenderListGV.OptionsView.ShowDetailButtons = false;
            this.mTenderListGV.OptionsView.ShowGroupPanel = false;
            // 
            // colTenderType
            // 
            this.colTenderType.FieldName = "TenderType";
            this.colTenderType.Name = "colTenderType";
            this.colTenderType.OptionsColumn.AllowEdit = false;
            this.colTenderType.Visible = true;
            this.colTenderType.VisibleIndex = 0;
            // 
            // colAmount
            // 
            this.colAmount.DisplayFormat.FormatString = "C";
            this.colAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.AllowEdit = false;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 1;
            // 
            // textAmountDue
            // 
            this.textAmountDue.Enabled = false;
            this.textAmountDue.Location = new System.Drawing.Point(258, 433);
            this.textAmountDue.Name = "textAmountDue";
            this.textAmountDue.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textAmountDue.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textAmountDue.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textAmountDue.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textAmountDue.Size = new System.Drawing.Size(100, 20);
            this.textAmountDue.TabIndex = 5;
            this.textAmountDue.TabStop = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(193, 436);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(59, 13);
            this.labelControl1.TabIndex = 6;
            this.labelControl1.Text = "Amount Due";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(178, 405);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(74, 13);
            this.labelControl2.TabIndex = 8;
            this.labelControl2.Text = "Total Payments";
            // 
            // textTotalPayments
            // 
            this.textTotalPayments.Enabled = false;
            this.textTotalPayments.Location = new System.Drawing.Point(258, 402);
            this.textTotalPayments.Name = "textTotalPayments";
            this.textTotalPayments.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textTotalPayments.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textTotalPayments.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textTotalPayments.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textTotalPayments.Properties.Mask.EditMask = "c";
            this.textTotalPayments.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textTotalPayments.Size = new System.Drawing.Size(100, 20);
            this.textTotalPayments.TabIndex = 7;
            this.textTotalPayments.TabStop = false;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(228, 467);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(24, 13);
            this.labelControl3.TabIndex = 10;
            this.labelControl3.Text = "Total";
            // 
            // textTotal
            // 
            this.textTotal.Enabled = false;
            this.textTotal.Location = new System.Drawing.Point(258, 464);
            this.textTotal.Name = "textTotal";
            this.textTotal.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textTotal.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textTotal.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textTotal.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textTotal.Properties.Mask.EditMask = "c";
            this.textTotal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textTotal.Size = new System.Drawing.Size(100, 20);
            this.textTotal.TabIndex = 9;
            this.textTotal.TabStop = false;
            // 
            // buttonAccept
            // 
            this.buttonAccept.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.buttonAccept.Appearance.Options.UseFont = true;
            this.buttonAccept.ImageOptions.Image = FrontEndV1_4.Properties.Resources.check;
            this.buttonAccept.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.buttonAccept.Location = new System.Drawing.Point(450, 402);
            this.buttonAccept.Name = "buttonAccept";
            this.buttonAccept.Size = new System.Drawing.Size(80, 83);
            this.buttonAccept.TabIndex = 12;
            this.buttonAccept.TabStop = false;
            this.buttonAccept.Text = "Accept";
            this.buttonAccept.Click += new System.EventHandler(this.buttonAccept_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.buttonCancel.Appearance.Options.UseFont = true;
            this.buttonCancel.ImageOptions.Image = FrontEndV1_4.Properties.Resources.delete;
            this.buttonCancel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.buttonCancel.Location = new System.Drawing.Point(536, 402);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(80, 83);
            this.buttonCancel.TabIndex = 13;
            this.buttonCancel.TabStop = false;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonRemove
            // 
            this.buttonRemove.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.buttonRemove.Appearance.Options.UseFont = true;
            this.buttonRemove.ImageOptions.Image = FrontEndV1_4.Properties.Resources.cut;
            this.buttonRemove.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.buttonRemove.Location = new System.Drawing.Point(364, 402);
            this.buttonRemove.Name = "buttonRemove";
            this.buttonRemove.Size = new System.Drawing.Size(80, 83);
            this.buttonRemove.TabIndex = 14;
            this.buttonRemove.TabStop = false;
            this.buttonRemove.Text = "Remove";
            this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
            // 
            // labelMinDeposit
            // 
            this.labelMinDeposit.Location = new System.Drawing.Point(197, 493);
            this.labelMinDeposit.Name = "labelMinDeposit";
            this.labelMinDeposit.Size = new System.Drawing.Size(55, 13);
            this.labelMinDeposit.TabIndex = 16;
            this.labelMinDeposit.Text = "Min Deposit";
            this.labelMinDeposit.Visible = false;
            // 
            // textMinDeposit
            // 
            this.textMinDeposit.Enabled = false;
            this.textMinDeposit.Location = new System.Drawing.Point(258, 490);
            this.textMinDeposit.Name = "textMinDeposit";
            this.textMinDeposit.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.textMinDeposit.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.textMinDeposit.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textMinDeposit.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textMinDeposit.Properties.Mask.EditMask = "c";
            this.textMinDeposit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textMinDeposit.Size = new System.Drawing.Size(100, 20);
            this.textMinDeposit.TabIndex = 15;
            this.textMinDeposit.TabStop = false;
            this.textMinDeposit.Visible = false;
            // 
            // xTenderForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(651, 533);
            this.ControlBox = false;
            this.Controls.Add(this.labelMinDeposit);
            this.Controls.Add(this.textMinDeposit);
            this.Controls.Add(this.buttonRemove);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonAccept);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.textTotal);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.textTotalPayments);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.textAmountDue);
            this.Controls.Add(this.mTenderListGC);
            this.Controls.Add(this.panelTenders);
            this.Name = "xTenderForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xTenderForm";
            this.Load += new System.EventHandler(this.xTenderForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelTenders)).EndInit();
            this.panelTenders.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mTenderListBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTenderListGC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mTenderListGV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textAmountDue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTotalPayments.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textMinDeposit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
