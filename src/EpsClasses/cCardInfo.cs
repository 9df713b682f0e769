namespace FrontEndV1_4.EpsClasses
{
    // What the swipe or manual-entry form read from a card.
    public class cCardInfo
    {
        public string Track1 = "";
        public string Track2 = "";
        public string CardNum = "";
        public string ExpDate = "";
        public string ExpMonth = "";
        public string ExpYear = "";
        public string EncryptedBlock = "";
        public string EncryptedKey = "";
    }
}
