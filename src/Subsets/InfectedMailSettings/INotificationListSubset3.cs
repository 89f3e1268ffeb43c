/*
 * Groups notification settings by event kind. Infected, corrupted, protected and
 * attachment-filtered mail each get an IProcessedEmailNotificationSettings, licensing has its own
 * type, and one flag restricts sending to internal users only.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Notifications
{
    public interface INotificationListSubset3 : IAuditDataHolder
    {
        bool SendNotificationsToInternalUsersOnly { get; set; }
        IProcessedEmailNotificationSettings InfectedEmailNotificationSettings { get; set; }
        IProcessedEmailNotificationSettings CorruptedEmailNotificationSettings { get; set; }
        IProcessedEmailNotificationSettings ProtectedEmailNotificationSettings { get; set; }
        IProcessedEmailNotificationSettings AttachmentFilteringEmailNotificationSettings { get; set; }
        /// <summary>
        /// Errors and bases share ICommonSystemEventsNotificationsSettings, so a change to that
        /// type affects both properties.
        /// </summary>
        global::Enterprise.Configuration.Subsets.Notifications.ICommonSystemEventsNotificationsSettings ErrorsNotificationsSettings { get; set; }
        ILicenseNotificationsSettings LicenseNotificationsSettings { get; set; }
        global::Enterprise.Configuration.Subsets.Notifications.ICommonSystemEventsNotificationsSettings BasesNotificationsSettings { get; set; }
    }
}
