/*
 * Holds profiles as an indexed list of IProfileSettings, each with its own members.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Profiles
{
    public interface IProfilesListSubset : IAuditDataHolder
    {
        System.Collections.Generic.IList<Configuration.SecurityForExchange.Profiles.IProfileSettings> Profiles { get; set; }
    }
}
