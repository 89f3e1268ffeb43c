/*
 * An audited subset holding one switch for advanced logging.
 */
namespace Enterprise.Configuration.Subsets.AdvancedProtection
{
    public interface IAdvancedLoggingSettingsSubset : IAuditDataHolder
    {
        bool IsAdvancedLoggingEnabled { get; set; }
    }
}
