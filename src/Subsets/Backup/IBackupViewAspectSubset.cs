/*
 * Adds nothing to IAuditDataHolder, so only inherited members apply.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Backup
{
    public interface IBackupViewAspectSubset : IAuditDataHolder
    {
    }
}
