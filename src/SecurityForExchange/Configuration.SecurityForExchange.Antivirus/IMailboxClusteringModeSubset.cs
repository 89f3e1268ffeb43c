/*
 * Holds one flag, IsDagGroupMember, as a settable subset property.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Antivirus
{
    public interface IMailboxClusteringModeSubset : IAuditDataHolder
    {
        bool IsDagGroupMember { get; set; }
    }
}
