/*
 * Empty body; all members come from IAuditDataHolder.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Antivirus
{
    public interface ICommonAntivirusSettings2 : IAuditDataHolder
    {
    }
}
