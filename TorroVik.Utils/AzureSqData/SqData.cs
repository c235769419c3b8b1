using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Rest;
using Newtonsoft.Json;
using TorroVik.Api.Client;
using TorroVik.Api.Client.Models;
using Xamarin.Essentials;

namespace TorroVik.Utils.AzureSqData
{
    /// <summary>
    /// Fetches the SQ data from the cloud API, the blobs of type "sqdata", and keeps them in the
    /// data folder that SqDataHelper and SynergicLineHelper read. Each blob's content is a JSON
    /// string: for the blobs "tags" and "constants" their XML, for every other blob a synergic line
    /// file (protobuf) in base64.
    /// </summary>
    public static class SqData
    {
        private const string BlobType = "sqdata";

        /// <summary>Where TorvavelIAM keeps the signed-in accounts in SecureStorage.</summary>
        private const string AccountsKey = "TorroVikIAM";

        /// <summary>The cloud API's address: TORROVIK_CLOUD_URL, else the service's own, as the project manager has it.</summary>
        private static Uri BaseUri => new Uri(Environment.GetEnvironmentVariable("TORROVIK_CLOUD_URL") ?? "https://projectapi.example/");

        /// <summary>Does nothing unless a user is signed in and the phone is online.</summary>
        public static async Task RequestSqDataAsync()
        {
            string token = await AccessTokenAsync();
            if (token == null || Connectivity.NetworkAccess != NetworkAccess.Internet)
            {
                return;
            }
            IList<BlobDto> blobs;
            using (var api = new TorroVikAPI(BaseUri, new TokenCredentials(token)))
            {
                blobs = await api.GetBlobsAsync(BlobType);
            }
            Directory.CreateDirectory(SqDataHelper.SynergicLinesFolder);
            foreach (BlobDto blob in blobs)
            {
                string content = JsonConvert.DeserializeObject<string>(blob.Content);
                if (blob.Id == "tags" || blob.Id == "constants")
                {
                    await File.WriteAllTextAsync(Path.Combine(SqDataHelper.Folder, blob.Id + ".xml"), content);
                }
                else
                {
                    await File.WriteAllBytesAsync(Path.Combine(SqDataHelper.SynergicLinesFolder, Path.GetFileName(blob.Id) + ".pb"), Convert.FromBase64String(content));
                }
            }
        }

        private static async Task<string> AccessTokenAsync()
        {
            string saved = await SecureStorage.GetAsync(AccountsKey);
            List<Xamarin.Auth.Account> accounts = saved == null ? null : JsonConvert.DeserializeObject<List<Xamarin.Auth.Account>>(saved);
            string token = null;
            accounts?.FirstOrDefault()?.Properties.TryGetValue("access_token", out token);
            return token;
        }
    }
}
