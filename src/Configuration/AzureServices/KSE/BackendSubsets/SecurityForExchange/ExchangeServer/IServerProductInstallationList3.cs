/*
 * Declares no members beyond what IAuditDataHolder already requires of a subset.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.ExchangeServer
{
    public interface IServerProductInstallationList3 : IAuditDataHolder
    {
    }
}
