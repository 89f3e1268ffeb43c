/*
 * An audited subset holding a single Enabled flag for user scan exclusions.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Antispam.BusinessRules
{
    public interface IGroupExpandedAntispamUserScanExclusions : IAuditDataHolder
    {
        bool Enabled { get; set; }
    }
}
