using System.Collections.Generic;
using Torvavel.Tpsi.Jobs;
using TorroVik.Utils.Resources;
using Xamarin.Forms;

namespace TorroVik.Utils.CustomViews
{
    /// <summary>
    /// A job value that is either one of its enumerated choices or a number: the picker offers the
    /// choices and "specific"; the entry (with the unit beside it) takes the number and is enabled
    /// while "specific" is chosen.
    /// </summary>
    public class JobEnumAndEntry : StackLayout
    {
        public JobEntry entry;
        public JobEnumPicker picker;

        public JobEnumAndEntry(IReadOnlyDictionary<string, string> enumValues, int valueId, string name,
                               IReadOnlyDictionary<int, TpsiJobValueChangeRule[]> changeRules, string unit)
        {
            Orientation = StackOrientation.Horizontal;
            picker = new JobEnumPicker(enumValues, valueId, name, true);
            entry = new JobEntry(valueId, changeRules, float.MinValue, float.MaxValue) { IsEnabled = false };
            picker.SelectedIndexChanged += (sender, e) =>
                entry.IsEnabled = (picker.SelectedItem as string) == AppResources.JobManager_specific;
            Children.Add(picker);
            Children.Add(entry);
            if (unit.Length > 0)
                Children.Add(new Label { Text = unit, VerticalOptions = LayoutOptions.Center });
        }
    }
}
