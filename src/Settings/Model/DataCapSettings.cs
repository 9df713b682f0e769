/*
 * Holds payment device connection values in three parallel groups for Json.NET: an unprefixed
 * group, a PrePaid_ group and a Loyalty_ group. Each group has three server strings, a merchant
 * id, a secure device id, a COM port, an IP port and a terminal id. Only the unprefixed and
 * PrePaid_ groups carry a host-or-IP value, and only the unprefixed and Loyalty_ groups carry lane
 * settings. An absent key leaves its string null, its int 0 and its bool false.
 */
using Newtonsoft.Json;

namespace FrontEndV1_4.Settings.Model
{
    [JsonObject("DataCapSettings")]
    public class DataCapSettings
    {
        [JsonProperty(propertyName: "Server1")]
        public string Server1 { get; set; }

        [JsonProperty(propertyName: "Server2")]
        public string Server2 { get; set; }

        [JsonProperty(propertyName: "Server3")]
        public string Server3 { get; set; }

        [JsonProperty(propertyName: "MerchantId")]
        public string MerchantId { get; set; }

        [JsonProperty(propertyName: "SecureDeviceId")]
        public string SecureDeviceId { get; set; }

        /// <summary>
        /// InvoiceNo and AcctNo are ints, so their JSON values must convert to a 32-bit integer or
        /// deserialization fails.
        /// </summary>
        [JsonProperty(propertyName: "InvoiceNo")]
        public int InvoiceNo { get; set; }

        /// <summary>
        /// Port numbers are plain ints with no range check here, so 0 is what an absent port key
        /// produces.
        /// </summary>
        [JsonProperty(propertyName: "ComPort")]
        public int ComPort { get; set; }

        [JsonProperty(propertyName: "AcctNo")]
        public int AcctNo { get; set; }

        [JsonProperty(propertyName: "PrePaid_Server1")]
        public string PrePaid_Server1 { get; set; }

        [JsonProperty(propertyName: "PrePaid_Server2")]
        public string PrePaid_Server2 { get; set; }

        [JsonProperty(propertyName: "PrePaid_Server3")]
        public string PrePaid_Server3 { get; set; }

        [JsonProperty(propertyName: "PrePaid_MerchantId")]
        public string PrePaid_MerchantId { get; set; }

        [JsonProperty(propertyName: "PrePaid_SecureDeviceId")]
        public string PrePaid_SecureDeviceId { get; set; }

        [JsonProperty(propertyName: "PrePaid_ComPort")]
        public int PrePaid_ComPort { get; set; }

        [JsonProperty(propertyName: "IpPort")]
        public int IpPort { get; set; }

        [JsonProperty(propertyName: "PrePaid_IpPort")]
        public int PrePaid_IpPort { get; set; }

        [JsonProperty(propertyName: "PartialAuthAllow")]
        public bool PartialAuthAllow { get; set; }

        /// <summary>
        /// The lane flag and LaneId are stored separately; the class does not clear LaneId when the
        /// flag is false.
        /// </summary>
        [JsonProperty(propertyName: "useLaneId")]
        public bool useLaneId { get; set; }

        [JsonProperty(propertyName: "LaneId")]
        public string LaneId { get; set; }

        [JsonProperty(propertyName: "GetSignature")]
        public bool GetSignature { get; set; }

        /// <summary>
        /// Unlike the boolean flags, this is typed as string, so its value is kept as text and
        /// defaults to null rather than false.
        /// </summary>
        [JsonProperty(propertyName: "EmvEnabled")]
        public string EmvEnabled { get; set; }
        
        [JsonProperty(propertyName: "TerminalId")]
        public string TerminalId { get; set; }

        [JsonProperty(propertyName: "HostOrIP")]
        public string HostOrIP { get; set; }

        [JsonProperty(propertyName: "emvIncludeTranType")]
        public string emvIncludeTranType { get; set; }

        [JsonProperty(propertyName: "Loyalty_MerchantId")]
        public string Loyalty_MerchantId { get; set; }

        [JsonProperty(propertyName: "Loyalty_Server1")]
        public string Loyalty_Server1 { get; set; }

        [JsonProperty(propertyName: "Loyalty_Server2")]
        public string Loyalty_Server2 { get; set; }

        [JsonProperty(propertyName: "Loyalty_Server3")]
        public string Loyalty_Server3 { get; set; }

        [JsonProperty(propertyName: "Loyalty_SecureDeviceId")]
        public string Loyalty_SecureDeviceId { get; set; }

        [JsonProperty(propertyName: "Loyalty_ComPort")]
        public int Loyalty_ComPort { get; set; }

        [JsonProperty(propertyName: "Loyalty_IpPort")]
        public int Loyalty_IpPort { get; set; }

        /// <summary>
        /// The PrePaid_ and Loyalty_ terminal ids use the key suffix TermId, while the unprefixed
        /// group uses TerminalId.
        /// </summary>
        [JsonProperty(propertyName: "PrePaid_TermId")]
        public string PrePaid_TermId { get; set; }

        [JsonProperty(propertyName: "PrePaid_HostOrIp")]
        public string PrePaid_HostOrIp { get; set; }

        [JsonProperty(propertyName: "Loyalty_LaneId")]
        public string Loyalty_LaneId { get; set; }

        [JsonProperty(propertyName: "Loyalty_UseLaneId")]
        public bool Loyalty_UseLaneId { get; set; }

        /// <summary>
        /// This Loyalty_ flag has no counterpart in the other two groups.
        /// </summary>
        [JsonProperty(propertyName: "Loyalty_isFactor4")]
        public bool Loyalty_isFactor4 { get; set; }

        [JsonProperty(propertyName: "Loyalty_TermId")]
        public string Loyalty_TermId { get; set; }
    }
}
