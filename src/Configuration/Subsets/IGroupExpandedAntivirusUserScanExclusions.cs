/*
 * Auditable subset contract whose only own member is an Enabled flag.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Antivirus
{
    public interface IGroupExpandedAntivirusUserScanExclusions : IAuditDataHolder
    {
        bool Enabled { get; set; }
    }
}
