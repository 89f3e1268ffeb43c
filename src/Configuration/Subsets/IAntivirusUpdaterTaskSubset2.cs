/*
 * Adds no members; only the audit login, Clone and Compare are required.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Antivirus
{
    public interface IAntivirusUpdaterTaskSubset2 : IAuditDataHolder
    {
    }
}
