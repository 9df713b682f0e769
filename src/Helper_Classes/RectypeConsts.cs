namespace FrontEndV1_4.ReceiptTypes
{
    // The receipt type codes by the names the receipt queries use (the same codes as Model.ReceiptType).
    public static class RectypeConsts
    {
        public const long SALE = Model.ReceiptType.SALE;
        public const long RETURN = Model.ReceiptType.RETURN;
    }
}
