/*
 * Empty enum: declares no members, so every value is unnamed.
 */
namespace Enterprise.Configuration.Subsets.Statistics
{
    public enum ReportGenerationTaskScheduleType
    {
    }
}
