// Stand-in for Xamarin.Essentials' Connectivity: the network state is a setting, the environment
// variable TORROVIK_NETWORK (a NetworkAccess name; Internet when unset).
using System;

namespace Xamarin.Essentials
{
    public enum NetworkAccess
    {
        Unknown = 0,
        None = 1,
        Local = 2,
        ConstrainedInternet = 3,
        Internet = 4
    }

    public static class Connectivity
    {
        public static NetworkAccess NetworkAccess
        {
            get
            {
                string setting = Environment.GetEnvironmentVariable("TORROVIK_NETWORK");
                return string.IsNullOrEmpty(setting) ? NetworkAccess.Internet : Enum.Parse<NetworkAccess>(setting, true);
            }
        }
    }
}
