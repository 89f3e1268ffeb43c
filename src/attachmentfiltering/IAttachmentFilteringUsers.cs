/*
 * Holds an Enabled flag and a UserScope, an enum that declares no named values.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.AttachmentFiltering
{
    public interface IAttachmentFilteringUsers : IAuditDataHolder
    {
        bool Enabled { get; set; }
        UserScope Scope { get; set; }
    }
}
