/*
 * Holds the local ProductVersion as a string, not as a parsed version.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange
{
    public interface IProductVersionSubsetLocal : IAuditDataHolder
    {
        string ProductVersion { get; set; }
    }
}
