/*
 * Lists the machine states: not connected, idle, error or process active.
 */
namespace TorroVik.DeviceOverview
{
    public enum MachineState
    {
        NotConnected,
        Idle,
        Error,
        ProcessActive
    }
}
