using System.Collections.Generic;
using System.Linq;
using TorroVik.Utils.Resources;
using Xamarin.Forms;

namespace TorroVik.Utils.CustomViews
{
    /// <summary>
    /// The picker of one enumerated job value: shows the texts of <see cref="enumValues"/> (key:
    /// value as stored in the job, value: text), plus "specific" when a number may be entered instead.
    /// </summary>
    public class JobEnumPicker : Picker
    {
        public IReadOnlyDictionary<string, string> enumValues;
        public int valueId;

        /// <param name="withSpecificValue">true adds the choice AppResources.JobManager_specific.</param>
        public JobEnumPicker(IReadOnlyDictionary<string, string> enumValues, int valueId, string name, bool withSpecificValue)
        {
            this.enumValues = enumValues;
            this.valueId = valueId;
            Title = name;
            var items = enumValues.Values.ToList();
            if (withSpecificValue)
                items.Add(AppResources.JobManager_specific);
            ItemsSource = items;
        }
    }
}
