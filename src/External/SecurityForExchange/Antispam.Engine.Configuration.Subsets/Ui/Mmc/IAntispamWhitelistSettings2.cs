/*
 * Adds nothing to IAuditDataHolder; its body declares no members.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Antispam.Engine
{
    public interface IAntispamWhitelistSettings2 : IAuditDataHolder
    {
    }
}
