/*
 * Writes the chosen wire type to the sensor behind the connection and closes the page once the
 * sensor takes it.
 */
using TorroVik.Utils.Resources;
using Torvavel.MCUConnect;

namespace TorroVik.Utils.ArcSensor.SingleViews
{
    /// <summary>Sets the arc sensor's wire type.</summary>
    public class SingleViewWireType : ArcSensorPage
    {
        public SingleViewWireType(MachineConnection connection) : base(connection)
        {
            Title = AppResources.DeviceInfoWireType;
            var wireType = new WireTypeView();
            wireType.WireTypeChosen += async (sender, value) =>
            {
                // WireTypeView stores the type as the latest before this runs, so a refused write
                // still keeps it in the list.
                if (await WriteAsync(ArcSensorUnit.SetWiretypeAsync, value))
                {
                    await Navigation.PopAsync();
                }
            };
            Content = wireType;
        }
    }
}
