/*
 * Routes side-menu selections to pages and actions. Its one command hides the menu, returns the
 * detail navigation stack to its root page, then switches on the command parameter string.
 * Depending on that string it pushes a page, runs pairing, logs in or out, or checks Bluetooth
 * before opening the sensor setup page. No state is kept between calls, and each call reads the
 * current main page afresh.
 */
using System;
using System.Windows.Input;
using TorroVik.CustomPages;
using TorroVik.DependecyServices;
using TorroVik.IAM;
using TorroVik.Settings;
using TorroVik.Utils.ArcSensor;
using TorroVik.Utils.CustomViews;
using TorroVik.Utils.CustomViews.Popup;
using TorroVik.Utils.PackageList;
using TorroVik.Utils.PairDevice;
using TorroVik.Utils.Resources;
using Xamarin.Forms;

namespace TorroVik.SideMenu
{
    /// <summary>
    /// Master view model.
    /// </summary>
    public class MasterViewModel
    {

        public MasterViewModel()
        {
        }

        /// <summary>
        /// Each read of the property builds a new Command. The async lambda becomes an async void
        /// action, so its exceptions are not handed back to whoever executes the command.
        /// </summary>
        public ICommand NavigationCommand
        {
            get
            {
                return new Command(async obj =>
                   {

                       // Assumes the main page is a MasterDetailPage whose Detail is a
                       // TorvavelNavigationPage; any other layout makes these casts null and the
                       // next lines throw.
                       MasterDetailPage masterDetailPage = Xamarin.Forms.Application.Current.MainPage as MasterDetailPage;
                       TorvavelNavigationPage navPage = masterDetailPage.Detail as TorvavelNavigationPage;
                       // Hiding the flyout and popping to root first means every choice starts
                       // from the root page, so pushed pages never pile on top of earlier menu
                       // destinations.
                       masterDetailPage.IsPresented = false;
                       await navPage.Navigation.PopToRootAsync();
                       // Matching is on the exact string passed as CommandParameter. The numeric
                       // keys "5" and "6" open the settings and Impressum pages.
                       switch (obj)
                       {
                           case "PairDevice":
                               {
                                   await PairDevicePage.PairAsync(navPage);
                               }
                               break;
                           case "5":
                               {
                                   await navPage.PushAsync(new SettingsPage(), false);
                               }
                               break;
                           case "6":
                               {
                                   await navPage.PushAsync(new HTML_Page(AppResources.Impressum, AppResources.Impressum_html, null), false);
                               }
                               break;
                           case "Disclaimer":
                               {
                                   await navPage.PushAsync(new HTML_Page(AppResources.Disclaimer, AppResources.disclaimer_v2_html, null), false);
                               }
                               break;
                           case "Logout":
                               {
                                   await TorvavelIAM.LogoutAsync();
                               }
                               break;
                           case "Login":
                               {
                                    // Login is called without await, unlike LogoutAsync, so the
                                    // command finishes without waiting on it.
                                    TorvavelIAM.Login();
                               }
                               break;
                           case "License":
                               {
                                   await navPage.PushAsync(new ThirdPartyPage(), false);
                               }
                               break;

                           case "DeviceSetupViaBluetooth":
                               {
                                   // Only Android checks Bluetooth state first; other platforms go
                                   // straight to the setup page.
                                   if (Device.RuntimePlatform == Device.Android)
                                   {
                                       var isBluetoothOn = DependencyService.Get<ICheckBluetoothState>().IsBluetoothOn();
                                       if (!isBluetoothOn)
                                       {
                                           await PopupHelper.OpenInfoAlertDialogAsync(AppResources.Information, AppResources.ArcSenseNoBtInfo, AppResources.Ok);
                                           // Returning leaves the whole lambda, so the setup page
                                           // is not pushed, while the menu stays hidden and the
                                           // stack stays at its root.
                                           return;
                                       }

                                       // Bluetooth being switched on does not imply Low Energy
                                       // support, so a separate check follows, with its own
                                       // message.
                                       var isBleSupported = DependencyService.Get<ICheckBluetoothState>().IsBluetoothLeSupported();
                                       if (!isBleSupported)
                                       {
                                           await PopupHelper.OpenInfoAlertDialogAsync(AppResources.Information, AppResources.ArcSenseNoBtLeInfo, AppResources.Ok);
                                           return;
                                       }

                                       await navPage.PushAsync(new SetupArcSensor(), false);
                                   }
                                   else
                                   {
                                       await navPage.PushAsync(new SetupArcSensor(), false);
                                   }
                               }
                               break;

                           default:
                               {
                                   // Any parameter not matched above ends here, including null,
                                   // which string.Format renders as an empty value between the
                                   // quotes.
                                   await navPage.DisplayAlert("TODO", string.Format("Not implemented...(CommandParameter=\"{0}\")", obj), "Ok");
                               }
                               break;
                       }
                   });
            }
        }
    }
}
