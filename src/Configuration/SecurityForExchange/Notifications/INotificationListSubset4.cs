/*
 * Auditable subset contract grouping notification settings: a SendNotificationsToInternalUsersOnly
 * flag, processed-email settings for infected mail and attachment filtering, system event settings
 * for bases, errors and bulk message filtering, and license settings. Bases and errors use the
 * fully qualified common type, bulk filtering an unqualified one.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Notifications
{
    public interface INotificationListSubset4 : IAuditDataHolder
    {
        bool SendNotificationsToInternalUsersOnly { get; set; }
        IProcessedEmailNotificationSettings AttachmentFilteringEmailNotificationSettings { get; set; }
        Enterprise.Configuration.Subsets.Notifications.ICommonSystemEventsNotificationsSettings BasesNotificationsSettings { get; set; }
        ISystemEventsNotificationsSettings BulkMessagesFilteringNotificationSettings { get; set; }
        Enterprise.Configuration.Subsets.Notifications.ICommonSystemEventsNotificationsSettings ErrorsNotificationsSettings { get; set; }
        IProcessedEmailNotificationSettings InfectedEmailNotificationSettings { get; set; }
        ILicenseNotificationsSettings LicenseNotificationsSettings { get; set; }
    }
}
