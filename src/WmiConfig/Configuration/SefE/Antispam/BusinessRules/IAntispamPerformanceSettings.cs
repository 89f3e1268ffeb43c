/*
 * Holds two antispam performance limits: a maximum message size in kilobytes and a timeout in
 * seconds.
 */
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Antispam.BusinessRules
{
    public interface IAntispamPerformanceSettings : IAuditDataHolder
    {
        int MessageMaximumSizeInKb { get; set; }
        int TimeoutInSeconds { get; set; }
    }
}
