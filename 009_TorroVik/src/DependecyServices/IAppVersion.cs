/*
 * Contract for reporting a version string and a numeric build value.
 */
namespace TorroVik.DependecyServices
{
    public interface IAppVersion
    {
        string GetVersion();

        long GetBuild();
    }
}
