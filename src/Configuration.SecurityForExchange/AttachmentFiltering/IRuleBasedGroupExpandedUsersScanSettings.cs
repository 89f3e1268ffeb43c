/*
 * Ties one rule, found by its Guid RuleId, to four separately audited subsets. Two are the sender
 * and recipient user sets, and two are the sender and recipient exclusion sets.
 */
using System;
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.AttachmentFiltering
{
    public interface IRuleBasedGroupExpandedUsersScanSettings : IAuditDataHolder
    {
        Guid RuleId { get; set; }
        IGroupExpandedAttachmentFilteringUsers Senders { get; set; }
        IGroupExpandedAttachmentFilteringUsers Recipients { get; set; }
        IGroupExpandedAttachmentFilteringSenderScanExclusions ExcludedSenders { get; set; }
        IGroupExpandedAttachmentFilteringRecipientScanExclusions ExcludedRecipients { get; set; }
    }
}
