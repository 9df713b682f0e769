using Newtonsoft.Json;

namespace FrontEndV1_4.Settings.Model
{
    [JsonObject("CompanySettings")]
    public class CompanySettings
    {
        [JsonProperty(propertyName:"isLAN")]
        public bool isLAN { get; set; }

        [JsonProperty(propertyName: "CompanyCode")]
        public int CompanyCode { get; set; }

        [JsonProperty(propertyName: "ValidationKey")]
        public string ValidationKey { get; set; }

        [JsonProperty(propertyName: "InvGroupId")]
        public int InvGroupId { get; set; }

        [JsonProperty(propertyName: "CurrentStoreNumber")]
        public string CurrentStoreNumber { get; set; }

        [JsonProperty(propertyName: "CacheKey")]
        public string CacheKey { get; set; }

        [JsonProperty(propertyName: "StoreName")]
        public string StoreName { get; set; }

        [JsonProperty(propertyName: "StorePhone")]
        public string StorePhone { get; set; }

        [JsonProperty(propertyName: "ArRequireSignature")]
        public bool ArRequireSignature { get; set; }

        [JsonProperty(propertyName: "ProgramName")]
        public string ProgramName { get; set; }

        [JsonProperty(propertyName: "Label_DefaultLayout")]
        public string Label_DefaultLayout { get; set; }

        [JsonProperty(propertyName: "isDoneWithLocalDBFill")]
        public bool isDoneWithLocalDBFill { get; set; }

        [JsonProperty(propertyName: "LocalDBPath")]
        public string LocalDBPath { get; set; }

        [JsonProperty(propertyName: "isDemoVersion")]
        public bool isDemoVersion { get; set; }
        
        /// <summary>
        /// Last location when online. Used to determine changing locations between sessions 
        /// </summary>
        [JsonProperty(propertyName: "LastONline_LocationId")]
        public string LastONline_LocationId { get; set; }

        /// <summary>
        /// Last Inventory Group used when online. Used to determine changing locations between sessions
        /// </summary>
        [JsonProperty(propertyName: "LastOnline_InvGroupId")]
        public string LastOnline_InvGroupId { get; set; }

        [JsonProperty(propertyName: "LocalDBConnectionString")]
        public string LocalDBConnectionString { get; set; }

        /// <summary>
        /// Is the logo file being used to print, or is it using the default logo file
        /// </summary>
        [JsonProperty(propertyName: "Logo_File_Use")]
        public bool Logo_File_Use { get; set; }

        /// <summary>
        /// File name for the logo file used for the header of receipts
        /// </summary>
        [JsonProperty(propertyName: "LogoFile")]
        public string LogoFile { get; set; }

        /// <summary>
        /// File name for the Emblem file used in emails. Is the logo without a transparent background
        /// </summary>
        [JsonProperty(propertyName: "EmblemFile")]
        public string EmblemFile { get; set; }
    }
}
