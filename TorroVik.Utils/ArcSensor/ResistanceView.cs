/*
 * Shows a numeric entry and a save button. On each click the entry's text is parsed as a float,
 * and only a successful parse raises ResistanceChosen with that value; text that does not parse,
 * including an empty entry, raises nothing.
 */
using System;
using System.Globalization;
using TorroVik.Utils.Resources;
using Xamarin.Forms;

namespace TorroVik.Utils.ArcSensor
{
    /// <summary>Entering the R compensation, the resistance of the welding circuit, as a number.</summary>
    internal class ResistanceView : StackLayout
    {
        private readonly Entry Resistance = new Entry { Keyboard = Keyboard.Numeric, Placeholder = AppResources.DeviceInfoRAdjustment };
        private readonly Button Save = new Button { Text = AppResources.Speichern };

        /// <summary>Raised with the number as text with a '.' separator.</summary>
        public event EventHandler<string> ResistanceChosen;

        public ResistanceView()
        {
            Padding = 16;
            Children.Add(new Label { Text = AppResources.DeviceInfoRAdjustment });
            Children.Add(Resistance);
            Children.Add(Save);
            Save.Clicked += (sender, e) =>
            {
                // Turning ',' into '.' before the invariant parse lets "0,5" read as 0.5; null
                // text makes the parse fail.
                if (float.TryParse(Resistance.Text?.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out float value))
                {
                    ResistanceChosen?.Invoke(this, value.ToString(CultureInfo.InvariantCulture));
                }
            };
        }
    }
}
