/*
 * Auditable subset contract with a PeriodType and an integer TimesPerPeriod.
 */
namespace Enterprise.Configuration.Subsets.Scheduling
{
    public interface IPeriodicalScheduleSubset : IAuditDataHolder
    {
        Enterprise.Common.Scheduling.PeriodType PeriodType { get; set; }
        int TimesPerPeriod { get; set; }
    }
}
