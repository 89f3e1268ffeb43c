/*
 * An audited subset that holds the password as one Value string.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.ExchangeAuthentication
{
    public interface IExchangeAuthenticationPasswordSubset : IAuditDataHolder
    {
        string Value { get; set; }
    }
}
