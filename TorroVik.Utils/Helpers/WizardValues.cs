using System;
using System.Collections.Generic;
using System.Globalization;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;

namespace TorroVik.Utils.Helpers
{
    /// <summary>
    /// What the MIG/MAG and TIG wizards read from their entries and compute from them.
    /// </summary>
    public static class WizardValues
    {
        /// <summary>The number an entry shows (a ',' counts as '.'); null when it is empty or not a number.</summary>
        public static double? Number(string text)
        {
            return double.TryParse(text?.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out double value) ? value : (double?)null;
        }

        /// <summary>
        /// Heat input = thermal efficiency × U [V] × I [A] / travel speed: in kJ/mm for a speed in cm/min
        /// (metric), in kJ/in for one in in/min (imperial). Null while a value is missing or the speed is not
        /// above zero.
        /// </summary>
        public static double? HeatInput(string efficiencyPercent, double? voltage, double? current, double? travelSpeed, bool metric)
        {
            double? efficiency = Number(efficiencyPercent);
            if (efficiency == null || voltage == null || current == null || !(travelSpeed > 0))
            {
                return null;
            }
            // The speed per second: cm/min × 10 / 60 is mm/s, in/min / 60 is in/s.
            return Math.Round(efficiency.Value / 100 * voltage.Value * current.Value / (travelSpeed.Value * (metric ? 10 : 1) / 60) / 1000, 2);
        }

        /// <summary>Shows a result on its label and keeps it in the wizard model's values.</summary>
        public static void Show(IDictionary<string, JToken> values, Label label, string name, string key, double? value, string unit)
        {
            Keep(values, key, value);
            label.Text = name + ": " + (value == null ? "" : value + unit);
        }

        /// <summary>A number that the wizard model's values hold; null when there is none.</summary>
        public static double? Stored(IDictionary<string, JToken> values, string key)
        {
            return values.TryGetValue(key, out JToken value) ? Number(value.ToString()) : null;
        }

        /// <summary>Keeps an entered value or a result in the wizard model's values; an empty one is removed.</summary>
        public static void Keep(IDictionary<string, JToken> values, string key, double? value)
        {
            if (value == null)
            {
                values.Remove(key);
            }
            else
            {
                values[key] = value.Value;
            }
        }
    }
}
