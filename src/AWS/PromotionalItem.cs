/*
 * Plain data record that Json.NET reads from and writes to JSON objects, with keys fixed by each
 * JsonProperty name rather than by the C# property name.
 */
using Newtonsoft.Json;

namespace FrontEndV1_4.AWS
{
    [JsonObject("PromotionalItem")]
    public class PromotionalItem
    {
        [JsonProperty("PromotionId")]
        public string PromotionId { get; set; }
        [JsonProperty("Description")]
        public string Description { get; set; }
        [JsonProperty("PromotionImageUrl")]
        public string PromotionImageUrl { get; set; }
        /// <summary>
        /// When a key is absent from the incoming JSON, Json.NET leaves the property unset, so
        /// these flags stay false.
        /// </summary>
        [JsonProperty("IsActive")]
        public bool IsActive { get; set; }
        [JsonProperty("IsServiceOrder")]
        public bool IsServiceOrder { get; set; }
        [JsonProperty("IsSalesOrder")]
        public bool IsSalesOrder { get; set; }
    }
}
