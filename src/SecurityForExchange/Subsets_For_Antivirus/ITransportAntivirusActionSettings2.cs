/*
 * Declares no members; extends IAuditDataHolder only.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Antivirus
{
    public interface ITransportAntivirusActionSettings2 : IAuditDataHolder
    {
    }
}
