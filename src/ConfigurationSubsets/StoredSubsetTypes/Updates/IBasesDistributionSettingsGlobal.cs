/*
 * Auditable subset exposing a LocalSubsets collection of IBasesDistributionSettings through
 * IGlobalListSubset.
 */
using Configuration.SecurityForExchange.GlobalStorage;
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Updates
{
    public interface IBasesDistributionSettingsGlobal : IGlobalListSubset<IBasesDistributionSettings>, IAuditDataHolder
    {
    }
}
