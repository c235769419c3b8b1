using System;

namespace TorroVik.Projektmanager.Helper
{
    /// <summary>
    /// The one address of the project cloud API that Project2Azure and Files2Azure call: the
    /// environment variable TORROVIK_CLOUD_URL, or the service's own address when it is unset.
    /// </summary>
    internal static class CloudSettings
    {
        internal static Uri BaseUri
        {
            get { return new Uri(Environment.GetEnvironmentVariable("TORROVIK_CLOUD_URL") ?? "https://projectapi.example/"); }
        }
    }
}
