/*
 * Connection options: a timeout and two proxy flags, one to use a proxy, one for default settings.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Updates
{
    public interface IBasesDistributionConnectionSettings : IAuditDataHolder
    {
        int ConnectionTimeout { get; set; }
        bool UseDefaultProxySettings { get; set; }
        bool UseProxy { get; set; }
    }
}
