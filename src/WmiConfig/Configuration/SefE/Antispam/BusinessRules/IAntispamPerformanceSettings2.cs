/*
 * Declares the same two limits as IAntispamPerformanceSettings, but does not inherit from it.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Antispam.BusinessRules
{
    public interface IAntispamPerformanceSettings2 : IAuditDataHolder
    {
        int MessageMaximumSizeInKb { get; set; }
        int TimeoutInSeconds { get; set; }
    }
}
