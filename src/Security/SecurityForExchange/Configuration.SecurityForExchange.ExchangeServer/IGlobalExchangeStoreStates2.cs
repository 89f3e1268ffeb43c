/*
 * Global list of IExchangeStoreProtectionState2 entries via IGlobalListSubset, adding no members
 * of its own.
 */
using Configuration.SecurityForExchange.GlobalStorage;
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.ExchangeServer
{
    public interface IGlobalExchangeStoreStates2 : IGlobalListSubset<IExchangeStoreProtectionState2>, IAuditDataHolder
    {
    }
}
