/*
 * Holds a temporary receipt detail together with nullable copies of its price, discount percent
 * and sale coupon id, plus a ReceiptDetail reference that the constructor leaves null.
 */
namespace FrontEndV1_4.Helper_Classes
{
    using Model;

    public class cSCDetailTemp
    {
        public cTempReceiptDetail cDocDetailTemp;
        public decimal? DiscPerc;
        public decimal? Price;
        public long? SaleCouponId;
        public ReceiptDetail ReceiptDetail;

        public cSCDetailTemp(cTempReceiptDetail pDetail)
        {
            this.cDocDetailTemp = pDetail;
            this.Price = new decimal?(pDetail.Price);
            this.DiscPerc = new decimal?(pDetail.DiscPerc);
            this.SaleCouponId = pDetail.SaleCouponId;
        }
    }
}
