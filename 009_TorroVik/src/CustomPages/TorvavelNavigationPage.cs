/*
 * Wraps NavigationPage so every stack using it gets the app's bar colours from application
 * resources and, on iOS, keeps content within the safe area.
 */
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Page = Xamarin.Forms.Page;
using NavigationPage = Xamarin.Forms.NavigationPage;
using Application = Xamarin.Forms.Application;

namespace TorroVik.CustomPages
{
    public class TorvavelNavigationPage: NavigationPage
    {
        public TorvavelNavigationPage(Page root): base(root)
        {
            // Both casts throw if the resource holds something other than a Color.
            BarBackgroundColor = (Color)Application.Current.Resources["TorvavelBarBackground"];
            BarTextColor = (Color)Application.Current.Resources["TextWhite"];
            On<Xamarin.Forms.PlatformConfiguration.iOS>().SetUseSafeArea(true);
        }
    }
}
