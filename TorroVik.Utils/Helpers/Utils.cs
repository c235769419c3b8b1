using Newtonsoft.Json;

namespace TorroVik.Utils.Helpers
{
    public static class Utils
    {
        /// <summary>The object as JSON text, which a page takes as its start parameter.</summary>
        public static string TwoFormsSerializeObject(object anonymousPair)
        {
            return JsonConvert.SerializeObject(anonymousPair);
        }
    }
}
