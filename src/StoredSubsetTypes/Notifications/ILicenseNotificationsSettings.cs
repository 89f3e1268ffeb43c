/*
 * License notice options: days before expiration, event log saving, two sending flags, and
 * additional addresses as one string.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Notifications
{
    public interface ILicenseNotificationsSettings : IAuditDataHolder
    {
        string AdditionalAddresses { get; set; }
        bool DoSaveToEventLog { get; set; }
        bool DoSendToAdditionalAddresses { get; set; }
        bool DoSendToAdministrator { get; set; }
        int ExpirationDays { get; set; }
    }
}
