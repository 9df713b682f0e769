/*
 * Serves as the manager menu screen: toolbar buttons pick which single group of the right-hand
 * navigation bar is shown, and each navigation link either opens a modal form through a static
 * ShowForm call or sets static flags on Form1 instead of acting here. The central tab control
 * starts on a blank logo page, and report or transfer tabs are created on first use and kept. Any
 * group switch returns the tab control to the blank page. LoadForm applies employee rights and
 * company feature switches. A timer keeps the workstation label current, and SetNetworkState
 * recolors the connectivity light.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.XtraTab;
using FrontEndV1_4.SalesForms;
using Model;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using FrontEndV1_4.InvForms;
using FrontEndV1_4.InvForms.Transfer;
using FrontEndV1_4.InvForms.RequestStock;
using FrontEndV1_4.PurchaseForms;
using FrontEndV1_4.Reports;
using FrontEndV1_4.CustForms;
using FrontEndV1_4.SalesForms.Estimates;
using FrontEndV1_4.EmpForms;
using FrontEndV1_4.EpsClasses;
using FrontEndV1_4.Technician;
using FrontEndV1_4.Helper_Classes;
using FrontEndV1_4.Prompts;

namespace FrontEndV1_4.Setup
{
    public partial class xMainMenu : XtraUserControl
    {
        /// <summary>
        /// Null until the first ShowReportList call, then reused for the life of this control so
        /// the report tab is built only once.
        /// </summary>
        private xReportTab tabReports;
        /// <summary>
        /// Null until the first ShowTransferList call, then reused the same way as tabReports.
        /// </summary>
        private xTransferListTab tabTransferList;

        public xMainMenu()
        {
            InitializeComponent();
            // No group has the caption "Clear", so every group is hidden and collapsed and only
            // the toolbar shows until a button is pressed.
            navBarGroup_ShowHide("Clear");
            // The designer sets no Interval, so the Windows Forms default of 100 ms applies and
            // the info label is rebuilt about ten times a second.
            timer1.Start(); 
        }

        /// <summary>
        /// Reads rights and company settings at the moment it is called, so calling it again after
        /// a different employee logs in re-applies them.
        /// </summary>
        public void LoadForm()
        {
            navTerminalSetup.Enabled = cEmployee.hasRight("FrontEnd - Setup - Change Terminal Settings");
            navEpsSetup.Enabled = cEmployee.hasRight("FrontEnd - EPS - Setup EPS Parameters");
            navReceiveMisc.Enabled = cEmployee.hasRight("FrontEnd - General - Receive Misc");

            barReports.Enabled = cEmployee.hasRight("FrontEnd - General - Run Reports");
            // Feature switches hide links with Visible rather than disabling them, so a
            // switched-off feature leaves no trace in its group.
            navEstimateCreate.Visible = cCompany.EnableEstimates;
            navEstimateView.Visible = cCompany.EnableEstimates;
            navSalesOrderCreate.Visible = cCompany.EnableSalesOrders;
            navSalesOrderView.Visible = cCompany.EnableSalesOrders;
            navServiceOrderCreate.Visible = cCompany.EnableServiceOrders;
            navServiceOrderView.Visible = cCompany.EnableServiceOrders;
            navWebOrderView.Visible = cCompany.CanHandleWebOrders;
            // The Sales Orders button is enabled if any of the three features is on. For example,
            // with only estimates on, the button works and the group shows just the two estimate
            // links. CanHandleWebOrders does not count toward enabling it.
            if (cCompany.EnableEstimates || cCompany.EnableSalesOrders || cCompany.EnableServiceOrders) barSalesOrders.Enabled = true; else barSalesOrders.Enabled = false;
            // Exact, case-sensitive string match against the configured loyalty processor.
            navLoyaltyManage.Visible = Settings.EpsSettings.Default.LoyaltyCard_Processor == "DataCap";
            try
            {
                var logfile = Settings.CompanySettings.Default.LogoFile;
                var uselogo = Settings.CompanySettings.Default.LogoFile_Use;
                // The designer's default background image stays unless the logo is switched on,
                // the path is non-empty and the file exists.
                if (uselogo)
                {
                    if (logfile != "")
                    {
                        if (System.IO.File.Exists(logfile))
                        {
                            try
                            {
                                // Image.FromFile keeps the file locked until disposed, so the
                                // image is copied into a new Bitmap and the original disposed,
                                // releasing the file while the copy stays displayed.
                                using (Image img = Image.FromFile(logfile))
                                    pictureBox1.BackgroundImage = new Bitmap(img);
                            }
                            catch (Exception bge)
                            {
                                // An unreadable or invalid image file is logged and the default
                                // background remains.
                                cDebug.log_Exception(bge);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        /// <summary>
        /// Only sets the exit flag when the user answers Yes; No leaves everything unchanged.
        /// </summary>
        public void ExitProgram()
        {
            var result = DevExpress.XtraEditors.XtraMessageBox.Show("Do you want to exit the program?", "Exit", System.Windows.Forms.MessageBoxButtons.YesNo);
            if (result == System.Windows.Forms.DialogResult.Yes)
            {
                Form1.startExit = true;
            }
        }


        #region Main Menu

        #region Buttons

        private void barSales_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Returns to the sales screen by flagging Form1 to close this menu rather than closing
            // anything itself.
            Form1.closeManagerMenu = true;
        }

        private void barSalesOrders_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            navBarGroup_ShowHide("Sales Orders");
        }

        private void barInventory_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            navBarGroup_ShowHide("Inventory");
        }

        private void barCustomer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            xCustomerList.ShowForm();
        }

        private void barrTimeClock_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            xTimeClock.ShowForm(false);
        }

        private void barSetup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            navBarGroup_ShowHide("Setup");
        }

        private void barReports_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Groups are cleared first because navBarGroup_ShowHide selects the blank page;
            // calling it after ShowReportList would hide the reports tab again.
            navBarGroup_ShowHide("Clear");
            ShowReportList();
        }

        private void barEndOfDay_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string caption = "End Of Day";
            navBarGroup_ShowHide(caption);
        }

        private void barHelp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            navBarGroup_ShowHide("Help");
        }

        private void barLogout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Form1.startLogout = true;
        }

        private void barExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExitProgram();
        }
        #endregion

        #region NavBar

        /// <summary>
        /// Returns the caption of the first visible group, which is the only one since
        /// navBarGroup_ShowHide leaves at most one visible with the designer's distinct captions,
        /// or "" after "Clear".
        /// </summary>
        public string navBarGroup_ActiveGroup()
        {
            var group = navBarControl1.Groups.FirstOrDefault(x => x.Visible);
            if (group == null) return "";
            return group.Caption;
        }
        /// <summary>
        /// Captions are compared exactly, so the strings passed by the toolbar handlers must match
        /// the designer captions such as "End Of Day"; any other string hides every group.
        /// </summary>
        public void navBarGroup_ShowHide(string caption)
        {
            foreach (NavBarGroup group in navBarControl1.Groups)
            {
                group.Visible = (group.Caption == caption);
                group.Expanded = (group.Caption == caption);
            }
            // Returning to the blank page means a report tab is never left showing beside an
            // unrelated group.
            if (xtraTabControl1.SelectedTabPage != tabBlank) xtraTabControl1.SelectedTabPage = tabBlank;
        }

        #endregion

        #region Nav Events

        private void navSalesOrderCreate_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            SalesOrder_Create();
        }

        private void navSalesOrderView_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            SalesOrder_View();
        }

        private void navEstimateCreate_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            xEstimateEdit.ShowForm(null);
        }

        private void navEstimateView_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            xEstimateList.ShowForm();
        }

        private void navServiceOrderCreate_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Both flags are set together so the host learns which mode to start when the menu
            // closes.
            Form1.markServiceOrder = true;
            Form1.closeManagerMenu = true;
        }

        private void navServiceOrderView_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            Form1.recallServiceOrder = true;
            Form1.closeManagerMenu = true;
        }

        private void navWebOrderView_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            XtraMessageBox.Show("Feature Not Yet Implemented");
        }

        /// <summary>
        /// Sets both sales-order flags plus closeManagerMenu, the same path the navigation link
        /// takes.
        /// </summary>
        public void SalesOrder_Create()
        {
            Form1.markSalesOrderPrompt = true;
            Form1.markSalesOrder = true;
            Form1.closeManagerMenu = true;
        }

        public void SalesOrder_View()
        {
            Form1.recallSalesOrder = true;
            Form1.closeManagerMenu = true;
        }

        private void navViewInventory_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // A test setting chooses between two inventory screens; the older one receives 0 as
            // its second argument.
            if (Settings.TestSettings.Default.InventoryListV2)
                xInvSearch.ShowForm(true);
            else
                xInvSelectList.ShowForm(true, 0);
        }

        private void navPhysicalInv_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            xInvTakePI.ShowForm();
        }

        private void navImportPI_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            XtraMessageBox.Show("Feature Not Yet Implemented");
        }

        private void navTransferCreate_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Employees without the other-stores right always create an outgoing transfer; those
            // with it choose the type, and Cancel from the prompt aborts without opening the
            // editor.
            var transType = eTransType.Outgoing;
            if (cEmployee.hasRight("FrontEnd - General - Create Transfers for Other Stores"))
            {
                transType = xTransCreatePrompt.ShowForm();
            }
            if (transType != eTransType.Cancel)
            {
                xTransferEdit.ShowForm(null, transType);
            }
        }

        private void navTransferView_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // The transfer list is not opened here; Form1 is flagged to show it.
            Form1.transferListShow = true;
        }

        private void navRequestStock_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            xRequestStockList.ShowForm();
        }

        private void navReceivePo_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Records "Manager" as the previous screen along with the flag that shows the receive
            // list.
            Form1.receiveListPrev = "Manager";
            Form1.receiveListShow = true;
        }

        private void navReceiveMisc_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            xReceiveMisc.CreateNew();
        }

        private void navTransferDefect_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Loads this company's inventory groups flagged as able to receive defective
            // transfers; with none, only a message is shown.
            var groups = new EntityList<InvGroup>();
            var groupq = new RdbQuery(typeof(InvGroup));
            groupq.AddClause(InvGroupDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            groupq.AddClause(InvGroupDataRow.CanReceiveDefectiveTransfersEntityColumn, EntityQueryOp.EQ, true);
            groups.ReplaceRange(cPersMgr.mPersMgr.GetEntities<InvGroup>(groupq, cCompany.defaultQueryStrategy));
            if (groups.Count > 0)
            {
                List<cTransDefectItem> items = xInvListDefect.ShowForm();
                // An empty selection from the defective-item list ends the flow without creating a
                // transfer.
                if (items.Count > 0)
                {
                    // One eligible group is used directly; with several, the user picks a store
                    // and a null result cancels. For example, with three eligible groups and the
                    // user picking one, that group's id is converted to long and passed on.
                    if (groups.Count == 1)
                        xTransferDefectCreate.ShowForm(cPersMgr.mPersMgr, items, groups[0].InvGroupId);
                    else
                    {
                        long? invGrpId = xTransferDefectStoreSelect.ShowForm(cPersMgr.mPersMgr);
                        if (invGrpId != null)
                            xTransferDefectCreate.ShowForm(cPersMgr.mPersMgr, items, cConvert.ToInt64(invGrpId));
                    }
                }
            }
            else XtraMessageBox.Show("No Stores set to receive Defective Transfers");
        }

        private void navItemLocations_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            XtraMessageBox.Show("Feature Not Yet Implemented");
        }

        private void navSecGroupEdit_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            xSecurityGroupList.ShowForm();
        }

        private void navTerminalSetup_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            xConfigTerm.ShowForm();
        }

        private void navEpsSetup_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            xEPSSetup.ShowForm();
        }

        private void navGiftManage_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            cGiftCard.ShowMaintinance(cPersMgr.mPersMgr);
            
        }

        private void navEmailSetup_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            xEmailSetup.ShowForm();
        }

        private void navViewLogFile_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            xDebugLogSelect.ShowForm();
        }

        private void navAbout_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            AboutBox.ShowBox();
        }

        private void navEmailSupport_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            XtraMessageBox.Show("Feature Not Yet Implemented");
        }

        private void navReviewSales_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            xReviewSales.ShowForm();
        }

        private void navXout_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            cXoutZout.ProcessXout();
        }

        private void navZout_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            cXoutZout.ProcessZout();
        }
        #endregion

        #region Routines

        /// <summary>
        /// The first call builds the tab and adds it to the tab control; later calls reuse it.
        /// </summary>
        public void ShowReportList()
        {
            if (tabReports == null)
            {
                cProgressBox.UpdateProgress("Loading Reports");
                // Repaints before the slower tab construction so the control is up to date while
                // the report tab is built.
                this.Refresh();

                tabReports = new xReportTab();
                xtraTabControl1.TabPages.Add(tabReports);
            }
            // LoadForm runs only when switching to the tab, so pressing Reports while the list is
            // already showing does not reload it.
            if (xtraTabControl1.SelectedTabPage != tabReports)
            {
                cProgressBox.UpdateProgress("Showing Reports List");
                xtraTabControl1.SelectedTabPage = tabReports;
                tabReports.LoadForm();
            }
        }

        /// <summary>
        /// Same lazy create-then-select pattern as ShowReportList, applied to the transfer list
        /// tab.
        /// </summary>
        private void ShowTransferList()
        {
            if (tabTransferList == null)
            {
                cProgressBox.UpdateProgress("Loading TransferList");
                this.Refresh();

                tabTransferList = new xTransferListTab();
                xtraTabControl1.TabPages.Add(tabTransferList);
            }
            if (xtraTabControl1.SelectedTabPage != tabTransferList)
            {
                cProgressBox.UpdateProgress("Showing Transfer List");
                xtraTabControl1.SelectedTabPage = tabTransferList;
                tabTransferList.LoadForm();
            }
        }

        #endregion

        #endregion

        private void navTechToolkit_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // The toolkit opens only when the daily security prompt returns true.
            bool val = xDailySecurityPrompt.ShowForm();
            if (val)
            {
                xTechsToolkit.ShowForm();
            }
        }

        private void navLoyaltyManage_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            LoyaltyForms.xLoyaltyDc.ShowForm();
        }

        /// <summary>
        /// Builds four lines: 12-hour time with seconds (for example 02:05:09 PM), the short date,
        /// the workstation's store number, and the username.
        /// </summary>
        private void UpdateInfoLabel()
        {
            string infoCaption = "";
            infoCaption += DateTime.Now.ToString("hh:mm:ss tt") + Environment.NewLine;
            infoCaption += DateTime.Now.ToShortDateString() + Environment.NewLine;
            // With no current workstation, the null-conditional yields null and concatenation
            // turns it into an empty line, so the label keeps four lines.
            infoCaption += cCompany.currentWkst?.StoreNum + Environment.NewLine;
            infoCaption += cEmployee.Username;
            lblWkstInfo.Caption = infoCaption;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            UpdateInfoLabel();
        }


        /// <summary>
        /// Broken and Closed show red, Connecting and Fetching show yellow, and Open shows green;
        /// Executing falls to default and keeps the current image, which starts as the designer's
        /// yellow.
        /// </summary>
        internal void SetNetworkState(System.Data.ConnectionState state)
        {
            switch (state)
            {
                case ConnectionState.Broken:
                    btnConnectivity.ImageOptions.Image = Properties.Resources.led_red__2_;
                    break;
                case ConnectionState.Closed:
                    btnConnectivity.ImageOptions.Image = Properties.Resources.led_red__2_;
                    break;
                case ConnectionState.Connecting:
                    btnConnectivity.ImageOptions.Image = Properties.Resources.led_yellow__3_;
                    break;
                case ConnectionState.Open:
                    btnConnectivity.ImageOptions.Image = Properties.Resources.led_green__2_;
                    break;
                case ConnectionState.Fetching:
                    btnConnectivity.ImageOptions.Image = Properties.Resources.led_yellow__3_;
                    break;
                default:
                    break;
            }            
        }

        private void navZoutPast_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            xZoutList.ShowForm();
        }
    }
}
