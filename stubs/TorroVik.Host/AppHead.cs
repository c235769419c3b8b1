// Stands in for the Android head's start (MainActivity): registers the platform implementations of the
// app's DependencyService interfaces and creates the app with the mail attachment it was opened with.
// Built only with WithApp=true (see TorroVik.Host.csproj), as it needs 009_TorroVik.
using System;
using System.Globalization;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using Plugin.NativeBarcodeScanner;
using TorroVik.DependecyServices;
using Xamarin.Auth.Presenters;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace TorroVik.Host
{
    public static class AppHead
    {
        public static Application CreateApp(string migmag, string wig)
        {
            DependencyService.RegisterSingleton<IAppVersion>(new AppVersion());
            DependencyService.RegisterSingleton<IUnitPreference>(new UnitPreference());
            DependencyService.RegisterSingleton<IFCMTopicSub>(new FCMTopicSub());
            DependencyService.RegisterSingleton<ICheckBluetoothState>(new CheckBluetoothState());
            // The camera asks for the code at the host's prompt.
            DependencyService.RegisterSingleton<IQRCodeScanner>(new QRCodeScannerStandIn());
            // Sign-in goes to the service that TORROVIK_IDENTITY_URL names (unchanged without it).
            TorroVik.IAM.Constants.IAM_Settings.Apply();
            // The sign-in page asks for user name and password, unless TORROVIK_IAM_USER gives them.
            Func<Xamarin.Auth.Authenticator, Task<NetworkCredential>> fromSettings = OAuthLoginPresenter.Prompt;
            OAuthLoginPresenter.Prompt = async authenticator =>
            {
                if (!string.IsNullOrEmpty(Environment.GetEnvironmentVariable("TORROVIK_IAM_USER")))
                {
                    return await fromSettings(authenticator);
                }
                string user = await Ask("User name");
                string password = user == null ? null : await Ask("Password");
                return password == null ? null : new NetworkCredential(user, password);
            };
            return new TorroVik.App(migmag, wig);
        }

        private static Task<string> Ask(string question)
        {
            return Device.InvokeOnMainThreadAsync(() => Application.Current.MainPage.DisplayPromptAsync("Sign in", question));
        }
    }

    /// <summary>
    /// The app's version is its assembly's: "major.minor.build", and the revision as build number.
    /// </summary>
    internal sealed class AppVersion : IAppVersion
    {
        private static Version Version => typeof(TorroVik.App).Assembly.GetName().Version;

        public string GetVersion() => Version.ToString(3);

        public long GetBuild() => Version.Revision;
    }

    /// <summary>
    /// Metric or not as this machine's region says.
    /// </summary>
    internal sealed class UnitPreference : IUnitPreference
    {
        public bool IsUsingMetric() => RegionInfo.CurrentRegion.IsMetric;
    }

    /// <summary>
    /// Stands in for the push service's topic subscription: records it in fcm-topics.txt in the app's
    /// data folder.
    /// </summary>
    internal sealed class FCMTopicSub : IFCMTopicSub
    {
        public void SubscribeDemoUserToInternTest(string email)
        {
            File.AppendAllText(Path.Combine(FileSystem.AppDataDirectory, "fcm-topics.txt"), "InternTest " + email + Environment.NewLine);
        }
    }

    /// <summary>
    /// Stands in for the Bluetooth adapter's state: the setting TORROVIK_BLUETOOTH is "on" (default),
    /// "off", or "no-le" (on, without Bluetooth LE); EnableBluetooth turns it on for this run.
    /// </summary>
    internal sealed class CheckBluetoothState : ICheckBluetoothState
    {
        private bool enabled;

        private static string Setting => Environment.GetEnvironmentVariable("TORROVIK_BLUETOOTH") ?? "on";

        public bool IsBluetoothOn() => enabled || Setting != "off";

        public bool IsBluetoothLeSupported() => Setting != "no-le";

        public void EnableBluetooth() => enabled = true;
    }
}
