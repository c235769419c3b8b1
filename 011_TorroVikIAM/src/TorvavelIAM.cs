/*
 * Runs OAuth2 login, token refresh and logout, and keeps the signed-in accounts as a JSON list in
 * SecureStorage keyed by the service ID. Login builds an authenticator, records it in
 * AuthenticationState and presents it. The completion handler then fetches user info, stamps the
 * account with the current Unix time, saves it and sets IsUserLoggedIn, which raises
 * GlobalPropertyChanged. isTokenValideAsync compares that stamp with expires_in and refreshes when
 * near expiry. LogoutAsync calls the end-session endpoint and removes the stored account. The
 * domain checks test the stored username's email suffix.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Newtonsoft.Json;
using TorroVik.IAM.Constants;
using TorroVik.Utils.CustomViews.Popup;
using TorroVik.Utils.Resources;
using Xamarin.Auth;
using Xamarin.Auth.Presenters;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace TorroVik.IAM
{
	public sealed class TorvavelIAM
	{
        
        /// <summary>
        /// Static event, so the sender is the TorvavelIAM type rather than an instance.
        /// </summary>
        public static event PropertyChangedEventHandler GlobalPropertyChanged;

        /// <summary>
        /// CallerMemberName fills in the calling property's name, so the setter of IsUserLoggedIn
        /// raises the event with "IsUserLoggedIn".
        /// </summary>
        private static void OnGlobalPropertyChanged([CallerMemberName] string name = "")
        {
            GlobalPropertyChanged?.Invoke(typeof(TorvavelIAM), new PropertyChangedEventArgs(name));
        }

        private static bool _isUserLoggedIn;
        /// <summary>
        /// The setter raises GlobalPropertyChanged on every assignment, even when the value does
        /// not change.
        /// </summary>
        public static bool IsUserLoggedIn
        {
            get { return _isUserLoggedIn; }
            set
            {
                _isUserLoggedIn = value;
                OnGlobalPropertyChanged();
            }
        }

        private static bool _isOnline;
        /// <summary>
        /// Unlike IsUserLoggedIn, assigning this raises no change event.
        /// </summary>
        public static bool IsOnline
        {
            get { return _isOnline; }
            set { _isOnline = value; }
        }


        /// <summary>
        /// Starts a new login when there is no authenticator yet or the previous one has completed;
        /// while an earlier login is still pending the call does nothing.
        /// </summary>
        public static void Login()
        {
            if (AuthenticationState.Authenticator != null)
            {
                if (AuthenticationState.Authenticator.HasCompleted)
                {
                    presentLogin();

                }
            }
            else
            {
                presentLogin();
            }
        }

        private static void presentLogin()
        {
            string redirectUrl = IAM_Constants.RedirectUrlLogin;
            OAuth2Authenticator authenticator = new OAuth2Authenticator(
                IAM_Constants.ClientId,
                IAM_Constants.ClientSecret,
                IAM_Constants.Scope,
                new Uri(IAM_Constants.AuthorizeUrl),
                new Uri(redirectUrl),
                new Uri(IAM_Constants.AccessTokenUrl),
                null,
                false);

            // Both handlers unsubscribe themselves when they run, so each authenticator reports
            // its outcome once.
            authenticator.Completed += OnAuthCompletedAsync;
            authenticator.Error += OnAuthError;

            // Built-in error display is turned off; OnAuthError shows the app's own popup instead.
            authenticator.ShowErrors = false;

            // Stored so that Login can check HasCompleted before starting another flow.
            AuthenticationState.Authenticator = authenticator;
            OAuthLoginPresenter presenter = new OAuthLoginPresenter();
            presenter.Login(authenticator);
        }


        /// <summary>
        /// Returns false when no user is logged in and true while the token is outside the expiry
        /// buffer. Otherwise the result is whatever the refresh attempt returns.
        /// </summary>
        public async static Task<bool> isTokenValideAsync(){
            
            if(IsUserLoggedIn){
                if(await isTokenExpiredAsync()){
                    return await refreshTokenAsync();
                }
                return true;
            }
            return false;

        }

        /// <summary>
        /// Sends a refresh_token grant for the first stored account. Every field of the JSON
        /// response is copied into the account's properties, so new access_token and expires_in
        /// values overwrite the old ones. The timestamp is then reset and the account saved.
        /// </summary>
        private async static Task<bool> refreshTokenAsync(){
            var account = await getAccountAsync();
            var parameters = new System.Collections.Generic.Dictionary<String, String>
            {
                { "refresh_token", account.Properties["refresh_token"] },
                { "client_id",  IAM_Constants.ClientId},
                { "client_secret", IAM_Constants.ClientSecret },
                { "grant_type", "refresh_token" },
            };

            var request = new OAuth2Request("POST", new Uri(IAM_Constants.AccessTokenUrl), parameters, account);
            bool tokenRefreshWasOK = false;

            // The async lambda makes ContinueWith yield a nested task; Unwrap makes the await wait
            // for the lambda itself, so tokenRefreshWasOK is final before it is returned.
            await request.GetResponseAsync().ContinueWith(async (task) =>
            {
                try
                {
                    string result = (await task).GetResponseText();
                    var output = JsonConvert.DeserializeObject<System.Collections.Generic.Dictionary<string, string>>(result);
                    // An "error" key in the response returns false and leaves the stored account
                    // untouched.
                    if (output.ContainsKey("error"))
                    {
                        tokenRefreshWasOK = false;
                        return;

                    }

                    foreach (var item in output)
                    {
                        account.Properties[item.Key] = item.Value;
                    }
                    // Whole seconds since the Unix epoch, the same measure isTokenExpiredAsync
                    // compares against.
                    var unixTimestamp = (int)DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1)).TotalSeconds;
                    account.Properties["unixTimestamp"] = unixTimestamp + "";
                    await saveAccountAsync(account);
                    tokenRefreshWasOK = true;
                }
                catch (Exception ex)
                {
                    tokenRefreshWasOK = false;
                    Console.WriteLine("!!!!!Exception: {0}", ex.ToString());
                }


            }).Unwrap();

            return tokenRefreshWasOK;
        }

        /// <summary>
        /// Compares the token's age, from the saved unixTimestamp, with its expires_in, adding
        /// bufferExpiresTime as margin.
        /// </summary>
        private async static Task<bool> isTokenExpiredAsync(){
            var account = await getAccountAsync();
            var created = Int32.Parse(account.Properties["unixTimestamp"]);
            var now = (int)DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1)).TotalSeconds;
            var expires_in = Int32.Parse(account.Properties["expires_in"]);
            // Example: created 1000, now 4000, expires_in 3600 gives 3000 + 600 = 3600, which is
            // not greater, so the token is still valid; at now 4001 it counts as expired.
            if(now - created + IAM_Constants.bufferExpiresTime > expires_in){
                //is exprired or about the expire
                return true;
            }
            return false;
        }

        /// <summary>
        /// Runs when the authenticator finishes. A cancelled or unauthenticated result does nothing
        /// beyond unsubscribing. On success it loads user info with the bearer access token and
        /// then saves the account. Only WebException is caught here and turned into an error popup.
        /// </summary>
        private static async void OnAuthCompletedAsync(object sender, AuthenticatorCompletedEventArgs e)
        {
            try
            {
                var authenticator = sender as OAuth2Authenticator;
                if (authenticator != null)
                {
                    authenticator.Completed -= OnAuthCompletedAsync;
                    authenticator.Error -= OnAuthError;
                }

                User user = null;
                if (e.IsAuthenticated)
                {

                    using (WebClient c = new WebClient())
                    {
                        string getUsernameRequestUrl = IAM_Constants.UserInfoUrl;
                        c.Headers.Add("Content-Type", "application/json");
                        c.Headers[HttpRequestHeader.Authorization] = "Bearer " + e.Account.Properties["access_token"].ToString();
                        user = JsonConvert.DeserializeObject<User>(c.DownloadString(getUsernameRequestUrl));
                    }
                    if (user != null)
                    {
                        Xamarin.Auth.Account accountFromAPI = await getAccountAsync();
                        // If a different user (compared case-insensitively) is already stored,
                        // that user is logged out first, so its id_token is used for end-session
                        // and its entry is removed before the new account is saved.
                        if (accountFromAPI != null && accountFromAPI.Username.ToLower() != user.Email.ToLower())
                        {
                            await LogoutAsync();

                        }
                        await saveUserData(user, e, sender);

                    }
                }
            }
            catch (WebException ex)
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await PopupHelper.OpenInfoAlertDialogAsync(AppResources.Error, AppResources.Login_Error_Info, AppResources.Ok);
                });
            }

        }

        /// <summary>
        /// Sets the username to the email because stored accounts are matched by username. The Unix
        /// timestamp saved with it is what the expiry check reads. It also marks the user logged in
        /// and online, and persists "wasLoggedIn" in the application properties.
        /// </summary>
        private static async Task saveUserData(User user, AuthenticatorCompletedEventArgs e, object sender)
        {
            e.Account.Username = user.Email;
            var unixTimestamp = (int)DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1)).TotalSeconds;
            e.Account.Properties["unixTimestamp"] = unixTimestamp + "";
            await saveAccountAsync(e.Account);
            IsUserLoggedIn = true;
            IsOnline = true;
            Application.Current.Properties["wasLoggedIn"] = "true";
            await Application.Current.SavePropertiesAsync();
        }


        /// <summary>
        /// Unsubscribes both handlers, cancels the authenticator and shows the login error popup on
        /// the main thread.
        /// </summary>
        private static void OnAuthError(object sender, AuthenticatorErrorEventArgs e)
        {
            try
            {
                var authenticator = sender as OAuth2Authenticator;
                if (authenticator != null)
                {
                    authenticator.Completed -= OnAuthCompletedAsync;
                    authenticator.Error -= OnAuthError;
                }

                authenticator.OnCancelled();

                Device.BeginInvokeOnMainThread(async () =>
                {
                    await PopupHelper.OpenInfoAlertDialogAsync(AppResources.Error, AppResources.Login_Error_Info, AppResources.Ok);
                });
            }
            catch (WebException ex)
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await PopupHelper.OpenInfoAlertDialogAsync(AppResources.Error, AppResources.Login_Error_Info, AppResources.Ok);
                });
            }

        }

        /// <summary>
        /// Clears IsUserLoggedIn first, so listeners are notified before any network call.
        /// </summary>
        public static async Task LogoutAsync()
        {
            IsUserLoggedIn = false;
            Xamarin.Auth.Account account = await getAccountAsync();

            // id_token_hint identifies the session to end; post_logout_redirect_uri tells the
            // server where to return afterwards.
            System.Collections.Generic.Dictionary<string, string> parameters = new System.Collections.Generic.Dictionary<string, string>
            {
                { "id_token_hint", account.Properties["id_token"] },
                { "post_logout_redirect_uri",IAM_Constants.RedirectUrlLogout }

            };

            try
            {
                Request request = new Request("GET", new Uri(IAM_Constants.LogoutUrl), parameters, null);
                await request.GetResponseAsync();

            }
            catch (Exception ex)
            {
            }
            await deleteAccountAsync(account);
        }

        /// <summary>
        /// Rewrites the stored list without any entry whose username matches this account's
        /// username.
        /// </summary>
        private static async Task deleteAccountAsync(Xamarin.Auth.Account account)
        {
            var accounts = await getAccountsWithoutAsync(account);
            await SecureStorage.SetAsync(IAM_Constants.ServiceID, JsonConvert.SerializeObject(accounts));
        }

        /// <summary>
        /// Any entry with the same username is removed, then this account is appended at the end.
        /// Because getAccountAsync returns the first entry, it returns this account only when no
        /// other username is stored ahead of it.
        /// </summary>
        private static async Task saveAccountAsync(Xamarin.Auth.Account account)
        {

            var accounts = await getAccountsWithoutAsync(account);
            accounts.Add(account);
            await SecureStorage.SetAsync(IAM_Constants.ServiceID, JsonConvert.SerializeObject(accounts));
        }

        /// <summary>
        /// Loads the stored list and drops entries matching the given account's username, ignoring
        /// case. When nothing is stored or the JSON cannot be parsed, deserialization throws and an
        /// empty list is used instead.
        /// </summary>
        private static async Task<System.Collections.Generic.List<Xamarin.Auth.Account>> getAccountsWithoutAsync(Xamarin.Auth.Account account)
        {
            System.Collections.Generic.List<Xamarin.Auth.Account> accounts;
            string savedAccounts = await SecureStorage.GetAsync(IAM_Constants.ServiceID);

            try
            {
                accounts = JsonConvert.DeserializeObject<System.Collections.Generic.List<Xamarin.Auth.Account>>(savedAccounts);
            }
            catch (Exception)
            {
                accounts = new System.Collections.Generic.List<Xamarin.Auth.Account>();
            }
            accounts.RemoveAll((Xamarin.Auth.Account obj) =>
            {
                return obj.Username.ToLower() == account.Username.ToLower();
            });

            return accounts;
        }

        /// <summary>
        /// Returns the first stored account. It returns null when the list is empty or when nothing
        /// is stored or readable, since the exception is caught.
        /// </summary>
        public static async Task<Xamarin.Auth.Account> getAccountAsync()
        {
            string savedAccounts = await SecureStorage.GetAsync(IAM_Constants.ServiceID);
            try
            {
                System.Collections.Generic.List<Xamarin.Auth.Account> accounts = JsonConvert.DeserializeObject<System.Collections.Generic.List<Xamarin.Auth.Account>>(savedAccounts);
                return accounts.FirstOrDefault();
            }
            catch (Exception)
            {
                return null;
            }


        }

        /// <summary>
        /// Checks the allowed domains in order and stops at the first match; returns false if none
        /// matches.
        /// </summary>
        public static async Task<bool> IsTorvavelEmployeeAsync()
        {
            bool isTorvavelEmployee = await IsUserInDomainAsync("torvavel.example");
            if (!isTorvavelEmployee)
            {
                isTorvavelEmployee = await IsUserInDomainAsync("ru.torvavel.example");
            }
            if (!isTorvavelEmployee)
            {
                isTorvavelEmployee = await IsUserInDomainAsync("partner.example");
            }
            if (!isTorvavelEmployee)
            {
                isTorvavelEmployee = await IsUserInDomainAsync("test-login1.torvavel.example");
            }
            return isTorvavelEmployee;
        }

        /// <summary>
        /// Returns false when no user is logged in or the stored account has no username.
        /// </summary>
        public static async Task<bool> IsUserInDomainAsync(string domain)
        {
            Xamarin.Auth.Account account = await getAccountAsync();
            if (!IsUserLoggedIn || string.IsNullOrEmpty(account?.Username))
            {
                return false;
            }

            // The "@" prefix makes only the exact domain match; a subdomain such as
            // x.torvavel.example does not match torvavel.example.
            return account.Username.EndsWith($"@{domain}", StringComparison.OrdinalIgnoreCase);
        }
    }
}
