/*
 * An IAuditDataHolder with no further members added here.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Updates
{
    public interface IAntivirusUpdaterTransactionSubset : IAuditDataHolder
    {
    }
}
