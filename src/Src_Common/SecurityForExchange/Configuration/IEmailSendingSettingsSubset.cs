/*
 * Holds the administrator email address and a web service address, both plain strings.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange
{
    public interface IEmailSendingSettingsSubset : IAuditDataHolder
    {
        string AdministratorEmailAddress { get; set; }
        string WebServiceAddress { get; set; }
    }
}
