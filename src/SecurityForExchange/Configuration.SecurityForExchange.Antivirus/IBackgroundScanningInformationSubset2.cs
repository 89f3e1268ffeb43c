/*
 * Declares no members; only extends IAuditDataHolder.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Antivirus
{
    public interface IBackgroundScanningInformationSubset2 : IAuditDataHolder
    {
    }
}
