/*
 * Layaway term choices, numbered from zero, plus a parameterless callback type for a close action.
 */
namespace FrontEndV1_4.Layaway
{
    public enum LayawayDurationEnum
    {
        /// <summary>
        /// Each value is the month count minus one, e.g. SixMonths is 5 and TwelveMonths is 11.
        /// </summary>
        OneMonth=0,
        TwoMonths =1,
        ThreeMonths=2,
        FourMonths=3,
        FiveMonths=4,
        SixMonths=5,
        SevenMonths=6,
        EightMonths=7,
        NineMonths=8,
        TenMonths=9,
        ElevenMonths=10,
        TwelveMonths=11,
    }

    public delegate void CloseClicked();
}
