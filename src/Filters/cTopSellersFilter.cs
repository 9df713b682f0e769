namespace FrontEndV1_4.Filters
{
    // Sales-by-item filter: optionally only the TopItemsToShow best sellers.
    public class cTopSellersFilter : cFilters
    {
        public bool UseTopSellers;
        public int TopItemsToShow;
    }
}
