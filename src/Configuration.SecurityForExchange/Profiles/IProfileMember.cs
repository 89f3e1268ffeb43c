/*
 * An audited profile member identified only by its ServerIdentity string.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Profiles
{
    public interface IProfileMember : IAuditDataHolder
    {
        string ServerIdentity { get; set; }
    }
}
