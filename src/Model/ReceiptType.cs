/*
 * Lists the receipt type codes as long constants, with two aliases, and an enum that names four of
 * them.
 */
namespace Model
{
    // ReceiptHeader.ReceiptType codes (sales and returns are 0 and 1, as the X/Z-out queries read them)
    public static class ReceiptType
    {
        public const long SALE = 0;
        public const long RETURN = 1;
        public const long CANCELLED = 2;
        public const long VOID = 3;
        public const long DEFECTIVE = 4;
        public const long HELD = 5;
        public const long LOSTSALE = 6;
        public const long DEMO = 7;
        public const long CancelSale = CANCELLED;
        public const long Held = HELD;
    }

    /// <summary>
    /// Covers only sale, return, void and cancelled; casting another code, such as 5, gives an
    /// unnamed value.
    /// </summary>
    public enum ReceiptTypeValues : long
    {
        Sale = ReceiptType.SALE,
        Return = ReceiptType.RETURN,
        Voided = ReceiptType.VOID,
        Cancelled = ReceiptType.CANCELLED
    }
}
