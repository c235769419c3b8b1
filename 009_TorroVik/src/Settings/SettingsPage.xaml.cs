/*
 * Lets the user edit app-wide settings kept in Application.Current.Properties: a standard choice,
 * a unit system, two efficiency percentages, two filler lengths, and two switches tied to static
 * flags elsewhere. The constructor reads each stored value, sets its control, and subscribes a
 * handler that writes changes back. Lengths are always stored as the slider's centimetre value;
 * IsMetric only decides whether labels show centimetres or inches. Changing the unit picker
 * re-renders both length labels through their slider handlers. Reading a setting with the indexer
 * needs its key to be present already.
 */
using System;
using System.Globalization;
using TorroVik.Utils;
using TorroVik.Utils.CustomViews;
using TorroVik.Utils.PairDevice;
using TorroVik.Utils.Resources;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TorroVik.Settings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SettingsPage : ContentPage
    {
        private bool IsEnNorm;
        /// <summary>
        /// Read by both length handlers on every call, so it must be updated before they run when
        /// the unit changes.
        /// </summary>
        private bool IsMetric;

        public SettingsPage()
        {
            InitializeComponent();

            // The stored value is turned into a string and lower-cased, so a boxed bool True and
            // the string "true" both count as true.
            IsEnNorm = Application.Current.Properties["SettingIsEnNorm"].ToString().ToLower() == "true" ? true : false;
            if (IsEnNorm)
            {
                PickerNorm.SelectedItem = "EN";
            }
            else
            {
                PickerNorm.SelectedItem = "AWS";
            }

            // The choice is saved as the string "true" or "false" rather than a bool; the reads
            // above accept either form.
            PickerNorm.SelectedIndexChanged += (sender, args) =>
            {
                if (PickerNorm.SelectedItem.ToString() == "EN")
                {
                    Application.Current.Properties["SettingIsEnNorm"] = "true";
                }
                else
                {
                    Application.Current.Properties["SettingIsEnNorm"] = "false";
                }
            };

            IsMetric = Application.Current.Properties["SettingIsMetric"].ToString().ToLower() == "true" ? true : false;
            if (IsMetric)
            {
                PickerUnit.SelectedItem = AppResources.Metrisch;
            }
            else
            {
                PickerUnit.SelectedItem = AppResources.Imperial;
            }

            PickerUnit.SelectedIndexChanged += (sender, args) =>
            {
                // The comparison uses the localized resource text, so the picker items must be
                // these same resource strings.
                if (PickerUnit.SelectedItem.ToString() == AppResources.Metrisch)
                {
                    Application.Current.Properties["SettingIsMetric"] = "true";
                    // Set before the two calls below so they format with the new unit.
                    IsMetric = true;
                }
                else
                {
                    Application.Current.Properties["SettingIsMetric"] = "false";
                    IsMetric = false;
                }
                // Passing the slider as sender lets the shared handler re-render its label; the
                // null event args are never read. The handler also writes the unchanged centimetre
                // value back to the properties.
                SliderChangedFillerLengthRestWig(RangeSliderWigFillerLengthRest, null);
                SliderChangedFillerLengthWig(RangeSliderWigFillerLength, null);
            };

            // Convert.ToInt32 rounds a stored double to the nearest integer, with halves going to
            // the even neighbour, so 62.5 becomes 62.
            int Percentage = Convert.ToInt32(Application.Current.Properties["SettingsThermalEfficency"]);
            // Subscribed before UpperValue is assigned, so if the assignment raises the event the
            // handler also saves the value; the next line sets the label in any case.
            RangeSliderWirkungsgrad.UpperValueChanged += (s, e) => { SliderChanged(s, e); };
            RangeSliderWirkungsgrad.UpperValue = Percentage;
            LabelWirkungsgrad.Text = ((int)RangeSliderWirkungsgrad.UpperValue).ToString() + "%";

            Percentage = Convert.ToInt32(Application.Current.Properties["SettingsThermalEfficency_Wig"]);
            RangeSliderWirkungsgradWig.UpperValueChanged += (s, e) => { SliderChangedWig(s, e); };
            RangeSliderWirkungsgradWig.UpperValue = Percentage;
            LabelWirkungsgradWig.Text = ((int)RangeSliderWirkungsgradWig.UpperValue).ToString() + "%";

            Percentage = Convert.ToInt32(Application.Current.Properties["SettingsFillerLengthWig"]);
            RangeSliderWigFillerLength.UpperValueChanged += (s, e) => { SliderChangedFillerLengthWig(s, e); };
            RangeSliderWigFillerLength.UpperValue = Percentage;
            if (IsMetric)
            {
                LabelWigFillerLength.Text = ((int)RangeSliderWigFillerLength.UpperValue).ToString() + AppResources.CM;
            }
            else
            {
                // Centimetres to inches, three decimals: 30 cm gives 30 / 2.54 = 11.811. The
                // "#.000" format drops a leading zero, so 1 cm shows ".394".
                LabelWigFillerLength.Text = (Math.Round(RangeSliderWigFillerLength.UpperValue / 2.54, 3).ToString("#.000", CultureInfo.InvariantCulture)) + AppResources.Inch;
            }


            Percentage = Convert.ToInt32(Application.Current.Properties["SettingsFillerLengthRestWig"]);
            RangeSliderWigFillerLengthRest.UpperValueChanged += (s, e) => { SliderChangedFillerLengthRestWig(s, e); };
            RangeSliderWigFillerLengthRest.UpperValue = Percentage;
            if (IsMetric)
            {
                LabelWigFillerLengthRest.Text = ((int)RangeSliderWigFillerLengthRest.UpperValue).ToString() + AppResources.CM;
            }
            else
            {
                LabelWigFillerLengthRest.Text = (Math.Round(RangeSliderWigFillerLengthRest.UpperValue / 2.54, 3).ToString("#.000", CultureInfo.InvariantCulture)) + AppResources.Inch;
            }

            // The block shows only while the splitter reports a saved selection, and the switch
            // mirrors that same flag.
            SavePartIDSelectionBlock.IsVisible = PartNumber.SmartPartNumberSplitter.LastSelectionSwitch;
            SetupSaveSelectionSwitch();

            // The block appears only after the hint has been dismissed; the switch shows the
            // inverse, so on means the hint is shown.
            PairDeviceShowHintBlock.IsVisible = PairDevicePage.DontShowHintAgain;
            PairDeviceShowHint.IsToggled = !PairDevicePage.DontShowHintAgain;
        }

        void SliderChangedFillerLengthRestWig(object s, EventArgs e)
        {
            // The sender must be a RangeSliderWithEffect; any other sender makes rangeSlider null,
            // and the next property access throws.
            var rangeSlider = s as RangeSliderWithEffect;
            if (IsMetric)
            {
                LabelWigFillerLengthRest.Text = ((int)rangeSlider.UpperValue).ToString() + AppResources.CM;
            }
            else
            {
                LabelWigFillerLengthRest.Text = (Math.Round(rangeSlider.UpperValue / 2.54, 3).ToString("#.000", CultureInfo.InvariantCulture)) + AppResources.Inch;
            }
            // The raw slider value, in centimetres, is stored whatever unit the label uses.
            Application.Current.Properties["SettingsFillerLengthRestWig"] = rangeSlider.UpperValue;
        }

        void SliderChangedFillerLengthWig(object s, EventArgs e)
        {
            var rangeSlider = s as RangeSliderWithEffect;
            if (IsMetric)
            {
                LabelWigFillerLength.Text = ((int)rangeSlider.UpperValue).ToString() + AppResources.CM;
            }
            else
            {
                LabelWigFillerLength.Text = (Math.Round(rangeSlider.UpperValue / 2.54, 3).ToString("#.000", CultureInfo.InvariantCulture)) + AppResources.Inch;
            }
            Application.Current.Properties["SettingsFillerLengthWig"] = rangeSlider.UpperValue;
        }

        void SliderChangedWig(object s, EventArgs e)
        {
            var rangeSlider = s as RangeSliderWithEffect;
            LabelWirkungsgradWig.Text = ((int)rangeSlider.UpperValue).ToString() + "%";
            Application.Current.Properties["SettingsThermalEfficency_Wig"] = rangeSlider.UpperValue;
        }

        void SliderChanged(object s, EventArgs e)
        {
            var rangeSlider = s as RangeSliderWithEffect;
            LabelWirkungsgrad.Text = ((int)rangeSlider.UpperValue).ToString() + "%";
            Application.Current.Properties["SettingsThermalEfficency"] = rangeSlider.UpperValue;
        }

        void Handle_SaveSelection_Toggled(object sender, Xamarin.Forms.ToggledEventArgs e)
        {
            if (!SavePartIDSelectionSwitch.IsToggled)
            {
                // Turning the switch off clears the saved selection. Turning it on stores nothing
                // here.
                PartNumber.SmartPartNumberSplitter.ClearLastSelection();
            }
            // The switch is re-synced from the splitter's flag, so after being turned on it stays
            // on only if that flag reports true.
            SetupSaveSelectionSwitch();
        }

        void SetupSaveSelectionSwitch()
        {
            SavePartIDSelectionSwitch.IsToggled = PartNumber.SmartPartNumberSplitter.LastSelectionSwitch;
        }

        void Handle_PairDeviceShowHint_Toggled(object sender, Xamarin.Forms.ToggledEventArgs e)
        {
            // Inverted because the switch asks whether to show the hint, while the stored flag
            // records that it should not be shown.
            PairDevicePage.DontShowHintAgain = !PairDeviceShowHint.IsToggled;
        }
    }
}
