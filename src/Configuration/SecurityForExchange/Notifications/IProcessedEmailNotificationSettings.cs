/*
 * Auditable subset contract with a DoSaveToEventLog flag and two IEmailMessageSettings objects,
 * one for receivers and one for the sender.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Notifications
{
    public interface IProcessedEmailNotificationSettings : IAuditDataHolder
    {
        bool DoSaveToEventLog { get; set; }
        Enterprise.Configuration.Subsets.Notifications.IEmailMessageSettings ReceiversEmailMessageSettings { get; set; }
        Enterprise.Configuration.Subsets.Notifications.IEmailMessageSettings SenderEmailMessageSettings { get; set; }
    }
}
