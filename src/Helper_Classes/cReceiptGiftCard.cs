namespace FrontEndV1_4.Helper_Classes
{
    // A gift-card charge as the Mercury void needs it.
    public class cReceiptGiftCard
    {
        public string InvoiceNum = "";
        public string TransId = "";
        public string AuthorizationCode = "";
        public decimal AuthAmount;
    }
}
