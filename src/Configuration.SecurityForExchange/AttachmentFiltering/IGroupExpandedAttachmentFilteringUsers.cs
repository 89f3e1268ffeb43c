/*
 * Holds one UserScope, an enum that declares no named values.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.AttachmentFiltering
{
    public interface IGroupExpandedAttachmentFilteringUsers : IAuditDataHolder
    {
        UserScope Scope { get; set; }
    }
}
