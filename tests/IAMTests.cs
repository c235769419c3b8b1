using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading.Tasks;
using IdentityStandIn;
using PCLStorage;
using TorroVik.IAM;
using TorroVik.IAM.Constants;
using Xamarin.Auth.Presenters;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;

namespace TorroVik.Tests
{
    /// <summary>Sign-in (011) against the sign-in stand-in, and PCLStorage on the data folder.</summary>
    public class IAMTests
    {
        const string User = "welder@torvavel.example";

        static IAMTests()
        {
            // Forms needs a platform for Application.Current, which sign-in writes to.
            Device.PlatformServices = DispatchProxy.Create<IPlatformServices, Platform>();
            DependencyService.Register<ISystemResourcesProvider, SystemResources>();
            DependencyService.Register<IDeserializer, SystemResources>();
            Application.Current = new Application();
        }

        public class Platform : DispatchProxy
        {
            protected override object Invoke(MethodInfo method, object[] args)
            {
                if (method.Name == "BeginInvokeOnMainThread") { ((Action)args[0])(); }
                if (method.Name == "GetAssemblies") { return AppDomain.CurrentDomain.GetAssemblies(); }
                return method.ReturnType.IsValueType && method.ReturnType != typeof(void) ? Activator.CreateInstance(method.ReturnType) : null;
            }
        }

        public class SystemResources : ISystemResourcesProvider, IDeserializer
        {
            public IResourceDictionary GetSystemResources() => new ResourceDictionary();
            public Task<IDictionary<string, object>> DeserializePropertiesAsync() => Task.FromResult<IDictionary<string, object>>(new Dictionary<string, object>());
            public Task SerializePropertiesAsync(IDictionary<string, object> properties) => Task.CompletedTask;
        }

        static async Task<IdentityServer> StartAsync(int expiresIn = 3600)
        {
            var server = await IdentityServer.StartAsync(new IdentitySettings { ExpiresIn = expiresIn, Users = { [User] = "secret" } });
            IAM_Settings.Apply(server.Url);
            return server;
        }

        /// <summary>Signs in through the presenter's prompt and waits until done() holds.</summary>
        static async Task SignInAsync(string password = "secret", Func<bool> done = null)
        {
            TorvavelIAM.IsUserLoggedIn = false;
            OAuthLoginPresenter.Prompt = a => Task.FromResult(new NetworkCredential(User, password));
            TorvavelIAM.Login();
            for (int i = 0; i < 250 && !(done ?? (() => TorvavelIAM.IsUserLoggedIn))(); i++)
            {
                await Task.Delay(20);
            }
        }

        [Fact]
        public async Task SignInStoresAccount()
        {
            await using var server = await StartAsync();
            bool raised = false;
            TorvavelIAM.GlobalPropertyChanged += (s, e) => raised |= e.PropertyName == "IsUserLoggedIn" && TorvavelIAM.IsUserLoggedIn;
            await SignInAsync();
            Assert.True(raised);
            Assert.Equal(User, (await TorvavelIAM.getAccountAsync()).Username);
            Assert.True(await TorvavelIAM.IsTorvavelEmployeeAsync());
            Assert.False(await TorvavelIAM.IsUserInDomainAsync("example"));
        }

        [Fact]
        public async Task WrongPasswordIsRefused()
        {
            await using var server = await StartAsync();
            await TorvavelIAM.LogoutAsync().ContinueWith(t => { });
            await SignInAsync("wrong", () => AuthenticationState.Authenticator.HasCompleted);
            Assert.True(AuthenticationState.Authenticator.HasCompleted);
            Assert.False(TorvavelIAM.IsUserLoggedIn);
            Assert.Null(await TorvavelIAM.getAccountAsync());
        }

        [Fact]
        public async Task ExpiredTokenIsRefreshed()
        {
            await using (var server = await StartAsync(expiresIn: 60))
            {
                await SignInAsync();
                string before = (await TorvavelIAM.getAccountAsync()).Properties["access_token"];
                Assert.True(await TorvavelIAM.isTokenValideAsync());
                Assert.NotEqual(before, (await TorvavelIAM.getAccountAsync()).Properties["access_token"]);
            }
            // A service that does not know the refresh token: refused, the account stays.
            await using var other = await StartAsync();
            string stored = (await TorvavelIAM.getAccountAsync()).Properties["access_token"];
            Assert.False(await TorvavelIAM.isTokenValideAsync());
            Assert.Equal(stored, (await TorvavelIAM.getAccountAsync()).Properties["access_token"]);
        }

        [Fact]
        public async Task SignOutRemovesAccount()
        {
            await using var server = await StartAsync();
            await SignInAsync();
            await TorvavelIAM.LogoutAsync();
            Assert.False(TorvavelIAM.IsUserLoggedIn);
            Assert.Null(await TorvavelIAM.getAccountAsync());
        }

        [Fact]
        public async Task FileIsWrittenListedReadAndDeleted()
        {
            string name = "IAMTests" + Guid.NewGuid().ToString("N");
            IFolder folder = await FileSystem.Current.LocalStorage.CreateFolderAsync(name, CreationCollisionOption.OpenIfExists);
            await (await folder.CreateFileAsync("a", CreationCollisionOption.ReplaceExisting)).WriteAllTextAsync("text");
            Assert.Equal(ExistenceCheckResult.FileExists, await folder.CheckExistsAsync("a"));
            Assert.Equal("text", await (await folder.GetFilesAsync()).Single().ReadAllTextAsync());
            await folder.DeleteAsync();
            Assert.Equal(ExistenceCheckResult.NotFound, await FileSystem.Current.LocalStorage.CheckExistsAsync(name));
        }
    }
}
