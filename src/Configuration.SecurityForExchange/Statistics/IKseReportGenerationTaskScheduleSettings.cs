/*
 * Adds an Id, a Name and the area, detail level and type of report to
 * IReportGenerationTaskSettingsBase; the three enums declare no named values.
 */
using Enterprise.Configuration.Subsets.Statistics;

namespace Configuration.SecurityForExchange.Statistics
{
    public interface IKseReportGenerationTaskScheduleSettings : IReportGenerationTaskSettingsBase
    {
        string Id { get; set; }
        string Name { get; set; }
        ReportArea ReportArea { get; set; }
        ReportDetalization ReportDetalization { get; set; }
        ReportType ReportType { get; set; }
    }
}
