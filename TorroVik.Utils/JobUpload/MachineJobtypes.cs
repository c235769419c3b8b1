using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;

namespace TorroVik.Utils.JobUpload
{
    /// <summary>
    /// Which job types the machine families take, by the power source's item number
    /// (device/device/torvavelnumber of the device version): the table MachineJobtypes.json.
    /// </summary>
    public class MachineJobtypes
    {
        public List<JobFamily> Families { get; set; } = new List<JobFamily>();

        public static MachineJobtypes LoadFromResource()
        {
            using (Stream stream = typeof(MachineJobtypes).Assembly.GetManifestResourceStream("TorroVik.Utils.JobUpload.MachineJobtypes.json"))
            using (var reader = new StreamReader(stream))
            {
                return JsonConvert.DeserializeObject<MachineJobtypes>(reader.ReadToEnd());
            }
        }

        /// <returns>null when the machine is in no family.</returns>
        public JobFamily GetFamily(string torvavelNumber)
        {
            return Families.FirstOrDefault(family => family.TorvavelNumbers.Contains(torvavelNumber?.Trim()));
        }
    }

    public class JobFamily
    {
        public string Name { get; set; }

        /// <summary>The family takes MIG/MAG jobs (job type 1), the jobs the job manager edits and sends.</summary>
        public bool MigJobType1 { get; set; }

        public List<string> TorvavelNumbers { get; set; } = new List<string>();
    }
}
