/*
 * Adds only a Name and an Id string to IReportGenerationTaskSettingsBase.
 */
using Enterprise.Configuration.Subsets.Statistics;

namespace Configuration.SecurityForExchange.Statistics
{
    public interface IReportGenerationTaskSettings : IReportGenerationTaskSettingsBase
    {
        string Name { get; set; }
        string Id { get; set; }
    }
}
