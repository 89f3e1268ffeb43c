/*
 * Subset with one flag for sending system event notices to the administrator.
 */
namespace Enterprise.Configuration.Subsets.Notifications
{
    public interface ICommonSystemEventsNotificationsSettings : IAuditDataHolder
    {
        bool DoSendToAdministrator { get; set; }
    }
}
