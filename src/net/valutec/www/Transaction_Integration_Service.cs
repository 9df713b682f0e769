/*
 * Sends Valutec card operations as document/literal SOAP requests and reads each reply into a
 * TransactionResponse. Each method packs its arguments, in declared order, into an object array
 * and hands it to SoapHttpClientProtocol.Invoke. Invoke serializes them as children of a wrapper
 * element named after the operation and posts that to Url with the SOAPAction from the method's
 * attribute. It returns the reply's values as an array whose first entry is the response. A SOAP
 * fault or a failed connection comes back as an exception from Invoke, not as a response.
 */
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace FrontEndV1_4.net.valutec.www
{
    // SOAP client of the Valutec gift and loyalty transaction service; the address comes from ValutecSettings.ServiceUrl.
    [WebServiceBinding(Name = "Transaction_Integration_ServiceSoap", Namespace = "https://www.valutec.net/")]
    public partial class Transaction_Integration_Service : SoapHttpClientProtocol
    {
        /// <summary>
        /// Used by every SOAPAction (this namespace followed by the operation name) and by the
        /// request and response wrappers. The XmlType on TransactionResponse repeats the same
        /// namespace as a literal; if the two drift apart, the reply's elements no longer match and
        /// its fields stay unset.
        /// </summary>
        const string Ns = "https://www.valutec.net/";

        /// <summary>
        /// Url is read from settings once, when the client is built, so a later change to the
        /// setting reaches only clients created afterwards unless Url is set again on the instance.
        /// </summary>
        public Transaction_Integration_Service() { Url = Settings.ValutecSettings.Default.ServiceUrl; }

        /// <summary>
        /// Invoke finds this method by the name string and matches the array to its parameters by
        /// position, so the string, the count and the order must follow the signature; amount is
        /// sent as the caller's text, unformatted.
        /// </summary>
        [SoapDocumentMethod(Ns + "ActivateCard", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public TransactionResponse ActivateCard(string terminalId, ProgramType programType, string cardNumber, string amount, string serverId, string identifier) { return (TransactionResponse)Invoke("ActivateCard", new object[] { terminalId, programType, cardNumber, amount, serverId, identifier })[0]; }
        [SoapDocumentMethod(Ns + "AddValue", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public TransactionResponse AddValue(string terminalId, ProgramType programType, string cardNumber, string amount, string serverId, string identifier) { return (TransactionResponse)Invoke("AddValue", new object[] { terminalId, programType, cardNumber, amount, serverId, identifier })[0]; }
        [SoapDocumentMethod(Ns + "CardBalance", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public TransactionResponse CardBalance(string terminalId, ProgramType programType, string cardNumber, string serverId, string identifier) { return (TransactionResponse)Invoke("CardBalance", new object[] { terminalId, programType, cardNumber, serverId, identifier })[0]; }
        [SoapDocumentMethod(Ns + "DeactivateCard", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public TransactionResponse DeactivateCard(string terminalId, ProgramType programType, string cardNumber, string serverId, string identifier) { return (TransactionResponse)Invoke("DeactivateCard", new object[] { terminalId, programType, cardNumber, serverId, identifier })[0]; }
        [SoapDocumentMethod(Ns + "HostTotals", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public TransactionResponse HostTotals(string terminalId, ProgramType programType, Total totalType, string serverId, string identifier) { return (TransactionResponse)Invoke("HostTotals", new object[] { terminalId, programType, totalType, serverId, identifier })[0]; }
        [SoapDocumentMethod(Ns + "ReplaceCard", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public TransactionResponse ReplaceCard(string terminalId, ProgramType programType, string oldCard, string newCard, string serverId, string identifier) { return (TransactionResponse)Invoke("ReplaceCard", new object[] { terminalId, programType, oldCard, newCard, serverId, identifier })[0]; }
        [SoapDocumentMethod(Ns + "Sale", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public TransactionResponse Sale(string terminalId, ProgramType programType, string cardNumber, string amount, string serverId, string identifier) { return (TransactionResponse)Invoke("Sale", new object[] { terminalId, programType, cardNumber, amount, serverId, identifier })[0]; }
        /// <summary>
        /// Void names the transaction to undo by authCode together with the card number, rather
        /// than by an amount.
        /// </summary>
        [SoapDocumentMethod(Ns + "Void", RequestNamespace = Ns, ResponseNamespace = Ns, Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public TransactionResponse Void(string terminalId, ProgramType programType, string cardNumber, string authCode, string serverId, string identifier) { return (TransactionResponse)Invoke("Void", new object[] { terminalId, programType, cardNumber, authCode, serverId, identifier })[0]; }
    }

    [XmlType(Namespace = "https://www.valutec.net/")]
    public partial class TransactionResponse
    {
        /// <summary>
        /// Only Authorized is typed; amounts, balances and counts stay as the strings the reply
        /// carries, so callers parse them. XmlSerializer leaves any property whose element is
        /// absent from the reply at null, or false for Authorized.
        /// </summary>
        public bool Authorized { get; set; }
        public string ErrorMsg { get; set; }
        public string AuthorizationCode { get; set; }
        public string TransactionType { get; set; }
        public string Balance { get; set; }
        public string CardAmountUsed { get; set; }
        public string AmountDue { get; set; }
        public string PointBalance { get; set; }
        public string TotalSales { get; set; }
        public string TotalSales_Amount { get; set; }
        public string TotalActivations { get; set; }
        public string TotalActivations_Amount { get; set; }
        public string TotalAddValues { get; set; }
        public string TotalAddValues_Amount { get; set; }
        public string TotalVoids { get; set; }
        public string TotalVoids_Amount { get; set; }
        public string TotalDeactivations { get; set; }
        public string TotalDeactivations_Amount { get; set; }
    }
}
