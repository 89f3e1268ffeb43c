/*
 * Holds an enable flag, an attachment-messages-only option, and a stopping interval with its own
 * EnableStopping flag.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Antivirus
{
    public interface IVsapiScanningSettings2 : IAuditDataHolder
    {
        bool BackgroundScanningAttachmentMessagesOnly { get; set; }
        bool Enabled { get; set; }
        bool EnableStopping { get; set; }
        int StoppingInterval { get; set; }
    }
}
