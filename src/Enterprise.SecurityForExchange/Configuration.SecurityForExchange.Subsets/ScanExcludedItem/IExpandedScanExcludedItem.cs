/*
 * Holds four strings describing an exclusion entry: display name, email, LegacyExchangeDn and
 * mailbox folder name.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.ScanExcludedItem
{
    public interface IExpandedScanExcludedItem : IAuditDataHolder
    {
        string DisplayName { get; set; }
        string Email { get; set; }
        string LegacyExchangeDn { get; set; }
        string MailboxFolderName { get; set; }
    }
}
