namespace FrontEndV1_4.Helper_Classes
{
    // Web order values shared by the web order lists and the watcher.
    public static class cWebOrderHelper
    {
        // The ShippedVia value that marks a cancelled web order.
        public const string CancelledOrder = "Cancelled";
    }
}
