/*
 * Shows a modal, read-only detail view of one serialized inventory item and lets the user reprint
 * its sale receipt or start service work on it. The item arrives through the constructor, usually
 * via ShowForm. The Load handler fills the item fields and looks up the sale receipt header
 * through the item's receipt detail id. It then calls LoadServiceObject to fetch the service
 * object and its service headers. The create-service-order button reuses that same loader to
 * refresh the view after creating a service object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using DevExpress.XtraEditors;
using Model;

namespace FrontEndV1_4.Reports
{
	/// <summary>
	/// Every lookup is scoped to cCompany.CompanyCode, and each query result is read through the
	/// persistence manager with QueryStrategy.Normal.
	/// </summary>
	public class xInvSnDetail : DevExpress.XtraEditors.XtraForm
	{
    
		/// <summary>
		/// The item being shown. It is set once in the constructor, and the Load handler and the
		/// service methods all read it.
		/// </summary>
		InvSN bInvSn;
    /// <summary>
    /// Reset to null on every load. It stays null unless both the receipt detail and its header are
    /// found, and that null is what disables Reprint Receipt.
    /// </summary>
    ReceiptHeader bReceiptHeader;

    /// <summary>
    /// Unlike the receipt header, this is never reset by a reload. Once CreateServiceObject assigns
    /// it, the descriptor fields keep filling from it even if the later query finds no row.
    /// </summary>
    ServiceObject bServiceObject;
    /// <summary>
    /// Created lazily on the first LoadServiceObject call and then refilled in place, so the
    /// service count reads from the same list across reloads.
    /// </summary>
    EntityList<ServiceHeader> mServiceHeader;

		private LabelControl labelControl1;
		private TextEdit textSerialNumber;
		private LabelControl labelControl2;
		private DateEdit dateReceiveDate;
		private DateEdit dateSaleDate;
		private LabelControl labelControl3;
		private SimpleButton buttonCancel;
		private TextEdit textStoreName;
		private LabelControl labelControl4;
		private SimpleButton buttonReprintReceipt;
		private TextEdit textItemNumber;
		private LabelControl labelControl5;
		private TextEdit textDescription;
		private LabelControl labelControl6;
		private TextEdit textDescription4;
		private LabelControl labelControl7;
    private TextEdit textDescription3;
		private LabelControl labelControl8;
    private TextEdit textDescription2;
		private LabelControl labelControl9;
		private TextEdit textSize;
    private LabelControl labelControl10;
    private TextEdit textAttribute;
		private LabelControl labelControl11;
		private TextEdit textServiceCount;
		private LabelControl labelControl12;
    private System.ComponentModel.IContainer components = null;
    private LabelControl mDescriptor5_Label;
    private LabelControl mDescriptor4_Label;
    private LabelControl mDescriptor3_Label;
    private LabelControl mDescriptor2_Label;
    private LabelControl mDescriptor1_Label;
    private TextEdit mDescriptor5_TE;
    private TextEdit mDescriptor4_TE;
    private TextEdit mDescriptor3_TE;
    private TextEdit mDescriptor2_TE;
    private TextEdit mDescriptor1_TE;
    private LabelControl labelControl13;
    private TextEdit textCustomerName;
    private TextEdit textReceiptNum;
    private LabelControl labelControl14;
    private SimpleButton buttonAuditHistory;
    private SimpleButton buttonCreateServiceOrder;
    private SimpleButton buttonReviewServiceOrders;

		public xInvSnDetail(InvSN pInvSn)
		{
			InitializeComponent();
			// This must run after InitializeComponent, because the designer code sets Text to the
			// form's name and would otherwise overwrite this title.
			Text = "RealTimePOS";

			bInvSn = pInvSn;
		}

		/// <summary>
		/// Blocks until the dialog closes, then disposes it. ShowDialog does not dispose a modal
		/// form on close. Returns false on every path.
		/// </summary>
		public static bool ShowForm(InvSN pInvSn)
		{
			xInvSnDetail aForm;

			aForm = new xInvSnDetail(pInvSn);

			aForm.ShowDialog();
			aForm.Dispose();

			return false;
		}

    #region //------ Form Events -----------------------------
    /// <summary>
    /// Runs once when the form first shows. With a null item, every field stays blank,
    /// LoadServiceObject is skipped and Reprint Receipt is disabled.
    /// </summary>
    private void xInvSnDetail_Load(object sender, EventArgs e)
    {
      bReceiptHeader = null;
			
      if (bInvSn != null)
      {
				textItemNumber.Text = bInvSn.Inventory.Sku;
				textDescription.Text = bInvSn.Description;
        textDescription2.Text = bInvSn.Inventory.Description2;
        textDescription3.Text = bInvSn.Inventory.Description3;
        textDescription4.Text = bInvSn.Inventory.Description4;
				textSize.Text = bInvSn.Size;
				textAttribute.Text = bInvSn.Attribute;

        if (bInvSn.ReceiptDetailId.HasValue)
        {
          //---- load receipt detail and header
          EntityList<ReceiptDetail> aRDtls = new EntityList<ReceiptDetail>();
          RdbQuery aRDQry = new RdbQuery(typeof(ReceiptDetail));
          // The receipt detail is found by its primary key. Its location and receipt number are
          // then used to find the header.
          aRDQry.AddClause("Id", EntityQueryOp.EQ, bInvSn.ReceiptDetailId);
          aRDtls.ReplaceRange(cPersMgr.GetEntities<ReceiptDetail>(aRDQry, QueryStrategy.Normal));

          if (aRDtls.Count > 0)
          {
            EntityList<ReceiptHeader> aReceipts = new EntityList<ReceiptHeader>();
            RdbQuery aRQry = new RdbQuery(typeof(ReceiptHeader));
            // The header is matched on company, location and receipt number rather than on an id.
            // The span loads the header's detail lines along with it.
            aRQry.AddClause(ReceiptHeader.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            aRQry.AddClause(ReceiptHeader.LocationIdEntityColumn, EntityQueryOp.EQ, aRDtls[0].LocationId);
            aRQry.AddClause(ReceiptHeader.ReceiptNumEntityColumn, EntityQueryOp.EQ, aRDtls[0].ReceiptNum);
            aRQry.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);

            aReceipts.ReplaceRange(cPersMgr.GetEntities<ReceiptHeader>(aRQry, QueryStrategy.Normal));

            if (aReceipts.Count > 0)
            {
              bReceiptHeader = aReceipts[0];
            }
          }
        }

        if (bInvSn.ReceiveDetailId.HasValue)
        {
          EntityList<ReceivingDetail> aRDtls = new EntityList<ReceivingDetail>();
          RdbQuery aRDQry = new RdbQuery(typeof(ReceivingDetail));
          aRDQry.AddClause("Id", EntityQueryOp.EQ, bInvSn.ReceiveDetailId);
          aRDQry.AddSpan(EntityRelations.ReceivingHeader_ReceivingDetail);
          aRDtls.ReplaceRange(cPersMgr.GetEntities<ReceivingDetail>(aRDQry, QueryStrategy.Normal));
        }

        // Runs before the receipt header's customer name is applied below. So when both a service
        // object and a receipt header exist, the receipt header's name ends up in the field.
        LoadServiceObject();

        textSerialNumber.Text = bInvSn.Sn;

				try
				{
      		// This reads the ReceivingDetail navigation. Any exception from the navigation or the
      		// date conversion leaves the date editor empty instead of failing the load.
      		dateReceiveDate.Text = cConvert.ToShortDateString(bInvSn.ReceivingDetail.ReceiveDateTime);
				}
				catch
				{
					dateReceiveDate.EditValue = null;
				}
            
				dateSaleDate.Text = cConvert.ToShortDateString(bInvSn.DateSold);

				try
				{
					// The header is reached through two navigations, and a failure at either step
					// shows an empty receipt number.
					textReceiptNum.Text = bInvSn.ReceiptDetail.ReceiptHeader.ReceiptNumFull;
				}
				catch
				{
					textReceiptNum.Text = "";
				}

				try
				{
					textStoreName.Text = bInvSn.InvGroup.DisplayName;
				}
				catch
				{
					textStoreName.Text = "";
				}
			}

      // Reprint is possible only when the query above actually found a header, not merely when the
      // item has a receipt detail id.
      if (bReceiptHeader == null) 
        buttonReprintReceipt.Enabled = false;
      else
        buttonReprintReceipt.Enabled = true;

      if (bReceiptHeader != null)
      {
        try
        {
          textCustomerName.Text = bReceiptHeader.CustomerName;
        }
        catch
        {
        }
      }    
    }

    private void LoadServiceObject()
    {
      // ReplaceRange below swaps the contents rather than appending. Without a service object id,
      // the list keeps what it held before, which is empty on the first call.
      if (mServiceHeader == null) mServiceHeader = new EntityList<ServiceHeader>();

      if (bInvSn.ServiceObjectId.HasValue)
      {
        //--- service object
        EntityList<ServiceObject> aServObj = new EntityList<ServiceObject>();
        RdbQuery aSoQry = new RdbQuery(typeof(ServiceObject));
        aSoQry.AddClause(ServiceObject.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
        aSoQry.AddClause("Id", EntityQueryOp.EQ, bInvSn.ServiceObjectId);
        aServObj.ReplaceRange(cPersMgr.GetEntities<ServiceObject>(aSoQry, QueryStrategy.Normal));

        if (aServObj.Count > 0)
        {
          bServiceObject = aServObj[0];

          //--- service headers
          RdbQuery aShQry = new RdbQuery(typeof(ServiceHeader));
          aShQry.AddClause(ServiceHeader.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
          aShQry.AddClause("ServiceObjectId", EntityQueryOp.EQ, aServObj[0].Id);
          // The spans bring in the detail, tender and work rows with each service header in the
          // same fetch.
          aShQry.AddSpan(EntityRelations.ServiceHeader_ServiceDetail);
          aShQry.AddSpan(EntityRelations.ServiceHeader_ServiceTender);
          aShQry.AddSpan(EntityRelations.ServiceHeader_ServiceWork);

          mServiceHeader.ReplaceRange(cPersMgr.GetEntities<ServiceHeader>(aShQry, QueryStrategy.Normal));
        }
      }

      // Load labels and service count
      mDescriptor1_Label.Text = cCompany.aCurrentCompany.ServiceObjectLabel1;
      mDescriptor2_Label.Text = cCompany.aCurrentCompany.ServiceObjectLabel2;
      mDescriptor3_Label.Text = cCompany.aCurrentCompany.ServiceObjectLabel3;
      mDescriptor4_Label.Text = cCompany.aCurrentCompany.ServiceObjectLabel4;
      mDescriptor5_Label.Text = cCompany.aCurrentCompany.ServiceObjectLabel5;

      // For example, three matching headers show "3" and enable Review Service Orders, while zero
      // headers show "0" and disable it.
      textServiceCount.Text = cConvert.ToString(mServiceHeader.Count);
      if (mServiceHeader.Count > 0)
        buttonReviewServiceOrders.Enabled = true;
      else
        buttonReviewServiceOrders.Enabled = false;

      // Load values for service object labels
      if (bServiceObject != null)
      {
        // This overwrites whatever name the field held. The Load handler applies the receipt
        // header's name after this call.
        textCustomerName.Text = bServiceObject.CustomerLast_FirstName;
        mDescriptor1_TE.Text = bServiceObject.ItemDescriptor1;
        mDescriptor2_TE.Text = bServiceObject.ItemDescriptor2;
        mDescriptor3_TE.Text = bServiceObject.ItemDescriptor3;
        mDescriptor4_TE.Text = bServiceObject.ItemDescriptor4;
        mDescriptor5_TE.Text = bServiceObject.ItemDescriptor5;
      }
    }

    private void buttonCancel_Click(object sender, EventArgs e)
    {
      // The designer also gives this button DialogResult.Cancel, which closes the modal dialog as
      // well.
      this.Close();
    }

    private void buttonReprintReceipt_Click(object sender, EventArgs e)
    {
      // This guard mirrors the enabled state set during load.
      if (bReceiptHeader != null)
        cReceipt.PrintReceipt(bReceiptHeader, true);
    }

    private void CreateServiceOrder()
    {
      XtraMessageBox.Show("Not implemented yet.");
    }
    #endregion

    private void buttonCreateServiceOrder_Click(object sender, EventArgs e)
    {
      // A service object is created only when none is loaded yet, so repeated clicks reuse the
      // first one.
      if (bServiceObject == null)
        CreateServiceObject();

			CreateServiceOrder();

			// Reloads so that the count, the button state and the descriptors reflect the service
			// object id now set on the item.
			LoadServiceObject();
		}

    private void CreateServiceObject()
    {
      long? aCustCode = null;
      // The new object takes the customer code from the sale receipt when there is one. Otherwise
      // it gets a null customer.
      if (bReceiptHeader != null)
        aCustCode = bReceiptHeader.CustomerCode;

      string aDesc1 = "";
      string aDesc2 = "";
      string aDesc3 = "";
      string aDesc4 = "";

      bServiceObject = ServiceObject.Create(Form1.mPersMgr, cCompany.CompanyCode, aCustCode, aDesc1, aDesc2, aDesc3, aDesc4, bInvSn.Sn);
      // Linking the item to the new object is what lets LoadServiceObject query it by id on the
      // next reload.
      bInvSn.ServiceObjectId = bServiceObject.Id;
    }

    private void buttonReviewServiceOrders_Click(object sender, EventArgs e)
    {
      XtraMessageBox.Show("Not implemented yet");
    }

    private void buttonAuditHistory_Click(object sender, EventArgs e)
    {
      XtraMessageBox.Show("Not implemented yet");
    }

    #region Windows Form Designer generated code
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // The components container exists only when the designer adds non-control components. The
      // control editors are released through base.Dispose.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
		private void InitializeComponent()
		{
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.textSerialNumber = new DevExpress.XtraEditors.TextEdit();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.dateReceiveDate = new DevExpress.XtraEditors.DateEdit();
			this.dateSaleDate = new DevExpress.XtraEditors.DateEdit();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
			this.textStoreName = new DevExpress.XtraEditors.TextEdit();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.buttonReprintReceipt = new DevExpress.XtraEditors.SimpleButton();
			this.textItemNumber = new DevExpress.XtraEditors.TextEdit();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.textDescription = new DevExpress.XtraEditors.TextEdit();
			this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
			this.textDescription4 = new DevExpress.XtraEditors.TextEdit();
			this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
      this.textDescription3 = new DevExpress.XtraEditors.TextEdit();
			this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
      this.textDescription2 = new DevExpress.XtraEditors.TextEdit();
			this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
			this.textSize = new DevExpress.XtraEditors.TextEdit();
			this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
      this.textAttribute = new DevExpress.XtraEditors.TextEdit();
			this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
			this.textServiceCount = new DevExpress.XtraEditors.TextEdit();
			this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
      this.mDescriptor5_Label = new DevExpress.XtraEditors.LabelControl();
      this.mDescriptor4_Label = new DevExpress.XtraEditors.LabelControl();
      this.mDescriptor3_Label = new DevExpress.XtraEditors.LabelControl();
      this.mDescriptor2_Label = new DevExpress.XtraEditors.LabelControl();
      this.mDescriptor1_Label = new DevExpress.XtraEditors.LabelControl();
      this.mDescriptor5_TE = new DevExpress.XtraEditors.TextEdit();
      this.mDescriptor4_TE = new DevExpress.XtraEditors.TextEdit();
      this.mDescriptor3_TE = new DevExpress.XtraEditors.TextEdit();
      this.mDescriptor2_TE = new DevExpress.XtraEditors.TextEdit();
      this.mDescriptor1_TE = new DevExpress.XtraEditors.TextEdit();
      this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
      this.textCustomerName = new DevExpress.XtraEditors.TextEdit();
      this.textReceiptNum = new DevExpress.XtraEditors.TextEdit();
      this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
      this.buttonAuditHistory = new DevExpress.XtraEditors.SimpleButton();
      this.buttonCreateServiceOrder = new DevExpress.XtraEditors.SimpleButton();
      this.buttonReviewServiceOrders = new DevExpress.XtraEditors.SimpleButton();
      ((System.ComponentModel.ISupportInitialize)(this.textSerialNumber.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateReceiveDate.Properties.CalendarTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateReceiveDate.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateSaleDate.Properties.CalendarTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateSaleDate.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textStoreName.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textItemNumber.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textDescription.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textDescription4.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textDescription3.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textDescription2.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textSize.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textAttribute.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textServiceCount.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mDescriptor5_TE.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mDescriptor4_TE.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mDescriptor3_TE.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mDescriptor2_TE.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mDescriptor1_TE.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textCustomerName.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textReceiptNum.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // labelControl1
      // 
      this.labelControl1.Location = new System.Drawing.Point(10, 215);
      this.labelControl1.Name = "labelControl1";
      this.labelControl1.Size = new System.Drawing.Size(66, 13);
      this.labelControl1.TabIndex = 0;
      this.labelControl1.Text = "Serial Number";
      // 
      // textSerialNumber
      // 
      this.textSerialNumber.Enabled = false;
      this.textSerialNumber.Location = new System.Drawing.Point(82, 212);
      this.textSerialNumber.Name = "textSerialNumber";
      this.textSerialNumber.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
      this.textSerialNumber.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
      this.textSerialNumber.Properties.AppearanceDisabled.Options.UseBackColor = true;
      this.textSerialNumber.Properties.AppearanceDisabled.Options.UseForeColor = true;
      this.textSerialNumber.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
      this.textSerialNumber.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
      this.textSerialNumber.Properties.AppearanceReadOnly.Options.UseBackColor = true;
      this.textSerialNumber.Properties.AppearanceReadOnly.Options.UseForeColor = true;
      this.textSerialNumber.Properties.ReadOnly = true;
      this.textSerialNumber.Size = new System.Drawing.Size(136, 20);
      this.textSerialNumber.TabIndex = 1;
      // 
      // labelControl2
      // 
      this.labelControl2.Location = new System.Drawing.Point(12, 267);
      this.labelControl2.Name = "labelControl2";
      this.labelControl2.Size = new System.Drawing.Size(64, 13);
      this.labelControl2.TabIndex = 2;
      this.labelControl2.Text = "Receive Date";
      // 
      // dateReceiveDate
      // 
      this.dateReceiveDate.EditValue = null;
      this.dateReceiveDate.Enabled = false;
      this.dateReceiveDate.Location = new System.Drawing.Point(82, 264);
      this.dateReceiveDate.Name = "dateReceiveDate";
      this.dateReceiveDate.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
      this.dateReceiveDate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
      this.dateReceiveDate.Properties.AppearanceDisabled.Options.UseBackColor = true;
      this.dateReceiveDate.Properties.AppearanceDisabled.Options.UseForeColor = true;
      this.dateReceiveDate.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
      this.dateReceiveDate.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
      this.dateReceiveDate.Properties.AppearanceReadOnly.Options.UseBackColor = true;
      this.dateReceiveDate.Properties.AppearanceReadOnly.Options.UseForeColor = true;
      this.dateReceiveDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.dateReceiveDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.dateReceiveDate.Properties.ReadOnly = true;
      this.dateReceiveDate.Size = new System.Drawing.Size(136, 20);
      this.dateReceiveDate.TabIndex = 3;
      // 
      // dateSaleDate
      // 
      this.dateSaleDate.EditValue = null;
      this.dateSaleDate.Enabled = false;
      this.dateSaleDate.Location = new System.Drawing.Point(82, 290);
      this.dateSaleDate.Name = "dateSaleDate";
      this.dateSaleDate.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
      this.dateSaleDate.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
      this.dateSaleDate.Properties.AppearanceDisabled.Options.UseBackColor = true;
      this.dateSaleDate.Properties.AppearanceDisabled.Options.UseForeColor = true;
      this.dateSaleDate.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
      this.dateSaleDate.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
      this.dateSaleDate.Properties.AppearanceReadOnly.Options.UseBackColor = true;
      this.dateSaleDate.Properties.AppearanceReadOnly.Options.UseForeColor = true;
      this.dateSaleDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.dateSaleDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.dateSaleDate.Properties.ReadOnly = true;
      this.dateSaleDate.Size = new System.Drawing.Size(136, 20);
      this.dateSaleDate.TabIndex = 5;
      // 
      // labelControl3
      // 
      this.labelControl3.Location = new System.Drawing.Point(12, 293);
      this.labelControl3.Name = "labelControl3";
      this.labelControl3.Size = new System.Drawing.Size(46, 13);
      this.labelControl3.TabIndex = 4;
      this.labelControl3.Text = "Sale Date";
      // 
      // buttonCancel
      // 
      this.buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.buttonCancel.Appearance.Options.UseTextOptions = true;
      this.buttonCancel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.buttonCancel.Location = new System.Drawing.Point(555, 12);
      this.buttonCancel.Name = "buttonCancel";
      this.buttonCancel.Size = new System.Drawing.Size(93, 44);
      this.buttonCancel.TabIndex = 6;
      this.buttonCancel.Text = "Close";
      this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
      // 
      // textStoreName
      // 
      this.textStoreName.Enabled = false;
      this.textStoreName.Location = new System.Drawing.Point(82, 238);
      this.textStoreName.Name = "textStoreName";
      this.textStoreName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
      this.textStoreName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
      this.textStoreName.Properties.AppearanceDisabled.Options.UseBackColor = true;
      this.textStoreName.Properties.AppearanceDisabled.Options.UseForeColor = true;
      this.textStoreName.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
      this.textStoreName.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
      this.textStoreName.Properties.AppearanceReadOnly.Options.UseBackColor = true;
      this.textStoreName.Properties.AppearanceReadOnly.Options.UseForeColor = true;
      this.textStoreName.Properties.ReadOnly = true;
      this.textStoreName.Size = new System.Drawing.Size(136, 20);
      this.textStoreName.TabIndex = 8;
      // 
      // labelControl4
      // 
      this.labelControl4.Location = new System.Drawing.Point(10, 241);
      this.labelControl4.Name = "labelControl4";
      this.labelControl4.Size = new System.Drawing.Size(56, 13);
      this.labelControl4.TabIndex = 7;
      this.labelControl4.Text = "Store Name";
      // 
      // buttonReprintReceipt
      // 
      this.buttonReprintReceipt.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.buttonReprintReceipt.Appearance.Options.UseTextOptions = true;
      this.buttonReprintReceipt.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.buttonReprintReceipt.Location = new System.Drawing.Point(555, 62);
      this.buttonReprintReceipt.Name = "buttonReprintReceipt";
      this.buttonReprintReceipt.Size = new System.Drawing.Size(93, 44);
      this.buttonReprintReceipt.TabIndex = 9;
      this.buttonReprintReceipt.Text = "Reprint Receipt";
      this.buttonReprintReceipt.Click += new System.EventHandler(this.buttonReprintReceipt_Click);
      // 
      // textItemNumber
      // 
      this.textItemNumber.Enabled = false;
      this.textItemNumber.Location = new System.Drawing.Point(82, 12);
      this.textItemNumber.Name = "textItemNumber";
      this.textItemNumber.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
      this.textItemNumber.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
      this.textItemNumber.Properties.AppearanceDisabled.Options.UseBackColor = true;
      this.textItemNumber.Properties.AppearanceDisabled.Options.UseForeColor = true;
      this.textItemNumber.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
      this.textItemNumber.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
      this.textItemNumber.Properties.AppearanceReadOnly.Options.UseBackColor = true;
      this.textItemNumber.Properties.AppearanceReadOnly.Options.UseForeColor = true;
      this.textItemNumber.Properties.ReadOnly = true;
      this.textItemNumber.Size = new System.Drawing.Size(213, 20);
      this.textItemNumber.TabIndex = 11;
      // 
      // labelControl5
      // 
      this.labelControl5.Location = new System.Drawing.Point(10, 15);
      this.labelControl5.Name = "labelControl5";
      this.labelControl5.Size = new System.Drawing.Size(62, 13);
      this.labelControl5.TabIndex = 10;
      this.labelControl5.Text = "Item Number";
      // 
      // textDescription
      // 
      this.textDescription.Enabled = false;
      this.textDescription.Location = new System.Drawing.Point(82, 38);
      this.textDescription.Name = "textDescription";
      this.textDescription.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
      this.textDescription.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
      this.textDescription.Properties.AppearanceDisabled.Options.UseBackColor = true;
      this.textDescription.Properties.AppearanceDisabled.Options.UseForeColor = true;
      this.textDescription.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
      this.textDescription.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
      this.textDescription.Properties.AppearanceReadOnly.Options.UseBackColor = true;
      this.textDescription.Properties.AppearanceReadOnly.Options.UseForeColor = true;
      this.textDescription.Properties.ReadOnly = true;
      this.textDescription.Size = new System.Drawing.Size(213, 20);
      this.textDescription.TabIndex = 13;
      // 
      // labelControl6
      // 
      this.labelControl6.Location = new System.Drawing.Point(10, 41);
      this.labelControl6.Name = "labelControl6";
      this.labelControl6.Size = new System.Drawing.Size(53, 13);
      this.labelControl6.TabIndex = 12;
      this.labelControl6.Text = "Description";
      // 
      // textDescription4
      // 
      this.textDescription4.Enabled = false;
      this.textDescription4.Location = new System.Drawing.Point(82, 116);
      this.textDescription4.Name = "textDescription4";
      this.textDescription4.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
      this.textDescription4.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
      this.textDescription4.Properties.AppearanceDisabled.Options.UseBackColor = true;
      this.textDescription4.Properties.AppearanceDisabled.Options.UseForeColor = true;
      this.textDescription4.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
      this.textDescription4.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
      this.textDescription4.Properties.AppearanceReadOnly.Options.UseBackColor = true;
      this.textDescription4.Properties.AppearanceReadOnly.Options.UseForeColor = true;
      this.textDescription4.Properties.ReadOnly = true;
      this.textDescription4.Size = new System.Drawing.Size(213, 20);
      this.textDescription4.TabIndex = 15;
      // 
      // labelControl7
      // 
      this.labelControl7.Location = new System.Drawing.Point(10, 119);
      this.labelControl7.Name = "labelControl7";
      this.labelControl7.Size = new System.Drawing.Size(62, 13);
      this.labelControl7.TabIndex = 14;
      this.labelControl7.Text = "Description 4";
      // 
      // textDescription3
      // 
      this.textDescription3.Enabled = false;
      this.textDescription3.Location = new System.Drawing.Point(82, 90);
      this.textDescription3.Name = "textDescription3";
      this.textDescription3.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
      this.textDescription3.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
      this.textDescription3.Properties.AppearanceDisabled.Options.UseBackColor = true;
      this.textDescription3.Properties.AppearanceDisabled.Options.UseForeColor = true;
      this.textDescription3.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
      this.textDescription3.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
      this.textDescription3.Properties.AppearanceReadOnly.Options.UseBackColor = true;
      this.textDescription3.Properties.AppearanceReadOnly.Options.UseForeColor = true;
      this.textDescription3.Properties.ReadOnly = true;
      this.textDescription3.Size = new System.Drawing.Size(213, 20);
      this.textDescription3.TabIndex = 17;
      // 
      // labelControl8
      // 
      this.labelControl8.Location = new System.Drawing.Point(10, 93);
      this.labelControl8.Name = "labelControl8";
      this.labelControl8.Size = new System.Drawing.Size(62, 13);
      this.labelControl8.TabIndex = 16;
      this.labelControl8.Text = "Description 3";
      // 
      // textDescription2
      // 
      this.textDescription2.Enabled = false;
      this.textDescription2.Location = new System.Drawing.Point(82, 64);
      this.textDescription2.Name = "textDescription2";
      this.textDescription2.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
      this.textDescription2.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
      this.textDescription2.Properties.AppearanceDisabled.Options.UseBackColor = true;
      this.textDescription2.Properties.AppearanceDisabled.Options.UseForeColor = true;
      this.textDescription2.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
      this.textDescription2.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
      this.textDescription2.Properties.AppearanceReadOnly.Options.UseBackColor = true;
      this.textDescription2.Properties.AppearanceReadOnly.Options.UseForeColor = true;
      this.textDescription2.Properties.ReadOnly = true;
      this.textDescription2.Size = new System.Drawing.Size(213, 20);
      this.textDescription2.TabIndex = 19;
      // 
      // labelControl9
      // 
      this.labelControl9.Location = new System.Drawing.Point(10, 67);
      this.labelControl9.Name = "labelControl9";
      this.labelControl9.Size = new System.Drawing.Size(62, 13);
      this.labelControl9.TabIndex = 18;
      this.labelControl9.Text = "Description 2";
      // 
      // textSize
      // 
      this.textSize.Enabled = false;
      this.textSize.Location = new System.Drawing.Point(82, 142);
      this.textSize.Name = "textSize";
      this.textSize.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
      this.textSize.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
      this.textSize.Properties.AppearanceDisabled.Options.UseBackColor = true;
      this.textSize.Properties.AppearanceDisabled.Options.UseForeColor = true;
      this.textSize.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
      this.textSize.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
      this.textSize.Properties.AppearanceReadOnly.Options.UseBackColor = true;
      this.textSize.Properties.AppearanceReadOnly.Options.UseForeColor = true;
      this.textSize.Properties.ReadOnly = true;
      this.textSize.Size = new System.Drawing.Size(100, 20);
      this.textSize.TabIndex = 21;
      // 
      // labelControl10
      // 
      this.labelControl10.Location = new System.Drawing.Point(10, 145);
      this.labelControl10.Name = "labelControl10";
      this.labelControl10.Size = new System.Drawing.Size(19, 13);
      this.labelControl10.TabIndex = 20;
      this.labelControl10.Text = "Size";
      // 
      // textAttribute
      // 
      this.textAttribute.Enabled = false;
      this.textAttribute.Location = new System.Drawing.Point(82, 168);
      this.textAttribute.Name = "textAttribute";
      this.textAttribute.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
      this.textAttribute.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
      this.textAttribute.Properties.AppearanceDisabled.Options.UseBackColor = true;
      this.textAttribute.Properties.AppearanceDisabled.Options.UseForeColor = true;
      this.textAttribute.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
      this.textAttribute.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
      this.textAttribute.Properties.AppearanceReadOnly.Options.UseBackColor = true;
      this.textAttribute.Properties.AppearanceReadOnly.Options.UseForeColor = true;
      this.textAttribute.Properties.ReadOnly = true;
      this.textAttribute.Size = new System.Drawing.Size(100, 20);
      this.textAttribute.TabIndex = 23;
      // 
      // labelControl11
      // 
      this.labelControl11.Location = new System.Drawing.Point(10, 171);
      this.labelControl11.Name = "labelControl11";
      this.labelControl11.Size = new System.Drawing.Size(43, 13);
      this.labelControl11.TabIndex = 22;
      this.labelControl11.Text = "Attribute";
      // 
      // textServiceCount
      // 
      this.textServiceCount.Enabled = false;
      this.textServiceCount.Location = new System.Drawing.Point(82, 342);
      this.textServiceCount.Name = "textServiceCount";
      this.textServiceCount.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
      this.textServiceCount.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
      this.textServiceCount.Properties.AppearanceDisabled.Options.UseBackColor = true;
      this.textServiceCount.Properties.AppearanceDisabled.Options.UseForeColor = true;
      this.textServiceCount.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
      this.textServiceCount.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
      this.textServiceCount.Properties.AppearanceReadOnly.Options.UseBackColor = true;
      this.textServiceCount.Properties.AppearanceReadOnly.Options.UseForeColor = true;
      this.textServiceCount.Properties.ReadOnly = true;
      this.textServiceCount.Size = new System.Drawing.Size(136, 20);
      this.textServiceCount.TabIndex = 25;
      // 
      // labelControl12
      // 
      this.labelControl12.Location = new System.Drawing.Point(10, 345);
      this.labelControl12.Name = "labelControl12";
      this.labelControl12.Size = new System.Drawing.Size(67, 13);
      this.labelControl12.TabIndex = 24;
      this.labelControl12.Text = "Service Count";
      // 
      // mDescriptor5_Label
      // 
      this.mDescriptor5_Label.Appearance.Options.UseTextOptions = true;
      this.mDescriptor5_Label.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.mDescriptor5_Label.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.mDescriptor5_Label.Location = new System.Drawing.Point(224, 346);
      this.mDescriptor5_Label.Name = "mDescriptor5_Label";
      this.mDescriptor5_Label.Size = new System.Drawing.Size(99, 14);
      this.mDescriptor5_Label.TabIndex = 56;
      this.mDescriptor5_Label.Text = "mDescriptor5_Label";
      // 
      // mDescriptor4_Label
      // 
      this.mDescriptor4_Label.Appearance.Options.UseTextOptions = true;
      this.mDescriptor4_Label.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.mDescriptor4_Label.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.mDescriptor4_Label.Location = new System.Drawing.Point(224, 319);
      this.mDescriptor4_Label.Name = "mDescriptor4_Label";
      this.mDescriptor4_Label.Size = new System.Drawing.Size(99, 14);
      this.mDescriptor4_Label.TabIndex = 55;
      this.mDescriptor4_Label.Text = "mDescriptor4_Label";
      // 
      // mDescriptor3_Label
      // 
      this.mDescriptor3_Label.Appearance.Options.UseTextOptions = true;
      this.mDescriptor3_Label.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.mDescriptor3_Label.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.mDescriptor3_Label.Location = new System.Drawing.Point(224, 292);
      this.mDescriptor3_Label.Name = "mDescriptor3_Label";
      this.mDescriptor3_Label.Size = new System.Drawing.Size(99, 14);
      this.mDescriptor3_Label.TabIndex = 54;
      this.mDescriptor3_Label.Text = "mDescriptor3_Label";
      // 
      // mDescriptor2_Label
      // 
      this.mDescriptor2_Label.Appearance.Options.UseTextOptions = true;
      this.mDescriptor2_Label.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.mDescriptor2_Label.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.mDescriptor2_Label.Location = new System.Drawing.Point(224, 266);
      this.mDescriptor2_Label.Name = "mDescriptor2_Label";
      this.mDescriptor2_Label.Size = new System.Drawing.Size(99, 14);
      this.mDescriptor2_Label.TabIndex = 53;
      this.mDescriptor2_Label.Text = "mDescriptor2_Label";
      // 
      // mDescriptor1_Label
      // 
      this.mDescriptor1_Label.Appearance.Options.UseTextOptions = true;
      this.mDescriptor1_Label.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.mDescriptor1_Label.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.mDescriptor1_Label.Location = new System.Drawing.Point(224, 240);
      this.mDescriptor1_Label.Name = "mDescriptor1_Label";
      this.mDescriptor1_Label.Size = new System.Drawing.Size(99, 14);
      this.mDescriptor1_Label.TabIndex = 52;
      this.mDescriptor1_Label.Text = "mDescriptor1_Label";
      // 
      // mDescriptor5_TE
      // 
      this.mDescriptor5_TE.Enabled = false;
      this.mDescriptor5_TE.Location = new System.Drawing.Point(329, 343);
      this.mDescriptor5_TE.Name = "mDescriptor5_TE";
      this.mDescriptor5_TE.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
      this.mDescriptor5_TE.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
      this.mDescriptor5_TE.Properties.AppearanceDisabled.Options.UseBackColor = true;
      this.mDescriptor5_TE.Properties.AppearanceDisabled.Options.UseForeColor = true;
      this.mDescriptor5_TE.Size = new System.Drawing.Size(207, 20);
      this.mDescriptor5_TE.TabIndex = 51;
      // 
      // mDescriptor4_TE
      // 
      this.mDescriptor4_TE.Enabled = false;
      this.mDescriptor4_TE.Location = new System.Drawing.Point(329, 316);
      this.mDescriptor4_TE.Name = "mDescriptor4_TE";
      this.mDescriptor4_TE.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
      this.mDescriptor4_TE.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
      this.mDescriptor4_TE.Properties.AppearanceDisabled.Options.UseBackColor = true;
      this.mDescriptor4_TE.Properties.AppearanceDisabled.Options.UseForeColor = true;
      this.mDescriptor4_TE.Size = new System.Drawing.Size(207, 20);
      this.mDescriptor4_TE.TabIndex = 50;
      // 
      // mDescriptor3_TE
      // 
      this.mDescriptor3_TE.Enabled = false;
      this.mDescriptor3_TE.Location = new System.Drawing.Point(329, 290);
      this.mDescriptor3_TE.Name = "mDescriptor3_TE";
      this.mDescriptor3_TE.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
      this.mDescriptor3_TE.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
      this.mDescriptor3_TE.Properties.AppearanceDisabled.Options.UseBackColor = true;
      this.mDescriptor3_TE.Properties.AppearanceDisabled.Options.UseForeColor = true;
      this.mDescriptor3_TE.Size = new System.Drawing.Size(207, 20);
      this.mDescriptor3_TE.TabIndex = 49;
      // 
      // mDescriptor2_TE
      // 
      this.mDescriptor2_TE.Enabled = false;
      this.mDescriptor2_TE.Location = new System.Drawing.Point(329, 264);
      this.mDescriptor2_TE.Name = "mDescriptor2_TE";
      this.mDescriptor2_TE.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
      this.mDescriptor2_TE.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
      this.mDescriptor2_TE.Properties.AppearanceDisabled.Options.UseBackColor = true;
      this.mDescriptor2_TE.Properties.AppearanceDisabled.Options.UseForeColor = true;
      this.mDescriptor2_TE.Size = new System.Drawing.Size(207, 20);
      this.mDescriptor2_TE.TabIndex = 48;
      // 
      // mDescriptor1_TE
      // 
      this.mDescriptor1_TE.Enabled = false;
      this.mDescriptor1_TE.Location = new System.Drawing.Point(329, 238);
      this.mDescriptor1_TE.Name = "mDescriptor1_TE";
      this.mDescriptor1_TE.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
      this.mDescriptor1_TE.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
      this.mDescriptor1_TE.Properties.AppearanceDisabled.Options.UseBackColor = true;
      this.mDescriptor1_TE.Properties.AppearanceDisabled.Options.UseForeColor = true;
      this.mDescriptor1_TE.Size = new System.Drawing.Size(207, 20);
      this.mDescriptor1_TE.TabIndex = 47;
      // 
      // labelControl13
      // 
      this.labelControl13.Appearance.Options.UseTextOptions = true;
      this.labelControl13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelControl13.Location = new System.Drawing.Point(224, 214);
      this.labelControl13.Name = "labelControl13";
      this.labelControl13.Size = new System.Drawing.Size(99, 14);
      this.labelControl13.TabIndex = 58;
      this.labelControl13.Text = "Customer Name";
      // 
      // textCustomerName
      // 
      this.textCustomerName.Enabled = false;
      this.textCustomerName.Location = new System.Drawing.Point(329, 212);
      this.textCustomerName.Name = "textCustomerName";
      this.textCustomerName.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
      this.textCustomerName.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
      this.textCustomerName.Properties.AppearanceDisabled.Options.UseBackColor = true;
      this.textCustomerName.Properties.AppearanceDisabled.Options.UseForeColor = true;
      this.textCustomerName.Size = new System.Drawing.Size(207, 20);
      this.textCustomerName.TabIndex = 57;
      // 
      // textReceiptNum
      // 
      this.textReceiptNum.Enabled = false;
      this.textReceiptNum.Location = new System.Drawing.Point(82, 316);
      this.textReceiptNum.Name = "textReceiptNum";
      this.textReceiptNum.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
      this.textReceiptNum.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
      this.textReceiptNum.Properties.AppearanceDisabled.Options.UseBackColor = true;
      this.textReceiptNum.Properties.AppearanceDisabled.Options.UseForeColor = true;
      this.textReceiptNum.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
      this.textReceiptNum.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.Black;
      this.textReceiptNum.Properties.AppearanceReadOnly.Options.UseBackColor = true;
      this.textReceiptNum.Properties.AppearanceReadOnly.Options.UseForeColor = true;
      this.textReceiptNum.Properties.ReadOnly = true;
      this.textReceiptNum.Size = new System.Drawing.Size(136, 20);
      this.textReceiptNum.TabIndex = 61;
      // 
      // labelControl14
      // 
      this.labelControl14.Location = new System.Drawing.Point(10, 319);
      this.labelControl14.Name = "labelControl14";
      this.labelControl14.Size = new System.Drawing.Size(60, 13);
      this.labelControl14.TabIndex = 60;
      this.labelControl14.Text = "Receipt Num";
      // 
      // buttonAuditHistory
      // 
      this.buttonAuditHistory.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.buttonAuditHistory.Appearance.Options.UseTextOptions = true;
      this.buttonAuditHistory.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.buttonAuditHistory.Location = new System.Drawing.Point(555, 212);
      this.buttonAuditHistory.Name = "buttonAuditHistory";
      this.buttonAuditHistory.Size = new System.Drawing.Size(93, 44);
      this.buttonAuditHistory.TabIndex = 63;
      this.buttonAuditHistory.Text = "Show Audit History";
      this.buttonAuditHistory.Click += new System.EventHandler(this.buttonAuditHistory_Click);
      // 
      // buttonCreateServiceOrder
      // 
      this.buttonCreateServiceOrder.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.buttonCreateServiceOrder.Appearance.Options.UseTextOptions = true;
      this.buttonCreateServiceOrder.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.buttonCreateServiceOrder.Location = new System.Drawing.Point(555, 112);
      this.buttonCreateServiceOrder.Name = "buttonCreateServiceOrder";
      this.buttonCreateServiceOrder.Size = new System.Drawing.Size(93, 44);
      this.buttonCreateServiceOrder.TabIndex = 59;
      this.buttonCreateServiceOrder.Text = "Create Service Order";
      this.buttonCreateServiceOrder.Click += new System.EventHandler(this.buttonCreateServiceOrder_Click);
      // 
      // buttonReviewServiceOrders
      // 
      this.buttonReviewServiceOrders.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.buttonReviewServiceOrders.Appearance.Options.UseTextOptions = true;
      this.buttonReviewServiceOrders.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.buttonReviewServiceOrders.Location = new System.Drawing.Point(555, 162);
      this.buttonReviewServiceOrders.Name = "buttonReviewServiceOrders";
      this.buttonReviewServiceOrders.Size = new System.Drawing.Size(93, 44);
      this.buttonReviewServiceOrders.TabIndex = 62;
      this.buttonReviewServiceOrders.Text = "Review Service Orders";
      this.buttonReviewServiceOrders.Click += new System.EventHandler(this.buttonReviewServiceOrders_Click);
      // 
      // xInvSnDetail
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(666, 407);
      this.ControlBox = false;
      this.Controls.Add(this.buttonAuditHistory);
      this.Controls.Add(this.buttonReviewServiceOrders);
      this.Controls.Add(this.textReceiptNum);
      this.Controls.Add(this.labelControl14);
      this.Controls.Add(this.buttonCreateServiceOrder);
      this.Controls.Add(this.labelControl13);
      this.Controls.Add(this.textCustomerName);
      this.Controls.Add(this.mDescriptor5_Label);
      this.Controls.Add(this.mDescriptor4_Label);
      this.Controls.Add(this.mDescriptor3_Label);
      this.Controls.Add(this.mDescriptor2_Label);
      this.Controls.Add(this.mDescriptor1_Label);
      this.Controls.Add(this.mDescriptor5_TE);
      this.Controls.Add(this.mDescriptor4_TE);
      this.Controls.Add(this.mDescriptor3_TE);
      this.Controls.Add(this.mDescriptor2_TE);
      this.Controls.Add(this.mDescriptor1_TE);
      this.Controls.Add(this.textServiceCount);
      this.Controls.Add(this.labelControl12);
      this.Controls.Add(this.textAttribute);
      this.Controls.Add(this.labelControl11);
      this.Controls.Add(this.textSize);
      this.Controls.Add(this.labelControl10);
      this.Controls.Add(this.textDescription2);
      this.Controls.Add(this.labelControl9);
      this.Controls.Add(this.textDescription3);
      this.Controls.Add(this.labelControl8);
      this.Controls.Add(this.textDescription4);
      this.Controls.Add(this.labelControl7);
      this.Controls.Add(this.textDescription);
      this.Controls.Add(this.labelControl6);
      this.Controls.Add(this.textItemNumber);
      this.Controls.Add(this.labelControl5);
      this.Controls.Add(this.buttonReprintReceipt);
      this.Controls.Add(this.textStoreName);
      this.Controls.Add(this.labelControl4);
      this.Controls.Add(this.buttonCancel);
      this.Controls.Add(this.dateSaleDate);
      this.Controls.Add(this.labelControl3);
      this.Controls.Add(this.dateReceiveDate);
      this.Controls.Add(this.labelControl2);
      this.Controls.Add(this.textSerialNumber);
      this.Controls.Add(this.labelControl1);
      this.MinimumSize = new System.Drawing.Size(471, 386);
      this.Name = "xInvSnDetail";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "xInvSnDetail";
      this.Load += new System.EventHandler(this.xInvSnDetail_Load);
      ((System.ComponentModel.ISupportInitialize)(this.textSerialNumber.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateReceiveDate.Properties.CalendarTimeProperties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateReceiveDate.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateSaleDate.Properties.CalendarTimeProperties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateSaleDate.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textStoreName.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textItemNumber.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textDescription.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textDescription4.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textDescription3.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textDescription2.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textSize.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textAttribute.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textServiceCount.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mDescriptor5_TE.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mDescriptor4_TE.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mDescriptor3_TE.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mDescriptor2_TE.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mDescriptor1_TE.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textCustomerName.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textReceiptNum.Properties)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

		}
		#endregion
			}
}
