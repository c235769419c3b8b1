using System;
using System.Collections.Generic;
using TorroVik.Utils.Resources;
using TorroVik.WigWizard.ViewModel;
using Xamarin.Forms;

namespace TorroVik.WigWizard
{
    /// <summary>
    /// Shows a TIG (WIG) data set: its name, its values and the settings the wizard works with (thermal
    /// efficiency, filler rod length and remainder). A fault in the data is reported.
    /// </summary>
    public class WigWizardPage : ContentPage
    {
        public WigWizardPage(WigModel model)
        {
            Title = AppResources.WIGWizard;
            var layout = new StackLayout { Padding = 10 };
            if (!string.IsNullOrEmpty(model.StorageName))
            {
                layout.Children.Add(new Label { Text = model.StorageName, FontAttributes = FontAttributes.Bold });
            }
            foreach (KeyValuePair<string, Newtonsoft.Json.Linq.JToken> value in model.Values)
            {
                layout.Children.Add(new Label { Text = value.Key + ": " + value.Value });
            }
            layout.Children.Add(new Label { Text = AppResources.SettingsWirkungsgrad + ": " + Setting("SettingsThermalEfficency_Wig") + " %" });
            layout.Children.Add(new Label { Text = AppResources.SettingsWigFillerLength + ": " + Setting("SettingsFillerLengthWig") + AppResources.CM });
            layout.Children.Add(new Label { Text = AppResources.SettingsWigFillerLengthRest + ": " + Setting("SettingsFillerLengthRestWig") + AppResources.CM });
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
