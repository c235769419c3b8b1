/*
 * Contract with two boolean Bluetooth queries and a void call to enable Bluetooth.
 */
namespace TorroVik.DependecyServices
{
    public interface ICheckBluetoothState
    {
        bool IsBluetoothOn();
        bool IsBluetoothLeSupported();
        void EnableBluetooth();
    }
}
