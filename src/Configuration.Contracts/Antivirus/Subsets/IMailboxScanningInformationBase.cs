/*
 * Auditable subset contract of scan progress: total, processed, scanned and threat counts, each
 * kept separately for mailboxes and public folders, plus a Status value and a nullable
 * DateOfLastScanFinish.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Antivirus
{
    public interface IMailboxScanningInformationBase : IAuditDataHolder
    {
        global::System.DateTime? DateOfLastScanFinish { get; set; }
        int ProcessedMailboxCount { get; set; }
        int ProcessedPublicFolderCount { get; set; }
        int ScannedMailboxesCount { get; set; }
        int ScannedPublicFoldersCount { get; set; }
        EwsBackgroundScanTaskState Status { get; set; }
        int ThreatInMailboxesCount { get; set; }
        int ThreatInPublicFoldersCount { get; set; }
        int TotalMailboxesCount { get; set; }
        int TotalPublicFoldersCount { get; set; }
    }
}
