// Stand-in for Xamarin.Essentials' DeviceInfo: the device is this machine.
using System;

namespace Xamarin.Essentials
{
    public static class DeviceInfo
    {
        public static string Name => Environment.MachineName;
    }
}
