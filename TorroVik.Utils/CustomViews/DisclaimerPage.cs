using System;
using TorroVik.Utils.Resources;
using Xamarin.Forms;

namespace TorroVik.Utils.CustomViews
{
    /// <summary>
    /// The disclaimer shown at start until the user accepts it: raises Accepted or Declined, and
    /// the app decides what follows. The back button does not close it.
    /// </summary>
    public class DisclaimerPage : ContentPage
    {
        public event EventHandler Accepted;
        public event EventHandler Declined;

        public DisclaimerPage()
        {
            Title = AppResources.Disclaimer;
            var accept = new Button { Text = AppResources.Ok };
            var decline = new Button { Text = AppResources.Cancel };
            accept.Clicked += (sender, e) => Accepted?.Invoke(this, EventArgs.Empty);
            decline.Clicked += (sender, e) => Declined?.Invoke(this, EventArgs.Empty);
            Content = new StackLayout
            {
                Padding = 16,
                Children =
                {
                    new Label { Text = AppResources.Disclaimer, FontSize = 20, FontAttributes = FontAttributes.Bold },
                    new ScrollView { Content = new LabelHtml { Text = AppResources.disclaimer_v2_html }, VerticalOptions = LayoutOptions.FillAndExpand },
                    new StackLayout { Orientation = StackOrientation.Horizontal, Children = { decline, accept } }
                }
            };
        }

        protected override bool OnBackButtonPressed()
        {
            return true;
        }
    }
}
