/*
 * An audited subset holding a single Enabled flag for excluded users.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.AttachmentFiltering
{
    public interface IAttachmentFilteringExcludedUsers : IAuditDataHolder
    {
        bool Enabled { get; set; }
    }
}
