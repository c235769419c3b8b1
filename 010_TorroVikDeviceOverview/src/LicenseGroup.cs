/*
 * Names the groups a license can belong to, with an Unknown fallback.
 */
namespace TorroVik.DeviceOverview
{
    public enum LicenseGroup
    {
        WeldingPackages,
        Option,
        CFG_i,
        DB_i,
        SpecialCharacteristic,
        Unknown
    }
}
