/*
 * Clustered counterpart with the same single ProductVersion string.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange
{
    public interface IProductVersionSubsetClustered : IAuditDataHolder
    {
        string ProductVersion { get; set; }
    }
}
