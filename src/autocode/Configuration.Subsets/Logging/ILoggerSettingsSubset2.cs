/*
 * Sets how many days logs are kept and lists the components logging at maximum detail.
 */
namespace Enterprise.Configuration.Subsets.Logging
{
    public interface ILoggerSettingsSubset2 : IAuditDataHolder
    {
        int DaysToKeepLog { get; set; }
        System.Collections.Generic.ICollection<string> MaximumLoggingEnabledComponents { get; set; }
    }
}
