/*
 * Sends orders to the ShipStation REST API and looks up their shipment tracking, authenticating
 * every call with HTTP Basic credentials built from an API key and secret. Each public method
 * creates its own HttpClient on the configured base URL, makes sure TLS 1.2 is enabled, calls one
 * endpoint and reads the JSON reply with Json.NET. SendOrderToShipStation returns the order id
 * that GetOrderTrackingUrl later takes to find fulfillments, whose carrier code picks a
 * tracking-page prefix from the private overload. Any failure reaches the caller as an
 * ApplicationException.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace BackOfficeV1_4.ShipStation
{
    public class cShipStation
    {
        #region private

        /// <summary>
        ///     Encode string with Base64
        /// </summary>
        /// <param name="plainText"></param>
        /// <returns></returns>
        private static string Base64Encode(string plainText)
        {
            // Takes the "key:secret" pair and returns its Base64 form for the Basic authorization
            // header.
            var bytes = System.Text.Encoding.UTF8.GetBytes(plainText);
            var encode = Convert.ToBase64String(bytes).Trim();

            if (encode.Length % 4 != 0)
                encode = encode.PadRight((encode.Length / 4 + 1) * 4 - encode.Length, '=');

            return encode;
        }

        #endregion

        #region public

        /// <returns>OrderID</returns>
        public static async Task<string> SendOrderToShipStation(string apiKey,string secretKey,ShipStationOrderBody orderDetail)
        {
            
            dynamic data;
            Uri url;
            string result = "";

            try
            {
                url = new Uri(FrontEndV1_4.Settings.ShipStationSettings.Default.BaseUrl);
                // Adds TLS 1.2 to the process-wide ServicePointManager setting, so it also applies
                // to every other connection in the process, without removing protocols already
                // enabled.
                if (!ServicePointManager.SecurityProtocol.HasFlag(SecurityProtocolType.Tls12))
                    ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls12;

                using (var client = new HttpClient { BaseAddress = url })
                {
                    var base64Post = Base64Encode(apiKey + ":" + secretKey);
                    string requestHeaderValue = "Basic " + base64Post;
                    // Sends the header as given, without header-value parsing; the value is "Basic
                    // " followed by the Base64 of "apiKey:secretKey".
                    client.DefaultRequestHeaders.TryAddWithoutValidation("authorization", requestHeaderValue);

                    var orderJson = JsonConvert.SerializeObject(orderDetail);
                    using (var content = new StringContent(orderJson, System.Text.Encoding.UTF8, "application/json"))
                    {
                        using (var response = await client.PostAsync("orders/createorder", content))
                        {
                            var responseData = await response.Content.ReadAsStringAsync();

                            // An empty reply body skips parsing, so the method returns an empty
                            // string.
                            if (responseData.Length > 0)
                            {
                                data = JObject.Parse(responseData);
                                // A reply carrying a "Message" property is treated as an error,
                                // and its text becomes the exception message.
                                if (data.TryGetValue("Message", out JToken value))
                                {
                                    string finalValue = Convert.ToString(value);
                                    throw new ApplicationException(finalValue);
                                }
                                // The dynamic orderId token is converted to a string for the
                                // result.
                                result = data.orderId;
                                

                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // Rewraps the error with its message and its inner exception, so the Message-based
                // exception above reaches the caller with the same text.
                throw new ApplicationException(exception.Message, exception.InnerException);
            }

            return result;
        }

        public static async Task<string> GetOrderTrackingUrl(string apiKey,string secretKey,string orderId)
        {
            string result = "";
            try
            {
                var url = new Uri(FrontEndV1_4.Settings.ShipStationSettings.Default.BaseUrl);
                if (!ServicePointManager.SecurityProtocol.HasFlag(SecurityProtocolType.Tls12))
                    ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls12;

                using (var client = new HttpClient { BaseAddress = url })
                {
                    var base64Post = Base64Encode(apiKey + ":" + secretKey);
                    string requestHeaderValue = "Basic " + base64Post;
                    client.DefaultRequestHeaders.TryAddWithoutValidation("authorization", requestHeaderValue);

                    using (var response = await client.GetAsync("fulfillments?orderId="+orderId))
                    {
                        var responseData = await response.Content.ReadAsStringAsync();

                        if (responseData.Length > 0)
                        {
                            dynamic data = JObject.Parse(responseData);
                            // When total is zero, no fulfillment exists yet and the result stays
                            // empty; otherwise only the first fulfillment is used.
                            if (Convert.ToInt32(data.total)>0)
                            {
                                var trackingNumber = Convert.ToString(data.fulfillments[0].trackingNumber);
                                var carrierCode = Convert.ToString(data.fulfillments[0].carrierCode);
                                result = await GetOrderTrackingUrl(carrierCode) + trackingNumber;
                                result = trackingNumber + ";" + result;
                            }
                            else
                            {
                                result = "";
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                throw new ApplicationException(exception.Message, exception.InnerException);
            }

            return result;
        }

        #endregion

        #region private

        private static async Task<string> GetOrderTrackingUrl(string carrierCode)
        {
            string result = "";
            // The match is exact and case-sensitive, so any code other than "USPS" falls to the
            // default and yields an empty prefix.
            switch (carrierCode)
            {
                case "USPS":
                    result = "https://tools.usps.com/go/TrackConfirmAction.action?tLabels=";
                    break;
                default:
                    break;
            }
            return result;

        }
        #endregion
        }
}
