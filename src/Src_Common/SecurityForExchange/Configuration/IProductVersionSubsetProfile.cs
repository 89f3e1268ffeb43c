/*
 * Holds the profile ProductVersion as a string, not as a parsed version.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange
{
    public interface IProductVersionSubsetProfile : IAuditDataHolder
    {
        string ProductVersion { get; set; }
    }
}
