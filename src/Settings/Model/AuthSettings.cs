/*
 * Stores a last connection timestamp and an online setup flag; if the timestamp key is absent, it
 * deserializes as DateTime.MinValue.
 */
using Newtonsoft.Json;
using System;

namespace FrontEndV1_4.Settings.Model
{
    [JsonObject("AuthSettings")]
    public class AuthSettings
    {
        [JsonProperty(propertyName: "LastConnectionTime")]
        public DateTime LastConnectionTime { get; set; }

        [JsonProperty(propertyName: "OnlineSetup")]
        public bool OnlineSetup { get; set; }
    }
}
