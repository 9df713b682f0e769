/*
 * Holds a flat set of connection, credential, processor-choice and signature-prompt settings as a
 * Newtonsoft.Json data object with no behavior. Every key comes from nameof, so it matches the C#
 * property name character for character, including the lowercase and underscore forms. Value types
 * fall back to their defaults when a key is absent: false for bools, 0 for ints and
 * DateTime.MinValue for dates.
 */
namespace FrontEndV1_4.Settings.Model
{
    using System;
    using Newtonsoft.Json;

    [JsonObject(nameof(EspSettings))]
    public class EspSettings
    {
        /// <summary>
        /// On read, Newtonsoft tries an exact key match and then a case-insensitive one, so two
        /// properties here must never differ only by case.
        /// </summary>
        [JsonProperty(nameof(x_login))] public string x_login { get; set; }
        [JsonProperty(nameof(x_trans_key))] public string x_trans_key { get; set; }
        [JsonProperty(nameof(x_market_type))] public string x_market_type { get; set; }
        [JsonProperty(nameof(x_device_type))] public string x_device_type { get; set; }
        [JsonProperty(nameof(x_cpversion))] public string x_cpversion { get; set; }
        [JsonProperty(nameof(x_version))] public string x_version { get; set; }
        /// <summary>
        /// delimChar and x_delim_char are separate keys, and nothing in this class keeps them
        /// equal.
        /// </summary>
        [JsonProperty(nameof(delimChar))] public string delimChar { get; set; }
        [JsonProperty(nameof(x_delim_char))] public string x_delim_char { get; set; }
        [JsonProperty(nameof(x_delim_data))] public string x_delim_data { get; set; }
        [JsonProperty(nameof(x_relay_response))] public string x_relay_response { get; set; }
        [JsonProperty(nameof(x_test_request))] public string x_test_request { get; set; }
        [JsonProperty(nameof(useOnline))] public bool useOnline { get; set; }
        [JsonProperty(nameof(ErrorMsg))] public string ErrorMsg { get; set; }
        /// <summary>
        /// Newtonsoft parses an ISO 8601 string into this value; if the key is missing it stays
        /// DateTime.MinValue, so code that reads it cannot tell a missing value from a real one.
        /// </summary>
        [JsonProperty(nameof(SettlementCutOff))] public DateTime SettlementCutOff { get; set; }
        [JsonProperty(nameof(manualCardNum))] public int manualCardNum { get; set; }
        [JsonProperty(nameof(manualExpDate))] public DateTime manualExpDate { get; set; }
        /// <summary>
        /// The three HPS_ ids are ints, so an id that does not fit Int32 makes deserialization
        /// throw rather than silently truncate.
        /// </summary>
        [JsonProperty(nameof(HPS_LicenseId))] public int HPS_LicenseId { get; set; }
        [JsonProperty(nameof(HPS_SiteId))] public int HPS_SiteId { get; set; }
        [JsonProperty(nameof(HPS_DeviceId))] public int HPS_DeviceId { get; set; }
        [JsonProperty(nameof(HPS_Username))] public string HPS_Username { get; set; }
        [JsonProperty(nameof(HPS_Password))] public string HPS_Password { get; set; }
        [JsonProperty(nameof(HPS_URL))] public string HPS_URL { get; set; }
        [JsonProperty(nameof(processor))] public string processor { get; set; }
        [JsonProperty(nameof(URL))] public string URL { get; set; }
        [JsonProperty(nameof(GiftCard_Online))] public bool GiftCard_Online { get; set; }
        [JsonProperty(nameof(GiftCard_Processor))] public string GiftCard_Processor { get; set; }
        [JsonProperty(nameof(LoyaltyCard_Online))] public bool LoyaltyCard_Online { get; set; }
        [JsonProperty(nameof(LoyaltyCard_Processor))] public string LoyaltyCard_Processor { get; set; }
        [JsonProperty(nameof(Credit_OfflineRecordType))] public bool Credit_OfflineRecordType { get; set; }
        [JsonProperty(nameof(AuthNet_AdditionalField))] public string AuthNet_AdditionalField { get; set; }
        /// <summary>
        /// These Mercury_ keys hold the same kinds of values as MerchantId, UserId, InvoiceNumber,
        /// ServerPri and ServerSec in EspMercurySettings, but they are stored under different keys.
        /// Nothing shown copies values between the two classes, so updating one leaves the other as
        /// it was.
        /// </summary>
        [JsonProperty(nameof(Mercury_MerchantId))] public string Mercury_MerchantId { get; set; }
        [JsonProperty(nameof(Mercury_UserId))] public string Mercury_UserId { get; set; }
        [JsonProperty(nameof(Mercury_InvoiceNumber))] public int Mercury_InvoiceNumber { get; set; }
        [JsonProperty(nameof(Mercury_ServerPri))] public string Mercury_ServerPri { get; set; }
        [JsonProperty(nameof(Mercury_ServerSec))] public string Mercury_ServerSec { get; set; }
        [JsonProperty(nameof(LogId))] public int LogId { get; set; }
        [JsonProperty(nameof(AuthNet_Url))] public string AuthNet_Url { get; set; }
        [JsonProperty(nameof(ReprintSignature))] public bool ReprintSignature { get; set; }
        [JsonProperty(nameof(GiftCard_UseOffline))] public bool GiftCard_UseOffline { get; set; }
        [JsonProperty(nameof(SignatureType))] public string SignatureType { get; set; }
        [JsonProperty(nameof(sigPrompt_Terms))] public string sigPrompt_Terms { get; set; }
        [JsonProperty(nameof(sigPrompt_Terms2))] public string sigPrompt_Terms2 { get; set; }
        [JsonProperty(nameof(EpsJournal))] public string EpsJournal { get; set; }
    }
}
