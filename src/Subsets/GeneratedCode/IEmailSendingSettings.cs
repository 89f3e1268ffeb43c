/*
 * Holds flags for sending to the administrator and to additional addresses, which share one
 * string.
 */
namespace Enterprise.Configuration.Subsets.Notifications
{
    public interface IEmailSendingSettings : IAuditDataHolder
    {
        string AdditionalEmailAddresses { get; set; }
        bool SendToAdditionalEmailAddresses { get; set; }
        bool SendToAdministrator { get; set; }
    }
}
