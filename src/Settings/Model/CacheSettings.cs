/*
 * Keeps two cache flags mapped to JSON keys.
 */
using Newtonsoft.Json;

namespace FrontEndV1_4.Settings.Model
{
    [JsonObject("CacheSettings")]
    public class CacheSettings
    {
        /// <summary>
        /// The JSON key is spelled TreadLock, so stored files must use that key.
        /// </summary>
        [JsonProperty(propertyName: "TreadLock")]
        public bool ThreadLock { get; set; }

        [JsonProperty(propertyName: "CacheSaved")]
        public bool CacheSaved { get; set; }

    }
}
