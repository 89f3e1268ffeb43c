/*
 * Enabled switch plus an IEntityList of IScanExcludedItem recipients, the same shape as the sender
 * whitelist; Boolean is bool.
 */
using System;
using Configuration.SecurityForExchange.ScanExcludedItem;
using Enterprise.Configuration;
using Enterprise.Configuration.Subsets;

namespace Configuration.SecurityForExchange.AttachmentFiltering
{
    public interface IAttachmentFilteringRecipientWhiteListSettings : IEntityList<IScanExcludedItem>, IAuditDataHolder
    {
        Boolean Enabled { get; set; }
    }
}
