/*
 * Builds the app's shell (a menu master with a navigation page rooted at MainPage) and passes
 * incoming mail data to that root page. On start it fills missing entries in
 * Application.Current.Properties with defaults, loads TCP search hints from a JSON file in the
 * cache directory, and shows a disclaimer modal until version 2 has been accepted. On sleep it
 * stops connection activity and writes the hints back to the same file; on resume it restarts that
 * activity. Properties is the state these steps share, and setupSettings must run first so later
 * reads find every default key.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using Torvavel.MCUConnect;
using Torvavel.MCUConnect.TCP;
using Torvavel.MCUConnect.UI;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TorroVik.CustomPages;
using TorroVik.DependecyServices;
using TorroVik.Utils.CustomViews;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TorroVik
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class App : Application
    {
        /// <summary>
        /// Both optional strings go unchanged to MainPage; the menu icon is set only on iOS, so
        /// other platforms show no image there.
        /// </summary>
        public App(string migmag = null, string wig = null)
        {
            InitializeComponent();

            MasterDetailPage page = new MasterDetailPage
            {
                Master = new MasterPage()
                {
                    Title = "Menu",
                    IconImageSource = (Device.RuntimePlatform == "iOS") ? "hamburger.png" : null
                },
                Detail = new TorvavelNavigationPage(new MainPage(migmag, wig)),
                MasterBehavior = MasterBehavior.Popover
            };

            MainPage = page;
        }

        public void ShowMailData(string mailData, string type)
        {
            // Each level (MainPage, then Detail, then RootPage) is checked with an as-cast; if any
            // level has another type, or type is neither "mig" nor "wig", the call does nothing.
            MasterDetailPage masterDetailPage = MainPage as MasterDetailPage;
            if (masterDetailPage != null)
            {
                TorvavelNavigationPage nav = masterDetailPage.Detail as TorvavelNavigationPage;
                if (nav != null)
                {
                    MainPage mainPage = nav.RootPage as MainPage;
                    if (mainPage != null)
                    {
                        if (type == "mig")
                        {
                            mainPage.ShowMailDataMigMag(mailData);
                        }
                        else if (type == "wig")
                        {
                            mainPage.ShowMailDataWig(mailData);
                        }
                    }
                }
            }
        }

        private void setupSettings()
        {
            // The two unit keys are always written together, so if either one is missing,
            // detection runs again and overwrites both.
            if (!Application.Current.Properties.ContainsKey("SettingIsMetric") ||
                !Application.Current.Properties.ContainsKey("SettingIsEnNorm"))
            {
                // The bool becomes the lowercase string "true" or "false", the same form
                // storeUnitSystem writes.
                string isUsingMetric = DependencyService.Get<IUnitPreference>(DependencyFetchTarget.GlobalInstance).IsUsingMetric().ToString().ToLower();

                // if device is android and imperial, show a dialog to choose the unit system
                if (Device.RuntimePlatform == "Android" && isUsingMetric == "false")
                {
                    // The modal is pushed without await, so setupSettings goes on and saves the
                    // other defaults before the user picks; the unit keys are saved later by
                    // storeUnitSystem.
                    AskUnitSystemPage askUnitSystem = new AskUnitSystemPage();
                    askUnitSystem.Metrisch += async (sender, e) =>
                    {
                        storeUnitSystem("true");
                        await MainPage.Navigation.PopModalAsync();
                    };
                    askUnitSystem.Imperial += async (sender, e) =>
                    {
                        storeUnitSystem("false");
                        await MainPage.Navigation.PopModalAsync();
                    };
                    MainPage.Navigation.PushModalAsync(askUnitSystem);
                }
                else
                {
                    // Both keys get the same string.
                    Application.Current.Properties["SettingIsMetric"] = isUsingMetric;
                    Application.Current.Properties["SettingIsEnNorm"] = isUsingMetric;
                }
            }

            // Every default below is written only when its key is absent, so values the user
            // changed survive restarts; numbers are kept as strings.
            if (!Application.Current.Properties.ContainsKey("SettingsThermalEfficency"))
            {
                Application.Current.Properties["SettingsThermalEfficency"] = "80";                
            }

            if (!Application.Current.Properties.ContainsKey("SettingsThermalEfficency_Wig"))
            {
                Application.Current.Properties["SettingsThermalEfficency_Wig"] = "73";
            }

            if (!Application.Current.Properties.ContainsKey("SettingsFillerLengthWig"))
            {
                Application.Current.Properties["SettingsFillerLengthWig"] = "100";
            }

            if (!Application.Current.Properties.ContainsKey("SettingsFillerLengthRestWig"))
            {
                Application.Current.Properties["SettingsFillerLengthRestWig"] = "7";
            }

            if (!Application.Current.Properties.ContainsKey("wasLoggedIn"))
            {
                Application.Current.Properties["wasLoggedIn"] = "false";
            }

            if (!Application.Current.Properties.ContainsKey("importV2isDone"))
            {
                Application.Current.Properties["importV2isDone"] = "false";
            }

            if (!Application.Current.Properties.ContainsKey("LastAzureSync"))
            {
                // The earliest DateTime is stored as JSON text, so any real sync time compares
                // later than this default.
                Application.Current.Properties["LastAzureSync"] = JsonConvert.SerializeObject(DateTime.MinValue);
            }

            if (!Application.Current.Properties.ContainsKey("FirstJobManagerOpen"))
            {
                Application.Current.Properties["FirstJobManagerOpen"] = "true";
            }

            if (!Application.Current.Properties.ContainsKey("ArcSensorLastWireTypes"))
            {
                Application.Current.Properties["ArcSensorLastWireTypes"] = "[]";
            }

            // The save is not awaited, so OnStart continues while it runs.
            Application.Current.SavePropertiesAsync();
        }

        /// <summary>
        /// Runs from the unit dialog handlers; it saves again because setupSettings has already
        /// saved before the user chose.
        /// </summary>
        private void storeUnitSystem(string isUsingMetric)
        {
            Application.Current.Properties["SettingIsMetric"] = isUsingMetric;
            Application.Current.Properties["SettingIsEnNorm"] = isUsingMetric;
            Application.Current.SavePropertiesAsync();
        }

        protected override void OnStart()
        {
            // to check the if application is launched first time
            setupSettings();
            // Loaded after the defaults so a failed hint load cannot stop settings from being
            // written.
            LoadTCPHintList();

            // Show Disclaimer
            int DisclaimerAlreadyAcceptedVersion = 0;
            string DisclaimerAlreadyAcceptedVersionKey = "DisclaimerAlreadyAcceptedVersion";
            if (Application.Current.Properties.ContainsKey(DisclaimerAlreadyAcceptedVersionKey))
            {
                // The value is cast to int?, which matches the int stored on accept; a stored
                // value below 2, or no key, shows the disclaimer.
                DisclaimerAlreadyAcceptedVersion = ((int?)Application.Current.Properties[DisclaimerAlreadyAcceptedVersionKey]).GetValueOrDefault(0);
            }
            if (DisclaimerAlreadyAcceptedVersion < 2)
            {
                var page = new DisclaimerPage();
                page.Accepted += async (sender, e) =>
                {
                    await MainPage.Navigation.PopModalAsync();
                    // The accepted version is written to Properties but not saved here explicitly.
                    Application.Current.Properties[DisclaimerAlreadyAcceptedVersionKey] = 2;
                };
                page.Declined += async (sender, e) =>
                {
                    // Declining removes the key and awaits the save before killing the process, so
                    // the disclaimer appears again on the next launch.
                    Application.Current.Properties.Remove(DisclaimerAlreadyAcceptedVersionKey);
                    await Application.Current.SavePropertiesAsync();
                    Process.GetCurrentProcess().Kill();
                };
                MainPage.Navigation.PushModalAsync(page);
            }
        }

        protected override void OnSleep()
        {
            // Handle when your app sleeps
            MCUConnectionMessenger.StopActivity();
            // Connection activity is stopped before the hint list is written.
            SaveTCPHintList();
        }

        protected override void OnResume()
        {
            // Handle when your app resumes
            if (Device.RuntimePlatform == "Android")
            {
                // The extra browser resume step runs only on Android, before activity restarts on
                // every platform.
                MachineBrowser.OnResumeDroid();
            }
            MCUConnectionMessenger.ResumeActivity();
        }

        // Since Torvavel.MCUConnect.dll is agnostic about apps we
        // provide the file locations here.

        private static void LoadTCPHintList()
        {
            // A missing, unreadable or malformed file is ignored, leaving the hint list as it was.
            try
            {
                using (StreamReader file = new StreamReader(TCPHintListFileName))
                {
                    using (JsonTextReader reader = new JsonTextReader(file))
                    {
                        TCPSearchHint.Current.LoadJSON(JToken.ReadFrom(reader));
                    }
                }
            }
            catch (Exception) { }
        }

        private static void SaveTCPHintList()
        {
            // Write errors are swallowed, so the hints are simply not available at the next start.
            try
            {
                using (StreamWriter file = new StreamWriter(TCPHintListFileName))
                {
                    using (JsonWriter writer = new JsonTextWriter(file))
                    {
                        TCPSearchHint.Current.ToJSON().WriteTo(writer);
                    }
                }
            }
            catch (Exception) { }
        }

        private static string TCPHintListFileName
        {
            get 
            { 
                // Load and save share this one path, so both always point at the same file name in
                // the cache directory.
                return Path.Combine(FileSystem.CacheDirectory, "TCPSearchHint.json");
            }
        }
    }
}
