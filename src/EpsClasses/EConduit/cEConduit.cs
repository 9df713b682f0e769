/*
 * Builds GET request URLs for a card-terminal payment web API from settings and the current
 * company's records, sends them over an HttpClient owned by each instance, and turns the JSON
 * replies into jPairTerminal, jCheckStatus or jRunTransaction objects. The static properties read
 * settings and company data on every access, so each request uses the values current at call time.
 * pairTerminal registers the configured terminal serial number together with the business details.
 * checkStatus asks whether a sale is approved. The four transaction methods share one query
 * template that differs only in command, amount and reference, and they put the request and parse
 * steps inside try blocks. On failure they return an "Error" result after a status check.
 */
using System;
using System.Net.Http;
using Newtonsoft.Json;

namespace FrontEndV1_4.EpsClasses.EConduit
{
    public class cEConduit
    {
        /// <summary>
        /// Uri.EscapeDataString percent-encodes the whole value, so characters such as &amp; or =
        /// in the address stay inside this one query parameter.
        /// </summary>
        private static string _address1 => Uri.EscapeDataString(cCompany.currentInvGroup.Address1);
        private static string _apiUrlBase => EConduitSettings.Default.ApiUrlBase;
        private static string _apiKey => EConduitSettings.Default.ApiKey;
        private static string _apiPassword => EConduitSettings.Default.ApiPassword;
        /// <summary>
        /// Trims the company name and passes it through cString.alphaNumOnly, then writes any
        /// spaces that remain as %20, because this value is not passed through
        /// Uri.EscapeDataString.
        /// </summary>
        private static string _businessName
        {
            get
            {
                string _result = ((Model.CompanyInfoDataRow)cCompany.aCurrentCompany).CompanyName.Trim();
                _result = cString.alphaNumOnly(_result);
                return _result.Replace(" ", _space);
            }
        }
        private static string _city => Uri.EscapeDataString(cCompany.currentInvGroup.City);
        private static string _contactName = "Jordan";
        private static string _email = "internal@daldarix.example";

        private DateTime _lastCheckedDateTime;

        /// <summary>
        /// The placeholders {0} to {10} are filled positionally by pairTerminal. The template is
        /// appended directly to _apiUrlBase, so the base URL setting has to supply any separating
        /// slash.
        /// </summary>
        private const string _pairTerminal = "pairTerminal?BusinessName={0}&ContactName={1}&Address={2}&City={3}&State={4}&ZipCode={5}&Email={6}&Phone={7}&ResellerName={8}&ReferenceID={9}&TerminalSerialNumber={10}";
        /// <summary>
        /// Phone, state and zip only have their spaces replaced with %20; no other character is
        /// escaped.
        /// </summary>
        private static string _phone => ((Model.InvGroupDataRow)cCompany.currentInvGroup).Phone.Trim().Replace(" ", _space);
        private static string _referenceId => cCompany.CompanyCode.ToString().Trim();
        private static string _serialNumber => EConduitSettings.Default.SerialNumber.Trim();
        /// <summary>
        /// This is the percent-encoded space that the static properties use in place of literal
        /// spaces. Those properties are evaluated on access, so this field is already initialized
        /// when they read it.
        /// </summary>
        private static string _space = "%20";
        private static string _state => cCompany.currentInvGroup.State.Trim().Replace(" ", _space);
        private bool _statusGood;
        private static string _terminalId => EConduitSettings.Default.TerminalId.Trim();
        /// <summary>
        /// The command is fixed to sale. refID is filled with the company code rather than a
        /// getRefId value, and date is today written as two-digit month, two-digit day and
        /// four-digit year, with no separators.
        /// </summary>
        private const string _checkStatus = "checkStatus?command=sale&key={0}&password={1}&terminalId={2}&refID={3}&date={4}";
        private const string _resellerId = "daldarix";
        /// <summary>
        /// The slots are {0} command, {1} key, {2} password, {3} amount, {4} refID and {5}
        /// terminalId. The amount is formatted with the current culture and keeps its decimal
        /// scale, so 12.50m becomes 12.50 under a culture that uses a point.
        /// </summary>
        private const string _runTransaction = "runTransaction?command={0}&key={1}&password={2}&amount={3}&refID={4}&terminalId={5}";
        private static string _zip => cCompany.currentInvGroup.Zip.Trim().Replace(" ", _space);

        private HttpClient httpClient;

        /// <summary>
        /// Each instance owns its own HttpClient. _statusGood starts true and is written again only
        /// in the catch blocks of the transaction methods.
        /// </summary>
        internal cEConduit()
        {
            httpClient = new HttpClient();
            _statusGood = true;
        }

        /// <summary>
        /// Produces a per-day reference in the form company code, then yyyyMMdd, then a hyphen and
        /// a counter. The counter lives in persisted settings and is saved before it is returned,
        /// so a number is not handed out twice on the same day even if the request later fails or
        /// the app restarts. For example, company code 42 with a stored counter of 3 on the same
        /// day yields 42, the date and -4.
        /// </summary>
        private string getRefId()
        {
            string _result = $"{cCompany.CompanyCode}{DateTime.Today.ToString("yyyyMMdd")}";
            // On the first call of a new day, or under a different company code, the stored prefix
            // differs, so the counter restarts and the first reference ends in -1.
            if (_result != EConduitSettings.Default.refId)
                EConduitSettings.Default.refIdInt = 0;
            EConduitSettings.Default.refId = _result;
            long _refIdInt = EConduitSettings.Default.refIdInt + 1;
            EConduitSettings.Default.refIdInt = _refIdInt;
            EConduitSettings.Default.Save();
            _result = _result + "-" + _refIdInt.ToString();
            return _result;
        }

        /// <summary>
        /// Returns false without sending a request when no serial number is configured. Otherwise
        /// it waits synchronously for the reply and returns true only when ResultCode is exactly
        /// "Approved", compared case-sensitively. Exceptions from the HTTP call or from JSON
        /// parsing are not caught here.
        /// </summary>
        public bool checkStatus()
        {
            if (String.IsNullOrWhiteSpace(_serialNumber))
                return false;

            var requestHtml = _apiUrlBase + String.Format(_checkStatus, _apiKey, EConduitSettings.Default.ApiPassword, _terminalId, _referenceId, DateTime.Now.ToString("MMddyyyy"));
            var response = httpClient.GetAsync(requestHtml).Result;
            var json = response.Content.ReadAsStringAsync().Result;
            var jStatus = JsonConvert.DeserializeObject<jCheckStatus>(json);
            var _result = jStatus.ResultCode == "Approved";
            // This timestamp is updated only after the request and the parse both succeed; an
            // exception above leaves the previous value in place.
            _lastCheckedDateTime = DateTime.Now;

            return _result;
        }

        // For an error path: a status check that itself fails counts as a bad status.
        public bool checkStatusOrFalse()
        {
            try { return checkStatus(); } catch { return false; }
        }

        /// <summary>
        /// Unlike the other calls, this one is awaited, not blocked on. It returns null when no
        /// serial number is set, so callers must handle null. It also has no try block, so network
        /// and parse exceptions reach the caller.
        /// </summary>
        public async System.Threading.Tasks.Task<jPairTerminal> pairTerminal()
        {
            Helper_Classes.cDebug.journal_Eps("EConduit pairTerminal SerialNumber: " + _serialNumber);
            if (String.IsNullOrWhiteSpace(_serialNumber))
                return null;

            // The arguments follow the placeholder order exactly. The reseller constant fills
            // ResellerName and the company code fills ReferenceID.
            var requestHtml = _apiUrlBase + String.Format(_pairTerminal, _businessName, _contactName, _address1, _city, _state, _zip, _email, _phone, _resellerId, _referenceId, _serialNumber);
            FrontEndV1_4.Helper_Classes.cDebug.journal_Eps("EConduit pairTerminal Raw Request: " + requestHtml);
            var response = await httpClient.GetAsync(requestHtml);
            var json = await response.Content.ReadAsStringAsync();
            // The status code is only journaled. The body is deserialized whatever the status, so
            // a non-success reply still yields an object built from whatever JSON came back.
            FrontEndV1_4.Helper_Classes.cDebug.journal_Eps("EConduit pairTerminal Response Status: " + response.StatusCode);
            var jPair = JsonConvert.DeserializeObject<jPairTerminal>(json);
            return jPair;
        }

        /// <summary>
        /// transType goes into the command parameter, normally one of the TransType constants.
        /// Every call consumes a fresh reference from getRefId, and the method waits synchronously
        /// on both the request and the body read.
        /// </summary>
        public jRunTransaction runTransaction(string transType, decimal amount)
        {
            jRunTransaction jTrans = new jRunTransaction();
            // The reference is created outside the try block, so the settings are already saved
            // and the same refId can be put into the error result.
            string refId = getRefId();
            try
            {
                string requestHtml = _apiUrlBase + String.Format(_runTransaction, transType, _apiKey, _apiPassword, amount, refId, _terminalId);
                var responseMessage = httpClient.GetAsync(requestHtml).Result;
                var contentAwaiter = responseMessage.Content.ReadAsStringAsync();
                var json = contentAwaiter.Result;

                jTrans = JsonConvert.DeserializeObject<jRunTransaction>(json);
            }
            catch (Exception ex)
            {
                // checkStatusOrFalse is used so that a failing status probe cannot throw out of
                // this catch block.
                _statusGood = checkStatusOrFalse();
                jTrans.Message = ex.Message;
                jTrans.ResultCode = "Error";
                // The error result still carries the reference and the amount, so the returned
                // object identifies the attempted transaction even though no reply was parsed.
                jTrans.RefID = refId;
                jTrans.Amount = amount;
            }

            return jTrans;
        }

        /// <summary>
        /// Sends a Refund for a reference the caller supplies instead of generating a new one, so
        /// no counter is consumed. The request is the same as the one ReturnTransaction sends; only
        /// the parameter order differs.
        /// </summary>
        public jRunTransaction RunReturn(decimal amount, string refId)
        {
            jRunTransaction jTrans = new jRunTransaction();

            try
            {
                string requestHtml = _apiUrlBase + String.Format(_runTransaction, "Refund", _apiKey, _apiPassword, amount, refId, _terminalId);
                var responseMessage = httpClient.GetAsync(requestHtml).Result;
                var contentAwaiter = responseMessage.Content.ReadAsStringAsync();
                var json = contentAwaiter.Result;

                jTrans = JsonConvert.DeserializeObject<jRunTransaction>(json);
            }
            catch (Exception ex)
            {
                _statusGood = checkStatusOrFalse();
                jTrans.Message = ex.Message;
                jTrans.ResultCode = "Error";
                jTrans.RefID = refId;
                jTrans.Amount = amount;
            }

            return jTrans;
        }


        /// <summary>
        /// Sends the Void command for an existing reference. The amount is still placed in the
        /// query, and it is copied into the error result.
        /// </summary>
        public jRunTransaction voidTransaction(string refId, decimal amount)
        {
            jRunTransaction jTrans = new jRunTransaction();

            try
            {
                string requestHtml = _apiUrlBase + String.Format(_runTransaction, "Void", _apiKey, _apiPassword, amount, refId, _terminalId);
                var responseMessage = httpClient.GetAsync(requestHtml).Result;
                var contentAwaiter = responseMessage.Content.ReadAsStringAsync();
                var json = contentAwaiter.Result;

                jTrans = JsonConvert.DeserializeObject<jRunTransaction>(json);
            }
            catch (Exception ex)
            {
                _statusGood = checkStatusOrFalse();
                jTrans.ResultCode = "Error";
                jTrans.Message = ex.Message;
                jTrans.RefID = refId;
                jTrans.Amount = amount;
            }

            return jTrans;
        }

        /// <summary>
        /// Sends a Refund for an existing reference and handles failures the same way as
        /// voidTransaction.
        /// </summary>
        public jRunTransaction ReturnTransaction(string refId, decimal amount)
        {
            jRunTransaction jTrans = new jRunTransaction();

            try
            {
                string requestHtml = _apiUrlBase + String.Format(_runTransaction, "Refund", _apiKey, _apiPassword, amount, refId, _terminalId);
                var responseMessage = httpClient.GetAsync(requestHtml).Result;
                var contentAwaiter = responseMessage.Content.ReadAsStringAsync();
                var json = contentAwaiter.Result;

                jTrans = JsonConvert.DeserializeObject<jRunTransaction>(json);
            }
            catch (Exception ex)
            {
                _statusGood = checkStatusOrFalse();
                jTrans.ResultCode = "Error";
                jTrans.Message = ex.Message;
                jTrans.RefID = refId;
                jTrans.Amount = amount;
            }

            return jTrans;
        }
    }

    /// <summary>
    /// These properties are filled by Newtonsoft.Json, which matches JSON keys to property names
    /// without regard to case by default. Keys that are missing leave the property null.
    /// </summary>
    public class jPairTerminal
    {
        public string TerminalID { get; set; }
        public string ApiKey { get; set; }
        public string ApiPassword { get; set; }
        public string Status { get; set; }
        public string ErrorMessage { get; set; }
    }

    /// <summary>
    /// Only ResultCode is read by checkStatus; the other properties just hold whatever the reply
    /// contains.
    /// </summary>
    public class jCheckStatus
    {
        public string TerminalID { get; set; }
        public string ResultCode { get; set; }
        public string AuthCode { get; set; }
        public string TransType { get; set; }
        public decimal Amount { get; set; }
        public string AmountString { get; set; }
        public string CardType { get; set; }
        public string Last4 { get; set; }
        public string Name { get; set; }
        public decimal CashBack { get; set; }
        public string CashBackString { get; set; }
        public string Message { get; set; }
        public string RefId { get; set; }
        public string CardToken { get; set; }
        public decimal GiftCardBalance { get; set; }
        public string GiftCardBalanceString { get; set; }
        public string ProcessorExtraData1 { get; set; }
        public string ProcessorExtraData2 { get; set; }
        public string ProcessorExtraData3 { get; set; }
        public string SignatureData { get; set; }
        public string Track1 { get; set; }
        public string Track2 { get; set; }
        public string EMV_TC { get; set; }
        public string EMV_TVR { get; set; }
        public string EMV_AID { get; set; }
        public string EMV_TSI { get; set; }
        public string EMV_ATC { get; set; }
        public string EMV_ARC { get; set; }
        public string EMV_CVM { get; set; }
        public string EMV_App_Label { get; set; }
        public string EMV_App_Name { get; set; }
        public string Card_Bin { get; set; }
        public string ExpDate { get; set; }
        public string EntryMethod { get; set; }
        public string PaymentMethod { get; set; }
        public string TransactionDate { get; set; }
        public string TransactionDateUTC { get; set; }
        public string InvoiceNumber { get; set; }
        public string ApiPassword { get; set; }
        public string merchantReceipt { get; set; }
        public string receiptTerminal { get; set; }
    }

    /// <summary>
    /// Properties absent from the reply keep their defaults, null or 0. In the catch blocks, a new
    /// instance of this type is filled by hand with "Error" as the result code.
    /// </summary>
    public class jRunTransaction
    {
        public string TerminalID { get; set; }
        public string ResultCode { get; set; }
        public string AuthCode { get; set; }
        public string TransType { get; set; }
        public decimal Amount { get; set; }
        public string AmountString { get; set; }
        public string CardType { get; set; }
        public string Last4 { get; set; }
        public string Name { get; set; }
        public decimal CashBack { get; set; }
        public string CashBackString { get; set; }
        public string Message { get; set; }
        public string RefID { get; set; }
        public string CardToken { get; set; }
        public decimal GiftCardBalance { get; set; }
        public string GiftCardBalanceString { get; set; }
        public string ProcessorExtraData1 { get; set; }
        public string ProcessorExtraData2 { get; set; }
        public string ProcessorExtraData3 { get; set; }
        public string SignatureData { get; set; }
        public string Track1 { get; set; }
        public string Track2 { get; set; }
        public string EMV_TC { get; set; }
        public string EMV_TVR { get; set; }
        public string EMV_AID { get; set; }
        public string EMV_TSI { get; set; }
        public string EMV_ATC { get; set; }
        public string EMV_ARC { get; set; }
        public string EMV_CVM { get; set; }
        public string EMV_App_Label { get; set; }
        public string EMV_App_Name { get; set; }
        public string CardBin { get; set; }
        public string ExpDate { get; set; }
        public string EntryMethod { get; set; }
        public string PaymentMethod { get; set; }
        public string TransactionDate { get; set; }
        public string TransactionDateUtc { get; set; }
        public string InvoiceNumber { get; set; }
        public string merchantReceipt { get; set; }
        public string receiptTerminal { get; set; }
        public string GiftPAN { get; set; }
}
}

namespace FrontEndV1_4.EpsClasses.EConduit
{
    /// <summary>
    /// These are exact result strings. "Approved" matches the literal that checkStatus compares
    /// against, and "Error" matches the code set in the transaction catch blocks.
    /// </summary>
    public class ResultCode
    {
        public const string Approved = "Approved";
        public const string Busy = "Terminal Busy";
        public const string Cancelled = "Cancelled";
        public const string Declined = "Declined";
        public const string Error = "Error";
        public const string Success = "Success";
        public const string Timeout = "Connection Timeout";
    }

    /// <summary>
    /// These are command values for runTransaction's transType. Refund and Void match the literals
    /// that the refund and void methods hard-code into their requests.
    /// </summary>
    public class TransType
    {
        public const string Auth = "Auth";
        public const string Capture = "Capture";
        public const string GiftActivate = "GiftActivate";
        public const string GiftAddValue = "GiftAddValue";
        public const string GiftBalance = "GiftBalance";
        public const string GiftRefund = "GiftRefund";
        public const string GiftSale = "GiftSale";
        public const string Refund = "Refund";
        public const string Sale = "Sale";
        public const string TipAdjust = "TipAdjust";
        public const string Void = "Void";
    }
}
