/*
 * Gives names to the numeric document type codes so comparisons read as words; the two order types
 * sit at 101 and 102, apart from the 1 to 7 block.
 */
namespace FrontEndV1_4.Helper_Classes
{
    // document type codes of cTempHeader.DocType (as DocBase.DocTypeString names them)
    public static class DocType
    {
        public const long Return = 1;
        public const long Cancelled = 2;
        public const long Voided = 3;
        public const long Defective = 4;
        public const long Held = 5;
        public const long LostSale = 6;
        public const long Demo = 7;
        public const long SalesOrder = 101;
        public const long ServiceOrder = 102;
    }
}
