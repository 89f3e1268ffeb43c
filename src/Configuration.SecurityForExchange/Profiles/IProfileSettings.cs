/*
 * A profile with a Name, a DisplayName and an indexed list of members, each naming a server
 * identity.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Profiles
{
    public interface IProfileSettings : IAuditDataHolder
    {
        string Name { get; set; }
        string DisplayName { get; set; }
        System.Collections.Generic.IList<Configuration.SecurityForExchange.Profiles.IProfileMember> Members { get; set; }
    }
}
