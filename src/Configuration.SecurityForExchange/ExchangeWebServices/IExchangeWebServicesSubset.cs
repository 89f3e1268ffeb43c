/*
 * Holds web service strings in a collection, which has no index or order.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.ExchangeWebServices
{
    public interface IExchangeWebServicesSubset : IAuditDataHolder
    {
        System.Collections.Generic.ICollection<string> WebServices { get; set; }
    }
}
