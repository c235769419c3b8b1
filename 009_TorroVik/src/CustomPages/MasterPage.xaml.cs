/*
 * Side-menu page that shows the app version and build and switches its login, logout, user-name
 * and Bluetooth-setup entries to match the global login state, which it follows through a static
 * event. On iOS it also pads its content for the safe area.
 */
using System;
using System.ComponentModel;
using TorroVik.DependecyServices;
using TorroVik.IAM;
using TorroVik.SideMenu;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;

namespace TorroVik.CustomPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MasterPage : ContentPage
    {
        public MasterPage()
        {
            InitializeComponent();
            this.BindingContext = new MasterViewModel();

            var version = DependencyService.Get<IAppVersion>().GetVersion();
            var build = DependencyService.Get<IAppVersion>().GetBuild();

            Version.Text = "V " + version + " B " + build.ToString();

            // Running the handler once before subscribing sets the initial visibility, so the menu
            // is right even if the login state never changes.
            this.HandleGlobalPropertyChanged(null, new PropertyChangedEventArgs("IsUserLoggedIn"));
            TorvavelIAM.GlobalPropertyChanged += this.HandleGlobalPropertyChanged;
        }

        /// <summary>
        /// Only "IsUserLoggedIn" changes are handled; the user name is filled in only after the
        /// account lookup finishes.
        /// </summary>
        private async void HandleGlobalPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "IsUserLoggedIn")
            {
                var isLoggedin = TorvavelIAM.IsUserLoggedIn;
                Logout.IsVisible = isLoggedin;
                Login.IsVisible = !isLoggedin;
                User.IsVisible = isLoggedin;
                if (isLoggedin)
                {
                    var user = await TorvavelIAM.getAccountAsync();
                    User.Text = user.Username;
                }

                // The employee check runs whether or not anyone is logged in.
                SetupBluetoothDevice.IsVisible = await TorvavelIAM.IsTorvavelEmployeeAsync();
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);
            if (Device.RuntimePlatform == Device.iOS)
            {
                Thickness padding = On<iOS>().SafeAreaInsets();
                // For example, a left inset of 44 gives a left margin of 64, while the bottom
                // margin equals the bottom inset.
                ParameterStack.Margin = new Thickness(20 + padding.Left, 20, 20, padding.Bottom);
            }
        }
    }
}
