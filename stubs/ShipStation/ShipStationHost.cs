// Stand-in for the ShipStation order API on this machine: creates orders for a caller with API key and secret, keeps them, lists their fulfillments, and refuses a malformed order.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ShipStation
{
    public class ShipStationHost : IDisposable
    {
        readonly HttpListener listener = new HttpListener();
        int nextId = 1000;
        // the orders created, by orderId: the key they were sent with and the order as sent
        public readonly Dictionary<int, KeyValuePair<string, JObject>> Orders = new Dictionary<int, KeyValuePair<string, JObject>>();

        // the fulfillments (shipments made) of the orders kept, in the order they were made
        readonly List<JObject> fulfillments = new List<JObject>();

        public ShipStationHost(string prefix)
        {
            listener.Prefixes.Add(prefix);
            listener.Start();
            listener.BeginGetContext(OnContext, null);
        }

        public void Dispose() { listener.Close(); }

        void OnContext(IAsyncResult ar)
        {
            HttpListenerContext ctx;
            try { ctx = listener.EndGetContext(ar); listener.BeginGetContext(OnContext, null); } catch { return; }
            int status = 200; object body;
            try
            {
                string input = new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd();
                string apiKey = ApiKey(ctx.Request.Headers["Authorization"]);
                string path = ctx.Request.Url.AbsolutePath.TrimEnd('/').ToLowerInvariant();
                // Any key and secret that are both non-empty pass here, while the real ShipStation
                // API answers 401 to credentials it does not know.
                if (apiKey == null) { status = 401; body = new { Message = "Authorization has been denied for this request." }; }
                else if (path == "/orders/createorder" && ctx.Request.HttpMethod == "POST") body = CreateOrder(apiKey, input, ref status);
                else if (path == "/fulfillments" && ctx.Request.HttpMethod == "GET") body = Fulfillments(apiKey, ctx.Request.QueryString["orderId"]);
                else { status = 404; body = new { Message = "No HTTP resource was found that matches the request URI." }; }
            }
            catch (Exception ex) { status = 500; body = new { Message = ex.Message }; }
            byte[] bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body));
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = "application/json";
            ctx.Response.ContentLength64 = bytes.Length;
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.Close();
        }

        // "Basic base64(key:secret)" with both parts present gives the key; anything else null.
        static string ApiKey(string header)
        {
            if (header == null || !header.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase)) return null;
            string pair;
            try { pair = Encoding.UTF8.GetString(Convert.FromBase64String(header.Substring(6).Trim())); } catch { return null; }
            int i = pair.IndexOf(':');
            return i > 0 && i < pair.Length - 1 ? pair.Substring(0, i) : null;
        }

        // The warehouse ships a kept order with a carrier's tracking number.
        public void Ship(int orderId, string carrierCode, string trackingNumber)
        {
            lock (Orders)
                fulfillments.Add(new JObject { ["orderId"] = orderId, ["orderNumber"] = Orders[orderId].Value["orderNumber"], ["carrierCode"] = carrierCode,
                    ["trackingNumber"] = trackingNumber, ["shipDate"] = DateTime.Today.ToString("yyyy-MM-dd"), ["shipTo"] = Orders[orderId].Value["shipTo"] });
        }

        // the fulfillments of the caller's orders, of one order when orderId is given
        object Fulfillments(string apiKey, string orderId)
        {
            lock (Orders)
            {
                var found = fulfillments.Where(f => Orders[(int)f["orderId"]].Key == apiKey && (string.IsNullOrEmpty(orderId) || (string)f["orderId"] == orderId)).ToList();
                // All matches come back on a single page whatever paging parameters are sent,
                // unlike the real API, which pages its results.
                return new { fulfillments = found, total = found.Count, page = 1, pages = found.Count > 0 ? 1 : 0 };
            }
        }

        object CreateOrder(string apiKey, string input, ref int status)
        {
            JObject order;
            try { order = JObject.Parse(input); } catch { order = null; }
            string missing = order == null ? "order" : new[] { "orderNumber", "orderDate", "orderStatus", "billTo", "shipTo" }.FirstOrDefault(k => order[k] == null || order[k].Type == JTokenType.Null || (order[k].Type == JTokenType.String && (string)order[k] == ""));
            if (missing == null && !(order["shipTo"] is JObject ship && !string.IsNullOrEmpty((string)ship["name"]))) missing = "shipTo.name";
            if (missing != null) { status = 400; return new { Message = "The request is invalid.", ExceptionMessage = missing + " is required" }; }
            lock (Orders)
            {
                // Each call makes a new order here, while the real API updates the existing order
                // when the request carries an orderKey it already knows.
                int id = nextId++;
                Orders[id] = new KeyValuePair<string, JObject>(apiKey, order);
                return new { orderId = id, orderNumber = (string)order["orderNumber"], orderKey = Guid.NewGuid().ToString("N"), orderStatus = (string)order["orderStatus"], shipTo = order["shipTo"] };
            }
        }
    }
}
