/*
 * Runs the keyless logon model and page against a MachineStandIn serving one locked machine,
 * inside the host that runs a Xamarin.Forms application and steps its loop with host.Do. The
 * constructor gives the test a fresh data folder, writes the device certificate, starts the server
 * and makes its HTTP address the only search hint before it builds the host, and Dispose undoes
 * these in reverse order. Until and Run pump the loop a bounded number of times, so a wait that
 * never ends fails an assertion instead of hanging. Connect attaches the model the way the device
 * overview does, and the tests then change who is logged in at the machine and watch the model or
 * screen follow.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using MachineStandIn;
using Newtonsoft.Json.Linq;
using TorroVik.Host;
using TorroVik.Keyless;
using Torvavel.MCUConnect;
using Torvavel.MCUConnect.TCP;
using Torvavel.MCUConnect.TelmeRixSupport;
using Xamarin.Forms;
using Xunit;
using static TorroVik.Utils.Resources.AppResources;

namespace TorroVik.Tests
{
    /// <summary>
    /// Every class here that carries this collection name is run one after another by xUnit,
    /// because they all change process-wide environment variables and TCPSearchHint.Current.
    /// </summary>
    [Collection("TorroVik.Host")]
    public class KeylessTests : IDisposable
    {
        /// <summary>
        /// A random 32-byte key per test run. The same string is handed to the machine and written
        /// as the app's certificate file, so both ends of the link hold one certificate.
        /// </summary>
        private static readonly string Certificate = "<certificate><signeddata type=\"device\"><version><keys><kcc>"
            + Convert.ToHexString(System.Security.Cryptography.RandomNumberGenerator.GetBytes(32)) + "</kcc></keys></version></signeddata></certificate>";

        /// <summary>
        /// The app's own user id: it is both the machine's MobileUser and the first user's Uuid, so
        /// the machine matches the app to that user.
        /// </summary>
        private static readonly Guid Me = Guid.NewGuid();

        // A machine on 127.0.0.13 (the unit port 4711 is fixed), locked, with the app's user Anna and Bob.
        private readonly MachineSettings machine = new MachineSettings
        {
            Address = "127.0.0.13", HttpPort = 0, Certificate = Certificate, MobileUser = Me,
            Users =
            {
                new UserSetting { Uuid = Me, Name = "Anna", Role = Guid.NewGuid() },
                new UserSetting { Uuid = Guid.NewGuid(), Name = "Bob", Role = Guid.NewGuid() },
            },
        };

        private readonly MachineStandIn.MachineStandIn standIn;

        private readonly Host.Host host;

        public KeylessTests()
        {
            // xUnit builds a new instance for each test, so each test gets its own data folder.
            Environment.SetEnvironmentVariable("TORROVIK_DATA", Path.Combine(Path.GetTempPath(), "KeylessTests-" + Guid.NewGuid()));
            // Initialised before the next line asks Xamarin.Essentials for the app data directory.
            HostPlatform.Init();
            File.WriteAllText(Path.Combine(Xamarin.Essentials.FileSystem.AppDataDirectory, "MobileDeviceCertificate.xml"), Certificate);
            standIn = new MachineStandIn.MachineStandIn(machine);
            // Blocks on the start because a constructor cannot await.
            standIn.StartAsync().GetAwaiter().GetResult();
            // Drops addresses that other tests stored in the shared hints, so the search only
            // finds this machine.
            TCPSearchHint.Current.LoadJSON(new JObject());
            Environment.SetEnvironmentVariable(TCPSearchHint.HintsVariable, standIn.HttpUrl);
            // The root is a navigation page titled Start; the keyless page and the machine picker
            // it opens are pushed on top of it.
            host = new Host.Host(() => new Application
            {
                Resources = new ResourceDictionary { { "SubWindowTemplate", new ControlTemplate(typeof(ContentPresenter)) } },
                MainPage = new NavigationPage(new ContentPage { Title = "Start" }),
            });
        }

        public void Dispose()
        {
            host.Dispose();
            Environment.SetEnvironmentVariable(TCPSearchHint.HintsVariable, null);
            standIn.Dispose();
        }

        // Lets the app work until the condition holds.
        private void Until(Func<bool> condition)
        {
            // At most 40 loop steps; an empty command only lets the app work one step.
            for (int i = 0; i < 40 && !condition(); i++)
            {
                host.Do("");
            }
            Assert.True(condition());
        }

        // Runs the app's task on the host's main loop to its end.
        private void Run(Task task)
        {
            Until(() => task.IsCompleted);
        }

        // The keyless model on the device overview's link to the stand-in (010 MachineModel: no key).
        private KeylessModel Connect(TelmeRixModel telmeRix)
        {
            // Builds the connection from the same JSON shape that a stored machine uses (id, name,
            // addresses), and reads its device version before the model is attached.
            var connection = MachineConnection.GetConnection(JToken.Parse($"{{\"id\": \"28000001\", \"name\": \"Cell 1\", \"addresses\": [\"{standIn.HttpUrl}\"]}}"));
            Run(connection.RefreshDeviceVersionAsync());
            // The model is made on telmeRix before the connection is assigned, and Connect returns
            // only once the model knows the app's user name.
            var model = new KeylessModel(telmeRix);
            telmeRix.MachineConnection = connection;
            Until(() => model.MyUserName != null);
            return model;
        }

        [Fact]
        public void OnConnectTheModelKnowsMeAndFollowsWhoIsLoggedIn()
        {
            using (var telmeRix = new TelmeRixModel())
            using (KeylessModel model = Connect(telmeRix))
            {
                // The machine tells its logon state as the app registers for it.
                Until(() => model.CurrentState == KeylessLocked);
                // The app's user has no administrator rights on this machine.
                Assert.Equal(("Anna", false), (model.MyUserName, model.Administrator));
                // Another user logs in at the machine itself: the model leaves Locked, and the app
                // may now log that user out.
                standIn.LoginAtMachine("Bob");
                Until(() => model.CurrentState == KeylessSomeoneElse);
                Assert.Equal((false, true), (model.IsLocked, model.LogoutEnabled));
                standIn.LoginAtMachine(null);
                Until(() => model.CurrentState == KeylessLocked);
                Assert.False(model.LogoutEnabled);
                // The overview's model has no key: dropping the machine must not throw.
                telmeRix.MachineConnection = null;
                // Setting the connection to null leaves autoconnect off.
                Assert.False(telmeRix.ShouldAutoconnect);
            }
        }

        [Fact]
        public void LoginSwitchesTheMachineToMyProfileAndLogoutLocksIt()
        {
            using (var telmeRix = new TelmeRixModel())
            using (KeylessModel model = Connect(telmeRix))
            {
                // Records LoginEnabled at each change, to check the order false then true.
                var loginEnabled = new System.Collections.Generic.List<bool>();
                model.PropertyChanged += (s, e) => { if (e.PropertyName == nameof(model.LoginEnabled)) loginEnabled.Add(model.LoginEnabled); };
                Run(model.Login());
                // Login has changed the machine's logged-in user to the app's user before the
                // model shows it.
                Assert.Equal(Me, machine.LoggedInUser);
                Until(() => model.CurrentState == "Anna");
                // The button was off until the machine told of the new user.
                Assert.Equal(new[] { false, true }, loginEnabled);

                // Logout clears the machine's user, and the model goes back to Locked.
                Run(model.Logout());
                Assert.Null(machine.LoggedInUser);
                Until(() => model.CurrentState == KeylessLocked);
            }
        }

        [Fact]
        public void KeylessPageChecksTheChosenMachineRemembersItAndLogsIn()
        {
            KeylessPage page = null;
            host.App.MainPage.Navigation.PushAsync(page = new KeylessPage());
            Until(() => host.Screen.Contains("Cell 1"));
            // Set before the tap, so the check of the chosen machine sees 2.0.5 and shows the
            // update message with the machine's name. 2.3.0 later passes the same check.
            machine.PlatformVersion = "2.0.5";
            Assert.Contains(string.Format(KeylessUpdateThisMachineToVersion2_1_0, "Cell 1"), host.Do("tap Cell 1"));
            host.Do("OK");
            machine.PlatformVersion = "2.3.0";
            host.Do("tap Cell 1");
            // The screen text marks disabled buttons with "(disabled)", so this waits until Login
            // can be tapped.
            Until(() => host.Screen.Contains("Login") && !host.Screen.Contains("Login (disabled)"));
            // The chosen machine is stored as JSON under this application property, and the JSON
            // contains its id.
            Assert.Contains("28000001", (string)Application.Current.Properties["TorroVik.DefaultMachineConnection"]);

            host.Do("tap Login");
            Assert.Equal(Me, machine.LoggedInUser);
            Until(() => host.Screen.Contains("Anna"));
            page.Dispose();
        }

        [Fact]
        public void KeylessPageLeftWhileTheChosenMachineIsCheckedTakesNoMachine()
        {
            KeylessPage page = null;
            host.App.MainPage.Navigation.PushAsync(page = new KeylessPage());
            Until(() => host.Screen.Contains("Cell 1"));
            // The machine is tapped and the picker left before the machine has answered.
            ListView list = ((StackLayout)((ContentPage)host.App.MainPage.Navigation.NavigationStack[2]).Content).Children.OfType<ListView>().Single();
            list.NotifyRowTapped(0, list.TemplatedItems[0]);
            host.Do("back");
            Until(() => host.App.MainPage.Navigation.NavigationStack.Count == 1);
            // Ten more steps give the check that was started time to finish after the page is
            // gone.
            for (int i = 0; i < 10; i++)
            {
                host.Do("");
            }
            Assert.Single(host.App.MainPage.Navigation.NavigationStack);
            // Another test's model may have stored its own machine; this page must not have stored this one.
            Assert.DoesNotContain(standIn.HttpUrl, Application.Current.Properties.TryGetValue("TorroVik.DefaultMachineConnection", out object stored) ? (string)stored : "");
            page.Dispose();
        }
    }
}
