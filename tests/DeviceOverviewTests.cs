/*
 * Drives the device overview pages in the console host against a local machine server started from
 * settings that the tests can change. The constructor sets up a data directory with the phone's
 * device certificate, starts the machine and makes its HTTP address the only search hint, so the
 * list finds it; Dispose clears the hint and stops the machine. Cache writes the files the app
 * keeps for a machine seen before, Start builds a small app whose one button opens the device
 * list, and WaitFor polls the host until the background search, link and answers show on screen.
 * Several tests change settings mid-test and tap refresh to see the change.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using FFImageLoading.Svg.Forms;
using MachineStandIn;
using Newtonsoft.Json.Linq;
using TorroVik.DeviceOverview;
using TorroVik.Host;
using TorroVik.Utils.Resources;
using Torvavel.MCUConnect.TCP;
using Xamarin.Forms;
using Xunit;

namespace TorroVik.Tests
{
    // The device overview in the console host against the machine stand-in on 127.0.0.3 (its control unit
    // on port 4711, its web server on a free port, found through the search hints).
    [Collection("TorroVik.Host")]
    public class DeviceOverviewTests : IDisposable
    {
        /// <summary>
        /// A random 32-byte key in hex, made once per run and written both to the phone's
        /// certificate file and to the machine's settings, so the two sides hold the same
        /// certificate.
        /// </summary>
        static readonly string Certificate = "<certificate><signeddata type=\"device\"><version><keys><kcc>"
            + Convert.ToHexString(System.Security.Cryptography.RandomNumberGenerator.GetBytes(32)) + "</kcc></keys></version></signeddata></certificate>";

        /// <summary>
        /// User ID of the one machine user, also set as the machine's mobile user; the keyless test
        /// expects that user's name after login.
        /// </summary>
        static readonly Guid Anna = Guid.NewGuid();

        /// <summary>
        /// Each test gets its own data directory, which is not deleted afterwards.
        /// </summary>
        readonly string data = Path.Combine(Path.GetTempPath(), "DeviceOverviewTests-" + Guid.NewGuid());

        /// <summary>
        /// Shared with the machine object, so values changed in a test show after a refresh. Worked
        /// values on screen: HourMeterPowerOn 12 shows as 12h, HourMeterCurrentFlow 3 as 3h, and
        /// GasMeter 1000 as 1000 l.
        /// </summary>
        readonly MachineSettings settings = new MachineSettings
        {
            Address = "127.0.0.3", HttpPort = 0, Certificate = Certificate, Name = "Cell 1", Type = "TPS 400",
            HourMeterPowerOn = 12, HourMeterCurrentFlow = 3, GasMeter = 1000, GasFlow = 0,
            Licenses = { new LicenseSetting { Number = "4,066,001", Name = "Pulse", Sources = { "intern" } } },
            PossibleLicenses = { new LicenseSetting { Number = "4,067,002", Name = "Synchro" } },
            Users = { new UserSetting { Uuid = Anna, Name = "Anna", Role = new Guid("00000000-0000-0000-0000-000000000001") } },
            MobileUser = Anna,
        };

        readonly MachineStandIn.MachineStandIn machine;

        public DeviceOverviewTests()
        {
            Environment.SetEnvironmentVariable("TORROVIK_DATA", data);
            // The certificate file is in place before HostPlatform.Init and before any host
            // starts.
            Directory.CreateDirectory(Path.Combine(data, "files"));
            File.WriteAllText(Path.Combine(data, "files", "MobileDeviceCertificate.xml"), Certificate);
            HostPlatform.Init();
            machine = new MachineStandIn.MachineStandIn(settings);
            machine.StartAsync().GetAwaiter().GetResult();
            // Hints are process-wide, and clearing them drops addresses left by earlier tests.
            TCPSearchHint.Current.LoadJSON(new JObject());
            // HttpUrl is known only after StartAsync has picked the free port.
            Environment.SetEnvironmentVariable(TCPSearchHint.HintsVariable, machine.HttpUrl);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable(TCPSearchHint.HintsVariable, null);
            machine.Dispose();
        }

        // A machine seen before: its cache as the app writes it.
        void Cache(string id, string name, bool favorite = false, string licenses = "")
        {
            // One folder per serial under cache/powersources, the layout that the list reads and
            // that the delete test removes.
            string folder = Directory.CreateDirectory(Path.Combine(data, "cache", "powersources", id)).FullName;
            // The location name becomes the row name; the licenses are pasted in as raw XML, so a
            // test can add entries with or without an id.
            string xml = $"<device><device><type>PS</type><name>TPS 320</name><serialnumber>{id}</serialnumber><location><name>{name}</name></location>"
                + $"<device><licenses>{licenses}</licenses></device></device></device>";
            // LastSync lies three days back, and IsFavorite in Settings.json decides whether the
            // row is starred.
            File.WriteAllText(Path.Combine(folder, "DeviceVersion.json"), new JObject { ["Version"] = 0, ["Xml"] = xml, ["LastSync"] = DateTime.Now.AddDays(-3) }.ToString());
            File.WriteAllText(Path.Combine(folder, "TelmerixDeviceValues.json"), "{\"Version\":0,\"PowerOnHours\":7}");
            File.WriteAllText(Path.Combine(folder, "Settings.json"), new JObject { ["Version"] = 0, ["IsFavorite"] = favorite }.ToString());
        }

        // The app (009 App.xaml's resources and settings) with the main menu's device-overview tile.
        static Host.Host Start()
        {
            return new Host.Host(() =>
            {
                // Only the resource keys and the metric property that the overview pages use; the
                // rest of the app is not built.
                var app = new Application
                {
                    Resources = new ResourceDictionary
                    {
                        { "SubWindowTemplate", new ControlTemplate(typeof(ContentPresenter)) },
                        { "PageBackground", Color.LightGray }, { "TextBlack", Color.Black }, { "TorvavelRed", Color.Red },
                    },
                };
                app.Properties["SettingIsMetric"] = "true";
                var tile = new Button { Text = "Device overview" };
                // The navigation comes from MainPage, the NavigationPage set below, so the list is
                // pushed on its stack.
                tile.Clicked += async (s, e) => await DeviceList.ShowDeviceListAsync(app.MainPage.Navigation);
                app.MainPage = new NavigationPage(new ContentPage { Title = "Main", Content = tile });
                return app;
            });
        }

        // Runs the command, then the host until the screen is as awaited (the search, the link and the
        // machine's answers come in the background).
        static string WaitFor(Host.Host host, Func<string, bool> done, string command = "")
        {
            string screen = host.Do(command);
            // Worked case: 150 rounds of 100 ms wait about 15 seconds; if the screen still does
            // not match, the assertion fails with the last screen as its message.
            for (int i = 0; i < 150 && !done(screen); i++)
            {
                Thread.Sleep(100);
                screen = host.Do("");
            }
            Assert.True(done(screen), screen);
            return screen;
        }

        static string WaitFor(Host.Host host, string text, string command = "") => WaitFor(host, s => s.Contains(text), command);

        /// <summary>
        /// The last page of the navigation stack; modal pages are not part of it.
        /// </summary>
        static Page Top(Host.Host host) => host.App.MainPage.Navigation.NavigationStack.Last();

        // The list row of a machine, for what the host can't tap: its star and its long-press menu.
        static ViewCell Row(Host.Host host, string name)
        {
            // First throws when no row has that name, which fails the test.
            ListView list = Top(host).FindByName<ListView>("MachineList");
            return list.TemplatedItems.Cast<ViewCell>().First(cell => ((MachineModel)cell.BindingContext).Name == name);
        }

        /// <summary>
        /// Null when the image has no SvgImageSource.
        /// </summary>
        static string Icon(Page page, string name) => (page.FindByName<SvgCachedImage>(name).Source as SvgImageSource)?.ResourceName;

        string OpenDetails(Host.Host host)
        {
            WaitFor(host, "Cell 1", "tap Device overview");
            // Pulse and 12h come from the machine's license and power-on hours, so the details
            // were read from the machine and not from a cache.
            return WaitFor(host, s => s.Contains("Pulse") && s.Contains("12h"), "tap Cell 1");
        }

        [Fact]
        public void ListShowsCachedMachinesThenTheFoundOneFavouritesFirst()
        {
            // Two cached machines, one of them a favourite; the expected order is Zulu, then
            // Alpha, then the found machine with serial 28000001.
            Cache("27000001", "Zulu", favorite: true);
            Cache("27000002", "Alpha", licenses: "<lic intern=\"1\">No number</lic><lic id=\"4,066,005\" intern=\"1\">Arc</lic>");
            using (Host.Host host = Start())
            {
                string screen = WaitFor(host, "Cell 1", "tap Device overview");
                Assert.Matches(@"Row: Zulu SN.*27000001(.|\n)*Row: Alpha(.|\n)*Row: Cell 1 SN.*28000001.*127\.0\.0\.3", screen);
                // An offline machine's details come from its cache; a licence without number is left out.
                screen = WaitFor(host, "4,066,005", "tap Alpha");
                Assert.DoesNotContain("No number", screen);
            }
        }

        [Fact]
        public void DetailsShowTheMachineAndARefreshUpdatesThemAndTheCache()
        {
            using (Host.Host host = Start())
            {
                string screen = OpenDetails(host);
                foreach (string shown in new[] { "TPS 400", "2.3.0.100", "127.0.0.3", "3h", "1000 l", "Pulse", "4,066,001", "Synchro", "4,067,002" })
                {
                    Assert.Contains(shown, screen);
                }
                Assert.Contains("Control unit", host.Do("tap ShowHideComponentsImage"));
                // The machine now reports a new name, and the refresh must show it and rewrite
                // DeviceVersion.json.
                settings.Name = "Cell 9";
                screen = WaitFor(host, "Label: Cell 9", "tap RefreshButton");
                Assert.Contains("Label: Cell 9", screen);
                string cache = Path.Combine(data, "cache", "powersources", "28000001");
                Assert.Contains("Cell 9", File.ReadAllText(Path.Combine(cache, "DeviceVersion.json")));
                // The values file now holds the machine's 12 power-on hours.
                Assert.Equal(12, (int)JObject.Parse(File.ReadAllText(Path.Combine(cache, "TelmerixDeviceValues.json")))["PowerOnHours"]);
            }
        }

        [Fact]
        public void StateIconFollowsTheLinkAndWeldingAndKeylessShowsTheLockOnConnectAndLogsIn()
        {
            using (Host.Host host = Start())
            {
                OpenDetails(host);
                // On connect, the keyless lock state is shown before anything else is checked.
                WaitFor(host, "Label: " + AppResources.KeylessLocked);
                Page page = Top(host);
                WaitFor(host, s => Icon(page, "StateIcon") == "TorroVik.DeviceOverview.Images.status_online.svg");
                Assert.True(page.FindByName<SvgCachedImage>("StateIcon").IsVisible);
                // Process activity switches the state icon to a welding variant and then back to
                // online.
                machine.SetProcessActive(true);
                WaitFor(host, s => Icon(page, "StateIcon")?.Contains("status_welding_") == true);
                machine.SetProcessActive(false);
                WaitFor(host, s => Icon(page, "StateIcon") == "TorroVik.DeviceOverview.Images.status_online.svg");
                // Keyless login shows the mobile user's name and the user icon.
                WaitFor(host, "Label: Anna", "tap KeylessButton");
                Assert.Equal("TorroVik.Keyless.images.user.svg", Icon(page, "StatusIcon"));
            }
        }

        [Fact]
        public void DetailPageOpensTheWebUiPartNumberAndArcSensorPages()
        {
            using (Host.Host host = Start())
            {
                OpenDetails(host);
                host.Do("tap ShowWebButton");
                Assert.IsType<Torvavel.MCUConnect.UI.MachineBrowser>(Top(host));
                host.Do("back");
                // An arc sensor has its own pages, a welding machine the part-number page.
                settings.TorvavelNumber = "4,044,056,0001";
                WaitFor(host, "WireTypeButton", "tap RefreshButton");
                host.Do("tap WireTypeButton");
                Assert.IsType<TorroVik.Utils.ArcSensor.SingleViews.SingleViewWireType>(Top(host));
                host.Do("back");
                host.Do("tap RAdjustmentButton");
                Assert.IsType<TorroVik.Utils.ArcSensor.SingleViews.SingleViewRCompesation>(Top(host));
                host.Do("back");
                // The wizard writes the wire type, then the R compensation, to the sensor and closes.
                host.Do("tap ArcSensorSettingsButton");
                host.Do("type WireType G3Si1 1.2");
                WaitFor(host, "Label: " + AppResources.DeviceInfoRAdjustment, "tap Save");
                // Worked case: the resistance typed as 0,5 reaches the machine as 0.5.
                host.Do("type Resistance 0,5");
                WaitFor(host, "WireTypeButton", "tap Save");
                Assert.Equal(("G3Si1 1.2", "0.5"), (settings.WireType, settings.Resistance));
                // After this number and a refresh, the part-number button is shown instead.
                settings.TorvavelNumber = "4,075,001";
                WaitFor(host, "PartNumButton", "tap RefreshButton");
                host.Do("tap PartNumButton");
                Assert.IsType<TorroVik.PartNumber.PartNumberPage>(Top(host));
            }
        }

        [Fact]
        public void VersionXmlIsMailed()
        {
            using (Host.Host host = Start())
            {
                OpenDetails(host);
                host.Do("tap SendVersionXmlButton");
                // Mailing writes one message folder into the outbox, and the attachment name
                // carries the serial.
                string mail = Directory.GetDirectories(Path.Combine(data, "outbox")).Single();
                Assert.Contains("28000001", File.ReadAllText(Path.Combine(mail, "message.txt")));
                string xml = Directory.GetFiles(mail, "Config_SN28000001_*.xml").Single();
                Assert.Contains("<serialnumber>28000001</serialnumber>", File.ReadAllText(xml));
            }
        }

        [Fact]
        public void FavouriteIsKeptAndOnlyAnOfflineMachineIsDeleted()
        {
            Cache("27000002", "Alpha");
            using (Host.Host host = Start())
            {
                WaitFor(host, "Cell 1", "tap Device overview");
                // The star is clicked directly on the row's FavoriteButton, and Cell 1 then moves
                // above Alpha.
                Row(host, "Cell 1").View.Descendants().OfType<TorroVik.Utils.CustomViews.FavoriteButton>().Single().SendClicked();
                Assert.Matches(@"Row: Cell 1(.|\n)*Row: Alpha", host.Do(""));
                // Long press, delete: a machine in reach is refused, an offline one is asked about.
                ((IMenuItemController)Row(host, "Cell 1").ContextActions[0]).Activate();
                string screen = host.Do(AppResources.DeviceInfoOk);
                Assert.DoesNotContain("??", screen);
                Assert.Matches(@"Row: Cell 1(.|\n)*Row: Alpha", screen);
                Assert.True(Directory.Exists(Path.Combine(data, "cache", "powersources", "28000001")));
                ((IMenuItemController)Row(host, "Alpha").ContextActions[0]).Activate();
                Assert.Contains(string.Format(AppResources.DeviceInfoDeleteCacheUndoWarning, "Alpha"), host.Do(""));
                Assert.DoesNotContain("Row: Alpha", host.Do(AppResources.DeviceInfoYes));
                Assert.False(Directory.Exists(Path.Combine(data, "cache", "powersources", "27000002")));
                host.Do("back");
            }
            // With no hint the machine is not searched, so the second start lists it from the
            // cache; the star shows that the favourite was kept.
            Environment.SetEnvironmentVariable(TCPSearchHint.HintsVariable, null);
            using (Host.Host host = Start())
            {
                Assert.Contains("★", WaitFor(host, "Row: Cell 1", "tap Device overview"));
            }
        }

        [Fact]
        public void SearchOptionsAndPairingFromTheToolbar()
        {
            // With no paired clients, the machine does not show in the list.
            settings.PairedClients.Clear();
            using (Host.Host host = Start())
            {
                host.Do("tap Device overview");
                host.Do("tap SearchOptionsToolbarItem");
                // A manual address typed in the search options is in the process-wide hints after
                // back.
                host.Do("type Editor 127.0.0.9:8443");
                host.Do("back");
                Assert.Contains("127.0.0.9:8443", TCPSearchHint.Current.ToJSON()["manual"].ToString());
                // An unpaired machine is not listed until the phone pairs with it.
                Assert.DoesNotContain("Row: Cell 1 SN", host.Do(""));
                host.Do("tap PairDeviceToolbarItem");
                // Ok starts the pairing, the machine shows in the pairing list, and tapping it
                // pairs, after which its row appears.
                WaitFor(host, "Cell 1", "tap " + AppResources.Ok);
                WaitFor(host, "Row: Cell 1 SN", "tap Cell 1");
            }
        }
    }
}
