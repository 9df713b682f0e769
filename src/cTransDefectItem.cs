using Model;

namespace FrontEndV1_4
{
    // A defective item picked to send back: its store quantity row and how many go.
    public class cTransDefectItem
    {
        public cTransDefectItem(InvStoreQuantity pQty)
        {
            InvStoreQuantity = pQty;
            ItemNum = pQty.ItemNum;
            Quantity = pQty.TempQty;
        }
        public InvStoreQuantity InvStoreQuantity { get; private set; }
        public long? ItemNum { get; private set; }
        public long Quantity { get; private set; }
    }
}
