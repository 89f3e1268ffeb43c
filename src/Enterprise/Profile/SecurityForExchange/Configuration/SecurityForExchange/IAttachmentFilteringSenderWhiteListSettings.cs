/*
 * Enabled switch plus an IEntityList of IScanExcludedItem senders, the same shape as the recipient
 * whitelist.
 */
using Configuration.SecurityForExchange.ScanExcludedItem;
using Enterprise.Configuration;
using Enterprise.Configuration.Subsets;

namespace Configuration.SecurityForExchange.AttachmentFiltering
{
    public interface IAttachmentFilteringSenderWhiteListSettings : IEntityList<IScanExcludedItem>, IAuditDataHolder
    {
        bool Enabled { get; set; }
    }
}
