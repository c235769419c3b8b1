namespace TelmeRixTypesCSharp.Devices
{
    /// <summary>
    /// Notification numbers of the control unit.
    /// </summary>
    public static class TelmeRixVirtualAdressTypes
    {
        /// <summary>
        /// Device-present notification: the XML list of the devices behind the unit (the other
        /// device-list helpers listen on the same number 1).
        /// </summary>
        public const int P2P = 1;
    }
}
