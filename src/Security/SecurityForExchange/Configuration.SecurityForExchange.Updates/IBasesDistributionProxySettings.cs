/*
 * Proxy address and port, a flag to bypass local addresses and a flag for proxy authentication.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Updates
{
    public interface IBasesDistributionProxySettings : IAuditDataHolder
    {
        bool BypassProxyForLocalAdresses { get; set; }
        int ProxyPort { get; set; }
        string ProxyAddress { get; set; }
        bool UseProxyAuthentification { get; set; }
    }
}
