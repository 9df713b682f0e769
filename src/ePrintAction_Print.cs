using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace FrontEndV1_4
{
    public class ePrintAction_Print
    {
        public static ePrintAction_Print Deserialize(string json)
        {
            return JsonConvert.DeserializeObject<ePrintAction_Print>(json);
        }

        public static string Serialize(ePrintAction_Print ePrint)
        {
            return JsonConvert.SerializeObject(ePrint);
        }


        public bool useDefaultPrinter;
        public string PrinterName;

        /// <summary>
        /// This flag when when no Odyssey Ally is in use or no auto default printer has been assigned to the station
        /// </summary>
        public bool mustChoosePrinter = false;

        /// <summary>
        /// used to print to Odyssey Ally
        /// </summary>
        public bool useChime = false;
        
    }

}
