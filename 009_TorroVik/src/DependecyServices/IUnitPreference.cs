/*
 * Contract with a single boolean query for whether metric units are in use.
 */
namespace TorroVik.DependecyServices
{
    public interface IUnitPreference
    {
        bool IsUsingMetric();
    }
}
