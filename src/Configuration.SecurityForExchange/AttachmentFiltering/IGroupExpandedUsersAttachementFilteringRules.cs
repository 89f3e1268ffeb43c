/*
 * Adds nothing to IAuditDataHolder, so only inherited members apply.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.AttachmentFiltering
{
    public interface IGroupExpandedUsersAttachementFilteringRules : IAuditDataHolder
    {
    }
}
