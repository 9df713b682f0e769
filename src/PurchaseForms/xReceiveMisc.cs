/*
 * Receives a set of inventory items into one store location. CreateNew shows the form modally, and
 * Load opens a persistence checkpoint, creates a ReceivingHeader and fills the store fields and
 * the vendor list. Items are added by barcode and quantity or from an item list; each becomes a
 * ReceivingDetail in mReceiveDetail, which the grid shows through mReceiveDetailBS. Accept raises
 * the stock counts for every line, optionally prints, writes the journal and saves, while Cancel
 * rolls back to the checkpoint. Item entry stays disabled until a vendor is chosen, and Accept
 * also needs at least one line and the user right.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using FrontEndV1_4.Helper_Classes;
using FrontEndV1_4.InvForms;
using FrontEndV1_4.Labels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace FrontEndV1_4.PurchaseForms
{
    public partial class xReceiveMisc : XtraForm
    {
        /// <summary>
        /// Created in Load; every detail line is created against it, and Accept reads its
        /// workstation name, receiving number and location.
        /// </summary>
        ReceivingHeader mReceiveHeader;
        /// <summary>
        /// Null until Load succeeds, so SetEnabled_Accept treats null the same as an empty list.
        /// </summary>
        EntityList<ReceivingDetail> mReceiveDetail;
        EntityList<Vendor> mVendor;

        string searchBarcode;
        decimal? searchQty;

        /// <summary>
        /// Static, so CreateNew sets it before the form is built and Load reads it when creating
        /// the header.
        /// </summary>
        static string locationId;

        public xReceiveMisc()
        {
            InitializeComponent();
            this.Text = cCompany.CompanyName + " - Receive Misc";
        }

        /// <summary>
        /// The form opens only when the company has a location id. ShowDialog blocks until the form
        /// closes, and only then is it disposed and RemoveUnchangedEntities called.
        /// </summary>
        public static void CreateNew()
        {
            locationId = cCompany.LocationId;
            if(locationId != null)
            {
                xReceiveMisc frmReceive = new xReceiveMisc();
                frmReceive.ShowDialog();
                frmReceive.Dispose();

                cPersMgr.RemoveUnchangedEntities();
            }
        }

        private void xReceiveMisc_Load(object sender, EventArgs e)
        {
            // The checkpoint starts before the header is created, so Cancel's rollback covers the
            // header as well as any lines.
            cPersMgr.BeginCheckpoint();
            checkConsolidate.Checked = true;

            //Create new ReceivingHeader
            mReceiveHeader = cReceivingHeader.CreateNew(locationId);

            // If no header could be created, the form closes at once and the lists are never
            // built.
            if (!cReceivingHeader.isNullEntity(mReceiveHeader))
            {
                // Called while mReceiveDetail is still null, so Accept starts disabled and the
                // vendor lookup turns red.
                this.SetEnabled(false);

                // LoadStore fetches the location's group and its addresses before LoadFields fills
                // the display fields from the header.
                LoadStore(mReceiveHeader.LocationId);
                LoadFields();

                mReceiveDetail = new EntityList<ReceivingDetail>();
                mReceiveDetailBS.DataSource = mReceiveDetail;

                mVendor = new EntityList<Vendor>();
                mVendorBS.DataSource = mVendor;
                // The binding source already points at this list, so replacing its contents
                // refreshes the lookup.
                mVendor.ReplaceRange(cVendor.getActive());
            }
            else
                this.Close();
        }

        //Load display fields on the first screen
        private void LoadFields()
        {
            textStoreName.Text = mReceiveHeader.StoreName;
            textReceiveNum.Text = cConvert.ToString(mReceiveHeader.ReceivingNum);
            lookupVendor.EditValue = mReceiveHeader.VendorCode;
            textInvoiceNum.Text = mReceiveHeader.InvoiceNum;
            textFreight.Text = cConvert.ToString(mReceiveHeader.TotalFreight);
            labelShipAddress.Text = cReceivingHeader.ShipAddress_Disp(mReceiveHeader);
        }

        //Load Address Informatoin
        private void LoadStore(string locationId)
        {
            // Looks for this company's InvGroup whose CompanyLocation has the given id, with its
            // addresses spanned in. The result is not kept, so the fetch is the only effect.
            RdbQuery query1 = new RdbQuery(typeof(InvGroup));
            query1.AddClause(InvGroupDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            RdbSubquery subquery1 = query1.AddSubquery(EntityRelations.InvGroup_CompanyLocation);
            subquery1.AddClause(CompanyLocationDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, locationId);

            //Also want to fetch Address
            query1.AddSpan(EntityRelations.Addresses_InvGroup);

            cPersMgr.GetEntity<InvGroup>(query1, QueryStrategy.Normal);
        }

        /// <summary>
        /// true gives a white lookup and enables item entry; false gives a red lookup and disables
        /// it. In both cases Accept is then rechecked on its own terms.
        /// </summary>
        private void SetEnabled(bool status)
        {
            if (status)
                lookupVendor.BackColor = Color.White;
            else
                lookupVendor.BackColor = Color.Red;

            textBarcode.Enabled = status;
            textQuantity.Enabled = status;
            buttonAddItem.Enabled = status;
            buttonItemList.Enabled = status;
            buttonItemRemove.Enabled = status;
            checkQuickScan.Enabled = status;

            this.SetEnabled_Accept();
        }

        /// <summary>
        /// Accept is enabled only when a vendor is set, the list has at least one line and the
        /// current employee holds the right. The right is checked again on every call.
        /// </summary>
        private void SetEnabled_Accept()
        {
            bool status = true;

            //Vendor Required
            if (mReceiveHeader.VendorCode == null)
                status = false;

            if (mReceiveDetail == null)
                status = false;
            else if (mReceiveDetail.Count <= 0)
                status = false;

            if (!cEmployee.hasRight("FrontEnd - General - Receive Misc"))
                status = false;

            buttonAccept.Enabled = status;
        }

        /// <summary>
        /// Undoes everything since BeginCheckpoint in Load, including the new header and any lines.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            //Roll back changes made
            cPersMgr.RollbackCheckpoint();
            this.Close();
        }

        private void textBarcode_Enter(object sender, EventArgs e)
        {
            textBarcode.SelectAll();
        }

        private void textBarcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keys.Enter is 13, which converts to the carriage-return character that Enter
            // produces. With Quick Scan on, the item is added at once; otherwise focus moves to
            // the quantity box.
            KeyPressEventArgs keyEnter = new KeyPressEventArgs((Convert.ToChar(Keys.Enter)));
            if (e.KeyChar == keyEnter.KeyChar)
            {
                if (checkQuickScan.Checked)
                    buttonAddItem_Click(new Object(), new EventArgs());
                else
                    textQuantity.Focus();
            }
        }

        private void textQuantity_Enter(object sender, EventArgs e)
        {
            textQuantity.SelectAll();
        }

        private void textQuantity_KeyPress(object sender, KeyPressEventArgs e)
        {
            KeyPressEventArgs keyEnter = new KeyPressEventArgs((Convert.ToChar(Keys.Enter)));
            if (e.KeyChar == keyEnter.KeyChar)
            {
                buttonAddItem_Click(new Object(), new EventArgs());
            }
        }

        private void buttonAddItem_Click(object sender, EventArgs e)
        {
            //Get Inputs
            searchBarcode = textBarcode.Text;
            // A blank quantity gives null. With Quick Scan on it becomes 1. Without Quick Scan,
            // null >= 0 is false, so nothing is added. A negative value such as -2 is also
            // skipped, while 0 is added.
            searchQty = cConvert.ToDecimalVar(textQuantity.Text);

            if (searchQty == null && checkQuickScan.Checked)
                searchQty = 1;

            if (searchQty >= 0)
            {
                //Handle adding item
                this.AddSingleItem(searchBarcode, cConvert.ToDecimal(searchQty));
            }

            // Both boxes are cleared and focus returns to the barcode even when nothing was added.
            textBarcode.Text = "";
            textQuantity.Text = "";
            textBarcode.Focus();
        }

        /// <summary>
        /// Any exception is logged and not shown, and Accept is rechecked either way.
        /// </summary>
        private void AddSingleItem(string barcode, decimal quantity)
        {
            try
            {
                Inventory invItem = cBarcode.FindInventoryItem(barcode, QueryStrategy.Normal);
                if (!cInventory.isNullEntity(invItem))
                {
                    //Check if Item is a Style Item that needs expanding
                    if (invItem.IsStyleMainItem == true)
                    {
                        //Item is a Style Item - Open the StyleItem Form
                        List<cInvStyle> newItems = FrontEndV1_4.PurchasingForms.xReceiveStyleItem.ShowForm(invItem, quantity);
                        // Each row returned by the style form is reloaded by item number, and rows
                        // whose item is not found are skipped.
                        foreach (cInvStyle item in newItems)
                        {
                            Inventory invAdd = cInventory.getSingle(item.ItemNum);
                            if (!cInventory.isNullEntity(invAdd))
                            {
                                this.CreateReceiveDetail(invAdd, item.Quantity);
                            }
                        }
                    }
                    else
                        this.CreateReceiveDetail(invItem, quantity);
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }

            this.SetEnabled_Accept();
        }

        private void CreateReceiveDetail(Inventory invItem, decimal quantity)
        {
            ReceivingDetail item;

            // With Consolidate on, an existing line for the same item absorbs the quantity: for
            // example 3 plus 2 gives 5, and no new row is added.
            if (checkConsolidate.Checked)
            {
                long? itemNum = invItem.ItemNum;
                Predicate<ReceivingDetail> criteria = pItem => pItem.ItemNum == itemNum;
                ReceivingDetail found = mReceiveDetail.Find(criteria);
                if (!cReceivingDetail.isNullEntity(found))
                {
                    //Found Existing Row - Update
                    found.Quantity = cConvert.ToDecimal(found.Quantity) + quantity;
                    return;
                }
            }

            item = cReceivingDetail.CreateNew(mReceiveHeader, invItem, quantity);
            if (!cReceivingDetail.isNullEntity(item))
            {
                mReceiveDetail.Add(item);
                mReceiveDetailGV.RefreshData();
            }
        }

        private void buttonItemRemove_Click(object sender, EventArgs e)
        {
            try
            {
                if (mReceiveDetail.Count > 0)
                {
                    // The focused row handle is mapped to a list index because the grid's row
                    // order can differ from the list's. The line is removed both from the list and
                    // from the persistence manager.
                    ReceivingDetail removeItem = mReceiveDetail[mReceiveDetailGV.GetDataSourceRowIndex(mReceiveDetailGV.FocusedRowHandle)];
                    mReceiveDetail.Remove(removeItem);
                    cPersMgr.RemoveEntity(removeItem);
                    mReceiveDetailGV.RefreshData();
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }

            this.SetEnabled_Accept();
        }

        private void buttonAccept_Click(object sender, EventArgs e)
        {
            // For example, workstation "WS1" and receiving number 42 give "Receiving: WS1-42".
            string reference = "Receiving: " + cString.Trim(mReceiveHeader.WkstName) + "-" + mReceiveHeader.ReceivingNum;
            long? invGroupId = mReceiveHeader.CompanyLocation.InvGroupId;

            foreach (ReceivingDetail detail in mReceiveDetail)
            {
                long? itemNum = detail.ItemNum;
                decimal quantity = cConvert.ToDecimal(detail.Quantity);

                // A unit-of-measure sub item is counted against its parent. For example, 2 of a
                // sub item with a multiplier of 12 adds 24 to the parent item.
                if (detail.Inventory.IsUOMSubItem == true)
                {
                    itemNum = detail.Inventory.UOMParentItemNum;
                    quantity *= cConvert.ToDecimal(detail.Inventory.UOMQtyMultiplyer);
                }

                //Update the Stock Counts
                cQtyUpdate.UpdateQty(itemNum, invGroupId, cConvert.ToInt64(quantity), reference, "POS Receive Misc");
            }

            // The reports print before the journal is written and the changes are saved.
            if (checkPickTicket.Checked)
            {
                //Print Pick Ticket
                Reports.xrPickTicket.PrintReport(mReceiveHeader, mReceiveDetail);
            }
            if (checkPrintOnReceive.Checked)
            {
                //Print Purchase Order
                Reports.xrPurchaseOrder.PrintReport(mReceiveHeader, mReceiveDetail);
            }

            cDebug.WriteReceivingToJournal(mReceiveHeader);
            // Saved only after every quantity update and print has run, and then the form closes.
            cPersMgr.SaveChanges_base();

            this.Close();
        }

        private void buttonPrintLabels_Click(object sender, EventArgs e)
        {
            xLabelMulti.ShowForm(mReceiveDetail);
        }

        private void buttonItemList_Click(object sender, EventArgs e)
        {
            List<cInvSelect> selectedItems = new List<cInvSelect>();
            // A test setting chooses which search form is shown.
            if (Settings.TestSettings.Default.InventoryListV2)
                selectedItems = xInvSearch.ShowForm(false, null);
            else
                selectedItems = xInvSelectList.ShowForm(false, 0, null);

            if (selectedItems.Count > 0)
            {
                foreach(cInvSelect item in selectedItems)
                {
                    // Selected items take the same path as a scanned barcode, so consolidation and
                    // style expansion apply to them too.
                    this.AddSingleItem(item.Sku, cConvert.ToDecimal(item.Qty));
                }
            }
        }

        private void lookupVendor_EditValueChanged(object sender, EventArgs e)
        {
            // Clearing the lookup sets VendorCode to null, which disables item entry and Accept
            // again.
            mReceiveHeader.VendorCode = cConvert.ToString(lookupVendor.EditValue);
            cReceivingHeader.SetVendorContact(mReceiveHeader);

            if(mReceiveHeader.VendorCode != null)
                this.SetEnabled(true);
            else
                this.SetEnabled(false);
        }
    }
}
