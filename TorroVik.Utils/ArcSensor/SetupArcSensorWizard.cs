/*
 * Writes the wire type and then the R compensation to the arc sensor behind the page's connection,
 * one view at a time. A refused or failed write keeps the current view, so the user can choose
 * again.
 */
using TorroVik.Utils.Resources;
using Torvavel.MCUConnect;

namespace TorroVik.Utils.ArcSensor
{
    /// <summary>Sets up the arc sensor in two steps: the wire type, then the R compensation.</summary>
    public class SetupArcSensorWizard : ArcSensorPage
    {
        public SetupArcSensorWizard(MachineConnection connection) : base(connection)
        {
            Title = AppResources.DeviceInfoArcSensorSettings;
            var wireType = new WireTypeView();
            var resistance = new ResistanceView();
            wireType.WireTypeChosen += async (sender, value) =>
            {
                if (await WriteAsync(ArcSensorUnit.SetWiretypeAsync, value))
                {
                    // Only a write the sensor took moves on to the R compensation.
                    Content = resistance;
                }
            };
            resistance.ResistanceChosen += async (sender, value) =>
            {
                if (await WriteAsync(ArcSensorUnit.SetResistanceAsync, value))
                {
                    await Navigation.PopAsync();
                }
            };
            Content = wireType;
        }
    }
}
