namespace TorroVik.JobManager.Helper
{
    /// <summary>
    /// Order of the machine's job list. "Up"/"Down" follow SortJobList: ByNameUp and ByIdDown
    /// sort ascending.
    /// </summary>
    public enum ENUM_Sort
    {
        ByNameUp,
        ByNameDown,
        ByIdUp,
        ByIdDown
    }
}
