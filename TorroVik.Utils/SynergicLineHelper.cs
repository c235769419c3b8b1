using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Torvavel.Synergiclines;
using Torvavel.Tpsi.Protos;
using TorroVik.Utils.AzureSqData;

namespace TorroVik.Utils
{
    /// <summary>
    /// The synergic lines a job is edited against: those SqData stored in the app's data folder, or,
    /// while none are stored, the small set that ships with the app (AzureSqData/synergiclines.pb).
    /// A stored file that can't be read is skipped.
    /// </summary>
    public class SynergicLineHelper
    {
        private const string ShippedLines = "TorroVik.Utils.AzureSqData.synergiclines.pb";

        /// <summary>
        /// Filled in place by ReadFullLocalSynergicFilesAsync, so a page handed this object before
        /// the read ends sees the lines once they are read.
        /// </summary>
        public Synergiclines synergicLines { get; } = new Synergiclines();

        public async Task ReadFullLocalSynergicFilesAsync()
        {
            string[] files = Directory.Exists(SqDataHelper.SynergicLinesFolder) ? Directory.GetFiles(SqDataHelper.SynergicLinesFolder) : new string[0];
            foreach (string file in files.OrderBy(f => f))
            {
                try
                {
                    synergicLines.synergiclines.AddRange(Serializers.Deserialize<Synergiclines>(await File.ReadAllBytesAsync(file)).synergiclines);
                }
                catch (ProtoBuf.ProtoException)
                {
                }
            }
            if (files.Length == 0)
            {
                using (Stream stream = typeof(SynergicLineHelper).Assembly.GetManifestResourceStream(ShippedLines))
                using (var bytes = new MemoryStream())
                {
                    await stream.CopyToAsync(bytes);
                    synergicLines.synergiclines.AddRange(Serializers.Deserialize<Synergiclines>(bytes.ToArray()).synergiclines);
                }
            }
        }
    }
}
