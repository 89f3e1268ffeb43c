/*
 * Declares nothing beyond the IAuditDataHolder it extends.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Antivirus
{
    public interface IOnDemandScanningInformationSubset : IAuditDataHolder
    {
    }
}
