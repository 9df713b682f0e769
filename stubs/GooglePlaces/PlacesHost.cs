// Stand-in for the Google Places text search on this machine: answers a search from the places it was given, for a caller with a key.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json;

namespace GooglePlaces
{
    public class PlacesHost : IDisposable
    {
        readonly HttpListener listener = new HttpListener();
        readonly List<Dictionary<string, object>> places = new List<Dictionary<string, object>>();

        public PlacesHost(string prefix)
        {
            listener.Prefixes.Add(prefix);
            listener.Start();
            listener.BeginGetContext(OnContext, null);
        }

        public void Dispose() { listener.Close(); }

        // A place the search can find (by words of its name or address).
        public void Add(string name, string formattedAddress, double lat, double lng)
        {
            lock (places) places.Add(new Dictionary<string, object> {
                { "name", name }, { "formatted_address", formattedAddress }, { "place_id", "H" + Math.Abs((name + formattedAddress).GetHashCode()) },
                { "geometry", new Dictionary<string, object> { { "location", new Dictionary<string, object> { { "lat", lat }, { "lng", lng } } } } } });
        }

        void OnContext(IAsyncResult ar)
        {
            HttpListenerContext ctx;
            try { ctx = listener.EndGetContext(ar); listener.BeginGetContext(OnContext, null); } catch { return; }
            var q = ctx.Request.QueryString;
            object body;
            // Any non-empty key passes, whereas Google rejects an invalid key with REQUEST_DENIED;
            // parameters other than key and query are ignored.
            if (ctx.Request.Url.AbsolutePath != "/maps/api/place/textsearch/json") { ctx.Response.StatusCode = 404; body = new { status = "NOT_FOUND" }; }
            else if (string.IsNullOrEmpty(q["key"])) body = new { results = new object[0], status = "REQUEST_DENIED", error_message = "You must use an API key to authenticate each request." };
            else if (string.IsNullOrWhiteSpace(q["query"])) body = new { results = new object[0], status = "INVALID_REQUEST" };
            else
            {
                string[] words = q["query"].Split(new[] { ' ', '+', ',' }, StringSplitOptions.RemoveEmptyEntries);
                List<Dictionary<string, object>> found;
                // A place is found only when every query word occurs in its name or address;
                // Google ranks results by relevance instead.
                lock (places) found = places.Where(p => words.All(w => (p["name"] + " " + p["formatted_address"]).IndexOf(w, StringComparison.OrdinalIgnoreCase) >= 0)).ToList();
                body = new { results = found, status = found.Count > 0 ? "OK" : "ZERO_RESULTS" };
            }
            byte[] bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body));
            ctx.Response.ContentType = "application/json";
            ctx.Response.ContentLength64 = bytes.Length;
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.Close();
        }
    }
}
