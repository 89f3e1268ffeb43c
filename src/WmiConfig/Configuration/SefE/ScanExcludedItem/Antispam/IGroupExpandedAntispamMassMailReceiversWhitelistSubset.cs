/*
 * An audited subset holding a single Enabled flag for the mass mail receivers whitelist.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Antispam.BusinessRules
{
    public interface IGroupExpandedAntispamMassMailReceiversWhitelistSubset : IAuditDataHolder
    {
        bool Enabled { get; set; }
    }
}
