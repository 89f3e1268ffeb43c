/*
 * Bulk-message protection: a mail count limit per period in minutes, subject and attachment
 * checks, an action and excluded addresses.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Antivirus
{
    public interface IBulkMessagesFilteringSettings : IAuditDataHolder
    {
        /// <summary>
        /// AntivirusRestrictedAction has None and Skip at the same value 0, so this can't tell them
        /// apart.
        /// </summary>
        AntivirusRestrictedAction Action { get; set; }
        IAntivirusItemScanExclusions ExcludedEmailAddresses { get; set; }
        bool DoCheckAttachment { get; set; }
        bool DoCheckSubject { get; set; }
        bool IsProtectionEnabled { get; set; }
        int MaximumMailsCount { get; set; }
        int PeriodInMinutes { get; set; }
    }
}
