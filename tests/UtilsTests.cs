using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using FFImageLoading.Svg.Forms;
using TorroVik.Utils.CustomViews;
using TorroVik.Utils.CustomViews.HTML;
using TorroVik.Utils.CustomViews.Popup;
using TorroVik.Utils.Extensions;
using TorroVik.Utils.Firebase;
using TorroVik.Utils.PackageList;
using TorroVik.Utils.Resources;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;

namespace TorroVik.Tests
{
    [Collection("Xamarin.Forms")]
    public class UtilsTests
    {
        public UtilsTests()
        {
            UtilsFormsStandIn.Init();
        }

        private static List<Element> Descendants(Element root)
        {
            var all = new List<Element>();
            foreach (Element child in ((IElementController)root).LogicalChildren)
            {
                all.Add(child);
                all.AddRange(Descendants(child));
            }
            return all;
        }

        private static void Tap(Page page, string text)
        {
            ((IButtonController)Descendants(page).OfType<Button>().Single(b => b.Text == text)).SendClicked();
        }

        [Fact]
        public void TranslateGivesTheStringOrTheMissingKey()
        {
            Assert.Equal("Metric", new TranslateExtension { Text = "Metrisch" }.ProvideValue(null));
            Assert.Equal(AppResources.Metrisch, ((Xamarin.Forms.Xaml.IMarkupExtension)new TranslateExtension { Text = "Metrisch" }).ProvideValue(null));
            Assert.Equal("NoSuchKey", new TranslateExtension { Text = "NoSuchKey" }.ProvideValue(null));
            // MainPage picks the language through the resource set.
            Assert.NotNull(new System.Resources.ResourceManager(typeof(AppResources)).GetResourceSet(new System.Globalization.CultureInfo("en-US"), true, false));
        }

        [Fact]
        public async Task YesNoPopupReturnsTheAnswer()
        {
            var answers = new Queue<bool>(new[] { true, false });
            var subscriber = new object();
            MessagingCenter.Subscribe<Page, AlertArguments>(subscriber, Page.AlertSignalName, (page, args) => args.SetResult(answers.Dequeue()));
            try
            {
                Application.Current.MainPage.IsPlatformEnabled = true;
                Assert.True(await PopupHelper.OpenAskYesOrNoAlertDialog("t", "m", "yes", "no"));
                Assert.False(await PopupHelper.OpenAskYesOrNoAlertDialog("t", "m", "yes", "no"));
            }
            finally
            {
                MessagingCenter.Unsubscribe<Page, AlertArguments>(subscriber, Page.AlertSignalName);
            }
        }

        [Fact]
        public async Task HtmlYesNoPopupIsAModalPageAnsweredByItsButtons()
        {
            INavigation navigation = Application.Current.MainPage.Navigation;
            Task<bool> answer = PopupHelper.OpenAskYesOrNoAlertDialogWithHtmlLabels("Login", "<b>x</b>", "Login", "Cancel", "https://example.com");
            Tap(navigation.ModalStack.Last(), "Cancel");
            Assert.False(await answer);
            Assert.Empty(navigation.ModalStack);
        }

        [Fact]
        public async Task TextInputAsksAgainWhenEmptyAndCancelGivesNull()
        {
            var answers = new Queue<string>(new[] { " ", "Project 1", null });
            int infos = 0;
            var subscriber = new object();
            MessagingCenter.Subscribe<Page, PromptArguments>(subscriber, Page.PromptSignalName, (page, args) => args.SetResult(answers.Dequeue()));
            MessagingCenter.Subscribe<Page, AlertArguments>(subscriber, Page.AlertSignalName, (page, args) => { infos++; args.SetResult(false); });
            try
            {
                Application.Current.MainPage.IsPlatformEnabled = true;
                Assert.Equal("Project 1", await PopupHelper.OpenCancellableTextInputAlertDialog("New", "", "Ok", "Cancel", "empty", "", 50));
                Assert.Equal(1, infos);
                Assert.Null(await PopupHelper.OpenCancellableTextInputAlertDialog("New", "", "Ok", "Cancel", "empty", "", 50));
            }
            finally
            {
                MessagingCenter.Unsubscribe<Page, PromptArguments>(subscriber, Page.PromptSignalName);
                MessagingCenter.Unsubscribe<Page, AlertArguments>(subscriber, Page.AlertSignalName);
            }
        }

        [Fact]
        public void DisclaimerAndUnitSystemPagesRaiseTheChosenAnswer()
        {
            var seen = new List<string>();
            var disclaimer = new DisclaimerPage();
            disclaimer.Accepted += (s, e) => seen.Add("accepted");
            disclaimer.Declined += (s, e) => seen.Add("declined");
            Tap(disclaimer, AppResources.Ok);
            Tap(disclaimer, AppResources.Cancel);
            var units = new AskUnitSystemPage();
            units.Metrisch += (s, e) => seen.Add("metric");
            units.Imperial += (s, e) => seen.Add("imperial");
            Tap(units, AppResources.Imperial);
            Tap(units, AppResources.Metrisch);
            Assert.Equal(new[] { "accepted", "declined", "imperial", "metric" }, seen);
        }

        [Fact]
        public async Task HtmlPagesShowHtmlLinksAndEmbeddedFiles()
        {
            var navigation = new NavigationPage(new ContentPage());
            var page = new HTML_Page(AppResources.Impressum, AppResources.Impressum_html, null);
            await navigation.PushAsync(page);
            Assert.Equal(AppResources.Impressum_html, ((HtmlWebViewSource)((WebView)page.Content).Source).Html);
            await navigation.PopAsync();
            Assert.Single(navigation.Navigation.NavigationStack);

            Assert.IsType<UrlWebViewSource>(((WebView)new HTML_Page("i", AppResources.JobManagerInfoHTML_Link).Content).Source);
            Assert.Throws<FileNotFoundException>(() => new HTML_Page("i", "TorroVik.Utils.none.html", typeof(HTML_Page).Assembly));

            var withOk = new HTML_PageWithOkButton(AppResources.disclaimer_v2_html, false);
            bool ok = false;
            withOk.Ok += (s, e) => ok = true;
            Tap(withOk, AppResources.Ok);
            Assert.True(ok);
        }

        [Fact]
        public void LicencesPageListsThePackages()
        {
            var texts = Descendants(new ThirdPartyPage()).OfType<Label>().Select(l => l.Text).ToList();
            Assert.Contains("Xamarin.Forms", texts);
            Assert.Contains("MIT", texts);
        }

        [Fact]
        public void AnalyticsEventIsRecordedWithItsParameters()
        {
            FirebaseAnalytics.PartID.LogButtonPressed("PartNumberPage", "Undo");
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
            var entry = new JobEntry(102, rules, 50, 300);
            entry.setTextWithCheck("100");
            int changes = 0;
            entry.TextChangedAfterCheck += (s, e) => changes++;
            var shown = new List<string>();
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
            Assert.Equal(new[] { "Auto", AppResources.JobManager_specific }, both.picker.ItemsSource.Cast<string>());
        }

        [Fact]
        public void SvgSourcesLoadEmbeddedResourcesAndMissingOnesFail()
        {
            // As XAML converts Source="resource://...".
            object source = new FFImageLoading.Forms.ImageSourceConverter().ConvertFromInvariantString("resource://TorroVik.Utils.Images.cancel.svg?assembly=TorroVik.Utils");
            Assert.Equal("TorroVik.Utils.Images.cancel.svg", Assert.IsType<SvgImageSource>(source).ResourceName);
            Assert.Throws<FileNotFoundException>(() => SvgImageSource.FromResource("TorroVik.Utils.Images.none.svg", typeof(AppResources).Assembly));
        }
    }

    /// <summary>
    /// Stand-in for the platform head in these tests: the Xamarin.Forms services a page needs
    /// off a device, and an application whose main page shows the popups.
    /// </summary>
    internal class UtilsFormsStandIn : IPlatformServices, ISystemResourcesProvider
    {
        private static bool initialised;

        public static void Init()
        {
            if (!initialised)
            {
                Device.PlatformServices = new UtilsFormsStandIn();
                DependencyService.Register<ISystemResourcesProvider, UtilsFormsStandIn>();
                Application.Current = new Application();
                initialised = true;
            }
            Application.Current.MainPage = new ContentPage();
        }

        public IResourceDictionary GetSystemResources() => new ResourceDictionary();
        public bool IsInvokeRequired => false;
        public OSAppTheme RequestedTheme => OSAppTheme.Unspecified;
        public string RuntimePlatform => "Test";
        public void BeginInvokeOnMainThread(Action action) => action();
        public Ticker CreateTicker() => throw new NotSupportedException();
        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();
        public string GetHash(string input) => input;
        public string GetMD5Hash(string input) => input;
        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => 14;
        public Color GetNamedColor(string name) => Color.Default;
        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => throw new NotSupportedException();
        public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException();
        public void OpenUriAction(Uri uri) { }
        public void StartTimer(TimeSpan interval, Func<bool> callback) { }
        public void QuitApplication() { }
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest();
    }
}
