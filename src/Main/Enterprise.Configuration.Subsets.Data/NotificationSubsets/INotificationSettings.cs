/*
 * Holds a notification's enable flag and its body template string.
 */
namespace Enterprise.Configuration.Subsets.Notifications
{
    public interface INotificationSettings : IAuditDataHolder
    {
        string BodyTemplate { get; set; }
        bool IsEnabled { get; set; }
    }
}
