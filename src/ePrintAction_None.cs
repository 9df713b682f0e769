/*
 * Converts a no-output print action to and from JSON. Although nulls are ignored on output,
 * useChime is a bool and is always written; input that lacks it keeps the default false.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace FrontEndV1_4
{
    public class ePrintAction_None
    {
        public static ePrintAction_None Deserialize(string json)
        {
            return JsonConvert.DeserializeObject<ePrintAction_None>(json);
        }

        public static string Serialize(ePrintAction_None ePrint)
        {
            return JsonConvert.SerializeObject(ePrint, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
        }
      

        /// <summary>
        /// used to print to Odyssey Ally
        /// </summary>
        public bool useChime = false;
        
    }

}
