/*
 * Holds three separate INotificationSettings objects, one each for mass mail, phishing and spam,
 * so each kind is set on its own.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Notifications
{
    public interface IAntispamNotificationSubset : IAuditDataHolder
    {
        global::Enterprise.Configuration.Subsets.Notifications.INotificationSettings MassMailNotificationSettings { get; set; }
        global::Enterprise.Configuration.Subsets.Notifications.INotificationSettings PhishingNotificationSettings { get; set; }
        global::Enterprise.Configuration.Subsets.Notifications.INotificationSettings SpamNotificationSettings { get; set; }
    }
}
