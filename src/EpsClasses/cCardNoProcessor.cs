namespace FrontEndV1_4.EpsClasses
{
    // Processor "None": the card is run on a stand-alone terminal; the tender is recorded as approved for the amount.
    public class cCardNoProcessor
    {
        public cCardResponse RunTrans(decimal amount)
        {
            cCardResponse resp = new cCardResponse();
            resp.CmdStatus = "Approved";
            resp.Code = "1";
            resp.GatewayRspCode = 1;
            resp.Amount = amount.ToString();
            resp.FullAmount = amount.ToString();
            resp.ReasonText = "No processor";
            resp.Time = System.DateTime.Now.TimeOfDay.ToString();
            return resp;
        }
    }
}
