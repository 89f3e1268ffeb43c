/*
 * An audited subset that holds the login as one Value string.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.ExchangeAuthentication
{
    public interface IExchangeAuthenticationLoginSubset : IAuditDataHolder
    {
        string Value { get; set; }
    }
}
