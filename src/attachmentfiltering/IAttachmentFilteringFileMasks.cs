/*
 * An audited subset holding a single Enabled flag for file masks.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.AttachmentFiltering
{
    public interface IAttachmentFilteringFileMasks : IAuditDataHolder
    {
        bool Enabled { get; set; }
    }
}
