/*
 * Tests of the part-number page drive the app through Host.Host against a MachineStandIn on
 * 127.0.0.14. Each test checks what the app did by reading back the same MachineSettings object
 * the machine was started with. Each test instance gets its own data folder and writes the
 * machine's certificate where the app reads it. It then starts the machine and points
 * TCPSearchHint's hints variable at the machine's web server. Dispose clears the variable before
 * stopping the machine. CheckCredentialsAsync runs a one-connection TLS server to exercise
 * PartNumberPage.CheckCredentials without the machine.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using MachineStandIn;
using Newtonsoft.Json.Linq;
using Torvavel.MCUConnect;
using Torvavel.MCUConnect.Resources;
using Torvavel.MCUConnect.TCP;
using TorroVik.Host;
using TorroVik.PartNumber;
using TorroVik.Utils.Resources;
using Xamarin.Forms;
using Xunit;

namespace TorroVik.Tests
{
    /// <summary>
    /// Environment variables are process-wide, so tests sharing this xunit collection must not run
    /// in parallel with each other.
    /// </summary>
    [Collection("TorroVik.Host")]
    public class PartNumberTests : IDisposable
    {
        /// <summary>
        /// Static, so every test uses one text: 32 random bytes as hex in kcc. The app's
        /// MobileDeviceCertificate.xml and the machine's settings both hold it, which lets the link
        /// authenticate.
        /// </summary>
        private static readonly string Certificate = "<certificate><signeddata type=\"device\"><version><keys><kcc>"
            + Convert.ToHexString(System.Security.Cryptography.RandomNumberGenerator.GetBytes(32)) + "</kcc></keys></version></signeddata></certificate>";

        // A machine on 127.0.0.14 (the unit port 4711 is fixed) holding part numbers, whose user behind the app may set them (permission 402).
        private readonly MachineSettings machine = new MachineSettings
        {
            Address = "127.0.0.14", HttpPort = 0, Https = true, Certificate = Certificate, MobileUser = Me,
            ArticleNumber = "ART-9", PartNumber = "SN0041", SeamNumber = 2,
            Users = { new UserSetting { Uuid = Me, Name = "Anna", Password = "secret", Role = Guid.NewGuid(), Permissions = { [402] = "Enable" } } },
        };

        /// <summary>
        /// MobileUser and Anna's Uuid are both Me, so the app acts as Anna, whose permission 402 is
        /// Enable.
        /// </summary>
        private static readonly Guid Me = Guid.NewGuid();

        private readonly MachineStandIn.MachineStandIn standIn;

        public PartNumberTests()
        {
            // FileSystem reads TORROVIK_DATA on each access, so this must come before anything
            // touches AppDataDirectory. A fresh Guid keeps each test's files apart.
            Environment.SetEnvironmentVariable("TORROVIK_DATA", Path.Combine(Path.GetTempPath(), "PartNumberTests-" + Guid.NewGuid()));
            HostPlatform.Init();
            // AppDataDirectory creates the "files" folder if needed, so the write cannot fail for
            // a missing folder.
            File.WriteAllText(Path.Combine(Xamarin.Essentials.FileSystem.AppDataDirectory, "MobileDeviceCertificate.xml"), Certificate);
            standIn = new MachineStandIn.MachineStandIn(machine);
            // Constructors cannot await, so start-up is waited on synchronously before the URL
            // below is read.
            standIn.StartAsync().GetAwaiter().GetResult();
            // Hints are loaded from an empty object before the variable points the search at this
            // test's machine.
            TCPSearchHint.Current.LoadJSON(new JObject());
            // HttpPort 0 takes a free port, so HttpUrl is only known after StartAsync.
            Environment.SetEnvironmentVariable(TCPSearchHint.HintsVariable, standIn.HttpUrl);
        }

        public void Dispose()
        {
            // Cleared first, so nothing searches a server that is being stopped.
            Environment.SetEnvironmentVariable(TCPSearchHint.HintsVariable, null);
            standIn.Dispose();
        }

        // Lets the app work until the screen shows the text.
        private static string Until(Host.Host host, string text)
        {
            // At most 40 empty steps. If the text never shows, the Assert below fails with the
            // last screen.
            for (int i = 0; i < 40 && !host.Screen.Contains(text); i++)
            {
                host.Do("");
            }
            Assert.Contains(text, host.Screen);
            return host.Screen;
        }

        // Chooses the stand-in on the page's toolbar and waits for its numbers.
        private static void ChooseMachine(Host.Host host)
        {
            host.Do("tap MachineSelect");
            // "Cell 1" is MachineSettings' default Name. "\"ART-9\"" is the machine's article
            // number shown in a field.
            Until(host, "Cell 1");
            host.Do("tap Cell 1");
            Until(host, "\"ART-9\"");
        }

        // The app's colours and sub-window template (009 App.xaml) around the part-number page.
        private static Host.Host Start(Func<Page> page)
        {
            // SubWindowTemplate is the resource that MachineSelect pages are built with, as in
            // MachinePairing.
            return new Host.Host(() => new Application
            {
                Resources = new ResourceDictionary
                {
                    { "TorvavelBlue", Color.Blue }, { "TorvavelGreen", Color.Green }, { "TorvavelRed", Color.Red },
                    { "SubWindowTemplate", new ControlTemplate(typeof(ContentPresenter)) },
                },
                MainPage = new NavigationPage(page()),
            });
        }

        /// <summary>
        /// "ART-1/SN0005/7" split with "-" gives "ART" as part 1. Revert gives the whole code back.
        /// Split with "/" gives ART-1, SN0005 and 7, and picking part 3 as seam sends 7.
        /// </summary>
        [Fact]
        public void ScansAreSplitByTheSplitterSettingsAndReachTheMachine()
        {
            // The app as the host starts it: its head registers the camera, which asks for the code.
            using (var host = new Host.Host(() =>
            {
                Application app = AppHead.CreateApp(null, null);
                // Registered after CreateApp, so it replaces the head's region-based unit
                // preference.
                DependencyService.RegisterSingleton<TorroVik.DependecyServices.IUnitPreference>(new AppTests.Units { Metric = true });
                return app;
            }))
            {
                // Dismisses the app's first dialog before reaching the part-number page.
                host.Do("tap " + AppResources.Ok);
                host.Do("tap tapPartNumber");
                ChooseMachine(host);
                // The camera registered by AppHead asks at a prompt titled "Scan".
                Assert.Contains("?? Scan", host.Do("tap Scan"));
                host.Do("ART-1/SN0005/7");
                host.Do("tap SplitterSettings");
                Assert.Contains("== Information", host.Do("tap CurrentScan"));
                host.Do("back");
                Assert.Contains("Part 1: ART", host.Do("type FormatString -"));
                Assert.Contains("Part 1: ART-1/SN0005/7", host.Do("tap RevertButton"));
                host.Do("type FormatString /");
                host.Do("pick SeamNumberIndex Part 3: 7");
                Assert.Contains("ART-1 | SN0005 | 7", host.Do("back"));
                // With the selection remembered, the next scan below is split with "/" without
                // opening the splitter settings.
                host.Do("toggle RememberSelection");
                host.Do("tap Split");
                // The machine writes incoming values into its settings object, so the test reads
                // them there.
                Assert.Equal(("ART-1", "SN0005", 7f), (machine.ArticleNumber, machine.PartNumber, machine.SeamNumber));

                // The next code goes the same way without asking.
                host.Do("tap Scan");
                host.Do("B-2/SN0009/4");
                Assert.Equal(("B-2", "SN0009", 4f), (machine.ArticleNumber, machine.PartNumber, machine.SeamNumber));
                // Leaving the page ends its link, which would otherwise reach the next test's machine.
                host.Do("back");
            }
        }

        [Fact]
        public void HelpPagesOpen()
        {
            using (var host = Start(() => new PartNumberPage()))
            {
                // Info opens a page whose title shows as "== Information".
                Assert.Contains("== Information", host.Do("tap Info"));
            }
        }

        [Fact]
        public void ChosenMachineHoldsTheCommittedNumbers()
        {
            using (var host = Start(() => new PartNumberPage()))
            {
                // Before any machine is chosen, the page shows demo values.
                Assert.Contains("\"DEMO-PART-ITEM\"", host.Screen);
                ChooseMachine(host);
                Assert.Contains("\"SN0041\"", host.Screen);
                host.Do("type PartItemNumber ART-10");
                host.Do("type PartSerialNumber SN0100");
                host.Do("type SeamNumber 4");
                // Each typed field reaches the machine on its own; no separate commit step is
                // tapped.
                Assert.Equal(("ART-10", "SN0100", 4f), (machine.ArticleNumber, machine.PartNumber, machine.SeamNumber));
            }
        }

        [Fact]
        public void MachineChosenAfterTwoLeftPickersAndAfterA2_0Login_IsKeptOnThisPage()
        {
            using (var host = Start(() => new PartNumberPage()))
            {
                // Two pickers left without a choice, then a machine is chosen: the page keeps it.
                for (int i = 0; i < 2; i++)
                {
                    // Back leaves the picker without a choice, twice in a row, before the real
                    // choice.
                    host.Do("tap MachineSelect");
                    host.Do("back");
                }
                ChooseMachine(host);
                host.Do("type SeamNumber 5");
                Assert.Equal(5f, machine.SeamNumber);

                // A 2.0.x machine asks for its web login; after it this page shows, not the one below.
                machine.PlatformVersion = "2.0.5";
                // The PlatformVersion change above makes this 2.0.5 machine ask for its web login.
                host.Do("tap MachineSelect");
                Until(host, "Cell 1");
                host.Do("tap Cell 1");
                Until(host, MachineSelectResources.Username);
                host.Do("type \"" + MachineSelectResources.Username + "\" Anna");
                host.Do("type \"" + MachineSelectResources.Password + "\" secret");
                host.Do("tap " + MachineSelectResources.Ok);
                Until(host, "\"ART-9\"");
                // The top of the stack must be the part-number page, so the login page left no
                // page above it.
                Assert.IsType<PartNumberPage>(host.App.MainPage.Navigation.NavigationStack.Last());
            }
        }

        [Fact]
        public void NextPartUndoAndRestoreOnTheMachine()
        {
            PartNumberPage page = null;
            using (var host = Start(() => page = new PartNumberPage()))
            {
                ChooseMachine(host);
                host.Do("tap IncPartSerialNumber");
                // Next part raises SN0041 to SN0042 and sets the seam from 2 back to 1. Undo below
                // restores both.
                Assert.Equal(("SN0042", 1f), (machine.PartNumber, machine.SeamNumber));
                host.Do("tap Undo");
                Assert.Equal(("SN0041", 2f), (machine.PartNumber, machine.SeamNumber));

                // Next time the machine comes up empty: the page offers this machine's last values.
                page.Dispose();
                (machine.ArticleNumber, machine.PartNumber, machine.SeamNumber) = ("", "", 1);
                // A new page on an emptied machine must offer the values remembered for this
                // machine.
                host.App.MainPage = new NavigationPage(new PartNumberPage());
                host.Do("tap MachineSelect");
                Until(host, "Cell 1");
                host.Do("tap Cell 1");
                Until(host, "[Restore]");
                host.Do("tap Restore");
                Assert.Equal(("ART-9", "SN0041", 2f), (machine.ArticleNumber, machine.PartNumber, machine.SeamNumber));
            }
        }

        [Fact]
        public void UndoWithNothingToUndo_DoesNothing()
        {
            using (var host = Start(() => new PartNumberPage()))
            {
                // The page keeps undo on while a field holds an edit typed back to its old text, before any change reached the model.
                var model = new PartNumberModel("Test") { UndoEnabled = true };
                // Record.Exception returns null when UndoAsync throws nothing, which is the pass
                // condition here.
                Assert.Null(Record.Exception(() => model.UndoAsync().GetAwaiter().GetResult()));
            }
        }

        // A 2.0.x machine's HTTPS login check (/cgi-bin/wsc.cgi): 200 and a page for admin:secret, else 401 and an error page.
        private static async Task<bool> CheckCredentialsAsync(string user, string password)
        {
            // Port 0 lets the system pick a free loopback port. The machine's address below reads
            // it back.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            // Self-signed certificate valid from a day ago to a day ahead, enough for one
            // handshake.
            using (RSA key = RSA.Create(2048))
            using (X509Certificate2 certificate = new CertificateRequest("CN=machine", key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1).CreateSelfSigned(DateTimeOffset.Now.AddDays(-1), DateTimeOffset.Now.AddDays(1)))
            {
                Task serve = Task.Run(async () =>
                {
                    using (TcpClient client = await listener.AcceptTcpClientAsync())
                    using (var tls = new SslStream(client.GetStream()))
                    {
                        await tls.AuthenticateAsServerAsync(certificate);
                        var reader = new StreamReader(tls);
                        bool good = false;
                        // Reads request headers up to the blank line. good becomes true if any
                        // header is Basic with base64 of "admin:secret".
                        for (string line; !string.IsNullOrEmpty(line = await reader.ReadLineAsync());)
                            good |= line == "Authorization: Basic " + Convert.ToBase64String(Encoding.ASCII.GetBytes("admin:secret"));
                        string body = good ? "<html>welcome</html>" : "<html>401 Unauthorized</html>";
                        // Body and header are ASCII, so body.Length equals the byte count, e.g. 20
                        // for "<html>welcome</html>".
                        await tls.WriteAsync(Encoding.ASCII.GetBytes($"HTTP/1.1 {(good ? "200 OK" : "401 Unauthorized")}\r\nContent-Length: {body.Length}\r\nConnection: close\r\n\r\n{body}"));
                    }
                });
                // services 1 and the https address at the listener's port make a connection the
                // check can dial.
                var machine = MachineConnection.GetConnection(JToken.Parse($"{{\"id\": \"1\", \"name\": \"Cell 0\", \"addresses\": [\"https://127.0.0.1:{((IPEndPoint)listener.LocalEndpoint).Port}/\"], \"services\": 1}}"));
                try
                {
                    return await PartNumberPage.CheckCredentials(machine, user, password, CancellationToken.None);
                }
                finally
                {
                    // Waiting for the server surfaces its failures and ends its one connection
                    // before the listener stops.
                    await serve;
                    listener.Stop();
                }
            }
        }

        [Fact]
        public async Task OnlyTheMachinesWelcomeIsALogin()
        {
            // Only the right pair yields 200 with the welcome page. A wrong password yields 401,
            // which must be read as no login.
            Assert.True(await CheckCredentialsAsync("admin", "secret"));
            Assert.False(await CheckCredentialsAsync("admin", "wrong"));
        }
    }
}
