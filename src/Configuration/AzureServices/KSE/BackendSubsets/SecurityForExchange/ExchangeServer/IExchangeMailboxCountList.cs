/*
 * Declares no members beyond the audit login and ISubsetBase's Clone and Compare.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.ExchangeServer
{
    public interface IExchangeMailboxCountList : IAuditDataHolder
    {
    }
}
