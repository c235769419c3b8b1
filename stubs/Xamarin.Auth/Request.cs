// Stand-in for Xamarin.Auth's Request/OAuth2Request/Response: one HTTP request whose parameters
// go into the query (GET) or a form body (other methods). Error replies are returned, not thrown.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;

namespace Xamarin.Auth
{
    public class Request
    {
        internal static readonly HttpClient Client = new HttpClient();

        public Request(string method, Uri url, IDictionary<string, string> parameters = null, Account account = null)
        {
            Method = method;
            Url = url;
            Parameters = parameters ?? new Dictionary<string, string>();
            Account = account;
        }

        public string Method { get; }

        public Uri Url { get; }

        public IDictionary<string, string> Parameters { get; }

        public Account Account { get; }

        public virtual async Task<Response> GetResponseAsync()
        {
            HttpRequestMessage message;
            if (Method == "GET")
            {
                string query = string.Join("&", Parameters.Select(p => Uri.EscapeDataString(p.Key) + "=" + Uri.EscapeDataString(p.Value ?? "")));
                UriBuilder builder = new UriBuilder(Url);
                builder.Query = string.Join("&", new[] { builder.Query.TrimStart('?'), query }.Where(q => q.Length > 0));
                message = new HttpRequestMessage(HttpMethod.Get, builder.Uri);
            }
            else
            {
                message = new HttpRequestMessage(new HttpMethod(Method), Url) { Content = new FormUrlEncodedContent(Parameters) };
            }
            Authorize(message);
            using (HttpResponseMessage reply = await Client.SendAsync(message))
            {
                return new Response(await reply.Content.ReadAsStringAsync());
            }
        }

        protected virtual void Authorize(HttpRequestMessage message)
        {
        }
    }

    /// <summary>A request that carries the account's access token as a bearer token.</summary>
    public class OAuth2Request : Request
    {
        public OAuth2Request(string method, Uri url, IDictionary<string, string> parameters, Account account)
            : base(method, url, parameters, account)
        {
        }

        protected override void Authorize(HttpRequestMessage message)
        {
            if (Account != null && Account.Properties.TryGetValue("access_token", out string token))
            {
                message.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token);
            }
        }
    }

    /// <summary>
    /// This Response keeps only the body text. Xamarin.Auth's Response also gives the status code
    /// and headers, so callers here can't tell an error reply from a success.
    /// </summary>
    public class Response
    {
        private readonly string text;

        internal Response(string text)
        {
            this.text = text;
        }

        public string GetResponseText()
        {
            return text;
        }
    }
}
