/*
 * An items subset of report schedule settings that also carries an Id string of its own.
 */
using Enterprise.Configuration;
using Enterprise.Configuration.Subsets;

namespace Configuration.SecurityForExchange.Statistics
{
    public interface IKseReportGenerationTaskScheduleSettingsSubset : IItemsSubset<IKseReportGenerationTaskScheduleSettings>, IAuditDataHolder
    {
        string Id { get; set; }
    }
}
