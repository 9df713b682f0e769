namespace FrontEndV1_4
{
    // Fixed names shared by the sales screen, tenders, gift cards and terminal set-up.
    public static class cCompanyConstants
    {
        public const string Tender_Cash = "Cash";
        public const string Tender_CreditCard = "Credit Card";
        public const string Tender_ArCharge = "AR Charge";
        public const string Tender_StoreCredit = "Store Credit";

        // Barcodes of the gift-card lines on a receipt (as cTempReceiptDetail tests them).
        public const string GcActivateString = "*GC Activate*";
        public const string GcAddValue = "*GC Add Value*";

        // A swiped card (keyboard-wedge reader) begins with the track 1 start sentinel.
        public const string ScanCardEmpPrefix = "%";

        // PrintingSettings.PoleDisplayType values.
        public const string PoleDisplayType_None = "None";
        public const string PoleDisplayType_Screen = "Screen";
        public const string PoleDisplayType_Com = "COM";
    }
}
