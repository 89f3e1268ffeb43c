/*
 * Subset holding the product version as one plain string.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange
{
    public interface IProductVersionSubset : IAuditDataHolder
    {
        string ProductVersion { get; set; }
    }
}
