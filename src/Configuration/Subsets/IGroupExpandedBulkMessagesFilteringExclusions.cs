/*
 * Auditable subset contract declaring just an Enabled flag of its own.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Antivirus
{
    public interface IGroupExpandedBulkMessagesFilteringExclusions : IAuditDataHolder
    {
        bool Enabled { get; set; }
    }
}
