/*
 * Holds one store's string Id and a flag telling whether virus scanning is enabled.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.ExchangeServer
{
    public interface IExchangeStoreProtectionState2 : IAuditDataHolder
    {
        string Id { get; set; }
        bool VirusScanEnabled { get; set; }
    }
}
