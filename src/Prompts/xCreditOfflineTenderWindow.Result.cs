namespace FrontEndV1_4.Prompts
{
    // An offline credit tender keyed at the register: card type and amount.
    public class cOfflineCreditResult
    {
        public string CardType = "";
        public double Amount;
        public bool isComplete;
    }
}
