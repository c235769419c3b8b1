/*
 * Flag set of license sources; None is zero and Unknown uses the top bit.
 */
using System;

namespace TorroVik.DeviceOverview
{
    [Flags]
    public enum LicenseSource : uint
    {
        None = 0,
        Intern = 1,
        Dongle = 2,
        Trial = 4,
        Demo = 8,
        Unknown = 0x80000000
    }
}
