/*
 * Holds an int ExpirationDays next to flags for sending to the administrator and to additional
 * addresses.
 */
namespace Enterprise.Configuration.Subsets.Notifications
{
    public interface ICommonLicenseNotificationsSettings : IAuditDataHolder
    {
        string AdditionalAddresses { get; set; }
        bool DoSendToAdditionalAddresses { get; set; }
        bool DoSendToAdministrator { get; set; }
        int ExpirationDays { get; set; }
    }
}
