/*
 * Describes a daily run time as an hour and a minute.
 */
namespace Enterprise.Configuration.Subsets.Scheduling
{
    public interface IEveryDaySchedule : IAuditDataHolder
    {
        int Hour { get; set; }
        int Minute { get; set; }
    }
}
