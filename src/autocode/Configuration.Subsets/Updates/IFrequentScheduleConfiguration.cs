/*
 * Holds weekly, daily and periodical schedules side by side with a FrequentScheduleType value;
 * nothing here links that value to which schedule is set.
 */
namespace Enterprise.Configuration.Subsets.Updates
{
    public interface IFrequentScheduleConfiguration : IAuditDataHolder
    {
        FrequentScheduleType ScheduleType { get; set; }
        Scheduling.IDaysOfWeekSchedule DaysOfWeekSchedule { get; set; }
        Scheduling.IEveryDaySchedule EveryDaySchedule { get; set; }
        Scheduling.IPeriodicalScheduleSubset PeriodicalSchedule { get; set; }
    }
}
