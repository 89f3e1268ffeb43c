/*
 * Auditable subset contract with a single ProtectionEnabled on/off flag.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Antivirus
{
    public interface IAntivirusGeneralSettings : IAuditDataHolder
    {
        bool ProtectionEnabled { get; set; }
    }
}
