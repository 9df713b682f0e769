/*
 * Shows the inventory rows in the given item's Inventories collection in a grid, with an on-hand
 * quantity and a store price looked up by item number, and lets the user pick either one row
 * (ShowForm) or several rows with quantities (ShowFormList). Load creates the lists, fills them,
 * then shows or hides the quantity controls. Add and Subtract change the current row's OrdQty.
 * Select checks quantities against on-hand and then builds the results. Results go into static
 * fields so they can be read after the form is disposed, and each new dialog overwrites them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Util;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using Model;
using FrontEndV1_4.Helper_Classes;
using FrontEndV1_4.Settings;

namespace FrontEndV1_4.SalesForms {
	public class xSalesStyleItem : XtraForm {
		IdeaBlade.Persistence.PersistenceManager mPersMgr;
		Model.Inventory mMainItem;
		IdeaBlade.Persistence.EntityList<Model.Inventory> mInventory;
		IdeaBlade.Persistence.EntityList<Model.Inventory> mInventoryTemp;
		/// <summary>
		/// List result of ShowFormList; a new empty list is made on every Load, and
		/// IdentifyItemsToOrder fills it.
		/// </summary>
		static System.Collections.Generic.List<cInvSelect> mReturn;
		System.Windows.Forms.BindingSource mInventoryBS;
		DevExpress.XtraGrid.GridControl gridControl1;
		DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		DevExpress.XtraGrid.Views.Grid.GridView gridView2;
		DevExpress.XtraEditors.LabelControl labelControl1;
		DevExpress.XtraGrid.Columns.GridColumn colLocationOHQty;
		DevExpress.XtraGrid.Columns.GridColumn colSku;
		DevExpress.XtraGrid.Columns.GridColumn colDescription;
		DevExpress.XtraGrid.Columns.GridColumn colSize;
		DevExpress.XtraGrid.Columns.GridColumn colAttribute;
		DevExpress.XtraGrid.Columns.GridColumn colCategoryName;
		DevExpress.XtraGrid.Columns.GridColumn colDeptDesc;
		DevExpress.XtraGrid.Columns.GridColumn colPrice;
		DevExpress.XtraGrid.Columns.GridColumn colOrdQty;
		DevExpress.XtraEditors.SimpleButton mSelectButton;
		DevExpress.XtraEditors.SimpleButton mCancelButton;
		DevExpress.XtraEditors.SimpleButton mAddButton;
		DevExpress.XtraEditors.SimpleButton mSubtractButton;
		private DevExpress.XtraGrid.Columns.GridColumn colAttribute2;
		private DevExpress.XtraGrid.Columns.GridColumn colStorePriceTemp;
		
		bool mShowAll = false;
		bool allowMultiQty = true;
		/// <summary>
		/// Single-row result: Select sets it to the current row and Cancel sets it to null.
		/// </summary>
		private static Inventory mSelectedItem = null;
		/// <summary>
		/// Rows with OrdQty above zero, rebuilt on each Select; Cancel sets it to null and the next
		/// Select makes a new list.
		/// </summary>
		private static ArrayList mSelected = new ArrayList();

		private IContainer components = null;

		public xSalesStyleItem(PersistenceManager pPersMgr, Inventory pMainItem, bool showAll) {
			InitializeComponent();
			Text = "RealTimePOS";

			mPersMgr = pPersMgr;
			mMainItem = pMainItem;
			mShowAll = showAll;

			// When ShowAttr2 is on, the Attr 2 column takes the place of the category column.
			if (cCompany.ShowAttr2) {
				colAttribute2.Visible = true;
				colCategoryName.Visible = false;
			}
		}

		/// <summary>
		/// allowMultiQty must be false before ShowDialog so Load hides the quantity column and the
		/// Add and Subtract buttons; returns null after Cancel.
		/// </summary>
		public static Inventory ShowForm(PersistenceManager pPersMgr, Inventory pMainItem, bool showAll) {
			xSalesStyleItem cSalesStyleItem = new xSalesStyleItem(pPersMgr, pMainItem, showAll);
			cSalesStyleItem.allowMultiQty = false;
			cSalesStyleItem.ShowDialog();
			cSalesStyleItem.Dispose();

			return mSelectedItem;
		}

		/// <summary>
		/// After Cancel this returns the empty list made at Load, because IdentifyItemsToOrder
		/// never ran.
		/// </summary>
		public static List<cInvSelect> ShowFormList(PersistenceManager pPersMgr, Inventory pMainItem, bool showAll) {
			xSalesStyleItem cSalesStyleItem = new xSalesStyleItem(pPersMgr, pMainItem, showAll);
			cSalesStyleItem.allowMultiQty = true;
			cSalesStyleItem.ShowDialog();
			cSalesStyleItem.Dispose();
			return mReturn;
		}

		private void xSalesStyleItem_Load(object sender, EventArgs e) {
			ConfigureBindingSources();
			LoadData();
			colOrdQty.Visible = allowMultiQty;
			mAddButton.Visible = allowMultiQty;
			mSubtractButton.Visible = allowMultiQty;
			// Stays disabled when LoadData's filter let no rows through.
			mSelectButton.Enabled = (mInventory.Count > 0);
		}

		private void ConfigureBindingSources() {
			// Must run before LoadData, which fills these lists; mInventory is the list the grid
			// shows.
			mInventory = new EntityList<Inventory>();
			mInventoryBS.DataSource = mInventory;
			mInventoryTemp = new EntityList<Inventory>();
			mReturn = new List<cInvSelect>();
		}

		private void LoadData() {
			// Every row is filled in on a separate list first; only rows that pass the filter
			// below go into the shown list.
			mInventoryTemp.ReplaceRange(mMainItem.Inventories);

			Dictionary<long, decimal?> dicItems_LocationOHQty = cInvStoreQuantity.getOnHand_passthru(cPersMgr.mPersMgr, cCompany.currentInvGroupId, "LocationOHQty");
			Dictionary<long, decimal?> dicItems_StorePrice = cInvStoreQuantity.getOnHand_passthru(cPersMgr.mPersMgr, cCompany.currentInvGroupId, "StorePrice");

			foreach (Inventory item in mInventoryTemp) {
				long itemNum = item.ItemNum;

				// An item with no on-hand entry gets 0, and the grid shades it because its on-hand
				// is 0 or less.
				if (dicItems_LocationOHQty.ContainsKey(itemNum))
					item.LocationOHQty = cConvert.ToInt64(dicItems_LocationOHQty[itemNum]);
				else
					item.LocationOHQty = 0;

				// An item with no store price entry gets a null price.
				if (dicItems_StorePrice.ContainsKey(itemNum))
					item.StorePriceTemp = dicItems_StorePrice[itemNum];
				else
					item.StorePriceTemp = null;


				// Resets both quantities so counts left on the same entities by an earlier dialog
				// do not carry over.
				item.TempQty = 0;
				item.OrdQty = 0;

				// Example: an item missing from the on-hand lookup is shown only when mShowAll is
				// true.
				if (dicItems_LocationOHQty.ContainsKey(itemNum))
					mInventory.Add(item);
				else if (mShowAll)
					mInventory.Add(item);
			}
		}

		/// <summary>
		/// Adds one to the current row; the Count check avoids reading Current on an empty list.
		/// </summary>
		private void mAddButton_Click(object sender, EventArgs e) {
			int addQty = 1;
			if (mInventory.Count > 0) {
				if ((mInventoryBS.Current as Inventory).TempQty == null)
					(mInventoryBS.Current as Inventory).TempQty = 0;

				// The on-hand cap applies only in standard sale when not showing all items.
				// Example: on-hand 2 and OrdQty 2 gives 3 > 2, so a message shows and nothing
				// changes.
				if (TerminalSettings.Default.standardSale == true) {
					if (!mShowAll) {
						if ((mInventoryBS.Current as Inventory).OrdQty + addQty > (decimal)(mInventoryBS.Current as Inventory).LocationOHQty) {
							XtraMessageBox.Show("Receipt qty can not be greater than on-hand qty", "Qty greater than OnHand", MessageBoxButtons.OK);
							return;
						}
					}
				}

				(mInventoryBS.Current as Inventory).TempQty = (mInventoryBS.Current as Inventory).TempQty + addQty;
				(mInventoryBS.Current as Inventory).OrdQty = (mInventoryBS.Current as Inventory).OrdQty + addQty;
			}
		}

		/// <summary>
		/// Each quantity drops only while above zero, so this button never makes it negative; a
		/// null TempQty is left unchanged.
		/// </summary>
		private void mSubtractButton_Click(object sender, EventArgs e) {
			int subtractQty = 1;
			if (mInventory.Count > 0) {
				if ((mInventoryBS.Current as Inventory).TempQty > 0)
					(mInventoryBS.Current as Inventory).TempQty = (mInventoryBS.Current as Inventory).TempQty - subtractQty;
				if ((mInventoryBS.Current as Inventory).OrdQty > 0)
					(mInventoryBS.Current as Inventory).OrdQty = (mInventoryBS.Current as Inventory).OrdQty - subtractQty;
			}
		}

		private void mSelectButton_Click(object sender, EventArgs e) {
			int item = 1;
			List<Inventory> orderedItems = new List<Inventory>();
			orderedItems.AddRange(mInventory.Where(x => x.OrdQty > 0));
			// In multi mode the dialog stays open unless some row has OrdQty above zero; in single
			// mode it always goes on.
			if (orderedItems.Count > 0 || !allowMultiQty) {
				for (int i = 0; i < mInventory.Count; i++) {
					if (mInventory[i].TempQty == null)
						mInventory[i].TempQty = 0;
					if (TerminalSettings.Default.standardSale == true) {
						if (!mShowAll) {
							// The first row whose TempQty exceeds its on-hand shows a message and
							// stops, leaving the dialog open.
							if (mInventory[i].TempQty != 0 && mInventory[i].TempQty > (decimal)mInventory[i].LocationOHQty) {
								XtraMessageBox.Show("Receipt qty id greater than on-hand qty for item # " + mInventory[i].Sku);
								return;
							}
						}
					}
				}

				// In single mode the current row is given quantity 1 so that IdentifyItemsToOrder
				// picks it up.
				mSelectedItem = mInventoryBS.Current as Inventory;
				if (!allowMultiQty)
					mSelectedItem.OrdQty = item;
				IdentifyItemsToOrder();
				DialogResult = DialogResult.OK;
			}

		}

		/// <summary>
		/// Rebuilds mSelected and mReturn from the rows whose OrdQty is above zero, making one
		/// cInvSelect per row with OrdQty as a whole number.
		/// </summary>
		void IdentifyItemsToOrder() {
			int itmQty = 1;
			if (mSelected != null)
				mSelected.Clear();
			else
				mSelected = new ArrayList();
			if (mReturn == null)
				mReturn = new List<cInvSelect>();
			else
				mReturn.Clear();

			List<Inventory> orderedItems = new List<Inventory>();
			orderedItems.AddRange(mInventory.Where(x => x.OrdQty > 0));
			for (int i = 0; i < orderedItems.Count; i++) {
				// In single mode any quantity above 1 is cut to 1, so OrdQty 3 becomes 1.
				if (orderedItems[i].OrdQty > 1 && !allowMultiQty)
					orderedItems[i].OrdQty = itmQty;
				if (orderedItems[i].OrdQty > 0) {		
					mSelected.Add(orderedItems[i]);
					long? itemNum = null;

					cInvSelect item = mReturn.FirstOrDefault(x => x.ItemNum == itemNum);
					if (item == null)
						item = new cInvSelect(orderedItems[i]); ;

					item.Qty = Convert.ToInt64(orderedItems[i].OrdQty);

					// A zero quantity is kept out of the returned list and a nonzero one is added
					// once.
					if ((decimal)item.Qty == 0 && mReturn.Contains(item))
						mReturn.Remove(item);
					else if ((decimal)item.Qty != 0 && !mReturn.Contains(item))
						mReturn.Add(item);
				}
			}
		}

		/// <summary>
		/// Leaves mReturn as Load made it, so ShowFormList gets an empty list.
		/// </summary>
		private void mCancelButton_Click(object sender, EventArgs e) {
			mSelectedItem = null;
			mSelected = null;
			DialogResult = DialogResult.Cancel;
			Close();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition2 = new DevExpress.XtraGrid.StyleFormatCondition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(xSalesStyleItem));
            this.colLocationOHQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mInventoryBS = new System.Windows.Forms.BindingSource(this.components);
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttribute = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCategoryName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeptDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrdQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAttribute2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStorePriceTemp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.mSelectButton = new DevExpress.XtraEditors.SimpleButton();
            this.mCancelButton = new DevExpress.XtraEditors.SimpleButton();
            this.mAddButton = new DevExpress.XtraEditors.SimpleButton();
            this.mSubtractButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mInventoryBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // colLocationOHQty
            // 
            this.colLocationOHQty.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.colLocationOHQty.AppearanceCell.Options.UseFont = true;
            this.colLocationOHQty.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.colLocationOHQty.AppearanceHeader.Options.UseFont = true;
            this.colLocationOHQty.Caption = "OH Qty";
            this.colLocationOHQty.FieldName = "LocationOHQty";
            this.colLocationOHQty.Name = "colLocationOHQty";
            this.colLocationOHQty.OptionsColumn.AllowEdit = false;
            this.colLocationOHQty.Visible = true;
            this.colLocationOHQty.VisibleIndex = 1;
            // 
            // mInventoryBS
            // 
            this.mInventoryBS.DataSource = typeof(Model.Inventory);
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.DataSource = this.mInventoryBS;
            this.gridControl1.Location = new System.Drawing.Point(12, 36);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ShowOnlyPredefinedDetails = true;
            this.gridControl1.Size = new System.Drawing.Size(872, 529);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1,
            this.gridView2});
            // 
            // gridView1
            // 
            this.gridView1.ColumnPanelRowHeight = 30;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLocationOHQty,
            this.colSku,
            this.colDescription,
            this.colSize,
            this.colAttribute,
            this.colCategoryName,
            this.colDeptDesc,
            this.colPrice,
            this.colOrdQty,
            this.colAttribute2,
            this.colStorePriceTemp});
            styleFormatCondition2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            styleFormatCondition2.Appearance.Options.UseBackColor = true;
            styleFormatCondition2.Column = this.colLocationOHQty;
            styleFormatCondition2.Condition = DevExpress.XtraGrid.FormatConditionEnum.LessOrEqual;
            styleFormatCondition2.Value1 = 0;
            this.gridView1.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition2});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowHeight = 30;
            // 
            // colSku
            // 
            this.colSku.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.colSku.AppearanceCell.Options.UseFont = true;
            this.colSku.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.colSku.AppearanceHeader.Options.UseFont = true;
            this.colSku.Caption = "Item #";
            this.colSku.FieldName = "Sku";
            this.colSku.Name = "colSku";
            this.colSku.OptionsColumn.AllowEdit = false;
            this.colSku.Visible = true;
            this.colSku.VisibleIndex = 2;
            // 
            // colDescription
            // 
            this.colDescription.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.colDescription.AppearanceCell.Options.UseFont = true;
            this.colDescription.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.colDescription.AppearanceHeader.Options.UseFont = true;
            this.colDescription.Caption = "Descrip";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 3;
            // 
            // colSize
            // 
            this.colSize.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.colSize.AppearanceCell.Options.UseFont = true;
            this.colSize.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.colSize.AppearanceHeader.Options.UseFont = true;
            this.colSize.FieldName = "Size";
            this.colSize.Name = "colSize";
            this.colSize.OptionsColumn.AllowEdit = false;
            this.colSize.Visible = true;
            this.colSize.VisibleIndex = 4;
            // 
            // colAttribute
            // 
            this.colAttribute.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.colAttribute.AppearanceCell.Options.UseFont = true;
            this.colAttribute.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.colAttribute.AppearanceHeader.Options.UseFont = true;
            this.colAttribute.Caption = "Attr";
            this.colAttribute.FieldName = "Attribute";
            this.colAttribute.Name = "colAttribute";
            this.colAttribute.OptionsColumn.AllowEdit = false;
            this.colAttribute.Visible = true;
            this.colAttribute.VisibleIndex = 5;
            // 
            // colCategoryName
            // 
            this.colCategoryName.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.colCategoryName.AppearanceCell.Options.UseFont = true;
            this.colCategoryName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.colCategoryName.AppearanceHeader.Options.UseFont = true;
            this.colCategoryName.Caption = "Catg";
            this.colCategoryName.FieldName = "CategoryName";
            this.colCategoryName.Name = "colCategoryName";
            this.colCategoryName.OptionsColumn.AllowEdit = false;
            this.colCategoryName.Visible = true;
            this.colCategoryName.VisibleIndex = 6;
            // 
            // colDeptDesc
            // 
            this.colDeptDesc.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.colDeptDesc.AppearanceCell.Options.UseFont = true;
            this.colDeptDesc.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.colDeptDesc.AppearanceHeader.Options.UseFont = true;
            this.colDeptDesc.Caption = "Dept";
            this.colDeptDesc.FieldName = "DepartmentName";
            this.colDeptDesc.Name = "colDeptDesc";
            this.colDeptDesc.OptionsColumn.AllowEdit = false;
            this.colDeptDesc.Visible = true;
            this.colDeptDesc.VisibleIndex = 7;
            // 
            // colPrice
            // 
            this.colPrice.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.colPrice.AppearanceCell.Options.UseFont = true;
            this.colPrice.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.colPrice.AppearanceHeader.Options.UseFont = true;
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.OptionsColumn.AllowEdit = false;
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 8;
            // 
            // colOrdQty
            // 
            this.colOrdQty.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.colOrdQty.AppearanceCell.Options.UseFont = true;
            this.colOrdQty.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.colOrdQty.AppearanceHeader.Options.UseFont = true;
            this.colOrdQty.FieldName = "OrdQty";
            this.colOrdQty.Name = "colOrdQty";
            this.colOrdQty.Visible = true;
            this.colOrdQty.VisibleIndex = 0;
            // 
            // colAttribute2
            // 
            this.colAttribute2.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.colAttribute2.AppearanceCell.Options.UseFont = true;
            this.colAttribute2.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.colAttribute2.AppearanceHeader.Options.UseFont = true;
            this.colAttribute2.Caption = "Attr 2";
            this.colAttribute2.FieldName = "Attribute2";
            this.colAttribute2.Name = "colAttribute2";
            this.colAttribute2.OptionsColumn.AllowEdit = false;
            // 
            // colStorePriceTemp
            // 
            this.colStorePriceTemp.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.colStorePriceTemp.AppearanceCell.Options.UseFont = true;
            this.colStorePriceTemp.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.colStorePriceTemp.AppearanceHeader.Options.UseFont = true;
            this.colStorePriceTemp.Caption = "Store Price";
            this.colStorePriceTemp.FieldName = "StorePriceTemp";
            this.colStorePriceTemp.Name = "colStorePriceTemp";
            this.colStorePriceTemp.OptionsColumn.AllowEdit = false;
            this.colStorePriceTemp.Visible = true;
            this.colStorePriceTemp.VisibleIndex = 9;
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gridControl1;
            this.gridView2.Name = "gridView2";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(650, 18);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "You have selected a Style Main Item.  Choose one of the style items to be added t" +
    "o the receipt.";
            // 
            // mSelectButton
            // 
            this.mSelectButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mSelectButton.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.mSelectButton.Appearance.Options.UseFont = true;
            this.mSelectButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("mSelectButton.ImageOptions.Image")));
            this.mSelectButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.mSelectButton.Location = new System.Drawing.Point(890, 12);
            this.mSelectButton.Name = "mSelectButton";
            this.mSelectButton.Size = new System.Drawing.Size(106, 79);
            this.mSelectButton.TabIndex = 7;
            this.mSelectButton.Text = "Select (F1)";
            this.mSelectButton.Click += new System.EventHandler(this.mSelectButton_Click);
            // 
            // mCancelButton
            // 
            this.mCancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mCancelButton.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.mCancelButton.Appearance.Options.UseFont = true;
            this.mCancelButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("mCancelButton.ImageOptions.Image")));
            this.mCancelButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.mCancelButton.Location = new System.Drawing.Point(890, 97);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(106, 79);
            this.mCancelButton.TabIndex = 8;
            this.mCancelButton.Text = "Cancel (F5)";
            this.mCancelButton.Click += new System.EventHandler(this.mCancelButton_Click);
            // 
            // mAddButton
            // 
            this.mAddButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mAddButton.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.mAddButton.Appearance.Options.UseFont = true;
            this.mAddButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("mAddButton.ImageOptions.Image")));
            this.mAddButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.mAddButton.Location = new System.Drawing.Point(890, 182);
            this.mAddButton.Name = "mAddButton";
            this.mAddButton.Size = new System.Drawing.Size(106, 79);
            this.mAddButton.TabIndex = 9;
            this.mAddButton.Text = "Add (F2)";
            this.mAddButton.Click += new System.EventHandler(this.mAddButton_Click);
            // 
            // mSubtractButton
            // 
            this.mSubtractButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mSubtractButton.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.mSubtractButton.Appearance.Options.UseFont = true;
            this.mSubtractButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("mSubtractButton.ImageOptions.Image")));
            this.mSubtractButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.mSubtractButton.Location = new System.Drawing.Point(890, 267);
            this.mSubtractButton.Name = "mSubtractButton";
            this.mSubtractButton.Size = new System.Drawing.Size(106, 79);
            this.mSubtractButton.TabIndex = 10;
            this.mSubtractButton.Text = "Subtract (F3)";
            this.mSubtractButton.Click += new System.EventHandler(this.mSubtractButton_Click);
            // 
            // xSalesStyleItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 577);
            this.ControlBox = false;
            this.Controls.Add(this.mSubtractButton);
            this.Controls.Add(this.mAddButton);
            this.Controls.Add(this.mCancelButton);
            this.Controls.Add(this.mSelectButton);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.gridControl1);
            this.MinimumSize = new System.Drawing.Size(1024, 615);
            this.Name = "xSalesStyleItem";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xSalesStyleItem";
            this.Load += new System.EventHandler(this.xSalesStyleItem_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mInventoryBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion
	}
}
