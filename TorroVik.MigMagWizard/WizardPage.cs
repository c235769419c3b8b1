using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TelmeRixTypes;
using TorroVik.JobManager.Helper;
using TorroVik.MigMagWizard.Model;
using TorroVik.Projektmanager;
using TorroVik.Projektmanager.Helper;
using TorroVik.Utils;
using TorroVik.Utils.AzureSqData;
using TorroVik.Utils.Helpers;
using TorroVik.Utils.Resources;
using Torvavel.Tpsi.Jobs;
using Torvavel.WeldOS;
using Torvavel.WeldOS.Tags;
using Xamarin.Forms;

namespace TorroVik.MigMagWizard
{
    /// <summary>
    /// Shows a MIG/MAG data set: its name, its values and the settings the wizard works with (thermal
    /// efficiency, filler metal standard). From the wire feed and travel speed entered (in the unit system
    /// of the settings) it gives current and voltage on the line's curve and the heat input; entries and
    /// results are kept in the data set, which Save stores in a project. A fault in the data is reported.
    /// </summary>
    public class WizardPage : ContentPage
    {
        private static readonly string[] OwnValues = { "WireFeedSpeed", "TravelSpeed", "Current", "Voltage", "HeatInput" };

        private readonly MigMagModel model;
        private readonly bool metric = Setting("SettingIsMetric").ToLower() == "true";
        private readonly Entry wireFeedSpeed = new Entry { Keyboard = Keyboard.Numeric };
        private readonly Entry travelSpeed = new Entry { Keyboard = Keyboard.Numeric };
        private readonly Label current = new Label(), voltage = new Label(), heatInput = new Label();

        /// <summary>Current (tag 13) and voltage (tag 16) over wire feed, as 001's editor rules give them for the line.</summary>
        private RefPoint<float>[] currentPoints, voltagePoints;

        public WizardPage(MigMagModel model)
        {
            this.model = model;
            Title = AppResources.MIGMAGWizard;
            var layout = new StackLayout { Padding = 10 };
            if (!string.IsNullOrEmpty(model.StorageName))
            {
                layout.Children.Add(new Label { Text = model.StorageName, FontAttributes = FontAttributes.Bold });
            }
            foreach (KeyValuePair<string, JToken> value in model.Values.Where(v => !OwnValues.Contains(v.Key)))
            {
                layout.Children.Add(new Label { Text = value.Key + ": " + value.Value });
            }
            layout.Children.Add(new Label { Text = AppResources.SettingsWirkungsgrad + ": " + Setting("SettingsThermalEfficency") + " %" });
            layout.Children.Add(new Label { Text = AppResources.NormZusatz + ": " + (Setting("SettingIsEnNorm").ToLower() == "true" ? "EN" : "AWS") });
            layout.Children.Add(new Label { Text = AppResources.WizardWireFeedSpeed + (metric ? " (m/min)" : " (ipm)") });
            layout.Children.Add(wireFeedSpeed);
            layout.Children.Add(new Label { Text = AppResources.WizardTravelSpeed + (metric ? " (cm/min)" : " (in/min)") });
            layout.Children.Add(travelSpeed);
            layout.Children.Add(current);
            layout.Children.Add(voltage);
            layout.Children.Add(heatInput);
            Content = new ScrollView { Content = layout };

            // A stored data set shows what it holds; a change of an entry computes anew.
            wireFeedSpeed.Text = Stored("WireFeedSpeed")?.ToString();
            travelSpeed.Text = Stored("TravelSpeed")?.ToString();
            Show(current, AppResources.WizardCurrent, "Current", Stored("Current"), " A");
            Show(voltage, AppResources.WizardVoltage, "Voltage", Stored("Voltage"), " V");
            Show(heatInput, AppResources.WizardHeatInput, "HeatInput", Stored("HeatInput"), metric ? " kJ/mm" : " kJ/in");
            wireFeedSpeed.TextChanged += (s, e) => Calculate();
            travelSpeed.TextChanged += (s, e) => Calculate();
            ToolbarItems.Add(new ToolbarItem { Text = AppResources.Speichern, Command = new Command(async () => await Navigation.PushAsync(new ProjektmanagerPage(Enum_DataType.mig_mag, JsonConvert.SerializeObject(model)), false)) });

            Device.BeginInvokeOnMainThread(async () =>
            {
                var synergicLineHelper = new SynergicLineHelper();
                await synergicLineHelper.ReadFullLocalSynergicFilesAsync();
                var line = model.Values.TryGetValue("SynergicLine", out JToken number) && number.Type == JTokenType.Integer
                    ? Torvavel.Tpsi.SynergicLines.Functions.tryFindSynergicLine((int)number, synergicLineHelper.synergicLines.synergiclines) : null;
                if (line != null)
                {
                    // As the job editor (012 JobPage) has them: the wire feed rules for the line, in the unit system of the settings.
                    var tags = Torvavel.WeldOS.Tags.Xml.metaInfoToMaps(new TagMetaData(await SqDataHelper.GetTagsAsync(), await SqDataHelper.GetConstantsAsync()), metric ? UnitSystem.Metric : UnitSystem.Imperial).Item1;
                    var rules = Torvavel.Tpsi.Jobs.Editor.Utils.createWireFeedSpeedInterpolationRules(line.Value, tags).SelectMany(r => r.Item2).OfType<InterpolationChangeRule>().ToList();
                    currentPoints = rules.Single(r => r.ValueId == TagNumbers.Current_recommValue).RefPoints;
                    voltagePoints = rules.Single(r => r.ValueId == TagNumbers.Voltage_recommValue).RefPoints;
                    wireFeedSpeed.Placeholder = currentPoints[0].X + " - " + currentPoints[currentPoints.Length - 1].X;
                }
            });
            if (model.Error != null)
            {
                // Shown once the page is on screen.
                DisplayAlert(AppResources.Error, model.Error, AppResources.Ok);
            }
        }

        private void Calculate()
        {
            double? feed = WizardValues.Number(wireFeedSpeed.Text), speed = WizardValues.Number(travelSpeed.Text);
            Keep("WireFeedSpeed", feed);
            Keep("TravelSpeed", speed);
            // Only on the line's curve, as the job editor interpolates.
            bool onLine = currentPoints != null && feed >= currentPoints[0].X && feed <= currentPoints[currentPoints.Length - 1].X;
            double? i = onLine ? Math.Round(SqParameterInterpolation.Interpolate((float)feed, currentPoints), 0) : (double?)null;
            double? u = onLine ? Math.Round(SqParameterInterpolation.Interpolate((float)feed, voltagePoints), 1) : (double?)null;
            Show(current, AppResources.WizardCurrent, "Current", i, " A");
            Show(voltage, AppResources.WizardVoltage, "Voltage", u, " V");
            Show(heatInput, AppResources.WizardHeatInput, "HeatInput", WizardValues.HeatInput(Setting("SettingsThermalEfficency"), u, i, speed, metric), metric ? " kJ/mm" : " kJ/in");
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
