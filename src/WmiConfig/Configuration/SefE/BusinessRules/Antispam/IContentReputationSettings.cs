/*
 * An audited subset holding a single switch for content reputation.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Antispam.BusinessRules
{
    public interface IContentReputationSettings : IAuditDataHolder
    {
        bool IsContentReputationEnabled { get; set; }
    }
}
