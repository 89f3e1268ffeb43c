/*
 * Holds one ProfileEnvironment value from an enum that declares no members.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Profiles
{
    public interface IProfileCentralizationSubset : IAuditDataHolder
    {
        ProfileCentralizationEnvironment ProfileEnvironment { get; set; }
    }
}
