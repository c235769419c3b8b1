using System;
using TorroVik.Utils.Resources;
using Xamarin.Forms;

namespace TorroVik.Utils.CustomViews
{
    /// <summary>
    /// Asks which unit system to use: raises Metrisch or Imperial, and the app stores the choice.
    /// The back button does not close it.
    /// </summary>
    public class AskUnitSystemPage : ContentPage
    {
        public event EventHandler Metrisch;
        public event EventHandler Imperial;

        public AskUnitSystemPage()
        {
            Title = AppResources.UnitSystem;
            var metric = new Button { Text = AppResources.Metrisch };
            var imperial = new Button { Text = AppResources.Imperial };
            metric.Clicked += (sender, e) => Metrisch?.Invoke(this, EventArgs.Empty);
            imperial.Clicked += (sender, e) => Imperial?.Invoke(this, EventArgs.Empty);
            Content = new StackLayout
            {
                Padding = 16,
                Children =
                {
                    new Label { Text = AppResources.UnitSystem, FontSize = 20, FontAttributes = FontAttributes.Bold },
                    metric,
                    imperial
                }
            };
        }

        protected override bool OnBackButtonPressed()
        {
            return true;
        }
    }
}
