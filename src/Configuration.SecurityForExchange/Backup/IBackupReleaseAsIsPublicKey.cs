/*
 * Stores a key as an indexed list of bytes next to a ServerId string.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Backup
{
    public interface IBackupReleaseAsIsPublicKey : IAuditDataHolder
    {
        string ServerId { get; set; }
        global::System.Collections.Generic.IList<byte> Key { get; set; }
    }
}
