/*
 * Declares members with the same names as INotificationListSubset4, in another order, and does not
 * inherit from it, so implementing one does not implement the other; its settings types are named
 * unqualified through a namespace import.
 */
using Enterprise.Configuration;
using Enterprise.Configuration.Subsets.Notifications;

namespace Configuration.SecurityForExchange.Notifications
{
    public interface INotificationListSubset5 : IAuditDataHolder
    {
        bool SendNotificationsToInternalUsersOnly { get; set; }
        IProcessedEmailNotificationSettings InfectedEmailNotificationSettings { get; set; }
        IProcessedEmailNotificationSettings AttachmentFilteringEmailNotificationSettings { get; set; }
        ICommonSystemEventsNotificationsSettings ErrorsNotificationsSettings { get; set; }
        ILicenseNotificationsSettings LicenseNotificationsSettings { get; set; }
        ICommonSystemEventsNotificationsSettings BasesNotificationsSettings { get; set; }
        ISystemEventsNotificationsSettings BulkMessagesFilteringNotificationSettings { get; set; }
    }
}
