/*
 * Declares no members of its own beyond IAuditDataHolder.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Updates
{
    public interface IAntispamUpdaterTransactionSubset : IAuditDataHolder
    {
    }
}
