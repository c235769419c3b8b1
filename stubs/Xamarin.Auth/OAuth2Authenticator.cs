// Stand-in for Xamarin.Auth's OAuth2Authenticator: the authorization-code flow against the given
// authorize and token endpoints, with the user name and password that the presenter collected.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text.Json;
using System.Threading.Tasks;
using System.Web;

namespace Xamarin.Auth
{
    public class OAuth2Authenticator : Authenticator
    {
        private static readonly HttpClient client = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false });

        private readonly string clientId;
        private readonly string clientSecret;
        private readonly string scope;
        private readonly Uri authorizeUrl;
        private readonly Uri redirectUrl;
        private readonly Uri accessTokenUrl;
        private readonly Func<IDictionary<string, string>, Task<string>> getUsernameAsync;

        /// <summary>
        /// isUsingNativeUI is ignored here. In Xamarin.Auth it chooses the system browser over an
        /// embedded web view for the sign-in page, and the code comes from the page redirect rather
        /// than from posting the credentials as SignInAsync does.
        /// </summary>
        public OAuth2Authenticator(string clientId, string clientSecret, string scope, Uri authorizeUrl, Uri redirectUrl, Uri accessTokenUrl, Func<IDictionary<string, string>, Task<string>> getUsernameAsync = null, bool isUsingNativeUI = false)
        {
            this.clientId = clientId;
            this.clientSecret = clientSecret;
            this.scope = scope;
            this.authorizeUrl = authorizeUrl;
            this.redirectUrl = redirectUrl;
            this.accessTokenUrl = accessTokenUrl;
            this.getUsernameAsync = getUsernameAsync;
        }

        /// <summary>
        /// Sends the credentials to the authorize endpoint, takes the code from the redirect it
        /// answers with and trades it at the token endpoint for the account's tokens.
        /// </summary>
        internal async Task<Account> SignInAsync(NetworkCredential credential)
        {
            string state = Guid.NewGuid().ToString("N");
            HttpResponseMessage authorize = await client.PostAsync(authorizeUrl, new FormUrlEncodedContent(new Dictionary<string, string>
            {
                { "response_type", "code" },
                { "client_id", clientId },
                { "redirect_uri", redirectUrl.AbsoluteUri },
                { "scope", scope },
                { "state", state },
                { "username", credential.UserName },
                { "password", credential.Password },
            }));
            Uri location = authorize.Headers.Location;
            if (authorize.StatusCode != HttpStatusCode.Redirect && authorize.StatusCode != HttpStatusCode.SeeOther || location == null
                || !location.AbsoluteUri.StartsWith(redirectUrl.AbsoluteUri, StringComparison.Ordinal))
            {
                throw new AuthException("Sign-in refused: " + (int)authorize.StatusCode + " " + await authorize.Content.ReadAsStringAsync());
            }
            var query = HttpUtility.ParseQueryString(location.Query);
            if (query["error"] != null || query["state"] != state || query["code"] == null)
            {
                throw new AuthException("Sign-in refused: " + (query["error"] ?? "invalid redirect"));
            }

            HttpResponseMessage token = await client.PostAsync(accessTokenUrl, new FormUrlEncodedContent(new Dictionary<string, string>
            {
                { "grant_type", "authorization_code" },
                { "code", query["code"] },
                { "redirect_uri", redirectUrl.AbsoluteUri },
                { "client_id", clientId },
                { "client_secret", clientSecret },
            }));
            Dictionary<string, string> properties = new Dictionary<string, string>();
            using (JsonDocument json = JsonDocument.Parse(await token.Content.ReadAsStringAsync()))
            {
                foreach (JsonProperty item in json.RootElement.EnumerateObject())
                {
                    properties[item.Name] = item.Value.ValueKind == JsonValueKind.String ? item.Value.GetString() : item.Value.GetRawText();
                }
            }
            if (!token.IsSuccessStatusCode || properties.ContainsKey("error") || !properties.ContainsKey("access_token"))
            {
                throw new AuthException("Token request failed: " + (properties.TryGetValue("error", out string error) ? error : ((int)token.StatusCode).ToString()));
            }
            string username = getUsernameAsync == null ? null : await getUsernameAsync(properties);
            return new Account(username, properties);
        }
    }

    public class AuthException : Exception
    {
        public AuthException(string message) : base(message)
        {
        }
    }
}
