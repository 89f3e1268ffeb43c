/*
 * Holds one settable string, Content, as an audit-data subset.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange
{
    public interface IReplacementFileContent : IAuditDataHolder
    {
        string Content { get; set; }
    }
}
