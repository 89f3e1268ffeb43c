/*
 * Subset with one settable flag telling whether a process crashed.
 */
namespace Enterprise.Configuration.Subsets.Diagnostics
{
    public interface IProcessCrashSubset : IAuditDataHolder
    {
        bool IsProcessCrashed { get; set; }
    }
}
