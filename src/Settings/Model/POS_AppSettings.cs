/*
 * Records a required and a current database version number and the time of the current version's
 * last update, each mapped to a JSON key.
 */
using Newtonsoft.Json;
using System;

namespace FrontEndV1_4.Settings.Model
{
    [JsonObject("AppSettings")]
    public class POS_AppSettings
    {
        [JsonProperty(propertyName: "reqDBVersion")]
        public int reqDBVersion { get; set; }
        
        /// <summary>
        /// Nothing in this class compares currDBVersion with reqDBVersion, and both are 0 when
        /// their keys are absent.
        /// </summary>
        [JsonProperty(propertyName: "currDBVersion")]
        public int currDBVersion { get; set; }

        [JsonProperty(propertyName: "currDBLastUpdate")]
        public DateTime currDBLastUpdate { get; set; }
        
    }
}
