/*
 * Holds only the Protected action, from the enum where None equals Skip.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Antivirus
{
    public interface IMailboxAntivirusActionSettings : IAuditDataHolder
    {
        AntivirusRestrictedAction Protected { get; set; }
    }
}
