/*
 * Shows a filled or hollow star that follows the bindable IsToggled flag. A tap flips the flag,
 * and the propertyChanged callback redraws the star. The two-way default mode sends the change
 * back to the bound source.
 */
using Xamarin.Forms;

namespace TorroVik.Utils.CustomViews
{
    /// <summary>
    /// A star that marks a favourite: a tap toggles IsToggled (bound two-way).
    /// </summary>
    public class FavoriteButton : Button
    {
        public static readonly BindableProperty IsToggledProperty = BindableProperty.Create(
            nameof(IsToggled), typeof(bool), typeof(FavoriteButton), false, BindingMode.TwoWay,
            propertyChanged: (bindable, oldValue, newValue) => ((FavoriteButton)bindable).UpdateText());

        public FavoriteButton()
        {
            // This call is needed at start because propertyChanged fires only on a change, so the
            // default false would otherwise leave the button without text.
            UpdateText();
            Clicked += (sender, e) => IsToggled = !IsToggled;
        }

        public bool IsToggled
        {
            get { return (bool)GetValue(IsToggledProperty); }
            set { SetValue(IsToggledProperty, value); }
        }

        private void UpdateText()
        {
            Text = IsToggled ? "\u2605" : "\u2606";
        }
    }
}
