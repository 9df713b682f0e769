/*
 * Two terminal ID strings, one for loyalty, and a testing flag, serialized with Json.NET.
 */
namespace FrontEndV1_4.Settings.Model
{
    using Newtonsoft.Json;

    [JsonObject("ValutecSettings")]
   public class ValutecSettings
    {
        /// <summary>
        /// Saved files use the key TerminalId, independent of the property name.
        /// </summary>
        [JsonProperty("TerminalId")]
        public string TernimalId { get; set; }   
        [JsonProperty("TerminalId_Loyalty")]
        public string TerminalId_Loyalty { get; set; }
        [JsonProperty("isTesting")]
        public bool isTesting { get; set; }
    }
}
