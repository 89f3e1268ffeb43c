/*
 * An audited component entry identified only by its ComponentId string.
 */
namespace Enterprise.Configuration.Subsets.DeploymentInformation
{
    public interface IComponentInformation : IAuditDataHolder
    {
        string ComponentId { get; set; }
    }
}
