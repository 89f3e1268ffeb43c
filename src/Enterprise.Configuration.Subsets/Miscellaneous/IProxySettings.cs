/*
 * Holds a proxy address and an int port, with flags for local bypass and proxy authentication.
 */
namespace Enterprise.Configuration.Subsets.Miscellaneous
{
    public interface IProxySettings : IAuditDataHolder
    {
        string ProxyAddress { get; set; }
        int ProxyPort { get; set; }
        bool BypassProxyForLocalAdresses { get; set; }
        bool UseProxyAuthentification { get; set; }
    }
}
