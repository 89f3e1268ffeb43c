/*
 * Auditable subset contract carrying a single IsBasesDistributor boolean.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Updates
{
    public interface IBasesDistributionSettings : IAuditDataHolder
    {
        bool IsBasesDistributor { get; set; }
    }
}
