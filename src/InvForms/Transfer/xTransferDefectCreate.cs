/*
 * Lists the defective items with their quantities and the destination store's name. On confirm, it
 * creates one transfer: a header flagged as a defective shipment plus one detail per item with a
 * positive quantity, all saved together. It then lowers this store's defective quantity for each
 * of those items. The dialog closes with OK only when Create returns a header; on failure it logs,
 * shows a message and stays open. ShowForm returns nothing to its caller.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using Model;
using FrontEndV1_4.Helper_Classes;

namespace FrontEndV1_4.InvForms.Transfer
{
    // Confirms and creates a defective-stock transfer from this store to the store that takes defective goods.
    public class xTransferDefectCreate : XtraForm
    {
        readonly PersistenceManager mPersMgr;
        readonly List<cTransDefectItem> mItems;
        readonly long mDestInvGroupId;

        xTransferDefectCreate(PersistenceManager pPersMgr, List<cTransDefectItem> items, long destInvGroupId)
        {
            mPersMgr = pPersMgr; mItems = items; mDestInvGroupId = destInvGroupId;
            Text = "Defective Transfer"; StartPosition = FormStartPosition.CenterParent; ClientSize = new System.Drawing.Size(420, 320);
            // The destination name is looked up here for display and again in Create for the
            // header.
            Controls.Add(new LabelControl { Text = "To: " + cInvGroup.getStoreName(pPersMgr, destInvGroupId), Left = 12, Top = 12 });
            ListBox list = new ListBox { Left = 12, Top = 36, Width = 396, Height = 230 };
            foreach (cTransDefectItem i in items)
            {
                Inventory inv = i.InvStoreQuantity.Inventory;
                // A null inventory entity shows blank SKU and description instead of throwing.
                list.Items.Add(string.Format("{0}  {1}  x {2}", cInventory.isNullEntity(inv) ? "" : inv.Sku, cInventory.isNullEntity(inv) ? "" : inv.Description, i.Quantity));
            }
            Controls.Add(list);
            SimpleButton create = new SimpleButton { Text = "Create Transfer", Left = 198, Top = 278, Width = 120 };
            SimpleButton cancel = new SimpleButton { Text = "Cancel", Left = 323, Top = 278, Width = 85, DialogResult = DialogResult.Cancel };
            // A null result means Create failed and already told the user, so the dialog stays
            // open.
            create.Click += (s, e) => { if (Create() != null) { DialogResult = DialogResult.OK; Close(); } };
            Controls.Add(create); Controls.Add(cancel);
            CancelButton = cancel;
        }

        TransferHeader Create()
        {
            try
            {
                // The header is created for the destination group; this form then fills in the
                // defective flag and both store names.
                TransferHeader h = cTransferHeader.CreateNew(mDestInvGroupId);
                h.IsDefectiveShipment = true;
                h.StoreNameSource = cCompany.StoreName;
                h.StoreNameDest = cInvGroup.getStoreName(mPersMgr, mDestInvGroupId);
                List<Entity> save = new List<Entity> { h };
                foreach (cTransDefectItem i in mItems)
                {
                    // Zero or negative quantities are skipped here and in the quantity loop below,
                    // so both loops cover the same items. If no quantity is positive, a header
                    // with no details is still saved.
                    if (i.Quantity <= 0) continue;
                    // Each detail is created in the header's persistence manager with the header's
                    // TransferId, and it goes into the same save list.
                    TransferDetail d = TransferDetail.Create(h.PersistenceManager, cCompany.CompanyCode, i.ItemNum, new long?(h.TransferId));
                    d.Quantity = i.Quantity;
                    d.OrigQuantity = i.Quantity;
                    Inventory inv = i.InvStoreQuantity.Inventory;
                    // Cost is copied from the item at creation time; a null inventory entity gives
                    // 0.
                    d.Cost = cInventory.isNullEntity(inv) ? 0 : inv.Cost;
                    save.Add(d);
                }
                // Quantities change only after this save succeeds. If the save throws, the catch
                // below runs and no quantity is touched.
                cPersMgr.SaveChanges_base(save);
                // the defective stock leaves this store's defective quantity
                foreach (cTransDefectItem i in mItems)
                    if (i.Quantity > 0) cQtyUpdate.UpdateTransDefectiveQty(i.ItemNum, cCompany.currentInvGroupId, -i.Quantity, h.TransferNum, "Defective Transfer");
                // The returned header tells the click handler to close with OK.
                return h;
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                XtraMessageBox.Show("The transfer could not be created.", Text);
                // null keeps the dialog open after the message.
                return null;
            }
        }

        public static void ShowForm(PersistenceManager pPersMgr, List<cTransDefectItem> items, long destInvGroupId)
        {
            using (xTransferDefectCreate f = new xTransferDefectCreate(pPersMgr, items, destInvGroupId)) f.ShowDialog();
        }
    }
}
