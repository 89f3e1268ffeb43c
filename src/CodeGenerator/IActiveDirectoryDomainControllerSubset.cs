/*
 * Auditable subset contract holding a single DomainController string setting.
 */
namespace Enterprise.Configuration.Subsets.Subsets
{
    public interface IActiveDirectoryDomainControllerSubset : IAuditDataHolder
    {
        global::System.String DomainController { get; set; }
    }
}
