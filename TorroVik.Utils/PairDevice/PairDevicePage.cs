using System;
using System.Threading.Tasks;
using TorroVik.Utils.Resources;
using Xamarin.Forms;

namespace TorroVik.Utils.PairDevice
{
    /// <summary>
    /// Pairing this phone with a machine. The page is the hint shown before pairing, with a switch
    /// to stop showing it; the pairing itself goes through Torvavel.MCUConnect (PairDevicePage.Pairing.cs).
    /// </summary>
    public partial class PairDevicePage : ContentPage
    {
        private const string DontShowHintAgainKey = "PairDeviceDontShowHintAgain";

        /// <summary>
        /// Kept in Application.Current.Properties, saved with them.
        /// </summary>
        public static bool DontShowHintAgain
        {
            get
            {
                return Application.Current.Properties.TryGetValue(DontShowHintAgainKey, out object value) && value is bool dontShow && dontShow;
            }
            set
            {
                Application.Current.Properties[DontShowHintAgainKey] = value;
            }
        }

        private readonly TaskCompletionSource<bool> answer = new TaskCompletionSource<bool>();

        private PairDevicePage()
        {
            Title = AppResources.PairDeviceTitle;
            var showHint = new Switch { IsToggled = !DontShowHintAgain };
            showHint.Toggled += (sender, e) => DontShowHintAgain = !e.Value;
            var ok = new Button { Text = AppResources.Ok };
            var cancel = new Button { Text = AppResources.Cancel };
            ok.Clicked += (sender, e) => answer.TrySetResult(true);
            cancel.Clicked += (sender, e) => answer.TrySetResult(false);
            Content = new StackLayout
            {
                Padding = 16,
                Children =
                {
                    new Label { Text = AppResources.PairDeviceHint },
                    new StackLayout { Orientation = StackOrientation.Horizontal, Children = { new Label { Text = AppResources.PairDeviceShowHint, HorizontalOptions = LayoutOptions.StartAndExpand }, showHint } },
                    new StackLayout { Orientation = StackOrientation.Horizontal, Children = { cancel, ok } }
                }
            };
        }

        /// <summary>
        /// Shows the hint over <paramref name="parent"/> unless the user turned it off.
        /// </summary>
        /// <returns>false when the user cancelled.</returns>
        internal static async Task<bool> ShowHintAsync(Page parent)
        {
            if (DontShowHintAgain)
                return true;
            var page = new PairDevicePage();
            await parent.Navigation.PushModalAsync(page);
            bool result = await page.answer.Task;
            await parent.Navigation.PopModalAsync();
            return result;
        }
    }
}
