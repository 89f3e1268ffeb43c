/*
 * Holds additional addresses in one string with a flag for sending to them.
 */
namespace Enterprise.Configuration.Subsets.Notifications
{
    public interface INotificationToAdditionalAddressesSettings : IAuditDataHolder
    {
        string AdditionalAddresses { get; set; }
        bool DoSendToAdditionalAddresses { get; set; }
    }
}
