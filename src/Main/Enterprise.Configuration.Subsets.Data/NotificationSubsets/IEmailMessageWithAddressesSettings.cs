/*
 * Holds additional addresses as one string, not as a list.
 */
namespace Enterprise.Configuration.Subsets.Notifications
{
    public interface IEmailMessageWithAddressesSettings : IAuditDataHolder
    {
        string AdditionalAddresses { get; set; }
    }
}
