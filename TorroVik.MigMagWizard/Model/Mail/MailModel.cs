using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using TorroVik.Utils;
using TorroVik.Utils.Helpers;

namespace TorroVik.MigMagWizard.Model.Mail
{
    /// <summary>
    /// A MIG/MAG data set as a mail carries it: the synergic line by its number only, since the line's
    /// materials, gas and diameters come from the synergic lines stored on the receiving phone.
    /// </summary>
    public class MailModel
    {
        [JsonExtensionData]
        private IDictionary<string, JToken> values = new Dictionary<string, JToken>();

        [JsonIgnore]
        private string error;

        [OnError]
        internal void OnError(StreamingContext context, ErrorContext errorContext)
        {
            error = error ?? errorContext.Error.Message;
            errorContext.Handled = true;
        }

        public async Task<MigMagModel> GetMigMagModelAsync()
        {
            var model = new MigMagModel();
            if (values.TryGetValue("SynergicLine", out JToken number) && number.Type == JTokenType.Integer)
            {
                var synergicLineHelper = new SynergicLineHelper();
                await synergicLineHelper.ReadFullLocalSynergicFilesAsync();
                var line = synergicLineHelper.synergicLines.synergiclines.FirstOrDefault(l => l.humanID == (int)number);
                if (line != null)
                {
                    model = WizardModel.FromLine<MigMagModel>(line);
                }
            }
            // The name is the one the caller gives the data set.
            foreach (var value in values.Where(v => v.Key != nameof(MigMagModel.StorageName)))
            {
                model.Values[value.Key] = value.Value;
            }
            model.Error = error;
            return model;
        }
    }
}
