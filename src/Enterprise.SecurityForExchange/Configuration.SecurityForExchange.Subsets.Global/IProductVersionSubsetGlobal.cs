/*
 * Same shape as IProductVersionSubset: the version is one plain string.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange
{
    public interface IProductVersionSubsetGlobal : IAuditDataHolder
    {
        string ProductVersion { get; set; }
    }
}
