/*
 * Supplies the OAuth2 client settings, endpoints and redirect URIs, plus the storage key and
 * expiry buffer that the login code reads.
 */
namespace TorroVik.IAM.Constants
{
    public class IAM_Constants
    {
        internal static string ClientId = "YOUR_CLIENT_ID";
        internal static string ClientSecret = "YOUR_CLIENT_SECRET";
        internal static string Scope = "openid";
        internal static string AuthorizeUrl = "https://login.torvavel.example/oauth2/authorize";
        internal static string AccessTokenUrl = "https://login.torvavel.example/oauth2/token";
        internal static string UserInfoUrl = "https://login.torvavel.example/oauth2/userinfo?schema=openid";
        internal static string LogoutUrl = "https://login.torvavel.example/oidc/logout";
        internal static string RedirectUrlLogin = "com.googleusercontent.apps.YOUR_GOOGLE_CLIENT_ID:/oauth2redirect";
        internal static string RedirectUrlLogout = "com.googleusercontent.apps.YOUR_GOOGLE_CLIENT_ID:/oidc-logout";
        /// <summary>
        /// Key under which SecureStorage holds the JSON list of saved accounts.
        /// </summary>
        internal static string ServiceID = "TorroVikIAM";
        /// <summary>
        /// Seconds of margin before expiry: with expires_in 3600, a token 3001 seconds old already
        /// counts as expired (3001 + 600 &gt; 3600).
        /// </summary>
        internal static int bufferExpiresTime = 600;
    }
}
