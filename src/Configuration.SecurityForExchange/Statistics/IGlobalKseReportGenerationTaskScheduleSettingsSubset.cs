/*
 * A global list of report schedule subsets; it adds no members beyond its two base interfaces.
 */
using Configuration.SecurityForExchange.GlobalStorage;
using Enterprise.Configuration;

namespace Configuration.SecurityForExchange.Statistics
{
    public interface IGlobalKseReportGenerationTaskScheduleSettingsSubset : IGlobalListSubset<IKseReportGenerationTaskScheduleSettingsSubset>, IAuditDataHolder
    {
    }
}
