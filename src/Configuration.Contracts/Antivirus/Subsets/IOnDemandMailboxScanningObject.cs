/*
 * Auditable subset contract with an IsMailbox flag, a PublicFolderPath string, and a user's Guid
 * and name.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Antivirus
{
    public interface IOnDemandMailboxScanningObject : IAuditDataHolder
    {
        bool IsMailbox { get; set; }
        string PublicFolderPath { get; set; }
        global::System.Guid UserGuid { get; set; }
        string UserName { get; set; }
    }
}
