// Shared part of the API clients: route {BaseUrl}/api/{controller}/{method}, scalar arguments in the query
// under their C# names, the request object as the JSON body (Newtonsoft), ApiException for a non-2xx status.
// Every await uses ConfigureAwait(false): callers block on .Result on the UI thread.
using System;
using System.Globalization;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace GARVOLIX.Clients
{
    public abstract class ClientBase
    {
        /// <summary>
        /// Never disposed here; several clients can be built on one instance, and its default
        /// request headers go out with every call.
        /// </summary>
        private readonly HttpClient _httpClient;
        private readonly string _controller;

        protected ClientBase(HttpClient httpClient, string controller)
        {
            _httpClient = httpClient;
            _controller = controller;
        }

        public string BaseUrl { get; set; }

        protected Task<T> GetAsync<T>(string method, CancellationToken cancellationToken, params (string Name, object Value)[] query)
            => SendAsync<T>(HttpMethod.Get, method, null, cancellationToken, query);

        protected Task<T> PostAsync<T>(string method, object body, CancellationToken cancellationToken, params (string Name, object Value)[] query)
            => SendAsync<T>(HttpMethod.Post, method, body, cancellationToken, query);

        protected Task<T> DeleteAsync<T>(string method, CancellationToken cancellationToken, params (string Name, object Value)[] query)
            => SendAsync<T>(HttpMethod.Delete, method, null, cancellationToken, query);

        private async Task<T> SendAsync<T>(HttpMethod verb, string method, object body, CancellationToken cancellationToken, (string Name, object Value)[] query)
        {
            // A trailing slash on BaseUrl is trimmed so the path gets no double slash; when
            // BaseUrl is null the URL starts at /api/ and resolves only against the HttpClient's
            // BaseAddress.
            var url = new StringBuilder(BaseUrl?.TrimEnd('/')).Append("/api/").Append(_controller).Append('/').Append(method);
            var separator = '?';
            // Arguments keep their passed order; a null value is skipped and the next one takes
            // the '?' if it is still unused, e.g. (checklistId 3, searchText null) gives
            // ?checklistId=3.
            foreach (var (name, value) in query)
            {
                if (value == null)
                    continue;
                // Values are percent-escaped, so a space becomes %20.
                url.Append(separator).Append(name).Append('=').Append(Uri.EscapeDataString(ConvertToString(value)));
                separator = '&';
            }

            using (var request = new HttpRequestMessage(verb, url.ToString()))
            {
                // GET and DELETE pass no body, and a POST whose body is null also goes out without
                // content.
                if (body != null)
                    request.Content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
                request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                // ResponseHeadersRead returns once headers arrive, but the body is read in full
                // before the status check, so an error body still reaches ApiException.Response.
                using (var response = await _httpClient.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, cancellationToken).ConfigureAwait(false))
                {
                    var responseText = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    if (!response.IsSuccessStatusCode)
                        throw new ApiException("The HTTP status code of the response was not expected (" + (int)response.StatusCode + ").", (int)response.StatusCode, responseText, null);
                    // A 2xx reply with an empty body yields default(T), null for a class type;
                    // malformed JSON makes Newtonsoft throw.
                    return string.IsNullOrEmpty(responseText) ? default : JsonConvert.DeserializeObject<T>(responseText);
                }
            }
        }

        private static string ConvertToString(object value)
        {
            switch (value)
            {
                // bool.ToString would give True or False; the query gets lower case.
                case bool b: return b ? "true" : "false";
                // Must come before the IFormattable case, since an enum is IFormattable and would
                // otherwise go out by name; here it is sent as its number.
                case Enum e: return Convert.ToInt32(e, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
                // Invariant culture keeps a decimal such as 2.5 from becoming 2,5 on a device set
                // to a comma culture.
                case IFormattable f: return f.ToString(null, CultureInfo.InvariantCulture);
                default: return value.ToString();
            }
        }
    }
}
