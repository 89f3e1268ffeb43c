/*
 * Auditable subset contract pairing a Server string with an IDeploymentInformation object.
 */
namespace Enterprise.Configuration.Subsets.Subsets
{
    public interface IConnectedServerDetails : IAuditDataHolder
    {
        global::System.String Server { get; set; }
        global::Enterprise.Configuration.Subsets.DeploymentInformation.IDeploymentInformation DeploymentInformation { get; set; }
    }
}
