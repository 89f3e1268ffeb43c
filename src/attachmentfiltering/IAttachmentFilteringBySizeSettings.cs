/*
 * Sets whether attachments are filtered by size and the limit, counted in bytes.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.AttachmentFiltering
{
    public interface IAttachmentFilteringBySizeSettings : IAuditDataHolder
    {
        bool IsFilteringBySizeEnabled { get; set; }
        int MaximumSizeInBytes { get; set; }
    }
}
