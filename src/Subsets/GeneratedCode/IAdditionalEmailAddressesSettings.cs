/*
 * Holds additional email addresses in one string with a flag for sending to them.
 */
namespace Enterprise.Configuration.Subsets.Notifications
{
    public interface IAdditionalEmailAddressesSettings : IAuditDataHolder
    {
        string AdditionalEmailAddresses { get; set; }
        bool SendToAdditionalEmailAddresses { get; set; }
    }
}
