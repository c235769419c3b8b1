// Stand-in for the sign-in service that the app's IAM part talks to. It is not the real service:
// a plain OAuth2/OIDC server on 127.0.0.1 for the users in its settings, with the paths of the
// service's addresses: authorize (credentials in, code out), token (authorization_code and
// refresh_token grants), userinfo (sub = e-mail) and logout. Tokens live in memory.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

namespace IdentityStandIn
{
    public class IdentitySettings
    {
        /// <summary>Address to listen on; port 0 takes a free port.</summary>
        public string Url { get; set; } = "http://127.0.0.1:0";

        /// <summary>Lifetime of an access token in seconds.</summary>
        public int ExpiresIn { get; set; } = 3600;

        /// <summary>E-mail address → password.</summary>
        public Dictionary<string, string> Users { get; set; } = new Dictionary<string, string>();
    }

    public sealed class IdentityServer : IAsyncDisposable
    {
        private sealed class Session
        {
            public string User;
            public string IdToken;
        }

        private readonly IdentitySettings settings;
        private readonly object sync = new object();
        private readonly Dictionary<string, (string User, string RedirectUri)> codes = new Dictionary<string, (string, string)>();
        private readonly Dictionary<string, (Session Session, DateTime Expires)> accessTokens = new Dictionary<string, (Session, DateTime)>();
        private readonly Dictionary<string, Session> refreshTokens = new Dictionary<string, Session>();
        private WebApplication app;

        private IdentityServer(IdentitySettings settings)
        {
            this.settings = settings;
        }

        /// <summary>The address the server listens on, e.g. http://127.0.0.1:41234.</summary>
        public string Url { get; private set; }

        public static async Task<IdentityServer> StartAsync(IdentitySettings settings)
        {
            IdentityServer server = new IdentityServer(settings);
            WebApplicationBuilder builder = WebApplication.CreateSlimBuilder();
            builder.Logging.ClearProviders();
            server.app = builder.Build();
            server.app.Urls.Add(settings.Url);
            server.app.MapPost("/oauth2/authorize", server.Authorize);
            server.app.MapPost("/oauth2/token", server.Token);
            server.app.MapGet("/oauth2/userinfo", server.UserInfo);
            server.app.MapGet("/oidc/logout", server.Logout);
            await server.app.StartAsync();
            server.Url = server.app.Urls.First();
            return server;
        }

        /// <summary>Completes when the process is asked to stop (Ctrl+C, SIGTERM).</summary>
        public Task WaitForShutdownAsync()
        {
            return app.WaitForShutdownAsync();
        }

        public async ValueTask DisposeAsync()
        {
            await app.DisposeAsync();
        }

        private static string NewToken()
        {
            return Convert.ToHexString(RandomNumberGenerator.GetBytes(24)).ToLowerInvariant();
        }

        private async Task<IResult> Authorize(HttpRequest request)
        {
            IFormCollection form = await request.ReadFormAsync();
            string user = settings.Users.Keys.FirstOrDefault(u => string.Equals(u, form["username"], StringComparison.OrdinalIgnoreCase));
            if (form["response_type"] != "code" || string.IsNullOrEmpty(form["redirect_uri"]))
            {
                return Results.Json(new { error = "invalid_request" }, statusCode: 400);
            }
            if (user == null || settings.Users[user] != form["password"])
            {
                return Results.Json(new { error = "access_denied", error_description = "Wrong user name or password." }, statusCode: 401);
            }
            string code = NewToken();
            lock (sync)
            {
                codes[code] = (user, form["redirect_uri"]);
            }
            return Results.Redirect(form["redirect_uri"] + "?code=" + code + "&state=" + Uri.EscapeDataString(form["state"].ToString()));
        }

        private async Task<IResult> Token(HttpRequest request)
        {
            IFormCollection form = await request.ReadFormAsync();
            Session session;
            lock (sync)
            {
                if (form["grant_type"] == "authorization_code")
                {
                    // A code here can be used only once, but it has no lifetime, unlike OAuth2
                    // authorization codes, which are meant to expire shortly after they are
                    // issued.
                    if (!codes.Remove(form["code"].ToString(), out var grant) || grant.RedirectUri != form["redirect_uri"])
                    {
                        return Results.Json(new { error = "invalid_grant" }, statusCode: 400);
                    }
                    // The id token is a random hex string, not the signed JWT that OpenID Connect
                    // defines. A client can't read claims from it; only Logout uses it, to match
                    // id_token_hint.
                    session = new Session { User = grant.User, IdToken = NewToken() };
                }
                else if (form["grant_type"] == "refresh_token")
                {
                    if (!refreshTokens.Remove(form["refresh_token"].ToString(), out session))
                    {
                        return Results.Json(new { error = "invalid_grant" }, statusCode: 400);
                    }
                }
                else
                {
                    return Results.Json(new { error = "unsupported_grant_type" }, statusCode: 400);
                }
                string accessToken = NewToken();
                string refreshToken = NewToken();
                accessTokens[accessToken] = (session, DateTime.UtcNow.AddSeconds(settings.ExpiresIn));
                refreshTokens[refreshToken] = session;
                return Results.Json(new
                {
                    access_token = accessToken,
                    token_type = "Bearer",
                    expires_in = settings.ExpiresIn,
                    refresh_token = refreshToken,
                    id_token = session.IdToken,
                });
            }
        }

        private IResult UserInfo(HttpRequest request)
        {
            string header = request.Headers.Authorization.ToString();
            lock (sync)
            {
                if (!header.StartsWith("Bearer ") || !accessTokens.TryGetValue(header.Substring(7), out var token) || token.Expires < DateTime.UtcNow)
                {
                    return Results.Json(new { error = "invalid_token" }, statusCode: 401);
                }
                return Results.Json(new { sub = token.Session.User, email = token.Session.User });
            }
        }

        /// <summary>Ends the session that the id token names: its access and refresh tokens stop working.</summary>
        private IResult Logout(HttpRequest request)
        {
            string idToken = request.Query["id_token_hint"];
            lock (sync)
            {
                foreach (var item in accessTokens.Where(t => t.Value.Session.IdToken == idToken).ToList())
                {
                    accessTokens.Remove(item.Key);
                }
                foreach (var item in refreshTokens.Where(t => t.Value.IdToken == idToken).ToList())
                {
                    refreshTokens.Remove(item.Key);
                }
            }
            return Results.Text("Signed out.");
        }
    }
}
