/*
 * Holds profile role settings as an indexed list of IProfileRolesSettings entries.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Profiles
{
    public interface IProfilesRolesListSubset : IAuditDataHolder
    {
        System.Collections.Generic.IList<Configuration.SecurityForExchange.Profiles.IProfileRolesSettings> Profiles { get; set; }
    }
}
