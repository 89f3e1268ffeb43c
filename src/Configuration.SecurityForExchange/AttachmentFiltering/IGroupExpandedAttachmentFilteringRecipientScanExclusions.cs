/*
 * An audited subset with a single Enabled flag for recipient scan exclusions.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.AttachmentFiltering
{
    public interface IGroupExpandedAttachmentFilteringRecipientScanExclusions : IAuditDataHolder
    {
        bool Enabled { get; set; }
    }
}
