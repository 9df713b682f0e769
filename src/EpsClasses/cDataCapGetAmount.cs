namespace FrontEndV1_4.EpsClasses
{
    // The cashier's choice in the DataCap prompts: amount, go ahead, swipe or keyed, credit or debit.
    public class cDataCapGetAmount
    {
        public decimal Amount;
        public bool Proceed;
        public bool isSwipe;
        public bool isDebit;
    }
}
