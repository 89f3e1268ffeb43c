/*
 * Holds the proxy authentication login as one string Value.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Updates
{
    public interface IBasesDistributionProxyAuthenticationLoginSubset : IAuditDataHolder
    {
        string Value { get; set; }
    }
}
