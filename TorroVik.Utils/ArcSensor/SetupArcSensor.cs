using System.Threading;
using Torvavel.MCUConnect;
using Torvavel.MCUConnect.UI;
using TorroVik.Utils.Resources;
using Xamarin.Forms;

namespace TorroVik.Utils.ArcSensor
{
    /// <summary>
    /// The side menu's arc sensor setup: the wire type is chosen (and kept as the latest), then the
    /// sensor is picked among the devices found over Bluetooth and given it; then both pages close.
    /// </summary>
    public class SetupArcSensor : ContentPage
    {
        public SetupArcSensor()
        {
            Title = AppResources.SetupBluetoothDevice;
            var wireType = new WireTypeView();
            wireType.WireTypeChosen += async (sender, value) =>
            {
                var machineSelect = new MachineSelect(Application.Current.Resources.TryGetValue("SubWindowTemplate", out object template) ? template as ControlTemplate : null, MachineServices.Bluetooth);
                machineSelect.MachineSelected += async (selectSender, e) =>
                {
                    await machineSelect.CancelCurrentUpdateAsync();
                    machineSelect.ShowActivityIndicator = true;
                    if (await ArcSensorUnit.TryWriteAsync(ArcSensorUnit.SetWiretypeAsync, e.Connection, value, CancellationToken.None))
                    {
                        await Navigation.PopAsync();
                        await Navigation.PopAsync();
                    }
                    machineSelect.ShowActivityIndicator = false;
                };
                await Navigation.PushAsync(machineSelect);
            };
            Content = wireType;
        }
    }
}
