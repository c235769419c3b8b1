using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TorroVik.Projektmanager;
using TorroVik.Projektmanager.Helper;
using TorroVik.Utils.Helpers;
using TorroVik.Utils.Resources;
using TorroVik.WigWizard.ViewModel;
using Xamarin.Forms;

namespace TorroVik.WigWizard
{
    /// <summary>
    /// Shows a TIG (WIG) data set: its name, its values and the settings the wizard works with (thermal
    /// efficiency, filler rod length and remainder). From the current, voltage and travel speed entered it
    /// gives the heat input, and from a filler length the number of rods (each usable up to its remainder),
    /// lengths in the unit system of the settings; entries and results are kept in the data set, which Save
    /// stores in a project. A fault in the data is reported.
    /// </summary>
    public class WigWizardPage : ContentPage
    {
        private static readonly string[] OwnValues = { "Current", "Voltage", "TravelSpeed", "HeatInput", "FillerLength", "FillerRods" };

        private readonly WigModel model;
        private readonly bool metric = Setting("SettingIsMetric").ToLower() == "true";
        private readonly Entry current = new Entry { Keyboard = Keyboard.Numeric };
        private readonly Entry voltage = new Entry { Keyboard = Keyboard.Numeric };
        private readonly Entry travelSpeed = new Entry { Keyboard = Keyboard.Numeric };
        private readonly Entry fillerLength = new Entry { Keyboard = Keyboard.Numeric };
        private readonly Label heatInput = new Label(), fillerRods = new Label();

        /// <summary>The usable length of one rod: rod length minus remainder (the settings, in cm), in the unit system.</summary>
        private readonly double? usableRodLength;

        public WigWizardPage(WigModel model)
        {
            this.model = model;
            Title = AppResources.WIGWizard;
            string lengthUnit = metric ? AppResources.CM : AppResources.Inch;
            usableRodLength = Length(WizardValues.Number(Setting("SettingsFillerLengthWig")) - WizardValues.Number(Setting("SettingsFillerLengthRestWig")));
            var layout = new StackLayout { Padding = 10 };
            if (!string.IsNullOrEmpty(model.StorageName))
            {
                layout.Children.Add(new Label { Text = model.StorageName, FontAttributes = FontAttributes.Bold });
            }
            foreach (KeyValuePair<string, JToken> value in model.Values.Where(v => !OwnValues.Contains(v.Key)))
            {
                layout.Children.Add(new Label { Text = value.Key + ": " + value.Value });
            }
            layout.Children.Add(new Label { Text = AppResources.SettingsWirkungsgrad + ": " + Setting("SettingsThermalEfficency_Wig") + " %" });
            layout.Children.Add(new Label { Text = AppResources.SettingsWigFillerLength + ": " + Length(WizardValues.Number(Setting("SettingsFillerLengthWig"))) + lengthUnit });
            layout.Children.Add(new Label { Text = AppResources.SettingsWigFillerLengthRest + ": " + Length(WizardValues.Number(Setting("SettingsFillerLengthRestWig"))) + lengthUnit });
            layout.Children.Add(new Label { Text = AppResources.WizardFillerRodUsable + ": " + usableRodLength + lengthUnit });
            layout.Children.Add(new Label { Text = AppResources.WizardCurrent + " (A)" });
            layout.Children.Add(current);
            layout.Children.Add(new Label { Text = AppResources.WizardVoltage + " (V)" });
            layout.Children.Add(voltage);
            layout.Children.Add(new Label { Text = AppResources.WizardTravelSpeed + (metric ? " (cm/min)" : " (in/min)") });
            layout.Children.Add(travelSpeed);
            layout.Children.Add(heatInput);
            layout.Children.Add(new Label { Text = AppResources.WizardFillerLength + " (" + lengthUnit.Trim() + ")" });
            layout.Children.Add(fillerLength);
            layout.Children.Add(fillerRods);
            Content = new ScrollView { Content = layout };

            // A stored data set shows what it holds; a change of an entry computes anew.
            foreach (var (entry, key) in new[] { (current, "Current"), (voltage, "Voltage"), (travelSpeed, "TravelSpeed"), (fillerLength, "FillerLength") })
            {
                entry.Text = Stored(key)?.ToString();
                entry.TextChanged += (s, e) => Calculate();
            }
            Show(heatInput, AppResources.WizardHeatInput, "HeatInput", Stored("HeatInput"), metric ? " kJ/mm" : " kJ/in");
            Show(fillerRods, AppResources.WizardFillerRods, "FillerRods", Stored("FillerRods"), "");
            ToolbarItems.Add(new ToolbarItem { Text = AppResources.Speichern, Command = new Command(async () => await Navigation.PushAsync(new ProjektmanagerPage(Enum_DataType.wig, JsonConvert.SerializeObject(model)), false)) });
            if (model.Error != null)
            {
                // Shown once the page is on screen.
                DisplayAlert(AppResources.Error, model.Error, AppResources.Ok);
            }
        }

        private void Calculate()
        {
            double? i = WizardValues.Number(current.Text), u = WizardValues.Number(voltage.Text), speed = WizardValues.Number(travelSpeed.Text), filler = WizardValues.Number(fillerLength.Text);
            Keep("Current", i);
            Keep("Voltage", u);
            Keep("TravelSpeed", speed);
            Keep("FillerLength", filler);
            Show(heatInput, AppResources.WizardHeatInput, "HeatInput", WizardValues.HeatInput(Setting("SettingsThermalEfficency_Wig"), u, i, speed, metric), metric ? " kJ/mm" : " kJ/in");
            // A rod started is a rod used (rounded first, so that a length of whole rods in inches stays whole).
            Show(fillerRods, AppResources.WizardFillerRods, "FillerRods", filler > 0 && usableRodLength > 0 ? Math.Ceiling(Math.Round(filler.Value / usableRodLength.Value, 6)) : (double?)null, "");
        }

        /// <summary>A length from the settings (cm) in the unit system, inches as the settings page shows them.</summary>
        private double? Length(double? cm)
        {
            return metric ? cm : (cm == null ? null : Math.Round(cm.Value / 2.54, 3));
        }

        private void Show(Label label, string name, string key, double? value, string unit)
        {
            WizardValues.Show(model.Values, label, name, key, value, unit);
        }

        private double? Stored(string key)
        {
            return WizardValues.Stored(model.Values, key);
        }

        private void Keep(string key, double? value)
        {
            WizardValues.Keep(model.Values, key, value);
        }

        private static string Setting(string key)
        {
            return Application.Current.Properties.TryGetValue(key, out object value) ? Convert.ToString(value) : "";
        }
    }
}
