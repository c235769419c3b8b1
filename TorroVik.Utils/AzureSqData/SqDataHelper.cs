using System.IO;
using System.Threading.Tasks;
using Torvavel.WeldOS.Tags;
using Xamarin.Essentials;

namespace TorroVik.Utils.AzureSqData
{
    /// <summary>
    /// The SQ data kept in the app's data folder (SqData/): the tags and constants XML that job
    /// values are read with, and the synergic line files (SqData/Synergiclines/).
    /// </summary>
    public static class SqDataHelper
    {
        internal static string Folder => Path.Combine(FileSystem.AppDataDirectory, "SqData");

        internal static string SynergicLinesFolder => Path.Combine(Folder, "Synergiclines");

        public static Task<string> GetTagsAsync()
        {
            return ReadAsync("tags.xml");
        }

        public static Task<string> GetConstantsAsync()
        {
            return ReadAsync("constants.xml");
        }

        /// <summary>The stored file; before SqData has stored one, the one the Torvavel library ships.</summary>
        private static async Task<string> ReadAsync(string name)
        {
            string file = Path.Combine(Folder, name);
            if (File.Exists(file))
            {
                return await File.ReadAllTextAsync(file);
            }
            using (Stream stream = typeof(TagMetaData).Assembly.GetManifestResourceStream("Torvavel.Tpsi.Resources." + name))
            using (var reader = new StreamReader(stream))
            {
                return await reader.ReadToEndAsync();
            }
        }
    }
}
