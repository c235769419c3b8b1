/*
 * Starts the app inside a console host, drives it with text commands through Do and checks the
 * screen text that Do and Screen return. The constructor gives each test its own data directory
 * through TORROVIK_DATA, so stored properties carry over only between hosts started within one
 * test, and the restart tests depend on that. Start builds the app through AppHead.CreateApp with
 * optional mail payloads, registers a fixed unit preference and taps away a disclaimer unless told
 * not to. The signed-in test also starts an identity server and a cloud API server, points the app
 * at them, and clears all of this in its finally block.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using CloudApiStandIn;
using IdentityStandIn;
using Microsoft.Rest;
using Newtonsoft.Json.Linq;
using TorroVik.Api.Client;
using TorroVik.DependecyServices;
using TorroVik.Host;
using TorroVik.IAM;
using TorroVik.IAM.Constants;
using TorroVik.PartNumber;
using TorroVik.Projektmanager.Helper;
using TorroVik.Projektmanager.Model;
using TorroVik.Utils.AzureSqData;
using TorroVik.Utils.PairDevice;
using TorroVik.Utils.Resources;
using Torvavel.MCUConnect;
using Torvavel.MCUConnect.TCP;
using Xamarin.Auth.Presenters;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xunit;

namespace TorroVik.Tests
{
    /// <summary>The app (009) started in the host as its program starts it: first start, main page, side
    /// menu, settings, mail data, sleep and the signed-in main page.</summary>
    [Collection("TorroVik.Host")]
    public class AppTests : IDisposable
    {
        /// <summary>
        /// Sign-in name given to the identity server and the login prompt, then looked for in the
        /// side menu and in the topic file.
        /// </summary>
        const string User = "welder@torvavel.example";

        public AppTests()
        {
            // xUnit builds a new instance for every test, so every test starts on an empty
            // directory of its own under the temp path; the Guid keeps repeated runs apart.
            Environment.SetEnvironmentVariable("TORROVIK_DATA", Path.Combine(Path.GetTempPath(), "AppTests-" + Guid.NewGuid()));
            // The login flag is static, so a sign-in left over from another test would otherwise
            // show the signed-in side menu.
            TorvavelIAM.IsUserLoggedIn = false;
        }

        // "quit" sends sleep, which stops the machine activity of the whole process.
        public void Dispose() => MCUConnectionMessenger.ResumeActivity();

        /// <summary>
        /// Fixed answer to the metric question: the first-start test passes false and then gets the
        /// unit-system page, while the other tests keep the default true.
        /// </summary>
        internal class Units : IUnitPreference
        {
            public bool Metric;
            public bool IsUsingMetric() => Metric;
        }

        /// <summary>
        /// Blocks the test thread on async work that Task.Run starts on the thread pool, so the
        /// work's continuations never wait for the blocked test thread.
        /// </summary>
        static T Run<T>(Func<Task<T>> work) => Task.Run(work).GetAwaiter().GetResult();

        /// <summary>Starts the app as the host's program does (on Android); accepts a disclaimer shown.</summary>
        static Host.Host Start(string migmag = null, string wig = null, bool metric = true, bool accept = true)
        {
            // The host calls this factory to build the app; the unit preference is registered as a
            // singleton on every start, so each host answers with the metric value given to this
            // Start.
            var host = new Host.Host(() =>
            {
                Application app = AppHead.CreateApp(migmag, wig);
                DependencyService.RegisterSingleton<IUnitPreference>(new Units { Metric = metric });
                return app;
            });
            // The disclaimer shows only while it has not been accepted in this data directory, so
            // a second start in the same test opens MainPage directly; accept: false leaves it on
            // screen to be checked.
            if (accept && host.Screen.Contains("(DisclaimerPage"))
            {
                host.Do("tap " + AppResources.Ok);
            }
            return host;
        }

        [Fact]
        public void FirstStart_StoresDefaults_AsksUnitsOnImperialAndroid_DisclaimerAcceptedOnce()
        {
            // Worked case: with metric false, the first start shows the disclaimer, and the
            // defaults are already stored before it is answered, while SettingIsMetric stays
            // absent until the unit page is answered.
            using (var host = Start(metric: false, accept: false))
            {
                Assert.Contains("(DisclaimerPage, modal)", host.Screen);
                var p = host.App.Properties;
                // Properties hold the defaults as strings, so the empty list is the text [] and
                // the flag is the text true.
                Assert.Equal(new object[] { "80", "73", "100", "7", "[]", "true" }, new[] { p["SettingsThermalEfficency"], p["SettingsThermalEfficency_Wig"], p["SettingsFillerLengthWig"], p["SettingsFillerLengthRestWig"], p["ArcSensorLastWireTypes"], p["FirstJobManagerOpen"] });
                Assert.False(p.ContainsKey("SettingIsMetric"));
                Assert.Contains("(AskUnitSystemPage, modal)", host.Do("tap " + AppResources.Ok));
                Assert.StartsWith("== TorroVik (MainPage)", host.Do("tap " + AppResources.Imperial));
                // Choosing Imperial stores false for both the metric setting and the EN norm
                // setting.
                Assert.Equal(("false", "false"), (p["SettingIsMetric"], p["SettingIsEnNorm"]));
                // quit sends sleep (see Dispose) before the second host reads the same data
                // directory.
                host.Do("quit");
            }
            // This start passes metric: true, yet SettingIsMetric stays false and MainPage shows
            // directly, so the stored choice is kept and neither page is asked again.
            using (var host = Start(accept: false))
            {
                Assert.StartsWith("== TorroVik (MainPage)", host.Screen);
                Assert.Equal("false", host.App.Properties["SettingIsMetric"]);
            }
        }

        [Fact]
        public void DeclinedDisclaimer_EndsTheApp_AndShowsAgainAtTheNextStart()
        {
            // Declining ends the app, so the host runs as its own process; the child inherits this
            // process's environment, TORROVIK_DATA included, so the in-process Start below reads
            // the same directory.
            var run = Process.Start(new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "TorroVik.Host.dll")) { RedirectStandardInput = true, RedirectStandardOutput = true });
            run.StandardInput.WriteLine("tap " + AppResources.Cancel);
            run.StandardInput.Close();
            // Reading all output before WaitForExit keeps a full output pipe from stalling the
            // child; the read returns once the child closes its output.
            string shown = run.StandardOutput.ReadToEnd();
            Assert.True(run.WaitForExit(30000));
            Assert.Contains("> tap " + AppResources.Cancel, shown);
            Assert.DoesNotContain("> quit", shown);
            // The refusal was not stored: the next start on the same directory shows the
            // disclaimer again.
            using var host = Start(accept: false);
            Assert.Contains("(DisclaimerPage, modal)", host.Screen);
        }

        [Fact]
        public void MainPageTiles_OpenTheirPagesOnce_ProjectsAndJobsAskToSignIn()
        {
            using var host = Start();
            // Each tile must open its page, and back must land on MainPage again before the next
            // tile is tapped.
            foreach (var (tile, page) in new[] { ("tapMigMagWizard", "(SqSelectPage)"), ("tapWigWizard", "(WigSqSelectPage)"), ("tapPartNumber", "(PartNumberPage)"), ("WebInterface", "(DeviceList)") })
            {
                Assert.Contains(page, host.Do("tap " + tile));
                Assert.Contains("(MainPage)", host.Do("back"));
            }
            // Without sign-in, the project tile shows the sign-in notice instead of a page, and
            // Cancel returns to MainPage.
            Assert.Contains(AppResources.ProjektLoginInfo, host.Do("tap tapProjektverwaltung"));
            Assert.Contains("(MainPage)", host.Do("tap " + AppResources.Cancel));
            // The job manager tile first shows an HTML page with an Ok button, and only after Ok
            // does the same sign-in notice appear.
            Assert.Contains("(HTML_PageWithOkButton, modal)", host.Do("tap tapJobManager"));
            Assert.Contains(AppResources.ProjektLoginInfo, host.Do("tap " + AppResources.Ok));
            host.Do("tap " + AppResources.Cancel);

            // Two taps before the page shows push it once.
            var main = (MainPage)((NavigationPage)((MasterDetailPage)host.App.MainPage).Detail).RootPage;
            // The recognizer is fired twice directly, with no host turn in between, to copy a
            // double tap before any navigation has finished.
            var tap = main.FindByName<TapGestureRecognizer>("tapWigWizard");
            tap.SendTapped((View)tap.Parent);
            tap.SendTapped((View)tap.Parent);
            // An empty command lets the host run the queued work; the stack then holds the root
            // and a single pushed page.
            host.Do("");
            Assert.Equal(2, main.Navigation.NavigationStack.Count);
        }

        [Fact]
        public void SideMenu_OpensItsPages()
        {
            using var host = Start();
            // While signed out, the menu offers Login and neither Logout nor the Bluetooth setup
            // entry.
            string menu = host.Do("tap Menu");
            Assert.Contains("[Login] Tap", menu);
            Assert.DoesNotContain("[Logout]", menu);
            Assert.DoesNotContain("[SetupBluetoothDevice]", menu);
            foreach (var (entry, page) in new[] { (AppResources.Einstellungen, "(SettingsPage)"), (AppResources.Disclaimer, "(HTML_Page)"), (AppResources.Impressum, "(HTML_Page)"), (AppResources.Licenses, "(ThirdPartyPage)"), (AppResources.PairDeviceMenuTitle, "(PairDevicePage, modal)") })
            {
                // Each entry is tapped from a freshly opened menu.
                host.Do("tap Menu");
                Assert.Contains(page, host.Do("tap " + entry));
            }
        }

        [Fact]
        public void Settings_AreStoredAndShownAgainAfterARestart()
        {
            using (var host = Start())
            {
                // Static state set before the settings page opens; the two toggles below act on
                // it.
                SmartPartNumberSplitter.LastSelection = RemeberLastSelection.SeamNumber;
                PairDevicePage.DontShowHintAgain = true;
                host.Do("tap Menu");
                host.Do("tap " + AppResources.Einstellungen);
                // Worked case: the filler-length default 100 shown in imperial is 100 / 2.54 =
                // 39.370 inch; the rest length set below to 10 shows as 10 / 2.54 = 3.937 after
                // the restart.
                Assert.Contains("Label: 39.370" + AppResources.Inch, host.Do("pick PickerUnit " + AppResources.Imperial));
                Assert.Contains("Label: 90%", host.Do("type RangeSliderWirkungsgrad 90"));
                host.Do("pick PickerNorm AWS");
                host.Do("type RangeSliderWirkungsgradWig 80");
                host.Do("type RangeSliderWigFillerLengthRest 10");
                host.Do("toggle SavePartIDSelectionSwitch");
                host.Do("toggle PairDeviceShowHint");
                // Toggling the part-number switch resets the remembered selection to None.
                Assert.Equal(RemeberLastSelection.None, SmartPartNumberSplitter.LastSelection);
                host.Do("quit");
            }
            using (var host = Start())
            {
                host.Do("tap Menu");
                string settings = host.Do("tap " + AppResources.Einstellungen);
                // Each value set before the quit must come back from the stored properties.
                foreach (string shown in new[] { "Picker: " + AppResources.Imperial, "Label: 90%", "Picker: AWS", "Label: 80%", "Label: 39.370" + AppResources.Inch, "Label: 3.937" + AppResources.Inch })
                {
                    Assert.Contains(shown, settings);
                }
                Assert.DoesNotContain("SavePartIDSelectionSwitch", settings);
                Assert.DoesNotContain("PairDeviceShowHint", settings);
            }
        }

        [Fact]
        public void MailData_OpensTheWizardWithIt()
        {
            // A migmag payload opens the wizard on start with the imported synergic line and
            // current, marked as a mail import.
            using (var host = Start(migmag: "{\"SynergicLine\":1234,\"Current\":150}"))
            {
                Assert.Contains("(WizardPage)", host.Screen);
                Assert.Contains("Label: mailImport", host.Screen);
                Assert.Contains("Current: 150", host.Screen);
            }
            // A wig payload opens the WIG wizard instead, with its current in the current entry.
            using (var host = Start(wig: "{\"Current\":90}"))
            {
                Assert.Contains("(WigWizardPage)", host.Screen);
                Assert.Contains("Label: mailImport", host.Screen);
                Assert.Contains("[current] Entry: \"90\"", host.Screen);
            }
            // Text that is not JSON ends in an error shown on screen, marked ??, instead of a
            // wizard.
            using (var host = Start(wig: "not json", accept: false))
            {
                Assert.Contains("?? Error: ", host.Screen);
            }
        }

        [Fact]
        public void Sleep_WritesTheSearchHints_TheNextStartReadsThem()
        {
            using (var host = Start())
            {
                // Search hints are process-wide; a manual address added here must reach the cache
                // file when the app goes to sleep.
                TCPSearchHint.Current.LoadJSON(JObject.Parse("{\"manual\":[\"127.0.0.9:4443\"]}"));
                host.Do("sleep");
                Assert.Contains("127.0.0.9:4443", File.ReadAllText(Path.Combine(FileSystem.CacheDirectory, "TCPSearchHint.json")));
                // resume lets machine activity run again after the sleep.
                host.Do("resume");
            }
            // The hints are cleared before the next start to prove that the address comes back
            // from the file.
            TCPSearchHint.Current.LoadJSON(new JObject());
            using (Start())
            {
                Assert.Contains("127.0.0.9:4443", TCPSearchHint.Current.ToJSON().ToString());
            }
            // Cleared again so that later tests in the process do not search this address.
            TCPSearchHint.Current.LoadJSON(new JObject());
        }

        [Fact]
        public void SignedIn_SubscribesTopic_OpensProjectFiles_RefreshesSqData_SaysOfflineOnce()
        {
            // The identity server knows one user with one password; the cloud server is given the
            // identity server's userinfo address.
            IdentityServer identity = Run(() => IdentityServer.StartAsync(new IdentitySettings { Users = { [User] = "secret" } }));
            var cloud = new CloudApiServer(userInfoUrl: identity.Url + "/oauth2/userinfo");
            try
            {
                // Both the sign-in settings and the cloud address are set before Start, so the app
                // built there uses these servers.
                IAM_Settings.Apply(identity.Url);
                Environment.SetEnvironmentVariable("TORROVIK_CLOUD_URL", cloud.BaseUri.ToString());
                using var host = Start();
                // The login prompt is answered with the known credentials instead of waiting for
                // input.
                OAuthLoginPresenter.Prompt = a => Task.FromResult(new NetworkCredential(User, "secret"));
                host.Do("tap Menu");
                host.Do("tap Login");
                // Sign-in completes in the background, so up to 50 host turns run until the static
                // flag is set.
                for (int i = 0; i < 50 && !TorvavelIAM.IsUserLoggedIn; i++)
                {
                    host.Do("");
                }
                string menu = host.Do("tap Menu");
                Assert.Contains("[User] Label: " + User, menu);
                Assert.Contains("[SetupBluetoothDevice]", menu);
                // Signing in subscribes a push topic named after the user, and the topic is
                // written to fcm-topics.txt.
                Assert.Contains("InternTest " + User, File.ReadAllText(Path.Combine(FileSystem.AppDataDirectory, "fcm-topics.txt")));

                // With Bluetooth switched off through the variable, the setup entry shows a notice
                // instead of the setup page; once the variable is cleared, the entry opens
                // SetupArcSensor.
                Environment.SetEnvironmentVariable("TORROVIK_BLUETOOTH", "off");
                Assert.Contains(AppResources.ArcSenseNoBtInfo, host.Do("tap SetupBluetoothDevice"));
                host.Do("tap " + AppResources.Ok);
                Environment.SetEnvironmentVariable("TORROVIK_BLUETOOTH", null);
                host.Do("tap Menu");
                Assert.Contains("(SetupArcSensor)", host.Do("tap SetupBluetoothDevice"));
                host.Do("back");

                // A wizard result saved to a project opens from the project list as it was (the files are the signed-in user's).
                Run(async () => { await RW_File.WriteProjectsLocalAsync(new List<ProjectModel> { new ProjectModel("Hall A") }); return 0; });
                host.Do("tap tapMigMagWizard");
                host.Do("tap 1234");
                host.Do("type travelSpeed 30");
                host.Do("type wireFeedSpeed 5");
                host.Do("tap Save");
                host.Do("tap Hall A");
                host.Do("type () Seam 7");
                host.Do("tap B_Save");
                host.Do(AppResources.Ok);
                host.Do("back");
                host.Do("back");
                // Reopening the seam from project management must rebuild the wizard with the
                // saved wire feed speed, the seam label and the computed heat input.
                host.Do("tap tapProjektverwaltung");
                host.Do("tap Hall A");
                string wizard = host.Do("tap Seam 7");
                Assert.Contains("(WizardPage)", wizard);
                Assert.Contains("[wireFeedSpeed] Entry: \"5\"", wizard);
                Assert.Contains("Label: Seam 7", wizard);
                Assert.Contains("Heat input: 0.37 kJ/mm", wizard);

                // Back on the main page the SQ data is fetched.
                string token = Run(TorvavelIAM.getAccountAsync).Properties["access_token"];
                using (var api = new TorroVikAPI(cloud.BaseUri, new TokenCredentials(token)))
                {
                    Run(() => api.SaveBlobAsync("sqdata", "tags", "<tags/>"));
                }
                host.Do("back");
                host.Do("back");
                host.Do("back");
                // Back on MainPage, the app fetches SQ data in the background, so up to 50 host
                // turns run until the stored tags equal the blob.
                for (int i = 0; i < 50 && Run(SqDataHelper.GetTagsAsync) != "<tags/>"; i++)
                {
                    host.Do("");
                }
                Assert.Equal("<tags/>", Run(SqDataHelper.GetTagsAsync));

                // With the network variable set to None, the offline notice shows on the first
                // return from the wizard only; the second return shows none.
                Environment.SetEnvironmentVariable("TORROVIK_NETWORK", "None");
                host.Do("tap tapWigWizard");
                Assert.Contains(AppResources.Info_OfflineModus, host.Do("back"));
                host.Do("tap " + AppResources.Ok);
                host.Do("tap tapWigWizard");
                Assert.DoesNotContain(AppResources.Info_OfflineModus, host.Do("back"));

                host.Do("tap Menu");
                // Logout brings the Login entry back.
                host.Do("tap Logout");
                Assert.Contains("[Login] Tap", host.Do("tap Menu"));
            }
            finally
            {
                // Process-wide variables are cleared and both servers stopped even when an
                // assertion fails, so later tests start against defaults.
                Environment.SetEnvironmentVariable("TORROVIK_NETWORK", null);
                Environment.SetEnvironmentVariable("TORROVIK_BLUETOOTH", null);
                Environment.SetEnvironmentVariable("TORROVIK_CLOUD_URL", null);
                cloud.Dispose();
                Run(async () => { await identity.DisposeAsync(); return 0; });
            }
        }
    }
}
