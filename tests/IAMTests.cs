/*
 * Runs TorvavelIAM's sign-in inside a host against a local IdentityServer, and round-trips a file
 * through PCLStorage. InitializeAsync sets a fresh data folder, creates the host, then starts the
 * server and points IAM_Settings at its Url. SignIn swaps the presenter's prompt for fixed
 * credentials, calls Login and pumps the host until a condition holds. Tests that need another
 * token lifetime, or a server that knows none of the earlier tokens, dispose the server and start
 * a new one.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using IdentityStandIn;
using PCLStorage;
using TorroVik.IAM;
using TorroVik.IAM.Constants;
using TorroVik.Utils.Resources;
using Xamarin.Auth.Presenters;
using Xamarin.Forms;
using Xunit;

namespace TorroVik.Tests
{
    /// <summary>Sign-in (011) in the host against the sign-in stand-in, and PCLStorage on the data folder.</summary>
    [Collection("TorroVik.Host")]
    public class IAMTests : IAsyncLifetime
    {
        const string User = "welder@torvavel.example";
        IdentityServer identity;
        TorroVik.Host.Host host;

        public Task InitializeAsync()
        {
            Environment.SetEnvironmentVariable("TORROVIK_DATA", Path.Combine(Path.GetTempPath(), "IAMTests-" + Guid.NewGuid()));
            host = new TorroVik.Host.Host(() => new Application { MainPage = new ContentPage() });
            // The host makes this thread its main loop; the tests' awaits must not wait on it.
            SynchronizationContext.SetSynchronizationContext(null);
            return StartAsync();
        }

        public async Task DisposeAsync()
        {
            host.Dispose();
            await identity.DisposeAsync();
        }

        /// <summary>
        /// Starts a server with the single user and the given ExpiresIn, which defaults to 3600,
        /// and points the app's sign-in settings at the new Url.
        /// </summary>
        async Task StartAsync(int expiresIn = 3600)
        {
            identity = await IdentityServer.StartAsync(new IdentitySettings { ExpiresIn = expiresIn, Users = { [User] = "secret" } });
            IAM_Settings.Apply(identity.Url);
        }

        /// <summary>Signs in through the presenter's prompt, running the host until done() holds.</summary>
        void SignIn(string password = "secret", Func<bool> done = null)
        {
            // IsUserLoggedIn is static, so it is cleared first; otherwise a value left by an
            // earlier sign-in would end the wait below at once.
            TorvavelIAM.IsUserLoggedIn = false;
            OAuthLoginPresenter.Prompt = a => Task.FromResult(new NetworkCredential(User, password));
            TorvavelIAM.Login();
            // Makes at most 30 passes, and each empty command lets the host run its pending work.
            // Without done, the wait ends once the user is logged in. The test's asserts decide
            // whether the sign-in really finished.
            for (int i = 0; i < 30 && !(done ?? (() => TorvavelIAM.IsUserLoggedIn))(); i++)
            {
                host.Do("");
            }
            // Pumping the host can install its loop's context on this thread again, so it is
            // cleared again before the test's following awaits.
            SynchronizationContext.SetSynchronizationContext(null);
        }

        [Fact]
        public async Task SignInStoresAccount()
        {
            bool raised = false;
            TorvavelIAM.GlobalPropertyChanged += (s, e) => raised |= e.PropertyName == "IsUserLoggedIn" && TorvavelIAM.IsUserLoggedIn;
            SignIn();
            Assert.True(raised);
            Assert.Equal(User, (await TorvavelIAM.getAccountAsync()).Username);
            Assert.True(await TorvavelIAM.IsTorvavelEmployeeAsync());
            Assert.False(await TorvavelIAM.IsUserInDomainAsync("example"));
        }

        [Fact]
        public async Task WrongPasswordIsRefused()
        {
            // A wrong password never logs in, so the wait ends when the login error text appears
            // instead.
            SignIn("wrong", () => host.Screen.Contains(AppResources.Login_Error_Info));
            Assert.Contains(AppResources.Login_Error_Info, host.Screen);
            Assert.True(AuthenticationState.Authenticator.HasCompleted);
            Assert.False(TorvavelIAM.IsUserLoggedIn);
            Assert.Null(await TorvavelIAM.getAccountAsync());
        }

        [Fact]
        public async Task ExpiredTokenIsRefreshed()
        {
            await identity.DisposeAsync();
            // With ExpiresIn 60, isTokenValideAsync replaces the access token, which the test sees
            // as a different before and after value.
            await StartAsync(expiresIn: 60);
            SignIn();
            string before = (await TorvavelIAM.getAccountAsync()).Properties["access_token"];
            Assert.True(await TorvavelIAM.isTokenValideAsync());
            string after = (await TorvavelIAM.getAccountAsync()).Properties["access_token"];
            Assert.NotEqual(before, after);
            // A service that does not know the refresh token: refused, the account stays.
            await identity.DisposeAsync();
            await StartAsync();
            Assert.False(await TorvavelIAM.isTokenValideAsync());
            Assert.Equal(after, (await TorvavelIAM.getAccountAsync()).Properties["access_token"]);
        }

        [Fact]
        public async Task SignOutRemovesAccount()
        {
            SignIn();
            await TorvavelIAM.LogoutAsync();
            Assert.False(TorvavelIAM.IsUserLoggedIn);
            Assert.Null(await TorvavelIAM.getAccountAsync());
        }

        [Fact]
        public async Task FileIsWrittenListedReadAndDeleted()
        {
            IFolder folder = await FileSystem.Current.LocalStorage.CreateFolderAsync("MigMagFolder", CreationCollisionOption.OpenIfExists);
            await (await folder.CreateFileAsync("a", CreationCollisionOption.ReplaceExisting)).WriteAllTextAsync("text");
            Assert.Equal(ExistenceCheckResult.FileExists, await folder.CheckExistsAsync("a"));
            Assert.Equal("text", await (await folder.GetFilesAsync()).Single().ReadAllTextAsync());
            // Deleting the folder also takes its file. The check on LocalStorage shows the folder
            // is gone from the root.
            await folder.DeleteAsync();
            Assert.Equal(ExistenceCheckResult.NotFound, await FileSystem.Current.LocalStorage.CheckExistsAsync("MigMagFolder"));
        }
    }
}
