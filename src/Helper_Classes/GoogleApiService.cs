/*
 * Builds text-search request URLs from configured settings and fetches results as JSON through one
 * shared HttpClient. The JSON is deserialized into a Response, and its Results are returned. The
 * lazily created Service instance sets the client's base address and Accept header in its
 * constructor, so it has to exist before QueryAsync sends a request. The last parsed Response is
 * kept in a static field.
 */
using DevExpress.XtraEditors.Controls;
using FrontEndV1_4.Settings;
using Model;
using Model.Unmapped;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;

namespace FrontEndV1_4.Helper_Classes
{
    public class GoogleApiService
    {
        static string _apiKey = GoogleApi.Default.ApiKey;
        static string _textSearchUrl = GoogleApi.Default.TextSearchApi;
        static string _space = GoogleApi.Default.TextSearchSpaceReplaceChar;
        static string _baseUrl = GoogleApi.Default.BaseUrl;
        static string _applicationJson = "application/json";
        /// <summary>
        /// Static and shared by every instance; each constructor call re-applies the base address
        /// and Accept header to this same client.
        /// </summary>
        static HttpClient client = new HttpClient();
        static Response response;
        static GoogleApiService _service;

        public static GoogleApiService Service
        {
            get
            {
                if(_service == null) { _service = new GoogleApiService(); }
                return _service;
            }
        }

        public GoogleApiService()
        { 
            client.BaseAddress = new Uri(_baseUrl);
            client.DefaultRequestHeaders.Accept.Clear();
            client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue(_applicationJson));
        }

        public static object SelectedItem
        {
            get;
            set;
        }

        public async Task<ICollection> QueryAsync(string searchText, CancellationToken cancellation)
        {
            // The escaped text goes in as format argument 0 and the key as argument 1; for example
            // "main st" escapes to "main%20st", and then %20 is swapped for the configured space
            // replacement.
            var newUrl = string.Format(_textSearchUrl, Uri.EscapeDataString(searchText.Trim()).Replace("%20", _space), _apiKey);
            var doesTextMatchEmail = DevExpress.XtraEditors.Controls.IgnoreCaseComparisonFunctions.GetContains(CultureInfo.CurrentCulture.CompareInfo, CompareOptions.IgnoreCase);
            var response = await client.GetStringAsync(newUrl);
            // Deserialization runs on a thread pool thread, and its result overwrites the static
            // response field, so only the most recent query's parse is kept.
            return await Task.Run(() => 
            {
                var result = JsonConvert.DeserializeObject<Response>(response);
                GoogleApiService.response = result;
                return result.Results;
            });
        }

        internal static string FormatUrl(string text)
        {
            // Unlike QueryAsync, the text is not URL-escaped here; only literal spaces are
            // replaced.
            var x= string.Format(_textSearchUrl, text.Trim().Replace(" ", _space), _apiKey).ToString();
            return x;
        }
    }
}
