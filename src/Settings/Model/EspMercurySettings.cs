/*
 * Holds settings grouped under the Mercury name as a plain Newtonsoft.Json data object with no
 * logic of its own. Each JsonProperty passes nameof, so the JSON key is exactly the C# property
 * name, and renaming a property also renames its key in any stored file.
 */
namespace FrontEndV1_4.Settings.Model
{
    using Newtonsoft.Json;

    [JsonObject(nameof(EspMercurySettings))]
    public class EspMercurySettings
    {
        [JsonProperty(nameof(MerchantId))] public string MerchantId { get; set; }
        [JsonProperty(nameof(UserId))] public string UserId { get; set; }
        /// <summary>
        /// Missing in the JSON, this stays 0; a JSON string that is not a number makes Newtonsoft
        /// throw while reading.
        /// </summary>
        [JsonProperty(nameof(InvoiceNumber))] public int InvoiceNumber { get; set; }
        [JsonProperty(nameof(ServerPri))] public string ServerPri { get; set; }
        [JsonProperty(nameof(ServerSec))] public string ServerSec { get; set; }
        [JsonProperty(nameof(ComRegistered))] public bool ComRegistered { get; set; }
        /// <summary>
        /// The Gift_ keys repeat four of the fields above, with no gift counterpart for UserId or
        /// ComRegistered.
        /// </summary>
        [JsonProperty(nameof(Gift_MerchantId))] public string Gift_MerchantId { get; set; }
        [JsonProperty(nameof(Gift_InvoiceNumber))] public int Gift_InvoiceNumber { get; set; }
        [JsonProperty(nameof(Gift_ServerPri))] public string Gift_ServerPri { get; set; }
        [JsonProperty(nameof(Gift_ServerSec))] public string Gift_ServerSec { get; set; }
        [JsonProperty(nameof(OfflineError))] public string OfflineError { get; set; }
        [JsonProperty(nameof(WebPassword))] public string WebPassword { get; set; }
        [JsonProperty(nameof(EncryptedKey))] public string EncryptedKey { get; set; }
    }
}
