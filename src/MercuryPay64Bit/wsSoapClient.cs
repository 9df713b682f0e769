namespace FrontEndV1_4.MercuryPay64Bit
{
    // WCF client of the MercuryPay web service (the contract is wsSoap).
    public partial class wsSoapClient : System.ServiceModel.ClientBase<wsSoap>
    {
        public wsSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : base(binding, remoteAddress) { }
        public string CreditTransaction(string tran, string pw) { return Channel.CreditTransaction(tran, pw); }
        public string GiftTransaction(string tran, string pw) { return Channel.GiftTransaction(tran, pw); }
    }
}
