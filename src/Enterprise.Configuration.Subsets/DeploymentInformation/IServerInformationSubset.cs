/*
 * Holds the installation path and the version, both as plain strings.
 */
namespace Enterprise.Configuration.Subsets.DeploymentInformation
{
    public interface IServerInformationSubset : IAuditDataHolder
    {
        string InstallationPath { get; set; }
        string Version { get; set; }
    }
}
