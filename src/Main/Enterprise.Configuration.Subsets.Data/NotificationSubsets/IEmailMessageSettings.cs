/*
 * Holds one string: the subject template of an email message.
 */
namespace Enterprise.Configuration.Subsets.Notifications
{
    public interface IEmailMessageSettings : IAuditDataHolder
    {
        string SubjectTemplate { get; set; }
    }
}
