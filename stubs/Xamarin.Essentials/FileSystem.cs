// Stand-in for Xamarin.Essentials' FileSystem: the app's folders lie under the data folder that the
// environment variable TORROVIK_DATA names (default: "TorroVik" in the system temp folder), so runs
// with different data folders don't touch each other.
using System;
using System.IO;

namespace Xamarin.Essentials
{
    public static class FileSystem
    {
        internal static string DataFolder
        {
            get
            {
                string folder = Environment.GetEnvironmentVariable("TORROVIK_DATA");
                return string.IsNullOrEmpty(folder) ? Path.Combine(Path.GetTempPath(), "TorroVik") : folder;
            }
        }

        public static string CacheDirectory => Folder("cache");

        public static string AppDataDirectory => Folder("files");

        internal static string Folder(string name)
        {
            return Directory.CreateDirectory(Path.Combine(DataFolder, name)).FullName;
        }
    }
}
