/*
 * Lets the user type the arc sensor's wire type, or tap a button for a recent type to copy it into
 * the entry. Saving a non-blank type puts it first in the stored list, persists the properties and
 * only then raises WireTypeChosen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using TorroVik.Utils.Resources;
using Xamarin.Forms;

namespace TorroVik.Utils.ArcSensor
{
    /// <summary>
    /// Choosing the wire type: typed, or one of the last ones chosen, which are kept (latest first)
    /// in Application.Current.Properties["ArcSensorLastWireTypes"] as a JSON list.
    /// </summary>
    internal class WireTypeView : StackLayout
    {
        private const string LastWireTypesKey = "ArcSensorLastWireTypes";
        /// <summary>
        /// Each save cuts the list to this many types.
        /// </summary>
        private const int LastWireTypesKept = 5;

        private readonly Entry WireType = new Entry { Placeholder = AppResources.DeviceInfoWireType };
        private readonly Button Save = new Button { Text = AppResources.Speichern };

        /// <summary>Raised with the wire type once it is stored as the latest.</summary>
        public event EventHandler<string> WireTypeChosen;

        public WireTypeView()
        {
            Padding = 16;
            Children.Add(new Label { Text = AppResources.DeviceInfoWireType });
            Children.Add(WireType);
            // The buttons reflect the list as it stood when the view was built; a later save adds
            // none.
            foreach (string last in LastWireTypes)
            {
                var lastButton = new Button { Text = last };
                lastButton.Clicked += (sender, e) => WireType.Text = last;
                Children.Add(lastButton);
            }
            Save.Clicked += async (sender, e) =>
            {
                // The text is trimmed; blank or missing text raises nothing.
                string wireType = WireType.Text?.Trim();
                if (string.IsNullOrEmpty(wireType))
                {
                    return;
                }
                // Example: with [A, B, C] stored, saving B gives [B, A, C], since the old B is
                // removed before the new one goes first.
                Application.Current.Properties[LastWireTypesKey] = JsonConvert.SerializeObject(new[] { wireType }.Concat(LastWireTypes.Where(w => w != wireType)).Take(LastWireTypesKept));
                await Application.Current.SavePropertiesAsync();
                WireTypeChosen?.Invoke(this, wireType);
            };
            Children.Add(Save);
        }

        public static List<string> LastWireTypes
        {
            get
            {
                // Without a stored string the list is empty.
                return Application.Current.Properties.TryGetValue(LastWireTypesKey, out object json) && json is string text
                    ? JsonConvert.DeserializeObject<List<string>>(text)
                    : new List<string>();
            }
        }
    }
}
