/*
 * Auditable subset contract holding an integer Count with an IsValid flag beside it.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.ExchangeServer
{
    public interface IExchangeMailboxCountSubset : IAuditDataHolder
    {
        int Count { get; set; }
        bool IsValid { get; set; }
    }
}
