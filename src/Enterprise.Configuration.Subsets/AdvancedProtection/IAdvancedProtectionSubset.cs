/*
 * Holds a password protection switch together with a PasswordHash string.
 */
namespace Enterprise.Configuration.Subsets.AdvancedProtection
{
    public interface IAdvancedProtectionSubset : IAuditDataHolder
    {
        bool IsPasswordProtectionEnabled { get; set; }
        string PasswordHash { get; set; }
    }
}
