/*
 * Converts PDF output settings to and from JSON with default settings, so a null FolderPath or
 * FileName is written as JSON null. A missing useChime in the input stays false.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace FrontEndV1_4
{
    public class ePrintAction_Pdf
    {
        public static ePrintAction_Pdf Deserialize(string json)
        {
            return JsonConvert.DeserializeObject<ePrintAction_Pdf>(json);
        }

        public static string Serialize(ePrintAction_Pdf ePrint)
        {
            return JsonConvert.SerializeObject(ePrint);
        }


        public string FolderPath;
        public string FileName;
        /// <summary>
        /// used to print to Odyssey Ally
        /// </summary>
        public bool useChime = false;
        
    }

}
