/*
 * Auditable subset contract holding one Guid, the InstallationIdentifier.
 */
namespace Enterprise.Configuration.Subsets.Updates
{
    public interface IInstallationIdentitySubset : IAuditDataHolder
    {
        System.Guid InstallationIdentifier { get; set; }
    }
}
