/*
 * Converts action parameters to and from JSON. Serialize leaves out null fields, so an unset
 * BeepOnPositiveResult or LastCreateDate is omitted and deserializes back as null.
 */
using System;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace FrontEndV1_4
{
    public class eActionParam
    {
        public static eActionParam Deserialize(string json)
        {
            return JsonConvert.DeserializeObject<eActionParam>(json);
        }

        public static string Serialize(eActionParam ePrint)
        {
            return JsonConvert.SerializeObject(ePrint, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
        }

        public Nullable<bool> BeepOnPositiveResult;

        public string LastCreateDate;

    }

}
