/*
 * Converts an email print action to and from JSON with default settings, so a null Address is
 * written out as null.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace FrontEndV1_4
{
    public class ePrintAction_email
    {
        public static ePrintAction_email Deserialize(string json)
        {
            return JsonConvert.DeserializeObject<ePrintAction_email>(json);
        }

        public static string Serialize(ePrintAction_email ePrint)
        {
            return JsonConvert.SerializeObject(ePrint);
        }

        public string Address;
        public bool useChime = false;
    }

}
