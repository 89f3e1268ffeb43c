/*
 * Describes a monthly schedule as a day of the month plus hour and minute.
 */
namespace Enterprise.Configuration.Subsets.Scheduling
{
    public interface IMonthlySchedule : IAuditDataHolder
    {
        int DayOfMonth { get; set; }
        int Hour { get; set; }
        int Minute { get; set; }
    }
}
