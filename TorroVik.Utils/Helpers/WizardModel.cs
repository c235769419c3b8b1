using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using Torvavel.Synergiclines;

namespace TorroVik.Utils.Helpers
{
    /// <summary>
    /// A wizard's data set as project files, mails and the wizard carry it: its name and the values of
    /// the JSON, kept as they come so that they are shown and written back unchanged.
    /// </summary>
    public class WizardModel
    {
        public string StorageName { get; set; }

        [JsonExtensionData]
        public IDictionary<string, JToken> Values = new Dictionary<string, JToken>();

        /// <summary>
        /// The first fault met while reading the JSON; the wizard page reports it.
        /// </summary>
        [JsonIgnore]
        public string Error;

        [OnError]
        internal void OnError(StreamingContext context, ErrorContext errorContext)
        {
            Error = Error ?? errorContext.Error.Message;
            errorContext.Handled = true;
        }

        /// <summary>
        /// A new data set for one synergic line: its number, materials, gas and diameters.
        /// </summary>
        public static T FromLine<T>(Synergiclines.Synergicline line) where T : WizardModel, new()
        {
            var model = new T();
            model.Values["SynergicLine"] = line.humanID;
            model.Values["Material"] = string.Join(", ", line.material.Select(m => m.name));
            model.Values["Gas"] = line.gas;
            model.Values["Diameter"] = string.Join(", ", line.diameter.Select(d => d.name));
            return model;
        }
    }
}
