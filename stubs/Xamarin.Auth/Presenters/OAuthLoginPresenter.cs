// Stand-in for Xamarin.Auth's login presenter. There is no browser: the host is asked for the user
// name and password (Prompt), then the authenticator runs its requests in the background and
// reports the result through its events, after Login has returned.
using System;
using System.Net;
using System.Threading.Tasks;

namespace Xamarin.Auth.Presenters
{
    public class OAuthLoginPresenter
    {
        /// <summary>
        /// Asks for the credentials; null cancels the sign-in. By default they are read from the
        /// environment variables TORROVIK_IAM_USER and TORROVIK_IAM_PASSWORD.
        /// </summary>
        public static Func<Authenticator, Task<NetworkCredential>> Prompt = authenticator =>
        {
            string user = Environment.GetEnvironmentVariable("TORROVIK_IAM_USER");
            return Task.FromResult(string.IsNullOrEmpty(user) ? null : new NetworkCredential(user, Environment.GetEnvironmentVariable("TORROVIK_IAM_PASSWORD")));
        };

        public void Login(Authenticator authenticator)
        {
            Task.Run(async () =>
            {
                Account account = null;
                try
                {
                    NetworkCredential credential = await Prompt(authenticator);
                    if (credential != null)
                    {
                        account = await ((OAuth2Authenticator)authenticator).SignInAsync(credential);
                    }
                }
                catch (Exception ex)
                {
                    authenticator.OnError(ex);
                    return;
                }
                if (account == null)
                {
                    authenticator.OnCancelled();
                }
                else
                {
                    authenticator.OnSucceeded(account);
                }
            });
        }
    }
}
