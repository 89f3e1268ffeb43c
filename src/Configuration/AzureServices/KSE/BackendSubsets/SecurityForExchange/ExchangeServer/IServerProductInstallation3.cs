/*
 * Auditable subset contract for one server installation: cluster name and type, several name and
 * identifier strings, time zone info kept as a serialized string, and nested deployment
 * information and backend database configuration objects.
 */
using Enterprise.Configuration;
using Enterprise.Configuration.Subsets.DeploymentInformation;

namespace Configuration.SecurityForExchange.ExchangeServer
{
    public interface IServerProductInstallation3 : IAuditDataHolder
    {
        string ClusterName { get; set; }
        ClusterAwareness.Interfaces.ClusterType ClusterType { get; set; }
        string ExchangeName { get; set; }
        string SerializedTimeZoneInfo { get; set; }
        string ServerFqdn { get; set; }
        string ServerIdentifier { get; set; }
        Configuration.SecurityForExchange.IKseDeploymentInformation DeploymentInformation { get; set; }
        IBackendDatabaseConfiguration2 BackendDatabaseConfiguration { get; set; }
    }
}
