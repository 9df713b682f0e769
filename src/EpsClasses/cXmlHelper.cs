/*
 * The request builder and the response parser share no state; both work through LINQ to XML.
 */
using System.Collections.Generic;
using System.Xml.Linq;

namespace FrontEndV1_4.EpsClasses
{
    // MercuryPay web-service XML: a request dictionary (nested dictionaries become child elements) to TStream XML, and a response to a flat dictionary.
    public static class cXmlHelper
    {
        public static XDocument BuildXMLRequest(Dictionary<string, object> pRequest)
        {
            XElement tran = new XElement("Transaction");
            AddItems(tran, pRequest);
            return new XDocument(new XElement("TStream", tran));
        }

        /// <summary>
        /// Recursion follows dictionary values; a null value becomes an empty element and anything
        /// else its ToString text, e.g. {"Account":{"AcctNo":null}} gives an Account element
        /// holding an empty AcctNo.
        /// </summary>
        static void AddItems(XElement parent, Dictionary<string, object> items)
        {
            foreach (KeyValuePair<string, object> item in items)
            {
                Dictionary<string, object> child = item.Value as Dictionary<string, object>;
                if (child != null) { XElement e = new XElement(item.Key); AddItems(e, child); parent.Add(e); }
                else parent.Add(new XElement(item.Key, item.Value == null ? "" : item.Value.ToString()));
            }
        }

        /// <summary>
        /// Only leaf elements are kept, keyed by local name with the first occurrence winning;
        /// blank input gives an empty dictionary, while malformed XML throws from XDocument.Parse.
        /// </summary>
        public static Dictionary<string, string> ParseXMLResponse(string pResponse)
        {
            Dictionary<string, string> result = new Dictionary<string, string>();
            if (string.IsNullOrWhiteSpace(pResponse)) return result;
            foreach (XElement e in XDocument.Parse(pResponse).Descendants())
                if (!e.HasElements && !result.ContainsKey(e.Name.LocalName)) result.Add(e.Name.LocalName, e.Value);
            return result;
        }
    }
}
