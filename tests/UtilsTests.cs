using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using FFImageLoading.Svg.Forms;
using Microsoft.Rest;
using Newtonsoft.Json;
using TorroVik.Api.Client;
using TorroVik.Host;
using TorroVik.Utils;
using TorroVik.Utils.AzureSqData;
using TorroVik.Utils.CustomViews;
using TorroVik.Utils.CustomViews.HTML;
using TorroVik.Utils.CustomViews.Popup;
using TorroVik.Utils.Extensions;
using TorroVik.Utils.Firebase;
using TorroVik.Utils.PackageList;
using TorroVik.Utils.Resources;
using Torvavel.Tpsi.Jobs;
using Torvavel.WeldOS;
using Torvavel.WeldOS.Tags;
using Xamarin.Forms;
using Xunit;

namespace TorroVik.Tests
{
    /// <summary>
    /// Classes in one xUnit collection do not run in parallel, which keeps these tests apart from
    /// those using port 4711.
    /// </summary>
    [Collection("TorroVik.Host")]
    public class UtilsTests
    {
        public UtilsTests()
        {
            // xUnit creates a new instance for each test, so each test gets its own data
            // directory.
            Environment.SetEnvironmentVariable("TORROVIK_DATA", Path.Combine(Path.GetTempPath(), "UtilsTests-" + Guid.NewGuid()));
            HostPlatform.Init();
        }

        // A host whose first page has one button per action.
        private static Host.Host Start(params (string text, Func<Task> action)[] buttons)
        {
            var layout = new StackLayout();
            foreach (var (text, action) in buttons)
            {
                var button = new Button { Text = text };
                // The handler awaits the action, so the action's answer is recorded before the
                // handler finishes.
                button.Clicked += async (s, e) => await action();
                layout.Children.Add(button);
            }
            // The application is built by a factory whose first page is titled "Start"; assertions
            // look for it as "== Start".
            return new Host.Host(() => new Application { MainPage = new NavigationPage(new ContentPage { Title = "Start", Content = layout }) });
        }

        [Fact]
        public void TranslateGivesTheStringOrTheMissingKey()
        {
            // The key "Metrisch" translates to "Metric" through both calls, and an unknown key
            // comes back unchanged.
            Assert.Equal("Metric", new TranslateExtension { Text = "Metrisch" }.ProvideValue(null));
            Assert.Equal(AppResources.Metrisch, ((Xamarin.Forms.Xaml.IMarkupExtension)new TranslateExtension { Text = "Metrisch" }).ProvideValue(null));
            Assert.Equal("NoSuchKey", new TranslateExtension { Text = "NoSuchKey" }.ProvideValue(null));
            // MainPage picks the language through the resource set.
            Assert.NotNull(new System.Resources.ResourceManager(typeof(AppResources)).GetResourceSet(new System.Globalization.CultureInfo("en-US"), true, false));
        }

        [Fact]
        public void PopupsAreAnsweredInTheHost()
        {
            // Answers are recorded in the order the dialogs close.
            var answers = new List<object>();
            using (Host.Host host = Start(
                ("Ask", async () => answers.Add(await PopupHelper.OpenAskYesOrNoAlertDialog("Delete", "Sure?", "Yes", "No"))),
                ("Html", async () => answers.Add(await PopupHelper.OpenAskYesOrNoAlertDialogWithHtmlLabels("Login", "<b>Please log in</b>", "Login", "Cancel", "https://example.com"))),
                ("Name", async () => answers.Add(await PopupHelper.OpenCancellableTextInputAlertDialog("New project", "Name", "Save", "Cancel", "Empty!", "", 50)))))
            {
                // "?? title: message" is how the host shows an open yes/no alert.
                Assert.Contains("?? Delete: Sure?", host.Do("tap Ask"));
                // "yes" answers true, and "no" on the second dialog answers false.
                host.Do("yes");
                host.Do("tap Ask");
                host.Do("no");
                Assert.Contains("Please log in", host.Do("tap Html"));
                // Cancelling the HTML dialog answers false and returns to the start page.
                Assert.Contains("== Start", host.Do("tap Cancel"));
                host.Do("tap Name");
                // An empty entry shows the "Empty!" message instead of answering; the dialog
                // answers only once "Project 1" has been given.
                Assert.Contains("Empty!", host.Do(""));
                host.Do("Save");
                host.Do("Project 1");
                Assert.Equal(new object[] { true, false, false, "Project 1" }, answers);
            }
        }

        [Fact]
        public void DisclaimerAndUnitSystemPagesRaiseTheChosenAnswer()
        {
            // As App.OnStart and App.setupSettings: an answer that ends the question closes the page.
            var seen = new List<string>();
            // Closing pops the modal page, as an answer that ends the question does.
            Func<Task> close = () => Application.Current.MainPage.Navigation.PopModalAsync();
            var disclaimer = new DisclaimerPage();
            // Declining does not close, so the disclaimer stays open for the later Ok.
            disclaimer.Declined += (s, e) => seen.Add("declined");
            disclaimer.Accepted += async (s, e) => { seen.Add("accepted"); await close(); };
            var units = new AskUnitSystemPage();
            units.Metrisch += async (s, e) => { seen.Add("metric"); await close(); };
            units.Imperial += async (s, e) => { seen.Add("imperial"); await close(); };
            using (Host.Host host = Start(("Disclaimer", () => Application.Current.MainPage.Navigation.PushModalAsync(disclaimer)),
                                          ("Units", () => Application.Current.MainPage.Navigation.PushModalAsync(units))))
            {
                Assert.Contains("The values this app calculates", host.Do("tap Disclaimer"));
                // Back on this modal page leaves it on screen.
                Assert.Contains("modal", host.Do("back"));
                host.Do("tap " + AppResources.Cancel);
                // Ok raises Accepted, which closes the page and returns to Start.
                Assert.Contains("== Start", host.Do("tap " + AppResources.Ok));
                host.Do("tap Units");
                host.Do("tap " + AppResources.Imperial);
                host.Do("tap Units");
                Assert.Contains("== Start", host.Do("tap " + AppResources.Metrisch));
            }
            // Events arrive in tap order; the unit page raised Imperial and then Metrisch on its
            // two openings.
            Assert.Equal(new[] { "declined", "accepted", "imperial", "metric" }, seen);
        }

        [Fact]
        public void HtmlPagesOpenAndClose()
        {
            bool ok = false;
            var withOk = new HTML_PageWithOkButton(AppResources.JobManagerInfoHTML_Link, true);
            // Ok is raised when the page's Ok button is tapped.
            withOk.Ok += (s, e) => ok = true;
            using (Host.Host host = Start(("Imprint", () => Application.Current.MainPage.Navigation.PushAsync(new HTML_Page(AppResources.Impressum, AppResources.Impressum_html, null))),
                                          ("Info", () => Application.Current.MainPage.Navigation.PushModalAsync(withOk))))
            {
                Assert.Contains("== " + AppResources.Impressum, host.Do("tap Imprint"));
                Assert.Contains("== Start", host.Do("back"));
                host.Do("tap Info");
                host.Do("tap " + AppResources.Ok);
                Assert.True(ok);
            }
            // Given HTML text, the page shows an HtmlWebViewSource holding it; given a link, it
            // shows a UrlWebViewSource. A resource name missing from the assembly throws
            // FileNotFoundException.
            var page = new HTML_Page(AppResources.Impressum, AppResources.Impressum_html);
            Assert.Equal(AppResources.Impressum_html, ((HtmlWebViewSource)((WebView)page.Content).Source).Html);
            Assert.IsType<UrlWebViewSource>(((WebView)new HTML_Page("i", AppResources.JobManagerInfoHTML_Link).Content).Source);
            Assert.Throws<FileNotFoundException>(() => new HTML_Page("i", "TorroVik.Utils.none.html", typeof(HTML_Page).Assembly));
        }

        [Fact]
        public void LicencesPageListsThePackages()
        {
            using (Host.Host host = Start(("Licences", () => Application.Current.MainPage.Navigation.PushAsync(new ThirdPartyPage()))))
            {
                string screen = host.Do("tap Licences");
                // The list shows each package's name and licence as labels.
                Assert.Contains("Label: Xamarin.Forms", screen);
                Assert.Contains("Label: MIT", screen);
            }
        }

        [Fact]
        public void AnalyticsEventIsRecordedWithItsParameters()
        {
            FirebaseAnalytics.PartID.LogButtonPressed("PartNumberPage", "Undo");
            // The recorder keeps logged events in order, so the last entry is the one just logged.
            var recorded = AnalyticsRecorder.Events.Last();
            Assert.Equal("partid_button_pressed", recorded.Key);
            Assert.Equal("Undo", recorded.Value["button"]);
        }

        [Fact]
        public void CheckBoxRaisesCheckedChangedOnlyOnATap()
        {
            var box = new TorroVik.Utils.CustomViews.CheckBox();
            int changes = 0;
            box.CheckedChanged += (s, e) => changes++;
            // Setting Checked in code raises no event.
            box.Checked = true;
            Assert.Equal(0, changes);
            ((IButtonController)box).SendClicked();
            Assert.False(box.Checked);
            Assert.Equal(1, changes);
        }

        [Fact]
        public void JobEntryKeepsCheckedNumbersOnly()
        {
            var rules = new Dictionary<int, Torvavel.Tpsi.Jobs.TpsiJobValueChangeRule[]>();
            // An entry for tag 102 with no change rules, bounded to 50..300.
            var entry = new JobEntry(102, rules, 50, 300);
            // Set before subscribing, so this change is not counted.
            entry.setTextWithCheck("100");
            int changes = 0;
            entry.TextChangedAfterCheck += (s, e) => changes++;
            var shown = new List<string>();
            // "400" is clamped to 300, "abc" is rejected and 300 stays, and "120,5" becomes
            // "120.5". Only 300 and 120.5 count as changes, giving 2.
            foreach (string typed in new[] { "400", "abc", "120,5" })
            {
                entry.Text = typed;
                ((IEntryController)entry).SendCompleted();
                shown.Add(entry.Text);
            }
            Assert.Equal(new[] { "300", "300", "120.5" }, shown);
            Assert.Equal(2, changes);

            // JobPage finds the value's JobEnumAndEntry as the picker's parent.
            var both = new JobEnumAndEntry(new Dictionary<string, string> { { "1", "Auto" } }, 7, "Mode", rules, "A");
            Assert.Same(both, both.picker.Parent);
            // The enum texts are followed by one extra "specific" item.
            Assert.Equal(new[] { "Auto", AppResources.JobManager_specific }, both.picker.ItemsSource.Cast<string>());
        }

        [Fact]
        public void SvgSourcesLoadEmbeddedResourcesAndMissingOnesFail()
        {
            // As XAML converts Source="resource://...".
            object source = new FFImageLoading.Forms.ImageSourceConverter().ConvertFromInvariantString("resource://TorroVik.Utils.Images.cancel.svg?assembly=TorroVik.Utils");
            Assert.Equal("TorroVik.Utils.Images.cancel.svg", Assert.IsType<SvgImageSource>(source).ResourceName);
            // As SQJobListPage sets it in code (the text becomes a UriImageSource first).
            Assert.IsType<SvgImageSource>(new SvgCachedImage { Source = "resource://TorroVik.Utils.Images.clock.svg?assembly=TorroVik.Utils" }.Source);
            // A resource missing from the assembly throws FileNotFoundException.
            Assert.Throws<FileNotFoundException>(() => SvgImageSource.FromResource("TorroVik.Utils.Images.none.svg", typeof(AppResources).Assembly));
        }

        [Fact]
        public async Task ShippedSynergicLineLetsAJobBeEdited()
        {
            // As JobPage: the line named by the job's reference, read with the stored tags and constants.
            var helper = new SynergicLineHelper();
            // Loads the synergic lines shipped with the app.
            await helper.ReadFullLocalSynergicFilesAsync();
            var job = Torvavel.Tpsi.Jobs.Xml.parseJob("<userjobs><job uid=\"1\"><name>Demo</name><reference>1234</reference><type>1</type><values><value tag=\"102\">8.5</value><value tag=\"110\">6E+34</value></values></job></userjobs>").Value;
            var line = Torvavel.Tpsi.SynergicLines.Functions.tryFindSynergicLine(1234, helper.synergicLines.synergiclines).Value;
            // The line's welding mode equals the job's tag 110 value.
            Assert.Equal(job.values.Single(v => v.Number == 110).Value, line.weldingmode);
            // Metadata is built from the stored tags and constants.
            var meta = new TagMetaData(await SqDataHelper.GetTagsAsync(), await SqDataHelper.GetConstantsAsync());
            var editable = Torvavel.Tpsi.Jobs.Editor.toEditableJob(job, meta, line, UnitSystem.Metric, Globalization.defaultTranslator, true);
            Assert.Contains(editable.ChangeRules[102], r => r is InterpolationChangeRule);
        }

        [Fact]
        public async Task SqDataIsFetchedWhenSignedInAndStored()
        {
            using (var cloud = new CloudApiStandIn.CloudApiServer(tokens: new[] { "token-1" }))
            using (var api = new TorroVikAPI(cloud.BaseUri, new TokenCredentials("token-1")))
            {
                // The cloud URL is taken from this variable, which is cleared again at the end.
                Environment.SetEnvironmentVariable("TORROVIK_CLOUD_URL", cloud.BaseUri.ToString());
                var lines = new Torvavel.Synergiclines.Synergiclines();
                lines.synergiclines.Add(new Torvavel.Synergiclines.Synergiclines.Synergicline { humanID = 4321, gas = "Ar" });
                // Synergic lines are stored as base64 protobuf, tags as plain text.
                await api.SaveBlobAsync("sqdata", "steel", Convert.ToBase64String(Torvavel.Tpsi.Protos.Serializers.Serialize(lines)));
                await api.SaveBlobAsync("sqdata", "tags", "<tags/>");

                // Not signed in: nothing is fetched.
                await SqData.RequestSqDataAsync();
                // Without a stored account nothing is fetched, so the stored tags still differ
                // from "<tags/>".
                Assert.NotEqual("<tags/>", await SqDataHelper.GetTagsAsync());
                // Signed in, as TorvavelIAM keeps the account.
                var account = new Xamarin.Auth.Account("welder", new Dictionary<string, string> { ["access_token"] = "token-1" });
                // The account is stored as a JSON array under the key "TorroVikIAM".
                await Xamarin.Essentials.SecureStorage.SetAsync("TorroVikIAM", JsonConvert.SerializeObject(new[] { account }));
                await SqData.RequestSqDataAsync();
                Assert.Equal("<tags/>", await SqDataHelper.GetTagsAsync());
                var helper = new SynergicLineHelper();
                await helper.ReadFullLocalSynergicFilesAsync();
                // After fetching, the local set holds just the cloud line, 4321.
                Assert.Equal(4321, Assert.Single(helper.synergicLines.synergiclines).humanID);
                Environment.SetEnvironmentVariable("TORROVIK_CLOUD_URL", null);
            }
        }

        [Fact]
        public void ArcSensorSetupKeepsTheChosenWireTypeFirst()
        {
            // As the side menu opens it; App starts the list empty.
            using (Host.Host host = Start(("Arc sensor", () => Application.Current.MainPage.Navigation.PushAsync(new TorroVik.Utils.ArcSensor.SetupArcSensor(), false))))
            {
                // Starts with an empty JSON list of wire types.
                Application.Current.Properties["ArcSensorLastWireTypes"] = "[]";
                host.Do("tap Arc sensor");
                host.Do("type WireType G3Si1 1.2");
                // Saving moves on to the machine selection page.
                Assert.Contains("== " + Torvavel.MCUConnect.Resources.MachineSelectResources.SelectMachineTitle, host.Do("tap Save"));
                // The chosen wire type is stored as a JSON array.
                Assert.Equal("[\"G3Si1 1.2\"]", Application.Current.Properties["ArcSensorLastWireTypes"]);
                host.Do("back");
                host.Do("back");
                // On reopening, the saved wire type is offered as a button.
                Assert.Contains("Button: G3Si1 1.2", host.Do("tap Arc sensor"));
            }
        }

        [Fact]
        public void JobIsUploadedToThePickedMachine()
        {
            string certificate = "<certificate><signeddata type=\"device\"><version><keys><kcc>" + new string('7', 64) + "</kcc></keys></version></signeddata></certificate>";
            File.WriteAllText(Path.Combine(Xamarin.Essentials.FileSystem.AppDataDirectory, "MobileDeviceCertificate.xml"), certificate);
            Guid me = Guid.NewGuid();
            using (var machine = new MachineStandIn.MachineStandIn(new MachineStandIn.MachineSettings { Address = "127.0.0.21", HttpPort = 0, Certificate = certificate, MobileUser = me,
                Users = { new MachineStandIn.UserSetting { Uuid = me, Name = "Anna", Permissions = { [203] = "GRANTED" } } } }))
            {
                machine.StartAsync().GetAwaiter().GetResult();
                Torvavel.MCUConnect.TCP.TCPSearchHint.Current.LoadJSON(new Newtonsoft.Json.Linq.JObject());
                Environment.SetEnvironmentVariable(Torvavel.MCUConnect.TCP.TCPSearchHint.HintsVariable, machine.HttpUrl);
                string job = "<userjobs><job uid=\"1\"><name>Demo</name><reference>1234</reference><type>1</type><values><value tag=\"102\">8.5</value></values></job></userjobs>";
                // As JobPage's send button.
                using (Host.Host host = Start(("Send", () => TorroVik.Utils.JobUpload.JobUpload.Upload(new TorroVik.Utils.JobUpload.Model.MigXmlUploadModel(job, "Root pass"), Application.Current.MainPage, false))))
                {
                    host.Do("tap Send");
                    // Empty commands let the host advance for up to 40 rounds until the machine
                    // list shows "Cell 1".
                    for (int i = 0; i < 40 && !host.Screen.Contains("Cell 1"); i++)
                    {
                        host.Do("");
                    }
                    host.Do("tap Cell 1");
                    // After the pick, the host polls the same way until the start page is back.
                    for (int i = 0; i < 40 && !host.Screen.Contains("== Start"); i++)
                    {
                        host.Do("");
                    }
                    Assert.Contains("== Start", host.Screen);
                }
                Environment.SetEnvironmentVariable(Torvavel.MCUConnect.TCP.TCPSearchHint.HintsVariable, null);
                // Task.Run with GetResult runs the async read-back from this synchronous test.
                string back = Task.Run(async () =>
                {
                    using (var mcu = await TelmeRixTypesCSharp.ConnectionFactory.createMcuConnection(System.Net.IPAddress.Parse("127.0.0.21"), new ZenroTra.Authenticated.SoftwareSmartCardCoordinator(certificate), System.Threading.CancellationToken.None))
                    {
                        // The stored job is found by its n attribute, the name given at upload;
                        // its u and r attributes select it for requestJobAsync.
                        var stored = System.Xml.Linq.XElement.Parse(await mcu.requestJobList_AsTextAsync()).Elements("job").Single(j => (string)j.Attribute("n") == "Root pass");
                        return System.Text.Encoding.UTF8.GetString(await mcu.requestJobAsync((uint)stored.Attribute("u"), (int)stored.Attribute("r")));
                    }
                }).GetAwaiter().GetResult();
                // The tag value survived the upload unchanged.
                Assert.Contains("<value tag=\"102\">8.5</value>", back);
            }
        }
    }
}
