/*
 * Presents a manager menu as tile buttons in two captioned panels, Manager and Technician, plus a
 * Close button. LoadForm enables five of the tiles from the current employee's rights. The
 * constructor does not do this, so until LoadForm runs those tiles keep their designer state. A
 * tile click either opens a form through its static ShowForm or CreateNew, or sets static fields
 * on Form1 and returns. xManagerMenuTab wraps the control in a tab page the same way and exposes
 * only LoadForm.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using FrontEndV1_4.CustForms;
using FrontEndV1_4.EmpForms;
using FrontEndV1_4.EpsClasses;
using FrontEndV1_4.InvForms;
using FrontEndV1_4.InvForms.Transfer;
using FrontEndV1_4.PurchaseForms;
using FrontEndV1_4.SalesForms;
using FrontEndV1_4.Technician;

namespace FrontEndV1_4.Setup
{
    public class xManagerMenu : DevExpress.XtraEditors.XtraUserControl
    {
        private DevExpress.XtraEditors.SimpleButton buttonClose;
        private DevExpress.XtraEditors.TileControl tileControl1;
        private DevExpress.XtraEditors.TileGroup tileGroup2;
        private DevExpress.XtraEditors.TileItem tileTechsToolkit;
        private DevExpress.XtraEditors.TileItem tileViewLogFile;
        private DevExpress.XtraEditors.TileItem tileAbout;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.TileControl tileControl2;
        private DevExpress.XtraEditors.TileGroup tileGroup1;
        private DevExpress.XtraEditors.TileItem tileReviewSales;
        private DevExpress.XtraEditors.TileItem tileEPSSetup;
        private DevExpress.XtraEditors.TileItem tileReportList;
        private DevExpress.XtraEditors.TileItem tilePastZOut;
        private DevExpress.XtraEditors.TileItem tileTransferDefective;
        private DevExpress.XtraEditors.TileItem tileReceiveMisc;
        private DevExpress.XtraEditors.TileItem tileViewTransfers;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.TileItem tileConfigTerminal;
        private DevExpress.XtraEditors.TileItem tileItem2;
        private DevExpress.XtraEditors.TileItem tileItem1;
        private DevExpress.XtraEditors.TileItem tileReceiveWithPO;
        private DevExpress.XtraEditors.TileGroup tileGroup4;
        private DevExpress.XtraEditors.TileGroup tileGroup5;
        private System.ComponentModel.IContainer components = null;

        public xManagerMenu()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each check reads one right string, and a tile whose right is missing is disabled. Tiles
        /// not listed here, such as View Transfers, Receive With PO or the technician tiles, are
        /// not gated by this method.
        /// </summary>
        public void LoadForm()
        {
            this.tileConfigTerminal.Enabled = cEmployee.hasRight("FrontEnd - Setup - Change Terminal Settings");
            this.tileEPSSetup.Enabled       = cEmployee.hasRight("FrontEnd - EPS - Setup EPS Parameters");
            this.tileReceiveMisc.Enabled    = cEmployee.hasRight("FrontEnd - General - Receive Misc");
            this.tileReportList.Enabled     = cEmployee.hasRight("FrontEnd - General - Run Reports");
            this.tileReviewSales.Enabled    = cEmployee.hasRight("FrontEnd - General - Review Daily Sales");
        }
        
        /// <summary>
        /// Does not close anything itself; it only sets the Form1 flag.
        /// </summary>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            Form1.closeManagerMenu = true;
        }

        private void tileReviewSales_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            xReviewSales.ShowForm();
        }

        private void tileEPSSetup_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            xEPSSetup.ShowForm();
        }

        /// <summary>
        /// Records "Manager" as the previous screen before raising the show flag, so both values
        /// are set together.
        /// </summary>
        private void tileReportList_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            Form1.reportListPrev = "Manager";
            Form1.reportListShow = true;
        }

        private void tilePastZOut_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            xZoutList.ShowForm();
        }

        private void tileReceiveMisc_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            xReceiveMisc.CreateNew();
        }

        private void tileViewTransfers_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            Form1.transferListShow = true;
        }

        private void tileConfigTerminal_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            xConfigTerm.ShowForm();
        }

        private void tileReceiveWithPO_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            Form1.receiveListPrev = "Manager";
            Form1.receiveListShow = true;
        }

        /// <summary>
        /// The toolkit opens only when the daily security prompt returns true; false ends the click
        /// with nothing shown.
        /// </summary>
        private void tileTechsToolkit_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            bool status = xDailySecurityPrompt.ShowForm();
            if (status)
            {
                xTechsToolkit.ShowForm();
            }
        }

        private void tileViewLogFile_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            xDebugLogSelect.ShowForm();
        }

        private void tileAbout_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            AboutBox.ShowBox();
        }

        /// <summary>
        /// Looks up the company's stores that accept defective transfers before asking for items,
        /// so no item picking happens when there is nowhere to send them.
        /// </summary>
        private void tileTransferDefective_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            EntityList<Model.InvGroup> InvGroupList = new EntityList<Model.InvGroup>();
            RdbQuery invGroupQuery = new RdbQuery(typeof(Model.InvGroup));
            invGroupQuery.AddClause(Model.InvGroup.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            invGroupQuery.AddClause(Model.InvGroup.CanReceiveDefectiveTransfersEntityColumn, EntityQueryOp.EQ, true);

            InvGroupList.ReplaceRange(cPersMgr.mPersMgr.GetEntities<Model.InvGroup>(invGroupQuery, cCompany.defaultQueryStrategy));
            // Example: with zero matching groups the message box is shown; with one, its
            // InvGroupId is used without a prompt; with two or more, the user picks a store.
            if (InvGroupList.Count > 0)
            {
                List<cTransDefectItem> transDefectList = xInvListDefect.ShowForm();
                // An empty selection from the item list ends the flow without creating a transfer.
                if (transDefectList.Count > 0)
                {
                    if (InvGroupList.Count == 1)
                        xTransferDefectCreate.ShowForm(cPersMgr.mPersMgr, transDefectList, InvGroupList[0].InvGroupId);
                    else
                    {
                        long? invGroupId = xTransferDefectStoreSelect.ShowForm(cPersMgr.mPersMgr);
                        // A null id means no store was chosen, so no transfer form opens.
                        if (invGroupId != null)
                            xTransferDefectCreate.ShowForm(cPersMgr.mPersMgr, transDefectList, cConvert.ToInt64(invGroupId));
                    }
                }
            }
            else
                DevExpress.XtraEditors.XtraMessageBox.Show("No Stores set to receive Defective Transfers");
        }

        /// <summary>
        /// Disposes the designer container only when called through Dispose rather than a
        /// finalizer, then lets the base class release the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The Manager panel on the left holds tileControl2 with three groups:
        /// terminal setup, sales and reports, and receiving. The Technician panel to its right
        /// holds tileControl1, and Close is anchored top-right. Each tile's click is wired to its
        /// handler here, so a renamed handler must be rewired here too.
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
            this.buttonClose = new DevExpress.XtraEditors.SimpleButton();
            this.tileControl1 = new DevExpress.XtraEditors.TileControl();
            this.tileGroup2 = new DevExpress.XtraEditors.TileGroup();
            this.tileTechsToolkit = new DevExpress.XtraEditors.TileItem();
            this.tileViewLogFile = new DevExpress.XtraEditors.TileItem();
            this.tileAbout = new DevExpress.XtraEditors.TileItem();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.tileControl2 = new DevExpress.XtraEditors.TileControl();
            this.tileGroup1 = new DevExpress.XtraEditors.TileGroup();
            this.tileConfigTerminal = new DevExpress.XtraEditors.TileItem();
            this.tileEPSSetup = new DevExpress.XtraEditors.TileItem();
            this.tileGroup4 = new DevExpress.XtraEditors.TileGroup();
            this.tileReviewSales = new DevExpress.XtraEditors.TileItem();
            this.tileViewTransfers = new DevExpress.XtraEditors.TileItem();
            this.tilePastZOut = new DevExpress.XtraEditors.TileItem();
            this.tileReportList = new DevExpress.XtraEditors.TileItem();
            this.tileGroup5 = new DevExpress.XtraEditors.TileGroup();
            this.tileReceiveWithPO = new DevExpress.XtraEditors.TileItem();
            this.tileReceiveMisc = new DevExpress.XtraEditors.TileItem();
            this.tileTransferDefective = new DevExpress.XtraEditors.TileItem();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.tileItem2 = new DevExpress.XtraEditors.TileItem();
            this.tileItem1 = new DevExpress.XtraEditors.TileItem();

            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.Location = new System.Drawing.Point(824, 3);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 69);
            this.buttonClose.TabIndex = 1;
            this.buttonClose.Text = "Close";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // tileControl1
            // 
            this.tileControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tileControl1.AppearanceItem.Normal.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.tileControl1.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            this.tileControl1.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileControl1.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.tileControl1.Groups.Add(this.tileGroup2);
            this.tileControl1.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tileControl1.ItemSize = 60;
            this.tileControl1.Location = new System.Drawing.Point(10, 23);
            this.tileControl1.MaxId = 44;
            this.tileControl1.Name = "tileControl1";
            this.tileControl1.RowCount = 10;
            this.tileControl1.Size = new System.Drawing.Size(155, 541);
            this.tileControl1.TabIndex = 12;
            this.tileControl1.Text = "tileControl1";
            this.tileControl1.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Center;
            // 
            // tileGroup2
            // 
            this.tileGroup2.Items.Add(this.tileTechsToolkit);
            this.tileGroup2.Items.Add(this.tileViewLogFile);
            this.tileGroup2.Items.Add(this.tileAbout);
            this.tileGroup2.Name = "tileGroup2";
            this.tileGroup2.Tag = "Tech";
            this.tileGroup2.Text = "Technician";
            // 
            // tileTechsToolkit
            // 
            tileItemElement1.Text = "Techs Toolkit";
            this.tileTechsToolkit.Elements.Add(tileItemElement1);
            this.tileTechsToolkit.Id = 41;
            this.tileTechsToolkit.ItemSize = DevExpress.XtraEditors.TileItemSize.Long;
            this.tileTechsToolkit.Name = "tileTechsToolkit";
            this.tileTechsToolkit.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileTechsToolkit_ItemClick);
            // 
            // tileViewLogFile
            // 
            tileItemElement2.Text = "View Log File";
            this.tileViewLogFile.Elements.Add(tileItemElement2);
            this.tileViewLogFile.Id = 42;
            this.tileViewLogFile.ItemSize = DevExpress.XtraEditors.TileItemSize.Long;
            this.tileViewLogFile.Name = "tileViewLogFile";
            this.tileViewLogFile.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileViewLogFile_ItemClick);
            // 
            // tileAbout
            // 
            tileItemElement3.Text = "About";
            this.tileAbout.Elements.Add(tileItemElement3);
            this.tileAbout.Id = 43;
            this.tileAbout.ItemSize = DevExpress.XtraEditors.TileItemSize.Long;
            this.tileAbout.Name = "tileAbout";
            this.tileAbout.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileAbout_ItemClick);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.tileControl2);
            this.groupControl1.Location = new System.Drawing.Point(3, 3);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(639, 569);
            this.groupControl1.TabIndex = 13;
            this.groupControl1.Text = "Manager";
            // 
            // tileControl2
            // 
            this.tileControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tileControl2.AppearanceItem.Normal.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.tileControl2.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            this.tileControl2.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileControl2.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileControl2.Cursor = System.Windows.Forms.Cursors.Default;
            this.tileControl2.Groups.Add(this.tileGroup1);
            this.tileControl2.Groups.Add(this.tileGroup4);
            this.tileControl2.Groups.Add(this.tileGroup5);
            this.tileControl2.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tileControl2.ItemSize = 60;
            this.tileControl2.Location = new System.Drawing.Point(5, 23);
            this.tileControl2.MaxId = 49;
            this.tileControl2.Name = "tileControl2";
            this.tileControl2.RowCount = 10;
            this.tileControl2.Size = new System.Drawing.Size(629, 541);
            this.tileControl2.TabIndex = 13;
            this.tileControl2.Text = "tileControl2";
            this.tileControl2.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Center;
            // 
            // tileGroup1
            // 
            this.tileGroup1.Items.Add(this.tileConfigTerminal);
            this.tileGroup1.Items.Add(this.tileEPSSetup);
            this.tileGroup1.Name = "tileGroup1";
            // 
            // tileConfigTerminal
            // 
            tileItemElement4.Text = "Config Terminal";
            this.tileConfigTerminal.Elements.Add(tileItemElement4);
            this.tileConfigTerminal.Id = 47;
            this.tileConfigTerminal.ItemSize = DevExpress.XtraEditors.TileItemSize.Long;
            this.tileConfigTerminal.Name = "tileConfigTerminal";
            this.tileConfigTerminal.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileConfigTerminal_ItemClick);
            // 
            // tileEPSSetup
            // 
            tileItemElement5.Text = "EPS Setup";
            this.tileEPSSetup.Elements.Add(tileItemElement5);
            this.tileEPSSetup.Id = 37;
            this.tileEPSSetup.ItemSize = DevExpress.XtraEditors.TileItemSize.Long;
            this.tileEPSSetup.Name = "tileEPSSetup";
            this.tileEPSSetup.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileEPSSetup_ItemClick);
            // 
            // tileGroup4
            // 
            this.tileGroup4.Items.Add(this.tileReviewSales);
            this.tileGroup4.Items.Add(this.tileViewTransfers);
            this.tileGroup4.Items.Add(this.tilePastZOut);
            this.tileGroup4.Items.Add(this.tileReportList);
            this.tileGroup4.Name = "tileGroup4";
            // 
            // tileReviewSales
            // 
            tileItemElement6.Text = "Review Sales";
            this.tileReviewSales.Elements.Add(tileItemElement6);
            this.tileReviewSales.Id = 35;
            this.tileReviewSales.ItemSize = DevExpress.XtraEditors.TileItemSize.Long;
            this.tileReviewSales.Name = "tileReviewSales";
            this.tileReviewSales.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileReviewSales_ItemClick);
            // 
            // tileViewTransfers
            // 
            tileItemElement7.Text = "View Transfers";
            this.tileViewTransfers.Elements.Add(tileItemElement7);
            this.tileViewTransfers.Id = 46;
            this.tileViewTransfers.ItemSize = DevExpress.XtraEditors.TileItemSize.Long;
            this.tileViewTransfers.Name = "tileViewTransfers";
            this.tileViewTransfers.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileViewTransfers_ItemClick);
            // 
            // tilePastZOut
            // 
            tileItemElement8.Text = "View Past ZOuts";
            this.tilePastZOut.Elements.Add(tileItemElement8);
            this.tilePastZOut.Id = 39;
            this.tilePastZOut.ItemSize = DevExpress.XtraEditors.TileItemSize.Long;
            this.tilePastZOut.Name = "tilePastZOut";
            this.tilePastZOut.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tilePastZOut_ItemClick);
            // 
            // tileReportList
            // 
            tileItemElement9.Text = "Report List";
            this.tileReportList.Elements.Add(tileItemElement9);
            this.tileReportList.Id = 38;
            this.tileReportList.ItemSize = DevExpress.XtraEditors.TileItemSize.Long;
            this.tileReportList.Name = "tileReportList";
            this.tileReportList.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileReportList_ItemClick);
            // 
            // tileGroup5
            // 
            this.tileGroup5.Items.Add(this.tileReceiveWithPO);
            this.tileGroup5.Items.Add(this.tileReceiveMisc);
            this.tileGroup5.Items.Add(this.tileTransferDefective);
            this.tileGroup5.Name = "tileGroup5";
            // 
            // tileReceiveWithPO
            // 
            tileItemElement10.Text = "Receive With PO";
            this.tileReceiveWithPO.Elements.Add(tileItemElement10);
            this.tileReceiveWithPO.Id = 48;
            this.tileReceiveWithPO.ItemSize = DevExpress.XtraEditors.TileItemSize.Long;
            this.tileReceiveWithPO.Name = "tileReceiveWithPO";
            this.tileReceiveWithPO.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileReceiveWithPO_ItemClick);
            // 
            // tileReceiveMisc
            // 
            tileItemElement11.Text = "Receive Misc";
            this.tileReceiveMisc.Elements.Add(tileItemElement11);
            this.tileReceiveMisc.Id = 44;
            this.tileReceiveMisc.ItemSize = DevExpress.XtraEditors.TileItemSize.Long;
            this.tileReceiveMisc.Name = "tileReceiveMisc";
            this.tileReceiveMisc.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileReceiveMisc_ItemClick);
            // 
            // tileTransferDefective
            // 
            tileItemElement12.Text = "Transfer Defective ";
            this.tileTransferDefective.Elements.Add(tileItemElement12);
            this.tileTransferDefective.Id = 31;
            this.tileTransferDefective.ItemSize = DevExpress.XtraEditors.TileItemSize.Long;
            this.tileTransferDefective.Name = "tileTransferDefective";
            this.tileTransferDefective.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileTransferDefective_ItemClick);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.tileControl1);
            this.groupControl2.Location = new System.Drawing.Point(648, 3);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(170, 569);
            this.groupControl2.TabIndex = 14;
            this.groupControl2.Text = "Technician";
            // 
            // tileItem2
            // 
            tileItemElement13.Text = "Config Terminal";
            this.tileItem2.Elements.Add(tileItemElement13);
            this.tileItem2.Id = 36;
            this.tileItem2.ItemSize = DevExpress.XtraEditors.TileItemSize.Long;
            this.tileItem2.Name = "tileItem2";
            // 
            // tileItem1
            // 
            tileItemElement14.Text = "Config Terminal";
            this.tileItem1.Elements.Add(tileItemElement14);
            this.tileItem1.Id = 36;
            this.tileItem1.ItemSize = DevExpress.XtraEditors.TileItemSize.Long;
            this.tileItem1.Name = "tileItem1";
            // 
            // xManagerMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.buttonClose);
            this.Name = "xManagerMenu";
            this.Size = new System.Drawing.Size(902, 575);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }


    /// <summary>
    /// Tab-page wrapper that fills itself with one xManagerMenu; its caption text is the same as
    /// cMainMenuTab's.
    /// </summary>
    public class xManagerMenuTab : DevExpress.XtraTab.XtraTabPage
    {
        private xManagerMenu mTabPage;

        public xManagerMenuTab()
        {
            this.mTabPage = new xManagerMenu();
            this.mTabPage.Dock = DockStyle.Fill;
            this.Text = "ManagerMenu";
            this.Controls.Add(this.mTabPage);
        }

        /// <summary>
        /// Forwards to the hosted control so the rights-based tile enabling runs.
        /// </summary>
        public void LoadForm()
        {
            this.mTabPage.LoadForm();
        }
    }
}
