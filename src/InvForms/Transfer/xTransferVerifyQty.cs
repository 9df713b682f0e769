/*
 * Has the user scan every item on a transfer and then replaces each line's quantity with the
 * scanned count. Load sets each detail's VerifyQty to zero. Each scan adds one to the VerifyQty of
 * the first line with the same ItemNum whose VerifyDiff is not zero. After a confirmation, Accept
 * copies VerifyQty into Quantity and into the linked TransferDetail, so lines that were never
 * scanned end at zero. ShowForm returns true only after Accept; Cancel returns false and leaves
 * quantities unchanged.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using Model;
using FrontEndV1_4.Helper_Classes;

namespace FrontEndV1_4.InvForms.Transfer
{
    public partial class xTransferVerifyQty : DevExpress.XtraEditors.XtraForm
    {
        static bool mResult;
        cTransHeaderTemp transferHeader;

        public xTransferVerifyQty(cTransHeaderTemp header)
        {
            InitializeComponent();
            transferHeader = header;
            // The flag is static and is reset here, so closing the form any way other than Accept
            // reports false.
            mResult = false;
        }

        public static bool ShowForm(cTransHeaderTemp header)
        {
            xTransferVerifyQty myform = new xTransferVerifyQty(header);
            myform.ShowDialog();
            myform.Dispose();
            return mResult;
        }

        #region Events
        private void xTransferVerifyQty_Load(object sender, EventArgs e)
        {
            mDetailListBS.DataSource = transferHeader.TransferDetails;
            foreach (cTransDetailTemp item in transferHeader.TransferDetails)
            {
                // Counts restart each time the form opens, so scans from an earlier cancelled
                // check do not carry over.
                item.VerifyQty = 0;
            }
        }

        private void buttonAddItem_Click(object sender, EventArgs e)
        {
            string barcode = textBarcode.Text;
            // Cleared before the lookup, so the box is ready for the next scan even when the
            // barcode is unknown.
            textBarcode.Text = "";
            //Find and process Inventory Item
            Inventory item = cBarcode.FindInventoryItem(barcode, QueryStrategy.Normal);
            // A barcode that matches no inventory item is ignored without a message.
            if (!cInventory.isNullEntity(item))
            {
                long itemnum = item.ItemNum;
                // Lines whose VerifyDiff is zero are skipped. A scan then moves on to another line
                // with the same item, or shows the warning if there is none. The grid colours
                // those rows green.
                cTransDetailTemp detailItem = transferHeader.TransferDetails.Find(x => x.ItemNum == itemnum && x.VerifyDiff != 0);
                if (detailItem != null)
                {
                    detailItem.VerifyQty++;
                }
                else
                {
                    System.Console.Beep();
                    DevExpress.XtraEditors.XtraMessageBox.Show("This item is not part of this Transfer.");
                }
            }
            mDetailListGV.RefreshData();
            textBarcode.Focus();
        }

        private void textBarcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Check for Enter (Carriage return) Key
            KeyPressEventArgs keyEnter = new KeyPressEventArgs(Convert.ToChar(Keys.Enter));
            if (e.KeyChar == keyEnter.KeyChar)
            {
                // Enter runs the same path as the Scan button.
                buttonAddItem_Click(new Object(), new EventArgs());
            }
        }

        private void buttonAccept_Click(object sender, EventArgs e)
        {
            DialogResult result = XtraMessageBox.Show("Have you scanned all items on this Transfer?", "Confirm", MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                foreach (cTransDetailTemp item in transferHeader.TransferDetails)
                {
                    item.Quantity = item.VerifyQty;
                    // Lines with no linked TransferDetail have only their temporary quantity
                    // changed.
                    if (item.TransferDetail != null) item.TransferDetail.Quantity = (long)item.VerifyQty;
                }
                mResult = true;
                this.Close();
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            mResult = false;
            this.Close();
        }
        #endregion
    }
}
