/*
 * Holds an update source policy and two source strings, one for distributed storage and one chosen
 * by the user.
 */
namespace Enterprise.Configuration.Subsets.Updates
{
    public interface IUpdateSourceSettings : IAuditDataHolder
    {
        string DistributedStorageSource { get; set; }
        UpdateSourceUsagePolicy UpdateSource { get; set; }
        string UserSpecifiedSource { get; set; }
    }
}
