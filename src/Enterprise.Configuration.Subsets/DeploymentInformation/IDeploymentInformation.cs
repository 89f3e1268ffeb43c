/*
 * Lists the deployed components as a collection of IComponentInformation entries.
 */
using System.Collections.Generic;

namespace Enterprise.Configuration.Subsets.DeploymentInformation
{
    public interface IDeploymentInformation : IAuditDataHolder
    {
        ICollection<IComponentInformation> Components { get; set; }
    }
}
