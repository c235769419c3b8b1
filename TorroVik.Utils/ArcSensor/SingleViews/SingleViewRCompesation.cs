/*
 * Writes the chosen R compensation to the arc sensor behind the page's connection and closes the
 * page once the sensor takes it.
 */
using TorroVik.Utils.Resources;
using Torvavel.MCUConnect;

namespace TorroVik.Utils.ArcSensor.SingleViews
{
    /// <summary>Sets the arc sensor's R compensation.</summary>
    public class SingleViewRCompesation : ArcSensorPage
    {
        public SingleViewRCompesation(MachineConnection connection) : base(connection)
        {
            Title = AppResources.DeviceInfoRAdjustment;
            var resistance = new ResistanceView();
            resistance.ResistanceChosen += async (sender, value) =>
            {
                // A refused or failed write leaves the page open for another value.
                if (await WriteAsync(ArcSensorUnit.SetResistanceAsync, value))
                {
                    await Navigation.PopAsync();
                }
            };
            Content = resistance;
        }
    }
}
