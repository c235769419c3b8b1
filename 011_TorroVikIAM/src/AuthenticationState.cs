/*
 * Holds the most recent OAuth2 authenticator in one static field shared by the whole app.
 */
using Xamarin.Auth;

namespace TorroVik.IAM
{
    public class AuthenticationState
    {
        public static OAuth2Authenticator Authenticator;
    }
}
