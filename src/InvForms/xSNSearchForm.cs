/*
 * A dialog that lists the serial numbers loaded for one store quantity record, filtered as the
 * user types. The list is fetched once in the constructor through cInvSn.getList. Every change of
 * the search text reruns Fill against that loaded list without querying again.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using Model;
using FrontEndV1_4.Helper_Classes;

namespace FrontEndV1_4.InvForms
{
    // The unsold serial numbers of an item in this store, narrowed by the text typed.
    public class xSNSearchForm : XtraForm
    {
        readonly EntityList<InvSN> mList;
        readonly TextEdit textSearch = new TextEdit { Left = 12, Top = 12, Width = 296 };
        readonly ListBox listSn = new ListBox { Left = 12, Top = 42, Width = 296, Height = 260 };

        xSNSearchForm(InvStoreQuantity pQty)
        {
            Inventory inv = pQty.Inventory;
            // The sku is added to the title only when the record's inventory item is not a null
            // entity.
            Text = "Serial Numbers" + (cInventory.isNullEntity(inv) ? "" : " - " + inv.Sku);
            StartPosition = FormStartPosition.CenterParent; ClientSize = new System.Drawing.Size(320, 350);
            mList = cInvSn.getList(pQty);
            SimpleButton close = new SimpleButton { Text = "Close", Left = 223, Top = 312, Width = 85, DialogResult = DialogResult.Cancel };
            textSearch.EditValueChanged += (s, e) => Fill();
            Controls.Add(textSearch); Controls.Add(listSn); Controls.Add(close);
            CancelButton = close;
            // Fills the list once up front, so all serial numbers show before anything is typed.
            Fill();
        }

        void Fill()
        {
            string find = (textSearch.Text ?? "").Trim();
            listSn.Items.Clear();
            // Empty search text shows every serial number; otherwise the match is a
            // case-insensitive substring, with a null serial treated as empty.
            foreach (InvSN sn in mList.Where(x => find == "" || (x.Sn ?? "").IndexOf(find, StringComparison.OrdinalIgnoreCase) >= 0))
                listSn.Items.Add(sn.Sn);
        }

        public static void ShowForm(PersistenceManager pPersMgr, InvStoreQuantity pQty)
        {
            // A null or null-entity quantity record opens no dialog.
            if (pQty == null || pQty.IsNullEntity) return;
            using (xSNSearchForm f = new xSNSearchForm(pQty)) f.ShowDialog();
        }
    }
}
