/*
 * Auditable subset contract holding a single unsigned Version number.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Antivirus
{
    public interface IVsapiVersionSettings : IAuditDataHolder
    {
        uint Version { get; set; }
    }
}
