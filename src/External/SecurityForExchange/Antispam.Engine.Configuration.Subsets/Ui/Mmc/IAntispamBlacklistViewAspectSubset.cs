/*
 * Body is empty; everything comes from IAuditDataHolder.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Antispam.Engine
{
    public interface IAntispamBlacklistViewAspectSubset : IAuditDataHolder
    {
    }
}
