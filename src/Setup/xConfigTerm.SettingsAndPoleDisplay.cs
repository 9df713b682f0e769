/*
 * Loads and saves the xConfigTerm form's printing, receipt, terminal, test, customer and pole
 * display settings. Each group copies values between controls and a settings class's Default
 * instance and ends with that class's Save. buttonSave_Click runs every save step in turn, stores
 * the chosen skin, writes the drawer-open flag to the current workstation row through the
 * persistence manager, then closes. buttonClose_Click marks the form cancelled so FormClosing
 * restores the saved skin. Pole display values pass between combo text and Parity or StopBits enum
 * names, and saving them restarts the screen pole display when that type is chosen.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrinting;
using DevExpress.Utils;
using FrontEndV1_4.Helper_Classes;
using FrontEndV1_4.ModelHelpers;
using FrontEndV1_4.Settings;
using Microsoft.SqlServer.Management.Smo;
using IdeaBlade.Persistence;
using Model;
using FrontEndV1_4.SalesForms;

namespace FrontEndV1_4.Setup
{
    public partial class xConfigTerm : XtraForm
    {
        #region Printing Settings
        /// <summary>
        /// Copies printer names, layouts, margin adjustments, drawer codes and label defaults from
        /// the controls into PrintingSettings, then persists them with one Save. Printer names come
        /// from the combo text, so a name removed with a combo's clear button is saved as an empty
        /// string.
        /// </summary>
        public void SavePrintingSettings()
        {
            PrintingSettings.Default.ReceiptPrinterName = mReceiptPrinterCB.Text;
            PrintingSettings.Default.mReportPrinterName = mReportPrinterCB.Text;
            PrintingSettings.Default.ReceiptLayout = mReceiptLayout_CE.Text;
            PrintingSettings.Default.ReceiptAutoPrint = checkReceiptAutoPrint.Checked;
            PrintingSettings.Default.EmailWithoutCustEmail = checkEmailWithoutCustEmail.Checked;
            // The decimal spin values go through cConvert.ToInt before they are stored.
            PrintingSettings.Default.ReceiptPrinterHorzAdjust = cConvert.ToInt(mReceiptPrinterHorzAdjust_SE.Value);
            PrintingSettings.Default.ReportPrinterHorzAdjust = cConvert.ToInt(mReportPrinterHorzAdjust_SE.Value);
            PrintingSettings.Default.ReportLayout = cbReportDefaultLayout.Text;
            PrintingSettings.Default.SalesOrderLayout = comboPrinterSoLayout.Text;
            PrintingSettings.Default.SalesOrderPrinter = comboPrinterSoName.Text;
            PrintingSettings.Default.EpsPrintItemized = checkEpsPrintItemized.Checked;
            PrintingSettings.Default.ServiceOrderLayout = comboServiceLayout.Text;
            PrintingSettings.Default.ServiceOrderPrinter = comboServicePrinter.Text;
            PrintingSettings.Default.ReportPrinterName = "";

            // drawer codes
            PrintingSettings.Default.DrawerCodeP1 = mDCp1.Text;
            PrintingSettings.Default.DrawerCodeP2 = mDCp2.Text;
            PrintingSettings.Default.DrawerCodeP3 = mDCp3.Text;
            PrintingSettings.Default.DrawerCodeP4 = mDCp4.Text;
            PrintingSettings.Default.DrawerCodeP5 = mDCp5.Text;
            // Whether a drawer is attached, and whether it opens on credit, are saved as plain
            // flags next to the five drawer code parts.
            PrintingSettings.Default.CashDrawerAttached = mCashDrawerAttached_CE.Checked;
            PrintingSettings.Default.OpenDrawerOnCredit = checkOpenDrawerOnCredit.Checked;

            // Labels
            PrintingSettings.Default.Label_DefaultLayout = comboLabelLayout.Text;
            PrintingSettings.Default.Label_DefaultPrinter = comboLabelPrinter.Text;

            // Save
            PrintingSettings.Default.Save();
        }
        #endregion
        #region Receipt Settings
        /// <summary>
        /// One check box per receipt option. Load and save list the same six pairs, so they must
        /// change together.
        /// </summary>
        public void LoadReceiptSettings()
        {
            checkPrintDesc2OnReceipt.Checked       = ReceiptSettings.Default.PrintDescrip2;
            checkPrintDesc3OnReceipt.Checked       = ReceiptSettings.Default.PrintDescrip3;
            checkPrintDesc4OnReceipt.Checked       = ReceiptSettings.Default.PrintDescrip4;
            checkPrintSizeAttrOnReceipt.Checked    = ReceiptSettings.Default.PrintSize;
            checkPrintAttr2OnReceipt.Checked       = ReceiptSettings.Default.PrintAttribute2;
            checkPrintEmpLIne.Checked              = ReceiptSettings.Default.PrintEmpLine;
        }
        public void SaveReceiptSettings()
        {
            // Written to ReceiptSettings in memory, then persisted by the Save at the end.
            ReceiptSettings.Default.PrintDescrip2 = checkPrintDesc2OnReceipt.Checked;
            ReceiptSettings.Default.PrintDescrip3 = checkPrintDesc3OnReceipt.Checked;
            ReceiptSettings.Default.PrintDescrip4 = checkPrintDesc4OnReceipt.Checked;
            ReceiptSettings.Default.PrintSize      = checkPrintSizeAttrOnReceipt.Checked;
            ReceiptSettings.Default.PrintAttribute2 = checkPrintAttr2OnReceipt.Checked;
            ReceiptSettings.Default.PrintEmpLine    = checkPrintEmpLIne.Checked;
            ReceiptSettings.Default.Save();
        }
        #endregion
        #region Terminal Settings
        public void LoadTerminalSettings()
        {
            // The list is rebuilt on every load. Its nineteen entries are the choices that the
            // five customer info line lookups get through custInfoLineListBS.
            custInfoLineList = new List<cSetting>();
            custInfoLineList.Add(new cSetting("Address 1",      "Address1",     false));
            custInfoLineList.Add(new cSetting("Address 2",      "Address2",     false));
            custInfoLineList.Add(new cSetting("City State Zip", "CityStateZip", false));
            custInfoLineList.Add(new cSetting("Phone",          "Phone",        false));
            custInfoLineList.Add(new cSetting("Email",          "Email",        false));
            custInfoLineList.Add(new cSetting("TrackDate1",          "TrackDate1",        false));
            custInfoLineList.Add(new cSetting("TrackDate2",          "TrackDate2",        false));
            custInfoLineList.Add(new cSetting("TrackDate3",          "TrackDate3",        false));
            custInfoLineList.Add(new cSetting("TrackDate4",          "TrackDate4",        false));
            custInfoLineList.Add(new cSetting("TrackDate5",          "TrackDate5",        false));
            custInfoLineList.Add(new cSetting("Udf1",          "Udf1",        false));
            custInfoLineList.Add(new cSetting("Udf2",          "Udf2",        false));
            custInfoLineList.Add(new cSetting("Udf3",          "Udf3",        false));
            custInfoLineList.Add(new cSetting("Udf4",          "Udf4",        false));
            custInfoLineList.Add(new cSetting("Udf5",          "Udf5",        false));
            custInfoLineList.Add(new cSetting("Udf6",          "Udf6",        false));
            custInfoLineList.Add(new cSetting("Udf7",          "Udf7",        false));
            custInfoLineList.Add(new cSetting("Udf8",          "Udf8",        false));
            custInfoLineList.Add(new cSetting("Company",          "Company",        false));

            // The binding source gets its data before the lookups get their saved values, so each
            // EditValue can be matched against an entry that already exists.
            custInfoLineListBS.DataSource = custInfoLineList;
            lookupCustInfoLine1.EditValue = TerminalSettings.Default.CustInfoLine1;
            lookupCustInfoLine2.EditValue = TerminalSettings.Default.CustInfoLine2;
            lookupCustInfoLine3.EditValue = TerminalSettings.Default.CustInfoLine3;
            lookupCustInfoLine4.EditValue = TerminalSettings.Default.CustInfoLine4;
            lookupCustInfoLine5.EditValue = TerminalSettings.Default.CustInfoLine5;

            checkSellBelowOnHand.Checked = TerminalSettings.Default.SellBelowOnHand;
            checkNotifyNotEnoughOnHand.Checked = TerminalSettings.Default.NotifyNotEnoughOnHand;
            checkConsolidateLikeItems.Checked = TerminalSettings.Default.ConsolidateLikeItems;
            // This option is stored on the workstation's CompanyLocation row, not in
            // TerminalSettings. A null DrawerMustBeOpen shows as unchecked, and buttonSave_Click
            // writes the box back to the same row.
            checkCashDrawerOpenOnDayBegin.Checked = ((CompanyLocationDataRow)cCompany.currentWkst).DrawerMustBeOpen ?? false;
            chkUseLocalDB.Checked = TerminalSettings.Default.UseLocalDB;
            // Fill sizes are shown as plain text. Their EditValueChanged handlers cap them at
            // 10000 and 1000 as they change.
            textAsyncFillPageSize.Text = TerminalSettings.Default.AsyncFillPageSize.ToString();
            chkUseCashDrawerCount.Checked = TestSettings.Default.CashDrawerCount;
            textAsyncFillBatchSize.Text = TerminalSettings.Default.AsyncFillBatchSaveSize.ToString();
            chkUseCashDrawerCount.Checked = TerminalSettings.Default.UseCashDrawerCount;
            chkItemCountOnReceipt.Checked = TerminalSettings.Default.ItemCountOnReceipt;
            checkPreventOverReceive.Checked = TerminalSettings.Default.PreventOverReceive;
            // Items are cleared first so reloading does not add them twice. "Sales Order" and
            // "Service Order" are offered only when the company enables those documents.
            comboDefaultDocType.Properties.Items.Clear();
            comboDefaultDocType.Properties.Items.Add("Sale");
            if (cCompany.EnableSalesOrders) comboDefaultDocType.Properties.Items.Add("Sales Order");
            if (cCompany.EnableServiceOrders) comboDefaultDocType.Properties.Items.Add("Service Order");
            // A saved type whose document kind is disabled falls back to "Sale". For example, with
            // DefaultDocType SalesOrder and EnableSalesOrders false, the combo has no "Sales
            // Order" item and shows "Sale". Any other saved value also shows "Sale".
            switch (TerminalSettings.Default.DefaultDocType)
            {
                case DocType.SalesOrder:
                    comboDefaultDocType.Text = comboDefaultDocType.Properties.Items.Contains("Sales Order") ? "Sales Order" : "Sale";
                    break;
                case DocType.ServiceOrder:
                    comboDefaultDocType.Text = comboDefaultDocType.Properties.Items.Contains("Service Order") ? "Service Order" : "Sale";
                    break;
                default:
                    comboDefaultDocType.Text = "Sale";
                    break;
            }

            checkBeepItemNotFound.Checked = TerminalSettings.Default.BeepItemNotFound;
            spinBeepDuration.Value = TerminalSettings.Default.BeepDuration;
            spinBeepFrequency.Value = TerminalSettings.Default.BeepFrequency;

            // Separate starting document numbers for receipts, sales orders and service orders.
            spinStartingDocNumReceipt.Value = TerminalSettings.Default.StartingDocNumReceipt;
            spinStartingDocNumSalesOrder.Value = TerminalSettings.Default.StartingDocNumSalesOrder;
            spinStartingDocNumService.Value = TerminalSettings.Default.StartingDocNumService;
            checkCustSearchSimple.Checked = TerminalSettings.Default.CustSearchSimple;
            checkTransferVerifyQty.Checked = TerminalSettings.Default.TransferVerifyQtyShip;
            checkOnHandExcludeRsvd.Checked = TerminalSettings.Default.OnHandExcludeRsvd;
            checkAllowSellBelowOnHand.Checked = TerminalSettings.Default.AllowSellBelowOnHand;
        }

        public void SaveTerminalSettings()
        {
            TerminalSettings.Default.UseCashDrawerCount = chkUseCashDrawerCount.Checked;
            // cConvert.ToString turns each lookup's object EditValue into the string stored for
            // that info line.
            TerminalSettings.Default.CustInfoLine1 = cConvert.ToString(lookupCustInfoLine1.EditValue);
            TerminalSettings.Default.CustInfoLine2 = cConvert.ToString(lookupCustInfoLine2.EditValue);
            TerminalSettings.Default.CustInfoLine3 = cConvert.ToString(lookupCustInfoLine3.EditValue);
            TerminalSettings.Default.CustInfoLine4 = cConvert.ToString(lookupCustInfoLine4.EditValue);
            TerminalSettings.Default.CustInfoLine5 = cConvert.ToString(lookupCustInfoLine5.EditValue);

            TerminalSettings.Default.SellBelowOnHand = checkSellBelowOnHand.Checked;
            TerminalSettings.Default.NotifyNotEnoughOnHand = checkNotifyNotEnoughOnHand.Checked;
            TerminalSettings.Default.ConsolidateLikeItems = checkConsolidateLikeItems.Checked;
            // The one cash drawer count box feeds both UseCashDrawerCount and CashDrawerCount.
            TerminalSettings.Default.CashDrawerCount = chkUseCashDrawerCount.Checked;
            TerminalSettings.Default.UseLocalDB = chkUseLocalDB.Checked;
            int asyncFillPageSize;
            // Text that is not a whole number, such as an empty box or 12.5, fails TryParse, and
            // the previous setting is kept.
            if (int.TryParse(textAsyncFillPageSize.Text, out asyncFillPageSize))
                TerminalSettings.Default.AsyncFillPageSize = asyncFillPageSize;
            int asyncFillBatchSize;
            if (int.TryParse(textAsyncFillBatchSize.Text, out asyncFillBatchSize))
                TerminalSettings.Default.AsyncFillBatchSaveSize = asyncFillBatchSize;
            TerminalSettings.Default.CashDrawerCount = chkUseCashDrawerCount.Checked;
            TerminalSettings.Default.ItemCountOnReceipt = chkItemCountOnReceipt.Checked;
            TerminalSettings.Default.PreventOverReceive = checkPreventOverReceive.Checked;
            // Maps the combo text back to a DocType. "Sale" or any unexpected text stores 0, which
            // LoadTerminalSettings's default branch shows as "Sale".
            switch (comboDefaultDocType.Text)
            {
                case "Sales Order":
                    TerminalSettings.Default.DefaultDocType = DocType.SalesOrder;
                    break;
                case "Service Order":
                    TerminalSettings.Default.DefaultDocType = DocType.ServiceOrder;
                    break;
                default:
                    TerminalSettings.Default.DefaultDocType = 0L;
                    break;
            }

            TerminalSettings.Default.BeepItemNotFound = checkBeepItemNotFound.Checked;
            TerminalSettings.Default.BeepDuration = cConvert.ToInt(spinBeepDuration.Value);
            TerminalSettings.Default.BeepFrequency = cConvert.ToInt(spinBeepFrequency.Value);

            // Each spin value is passed as a decimal? to cConvert.ToInt64 to get the long document
            // number stored here.
            TerminalSettings.Default.StartingDocNumReceipt = cConvert.ToInt64(new decimal?(spinStartingDocNumReceipt.Value));
            TerminalSettings.Default.StartingDocNumSalesOrder = cConvert.ToInt64(new decimal?(spinStartingDocNumSalesOrder.Value));
            TerminalSettings.Default.StartingDocNumService = cConvert.ToInt64(new decimal?(spinStartingDocNumService.Value));
            TerminalSettings.Default.CustSearchSimple = checkCustSearchSimple.Checked;
            TerminalSettings.Default.TransferVerifyQtyShip = checkTransferVerifyQty.Checked;
            TerminalSettings.Default.OnHandExcludeRsvd = checkOnHandExcludeRsvd.Checked;
            TerminalSettings.Default.AllowSellBelowOnHand = checkAllowSellBelowOnHand.Checked;

            // All terminal values are persisted together here.
            TerminalSettings.Default.Save();
        }
        #endregion
        #region Test Settings
        /// <summary>
        /// Each test toggle maps one check box to one TestSettings flag, in the same order as
        /// SaveTestSettings.
        /// </summary>
        void LoadTestSettings()
        {
            checkPingAlt.Checked = TestSettings.Default.PingAlt;
            checkSalesScreenSearchDescription.Checked = TestSettings.Default.SalesScreenSearchDescription;
            checkTestInventoryListV2.Checked = TestSettings.Default.InventoryListV2;
            checkTestInvPiV2.Checked = TestSettings.Default.InvPiV2;
            checkSqlEntityUpdate.Checked = TestSettings.Default.SqlEntityUpdate;
            chkUseLayaways.Checked = TestSettings.Default.UseLayaways;
            checkSalesShowEmpColAlways.Checked = TestSettings.Default.SalesShowEmpColAlways;
        }

        void SaveTestSettings()
        {
            TestSettings.Default.PingAlt = checkPingAlt.Checked;
            TestSettings.Default.SalesScreenSearchDescription = checkSalesScreenSearchDescription.Checked;
            TestSettings.Default.InventoryListV2 = checkTestInventoryListV2.Checked;
            TestSettings.Default.InvPiV2 = checkTestInvPiV2.Checked;
            TestSettings.Default.SqlEntityUpdate = checkSqlEntityUpdate.Checked;
            TestSettings.Default.UseLayaways = chkUseLayaways.Checked;
            TestSettings.Default.SalesShowEmpColAlways = checkSalesShowEmpColAlways.Checked;
            TestSettings.Default.Save();
        }

        #endregion
        #region Customer Settings
        /// <summary>
        /// Email and phone each have a prompt option and a require option, plus a combined
        /// email-or-phone requirement. Name requirements and using the email as the customer id are
        /// separate flags.
        /// </summary>
        void LoadCustomerSettings()
        {
            checkCustOnNewPromptEmail.Checked = CustomerSettings.Default.OnNewPromptEmail;
            checkCustOnNewReqEmail.Checked = CustomerSettings.Default.OnNewReqEmail;
            checkCustOnNewReqFirstName.Checked = CustomerSettings.Default.OnNewReqFirstName;
            checkCustOnNewReqLastName.Checked = CustomerSettings.Default.OnNewReqLastName;
            checkCustUseEmailAsCustId.Checked = CustomerSettings.Default.UseEmailAsCustomerId;

            checkCustOnNewPromptPhone.Checked = CustomerSettings.Default.OnNewPromptPhone;
            checkCustOnNewReqEmailOrPhone.Checked = CustomerSettings.Default.OnNewReqEmailOrPhone;
            checkCustOnNewReqPhone.Checked = CustomerSettings.Default.OnNewReqPhone;
        }

        /// <summary>
        /// Persists whatever combination the boxes show. This method does not itself enforce the
        /// one-of-three require rule.
        /// </summary>
        void SaveCustomerSettings()
        {
            CustomerSettings.Default.OnNewPromptEmail = checkCustOnNewPromptEmail.Checked;
            CustomerSettings.Default.OnNewReqEmail = checkCustOnNewReqEmail.Checked;
            CustomerSettings.Default.OnNewReqFirstName = checkCustOnNewReqFirstName.Checked;
            CustomerSettings.Default.OnNewReqLastName = checkCustOnNewReqLastName.Checked;
            CustomerSettings.Default.UseEmailAsCustomerId = checkCustUseEmailAsCustId.Checked;

            CustomerSettings.Default.OnNewPromptPhone = checkCustOnNewPromptPhone.Checked;
            CustomerSettings.Default.OnNewReqEmailOrPhone = checkCustOnNewReqEmailOrPhone.Checked;
            CustomerSettings.Default.OnNewReqPhone = checkCustOnNewReqPhone.Checked;

            CustomerSettings.Default.Save();
        }

        #endregion
        #region Pole Display
        /// <summary>
        /// The saved display type chooses the selected tab. Any value other than the screen or COM
        /// constants, including None, selects the none tab. StorePoleDisplay later reads the
        /// selected tab back as the type.
        /// </summary>
        private void LoadPoleDisplay()
        {
            if (PrintingSettings.Default.PoleDisplayType == cCompanyConstants.PoleDisplayType_Screen)
            {
                poleDisplayTabControl.SelectedTabPage = poleScreenTabPage;
            }
            else if (PrintingSettings.Default.PoleDisplayType == cCompanyConstants.PoleDisplayType_Com)
            {
                poleDisplayTabControl.SelectedTabPage = poleComTabPage;
            }
            else
                poleDisplayTabControl.SelectedTabPage = poleNoneTabPage;

            mGreetingLine1_TE.Text = FrontEndV1_4.Settings.PrintingSettings.Default.GreetingLine1;
            mGreetingLine2_TE.Text = FrontEndV1_4.Settings.PrintingSettings.Default.GreetingLine2;

            mPort_CB.Text = FrontEndV1_4.Settings.PrintingSettings.Default.PoleDisplay_Port;
            // Baud and data bits are numbers shown as text. StorePoleDisplay saves the combo text
            // directly.
            mBaudRate_CB.Text = FrontEndV1_4.Settings.PrintingSettings.Default.PoleDisplay_Baud.ToString();

            // Parity and stop bits go through helpers that accept only known enum names.
            mParity_CB.Text = RetrievePoleDisplayParity();
            mDataBits_CB.Text = FrontEndV1_4.Settings.PrintingSettings.Default.PoleDisplay_DataBits.ToString();
            mStopBits_CB.Text = RetrievePoleDisplayStopBits();
            spinPoleScreenId.EditValue = PrintingSettings.Default.PoleDisplayScreenId;
        }

        private void StorePoleDisplay()
        {
            // The screen pole display form is closed before its settings change, and reopened
            // below only when the screen type stays selected, so it starts with the new greeting
            // lines and screen id. Choosing COM or none leaves it closed.
            cPoleDisplaySwitch.CloseForm();

            FrontEndV1_4.Settings.PrintingSettings.Default.GreetingLine1 = mGreetingLine1_TE.Text;
            FrontEndV1_4.Settings.PrintingSettings.Default.GreetingLine2 = mGreetingLine2_TE.Text;

            FrontEndV1_4.Settings.PrintingSettings.Default.PoleDisplay_Port = mPort_CB.Text;
            FrontEndV1_4.Settings.PrintingSettings.Default.PoleDisplay_Baud = mBaudRate_CB.Text;

            StorePoleDisplayParity();
            FrontEndV1_4.Settings.PrintingSettings.Default.PoleDisplay_DataBits = mDataBits_CB.Text;
            StorePoleDisplayStopBits();
            // EditValue.ToString stores the screen id as text.
            FrontEndV1_4.Settings.PrintingSettings.Default.PoleDisplayScreenId = spinPoleScreenId.EditValue.ToString();

            // The selected tab, not a separate control, decides the stored type.
            if (poleDisplayTabControl.SelectedTabPage == poleScreenTabPage)
            {
                FrontEndV1_4.Settings.PrintingSettings.Default.PoleDisplayType = cCompanyConstants.PoleDisplayType_Screen;
                cPoleDisplaySwitch.ShowForm();
            }
            else if (poleDisplayTabControl.SelectedTabPage == poleComTabPage)
            {
                FrontEndV1_4.Settings.PrintingSettings.Default.PoleDisplayType = cCompanyConstants.PoleDisplayType_Com;
            }
            else
            {
                FrontEndV1_4.Settings.PrintingSettings.Default.PoleDisplayType = cCompanyConstants.PoleDisplayType_None;
            }

            // One Save persists greeting, port, serial parameters and type together. Serial values
            // are written even when the COM tab is not selected.
            FrontEndV1_4.Settings.PrintingSettings.Default.Save();
        }

        /// <summary>
        /// Each enum's ToString equals the text returned for it (Parity.Even gives "Even"), so this
        /// in effect checks that the stored string is one of the five names. Anything else,
        /// including an empty value, shows as "None".
        /// </summary>
        private string RetrievePoleDisplayParity()
        {
            if (FrontEndV1_4.Settings.PrintingSettings.Default.PoleDisplay_Parity == Parity.Even.ToString())
                return "Even";
            else if (FrontEndV1_4.Settings.PrintingSettings.Default.PoleDisplay_Parity == Parity.Mark.ToString())
                return "Mark";
            else if (FrontEndV1_4.Settings.PrintingSettings.Default.PoleDisplay_Parity == Parity.None.ToString())
                return "None";
            else if (FrontEndV1_4.Settings.PrintingSettings.Default.PoleDisplay_Parity == Parity.Odd.ToString())
                return "Odd";
            else if (FrontEndV1_4.Settings.PrintingSettings.Default.PoleDisplay_Parity == Parity.Space.ToString())
                return "Space";
            else
                return "None";
        }
        /// <summary>
        /// Reverse mapping. Text outside the five names, such as a typed value, is stored as
        /// "None".
        /// </summary>
        private void StorePoleDisplayParity()
        {
            if (mParity_CB.Text == "Even")
                FrontEndV1_4.Settings.PrintingSettings.Default.PoleDisplay_Parity = Parity.Even.ToString();
            else if (mParity_CB.Text == "Mark")
                FrontEndV1_4.Settings.PrintingSettings.Default.PoleDisplay_Parity = Parity.Mark.ToString();
            else if (mParity_CB.Text == "None")
                FrontEndV1_4.Settings.PrintingSettings.Default.PoleDisplay_Parity = Parity.None.ToString();
            else if (mParity_CB.Text == "Odd")
                FrontEndV1_4.Settings.PrintingSettings.Default.PoleDisplay_Parity = Parity.Odd.ToString();
            else if (mParity_CB.Text == "Space")
                FrontEndV1_4.Settings.PrintingSettings.Default.PoleDisplay_Parity = Parity.Space.ToString();
            else
                FrontEndV1_4.Settings.PrintingSettings.Default.PoleDisplay_Parity = Parity.None.ToString(); ;
        }

        /// <summary>
        /// Same pattern for StopBits: "None", "One", "OnePointFive" and "Two" pass through, and an
        /// unknown stored value shows as "None".
        /// </summary>
        private string RetrievePoleDisplayStopBits()
        {
            if (FrontEndV1_4.Settings.PrintingSettings.Default.PoleDisplay_StopBits == StopBits.None.ToString())
                return "None";
            else if (FrontEndV1_4.Settings.PrintingSettings.Default.PoleDisplay_StopBits == StopBits.One.ToString())
                return "One";
            else if (FrontEndV1_4.Settings.PrintingSettings.Default.PoleDisplay_StopBits == StopBits.OnePointFive.ToString())
                return "OnePointFive";
            else if (FrontEndV1_4.Settings.PrintingSettings.Default.PoleDisplay_StopBits == StopBits.Two.ToString())
                return "Two";
            else
                return "None";
        }

        /// <summary>
        /// Unlike the parity store, there is no fallback branch: text outside the four names leaves
        /// PoleDisplay_StopBits at its previous value.
        /// </summary>
        private void StorePoleDisplayStopBits()
        {
            if (mStopBits_CB.Text == "None")
                FrontEndV1_4.Settings.PrintingSettings.Default.PoleDisplay_StopBits = StopBits.None.ToString();
            else if (mStopBits_CB.Text == "One")
                FrontEndV1_4.Settings.PrintingSettings.Default.PoleDisplay_StopBits = StopBits.One.ToString();
            else if (mStopBits_CB.Text == "OnePointFive")
                FrontEndV1_4.Settings.PrintingSettings.Default.PoleDisplay_StopBits = StopBits.OnePointFive.ToString();
            else if (mStopBits_CB.Text == "Two")
                FrontEndV1_4.Settings.PrintingSettings.Default.PoleDisplay_StopBits = StopBits.Two.ToString();
        }
        #endregion

        /// <summary>
        /// Skin picked in the skin list. listBoxControl1_SelectedIndexChanged sets it, and
        /// buttonSave_Click or simpleButton2 writes it to AppSettings.AppSkin. It stays null until
        /// the list raises a selection.
        /// </summary>
        public string ActiveSkin { get; set; }
        private void buttonClose_Click(object sender, EventArgs e)
        {
            // Marks the close as a cancel, so xConfigTerm_FormClosing reapplies the saved skin.
            // Other edits are dropped because no save method runs.
            _isCancel = true;
            Close();
        }

        /// <summary>
        /// Each settings group is written and persisted before the skin, and the workstation row is
        /// saved last. SaveBranding also clears _isCancel, so the closing handler keeps the new
        /// skin.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            SaveDebugSettings();
            SavePrintingSettings();
            SaveReceiptSettings();
            SaveTerminalSettings();
            SaveAsyncSettings();
            SaveTestSettings();
            SaveCustomerSettings();
            StorePoleDisplay();
            SaveBranding();

            // The skin is saved here as well as by simpleButton2, so Save keeps whatever skin is
            // being previewed.
            FrontEndV1_4.Settings.AppSettings.Default.AppSkin = ActiveSkin;
            FrontEndV1_4.Settings.AppSettings.Default.Save();

            // manage drawer count
            if (cCompany.currentWkst != null)
            {
                ((CompanyLocationDataRow)cCompany.currentWkst).DrawerMustBeOpen = checkCashDrawerOpenOnDayBegin.Checked;
                // The workstation row is put into a one-item EntityList so it can be passed to
                // cPersMgr.SaveChanges_base.
                EntityList<CompanyLocation> wkstEl = new EntityList<CompanyLocation>();
                wkstEl.Add(cCompany.currentWkst);
                SaveResult sr_wkst = cPersMgr.SaveChanges_base(wkstEl, true);
            }

            // Close runs FormClosing with _isCancel false, so the skin is not rolled back.
            Close();
        }

        /// <summary>
        /// Besides the use-logo flag, this Save also persists the LogoFile and EmblemFile paths set
        /// earlier by the image pickers.
        /// </summary>
        private void SaveBranding()
        {
            // Clearing _isCancel here lets xConfigTerm_FormClosing keep the saved skin after
            // buttonSave_Click closes the form.
            _isCancel = false;
            CompanySettings.Default.LogoFile_Use = chkUseLogo.Checked;
            CompanySettings.Default.Save();
        }
    }
}
