/*
 * A dialog that splits a received quantity of a style main item across its variant items. It shows
 * the item's details and the read-only quantity, and loads the variants from cInventory.getStyle.
 * The variants appear in a pivot grid with Size as rows, Attribute (and optionally Attribute2) as
 * columns, and an editable Quantity per cell. On Continue, the variants with a positive quantity
 * go into a static list, which ShowForm returns after the dialog closes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;

using FrontEndV1_4.Helper_Classes;
using Model;

namespace FrontEndV1_4.PurchasingForms
{
    public class xReceiveStyleItem : DevExpress.XtraEditors.XtraForm
    {
        Inventory mInvItem;
        List<cInvStyle> mInvStyle;
        /// <summary>
        /// Static so ShowForm can still return it after the form is disposed. Load replaces it with
        /// a new empty list each time the dialog opens, so closing without Continue returns an
        /// empty list.
        /// </summary>
        static List<cInvStyle> rInvStyle;
        decimal mQuantity;

        DevExpress.XtraEditors.SimpleButton mContinueButton;
        DevExpress.XtraEditors.LabelControl mTopLabel;
        DevExpress.XtraEditors.LabelControl labelControl4;
        DevExpress.XtraEditors.LabelControl labelControl3;
        DevExpress.XtraEditors.LabelControl labelControl2;
        DevExpress.XtraEditors.LabelControl labelControl1;
        DevExpress.XtraEditors.LabelControl xItemVendor;
        DevExpress.XtraEditors.LabelControl xItemCategory;
        DevExpress.XtraEditors.LabelControl xItemDescription;
        DevExpress.XtraEditors.LabelControl xItemSku;
        System.Windows.Forms.BindingSource mInvStyleBS;
        DevExpress.XtraPivotGrid.PivotGridControl pivotInvStyle;
        DevExpress.XtraPivotGrid.PivotGridField fieldSize;
        DevExpress.XtraPivotGrid.PivotGridField fieldAttribute;
        DevExpress.XtraPivotGrid.PivotGridField fieldQuantity;
        DevExpress.XtraPivotGrid.PivotGridField fieldAttribute2;
        DevExpress.XtraEditors.TextEdit mReceiveQty_TE;
        DevExpress.XtraEditors.LabelControl labelControl5;

        private System.ComponentModel.IContainer components = null;

        public xReceiveStyleItem(Inventory invItem, decimal quantity)
        {
            InitializeComponent();

            this.Text = "Style Item";
            mTopLabel.Text = "This is a Style Main Item.  Please select the specific style items that are being received.";
            this.mInvItem = invItem;
            this.mQuantity = quantity;
        }
        /// <summary>
        /// ShowDialog blocks until the form closes, so rInvStyle already holds the chosen variants
        /// when it is returned.
        /// </summary>
        public static List<cInvStyle> ShowForm(Inventory invItem, decimal quantity)
        {
            xReceiveStyleItem xReceiveForm = new xReceiveStyleItem(invItem, quantity);
            xReceiveForm.ShowDialog();
            xReceiveForm.Dispose();
            return rInvStyle;
        }

        private void xReceiveStyleItem_Load(object sender, EventArgs e)
        {
            // Both lists must exist before LoadStyleItems adds to mInvStyle and Continue adds to
            // rInvStyle.
            this.mInvStyle = new List<cInvStyle>();
            rInvStyle = new List<cInvStyle>();
            LoadStyleItems();

            this.xItemSku.Text = this.mInvItem.Sku;
            this.xItemDescription.Text = this.mInvItem.Description;
            this.xItemCategory.Text = this.mInvItem.DepartmentName;
            this.xItemVendor.Text = this.mInvItem.VendorCompany;
            this.mReceiveQty_TE.Text = cConvert.ToString(mQuantity);

            // Attribute2 is hidden by the designer and appears as a second column field only when
            // cCompany.ShowAttr2 is set.
            if (cCompany.ShowAttr2)
            {
                this.fieldAttribute2.Visible = true;
                this.fieldAttribute2.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            }
        }
        void LoadStyleItems()
        {
            IdeaBlade.Persistence.EntityList<Inventory> invList = new IdeaBlade.Persistence.EntityList<Inventory>();
            invList.ReplaceRange(cInventory.getStyle(this.mInvItem));

            foreach (Inventory inv in invList)
            {
                cInvStyle invStyle = new cInvStyle(inv);
                // Every variant takes the parent item's cost and price rather than its own.
                invStyle.Cost = cConvert.ToDecimal(this.mInvItem.Cost);
                invStyle.Price = cConvert.ToDecimal(this.mInvItem.Price);
                this.mInvStyle.Add(invStyle);
            }
            // Bound only after the list is filled.
            this.mInvStyleBS.DataSource = this.mInvStyle;
        }
        /// <summary>
        /// One pivot cell can cover several source rows, for example all Attribute2 values of a
        /// size and attribute when Attribute2 is hidden. The drill-down source writes the same
        /// value into each of those rows, so typing 2 over three rows gives each row 2.
        /// </summary>
        private void ChangeCellValueIsCreate(DevExpress.XtraPivotGrid.EditValueChangedEventArgs e, decimal newValue)
        {
            DevExpress.XtraPivotGrid.PivotDrillDownDataSource sourse = e.CreateDrillDownDataSource();

            for (int i = 0; i < sourse.RowCount; i++)
            {
                int sourceRowIndex = sourse[i].ListSourceRowIndex;
                sourse[i][e.DataField] = newValue;
            }
        }
        private void pivotInvStyle_EditValueChanged(object sender, DevExpress.XtraPivotGrid.EditValueChangedEventArgs e)
        {
            // Only Quantity edits are written back, and the typed value is converted to a decimal
            // first.
            if (e.DataField == this.fieldQuantity)
                ChangeCellValueIsCreate(e, cConvert.ToDecimal(e.Editor.EditValue));
        }
        private void pivotInvStyle_ShownEditor(object sender, DevExpress.XtraPivotGrid.PivotCellEditEventArgs e)
        {
            // Selects the current value so typing replaces it.
            e.Edit.SelectAll();
        }
        private void mContinueButton_Click(object sender, EventArgs e)
        {
            foreach (cInvStyle invStyle in this.mInvStyle)
            {
                // Rows left at zero are not returned.
                if (invStyle.Quantity > 0)
                    rInvStyle.Add(invStyle);
            }
            this.Close();
        }

        #region Component Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mContinueButton = new DevExpress.XtraEditors.SimpleButton();
            this.mTopLabel = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.xItemVendor = new DevExpress.XtraEditors.LabelControl();
            this.xItemCategory = new DevExpress.XtraEditors.LabelControl();
            this.xItemDescription = new DevExpress.XtraEditors.LabelControl();
            this.xItemSku = new DevExpress.XtraEditors.LabelControl();
            this.mInvStyleBS = new System.Windows.Forms.BindingSource(this.components);
            this.pivotInvStyle = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.fieldSize = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldAttribute = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldQuantity = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldAttribute2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.mReceiveQty_TE = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.mInvStyleBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotInvStyle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiveQty_TE.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // mContinueButton
            // 
            this.mContinueButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mContinueButton.Location = new System.Drawing.Point(682, 12);
            this.mContinueButton.Name = "mContinueButton";
            this.mContinueButton.Size = new System.Drawing.Size(75, 41);
            this.mContinueButton.TabIndex = 24;
            this.mContinueButton.Text = "Continue";
            this.mContinueButton.Click += new System.EventHandler(this.mContinueButton_Click);
            // 
            // mTopLabel
            // 
            this.mTopLabel.Location = new System.Drawing.Point(12, 12);
            this.mTopLabel.Name = "mTopLabel";
            this.mTopLabel.Size = new System.Drawing.Size(417, 13);
            this.mTopLabel.TabIndex = 35;
            this.mTopLabel.Text = "This is a Style Main Item.  Please select the specific style items that are being" +
    " received.";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(40, 100);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(38, 13);
            this.labelControl4.TabIndex = 34;
            this.labelControl4.Text = "Vendor:";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(18, 80);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(61, 13);
            this.labelControl3.TabIndex = 33;
            this.labelControl3.Text = "Department:";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(22, 60);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(57, 13);
            this.labelControl2.TabIndex = 32;
            this.labelControl2.Text = "Description:";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 40);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(66, 13);
            this.labelControl1.TabIndex = 31;
            this.labelControl1.Text = "Item Number:";
            // 
            // xItemVendor
            // 
            this.xItemVendor.Location = new System.Drawing.Point(85, 100);
            this.xItemVendor.Name = "xItemVendor";
            this.xItemVendor.Size = new System.Drawing.Size(63, 13);
            this.xItemVendor.TabIndex = 30;
            this.xItemVendor.Text = "labelControl1";
            // 
            // xItemCategory
            // 
            this.xItemCategory.Location = new System.Drawing.Point(84, 80);
            this.xItemCategory.Name = "xItemCategory";
            this.xItemCategory.Size = new System.Drawing.Size(63, 13);
            this.xItemCategory.TabIndex = 29;
            this.xItemCategory.Text = "labelControl1";
            // 
            // xItemDescription
            // 
            this.xItemDescription.Location = new System.Drawing.Point(85, 60);
            this.xItemDescription.Name = "xItemDescription";
            this.xItemDescription.Size = new System.Drawing.Size(63, 13);
            this.xItemDescription.TabIndex = 28;
            this.xItemDescription.Text = "labelControl1";
            // 
            // xItemSku
            // 
            this.xItemSku.Location = new System.Drawing.Point(85, 40);
            this.xItemSku.Name = "xItemSku";
            this.xItemSku.Size = new System.Drawing.Size(63, 13);
            this.xItemSku.TabIndex = 27;
            this.xItemSku.Text = "labelControl1";
            // 
            // mInvStyleBS
            // 
            this.mInvStyleBS.DataSource = typeof(FrontEndV1_4.Helper_Classes.cInvStyle);
            // 
            // pivotInvStyle
            // 
            this.pivotInvStyle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pivotInvStyle.DataSource = this.mInvStyleBS;
            this.pivotInvStyle.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldSize,
            this.fieldAttribute,
            this.fieldQuantity,
            this.fieldAttribute2});
            this.pivotInvStyle.Location = new System.Drawing.Point(12, 119);
            this.pivotInvStyle.Name = "pivotInvStyle";
            this.pivotInvStyle.OptionsData.DataProcessingEngine = DevExpress.XtraPivotGrid.PivotDataProcessingEngine.Optimized;
            this.pivotInvStyle.Size = new System.Drawing.Size(745, 430);
            this.pivotInvStyle.TabIndex = 36;
            this.pivotInvStyle.EditValueChanged += new DevExpress.XtraPivotGrid.EditValueChangedEventHandler(this.pivotInvStyle_EditValueChanged);
            this.pivotInvStyle.ShownEditor += new System.EventHandler<DevExpress.XtraPivotGrid.PivotCellEditEventArgs>(this.pivotInvStyle_ShownEditor);
            // 
            // fieldSize
            // 
            this.fieldSize.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldSize.AreaIndex = 0;
            this.fieldSize.FieldName = "Size";
            this.fieldSize.Name = "fieldSize";
            this.fieldSize.Options.AllowEdit = false;
            // 
            // fieldAttribute
            // 
            this.fieldAttribute.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldAttribute.AreaIndex = 0;
            this.fieldAttribute.FieldName = "Attribute";
            this.fieldAttribute.Name = "fieldAttribute";
            this.fieldAttribute.Options.AllowEdit = false;
            // 
            // fieldQuantity
            // 
            this.fieldQuantity.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldQuantity.AreaIndex = 0;
            this.fieldQuantity.FieldName = "Quantity";
            this.fieldQuantity.Name = "fieldQuantity";
            // 
            // fieldAttribute2
            // 
            this.fieldAttribute2.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldAttribute2.AreaIndex = 3;
            this.fieldAttribute2.FieldName = "Attribute2";
            this.fieldAttribute2.Name = "fieldAttribute2";
            this.fieldAttribute2.Visible = false;
            this.fieldAttribute2.Options.AllowEdit = false;
            // 
            // mReceiveQty_TE
            // 
            this.mReceiveQty_TE.Enabled = false;
            this.mReceiveQty_TE.Location = new System.Drawing.Point(657, 93);
            this.mReceiveQty_TE.Name = "mReceiveQty_TE";
            this.mReceiveQty_TE.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
            this.mReceiveQty_TE.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.Black;
            this.mReceiveQty_TE.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.mReceiveQty_TE.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.mReceiveQty_TE.Size = new System.Drawing.Size(100, 20);
            this.mReceiveQty_TE.TabIndex = 38;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(564, 96);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(87, 13);
            this.labelControl5.TabIndex = 37;
            this.labelControl5.Text = "Receive Quantity:";
            // 
            // xReceiveStyleItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(769, 561);
            this.Controls.Add(this.mReceiveQty_TE);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.pivotInvStyle);
            this.Controls.Add(this.mTopLabel);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.xItemVendor);
            this.Controls.Add(this.xItemCategory);
            this.Controls.Add(this.xItemDescription);
            this.Controls.Add(this.xItemSku);
            this.Controls.Add(this.mContinueButton);
            this.Name = "xReceiveStyleItem";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xReceiveStyleItem";
            this.Load += new System.EventHandler(this.xReceiveStyleItem_Load);
            ((System.ComponentModel.ISupportInitialize)(this.mInvStyleBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotInvStyle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mReceiveQty_TE.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
