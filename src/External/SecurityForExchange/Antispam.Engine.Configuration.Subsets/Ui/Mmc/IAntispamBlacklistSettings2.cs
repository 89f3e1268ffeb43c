/*
 * Declares no members beyond IAuditDataHolder, which it extends.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Antispam.Engine
{
    public interface IAntispamBlacklistSettings2 : IAuditDataHolder
    {
    }
}
