/*
 * Holds storage account settings that Json.NET reads and writes under the exact key given in each
 * JsonProperty attribute. There are two parallel sets of five values, one unprefixed and one
 * prefixed Customer_, with a flag between them; any key missing from the JSON leaves its property
 * null or false.
 */
using Newtonsoft.Json;

namespace FrontEndV1_4.Settings.Model
{
    [JsonObject("AWSS3Settings")]
    public class AWSS3Settings
    {
        [JsonProperty(propertyName: "AccountNumber")]
        public string AccountNumber { get; set; }

        [JsonProperty(propertyName: "AccessKey")]
        public string AccessKey { get; set; }

        [JsonProperty(propertyName: "SecretAccessKey")]
        public string SecretAccessKey { get; set; }

        [JsonProperty(propertyName: "S3BucketName")]
        public string S3BucketName { get; set; }

        [JsonProperty(propertyName: "ClientCode")]
        public string ClientCode { get; set; }

        /// <summary>
        /// This is only a stored flag; nothing in this class chooses between the two sets, so code
        /// that reads the values must check it itself.
        /// </summary>
        [JsonProperty(propertyName: "UseCustomerSettings")]
        public bool UseCustomerSettings { get; set; }

        /// <summary>
        /// Each Customer_ key mirrors one of the five unprefixed keys above, in the same order.
        /// </summary>
        [JsonProperty(propertyName: "Customer_AccountNumber")]
        public string Customer_AccountNumber { get; set; }

        [JsonProperty(propertyName: "Customer_AccessKey")]
        public string Customer_AccessKey { get; set; }

        [JsonProperty(propertyName: "Customer_SecretAccessKey")]
        public string Customer_SecretAccessKey { get; set; }

        [JsonProperty(propertyName: "Customer_S3BucketName")]
        public string Customer_S3BucketName { get; set; }

        [JsonProperty(propertyName: "Customer_ClientCode")]
        public string Customer_ClientCode { get; set; }
    }
}
