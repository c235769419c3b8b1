using System;
using System.Collections.Generic;
using TorroVik.MigMagWizard.Model;
using TorroVik.Utils.Resources;
using Xamarin.Forms;

namespace TorroVik.MigMagWizard
{
    /// <summary>
    /// Shows a MIG/MAG data set: its name, its values and the settings the wizard works with (thermal
    /// efficiency, filler metal standard). A fault in the data is reported.
    /// </summary>
    public class WizardPage : ContentPage
    {
        public WizardPage(MigMagModel model)
        {
            Title = AppResources.MIGMAGWizard;
            var layout = new StackLayout { Padding = 10 };
            if (!string.IsNullOrEmpty(model.StorageName))
            {
                layout.Children.Add(new Label { Text = model.StorageName, FontAttributes = FontAttributes.Bold });
            }
            foreach (KeyValuePair<string, Newtonsoft.Json.Linq.JToken> value in model.Values)
            {
                layout.Children.Add(new Label { Text = value.Key + ": " + value.Value });
            }
            layout.Children.Add(new Label { Text = AppResources.SettingsWirkungsgrad + ": " + Setting("SettingsThermalEfficency") + " %" });
            layout.Children.Add(new Label { Text = AppResources.NormZusatz + ": " + (Setting("SettingIsEnNorm").ToLower() == "true" ? "EN" : "AWS") });
            Content = new ScrollView { Content = layout };
            if (model.Error != null)
            {
                // Shown once the page is on screen.
                DisplayAlert(AppResources.Error, model.Error, AppResources.Ok);
            }
        }

        private static string Setting(string key)
        {
            return Application.Current.Properties.TryGetValue(key, out object value) ? Convert.ToString(value) : "";
        }
    }
}
