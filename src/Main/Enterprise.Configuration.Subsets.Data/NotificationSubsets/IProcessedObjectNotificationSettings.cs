/*
 * Pairs two nested email settings: one carrying additional addresses, one for the administrator
 * with a subject template.
 */
namespace Enterprise.Configuration.Subsets.Notifications
{
    public interface IProcessedObjectNotificationSettings : IAuditDataHolder
    {
        IEmailMessageWithAddressesSettings AdditionalAddressesEmailMessageSettings { get; set; }
        IEmailMessageSettings AdministratorEmailMessageSettings { get; set; }
    }
}
