/*
 * Holds the proxy authentication password as one string Value.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Updates
{
    public interface IBasesDistributionProxyAuthenticationPasswordSubset : IAuditDataHolder
    {
        string Value { get; set; }
    }
}
