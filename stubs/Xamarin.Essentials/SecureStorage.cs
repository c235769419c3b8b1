// Stand-in for Xamarin.Essentials' SecureStorage: the entries are kept in one JSON file under the
// data folder, readable by this user only.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class SecureStorage
    {
        private static readonly SemaphoreSlim gate = new SemaphoreSlim(1, 1);

        private static string FileName => Path.Combine(FileSystem.Folder("securestorage"), "SecureStorage.json");

        public static async Task<string> GetAsync(string key)
        {
            await gate.WaitAsync();
            try
            {
                return Load().TryGetValue(key, out string value) ? value : null;
            }
            finally
            {
                gate.Release();
            }
        }

        public static async Task SetAsync(string key, string value)
        {
            if (key == null)
            {
                throw new ArgumentNullException(nameof(key));
            }
            if (value == null)
            {
                throw new ArgumentNullException(nameof(value));
            }
            await gate.WaitAsync();
            try
            {
                Dictionary<string, string> entries = Load();
                entries[key] = value;
                // Values are stored as plain JSON text, protected only by the file mode.
                // Xamarin.Essentials encrypts them with the platform key store.
                File.WriteAllText(FileName, JsonSerializer.Serialize(entries));
                if (!OperatingSystem.IsWindows())
                {
                    File.SetUnixFileMode(FileName, UnixFileMode.UserRead | UnixFileMode.UserWrite);
                }
            }
            finally
            {
                gate.Release();
            }
        }

        private static Dictionary<string, string> Load()
        {
            return File.Exists(FileName)
                ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(FileName))
                : new Dictionary<string, string>();
        }
    }
}
