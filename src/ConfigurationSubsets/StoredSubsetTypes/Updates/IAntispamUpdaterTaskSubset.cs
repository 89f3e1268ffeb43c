/*
 * Extends IFrequentScheduleConfiguration with an UpdateSource policy plus two source strings,
 * user-specified and distributed storage.
 */
using Enterprise.Configuration.Subsets.Updates;

namespace Configuration.SecurityForExchange.Updates
{
    public interface IAntispamUpdaterTaskSubset : IFrequentScheduleConfiguration
    {
        string UserSpecifiedSource { get; set; }
        string DistributedStorageSource { get; set; }
        UpdateSourceUsagePolicy UpdateSource { get; set; }
    }
}
