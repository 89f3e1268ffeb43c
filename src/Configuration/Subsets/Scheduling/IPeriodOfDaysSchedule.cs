/*
 * Integer Hour and Minute plus a PeriodOfDaysScheduleLength integer, all auditable.
 */
namespace Enterprise.Configuration.Subsets.Scheduling
{
    public interface IPeriodOfDaysSchedule : IAuditDataHolder
    {
        int Hour { get; set; }
        int Minute { get; set; }
        int PeriodOfDaysScheduleLength { get; set; }
    }
}
