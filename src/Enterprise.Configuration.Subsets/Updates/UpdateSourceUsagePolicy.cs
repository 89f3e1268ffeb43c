/*
 * The first three names all equal 0, and each later name counts on from there, so Default is 1,
 * UserSpecific 7 and UserSpecified 8.
 */
namespace Enterprise.Configuration.Subsets.Updates
{
    public enum UpdateSourceUsagePolicy
    {
        InternetOrIntranet = 0,
        UpdatesServer = 0,
        ActiveDirectory = 0,
        Default,
        Distributed,
        DistributedStorage,
        DistributedStorageSource,
        Distributive,
        ReplicatedStorage,
        UserSpecific,
        UserSpecified
    }
}
