using Model;

namespace FrontEndV1_4.Helper_Classes
{
    // an inventory item picked in a list, with the quantity asked for
    public class cInvSelect
    {
        public cInvSelect(Inventory pItem)
        {
            InvRecord = pItem;
            ItemNum = pItem.ItemNum;
            Sku = pItem.Sku;
        }

        public Inventory InvRecord { get; set; }
        public long ItemNum { get; set; }
        public string Sku { get; set; }
        public decimal Qty { get; set; }
    }
}
