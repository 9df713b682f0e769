/*
 * Holds boolean rules for entering a new customer, each under a JSON key that matches its property
 * name; an absent key leaves that rule false.
 */
using Newtonsoft.Json;

namespace FrontEndV1_4.Settings.Model
{
    /// <summary>
    /// The JsonObject id reuses the name of the first property instead of the class name; it sets
    /// the container id and does not rename any key.
    /// </summary>
    [JsonObject("OnNewReqEmail")]
    public class CustomerSettings
    {
        [JsonProperty(propertyName:"OnNewReqEmail")]
        public bool OnNewReqEmail { get; set; }

        [JsonProperty(propertyName: "OnNewPromptEmail")]
        public bool OnNewPromptEmail { get; set; }

        [JsonProperty(propertyName: "OnNewReqFirstName")]
        public bool OnNewReqFirstName { get; set; }

        [JsonProperty(propertyName: "OnNewReqLastName")]
        public bool OnNewReqLastName { get; set; }

        [JsonProperty(propertyName: "UseEmailAsCustomerId")]
        public bool UseEmailAsCustomerId { get; set; }

        [JsonProperty(propertyName: "OnNewReqPhone")]
        public bool OnNewReqPhone { get; set; }

        [JsonProperty(propertyName: "OnNewReqEmailOrPhone")]
        public bool OnNewReqEmailOrPhone { get; set; }

        [JsonProperty(propertyName: "OnNewPromptPhone")]
        public bool OnNewPromptPhone { get; set; }
    }
}
