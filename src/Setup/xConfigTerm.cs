/*
 * Shows and edits terminal settings in a modal dialog. ShowForm opens the dialog only for an
 * employee who holds the terminal-settings right, and disposes it after it closes. On Load, a
 * chain of loader methods copies values from the settings singletons (debug, printing, company
 * branding and others) into the editors. Afterwards the names of the registered skins are gathered
 * into a list that is bound to a binding source. Save methods such as SaveDebugSettings write the
 * editor values back into the same settings objects and persist them. Printer combos are filled
 * from one list of installed printers, and a saved printer name is selected only when it matches
 * an entry exactly.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using FrontEndV1_4.Helper_Classes;
using FrontEndV1_4.Settings;
using FrontEndV1_4.ModelHelpers;
using System.Net.Http;
using System.Drawing.Printing;
using Newtonsoft.Json;
using System.IO;
using DevExpress.Skins;

using Newtonsoft.Json.Linq;
using DevExpress.XtraPrinting;

namespace FrontEndV1_4.Setup
{
    public partial class xConfigTerm : DevExpress.XtraEditors.XtraForm
    {
        private bool _isCancel = true;
        /// <summary>
        /// Set to true at the start of xConfigTerm_Load, before any loader writes to the editors.
        /// </summary>
        private bool _loading;
        public xConfigTerm()
        {
            InitializeComponent();
            // Assigned after InitializeComponent, so it replaces any caption the designer set.
            this.Text = "RealTimePOS";
        }
        static public void ShowForm()
        {
            // The right is checked by its exact name string. Without that right no form is created
            // and the method returns silently.
            if (AppHelper.cEmployee.hasRight("FrontEnd - Setup - Change Terminal Settings"))
            {
                xConfigTerm f = new xConfigTerm();
                // ShowDialog blocks until the dialog closes. A form shown modally is not disposed
                // when it closes, so the explicit Dispose call releases it.
                f.ShowDialog();
                f.Dispose();
            }
        }

        /// <summary>
        /// These initializers run when the form is constructed. LoadPrintingSettings reads
        /// receiptPrinter again, so the receipt selection reflects the settings as they stand at
        /// load time.
        /// </summary>
        private string receiptPrinter = PrintingSettings.Default.ReceiptPrinterName;
        private string reportPrinter = PrintingSettings.Default.ReportPrinterName;
        /// <summary>
        /// Filled in LoadPrintingSettings. Every printer combo is filled from this one collection,
        /// so they all list the same names in the same order.
        /// </summary>
        private PrinterSettings.StringCollection mPrinterNames;
        private List<cSetting> custInfoLineList;
        /// <summary>
        /// Comes from cLabelSize.getList. These entries go into comboLabelLayout ahead of the .repx
        /// file names found on disk.
        /// </summary>
        private List<String> labelSizes;
        /// <summary>
        /// Created on each load and filled with the SkinName of every registered skin, in
        /// SkinManager order. It then becomes the DataSource of bsSkins, so the bound list shows
        /// plain skin-name strings.
        /// </summary>
        private List<string> _skins;

        private System.ComponentModel.IContainer components = null;

        private SimpleButton buttonClose;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage tabGeneral;
        private XtraTabPage tabDebug;
        private CheckEdit checkDebugDatabaseVersion;
        private CheckEdit checkDebugConnection;
        private CheckEdit checkDebugGeneral;
        private LabelControl labelControl14;
        private CheckEdit checkDebugEps;
        private CheckEdit checkDebugMercuryXmlLog;
        private SimpleButton buttonSave;
        private CheckEdit checkDebugSalesDoc;
        private CheckEdit checkPrintDesc2OnReceipt;
        private CheckEdit checkPrintAttr2OnReceipt;
        private CheckEdit checkPrintDesc3OnReceipt;
        private CheckEdit checkPrintSizeAttrOnReceipt;
        private CheckEdit checkPrintDesc4OnReceipt;
        private XtraTabPage tabHardware;
        private GroupControl groupControl1;
        private XtraTabControl tabControlPrinters;
        private XtraTabPage tabReceiptPrinter;
        private LabelControl labelControl5;
        private SpinEdit mReceiptPrinterHorzAdjust_SE;
        private ComboBoxEdit mReceiptLayout_CE;
        private LabelControl labelControl4;
        private LabelControl label1;
        private ComboBoxEdit mReceiptPrinterCB;
        private SimpleButton mReceiptPrinterTest_Button;
        private XtraTabPage tabReportPrinter;
        private CheckEdit checkReceiptAutoPrint;
        private BindingSource custInfoLineListBS;
        private CheckEdit checkSellBelowOnHand;
        private CheckEdit checkNotifyNotEnoughOnHand;
        private CheckEdit checkConsolidateLikeItems;
        private CheckEdit checkEpsPrintItemized;
        private CheckEdit checkDebugZout;
        private GroupControl mPoleDisplay_GroupPanel;
        private XtraTabControl poleDisplayTabControl;
        private XtraTabPage poleComTabPage;
        private ComboBoxEdit mDataBits_CB;
        private ComboBoxEdit mPort_CB;
        private ComboBoxEdit mBaudRate_CB;
        private LabelControl mPort_Label;
        private ComboBoxEdit mParity_CB;
        private ComboBoxEdit mStopBits_CB;
        private LabelControl mBaudRate_Label;
        private LabelControl mStopBits_Label;
        private LabelControl mParity_Label;
        private LabelControl mDataBits_Label;
        private XtraTabPage poleScreenTabPage;
        private SpinEdit spinPoleScreenId;
        private LabelControl labelControl32;
        private XtraTabPage poleNoneTabPage;
        private TextEdit mGreetingLine1_TE;
        private TextEdit mGreetingLine2_TE;
        private LabelControl mGreetingLine1_Label;
        private LabelControl mGreetingLine2_Label;
        private CheckEdit chkDebugReports;
        private TextEdit mDCp1;
        private CheckEdit mCashDrawerAttached_CE;
        private LabelControl labelControl1;
        private TextEdit mDCp2;
        private TextEdit mDCp3;
        private TextEdit mDCp5;
        private TextEdit mDCp4;
        private XtraTabPage tabAsyncs;
        private LabelControl labelControl2;
        private CheckEdit checkRunAsyncQueries;
        private PanelControl panelControl1;
        private CheckEdit chkServiceObject;
        private CheckEdit chkServiceItem;
        private CheckEdit chkSaleCoupon;
        private CheckEdit chkServiceHeader;
        private CheckEdit chkCompanyLocation;
        private CheckEdit chkSalesOrder;
        private CheckEdit chkGiftCardHeader;
        private CheckEdit chkReceiving;
        private CheckEdit chkTimeClock;
        private CheckEdit chkZout;
        private CheckEdit chkWkst;
        private CheckEdit chkReceiptTender;
        private CheckEdit chkSpeedPage;
        private CheckEdit chkPODetail;
        private CheckEdit chkEmpAssignStore;
        private SpinEdit spinAsync11Delay;
        private SpinEdit spinAsync10Delay;
        private CheckEdit chkRole;
        private CheckEdit chkInvGroup;
        private CheckEdit chkReceiptHeader;
        private CheckEdit chkSpeedMenu;
        private CheckEdit chkPurchasing;
        private CheckEdit chkEmployee;
        private CheckEdit chkInvKitItems;
        private CheckEdit chkInvAvgCost;
        private CheckEdit chkInvSNOther;
        private CheckEdit chkInvSN;
        private CheckEdit chkInvStoreQtyOther;
        private CheckEdit chkAddress;
        private CheckEdit chkDiscountLvl;
        private CheckEdit chkTaxGroup;
        private CheckEdit chkVendor;
        private CheckEdit chkPackages;
        private CheckEdit chkBarcode;
        private CheckEdit chkInventory;
        private CheckEdit chkCommLvl;
        private CheckEdit chkCustDiscLvl;
        private CheckEdit chkCustomer;
        private CheckEdit chkInvStoreQty;
        private SpinEdit spinAsync09Delay;
        private SpinEdit spinAsync08Delay;
        private SpinEdit spinAsync07Delay;
        private SpinEdit spinAsync06Delay;
        private SpinEdit spinAsync05Delay;
        private SpinEdit spinAsync04Delay;
        private SpinEdit spinAsync03Delay;
        private SpinEdit spinAsync02Delay;
        private SpinEdit spinAsync01Delay;
        private CheckEdit chkTransferDefect;
        private CheckEdit chkTransferDetail;
        private CheckEdit chkTransfer;
        private SpinEdit spinAsync12Delay;
        private CheckEdit checkCashDrawerOpenOnDayBegin;
        private CheckEdit chkItemCountOnReceipt;
        private CheckEdit chkUseCashDrawerCount;
        private XtraTabPage tabPref2;
        private GroupControl groupControl2;
        private LookUpEdit lookupCustInfoLine5;
        private LookUpEdit lookupCustInfoLine4;
        private LookUpEdit lookupCustInfoLine3;
        private LookUpEdit lookupCustInfoLine2;
        private LookUpEdit lookupCustInfoLine1;
        private LabelControl labelControl29;
        private LabelControl labelControl28;
        private LabelControl labelControl27;
        private LabelControl labelControl26;
        private LabelControl labelControl25;
        private CheckEdit checkDebugAsyncQueries;
        private XtraTabPage tabTesting;
        private CheckEdit chkUseLocalDB;
        private LabelControl labelControl3;
        private CheckEdit checkPingAlt;
        private LabelControl labelControl6;
        private LabelControl labelAsnycFillSize;
        private TextEdit textAsyncFillBatchSize;
        private TextEdit textAsyncFillPageSize;
        private XtraTabPage tabCustomer;
        private CheckEdit checkCustOnNewReqLastName;
        private CheckEdit checkCustOnNewReqFirstName;
        private CheckEdit checkCustOnNewPromptEmail;
        private CheckEdit checkCustOnNewReqEmail;
        private CheckEdit checkCustUseEmailAsCustId;
        private CheckEdit checkCustOnNewPromptPhone;
        private CheckEdit checkCustOnNewReqEmailOrPhone;
        private CheckEdit checkCustOnNewReqPhone;
        private ComboBoxEdit mReportPrinterCB;
        private LabelControl labelControl7;
        private SpinEdit mReportPrinterHorzAdjust_SE;
        private LabelControl labelControl8;
        private LabelControl labelControl9;
        private ComboBoxEdit cbReportDefaultLayout;
        private CheckEdit checkPreventOverReceive;
        private CheckEdit checkOpenDrawerOnCredit;
        private XtraTabPage tabPrinterSo;
        private ComboBoxEdit comboPrinterSoName;
        private LabelControl labelControl10;
        private SpinEdit spinEdit1;
        private LabelControl labelControl11;
        private LabelControl labelControl12;
        private ComboBoxEdit comboPrinterSoLayout;
        private LabelControl labelControl13;
        private ComboBoxEdit comboDefaultDocType;
        private CheckEdit checkBeepItemNotFound;
        private LabelControl labelControl16;
        private LabelControl labelControl15;
        private SpinEdit spinBeepDuration;
        private SpinEdit spinBeepFrequency;
        private XtraTabPage tabPrinterService;
        private ComboBoxEdit comboServicePrinter;
        private LabelControl labelControl17;
        private SpinEdit spinServiceHorzAdjust;
        private LabelControl labelControl18;
        private LabelControl labelControl19;
        private ComboBoxEdit comboServiceLayout;
        private XtraTabPage tabLabelPrint;
        private ComboBoxEdit comboLabelPrinter;
        private LabelControl labelControl20;
        private LabelControl labelControl21;
        private ComboBoxEdit comboLabelLayout;
        private CheckEdit checkSalesScreenSearchDescription;
        private GroupControl groupControl3;
        private LabelControl labelControl24;
        private SpinEdit spinStartingDocNumService;
        private LabelControl labelControl23;
        private SpinEdit spinStartingDocNumSalesOrder;
        private LabelControl labelControl22;
        private SpinEdit spinStartingDocNumReceipt;
        private CheckEdit checkEmailWithoutCustEmail;
        private XtraTabPage tabBranding;
        private PictureBox picLogo;
        private SimpleButton btnSelectLogo;
        private CheckEdit chkUseLogo;
        private GroupBox grpEmblem;
        private PictureBox picEmblem;
        private SimpleButton simpleButton1;
        private GroupBox grpBannerLogo;
        private SimpleButton buttonVerifyDbCheck;
        private CheckEdit checkTestInventoryListV2;
        private CheckEdit checkDebugCustomers;
        private CheckEdit checkTestInvPiV2;
        private CheckEdit checkCustSearchSimple;
        private GroupBox gbSkins;
        private ListBoxControl listBoxControl1;
        private BindingSource bsSkins;
        private SimpleButton simpleButton2;
        private CheckEdit checkSqlEntityUpdate;
        private CheckEdit checkTransferVerifyQty;
        private CheckEdit checkPrintEmpLIne;
        private CheckEdit checkOnHandExcludeRsvd;
        private CheckEdit checkDebugInvList;
        private CheckEdit checkAllowSellBelowOnHand;
        private CheckEdit chkUseLayaways;
        private CheckEdit checkSalesShowEmpColAlways;


        /// <summary>
        /// Runs the loaders in a fixed sequence and then binds the skin names. If any loader
        /// throws, the loaders after it and the skin binding are skipped, and the form opens partly
        /// filled.
        /// </summary>
        private void xConfigTerm_Load(object sender, EventArgs e)
        {
            _loading = true;
            // A fresh list, so it is empty before the skin loop below fills it.
            _skins = new List<string>();


            LoadDebugSettings();
            LoadPrintingSettings();
            LoadReceiptSettings();
            LoadTerminalSettings();
            LoadAsyncSettings();
            LoadPoleDisplay();

            LoadTestSettings();
            LoadCustomerSettings();

            LoadBranding();

            // SkinManager.Default.Skins holds the skins registered with DevExpress. Only their
            // names are copied out, by index.
            var skins = SkinManager.Default.Skins;

            for (var x = 0; x < skins.Count; x++)
                _skins.Add(skins[x].SkinName);

            // The DataSource is assigned after the list is complete. A List<string> raises no
            // change notifications, so names added later would not show until the binding source
            // is reset.
            bsSkins.DataSource = _skins;
        }

        #region Load Branding
        /// <summary>
        /// Loads the logo and emblem images from the paths in CompanySettings. A path is used only
        /// when it is not blank and the file exists; otherwise the picture box keeps its current
        /// image.
        /// </summary>
        private void LoadBranding()
        {
            var logoFile = CompanySettings.Default.LogoFile;
            if (!string.IsNullOrWhiteSpace(logoFile) && File.Exists(logoFile))
            {
                // Image.FromFile keeps the file locked until the image is disposed. Copying it
                // into a new Bitmap and disposing the original inside the using block frees the
                // file while the copy stays on screen.
                using (var img = Image.FromFile(logoFile)) picLogo.Image = new Bitmap(img);
            }
            // Set from LogoFile_Use whether or not the logo file was found.
            chkUseLogo.Checked = CompanySettings.Default.LogoFile_Use;

            var emblemFile = CompanySettings.Default.EmblemFile;
            if (!string.IsNullOrWhiteSpace(emblemFile) && File.Exists(emblemFile))
            {
                using (var img = Image.FromFile(emblemFile)) picEmblem.Image = new Bitmap(img);
            }
            else
            {
                chkUseLogo.Checked = CompanySettings.Default.LogoFile_Use;
            }
        }
        #endregion


        #region debug
        /// <summary>
        /// Copies eleven DebugSettings flags into their checkboxes. SaveDebugSettings writes back
        /// exactly the same eleven flags, so a new flag needs a line in both methods.
        /// </summary>
        public void LoadDebugSettings()
        {
            //Debug
            checkDebugGeneral.Checked = DebugSettings.Default.General;
            checkDebugConnection.Checked = DebugSettings.Default.Connection;
            checkDebugDatabaseVersion.Checked = DebugSettings.Default.DatabaseVersion;
            checkDebugMercuryXmlLog.Checked = DebugSettings.Default.DebugMercuryXmlLog;

            checkDebugEps.Checked = DebugSettings.Default.EPS;

            checkDebugSalesDoc.Checked = DebugSettings.Default.SalesDoc;

            checkDebugZout.Checked = DebugSettings.Default.Zout;
            chkDebugReports.Checked = DebugSettings.Default.Reports;

            checkDebugAsyncQueries.Checked = DebugSettings.Default.AsyncQueries;

            checkDebugCustomers.Checked = DebugSettings.Default.Customers;

            checkDebugInvList.Checked = DebugSettings.Default.InvList;
        }
        /// <summary>
        /// Writes each debug checkbox back to the DebugSettings property it was loaded from, then
        /// persists the set.
        /// </summary>
        public void SaveDebugSettings()
        {
            DebugSettings.Default.General = checkDebugGeneral.Checked;
            DebugSettings.Default.Connection = checkDebugConnection.Checked;
            DebugSettings.Default.DatabaseVersion = checkDebugDatabaseVersion.Checked;

            DebugSettings.Default.DebugMercuryXmlLog = checkDebugMercuryXmlLog.Checked;

            DebugSettings.Default.EPS = checkDebugEps.Checked;

            DebugSettings.Default.SalesDoc = checkDebugSalesDoc.Checked;

            DebugSettings.Default.Zout = checkDebugZout.Checked;
            DebugSettings.Default.Reports = chkDebugReports.Checked;

            DebugSettings.Default.AsyncQueries = checkDebugAsyncQueries.Checked;

            DebugSettings.Default.Customers = checkDebugCustomers.Checked;

            DebugSettings.Default.InvList = checkDebugInvList.Checked;

            // Save persists the values assigned above. Before it runs, they exist only in the
            // in-memory settings object.
            DebugSettings.Default.Save();
        }
        #endregion

        #region printing
        /// <summary>
        /// Fills five printer combos from one list of installed printers. For each printer role it
        /// then selects the saved printer, but only on an exact name match. It also fills the
        /// layout combos with the fixed values "40col" and "Letter", copies the horizontal
        /// adjustments and flags, builds the label-layout list from built-in sizes plus .repx
        /// files, and loads the cash-drawer codes.
        /// </summary>
        public void LoadPrintingSettings()
        {
            mPrinterNames = cPrinter.InstalledPrinters;

            this.mReceiptPrinterCB.Properties.Items.Clear();

            this.comboPrinterSoName.Properties.Items.Clear();

            this.comboLabelPrinter.Properties.Items.Clear();

            // One pass adds each printer name to all five printer combos, keeping their order the
            // same.
            for (int i = 0; i < mPrinterNames.Count; i++)
            {
                this.mReceiptPrinterCB.Properties.Items.Add(mPrinterNames[i].ToString());
                this.mReportPrinterCB.Properties.Items.Add(mPrinterNames[i].ToString());

                this.comboPrinterSoName.Properties.Items.Add(mPrinterNames[i].ToString());
                this.comboServicePrinter.Properties.Items.Add(mPrinterNames[i].ToString());

                this.comboLabelPrinter.Properties.Items.Add(mPrinterNames[i].ToString());
            }

            // Read again from PrintingSettings rather than relying on the field initializer, so
            // the value is current at load time.
            receiptPrinter = PrintingSettings.Default.ReceiptPrinterName;
            if (receiptPrinter != null)
            {
                // IndexOf matches the stored string exactly. For example, if the saved name is
                // "Receipt-01" and no installed printer has that name, i is -1, SelectedIndex is
                // not touched, and the combo shows no selection rather than a stale name.
                int i = this.mReceiptPrinterCB.Properties.Items.IndexOf(receiptPrinter);
                if (i >= 0)
                {
                    this.mReceiptPrinterCB.SelectedIndex = i;
                }
            }

            // The layout choices are a fixed pair. The saved layout is applied through Text, by
            // its string, not through an index lookup.
            this.mReceiptLayout_CE.Properties.Items.Clear();
            this.mReceiptLayout_CE.Properties.Items.Add("40col");
            this.mReceiptLayout_CE.Properties.Items.Add("Letter");                      

            this.mReceiptLayout_CE.Text = PrintingSettings.Default.ReceiptLayout;

            this.checkReceiptAutoPrint.Checked = PrintingSettings.Default.ReceiptAutoPrint;
            this.checkEmailWithoutCustEmail.Checked = PrintingSettings.Default.EmailWithoutCustEmail;

            this.mReceiptPrinterHorzAdjust_SE.Value = PrintingSettings.Default.ReceiptPrinterHorzAdjust;
            this.checkEpsPrintItemized.Checked = PrintingSettings.Default.EpsPrintItemized;

            // The report, sales-order and service-order printers follow the same pattern as the
            // receipt printer: null or unmatched names leave the combo unselected.
            string reportPrinterName = PrintingSettings.Default.mReportPrinterName;
            if (reportPrinterName != null)
            {
                int i = this.mReportPrinterCB.Properties.Items.IndexOf(reportPrinterName);
                if (i >= 0)
                {
                    this.mReportPrinterCB.SelectedIndex = i;
                }
            }

            // Report layouts use the same fixed "40col" and "Letter" pair as receipts.
            this.cbReportDefaultLayout.Properties.Items.Clear();
            this.cbReportDefaultLayout.Properties.Items.Add("40col");
            this.cbReportDefaultLayout.Properties.Items.Add("Letter");

            this.cbReportDefaultLayout.Text = PrintingSettings.Default.ReportLayout;
            this.mReportPrinterHorzAdjust_SE.Value = PrintingSettings.Default.ReportPrinterHorzAdjust;

            this.comboPrinterSoLayout.Properties.Items.Clear();
            this.comboPrinterSoLayout.Properties.Items.Add("40col");
            this.comboPrinterSoLayout.Properties.Items.Add("Letter");

            // The layout is set before the printer. Neither step depends on the other, because
            // they touch different combos.
            this.comboPrinterSoLayout.Text = PrintingSettings.Default.SalesOrderLayout;
            string salesOrderPrinter = PrintingSettings.Default.SalesOrderPrinter;
            if (salesOrderPrinter != null)
            {
                int i = this.comboPrinterSoName.Properties.Items.IndexOf(salesOrderPrinter);
                if (i >= 0)
                {
                    this.comboPrinterSoName.SelectedIndex = i;
                }
            }

            this.comboServiceLayout.Properties.Items.Clear();
            this.comboServiceLayout.Properties.Items.Add("40col");
            this.comboServiceLayout.Properties.Items.Add("Letter");

            this.comboServiceLayout.Text = PrintingSettings.Default.ServiceOrderLayout;
            // The service-order printer is matched against comboServicePrinter, which the printer
            // loop above fills along with the other combos.
            string serviceOrderPrinter = PrintingSettings.Default.ServiceOrderPrinter;
            if (serviceOrderPrinter != null)
            {
                int i = this.comboServicePrinter.Properties.Items.IndexOf(serviceOrderPrinter);
                if (i >= 0)
                {
                    this.comboServicePrinter.SelectedIndex = i;
                }
            }

            //Label
            this.labelSizes = cLabelSize.getList;

            // One combo holds two kinds of entries: the built-in label sizes first, then the names
            // of custom .repx layouts found on disk.
            this.comboLabelLayout.Properties.Items.Clear();
            foreach (string lc in this.labelSizes)
            {
                this.comboLabelLayout.Properties.Items.Add(lc);
            }


            // This path is used twice: once to list files, and once as the prefix removed from
            // each returned file name. Directory.GetFiles returns paths built on the same string,
            // so the prefix matches.
            string labelPath = cCustomReport.GetFolderPath() + @"Label\";
            // Creating the folder when it is missing keeps GetFiles from throwing on a terminal
            // that has no label layouts yet.
            if (Directory.Exists(labelPath) == false)
            { Directory.CreateDirectory(labelPath); }

            string[] labelList = Directory.GetFiles(labelPath, "*.repx");
            foreach (string lc in labelList)
            {
                // Replace removes every occurrence of labelPath, not only a leading one. For
                // example, labelPath + "Shelf.repx" becomes "Shelf.repx", and the entry keeps its
                // .repx extension.
                string _layoutName = lc.Replace(labelPath, "");

                this.comboLabelLayout.Properties.Items.Add(_layoutName);
            }


            //Label Designer 
            this.comboLabelLayout.Text = PrintingSettings.Default.Label_DefaultLayout;
            // The label printer is applied through Text instead of the IndexOf lookup used for the
            // other printers.
            this.comboLabelPrinter.Text = PrintingSettings.Default.Label_DefaultPrinter;

            //Cash drawer codes
            this.mReceiptLayout_CE.Properties.Items.Clear();
            this.mReceiptLayout_CE.Properties.Items.Add("40col");
            this.mReceiptLayout_CE.Properties.Items.Add("Letter");

            this.mReceiptLayout_CE.Text = PrintingSettings.Default.ReceiptLayout;
            // The five drawer-code parts are copied verbatim as text. No parsing or validation
            // happens on load.
            this.mDCp1.Text = PrintingSettings.Default.DrawerCodeP1;
            this.mDCp2.Text = PrintingSettings.Default.DrawerCodeP2;
            this.mDCp3.Text = PrintingSettings.Default.DrawerCodeP3;
            this.mDCp4.Text = PrintingSettings.Default.DrawerCodeP4;
            this.mDCp5.Text = PrintingSettings.Default.DrawerCodeP5;
            // Both drawer flags come straight from PrintingSettings. They are independent of the
            // drawer-code text boxes filled above.
            this.mCashDrawerAttached_CE.Checked = PrintingSettings.Default.CashDrawerAttached;
            this.checkOpenDrawerOnCredit.Checked = PrintingSettings.Default.OpenDrawerOnCredit;
        }
        #endregion
    }
}
