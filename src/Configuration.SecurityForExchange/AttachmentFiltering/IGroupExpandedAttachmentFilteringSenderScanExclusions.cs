/*
 * An audited subset with a single Enabled flag for sender scan exclusions.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.AttachmentFiltering
{
    public interface IGroupExpandedAttachmentFilteringSenderScanExclusions : IAuditDataHolder
    {
        bool Enabled { get; set; }
    }
}
