/*
 * Price level choices from BasePrice at 0 through PriceLevel5 at 5, with Cancel last at 6.
 */
namespace FrontEndV1_4
{
    public enum ePriceLevel
    {
        BasePrice,
        PriceLevel1,
        PriceLevel2,
        PriceLevel3,
        PriceLevel4,
        PriceLevel5,
        Cancel
    }
}
